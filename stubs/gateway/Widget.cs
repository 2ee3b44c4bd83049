// Stand-in for the card gateway (the ObviRen web service, the hosted payment page and the Verifone
// reader service), for running TeldaTia here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using TeldaTia;

namespace TeldaTiaGateway
{
    /// <summary>
    /// The Hosted Payment Page (/Norrimex/ And /NorrimexStaging/), Plain HTML: default.aspx Opens A Card Form For The
    /// Encrypted Widget Parameter, Submit.aspx Charges The Card (Or Saves It, For A Consent Form), Cancel.aspx Closes The Form.
    /// </summary>
    class Widget
    {
        private readonly Store store;

        public Widget(Store storeIn)
        {
            store = storeIn;
        }

        /// <summary>
        /// The Page For A Path And Its Raw Query; Null For No Page.
        /// </summary>
        public string Handle(string sPath, string sQuery, string sAuthority)
        {
            string[] Parts = sPath.Trim('/').Split('/');
            if (Parts.Length != 2 || !new[] { "norrimex", "norrimexstaging" }.Contains(Parts[0].ToLowerInvariant()))
                return null;
            lock (store.Lock)
            {
                switch (Parts[1].ToLowerInvariant())
                {
                    case "default.aspx":
                        return Open(sQuery, "http://" + sAuthority + "/" + Parts[0] + "/");
                    case "submit.aspx":
                        return Submit(Query(sQuery));
                    case "cancel.aspx":
                        return Cancel(Query(sQuery));
                }
            }
            return null;
        }

        /// <summary>
        /// Decrypt The Parameter (?key=..&amp;inputs=NAME|value|..) With The Key Of Its EIndex, Check The Session And The
        /// Inputs, And Serve The Card Form.
        /// </summary>
        private string Open(string sQuery, string sBase)
        {
            string[] Fields = sQuery.Split('&');
            string sIndex = Fields.Where(s => s.StartsWith("EIndex=")).Select(s => s.Substring(7)).FirstOrDefault();
            string sClear = "";
            int iIndex;
            try
            {
                if (Int32.TryParse(sIndex, out iIndex))
                    sClear = Cryptography.DES.decryptParameter(Fields.First(s => !s.StartsWith("EIndex=")), iIndex);
            }
            catch (Exception)
            {
                // Not Base64, no such key, or not whole blocks (Mono throws ArgumentException then).
            }
            int iInputs = sClear.IndexOf("&inputs=");
            if (!sClear.StartsWith("?key=") || iInputs < 0)
                return Page("Error: Invalid Request", "The payment request could not be read.");
            string sKey = sClear.Substring(5, iInputs - 5);
            string[] Inputs = sClear.Substring(iInputs + 8).Split('|');
            CardPage page = new CardPage { Inputs = new Dictionary<string, string>() };
            for (int iInput = 0; iInput + 1 < Inputs.Length; iInput += 2)
                page.Inputs[Inputs[iInput]] = Inputs[iInput + 1];
            Session session = store.FindSession(sKey);
            string sError = SessionError(session)
                ?? (!new[] { "MPN2", "MPNVM", "MPNEMV", "MCS" }.Contains(page.Input("WTYPE")) ? "Error: Invalid Widget Type"
                : page.Input("MERCHID") != session.MerchantId.ToString() ? "Error: Invalid Merchant"
                : !page.Consent && Amount(page.Input("AMOUNT")) <= 0 ? "Error: Invalid Amount" : null);
            if (sError != null)
                return Page(sError, "");
            page = store.OpenPage(sKey, page.Inputs);
            string sTitle = page.Consent ? "Save A Card On File" : "Card Payment";
            return Document(sTitle, "<h3>" + sTitle + "</h3>"
                + "<p>" + Encode(store.FindMerchant(session.MerchantId).Description) + "</p>"
                + "<p>Card Holder: " + Encode(page.Input("FIRSTNAME") + " " + page.Input("LASTNAME")) + "</p>"
                + (page.Consent ? "" : "<p>Amount: " + Encode(page.Input("AMOUNT")) + "</p>")
                + "<form method=\"get\" action=\"" + sBase + "Submit.aspx\"><input type=\"hidden\" id=\"page\" name=\"page\" value=\"" + page.Id + "\">"
                + "<label for=\"CardNumber\">Card Number</label> <input type=\"text\" id=\"CardNumber\" name=\"CardNumber\" value=\"\"> "
                + "<input type=\"submit\" id=\"BtnSubmitP\" value=\"" + (page.Consent ? "Save Card" : "Pay") + "\"></form>"
                + "<p><a id=\"BtnCancelP\" href=\"" + sBase + "Cancel.aspx?page=" + page.Id + "\">Cancel</a></p>");
        }

        /// <summary>
        /// Approve A Number That Passes The Luhn Check And Has A Card Type, Decline Others; Record The Sale (Or The
        /// Consent) And Show The Page The Redirect Address Would Show.
        /// </summary>
        private string Submit(Dictionary<string, string> Query)
        {
            CardPage page = FindPage(Query);
            if (page == null)
                return Page("Error: Invalid Page", "This card form is closed.");
            page.Open = false;
            Session session = store.FindSession(page.SessionKey);
            if (SessionError(session) != null)
                return Page(SessionError(session), "");
            string sDigits = Card.Digits(Query.ContainsKey("CardNumber") ? Query["CardNumber"] : "");
            string sCardType = sDigits == null ? "" : Card.TypeOf(sDigits), sLast4 = sDigits == null ? "" : Card.Last4(sDigits);
            // Approval here rests only on the Luhn check and a known prefix, and no card is
            // charged. A real gateway sends the card to be authorized, which can decline a number
            // that passes both.
            bool bApproved = Card.Luhn(sDigits) && sCardType != "";
            string sResponse = bApproved ? (page.Consent ? "CARD SAVED" : "APPROVED") : Card.Luhn(sDigits) ? "CARD TYPE NOT ACCEPTED" : "INVALID CARD NUMBER";
            string sResult = bApproved ? (page.Consent ? "SUCCESS" : "APPROVED") : "DECLINED";
            List<string> Pairs = new List<string>();
            if (page.Consent)
            {
                Consent consent = bApproved ? store.AddConsent(session.MerchantId, page, sCardType, sLast4) : null;
                Pairs.AddRange(new[] { "CONSENTID", consent == null ? "" : consent.Id.ToString() });
            }
            else
            {
                Transaction t = store.AddTransaction(new Transaction
                {
                    MerchantId = session.MerchantId, Origin = "WIDGET " + page.Input("WTYPE"), RefId = page.Input("REFID"), FirstName = page.Input("FIRSTNAME"),
                    LastName = page.Input("LASTNAME"), Address1 = page.Input("ADDRESS1"), Address2 = page.Input("ADDRESS2"), City = page.Input("CITY"),
                    State = page.Input("STATE"), Zip = page.Input("ZIP"), CardType = sCardType, CardLast4 = sLast4, Amount = Amount(page.Input("AMOUNT")), Approved = bApproved
                });
                Pairs.AddRange(new[] { "TXNCODE", t.ApprovalCode, "TXID", t.Id.ToString(), "AMOUNT", page.Input("AMOUNT") });
            }
            Pairs.AddRange(new[]
            {
                "EVENTTYPE", bApproved ? "TransactionApproved" : "TransactionDeclined", "CARDTYPE", sCardType, "CARDNUMBER", sLast4, "RESPONSEMSG", sResult,
                "ERRORMSG", bApproved ? "" : sResponse, "ERRORCODE", bApproved ? "0" : "05", "REFID", page.Input("REFID"), "TIMEOUT", "FALSE",
                "ASPENERROR", "FALSE", "APPROVED", bApproved ? "TRUE" : "FALSE", "RESPONSE", sResponse
            });
            string m = Uri.UnescapeDataString(Cryptography.DES.encryptParameter(string.Join("|", Pairs)));
            string sTitle = page.Consent ? "CONSENT COMPLETE" : "TRANSACTION COMPLETE";
            return Document(sTitle, "<h3>" + sTitle + "</h3><p>" + sResult + (sResponse != sResult ? ": " + sResponse : "") + "</p>"
                + (sCardType == "" ? "" : "<p>" + new GardaTroDataOut { CardType = sCardType }.GetCardTypeFull() + " ending in " + sLast4 + "</p>")
                + "<input type=\"hidden\" id=\"result\" name=\"result\" value=\"" + sResult + "\">"
                + "<input type=\"hidden\" id=\"m\" name=\"m\" value=\"" + m + "\"><input type=\"hidden\" id=\"i\" name=\"i\" value=\"102\">");
        }

        private string Cancel(Dictionary<string, string> Query)
        {
            CardPage page = FindPage(Query);
            if (page == null)
                return Page("Error: Invalid Page", "This card form is closed.");
            page.Open = false;
            return Page(page.Consent ? "CONSENT CANCELED" : "TRANSACTION CANCELED", "Nothing was charged or saved.");
        }

        // For a key the service did not issue, and for an expired one.
        private static string SessionError(Session session)
        {
            return session == null ? "Invalid Session Key" : session.Expired ? "Payment Session Expired" : null;
        }

        private CardPage FindPage(Dictionary<string, string> Query)
        {
            CardPage page;
            return Query.ContainsKey("page") && store.Pages.TryGetValue(Query["page"], out page) && page.Open ? page : null;
        }

        private static decimal Amount(string sAmount)
        {
            decimal decAmount;
            return Decimal.TryParse(sAmount, NumberStyles.Currency, CultureInfo.InvariantCulture, out decAmount) ? decAmount : 0;
        }

        private static Dictionary<string, string> Query(string sQuery)
        {
            Dictionary<string, string> Values = new Dictionary<string, string>();
            foreach (string sPair in sQuery.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int iEquals = (sPair + "=").IndexOf('=');
                Values[WebUtility.UrlDecode(sPair.Substring(0, iEquals))] = iEquals < sPair.Length ? WebUtility.UrlDecode(sPair.Substring(iEquals + 1)) : "";
            }
            return Values;
        }

        private static string Page(string sHeading, string sText)
        {
            return Document("Payment", "<h3>" + Encode(sHeading) + "</h3>" + (sText == "" ? "" : "<p>" + Encode(sText) + "</p>"));
        }

        private static string Document(string sTitle, string sBody)
        {
            return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + sTitle + "</title></head><body>" + sBody + "</body></html>";
        }

        private static string Encode(string sText)
        {
            return WebUtility.HtmlEncode(sText);
        }
    }
}
