/*
 * Checks HtmlDomInterface against small HTML pages and checks how InvokeIfRequired moves work onto
 * the UI thread. OnPage runs each page check on its own STA thread with a message loop. The checks
 * run inside DocumentCompleted, and any exception they throw is carried back to the test thread
 * and rethrown there. The last two tests load no page at all: one uses a browser that was never
 * given a document, and the other a form whose handle doesn't exist yet when the worker calls in.
 */
using System;
using System.Collections;
using System.Threading;
using System.Windows.Forms;
using CustomWebBrowser;
using Xunit;

namespace TeldaTia.Tests
{
    /// <summary>
    /// Reading the page (HtmlDomInterface) and running UI changes from the worker thread (InvokeIfRequired).
    /// </summary>
    public class PageTests
    {
        /// <summary>
        /// Loads the page into the form's browser on a UI thread and runs the checks there once it has loaded.
        /// </summary>
        private static void OnPage(string sHtml, Action<HtmlDomInterface> Checks)
        {
            // Both are set on the UI thread and read only after Join, which makes the writes
            // visible to the test thread.
            Exception Failure = null;
            bool bChecked = false;
            Thread Ui = new Thread(() =>
            {
                Form Window = new Form();
                WebBrowserEx Browser = new WebBrowserEx();
                Window.Controls.Add(Browser);
                HtmlDomInterface HtmlDom = new HtmlDomInterface(Browser, "GardaTroFrame");
                // Checks run here because the DOM can only be read once loading has finished. The
                // window is closed whether they pass or throw, which ends Application.Run so the
                // thread can exit.
                Browser.DocumentCompleted += (sender, e) =>
                {
                    try
                    {
                        Checks(HtmlDom);
                        bChecked = true;
                    }
                    catch (Exception ex)
                    {
                        Failure = ex;
                    }
                    Window.Close();
                };
                // The document is set on Shown, once the form and browser have handles, rather
                // than before the loop starts.
                Window.Shown += (sender, e) => Browser.DocumentText = sHtml;
                Application.Run(Window);
            });
            Ui.SetApartmentState(ApartmentState.STA);
            Ui.Start();
            // Join fails if the page doesn't finish within 15 seconds. bChecked then tells a check
            // that threw apart from one that never ran.
            Assert.True(Ui.Join(15000));
            if (Failure != null)
            {
                throw new Exception("Page check failed", Failure);
            }
            Assert.True(bChecked);
        }

        [Fact]
        public void EventsThePageHoldsAreFoundAndSetTheirTypeFlagsAndErrorMessages()
        {
            // The page contains the redirect, server-error and expired texts, but none of the
            // complete, canceled or invalid-key texts.
            OnPage("<html><body><div>PLEASE WAIT FOR REDIRECT</div><p>Server Error in application</p><p>Payment Session Expired</p></body></html>", HtmlDom =>
            {
                DomEventCheck DomEvents = new DomEventCheck();
                DomEvents.AddEvent(DomEventCheck.DomEvents.CompleteTransaction, DomEventCheck.DomEventTypes.SessionComplete, "TRANSACTION COMPLETE");
                DomEvents.AddEvent(DomEventCheck.DomEvents.CanceledTransaction, DomEventCheck.DomEventTypes.SessionCanceled, "TRANSACTION CANCELED");
                DomEvents.AddEvent(DomEventCheck.DomEvents.SessionKeyInvalid, DomEventCheck.DomEventTypes.SessionError, "Invalid Session Key");
                DomEvents.AddEvent(DomEventCheck.DomEvents.SessionExpired, DomEventCheck.DomEventTypes.SessionError, "Payment Session Expired");
                DomEvents.AddEvent(DomEventCheck.DomEvents.HtmlServerError, DomEventCheck.DomEventTypes.HtmlError, "Server Error");
                DomEvents.AddEvent(DomEventCheck.DomEvents.WaitForRedirect, DomEventCheck.DomEventTypes.SessionRedirect, "PLEASE WAIT FOR REDIRECT");

                // Each registered event whose text is on the page sets the flag for its type. For
                // the error types, the message is the matched event's text, so the session error
                // message becomes the expired text because the invalid-key text is absent.
                HtmlDom.CheckPageForEvents(ref DomEvents);

                Assert.False(DomEvents.SessionCompleteEvent);
                Assert.False(DomEvents.SessionCancelEvent);
                Assert.True(DomEvents.SessionRedirectEvent);
                Assert.True(DomEvents.SessionErrorEvent);
                Assert.Equal("Payment Session Expired", DomEvents.SessionErrorMessage);
                Assert.True(DomEvents.HtmlErrorEvent);
                Assert.Equal("Server Error", DomEvents.HtmlErrorMessage);
                Assert.True(DomEvents.FoundEvent(DomEventCheck.DomEvents.SessionExpired));
                Assert.False(DomEvents.FoundEvent(DomEventCheck.DomEvents.SessionKeyInvalid));

                // CheckPageForError leaves the ref message unchanged when the text isn't found and
                // sets it to that text when it is.
                string sMessage = "none";
                Assert.False(HtmlDom.CheckPageForError("Invalid Session Key", ref sMessage));
                Assert.Equal("none", sMessage);
                Assert.True(HtmlDom.CheckPageForError("Payment Session Expired", ref sMessage));
                Assert.Equal("Payment Session Expired", sMessage);
            });
        }

        [Fact]
        public void ElementsAreReadByIdAndTickedCheckboxesByNameAndId()
        {
            OnPage("<html><body><div id=\"LabelDiv\">Please Insert Credit Card</div><input type=\"hidden\" id=\"result\" value=\"APPROVED\">"
                + "<input type=\"checkbox\" name=\"Norrimex\" id=\"5001\" checked><input type=\"checkbox\" name=\"Portal\" id=\"5002\">"
                + "<input type=\"checkbox\" name=\"Norrimex\" id=\"5003\" checked></body></html>", HtmlDom =>
            {
                // An id that isn't on the page gives an empty string rather than null or an
                // exception.
                Assert.Equal("APPROVED", HtmlDom.GetElementValue("result"));
                Assert.Equal("", HtmlDom.GetElementValue("missing"));

                // A name counts as selected if any box with that name is ticked. The ids of ticked
                // boxes are appended in document order, so the unticked 5002 is left out.
                Assert.True(HtmlDom.IsCheckboxNameSelected("Norrimex"));
                Assert.False(HtmlDom.IsCheckboxNameSelected("Portal"));
                ArrayList Ids = new ArrayList();
                HtmlDom.GetCheckboxIdsSelected(Ids);
                Assert.Equal(new object[] { "5001", "5003" }, Ids.ToArray());

                // Once LabelDiv is removed its text is no longer found. A button that isn't on the
                // page doesn't count as active.
                HtmlDom.RemoveElement("LabelDiv");
                Assert.False(HtmlDom.CheckPageForEvent("Please Insert Credit Card"));
                Assert.False(HtmlDom.IsElementActive("BtnCancelP"));
            });
        }

        [Fact]
        public void WithNoDocumentLoadedNothingIsFound()
        {
            // A browser that never loaded a document: every lookup must give its empty or false
            // answer instead of throwing.
            HtmlDomInterface HtmlDom = new HtmlDomInterface(new WebBrowserEx(), "GardaTroFrame");
            DomEventCheck DomEvents = new DomEventCheck();
            DomEvents.AddEvent(DomEventCheck.DomEvents.CompleteTransaction, DomEventCheck.DomEventTypes.SessionComplete, "");

            HtmlDom.CheckPageForEvents(ref DomEvents);
            ArrayList Ids = new ArrayList();
            HtmlDom.GetCheckboxIdsSelected(Ids);

            Assert.False(DomEvents.SessionCompleteEvent);
            Assert.False(HtmlDom.CheckPageForEvent(""));
            Assert.Equal("", HtmlDom.GetElementValue("result"));
            Assert.Empty(Ids);
        }

        [Fact]
        public void AnActionFromTheWorkerBeforeTheWindowHandleExistsRunsOnTheUiThreadOnceItDoes()
        {
            Form Window = null;
            int iUiThread = 0, iRanOn = 0;
            // Made tells the test the form exists. Run holds back Application.Run so that the call
            // below happens before the form's handle is created.
            ManualResetEvent Made = new ManualResetEvent(false), Run = new ManualResetEvent(false);
            Thread Ui = new Thread(() =>
            {
                Window = new Form();
                iUiThread = Thread.CurrentThread.ManagedThreadId;
                Made.Set();
                Run.WaitOne();
                Application.Run(Window);
            });
            Ui.SetApartmentState(ApartmentState.STA);
            Ui.Start();
            Made.WaitOne();

            // Without a handle, the action runs neither at once nor on the worker, so iRanOn stays
            // 0. Once the UI thread starts its loop, the action runs there and records that
            // thread's id.
            InvokeIfRequired.InvokeActionIfRequired(Window, () => iRanOn = Thread.CurrentThread.ManagedThreadId);
            Assert.Equal(0, iRanOn);
            Run.Set();

            Assert.True(TeldaTiaSession.WaitFor(() => iRanOn != 0));
            Assert.Equal(iUiThread, iRanOn);
            // Close goes through Invoke because the form belongs to the UI thread. Closing it ends
            // the loop, so Join can return.
            Window.Invoke((MethodInvoker)(() => Window.Close()));
            Assert.True(Ui.Join(15000));
        }
    }
}
