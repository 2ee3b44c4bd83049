/*
 * Collects the result for the host as public properties plus a private list of web API call
 * records, and turns them into XML. Clear sets each string property to an empty string and every
 * other property to its type's default, then empties the call list. GenerateXml writes one element
 * per property in the order reflection lists them, then a WebApiUriCalls element with one child
 * per call. GetAmountPaid and GetCardTypeFull format TransactionAmount and CardType for display.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Xml.Linq;

namespace TeldaTia
{
    /// <summary>
    /// Result Data For The Host (GardaTroDataFromBrowser Xml).
    /// </summary>
    public class GardaTroDataOut
    {
        /// <summary>
        /// Web Api Calls Made For This Request.
        /// </summary>
        private List<string> WebApiUriCalls = new List<string>();

        public GardaTroDataOut()
        {
            // Starting cleared keeps the strings non-null, which GetCardTypeFull needs because it
            // calls CardType.Trim.
            Clear();
        }

        public string TransactionResult { get; set; }
        public string TransactionEventType { get; set; }
        public string TransactionCode { get; set; }
        public string TransactionId { get; set; }
        public string TransactionAmount { get; set; }
        public string TransactionDate { get; set; }
        public string TransactionDetails { get; set; }
        public string RawResults { get; set; }
        public string ResponseMessage { get; set; }
        public string ResponseError { get; set; }
        public string ResponseErrorCode { get; set; }
        public string WidgetErrorMessage { get; set; }
        public string HtmlError { get; set; }
        /// <summary>
        /// ApiErrorCode and HtmlReceiptPrinted are the only non-string properties, and Clear sets
        /// them to 0 and false.
        /// </summary>
        public int ApiErrorCode { get; set; }
        public string ApiErrorMessage { get; set; }
        public string SessionKey { get; set; }
        public string MerchantId { get; set; }
        public string RefId { get; set; }
        public string PatRecord { get; set; }
        public string DepRecord { get; set; }
        public string EncNumber { get; set; }
        public string EncPayField { get; set; }
        public string CardType { get; set; }
        public string CardNumber { get; set; }
        public string CardHolderFirstName { get; set; }
        public string CardHolderLastName { get; set; }
        public string ApprovalCode { get; set; }
        public string ConsentId { get; set; }
        public string ConsentIdUsed { get; set; }
        public string ConsentIdNorrimexRemoved { get; set; }
        public string ConsentIdPortalRemoved { get; set; }
        public string MerchantName { get; set; }
        public string MerchantAddress { get; set; }
        public string MerchantCity { get; set; }
        public string MerchantState { get; set; }
        public string MerchantZip { get; set; }
        public string MerchantPhone { get; set; }
        public string MerchantEmail { get; set; }
        public string MerchantTID { get; set; }
        public string MerchantNumber { get; set; }
        public string EmvApplicationIdentifier { get; set; }
        public string EmvTerminalVerificaiton { get; set; }
        public string EmvTerminalStatusIndicator { get; set; }
        public string EmvApplicationCryptogram { get; set; }
        public string EmvAuthorizationResponseCode { get; set; }
        public string EmailReceiptAddress { get; set; }
        public string EmailReceiptHtml { get; set; }
        public string MerchReceiptHtml { get; set; }
        public string PrintReceiptHtml { get; set; }
        public bool HtmlReceiptPrinted { get; set; }

        /// <summary>
        /// Record A Web Api Call (Name:Url).
        /// </summary>
        public void AddWebApiUriCall(string sCall)
        {
            // Calls accumulate in the order they are recorded, duplicates included, until Clear
            // empties the list.
            WebApiUriCalls.Add(sCall);
        }
        /// <summary>
        /// Write The Result: One Element Per Field, Then The Web Api Calls.
        /// </summary>
        public string GenerateXml()
        {
            XElement XmlDataOut = new XElement("GardaTroDataFromBrowser");
            foreach (PropertyInfo Field in GetType().GetProperties())
            {
                // XElement escapes the value as text, so receipt HTML arrives as escaped text and
                // not as markup. An empty string gives an element such as <RefId></RefId>, and a
                // bool gives true or false.
                XmlDataOut.Add(new XElement(Field.Name, Field.GetValue(this)));
            }
            XElement XmlCalls = new XElement("WebApiUriCalls");
            foreach (string sCall in WebApiUriCalls)
            {
                XmlCalls.Add(new XElement("WebApiUriCall", sCall));
            }
            XmlDataOut.Add(XmlCalls);
            // The result is indented XML with no XML declaration.
            return XmlDataOut.ToString();
        }
        /// <summary>
        /// Empty Every Field.
        /// </summary>
        public void Clear()
        {
            foreach (PropertyInfo Field in GetType().GetProperties())
            {
                // Activator.CreateInstance gives value types their default. A property of any
                // other reference type would need a parameterless constructor.
                Field.SetValue(this, Field.PropertyType == typeof(string) ? "" : Activator.CreateInstance(Field.PropertyType));
            }
            WebApiUriCalls.Clear();
        }
        /// <summary>
        /// Transaction Amount As Shown On The Receipt (e.g. $12.50).
        /// </summary>
        public string GetAmountPaid()
        {
            decimal decAmount;
            // NumberStyles.Currency with the invariant culture allows signs, thousands separators
            // and a decimal point but not $. So 1,234.5 becomes $1,234.50, while $12.50 fails to
            // parse.
            if (Decimal.TryParse(TransactionAmount, NumberStyles.Currency, CultureInfo.InvariantCulture, out decAmount))
            {
                return decAmount.ToString("C", CultureInfo.GetCultureInfo("en-US"));
            }
            // Text that does not parse, including the empty string, is returned exactly as
            // received.
            return TransactionAmount;
        }
        /// <summary>
        /// Full Card Name For The Gateway's Card Type Code.
        /// </summary>
        public string GetCardTypeFull()
        {
            // Trimming and upper-casing let " vi " match VI. An unknown code comes back as it was,
            // untrimmed.
            switch (CardType.Trim().ToUpper())
            {
                case "VI":
                    return "Visa";
                case "MC":
                    return "MasterCard";
                case "AX":
                    return "American Express";
                case "DS":
                    return "Discover";
                case "DC":
                    return "Diners Club";
                case "JC":
                    return "JCB";
            }
            return CardType;
        }
    }
}
