/*
 * Exercises the data classes without opening any window. It covers parsing request XML into
 * GardaTroDataIn, building result XML from GardaTroDataOut, the AES block and stream helpers used
 * on the pipe, sorting saved cards, decrypting gateway results with GardaTroResults, and checking
 * email addresses. Each test builds its own objects, so no state passes from one test to another.
 */
using System;
using System.Xml.Linq;
using Xunit;

namespace TeldaTia.Tests
{
    /// <summary>
    /// The request and result data, the pipe encryption, the saved cards and the gateway results.
    /// </summary>
    public class DataTests
    {
        [Fact]
        public void RequestFieldsTheXmlOmitsReadEmptyAndClearEmptiesThem()
        {
            GardaTroDataIn DataIn = new GardaTroDataIn();
            // The request contains a tag the class doesn't know, which ProcessXml must skip.
            // Fields that are missing from the XML must read as empty strings rather than null.
            DataIn.ProcessXml("<GardaTroDataToBrowser><MerchantId>1001</MerchantId><Amount>25.00</Amount><Unknown>x</Unknown></GardaTroDataToBrowser>");

            Assert.Equal("1001", DataIn.MerchantId);
            Assert.Equal("25.00", DataIn.Amount);
            Assert.Equal("", DataIn.SessionKey);
            Assert.Equal("", DataIn.ConsentIdPortal);

            // Clear empties the fields that were filled from the XML.
            DataIn.Clear();
            Assert.Equal("", DataIn.MerchantId);
        }

        [Fact]
        public void ResultXmlHoldsEveryFieldAndTheApiCallsUntilCleared()
        {
            GardaTroDataOut DataOut = new GardaTroDataOut();
            DataOut.TransactionResult = "APPROVED";
            DataOut.ApiErrorCode = 5050;
            DataOut.HtmlReceiptPrinted = true;
            // Each recorded call becomes one WebApiUriCall child under WebApiUriCalls, with its
            // text kept exactly as given.
            DataOut.AddWebApiUriCall("Authenticate:http://127.0.0.1/api");

            // The bool comes out in lower case, and a field that was never set still appears as an
            // empty element, so every field is present in the output.
            XElement Xml = XElement.Parse(DataOut.GenerateXml());
            Assert.Equal("GardaTroDataFromBrowser", Xml.Name.LocalName);
            Assert.Equal("APPROVED", (string)Xml.Element("TransactionResult"));
            Assert.Equal("5050", (string)Xml.Element("ApiErrorCode"));
            Assert.Equal("true", (string)Xml.Element("HtmlReceiptPrinted"));
            Assert.Equal("", (string)Xml.Element("CardNumber"));
            Assert.Equal("Authenticate:http://127.0.0.1/api", (string)Xml.Element("WebApiUriCalls").Element("WebApiUriCall"));

            // Clear empties the strings, zeroes the numbers and drops the recorded calls, so a
            // reused object builds its next result from nothing.
            DataOut.Clear();
            Xml = XElement.Parse(DataOut.GenerateXml());
            Assert.Equal("", (string)Xml.Element("TransactionResult"));
            Assert.Equal("0", (string)Xml.Element("ApiErrorCode"));
            Assert.Empty(Xml.Element("WebApiUriCalls").Elements());
        }

        /// <summary>
        /// Codes are matched regardless of case, as the lower-case mc row shows. A code that isn't
        /// known is passed through unchanged.
        /// </summary>
        [Theory]
        [InlineData("VI", "Visa")]
        [InlineData("mc", "MasterCard")]
        [InlineData("AX", "American Express")]
        [InlineData("DS", "Discover")]
        [InlineData("ZZ", "ZZ")]
        public void CardTypeCodesTurnIntoFullNames(string sCode, string sFull)
        {
            GardaTroDataOut DataOut = new GardaTroDataOut();
            DataOut.CardType = sCode;
            Assert.Equal(sFull, DataOut.GetCardTypeFull());
        }

        [Fact]
        public void AmountPaidIsFormattedAndAnUnreadableAmountStaysAsItIs()
        {
            GardaTroDataOut DataOut = new GardaTroDataOut();
            // 1234.5 becomes $1,234.50, gaining digit grouping and two decimals. Text that doesn't
            // parse as a number comes back unchanged rather than throwing.
            DataOut.TransactionAmount = "1234.5";
            Assert.Equal("$1,234.50", DataOut.GetAmountPaid());
            DataOut.TransactionAmount = "n/a";
            Assert.Equal("n/a", DataOut.GetAmountPaid());
        }

        [Fact]
        public void BlockDataRoundTripsAndStreamDataDropsWhatFollowsTheEndTag()
        {
            string sXml = "<GardaTroDataToBrowser><Amount>9.99</Amount></GardaTroDataToBrowser>";
            // A block must decrypt to exactly the text that was encrypted.
            Assert.Equal(sXml, Cryptography.AES.DecryptBlockDataIn(Cryptography.AES.EncryptBlockDataOut(sXml)));

            // The stream form pads its output to whole 16-byte blocks. On decrypting, everything
            // after the given end tag is cut off, which drops both the trailing text and the
            // padding.
            byte[] Stream = Cryptography.AES.EncryptStreamDataOut(sXml + "trailing");
            Assert.Equal(0, Stream.Length % 16);
            Assert.Equal(sXml, Cryptography.AES.DecryptStreamDataIn(Stream, "</GardaTroDataToBrowser>"));
        }

        [Fact]
        public void SavedCardsSortNewestFirst()
        {
            GardaTroCreditCards CreditCards = new GardaTroCreditCards();
            // Cards are added out of date order. CardSort puts the latest CreateDate first, giving
            // 2, 1, 3. ConsentId is used only to read the order back.
            CreditCards.AddCard(new GardaTroCreditCards.CreditCard { ConsentId = 1, CreateDate = new DateTime(2026, 3, 1) });
            CreditCards.AddCard(new GardaTroCreditCards.CreditCard { ConsentId = 2, CreateDate = new DateTime(2026, 3, 2) });
            CreditCards.AddCard(new GardaTroCreditCards.CreditCard { ConsentId = 3, CreateDate = new DateTime(2025, 12, 31) });

            CreditCards.CardSort();

            Assert.Equal(new[] { 2, 1, 3 }, CreditCards.GetList().ConvertAll(c => c.ConsentId).ToArray());
        }

        [Fact]
        public void GatewayResultsAreDecryptedIntoTheirFields()
        {
            // ExtractResults is given the unescaped output of encryptParameter. The input is a
            // pipe-separated list of alternating keys and values.
            string m = Cryptography.DES.encryptParameter("EVENTTYPE|TransactionDeclined|TXID|42|AMOUNT|25.00|CARDTYPE|VI|CARDNUMBER|1111|APPROVED|FALSE|TIMEOUT|FALSE|RESPONSE|Declined");
            GardaTroResults Results = new GardaTroResults();
            Results.ExtractResults(Uri.UnescapeDataString(m), "102");

            // Keys map to fields: TXID goes to TransactionId, and APPROVED stays text while
            // TIMEOUT becomes a bool. There is no consent key in the input, so ConsentId is empty.
            // RawResults keeps the decrypted string.
            Assert.Equal(GardaTroResults.TransactionEvents.TransactionDeclined, Results.TransactionEvent);
            Assert.Equal("42", Results.TransactionId);
            Assert.Equal("1111", Results.CardNumber);
            Assert.Equal("FALSE", Results.TransactionApproved);
            Assert.False(Results.TimeOutError);
            Assert.Equal("Declined", Results.TransactionResponse);
            Assert.Equal("", Results.ConsentId);
            Assert.StartsWith("EVENTTYPE|TransactionDeclined", Results.RawResults);
        }

        /// <summary>
        /// Four inputs are tried: an empty string, a string that is not ciphertext, and that same
        /// string with an empty or a different second argument. Each must leave the event at None
        /// and the transaction id empty, without throwing.
        /// </summary>
        [Theory]
        [InlineData("", "102")]
        [InlineData("bm90IGEgY2lwaGVy", "102")]
        [InlineData("bm90IGEgY2lwaGVy", "")]
        [InlineData("bm90IGEgY2lwaGVy", "7")]
        public void AResultThatCannotBeDecryptedLeavesNoEventAndNoTransaction(string m, string i)
        {
            GardaTroResults Results = new GardaTroResults();
            Results.ExtractResults(m, i);

            Assert.Equal(GardaTroResults.TransactionEvents.None, Results.TransactionEvent);
            Assert.Equal("", Results.TransactionId);
        }

        /// <summary>
        /// An address needs a local part, an @ and a dotted domain, and no spaces. An apostrophe
        /// and a plus sign are accepted in the local part, and null gives false rather than
        /// throwing.
        /// </summary>
        [Theory]
        [InlineData("jane.doe@example.com", true)]
        [InlineData("j.o'neil+receipts@mail.example.org", true)]
        [InlineData("jane.doe@example", false)]
        [InlineData("jane doe@example.com", false)]
        [InlineData("@example.com", false)]
        [InlineData("", false)]
        [InlineData(null, false)]
        public void EmailAddressesAreChecked(string sEmail, bool bValid)
        {
            Assert.Equal(bValid, new RegexUtilities().IsValidEmail(sEmail));
        }
    }
}
