/*
 * Builds receipt HTML for a card payment and posts receipts by email through an HTTP form POST.
 * GenerateNoPhiReceipt gives only a thank-you and the amount paid. GenerateHtmlReceipt adds
 * merchant, customer, card, EMV and signature sections, with font scale and signature markup
 * chosen by its two flags. In test mode each method also writes its output to a fixed local file,
 * replacing the previous one. PostEmail returns the server's reply, or an empty string on a web or
 * null-argument failure.
 */
using System;
using System.Text;
using System.IO;
using System.Net;
using System.Collections.Specialized;

namespace TeldaTia
{
    class TeldaTiaReceipt
    {
        /// <summary>
        /// TeldaTia Form Window Configuration Object.
        /// </summary>
        private TeldaTiaConfig Config;
        /// <summary>
        /// TeldaTia Form Data In Object.
        /// </summary>
        private GardaTroDataIn DataIn;
        /// <summary>
        /// TeldaTia Credit Card Result Data.
        /// </summary>
        private GardaTroDataOut DataOut;
        /// <summary>
        /// TeldaTia Signature Panel
        /// </summary>
        private SignaturePanel signaturePanel;

        /// <summary>
        /// Constructor
        /// </summary>
        public TeldaTiaReceipt(TeldaTiaConfig ConfigIn, GardaTroDataIn DataInIn, GardaTroDataOut DataOutIn, SignaturePanel SignaturePanelIn)
        {
            // Store Config, Input, And Output Data.
            Config = ConfigIn;
            DataIn = DataInIn;
            DataOut = DataOutIn;
            // The signature panel is read, with no null check, each time GenerateHtmlReceipt runs.
            signaturePanel = SignaturePanelIn;
        }

        /// <summary>
        /// Generate No PHI Receipt...
        /// </summary>
        public string GenerateNoPhiReceipt()
        {
            // No PHI Receipt
            string sHTML = "<!DOCTYPE html><html>";
            sHTML += "<head>";
            sHTML += "</head>";
            sHTML += "<body>";
            sHTML += "Thank you for your payment.<br/>";
            // The amount is HTML-encoded, so characters such as < or & in the value show as text
            // rather than markup.
            sHTML += "Amount: " + WebUtility.HtmlEncode(DataOut.GetAmountPaid()) + "<br/>";
            sHTML += "</body>";
            sHTML += "</html>";
            // Testing.
            //
            if (Config.TestMode)
            {
                // Overwrites the same file on every call; File.WriteAllText throws if the folder
                // does not exist.
                File.WriteAllText(@"C:\norrimex\GardaTro\receipt.html", sHTML);
            }
            return sHTML;
        }

        /// <summary>
        /// Generate Formatted Html Receipt...
        /// </summary>
        public string GenerateHtmlReceipt(bool bEmbedB64Signature, bool bReceiptPrinterScale)
        {
            // Scale Factor.
            double dScaleFactor = 0.6;
            // Format Receipt.
            string sHTML = "<!DOCTYPE html><html><head><style>";
            sHTML += "table#table { width: 80%; margin-left: 10%; margin-right: 10%; border-spacing: 2px} td { text-align: left; }";
            sHTML += "h1, h2, h3, h4, h5, h6 { line-height: 1px; margin-top:20px; margin-bottom:5px; }";
            // A non-empty Base64 signature gets the image div style; otherwise the underlined
            // text-box style, used by the fallback input field near the end, is added.
            if (signaturePanel.SignatureBase64.Length > 0)
            {
                // Set Size For Embedded Base 64 Image Or Attachment Image.
                sHTML += "div.image { width: auto; height: auto; margin-left: 20%; margin-right: 20%; }";
            }
            else if (bEmbedB64Signature || signaturePanel.SignatureBase64.Length <= 0)
            {
                // Set Size For Text Box Image.
                sHTML += ".signature { border: 0; border-bottom: 1px solid #000; }";
            }
            // The printer flag picks the font sizes and the scale factor later applied to the
            // signature image: 1.6 turns the 275 by 100 embedded image into 440 by 160, while 0.6
            // gives 165 by 60.
            if (bReceiptPrinterScale)
            {
                // Use Medium Font For Electronic Receipt Printer And Signature Pad.
                sHTML += "div.scale { font-size: 115%; }";
                sHTML += "div.emv { font-size: 105%; }";
                dScaleFactor = 1.6;
            }
            else
            {
                // Use Small Font For Email And Browser.
                sHTML += "div.scale { font-size: medium; }";
                sHTML += "div.emv { font-size: small; }";
                dScaleFactor = 0.6;
            }
            sHTML += "</style></head><body>";
            // Merchant Information.
            //
            sHTML += "<div class=\"scale\" id = \"merchant\" align = \"center\">";
            // Every data value placed in the page goes through HtmlEncode; merchant details come
            // from the result data, except the terminal ID, which comes from the input data.
            sHTML += "<label><h2>" + WebUtility.HtmlEncode(DataOut.MerchantName) + "</h2></label><br/>";
            sHTML += "<label>" + WebUtility.HtmlEncode(DataOut.MerchantAddress) + "</label><br/>";
            sHTML += "<label>" + WebUtility.HtmlEncode(DataOut.MerchantCity) + ", " + WebUtility.HtmlEncode(DataOut.MerchantState) + " " + WebUtility.HtmlEncode(DataOut.MerchantZip) + "</label><br/>";
            sHTML += "<label>" + WebUtility.HtmlEncode(DataOut.MerchantPhone) + "</label><br/>";
            sHTML += "<label>Merchant Terminal ID: " + WebUtility.HtmlEncode(DataIn.MerchantId) + "</label><br/>";
            sHTML += "</div><br/>";
            // Customer Information.
            //
            sHTML += "<div class=\"scale\" id = \"customer\" align = \"center\">";
            sHTML += "<table id=\"table\">";
            sHTML += "<tr><td>Transaction Date:</td><td><label>" + WebUtility.HtmlEncode(DataOut.TransactionDate) + "</label></td></tr>";
            sHTML += "<tr><td>Total:</td><td><label>" + WebUtility.HtmlEncode(DataOut.GetAmountPaid()) + "</label></td></tr>";
            sHTML += "<tr><td>Card Type:</td><td><label>" + WebUtility.HtmlEncode(DataOut.GetCardTypeFull()) + "</label></td></tr>";
            // Patient name comes from the input data, last name first; the cardholder row shows
            // only CardHolderLastName from the result.
            sHTML += "<tr><td>Patient Name:</td><td><label>" + WebUtility.HtmlEncode(DataIn.LastName) + ", " + WebUtility.HtmlEncode(DataIn.FirstName) + "</label></td></tr>";
            sHTML += "<tr><td>Cardholder Name:</td><td><label>" + WebUtility.HtmlEncode(DataOut.CardHolderLastName) + "</label></td></tr>";
            sHTML += "<tr><td>Card Number:</td><td><label>" + WebUtility.HtmlEncode(DataOut.CardNumber) + "</label></td></tr>";
            sHTML += "<tr><td>Transaction Code:</td><td><label>" + WebUtility.HtmlEncode(DataOut.TransactionCode) + "</label></td></tr>";
            sHTML += "<tr><td>Approval Code:</td><td><label>" + WebUtility.HtmlEncode(DataOut.ApprovalCode) + "</label></td></tr>";
            sHTML += "</table>";
            sHTML += "</div><br/>";
            // EMV Data (PITA!!!)
            //
            sHTML += "<div class=\"emv\" id = \"emv\" align = \"center\">";
            // The EMV table has no width rule of its own, since the CSS above targets only the
            // element with id table.
            sHTML += "<table id=\"tableEMV\">";
            sHTML += "<tr><td>AID:</td><td><label>" + WebUtility.HtmlEncode(DataOut.EmvApplicationIdentifier) + "</label></td></tr>";
            sHTML += "<tr><td>TVR:</td><td><label>" + WebUtility.HtmlEncode(DataOut.EmvTerminalVerificaiton) + "</label></td></tr>";
            sHTML += "<tr><td>TSI:</td><td><label>" + WebUtility.HtmlEncode(DataOut.EmvTerminalStatusIndicator) + "</label></td></tr>";
            sHTML += "<tr><td>AC :</td><td><label>" + WebUtility.HtmlEncode(DataOut.EmvApplicationCryptogram) + "</label></td></tr>";
            sHTML += "<tr><td>ARC:</td><td><label>" + WebUtility.HtmlEncode(DataOut.EmvAuthorizationResponseCode) + "</label></td></tr>";
            sHTML += "</table>";
            // Signature B64 Image (Clover, Verifone, Ingenico, Agilis).
            //
            if (bEmbedB64Signature && signaturePanel.SignatureBase64.Length > 0)
            {
                // Embedded case: the Base64 text goes into a data URI declared as JPEG, sized by
                // the scale factor.
                sHTML += "<div class=\"image\">";
                sHTML += "<table><tr><td>";
                sHTML += "<span style=\"\">Signature: </span>";
                sHTML += "<img alt=\"Signature\" style=\"vertical-align:text-bottom;border-bottom:1px solid black;\" src=\"data:image/jpeg;base64," + signaturePanel.SignatureBase64 + "\" width=\"" + (275D * dScaleFactor).ToString() + "\" height=\"" + (100D * dScaleFactor).ToString() + "\"/>";
                sHTML += "</td></tr></table>";
                sHTML += "</div>";
                // This second closing tag ends the EMV div, so the signature block sits inside it.
                sHTML += "</div>";
            }
            // Signature Attachment Content Id (PAX Consent).
            //
            else if (!bEmbedB64Signature && signaturePanel.SignatureBase64.Length > 0)
            {
                // Attachment case: a cid: source resolves only if the email carries an inline part
                // whose Content-ID is Signature. Width stays fixed at 165 while the height still
                // scales.
                sHTML += "<div class=\"image\">";
                sHTML += "<table><tr><td>";
                sHTML += "<span style=\"\">Signature: </span>";
                sHTML += "<img alt=\"Signature\" style=\"vertical-align:text-bottom;border-bottom:1px solid black;\" src=\"cid:Signature\" width=\"" + (165D).ToString() + "\" height=\"" + (100D * dScaleFactor).ToString() + "\"/>";
                sHTML += "</td></tr></table>";
                sHTML += "</div>";
                sHTML += "</div>";
            }
            else
            {
                // No signature image: the EMV div is closed first, so the blank underlined input
                // line is centred outside it.
                sHTML += "</div>";
                sHTML += "<br/><br/>";
                sHTML += "<div id=\"signature\" align=\"center\"> Signature: ";
                sHTML += "<input type=\"text\" class=\"signature\"/>";
                sHTML += "</div>";
            }
            sHTML += "<br/><br/>";
            sHTML += "</body></html>";
            // Testing.
            //
            if (Config.TestMode)
            {
                // Same test-mode output file as the plain receipt, so whichever receipt ran last
                // is the one kept.
                File.WriteAllText(@"C:\norrimex\GardaTro\receipt.html", sHTML);
            }
            return sHTML;
        }
        /// <summary>
        /// Post Email To Postman Server.
        /// </summary>
        public string PostEmail(string sUrl, string sAddress, string sMessage, string sSignature)
        {
            // Send Email Using Email Server HTTPS Web 2.0 POST...
            try
            {
                // The client is disposed when the block exits, whether by return or by exception.
                using (WebClient client = new WebClient())
                {
                    // UploadValues sends these three fields as a form-urlencoded POST body.
                    NameValueCollection data = new NameValueCollection
                    {
                        { "address", sAddress },
                        { "message", sMessage },
                        { "signature", sSignature }
                    };
                    // Reply bytes are decoded as UTF-8, whatever charset the server declares.
                    string sEmailResult = System.Text.Encoding.UTF8.GetString(client.UploadValues(sUrl, data));
                    // Testing.
                    //
                    if (Config.TestMode)
                    {
                        File.WriteAllText(@"C:\norrimex\GardaTro\emailresult.txt", sEmailResult);
                    }
                    return sEmailResult;
                }
            }
            catch (WebException ex)
            {
                // A web failure such as no connection, a timeout or an error status yields an
                // empty string; in test mode its message replaces the result file.
                if (Config.TestMode)
                {
                    File.WriteAllText(@"C:\norrimex\GardaTro\emailresult.txt", ex.Message);
                }
                return "";
            }
            catch (ArgumentNullException ex)
            {
                // Raised for a null URL or null data and also reported as an empty string; other
                // exceptions reach the caller.
                if (Config.TestMode)
                {
                    File.WriteAllText(@"C:\norrimex\GardaTro\emailresult.txt", ex.Message);
                }
                return "";
            }

        }



    }
}
