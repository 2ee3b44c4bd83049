/*
 * These tests take a TeldaTiaSession to the receipt view and check what each receipt button writes
 * into the result block read back from the pipe. ReceiptView fills the form's own request and
 * result objects with three web API calls, each using the TransactionId the consent call returned,
 * and then shows the receipt. The signature test uses Draw to put a stroke on the pad and
 * SignatureHasInk to check the saved image. Each session test ends by reading the result and
 * waiting for the form's UI thread to finish.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace TeldaTia.Tests
{
    /// <summary>
    /// The receipt view after an approved swipe: SIGN (CLEAR, DONE), PRINT, EMAIL (SEND, CANCEL), NO RECEIPT.
    /// </summary>
    public class ReceiptTests
    {
        /// <summary>
        /// A swipe session taken to the receipt view as the Navigated handler takes it after an approval (under Mono that
        /// handler never sees a complete page): the transaction's detail and receipt detail, then the receipt view.
        /// </summary>
        private static TeldaTiaSession ReceiptView()
        {
            // The constructor sends the request and waits for the window, and PageHas waits until
            // the card entry page is up before the form's fields are read.
            TeldaTiaSession Session = new TeldaTiaSession();
            Assert.True(Session.PageHas("Card Number"));
            // These are the form's private fields, read by reflection, so the calls below and the
            // receipt view work on the objects the form holds.
            GardaTroDataIn DataIn = Session.Field<GardaTroDataIn>("DataIn");
            GardaTroDataOut DataOut = Session.Field<GardaTroDataOut>("DataOut");
            Assert.True(ObviRenWebApi.GetPaymentConsent(ref DataIn, "5001", "25.00", "VI", ref DataOut));
            // Uses the TransactionId that the consent call put into DataOut, so the order of these
            // calls matters.
            Assert.True(ObviRenWebApi.GetTransactionDetail(ref DataIn, DataOut.TransactionId, ref DataOut));
            Assert.True(ObviRenWebApi.GetTransactionReceiptDetail(ref DataIn, DataOut.TransactionId, ref DataOut));
            // Shows the receipt directly; the two checks below wait until the merchant name and
            // the patient's "Last, First" name are on the page.
            Session.Form.SetBrowserDisplayReceipt(DataIn, DataOut);
            Assert.True(Session.PageHas("Norrimex Demo Clinic"));
            Assert.True(Session.PageHas("Doe, Jane"));
            return Session;
        }

        /// <summary>
        /// Makes one stroke on the pad: the left button goes down at (20, 20) and the mouse moves
        /// to (200, 120) while held. The protected OnMouseDown and OnMouseMove handlers are raised
        /// through reflection.
        /// </summary>
        private static void Draw(TeldaTiaSession Session)
        {
            Control Pad = Session.Field<SignaturePanel>("signaturePanel").SignaturePanelControl;
            MethodInfo OnMouseDown = typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo OnMouseMove = typeof(Control).GetMethod("OnMouseMove", BindingFlags.NonPublic | BindingFlags.Instance);
            // Runs on the UI thread, which owns the pad control. It returns true only because OnUi
            // takes a Func.
            Session.OnUi(() =>
            {
                OnMouseDown.Invoke(Pad, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0) });
                OnMouseMove.Invoke(Pad, new object[] { new MouseEventArgs(MouseButtons.Left, 0, 200, 120, 0) });
                return true;
            });
        }

        /// <summary>
        /// Decodes the base64 image and checks every second pixel in both directions; any pixel
        /// with brightness below 0.5 counts as ink. A 300 by 150 image therefore gets 150 × 75 =
        /// 11,250 reads, and an all-white image returns false.
        /// </summary>
        private static bool SignatureHasInk(string sBase64)
        {
            using (Bitmap Signature = new Bitmap(new MemoryStream(Convert.FromBase64String(sBase64))))
            {
                for (int x = 0; x < Signature.Width; x += 2)
                {
                    for (int y = 0; y < Signature.Height; y += 2)
                    {
                        if (Signature.GetPixel(x, y).GetBrightness() < 0.5)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Builds a receipt without a session, so only the HTML encoding of the names is checked.
        /// </summary>
        [Fact]
        public void MarkupCharactersInTheMerchantAndPatientNamesAreShownAsText()
        {
            TeldaTiaConfig Config = new TeldaTiaConfig();
            Config.Read();
            GardaTroDataIn DataIn = new GardaTroDataIn();
            // In the XML request "&amp;" stands for a single '&', so the last name becomes "Doe &
            // Smith", and the receipt has to escape it again.
            DataIn.ProcessXml(TeldaTiaSession.Request.Replace("<LastName>Doe", "<LastName>Doe &amp; Smith"));
            GardaTroDataOut DataOut = new GardaTroDataOut();
            DataOut.MerchantName = "Smith & Jones <Dental>";

            string sReceipt = new TeldaTiaReceipt(Config, DataIn, DataOut, new SignaturePanel()).GenerateHtmlReceipt(true, false);

            // Each '&', '<' and '>' in the merchant name must come out as an entity, so the name
            // appears as text and is not read as a tag.
            Assert.Contains("<h2>Smith &amp; Jones &lt;Dental&gt;</h2>", sReceipt);
            Assert.Contains("Doe &amp; Smith, Jane", sReceipt);
        }

        [Fact]
        public void ASignatureClearedAndSignedAgainIsOnThePrintedReceipt()
        {
            using (TeldaTiaSession Session = ReceiptView())
            {
                SignaturePanel Pad = Session.Field<SignaturePanel>("signaturePanel");
                // Press does not wait for the handler, so the next line polls until the pad is
                // visible and its Done button has been added.
                Session.Press("buttonSign_Click");
                Assert.True(TeldaTiaSession.WaitFor(() => Session.OnUi(() => Pad.Visible && Session.Form.Controls.ContainsKey("SigDone"))));
                Draw(Session);
                // Clear is pressed after a stroke and before Done, so the saved image must be
                // non-empty but have no ink. This shows that Clear wiped the stroke.
                Session.Press("buttonSigClear_Click");
                Session.Press("buttonSigDone_Click");
                Assert.True(TeldaTiaSession.WaitFor(() => Session.OnUi(() => Pad.SignatureBase64.Length > 0)));
                Assert.False(SignatureHasInk(Pad.SignatureBase64));

                Session.Press("buttonSign_Click");
                Draw(Session);
                Session.Press("buttonSigDone_Click");
                // The second signature is read on the UI thread and polled until it has ink.
                Assert.True(TeldaTiaSession.WaitFor(() => SignatureHasInk(Session.OnUi(() => Pad.SignatureBase64))));
                // Done removes its button.
                Assert.False(Session.OnUi(() => Session.Form.Controls.ContainsKey("SigDone")));
                // Once signed, the receipt page is rendered again with the image embedded as a
                // JPEG data URI.
                Assert.True(TeldaTiaSession.WaitFor(() => Session.OnUi(() => Session.Field<WebBrowser>("webBrowser").DocumentText.Contains("data:image/jpeg;base64,"))));

                Session.Press("buttonPrint_Click");

                XElement Result = Session.Result();
                Assert.Equal("25.00", (string)Result.Element("TransactionAmount"));
                // The merchant copy must carry exactly the image the pad saved, and the print copy
                // must equal the merchant copy.
                Assert.Contains("data:image/jpeg;base64," + Pad.SignatureBase64, (string)Result.Element("MerchReceiptHtml"));
                Assert.Equal((string)Result.Element("MerchReceiptHtml"), (string)Result.Element("PrintReceiptHtml"));
                Assert.Equal("false", (string)Result.Element("HtmlReceiptPrinted"));
                Assert.True(Session.Closed());
            }
        }

        [Fact]
        public void AnInvalidEmailAddressWarnsAndAValidOneGetsTheReceiptWithoutPatientData()
        {
            using (TeldaTiaSession Session = ReceiptView())
            {
                EmailBox Email = Session.Field<EmailBox>("emailBox");
                Session.Press("buttonEmail_Click");
                // Waits until the email panel has been added to the form. The next line checks
                // that it is prefilled with the request's Email.
                Assert.True(TeldaTiaSession.WaitFor(() => Session.OnUi(() => Session.Form.Controls.Contains(Email.PanelControl()))));
                Assert.Equal("jane.doe@example.com", Session.OnUi(() => Email.Email));

                // An address with no dot after the '@' must be rejected.
                Session.OnUi(() => Email.Email = "jane.doe@example");
                Session.Press("buttonEmailSend_Click");
                // Press did not wait, so the warning box can be closed here. After that the panel
                // must still be shown for another try.
                Assert.True(TeldaTiaSession.Dismiss("Invalid Email Address"));
                Assert.True(Session.OnUi(() => Session.Form.Controls.Contains(Email.PanelControl())));

                Session.OnUi(() => Email.Email = "jane@example.com");
                Session.Press("buttonEmailSend_Click");

                XElement Result = Session.Result();
                Assert.Equal("jane@example.com", (string)Result.Element("EmailReceiptAddress"));
                Assert.Contains("Amount: $25.00", (string)Result.Element("EmailReceiptHtml"));
                // The emailed copy must leave out the patient's name, while the merchant copy
                // keeps it.
                Assert.DoesNotContain("Jane", (string)Result.Element("EmailReceiptHtml"));
                Assert.Contains("Doe, Jane", (string)Result.Element("MerchReceiptHtml"));
                Assert.True(Session.Closed());
            }
        }

        [Fact]
        public void CancelingTheEmailBringsTheReceiptButtonsBackAndNoReceiptKeepsOnlyTheMerchantCopy()
        {
            using (TeldaTiaSession Session = ReceiptView())
            {
                Session.Press("buttonEmail_Click");
                Session.Press("buttonEmailCancel_Click");
                // Cancel must put the receipt buttons back, which shows as NoReceipt present and
                // Send gone.
                Assert.True(TeldaTiaSession.WaitFor(() => Session.OnUi(() => Session.Form.Controls.ContainsKey("NoReceipt") && !Session.Form.Controls.ContainsKey("Send"))));

                Session.Press("buttonNoReceipt_Click");

                XElement Result = Session.Result();
                Assert.Contains("Norrimex Demo Clinic", (string)Result.Element("MerchReceiptHtml"));
                // With no receipt chosen, only the merchant copy is filled; the email and print
                // elements are empty.
                Assert.Equal("", (string)Result.Element("EmailReceiptAddress"));
                Assert.Equal("", (string)Result.Element("EmailReceiptHtml"));
                Assert.Equal("", (string)Result.Element("PrintReceiptHtml"));
                Assert.True(Session.Closed());
            }
        }
    }
}
