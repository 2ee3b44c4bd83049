/*
 * Drives the payment window in consent mode through a TeldaTiaSession, with the Settings object
 * held in a using block around the whole session so its mode values cover every step. Each test
 * starts the window with the stock request, or with a copy whose consent ids or record number are
 * swapped by string replacement. It then ticks page checkboxes by id, presses buttons by handler
 * name, and checks the page text, the form's controls and the result XML. Control access goes
 * through Session.OnUi, which runs the lambda and hands back its value.
 */
using System;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace TeldaTia.Tests
{
    /// <summary>
    /// Consent mode: saved cards looked up through the API, CHANGE, REMOVE, CANCEL, and card entry.
    /// </summary>
    public class ConsentTests
    {
        /// <summary>
        /// Name and value pairs: swipe mode off, consent mode on. Callers dispose the object only
        /// after the session is disposed, because the using blocks are nested.
        /// </summary>
        private static Settings ConsentMode()
        {
            return new Settings("SwipeMode", "false", "ConsentMode", "true");
        }

        /// <summary>
        /// Finds the page control whose id is the consent id and sets its Checked state through
        /// OnUi. The cast throws if that id names a control other than a CheckBox.
        /// </summary>
        private static void Tick(TeldaTiaSession Session, string sConsentId, bool bTicked)
        {
            CheckBox Box = (CheckBox)Session.PageControl(sConsentId);
            Session.OnUi(() => Box.Checked = bTicked);
        }

        /// <summary>
        /// Reads the browser's whole body text through the private webBrowser field. Callers match
        /// substrings in it and compare where they appear.
        /// </summary>
        private static string PageText(TeldaTiaSession Session)
        {
            return Session.OnUi(() => Session.Field<WebBrowser>("webBrowser").Document.Body.InnerText);
        }

        [Fact]
        public void SavedCardsAreListedNewestFirstAndOnlyTheNorrimexCardCanBeChanged()
        {
            using (ConsentMode())
            using (TeldaTiaSession Session = new TeldaTiaSession())
            {
                // The saved-cards page must be showing before anything is read from it.
                Assert.True(Session.PageHas("Saved Credit Cards"));
                string sText = PageText(Session);
                Assert.Contains("1. Saved From Portal", sText);
                Assert.Contains("2. Saved From Norrimex", sText);
                // Newest-first order is checked by position: the text for the card ending in 4444
                // must start before the text for the card ending in 1111.
                Assert.True(sText.IndexOf("Jane Doe - MasterCard Ending in 4444") < sText.IndexOf("Jane Doe - Visa Ending in 1111"));
                Assert.True(Session.OnUi(() => Session.Form.Controls.ContainsKey("Change") && Session.Form.Controls.ContainsKey("Remove")));

                // With only 5002 ticked, Change must raise a message box, dismissed here by an
                // empty title. The window must stay on the saved-cards page with its Change button
                // still present.
                Tick(Session, "5002", true);
                Session.Press("buttonChange_Click");
                Assert.True(TeldaTiaSession.Dismiss(""));
                Assert.True(Session.OnUi(() => Session.Form.Controls.ContainsKey("Change")));
                Assert.Contains("Saved Credit Cards", PageText(Session));

                // The handler is attached before the second Change so the flag catches the
                // progress bar being visible at any moment, even if it is hidden again before the
                // checks below. The lambda returns true only so OnUi has a value to return.
                bool bProgressShown = false;
                ProgressBar Progress = Session.Field<ProgressBar>("progressBar");
                Session.OnUi(() => { Progress.VisibleChanged += (sender, e) => bProgressShown |= Progress.Visible; return true; });
                // 5002 is unticked before 5001 is ticked, so exactly one consent is selected when
                // Change runs.
                Tick(Session, "5002", false);
                Tick(Session, "5001", true);
                Session.Press("buttonChange_Click");

                // Changing 5001 moves to the card entry page. The Change and Remove buttons are
                // gone and the browser is resized to 525 by 290.
                Assert.True(Session.PageHas("Save A Card On File"));
                Assert.True(bProgressShown);
                Assert.False(Session.OnUi(() => Session.Form.Controls.ContainsKey("Change") || Session.Form.Controls.ContainsKey("Remove")));
                Assert.Equal(new System.Drawing.Size(525, 290), Session.OnUi(() => Session.Field<WebBrowser>("webBrowser").Size));
            }
        }

        [Fact]
        public void RemoveCancelsTheTickedConsentAtTheGatewayAndReportsItRemoved()
        {
            // The old ids are matched together with their surrounding angle brackets, so only
            // whole element values change and not longer numbers that contain them.
            string sRequest = TeldaTiaSession.Request.Replace("<PatRecord>12345", "<PatRecord>54321").Replace(">5001<", ">5003<").Replace(">5002<", ">5004<");
            using (ConsentMode())
            using (TeldaTiaSession Session = new TeldaTiaSession(sRequest))
            {
                Tick(Session, "5003", true);
                Session.Press("buttonRemove_Click");

                // Remove reports the ticked consent under the Norrimex field, leaves the portal
                // field empty, echoes the changed record and closes the window.
                XElement Result = Session.Result();
                Assert.Equal("SUCCESS", (string)Result.Element("TransactionResult"));
                Assert.Equal("5003", (string)Result.Element("ConsentIdNorrimexRemoved"));
                Assert.Equal("", (string)Result.Element("ConsentIdPortalRemoved"));
                Assert.Equal("54321", (string)Result.Element("PatRecord"));
                Assert.True(Session.Closed());
            }
            // After the session, the API is asked directly. dtCreated starts at today, so getting
            // DateTime.MinValue for 5003 can only come from the call and marks that consent as
            // removed. 5004 was never ticked and keeps its creation date.
            GardaTroDataOut DataOut = new GardaTroDataOut();
            GardaTroDataIn DataIn = ApiTests.SignedIn(ref DataOut);
            DateTime dtCreated = DateTime.Today;
            Assert.True(ObviRenWebApi.GetSavedCardTimeStamp(ref DataIn, 5003, ref dtCreated, ref DataOut));
            Assert.Equal(DateTime.MinValue, dtCreated);
            Assert.True(ObviRenWebApi.GetSavedCardTimeStamp(ref DataIn, 5004, ref dtCreated, ref DataOut));
            Assert.Equal(new DateTime(2026, 4, 2), dtCreated);
        }

        [Fact]
        public void CancelClosesTheWindowAnsweringCanceled()
        {
            using (ConsentMode())
            using (TeldaTiaSession Session = new TeldaTiaSession())
            {
                Assert.True(Session.PageHas("Saved Credit Cards"));
                // Cancel needs no ticked box.
                Session.Press("buttonCancel_Click");

                Assert.True(Session.Closed());
                Assert.Equal("CANCELED", (string)Session.Result().Element("TransactionResult"));
            }
        }

        [Fact]
        public void ASavedCardsNameWithMarkupCharactersIsShownAsText()
        {
            // The page builder is called directly with a freshly read config and an empty request,
            // so no window is opened.
            TeldaTiaConfig Config = new TeldaTiaConfig();
            Config.Read();
            GardaTroCreditCards CreditCards = new GardaTroCreditCards();
            CreditCards.AddCard(new GardaTroCreditCards.CreditCard { ConsentId = 5001, FirstName = "Jane", LastName = "Doe & Smith <Estate>", CardType = "Visa", CardNumber = "1111", Norrimex = true });

            string sPage = TeldaTiaWidget.GenerateSavedCreditCard(Config, new GardaTroDataIn(), CreditCards);

            // The ampersand and the angle brackets must come out as entities, so a name can't add
            // markup to the page.
            Assert.Contains("Jane Doe &amp; Smith &lt;Estate&gt; - Visa Ending in 1111", sPage);
        }

        [Fact]
        public void WithNoSavedCardTheCardEntryPageOpens()
        {
            // Both consent elements are emptied, leaving no saved card. The window must then go
            // straight to card entry with no Change button.
            string sRequest = TeldaTiaSession.Request.Replace(">5001<", "><").Replace(">5002<", "><");
            using (ConsentMode())
            using (TeldaTiaSession Session = new TeldaTiaSession(sRequest))
            {
                Assert.True(Session.PageHas("Save A Card On File"));
                Assert.False(Session.OnUi(() => Session.Form.Controls.ContainsKey("Change")));
            }
        }
    }
}
