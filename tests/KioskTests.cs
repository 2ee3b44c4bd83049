/*
 * Runs the window in kiosk mode, where one window serves request after request. Each request is
 * answered first with a READY or ERROR status and then with a result. After each result the test
 * calls ListenAgain before sending the next request. A window that has finished a request hides
 * but stays running, and it still answers CANCELED if the host quits during a later request.
 */
using System.Xml.Linq;
using Xunit;

namespace TeldaTia.Tests
{
    /// <summary>
    /// Kiosk mode: request after request on new connections, READY or ERROR first.
    /// </summary>
    public class KioskTests
    {
        [Fact]
        public void EachRequestGetsReadyAndItsResultAndTheWindowHidesBetweenThem()
        {
            using (new Settings("SwipeMode", "false", "KioskMode", "true"))
            using (TeldaTiaSession Session = new TeldaTiaSession())
            {
                Assert.Equal("READY", Session.Status());
                Session.PayWith("4111 1111 1111 1111");

                // ListenAgain follows each result and comes before the next Send, so the window
                // has a new connection to receive the next request on.
                XElement Result = Session.Result();
                Session.ListenAgain();
                Assert.Equal("APPROVED", (string)Result.Element("TransactionResult"));
                Assert.Equal("25.00", (string)Result.Element("TransactionAmount"));
                Assert.Equal("VI", (string)Result.Element("CardType"));
                Assert.Equal("1111", (string)Result.Element("CardNumber"));
                Assert.StartsWith("&m=", (string)Result.Element("RawResults"));
                // The window must hide and must not close: Closed(500) waits only half a second
                // and has to report false.
                Assert.True(TeldaTiaSession.WaitFor(() => !Session.OnUi(() => Session.Form.Visible)));
                Assert.False(Session.Closed(500));

                Session.Send();
                Assert.Equal("READY", Session.Status());
                // A new request brings the hidden window back into view.
                Assert.True(Session.OnUi(() => Session.Form.Visible));
                Session.PayWith("4111 1111 1111 1112");

                Result = Session.Result();
                Session.ListenAgain();
                // The card ending in 1112 is declined on the same window, and the result carries a
                // non-empty error message.
                Assert.Equal("DECLINED", (string)Result.Element("TransactionResult"));
                Assert.Equal("1112", (string)Result.Element("CardNumber"));
                Assert.NotEqual("", (string)Result.Element("WidgetErrorMessage"));

                // A later request that is still open when the host quits is answered too.
                Session.Send();
                Assert.Equal("READY", Session.Status());
                Session.Message("QUIT");
                Assert.True(Session.Closed());
                Assert.Equal("CANCELED", (string)Session.Result().Element("TransactionResult"));
            }
        }

        [Fact]
        public void AFirstPageWithAnErrorSendsErrorAndAFailure()
        {
            using (new Settings("SwipeMode", "false", "KioskMode", "true"))
            using (TeldaTiaSession Session = new TeldaTiaSession(TeldaTiaSession.Request.Replace("demo-token-1001", "wrong-token")))
            {
                // The wrong token breaks the first page. The status is ERROR instead of READY, and
                // the result is FAILURE with the page's error text.
                Assert.Equal("ERROR", Session.Status());

                XElement Result = Session.Result();
                Assert.Equal("FAILURE", (string)Result.Element("TransactionResult"));
                Assert.Equal("Invalid Session Key", (string)Result.Element("WidgetErrorMessage"));
            }
        }
    }
}
