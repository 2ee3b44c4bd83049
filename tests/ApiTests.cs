/*
 * Runs xunit tests over ObviRenWebApi's calls and over TeldaTiaReceipt.PostEmail. Most tests first
 * sign in through SignedIn, then pass the same DataIn and DataOut by ref through several calls and
 * check the fields each call leaves in DataOut. The reauthentication test resets a private static
 * counter by reflection, because a static field keeps its value for the whole test process. The
 * email test serves a single request on its own thread with HttpListener and checks the form
 * fields posted to it.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Threading;
using System.Web;
using Xunit;

namespace TeldaTia.Tests
{
    /// <summary>
    /// The ObviRen wrapper's calls against the gateway stand-in, and the receipt email post.
    /// </summary>
    public class ApiTests
    {
        /// <summary>
        /// Reads the shared request XML into a new DataIn and asserts that authentication succeeds,
        /// so later calls in a test run with a session key; DataOut is by ref so the caller sees
        /// what authentication wrote.
        /// </summary>
        public static GardaTroDataIn SignedIn(ref GardaTroDataOut DataOut)
        {
            GardaTroDataIn DataIn = new GardaTroDataIn();
            DataIn.ProcessXml(TeldaTiaSession.Request);
            Assert.True(ObviRenWebApi.AuthenticateNewSessionKey(ref DataIn, ref DataOut));
            return DataIn;
        }

        [Fact]
        public void TheCallsTheFormDoesNotMakeAnswerWithTheGatewaysData()
        {
            GardaTroDataOut DataOut = new GardaTroDataOut();
            GardaTroDataIn DataIn = SignedIn(ref DataOut);

            Assert.True(ObviRenWebApi.GetPaymentConsent(ref DataIn, "5001", "12.50", "VI", ref DataOut));
            Assert.Equal("CONSENT", DataOut.TransactionResult);
            Assert.NotEqual("", DataOut.TransactionCode);

            Assert.True(ObviRenWebApi.GetTransactionReceiptDefault(ref DataIn, DataOut.TransactionId, ref DataOut));
            Assert.Equal("RECEIPT", DataOut.TransactionResult);
            Assert.Contains("12.50", DataOut.PrintReceiptHtml);
            Assert.Equal(DataOut.PrintReceiptHtml, DataOut.EmailReceiptHtml);

            // Starts at 0 and is filled through ref; 5002 is the consent id the call is expected
            // to report.
            int iConsentId = 0;
            Assert.True(ObviRenWebApi.QuerySavedConsentOnFile(ref DataIn, ref iConsentId, ref DataOut));
            Assert.Equal(5002, iConsentId);

            // The output XML is expected to record the receipt call together with the endpoint it
            // was made to.
            Assert.Contains("<WebApiUriCall>ReceiptGenerate:http://127.0.0.1:8030/CardProcAPI.svc</WebApiUriCall>", DataOut.GenerateXml());
        }

        [Fact]
        public void TheSavedCardOnFileIsTheLaterOfTheTwoConsents()
        {
            GardaTroDataOut DataOut = new GardaTroDataOut();
            GardaTroDataIn DataIn = SignedIn(ref DataOut);

            Assert.True(ObviRenWebApi.GetSavedCreditCardOnFile(ref DataIn, ref DataOut));

            Assert.Equal("5002", DataOut.ConsentIdUsed);
            Assert.Equal("4444", DataOut.CardNumber);
            Assert.Equal("MC", DataOut.CardType);
            Assert.Equal("Jane", DataOut.CardHolderFirstName);
        }

        [Fact]
        public void AWrongTokenGetsNoSessionKeyAndTheApiError()
        {
            GardaTroDataIn DataIn = new GardaTroDataIn();
            // Only the token in the request is swapped, so every other field stays as in a valid
            // sign-in and the failure comes from the token alone.
            DataIn.ProcessXml(TeldaTiaSession.Request.Replace("demo-token-1001", "wrong-token"));
            GardaTroDataOut DataOut = new GardaTroDataOut();

            Assert.False(ObviRenWebApi.AuthenticateNewSessionKey(ref DataIn, ref DataOut));

            Assert.Equal(5001, DataOut.ApiErrorCode);
            Assert.Equal("ERRORED", DataOut.TransactionResult);
            Assert.Equal("", DataIn.SessionKey);
        }

        [Fact]
        public void AnUnauthorizedKeyIsReplacedEachTimeItExpires()
        {
            // As in a new TeldaTia process.
            typeof(ObviRenWebApi).GetField("iReauthenticationAttempts", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).SetValue(null, 0);
            GardaTroDataOut DataOut = new GardaTroDataOut();
            GardaTroDataIn DataIn = new GardaTroDataIn();
            DataIn.ProcessXml(TeldaTiaSession.Request);
            // A key that was never issued sends the call down its reauthentication path; a
            // 32-character key afterwards shows that a new key replaced it.
            DataIn.SessionKey = "not-issued";
            int iConsentId = 0;

            Assert.True(ObviRenWebApi.QuerySavedConsentOnFile(ref DataIn, ref iConsentId, ref DataOut));
            Assert.Equal(32, DataIn.SessionKey.Length);
            Assert.Equal(5002, iConsentId);

            // Expiring the key a second time checks that reauthentication is not limited to the
            // first expiry.
            DataIn.SessionKey = "not-issued";
            Assert.True(ObviRenWebApi.QuerySavedConsentOnFile(ref DataIn, ref iConsentId, ref DataOut));
            Assert.Equal(32, DataIn.SessionKey.Length);

            // A reauthentication that fails leaves the next expired key its own.
            DataIn.Token = "wrong-token";
            DataIn.SessionKey = "not-issued";
            Assert.False(ObviRenWebApi.QuerySavedConsentOnFile(ref DataIn, ref iConsentId, ref DataOut));
            Assert.Equal("ERRORED", DataOut.TransactionResult);
            DataIn.Token = "demo-token-1001";
            DataIn.SessionKey = "not-issued";
            Assert.True(ObviRenWebApi.QuerySavedConsentOnFile(ref DataIn, ref iConsentId, ref DataOut));
        }

        [Fact]
        public void CancelingAConsentThatIsAlreadyDisabledCountsAsCanceled()
        {
            GardaTroDataOut DataOut = new GardaTroDataOut();
            GardaTroDataIn DataIn = SignedIn(ref DataOut);

            // The second call cancels a consent the first already disabled, and it must still
            // return true with ApiErrorCode 0.
            Assert.True(ObviRenWebApi.CancelSavedCard(ref DataIn, 5005, ref DataOut));
            Assert.True(ObviRenWebApi.CancelSavedCard(ref DataIn, 5005, ref DataOut));

            Assert.Equal(0, DataOut.ApiErrorCode);
            // Seeded with today's date so that MinValue afterwards proves the call wrote the
            // value.
            DateTime dtCreated = DateTime.Today;
            Assert.True(ObviRenWebApi.GetSavedCardTimeStamp(ref DataIn, 5005, ref dtCreated, ref DataOut));
            Assert.Equal(DateTime.MinValue, dtCreated);
        }

        [Fact]
        public void TheReceiptEmailIsPostedAndTheServersAnswerReturned()
        {
            TeldaTiaConfig Config = new TeldaTiaConfig();
            Config.Read();
            TeldaTiaReceipt Receipt = new TeldaTiaReceipt(Config, new GardaTroDataIn(), new GardaTroDataOut(), null);
            HttpListener Postman = new HttpListener();
            Postman.Prefixes.Add("http://127.0.0.1:8039/email/");
            Postman.Start();
            NameValueCollection Posted = null;
            Thread Serve = new Thread(() =>
            {
                // GetContext blocks until one request arrives; the answer is written and the
                // response closed so PostEmail receives its reply.
                HttpListenerContext Context = Postman.GetContext();
                Posted = HttpUtility.ParseQueryString(new StreamReader(Context.Request.InputStream).ReadToEnd());
                byte[] Answer = System.Text.Encoding.UTF8.GetBytes("QUEUED");
                Context.Response.OutputStream.Write(Answer, 0, Answer.Length);
                Context.Response.Close();
            });
            Serve.Start();

            Assert.Equal("QUEUED", Receipt.PostEmail("http://127.0.0.1:8039/email/", "jane@example.com", "<p>Receipt</p>", "c2ln"));
            // The 5000 ms join keeps a missing request from hanging the test and makes sure Posted
            // is set before it is read.
            Assert.True(Serve.Join(5000));
            Assert.Equal("jane@example.com", Posted["address"]);
            Assert.Equal("<p>Receipt</p>", Posted["message"]);
            Assert.Equal("c2ln", Posted["signature"]);
            Postman.Stop();

            // No listener was started at this address, so the post fails and PostEmail is expected
            // to return an empty string.
            Assert.Equal("", Receipt.PostEmail("http://127.0.0.1:9/email/", "jane@example.com", "<p>Receipt</p>", ""));
        }
    }
}
