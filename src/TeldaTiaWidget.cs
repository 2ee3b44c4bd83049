/*
 * Produces two HTML pages for the form's browser. GenerateWidget packs the input data into a
 * pipe-delimited list of names and values, adds a widget type and redirect for each enabled mode,
 * encrypts the list and embeds the resulting URL in a full-page iframe, with an instruction label
 * in swipe mode. GenerateSavedCreditCard lists each saved card under a numbered source heading
 * with a checkbox keyed by its consent id. In test mode both methods also write their output to
 * fixed local files.
 */
using System.IO;
using System.Net;

namespace TeldaTia
{
    /// <summary>
    /// Both methods are static and keep no state; everything comes from their arguments.
    /// </summary>
    class TeldaTiaWidget
    {
        /// <summary>
        /// Build Widget.
        /// </summary>
        public static string GenerateWidget(TeldaTiaConfig Config, GardaTroDataIn DataIn)
        {
            // Encrypt GardaTro Parameters.
            string sParameter = "?key=" + DataIn.SessionKey + "&inputs=MERCHID|" + DataIn.MerchantId + "|REFID|" + DataIn.RefId;
            // Names and values alternate, all joined by pipes, and values are appended as given;
            // for example, a first name of Ann adds |FIRSTNAME|Ann.
            sParameter += "|FIRSTNAME|" + DataIn.FirstName + "|LASTNAME|" + DataIn.LastName;
            sParameter += "|AMOUNT|" + DataIn.Amount + "|ZIP|" + DataIn.ZipCode;
            sParameter += "|CITY|" + DataIn.City + "|ADDRESS1|" + DataIn.Address1;
            sParameter += "|ADDRESS2|" + DataIn.Address2 + "|STATE|" + DataIn.State;
            // Swipe Mode Only.
            if (Config.SwipeMode)
            {
                // Manual mode changes only the widget type and the on-screen label; the redirect
                // depends on test mode alone.
                sParameter += "|WTYPE|" + (Config.ManualMode ? "MPNVM" : "MPN2");
                sParameter += "|REDIRECT|" + (Config.TestMode ? "https://www.staging-portal.example/gardatro/TransactionRedirect.php" : "https://www.portal.example/gardatro/TransactionRedirect.php");
            }
            // Consent Mode Only.
            if (Config.ConsentMode)
            {
                // The mode flags are checked independently, so with several set, several WTYPE and
                // REDIRECT pairs are appended in swipe, consent, kiosk order.
                sParameter += "|WTYPE|MCS";
                sParameter += "|REDIRECT|" + (Config.TestMode ? "https://www.staging-portal.example/gardatro/ConsentRedirect.php" : "https://www.portal.example/gardatro/ConsentRedirect.php");
            }
            // Kiosk Mode Only.
            if (Config.KioskMode)
            {
                sParameter += "|WTYPE|MPNEMV";
                sParameter += "|REDIRECT|" + (Config.TestMode ? "https://www.staging-portal.example/gardatro/TransactionRedirect.php" : "https://www.portal.example/gardatro/TransactionRedirect.php");
            }
            // A closing NA|NA pair ends every list, even when no mode flag is set.
            sParameter += "|NA|NA";
            // The whole string, including its leading ?key= part, is encrypted. In the URL, test
            // mode selects the staging path, and both paths end with the same EIndex value.
            string sEncryptedParameter = Cryptography.DES.encryptParameter(sParameter);
            // Encrypted Widget Url.
            string sWidgetUrl = Config.TestMode ? Config.WidgetHost + "/NorrimexStaging/default.aspx?" + sEncryptedParameter + "&EIndex=102" : Config.WidgetHost + "/Norrimex/default.aspx?" + sEncryptedParameter + "&EIndex=102";
            // Testing.
            //
            if (Config.TestMode)
            {
                // Overwritten on each call; the file holds the last generated widget URL.
                File.WriteAllText(@"C:\norrimex\GardaTro\url.txt", sWidgetUrl);
            }
            // Wrap Widget In IFrame.
            //
            string sHtmlWrapper = "<!DOCTYPE HTML>";
            sHtmlWrapper += "<html>";
            sHtmlWrapper += "<head>";
            sHtmlWrapper += "<style type=\"text/css\">";
            // Body margin is removed and overflow hidden, so the iframe's 100vh height does not
            // add scroll bars.
            sHtmlWrapper += "body {margin: 0; overflow: hidden; }";
            sHtmlWrapper += "iframe1 { position: relative; display: block; background: #000; border: none; height: 100vh; width: 100vw; text-align: center; }";
            sHtmlWrapper += "</style>";
            sHtmlWrapper += "</head>";
            sHtmlWrapper += "<body>";
            // Patient Name And Total Amount Labels.
            //
            if (Config.SwipeMode)
            {
                // The label above the iframe appears only in swipe mode, with wording chosen by
                // manual mode.
                sHtmlWrapper += "<div id=\"LabelDiv\" style=\"text-align:center;\">";
                sHtmlWrapper += "<br/>";
                if (Config.ManualMode)
                {
                    sHtmlWrapper += "<span id=\"LabelSpan\" style=\"font-family:Segoe UI; font-size:12pt; font-weight:bold;\">Manually Input Credit Card On Device</span>";
                }
                else
                {
                    sHtmlWrapper += "<span id=\"LabelSpan\" style=\"font-family:Segoe UI; font-size:12pt; font-weight:bold;\">Please Insert Credit Card</span>";
                }
                sHtmlWrapper += "</div>";
            }
             // Iframe Containing Secure Transaction.
             //
            sHtmlWrapper += "<iframe name=\"GardaTroFrame\" id=\"GardaTroFrame\" src=\"" + sWidgetUrl + "\" scrolling=\"no\"  width=\"100%\" seamless style=\"height:100vh; border-style:none;\"></iframe>";
            sHtmlWrapper += "</body>";
            sHtmlWrapper += "</html>";
            // Testing.
            //
            if (Config.TestMode)
            {
                // Records the full wrapper page, replacing the previous one.
                File.WriteAllText(@"C:\norrimex\GardaTro\html.html", sHtmlWrapper);
            }
            return sHtmlWrapper;
        }
        /// <summary>
        /// Build Saved Credit Card List Html...
        /// </summary>
        public static string GenerateSavedCreditCard(TeldaTiaConfig Config, GardaTroDataIn DataIn, GardaTroCreditCards CreditCards)
        {
            string sHTML = "<!DOCTYPE HTML>";
            sHTML += "<html>";
            sHTML += "<head>";
            sHTML += "</head>";
            sHTML += "<body>";
            sHTML += "<div id=\"saved-credit-card-title-div\" align=\"left\">";
            // The large negative margin paired with equal padding stretches the title's background
            // bar across the full width.
            sHTML += "<span id=\"saved-credit-card-title-span\" style=\"margin:0 -600rem; padding:0.25rem 600rem; font-family:Segoe UI; font-size:12pt; font-weight:bold; color:#ffffff; background-color:#79b7e7;\">";
            sHTML += "<span id=\"saved-credit-card-title-text\" style=\"margin-left:5%;\">Saved Credit Cards</span>";
            sHTML += "</span>";
            sHTML += "<br/>";
            sHTML += "<br/>";
            // The number advances once per card, so a card with both source flags set shows two
            // headings with the same number and two checkboxes with the same id.
            int iIndex = 1;
            foreach (GardaTroCreditCards.CreditCard entry in CreditCards.GetList())
            {
                sHTML += "</div>";
                sHTML += "<div id=\"saved-credit-card-info-div\" align=\"left\">";
                if (entry.Norrimex)
                {
                    sHTML += "<span id=\"saved-credit-card-type-span\" style=\"font-family:Segoe UI; font-size:12pt; padding-left:25px; font-weight: bold;\">" + iIndex.ToString() + ". Saved From Norrimex</span></br>";
                }
                if (entry.Portal)
                {
                    sHTML += "<span id=\"saved-credit-card-type-span\" style=\"font-family:Segoe UI; font-size:12pt; padding-left:25px; font-weight: bold;\">" + iIndex.ToString() + ". Saved From Portal</span></br>";
                }
                sHTML += "<div id=\"saved-credit-card-check_div\" align=\"left\" style=\"padding-left:25px;\">";
                if (entry.Norrimex)
                {
                    // The checkbox name records the source, and both id and value are the consent
                    // id, so a submitted form identifies the card by that id.
                    sHTML += "<input style=\"margin-left:5%;\" type=\"checkbox\" name=\"Norrimex\" id=\"" + entry.ConsentId.ToString() + "\" value=\"" + entry.ConsentId.ToString() + "\">";
                }
                if (entry.Portal)
                {
                    sHTML += "<input style=\"margin-left:5%;\" type=\"checkbox\" name=\"Portal\" id=\"" + entry.ConsentId.ToString() + "\" value=\"" + entry.ConsentId.ToString() + "\">";
                }
                // Names, card type and card number are HTML-encoded; the card number field is
                // printed after the words Ending in.
                sHTML += "<span id=\"saved-credit-card-info-span\" style=\"font-family:Segoe UI; font-size:12pt; margin-left:5%;\">" + WebUtility.HtmlEncode(entry.FirstName) + " " + WebUtility.HtmlEncode(entry.LastName) + " - " + WebUtility.HtmlEncode(entry.CardType) + " Ending in " + WebUtility.HtmlEncode(entry.CardNumber) + "</span></br></br>";
                sHTML += "</div>";
                sHTML += "</div>";
                iIndex++;
            }
            sHTML += "</body>";
            sHTML += "</html>";
            // Testing.
            //
            if (Config.TestMode)
            {
                // Saved-card page output, replaced on each call in test mode.
                File.WriteAllText(@"C:\norrimex\GardaTro\saved.html", sHTML);
            }
            return sHTML;
        }
    }
}
