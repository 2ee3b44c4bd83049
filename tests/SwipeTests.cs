/*
 * These tests run a full session from the decrypted request to the gateway page and check the
 * result block for each way a session can end: cancel, a bad token, manual card input and an exit
 * while the worker is busy. Settings changes the config before the session is built, because the
 * session reads its data modes in its constructor.
 */
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace TeldaTia.Tests
{
    /// <summary>
    /// Start, session key, swipe payment page outcomes and the result block.
    /// </summary>
    public class SwipeTests
    {
        /// <summary>
        /// Runs once for each data mode. Both directions are switched so the request is encrypted
        /// and the result decrypted the same way the program does.
        /// </summary>
        [Theory]
        [InlineData("BlockData")]
        [InlineData("StreamData")]
        public void TheDecryptedRequestOpensTheGatewayPageAndCancelThereWritesCanceled(string sDataMode)
        {
            using (new Settings("DataInMode", sDataMode, "DataOutMode", sDataMode))
            using (TeldaTiaSession Session = new TeldaTiaSession())
            {
                Assert.True(Session.PageHas("Please Insert Credit Card"));
                // The gateway page is built from the request's fields and the session key TeldaTia authenticated for.
                Assert.True(Session.PageHas("Card Holder: Jane Doe"));
                Assert.True(Session.PageHas("Amount: 25.00"));

                // Clicks the page's cancel link.
                Session.Follow("BtnCancelP");

                XElement Result = Session.Result();
                Assert.Equal("CANCELED", (string)Result.Element("TransactionResult"));
                // The patient record and pay field are echoed from the request, and the session
                // key is 32 characters long.
                Assert.Equal("12345", (string)Result.Element("PatRecord"));
                Assert.Equal("PAY1", (string)Result.Element("EncPayField"));
                Assert.Equal(32, ((string)Result.Element("SessionKey")).Length);
                Assert.True(Session.Closed());
            }
        }

        [Fact]
        public void AWrongTokenGetsNoKeyAndTheSessionExpiredViewExitsWithTheApiError()
        {
            using (TeldaTiaSession Session = new TeldaTiaSession(TeldaTiaSession.Request.Replace("demo-token-1001", "wrong-token")))
            {
                // A request with an altered token gets no key. The view shows the error and then
                // adds an Exit button, which the next line waits for.
                Assert.True(Session.PageHas("Invalid Session Key"));
                Assert.True(TeldaTiaSession.WaitFor(() => Session.OnUi(() => Session.Form.Controls.ContainsKey("Exit"))));

                Session.Press("buttonExit_Click");

                XElement Result = Session.Result();
                Assert.Equal("ERRORED", (string)Result.Element("TransactionResult"));
                Assert.Equal("Invalid Session Key", (string)Result.Element("WidgetErrorMessage"));
                // The web API's error code is passed through, and SessionKey stays empty because
                // no key was issued.
                Assert.Equal("5001", (string)Result.Element("ApiErrorCode"));
                Assert.NotEqual("", (string)Result.Element("ApiErrorMessage"));
                Assert.Equal("", (string)Result.Element("SessionKey"));
                Assert.True(Session.Closed());
            }
        }

        [Fact]
        public void WithManualCardInputAPageErrorEndsTheSessionAtOnce()
        {
            using (new Settings("CardInputMode", "CardInputManual", "ManualMode", "true"))
            using (TeldaTiaSession Session = new TeldaTiaSession(TeldaTiaSession.Request.Replace("demo-token-1001", "wrong-token")))
            {
                // No button is pressed here: in manual card input mode the page error sends the
                // result without any input.
                XElement Result = Session.Result();
                Assert.Equal("ERRORED", (string)Result.Element("TransactionResult"));
                Assert.Equal("Invalid Session Key", (string)Result.Element("WidgetErrorMessage"));
                Assert.True(Session.Closed());
            }
        }

        [Fact]
        public void AnExitAfterAnOutcomeWasSignalledButBeforeTheWorkerTookItWritesCanceled()
        {
            // A web service that never answers holds the worker in its first call, before it waits for an outcome.
            TcpListener Silent = new TcpListener(IPAddress.Loopback, 0);
            // Port 0 lets the system pick a free port. The listener never accepts, so the
            // program's first call never gets an answer.
            Silent.Start();
            using (new Settings("ObviRenUrl", "http://127.0.0.1:" + ((IPEndPoint)Silent.LocalEndpoint).Port + "/CardProcAPI.svc"))
            using (TeldaTiaSession Session = new TeldaTiaSession())
            {
                // Waits until the worker's connection is queued, which shows it is held in that
                // call.
                Assert.True(TeldaTiaSession.WaitFor(() => Silent.Pending()));
                Session.Press("buttonExit_Click");
                // Close is queued on the UI thread after the Exit handler, so both run before the
                // worker can take the outcome.
                Session.Form.BeginInvoke((MethodInvoker)(() => Session.Form.Close()));

                XElement Result = Session.Result();
                Assert.Equal("CANCELED", (string)Result.Element("TransactionResult"));
                // The merchant id from the request is still written to the canceled result.
                Assert.Equal("1001", (string)Result.Element("MerchantId"));
                Assert.True(Session.Closed());
            }
            // Stopped after the session is disposed, so the listener stays open for as long as the
            // worker's call is pending.
            Silent.Stop();
        }
    }
}
