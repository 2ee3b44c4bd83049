/*
 * Hosts an embedded web browser in a small, borderless window that serves a card payment,
 * saved-card consent or kiosk request sent by a parent process over an encrypted pipe. A
 * background worker connects the pipe, decrypts the request into DataIn, shows the matching HTML
 * page, starts a monitor thread and then blocks on an AutoResetEvent. Browser event handlers and
 * button clicks read the page, fill DataOut, set bTransactionComplete and bOkToCloseForm, and
 * signal that event. The worker then encrypts DataOut back down the pipe and closes the form, or
 * in kiosk mode hides it and waits for the next request. Methods that change layout run on the UI
 * thread through InvokeIfRequired.
 */
using CustomWebBrowser;
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace TeldaTia
{
    public class TeldaTiaForm : Form
    {
        /// <summary>
        /// Created once in CreateFormLayout and reused for every request; changing DocumentText on
        /// it is what fires the Navigated and DocumentCompleted handlers that decide each outcome.
        /// </summary>
        private WebBrowserEx webBrowser;

        private TeldaTiaConfig Config;
        /// <summary>
        /// Shared by the worker, the monitor thread and the event handlers. In kiosk mode each
        /// request replaces it with a new instance, so handlers always write to the connection of
        /// the current request.
        /// </summary>
        private TeldaTiaPipe SwipePipe;
        /// <summary>
        /// Null until the first request has been read and replaced per request. Handlers that write
        /// results assume a request is already loaded.
        /// </summary>
        private GardaTroDataOut DataOut = null;
        private GardaTroDataIn DataIn = null;
        private GardaTroCreditCards CreditCards = null;
        private HtmlDomInterface HtmlDom;
        private ParentProcess parentProcess = null;
        private ParentScreen parentScreen = null;

        /// <summary>
        /// Runs BrowserUpdateOnce or BrowserUpdateKeepAlive and spends most of its time blocked on
        /// eventWaitHandle.
        /// </summary>
        private Thread threadBrowserUpdate = null;
        /// <summary>
        /// Started once per request after the first page is shown; it ends on its own when the pipe
        /// is no longer active.
        /// </summary>
        private Thread threadPipeMessage = null;

        /// <summary>
        /// AutoResetEvent: each Set releases exactly one WaitOne and then resets, so one signal
        /// finishes one request.
        /// </summary>
        private EventWaitHandle eventWaitHandle = null;
        /// <summary>
        /// Added to the application in the constructor and removed once an approved swipe payment
        /// reaches the receipt view.
        /// </summary>
        private GardaTroMessageFilter messageFilter;

        private ButtonEx buttonSign;
        private ButtonEx buttonPrint;
        private ButtonEx buttonEmail;
        private ButtonEx buttonNoReceipt;
        private ButtonEx buttonExit;
        private ButtonEx buttonEmailSend;
        private ButtonEx buttonEmailCancel;
        private ButtonEx buttonSigClear;
        private ButtonEx buttonSigDone;

        private ButtonEx buttonChange;
        private ButtonEx buttonRemove;
        private ButtonEx buttonCancel;

        private EmailBox emailBox;
        private ProgressBarEx progressBar;

        private SignaturePanel signaturePanel;

        /// <summary>
        /// Current target sizes of the form's client area and the browser control. Every layout
        /// method below overwrites them before applying them. The initial values match swipe mode
        /// and stay in force when no mode flag is set.
        /// </summary>
        private int iClientFormHeight = 215;
        private int iClientFormWidth = 315;
        private int iClientBrowserHeight = 215;
        private int iClientBrowserWidth = 315;

        private int iClientBrowserOriginX = 0;
        private int iClientBrowserOriginY = 0;

        /// <summary>
        /// Never set to true in the shown code, so the printer branch in buttonPrint_Click is
        /// skipped unless it is set elsewhere.
        /// </summary>
        private bool bActivateStarPrinter = false;
        /// <summary>
        /// True means DataOut holds an outcome that the worker must encrypt and write to the pipe
        /// once it wakes.
        /// </summary>
        private bool bTransactionComplete = false;
        /// <summary>
        /// True means the worker must close the form (single request) or hide it (kiosk) after it
        /// wakes.
        /// </summary>
        private bool bOkToCloseForm = false;
        /// <summary>
        /// Set once an approved swipe payment moves to the receipt view. From then on
        /// ApplicationExit writes no CANCELED result, and Stop or Plug pipe messages only show a
        /// warning instead of closing.
        /// </summary>
        private bool bSwipeReceipt = false;

        /// <summary>
        /// Answering every WM_NCHITTEST with HTCLIENT makes Windows treat each point as client
        /// area, so the frame can never be dragged or resized with the mouse.
        /// </summary>
        protected override void WndProc(ref Message message)
        {
            if (message.Msg == 0x84 /* WM_NCHITTEST */)
            {
                message.Result = (IntPtr)1; /* HTCLIENT */
            }
            else
            {
                base.WndProc(ref message);
            }
        }

        /// <summary>
        /// Lets the window appear without taking focus from whatever window is active.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get { return true; }
        }

        /// <summary>
        /// The order matters: Config must be read before CreateFormLayout, because layout, handlers
        /// and buttons all depend on its mode flags, and ParentScreen is built from ParentProcess.
        /// </summary>
        public TeldaTiaForm()
        {
            // This is a process-wide setting and must be in place before any ObviRen call or
            // browser request is made. It allows only TLS 1.1 and 1.2 for ServicePointManager
            // connections.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls11 | System.Net.SecurityProtocolType.Tls12;
            // Read is called again for each later kiosk request, so a changed configuration takes
            // effect without restarting the process.
            Config = new TeldaTiaConfig();
            Config.Read();
            parentProcess = new ParentProcess();
            parentScreen = new ParentScreen(parentProcess);
            CreateFormLayout();
            // Lets a shutdown that did not come from a finished request still report CANCELED to
            // the host; BrowserUpdateOnce unhooks it before writing its own result.
            Application.ApplicationExit += new EventHandler(OnApplicationExit);
            // Created unsignalled, so the worker blocks until a handler or button reports an
            // outcome.
            eventWaitHandle = new AutoResetEvent(false);
            messageFilter = new GardaTroMessageFilter();
            // Installed before any page loads, so left-button drags are filtered from the very
            // first page.
            Application.AddMessageFilter(messageFilter);
            // The form is passed as the thread argument so the worker can hand it on to the
            // monitor thread.
            threadBrowserUpdate = new Thread(BrowserUpdateThread);
            threadBrowserUpdate.IsBackground = true;
            threadBrowserUpdate.Start(this);
            // Every page check in the handlers goes through this wrapper. The second argument is
            // the name of the frame it reads from.
            HtmlDom = new HtmlDomInterface(webBrowser, "GardaTroFrame");
        }

        /// <summary>
        /// Sizes the window for the active mode, hooks the browser events for that mode, positions
        /// the window and creates the buttons. Buttons are only created here; the SetBrowser and
        /// Signature methods add them to Controls later.
        /// </summary>
        private void CreateFormLayout()
        {
            // Form Size Initialization
            if (Config.SwipeMode)
            {
                // Swipe mode wins when several mode flags are set, then consent, then kiosk, since
                // the checks form one else-if chain.
                iClientFormHeight = 215;
                iClientFormWidth = 315;

                iClientBrowserHeight = 215;
                iClientBrowserWidth = 315;

                iClientBrowserOriginX = 0;
                iClientBrowserOriginY = 0;
            }
            else if (Config.ConsentMode)
            {
                // Consent mode keeps 50 pixels below the 240-pixel browser (290 - 240) for the
                // Change, Remove and Cancel buttons.
                iClientFormHeight = 290;
                iClientFormWidth = 525;

                iClientBrowserHeight = 240;
                iClientBrowserWidth = 525;

                iClientBrowserOriginX = 0;
                iClientBrowserOriginY = 0;
            }
            else if (Config.KioskMode)
            {
                iClientFormHeight = 250;
                iClientFormWidth = 350;

                iClientBrowserHeight = 250;
                iClientBrowserWidth = 350;

                iClientBrowserOriginX = 0;
                iClientBrowserOriginY = 0;
            }

            // Suspend layout of main parent form
            this.SuspendLayout();

            //
            // webBrowser
            //
            webBrowser = new WebBrowserEx();
            // Dock Fill makes the browser fill the form at first; every later layout method sets
            // Dock to None and sizes it explicitly.
            webBrowser.Dock = DockStyle.Fill;
            webBrowser.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            webBrowser.Location = new System.Drawing.Point(iClientBrowserOriginX, iClientBrowserOriginY);
            webBrowser.Name = "webBrowser";
            webBrowser.Size = new System.Drawing.Size(iClientBrowserWidth, iClientBrowserHeight);
            webBrowser.TabIndex = 0;
            // Keeps script error dialogs from appearing over the payment page.
            webBrowser.ScriptErrorsSuppressed = true;

            // Swipe and consent outcomes are read from the page by the Navigated and
            // DocumentCompleted handlers. Kiosk mode uses its own pair of DocumentCompleted
            // handlers instead.
            if (Config.SwipeMode || Config.ConsentMode)
            {
                webBrowser.Navigating += new WebBrowserNavigatingEventHandler(WebBrowser_Navigating_GardaTro);
                webBrowser.Navigated += new WebBrowserNavigatedEventHandler(webBrowser_Navigated_GardaTro);
                webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted_GardaTro);
            }

            // Only consent mode shows the progress bar while pages load and adjusts Tab on its
            // cancel button.
            if (Config.ConsentMode)
            {
                webBrowser.PreviewKeyDown += new PreviewKeyDownEventHandler(webBrowser_KeyDown);
                webBrowser.ProgressChanged += new WebBrowserProgressChangedEventHandler(WebBrowser_ProgressChanged_GardaTro);
            }

            // The kiosk chain begins with KioskReady, which swaps itself for KioskComplete after
            // the first page of each request.
            if (Config.KioskMode)
            {
                webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted_KioskReady);
            }

            //
            // TeldaTiaForm
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(iClientFormWidth, iClientFormHeight);

            this.Controls.Add(webBrowser);

            this.Name = "TeldaTiaForm";
            if (Config.TestMode)
            {
                // The icon is only loaded when the file exists, so a missing icon leaves the
                // default icon without failing.
                if (File.Exists(@"C:\norrimex\GardaTro\TeldaTiaTest\norrimex.ico"))
                {
                    Icon = new Icon(@"C:\norrimex\GardaTro\TeldaTiaTest\norrimex.ico");
                }
            }
            else
            {
                if (File.Exists(@"C:\norrimex\GardaTro\TeldaTia\norrimex.ico"))
                {
                    Icon = new Icon(@"C:\norrimex\GardaTro\TeldaTia\norrimex.ico");
                }
            }

            this.BackColor = System.Drawing.Color.White;
            this.ForeColor = System.Drawing.Color.White;

            // A kiosk window centers on the primary screen. The other modes center over the
            // parent's screen, for example a 1920 by 1080 screen at (0, 0) and a 315 by 215 form
            // give Left 802 and Top 432 after integer division.
            if (Config.KioskMode)
            {
                StartPosition = FormStartPosition.CenterScreen;
                this.Dock = DockStyle.None;
            }
            else
            {
                // Setting Location first lets the next two lines read the screen origin back
                // through Location.X and Location.Y.
                Location = parentScreen.Location();
                this.Left = ((parentScreen.Width() - iClientFormWidth) / 2) + Location.X;
                this.Top = ((parentScreen.Height() - iClientFormHeight) / 2) + Location.Y;
                StartPosition = FormStartPosition.Manual;
                this.Dock = DockStyle.None;
            }

            // Paired with the WndProc override: the tool window frame is shown but cannot be used
            // to move or resize the window.
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.Text = "";
            ControlBox = false;
            MaximizeBox = false;

            // Outside test mode a kiosk starts hidden and minimized and is only shown when a
            // request is served. Every other case starts visible and topmost.
            if (Config.KioskMode && !Config.TestMode)
            {
                this.Hide();

                TopMost = false;
                WindowState = FormWindowState.Minimized;
            }
            else
            {
                this.Focus();

                TopMost = true;
                WindowState = FormWindowState.Normal;
            }

            // Do not show in taskbar
            ShowInTaskbar = false;

            // Reduce Flicker
            this.DoubleBuffered = true;
            // UserPaint with AllPaintingInWmPaint and OptimizedDoubleBuffer makes the form paint
            // through a back buffer, which cuts flicker during the many hide, resize and show
            // steps.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            // Resume layout of main parent form
            this.ResumeLayout(false);

            // Instantiate UI Elements
            if (Config.SwipeMode)
            {
                // The swipe-mode buttons are created with their click handlers but stay off the
                // form until SetBrowserDisplayReceipt or the email and signature views add them.
                buttonSign = new ButtonEx(600, 600, -175, "Sign", "SIGN", new EventHandler(buttonSign_Click));
                buttonPrint = new ButtonEx(600, 600, -85, "Print", "PRINT", new EventHandler(buttonPrint_Click));
                buttonEmail = new ButtonEx(600, 600, 15, "Email", "EMAIL", new EventHandler(buttonEmail_Click));
                buttonNoReceipt = new ButtonEx(600, 600, 110, "NoReceipt", "NO RECEIPT", new EventHandler(buttonNoReceipt_Click));
                buttonEmailSend = new ButtonEx(600, 600, 75, "Send", "SEND RECEIPT", new EventHandler(buttonEmailSend_Click));
                buttonEmailCancel = new ButtonEx(600, 600, 210, "Cancel", "CANCEL", new EventHandler(buttonEmailCancel_Click));
                emailBox = new EmailBox();
                buttonSigClear = new ButtonEx(600, 600, 100, "SigClear", "CLEAR", new EventHandler(buttonSigClear_Click));
                buttonSigDone = new ButtonEx(600, 600, 175, "SigDone", "DONE", new EventHandler(buttonSigDone_Click));
                signaturePanel = new SignaturePanel();
            }

            // Consent mode needs the progress bar and the Change, Remove and Cancel buttons used
            // by the saved-card and entry views.
            if (Config.ConsentMode)
            {
                progressBar = new ProgressBarEx();
                buttonChange = new ButtonEx(525, 290, -110, "Change", "CHANGE", new System.EventHandler(buttonChange_Click));
                buttonRemove = new ButtonEx(525, 290, -15, "Remove", "REMOVE", new System.EventHandler(buttonRemove_Click));
                buttonCancel = new ButtonEx(525, 290, 75, "Cancel", "CANCEL", new System.EventHandler(buttonCancel_Click));
            }

            // A kiosk gets no Exit button; the other modes create one that
            // SetBrowserSessionExpired shows.
            if (!Config.KioskMode)
            {
                buttonExit = new ButtonEx(350, 135, 0, "Exit", "EXIT", new EventHandler(buttonExit_Click));
            }
        }

        /// <summary>
        /// Finishes a receipt-view session with a printed receipt. The HTML for the merchant copy
        /// and for printing is stored in DataOut before the worker is released to send it.
        /// </summary>
        private void buttonPrint_Click(object sender, EventArgs e)
        {
            TeldaTiaReceipt receipt = new TeldaTiaReceipt(Config, DataIn, DataOut, signaturePanel);

            if (bActivateStarPrinter)
            {
                StarReceiptPrinter printer = new StarReceiptPrinter();

                if (printer.PrintHtmlReceipt(receipt.GenerateHtmlReceipt(true, true)))
                {
                    DataOut.HtmlReceiptPrinted = true;
                }
            }

            // Both fields get the same HTML, built with the same arguments, whether or not any
            // printer was used.
            DataOut.MerchReceiptHtml = receipt.GenerateHtmlReceipt(true, false);
            DataOut.PrintReceiptHtml = receipt.GenerateHtmlReceipt(true, false);

            // Both flags come before Set, because the worker reads them right after WaitOne
            // returns.
            bTransactionComplete = true;
            bOkToCloseForm = true;

            eventWaitHandle.Set();
        }

        /// <summary>
        /// Not hooked to any button created in this form.
        /// </summary>
        private void buttonPreview_Click(object sender, EventArgs e)
        {
            webBrowser.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// Swaps the four receipt buttons for the email panel, prefilled with the address from the
        /// request, plus Send and Cancel.
        /// </summary>
        private void buttonEmail_Click(object sender, EventArgs e)
        {
            this.Controls.Remove(buttonSign);
            this.Controls.Remove(buttonPrint);
            this.Controls.Remove(buttonEmail);
            this.Controls.Remove(buttonNoReceipt);
            this.Controls.Add(emailBox.PanelControl());
            emailBox.Email = DataIn.Email;
            this.Controls.Add(buttonEmailSend);
            this.Controls.Add(buttonEmailCancel);
        }

        private void buttonContinue_Click(object sender, EventArgs e)
        {
            ApplicationExit();
        }

        /// <summary>
        /// Finishes without a customer receipt: only the merchant copy is stored before the worker
        /// is released.
        /// </summary>
        private void buttonNoReceipt_Click(object sender, EventArgs e)
        {
            TeldaTiaReceipt receipt = new TeldaTiaReceipt(Config, DataIn, DataOut, signaturePanel);

            DataOut.MerchReceiptHtml = receipt.GenerateHtmlReceipt(true, false);

            bTransactionComplete = true;
            bOkToCloseForm = true;

            eventWaitHandle.Set();
        }

        /// <summary>
        /// The Exit button is shown on the session-expired view, so this completes the request with
        /// whatever DataOut already holds, for example the ERRORED result set by the
        /// DocumentCompleted handler.
        /// </summary>
        private void buttonExit_Click(object sender, EventArgs e)
        {
            bTransactionComplete = true;
            bOkToCloseForm = true;

            eventWaitHandle.Set();
        }

        /// <summary>
        /// The merchant copy is stored before the address is checked, so it stays in DataOut even
        /// when the address is rejected and the email view stays open.
        /// </summary>
        private void buttonEmailSend_Click(object sender, EventArgs e)
        {
            TeldaTiaReceipt receipt = new TeldaTiaReceipt(Config, DataIn, DataOut, signaturePanel);

            DataOut.MerchReceiptHtml = receipt.GenerateHtmlReceipt(true, false);

            RegexUtilities util = new RegexUtilities();

            // Only a valid address completes the request; EmailReceiptHtml gets the receipt
            // variant from GenerateNoPhiReceipt, not the full receipt.
            if (util.IsValidEmail(emailBox.Email))
            {
                DataOut.EmailReceiptAddress = emailBox.Email;
                DataOut.EmailReceiptHtml = receipt.GenerateNoPhiReceipt();

                bTransactionComplete = true;
                bOkToCloseForm = true;

                eventWaitHandle.Set();
            }
            else
            {
                MessageBox.Show("Invalid email address. Unable to send receipt to email address.", "Invalid Email Address", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Undoes the email choice so a later Print or No Receipt starts from empty email fields,
        /// then brings back the four receipt buttons.
        /// </summary>
        private void buttonEmailCancel_Click(object sender, EventArgs e)
        {
            // Clear email receipt address
            DataOut.MerchReceiptHtml = "";
            DataOut.EmailReceiptAddress = "";
            DataOut.EmailReceiptHtml = "";

            this.Controls.Remove(emailBox.PanelControl());
            this.Controls.Remove(buttonEmailSend);
            this.Controls.Remove(buttonEmailCancel);
            this.Controls.Add(buttonSign);
            this.Controls.Add(buttonPrint);
            this.Controls.Add(buttonEmail);
            this.Controls.Add(buttonNoReceipt);
        }

        /// <summary>
        /// Replaces the receipt buttons with the signature panel and its Clear and Done buttons.
        /// </summary>
        private void buttonSign_Click(object sender, EventArgs e)
        {
            SignatureActivate();
        }

        private void buttonSigClear_Click(object sender, EventArgs e)
        {
            SignatureClear();
        }

        /// <summary>
        /// The signature is saved first, then the receipt view is rebuilt through
        /// SetBrowserDisplayReceipt, which builds a new TeldaTiaReceipt from signaturePanel.
        /// </summary>
        private void buttonSigDone_Click(object sender, EventArgs e)
        {
            SignatureDone();
            SetBrowserDisplayReceipt(DataIn, DataOut);
        }

        /// <summary>
        /// A card selected under the portal name cannot be changed here, so the click only shows a
        /// message and the saved-card view stays.
        /// </summary>
        private void buttonChange_Click(object sender, EventArgs e)
        {
            if (HtmlDom.IsCheckboxNameSelected("Portal"))
            {
                MessageBox.Show("Only the Saved Card From NORRIMEX can be changed within NORRIMEX. The card saved from portal can only be changed on the portal.");
                return;
            }

            // The view then switches to card entry, which also takes the Remove button and the
            // progress bar off or on, and loads the payment widget.
            this.Controls.Remove(buttonChange);
            this.Controls.Remove(buttonCancel);

            SetBrowserEnterCreditCard();
            ShowGardaTroWidget(DataIn);
        }

        /// <summary>
        /// Cancels every selected saved card through the web API and reports which of the request's
        /// two consent ids were removed.
        /// </summary>
        private void buttonRemove_Click(object sender, EventArgs e)
        {
            // The ids come from the checked boxes on the saved-card page; int.Parse throws on an
            // id that is not a whole number.
            ArrayList Ids = new ArrayList();
            HtmlDom.GetCheckboxIdsSelected(Ids);

            // Example: checked ids 12 and 34 with ConsentIdNorrimex 12 cancel both cards, but only
            // ConsentIdNorrimexRemoved is set, to 12.
            foreach (string Id in Ids)
            {
                // Only ids that match the incoming Norrimex or portal consent id are reported
                // back. Any other id is cancelled without being echoed in the result.
                if (ObviRenWebApi.CancelSavedCard(ref DataIn, int.Parse(Id), ref DataOut))
                {
                    if (Id == DataIn.ConsentIdNorrimex)
                    {
                        DataOut.ConsentIdNorrimexRemoved = Id;
                    }
                    if (Id == DataIn.ConsentIdPortal)
                    {
                        DataOut.ConsentIdPortalRemoved = Id;
                    }
                }
            }

            // The result is SUCCESS whatever the individual cancel calls returned, including when
            // no box was checked.
            DataOut.TransactionResult = "SUCCESS";
            DataOut.PatRecord = DataIn.PatRecord;
            DataOut.DepRecord = DataIn.DepRecord;
            
            bTransactionComplete = true;
            bOkToCloseForm = true;

            eventWaitHandle.Set();
        }

        /// <summary>
        /// Cancel leaves through ApplicationExit, which answers CANCELED while the host is still
        /// connected.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            ApplicationExit();
        }

        /// <summary>
        /// The mode is fixed when the thread starts; the worker never switches between the
        /// one-request and kiosk paths.
        /// </summary>
        public void BrowserUpdateThread(object oObject)
        {
            TeldaTiaForm BrowserForm = (TeldaTiaForm)oObject;
            // A kiosk serves request after request; the other modes serve one.
            if (Config.KioskMode)
            {
                BrowserUpdateKeepAlive(BrowserForm);
            }
            else
            {
                BrowserUpdateOnce(BrowserForm);
            }
        }

        /// <summary>
        /// Serves exactly one request. If Connect returns false nothing else happens here and the
        /// thread ends with the form left open.
        /// </summary>
        public void BrowserUpdateOnce(TeldaTiaForm BrowserForm)
        {
            // Kept in the shared field so the handlers, the monitor thread and ApplicationExit all
            // use this connection.
            SwipePipe = new TeldaTiaPipe();

            if (SwipePipe.Connect(false))
            {
                // Read Data from Parent Process
                string sClearTextDataIn = "";

                // The whole request is read before decryption. The stream format is decrypted up
                // to the closing GardaTroDataToBrowser tag.
                SwipePipe.ReadBlockDataIn();

                // DataInMode picks between whole-block decryption and stream decryption.
                if (Config.DataInMode == TeldaTiaConfig.enumDataMode.BlockData)
                {
                    sClearTextDataIn = Cryptography.AES.DecryptBlockDataIn(SwipePipe.swipePipeDataIn);
                }
                else
                {
                    sClearTextDataIn = Cryptography.AES.DecryptStreamDataIn(SwipePipe.swipePipeDataIn, "</GardaTroDataToBrowser>");
                }

                // The request XML is parsed into DataIn before anything needs its session key,
                // email or records.
                DataIn = new GardaTroDataIn();
                DataIn.ProcessXml(sClearTextDataIn);

                // A fresh DataOut begins each request and copies the merchant id from the request.
                DataOut = new GardaTroDataOut();
                DataOut.MerchantId = DataIn.MerchantId;

                // A new session key is requested only when the request brought none, or always in
                // kiosk mode.
                if (DataIn.SessionKey.Length == 0 || Config.KioskMode)
                {
                    ObviRenWebApi.AuthenticateNewSessionKey(ref DataIn, ref DataOut);
                }

                // Consent mode lists the cards on file first: with one or more it shows the
                // saved-card view, with zero it goes straight to card entry.
                if (Config.ConsentMode)
                {
                    ObviRenWebApi webapi = new ObviRenWebApi();
                    CreditCards = new GardaTroCreditCards();

                    webapi.GetSavedCreditCardsOnFile(ref DataIn, ref CreditCards, ref DataOut);

                    if (CreditCards.CardCount() > 0)
                    {
                        SetBrowserSavedCreditCard();
                        ShowSavedCreditCard(DataIn);
                    }
                    else
                    {
                        SetBrowserEnterCreditCard();
                        ShowGardaTroWidget(DataIn);
                    }
                }
                else
                {
                    ShowGardaTroWidget(DataIn);
                }

                // Spawn new thread to monitor parent process messages
                threadPipeMessage = new Thread(PipeMessageThread);
                // Background threads do not keep the process alive once the form closes.
                threadPipeMessage.IsBackground = true;
                threadPipeMessage.Start(BrowserForm);

                // Wait here for event signal from message pump
                eventWaitHandle.WaitOne();

                // Only a finished request is written back. A wake-up without bTransactionComplete
                // sends nothing from here.
                if (bTransactionComplete)
                {
                    // Unhooked before writing, so that closing afterwards does not let
                    // OnApplicationExit send a second result over this pipe.
                    Application.ApplicationExit -= new EventHandler(OnApplicationExit);
                    
                    byte[] cipher;

                    // DataOutMode chooses block or stream encryption for the reply, independently
                    // of DataInMode.
                    if (Config.DataOutMode == TeldaTiaConfig.enumDataMode.BlockData)
                    {
                        cipher = Cryptography.AES.EncryptBlockDataOut(DataOut.GenerateXml());
                    }
                    else
                    {
                        cipher = Cryptography.AES.EncryptStreamDataOut(DataOut.GenerateXml());
                    }

                    // The reply is written and the pipe disconnected before DataIn and DataOut are
                    // cleared.
                    SwipePipe.WriteBlockDataOut(cipher);
                    SwipePipe.Disconnect();

                    DataIn.Clear();
                    DataOut.Clear();
                }

                // ApplicationExit sends nothing more here, because bTransactionComplete is already
                // true; it disconnects and closes the form.
                if (bOkToCloseForm)
                {
                    ApplicationExit();
                }
            }
        }

        /// <summary>
        /// Serves requests one after another on the same form, hiding it between requests.
        /// bKeepAlive is not cleared anywhere in this method, so the loop runs for the life of the
        /// process.
        /// </summary>
        public void BrowserUpdateKeepAlive(TeldaTiaForm BrowserForm)
        {
            // Counts served requests so the first one uses the layout from the constructor and
            // later ones reset it.
            bool bKeepAlive = true;
            int iPipeLoopCount = 0;

            do
            {
                // A new pipe object each pass, so every request gets its own connection.
                SwipePipe = new TeldaTiaPipe();

                // When Connect fails, the pass only sleeps 100 ms and tries again.
                if (SwipePipe.Connect(false))
                {
                    // Read Data from Parent Process
                    string sClearTextDataIn = "";

                    // Reading and decryption follow the same steps as BrowserUpdateOnce.
                    SwipePipe.ReadBlockDataIn();

                    if (Config.DataInMode == TeldaTiaConfig.enumDataMode.BlockData)
                    {
                        sClearTextDataIn = Cryptography.AES.DecryptBlockDataIn(SwipePipe.swipePipeDataIn);
                    }
                    else
                    {
                        sClearTextDataIn = Cryptography.AES.DecryptStreamDataIn(SwipePipe.swipePipeDataIn, "</GardaTroDataToBrowser>");
                    }

                    DataIn = new GardaTroDataIn();
                    DataIn.ProcessXml(sClearTextDataIn);

                    // Unlike the single-request path, MerchantId is not copied into DataOut here.
                    DataOut = new GardaTroDataOut();

                    // KioskMode is always true on this path, so every request gets a new session
                    // key.
                    if (DataIn.SessionKey.Length == 0 || Config.KioskMode)
                    {
                        ObviRenWebApi.AuthenticateNewSessionKey(ref DataIn, ref DataOut);
                    }

                    // Called for every request, separate from the consent-mode card listing below.
                    ObviRenWebApi.GetSavedCreditCardOnFile(ref DataIn, ref DataOut);

                    // From the second request on, the hidden form is shown again, the sizes are
                    // restored and the config is reread before the first page loads.
                    if (bKeepAlive && iPipeLoopCount > 0)
                    {
                        ActivateForm();
                        ResetClient();
                        ResetWebBrowser();
                        this.Config.Read();
                        // This request has no outcome yet, so closing now answers it CANCELED.
                        bTransactionComplete = false;
                        // Each request's first page reports READY or ERROR to its host again.
                        webBrowser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted_KioskReady);
                        webBrowser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted_KioskComplete);
                        webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted_KioskReady);
                    }

                    // The card-on-file choice matches the single-request path.
                    if (Config.ConsentMode)
                    {
                        ObviRenWebApi webapi = new ObviRenWebApi();
                        CreditCards = new GardaTroCreditCards();

                        webapi.GetSavedCreditCardsOnFile(ref DataIn, ref CreditCards, ref DataOut);

                        if (CreditCards.CardCount() > 0)
                        {
                            SetBrowserSavedCreditCard();
                            ShowSavedCreditCard(DataIn);
                        }
                        else
                        {
                            SetBrowserEnterCreditCard();
                            ShowGardaTroWidget(DataIn);
                        }
                    }
                    else
                    {
                        ShowGardaTroWidget(DataIn);
                    }

                    // Spawn new thread to monitor parent process messages
                    threadPipeMessage = new Thread(PipeMessageThread);
                    // A new monitor thread is started for each request; the previous one ends once
                    // its pipe is no longer active.
                    threadPipeMessage.IsBackground = true;
                    threadPipeMessage.Start(BrowserForm);

                    // Wait here for event signal from message pump
                    eventWaitHandle.WaitOne();

                    // The reply is written exactly as in the single-request path, but the exit
                    // handler stays hooked.
                    if (bTransactionComplete)
                    {
                        byte[] cipher;

                        if (Config.DataOutMode == TeldaTiaConfig.enumDataMode.BlockData)
                        {
                            cipher = Cryptography.AES.EncryptBlockDataOut(DataOut.GenerateXml());
                        }
                        else
                        {
                            cipher = Cryptography.AES.EncryptStreamDataOut(DataOut.GenerateXml());
                        }

                        SwipePipe.WriteBlockDataOut(cipher);
                        SwipePipe.Disconnect();

                        DataIn.Clear();
                        DataOut.Clear();
                    }

                    // A kiosk hides the form rather than closing it, so the next pass can reuse
                    // the browser and handlers.
                    if (bOkToCloseForm)
                    {
                        if (bKeepAlive)
                        {
                            DeactivateForm();
                        }
                        else
                        {
                            ApplicationExit();
                        }
                    }

                    // Counted only after a request has actually connected, so failed Connect
                    // attempts do not count.
                    iPipeLoopCount++;
                }

                // The 100 ms pause runs after every pass, both after a failed Connect and after a
                // served request.
                Thread.Sleep(100);

            } while (bKeepAlive);
        }

        /// <summary>
        /// Polls the pipe and the parent process every 100 ms while the pipe is active. Any reason
        /// to stop sets bConfirm false, and most of them also close the form through
        /// ApplicationExit.
        /// </summary>
        public void PipeMessageThread(object oObject)
        {
            TeldaTiaForm BrowserForm = (TeldaTiaForm)oObject;

            // Cleared on every exit path so the loop ends after the current pass.
            bool bConfirm = true;

            while (bConfirm)
            {
                // An inactive pipe ends the loop without closing the form, which is how a finished
                // request's monitor thread ends quietly.
                if (SwipePipe.Active())
                {
                    // Check to see if cradle is still attached to this process, check if process still exist
                    if (SwipePipe.Connected() == false)
                    {
                        // A lost connection closes the form; ApplicationExit then writes nothing,
                        // since it requires a connected pipe.
                        bConfirm = false;
                        BrowserForm.ApplicationExit();
                    }

                    // Check pipe for debug commands from parent process
                    TeldaTiaPipe.enumPipeMessage enumPipeMessage = SwipePipe.PeekForMessage();

                    // Handle Debug Messages
                    switch (enumPipeMessage)
                    {
                        // Quit and Lock are handled the same way: Cancel is called on a new
                        // GardaTroVerifone instance, then the form closes.
                        case TeldaTiaPipe.enumPipeMessage.Quit:
                        case TeldaTiaPipe.enumPipeMessage.Lock:
                            bConfirm = false;
                            GardaTroVerifone verifone = new GardaTroVerifone();
                            verifone.Cancel();
                            BrowserForm.ApplicationExit();
                            break;

                        case TeldaTiaPipe.enumPipeMessage.Stop:
                            // TopMost is cleared so the warning box is not hidden behind this
                            // always-on-top window. Both run on the window's own thread.
                            InvokeIfRequired.InvokeActionIfRequired(this, () =>
                            {
                                TopMost = false;
                                MessageBox.Show(this, "Verifone Middleware Service is not running on your device.", "Verifone Middleware Service Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            });
                            // Before a payment reaches the receipt view, this warning also ends
                            // the session. On the receipt view the session goes on after the
                            // warning.
                            if (!bSwipeReceipt)
                            {
                                bConfirm = false;
                                BrowserForm.ApplicationExit();
                            }
                            break;

                        // The same warning-then-close rule as Stop, with a different message.
                        case TeldaTiaPipe.enumPipeMessage.Plug:
                            InvokeIfRequired.InvokeActionIfRequired(this, () =>
                            {
                                TopMost = false;
                                MessageBox.Show(this, "No credit card swipe machine found connected to your device.", "Credit Card Machine Not Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            });
                            if (!bSwipeReceipt)
                            {
                                bConfirm = false;
                                BrowserForm.ApplicationExit();
                            }
                            break;

                        default:
                            // No pipe message
                            break;
                    }

                    // Check to see if cradle is still attached to this process, check if process still exist
                    if (parentProcess.HasExited())
                    {
                        // The form also closes when the parent process has ended, so it does not
                        // stay open on its own.
                        bConfirm = false;
                        BrowserForm.ApplicationExit();
                    }
                }
                else
                {
                    // The loop ends without closing anything once the pipe is inactive.
                    bConfirm = false;
                }

                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// WaitOne(0) returns true only if the event is signalled and not yet consumed by the
        /// worker, and it consumes the signal. Only in that case is a CANCELED result written
        /// here; ApplicationExit answers a result that has no outcome yet.
        /// </summary>
        private void OnApplicationExit(object sender, EventArgs e)
        {
            // The existing summary's wait check consumes the pending signal, so a worker still
            // blocked on WaitOne is not released by this call.
            if (eventWaitHandle.WaitOne(0))
            {
                DataOut.TransactionResult = "CANCELED";

                byte[] cipher;

                if (Config.DataOutMode == TeldaTiaConfig.enumDataMode.BlockData)
                {
                    cipher = Cryptography.AES.EncryptBlockDataOut(DataOut.GenerateXml());
                }
                else
                {
                    cipher = Cryptography.AES.EncryptStreamDataOut(DataOut.GenerateXml());
                }

                SwipePipe.WriteBlockDataOut(cipher);
            }

            // Always runs, whether or not CANCELED was written above.
            ApplicationExit();
        }

        /// <summary>
        /// Runs on the UI thread whichever thread calls it. While the worker still waits for an
        /// outcome (and no approved payment is on the receipt view), a host that is still there
        /// gets a CANCELED result. The pipe is disconnected before Close, so a host still reading
        /// sees the connection end.
        /// </summary>
        public void ApplicationExit()
        {
            // All pipe writes and the Close happen inside this one delegate on the UI thread, so
            // they run in this order even when a worker or monitor thread calls it.
            InvokeIfRequired.InvokeActionIfRequired(this, () =>
            {
                // All five conditions must hold, for example an approved payment on the receipt
                // view has bSwipeReceipt true and so gets no CANCELED result.
                if (this.SwipePipe.Active() && this.SwipePipe.Connected() && !parentProcess.HasExited() && !bTransactionComplete && !bSwipeReceipt)
                {
                    DataOut.TransactionResult = "CANCELED";

                    byte[] cipher;

                    if (Config.DataOutMode == TeldaTiaConfig.enumDataMode.BlockData)
                    {
                        cipher = Cryptography.AES.EncryptBlockDataOut(DataOut.GenerateXml());
                    }
                    else
                    {
                        cipher = Cryptography.AES.EncryptStreamDataOut(DataOut.GenerateXml());
                    }

                    this.SwipePipe.WriteBlockDataOut(cipher);
                }

                // Disconnect runs whether or not anything was written, before the form closes.
                this.SwipePipe.Disconnect();
                this.Close();
            });
        }

        /// <summary>
        /// Used by the kiosk loop to bring the hidden, minimized form back as a normal, topmost,
        /// active window.
        /// </summary>
        public void ActivateForm()
        {
            InvokeIfRequired.InvokeActionIfRequired(this, () =>
            {
                this.WindowState = FormWindowState.Normal;
                this.TopMost = true;
                this.Show();
                this.BringToFront();
                this.Activate();
            });
        }

        /// <summary>
        /// Undoes ActivateForm between kiosk requests; the form is hidden, not closed.
        /// </summary>
        public void DeactivateForm()
        {
            InvokeIfRequired.InvokeActionIfRequired(this, () =>
            {
                WindowState = FormWindowState.Minimized;
                TopMost = false;
                this.Hide();
            });
        }

        /// <summary>
        /// Assigning DocumentText loads the generated HTML, which fires the Navigated and
        /// DocumentCompleted handlers for the active mode.
        /// </summary>
        public void ShowGardaTroWidget(GardaTroDataIn DataIn)
        {
            InvokeIfRequired.InvokeActionIfRequired(webBrowser, () =>
            {
                webBrowser.DocumentText = TeldaTiaWidget.GenerateWidget(Config, DataIn);
            });
        }

        /// <summary>
        /// Builds the saved-card page from CreditCards, so it must run after
        /// GetSavedCreditCardsOnFile has filled it.
        /// </summary>
        public void ShowSavedCreditCard(GardaTroDataIn DataIn)
        {
            InvokeIfRequired.InvokeActionIfRequired(webBrowser, () =>
            {
                webBrowser.DocumentText = TeldaTiaWidget.GenerateSavedCreditCard(Config, DataIn, CreditCards);
            });
        }

        /// <summary>
        /// Restores the client size for the active mode before a later kiosk request; a kiosk runs
        /// this with 350 by 250.
        /// </summary>
        public void ResetClient()
        {
            InvokeIfRequired.InvokeActionIfRequired(webBrowser, () =>
            {
                // Default browser size on reopen
                if (Config.SwipeMode)
                {
                    iClientFormHeight = 215;
                    iClientFormWidth = 315;
                }
                else if (Config.ConsentMode)
                {
                    iClientFormHeight = 290;
                    iClientFormWidth = 525;
                }
                else if (Config.KioskMode)
                {
                    iClientFormHeight = 250;
                    iClientFormWidth = 350;
                }
              
                // Only the form size is restored here; ResetWebBrowser restores the browser.
                ClientSize = new System.Drawing.Size(iClientFormWidth, iClientFormHeight);
            });
        }

        /// <summary>
        /// Restores the browser size for the active mode, turns off docking and scroll bars, and
        /// removes the progress bar when it is on the form.
        /// </summary>
        public void ResetWebBrowser()
        {
            InvokeIfRequired.InvokeActionIfRequired(webBrowser, () =>
            {
                // Default browser size on reopen
                if (Config.SwipeMode)
                {
                    iClientBrowserHeight = 215;
                    iClientBrowserWidth = 315;
                }
                else if (Config.ConsentMode)
                {
                    iClientBrowserHeight = 290;
                    iClientBrowserWidth = 525;
                }
                else if (Config.KioskMode)
                {
                    iClientBrowserHeight = 250;
                    iClientBrowserWidth = 350;
                }

                // The browser is hidden while it is resized, then shown again.
                webBrowser.Visible = false;
                webBrowser.SuspendLayout();
                webBrowser.Location = new System.Drawing.Point(0, 0);
                webBrowser.Size = new System.Drawing.Size(iClientBrowserWidth, iClientBrowserHeight);
                webBrowser.Dock = DockStyle.None;
                webBrowser.ScrollBarsEnabled = false;

                if (this.Controls.Contains(progressBar))
                {
                    this.Controls.Remove(progressBar);
                }

                webBrowser.ResumeLayout();
                webBrowser.Visible = true;

            });
        }

        /// <summary>
        /// Takes the Exit button off the form, unhooks its handler and disposes it; it does nothing
        /// when the button is not on the form.
        /// </summary>
        public void RemoveExitButton()
        {
            InvokeIfRequired.InvokeActionIfRequired(webBrowser, () =>
            {
                if (this.Controls.Contains(buttonExit))
                {
                    this.Controls.Remove(buttonExit);
                    buttonExit.Click -= new EventHandler(buttonExit_Click);
                    buttonExit.Dispose();
                }
            });
        }

        /// <summary>
        /// Shrinks the window to 320 by 250, centers it over the parent's screen and fits the
        /// browser to it.
        /// </summary>
        public void SetBrowserRedirect()
        {
            InvokeIfRequired.InvokeActionIfRequired(webBrowser, () =>
            {
                // Form and browser get the same size, so no strip is left for buttons.
                iClientFormHeight = 250;
                iClientFormWidth = 320;

                iClientBrowserHeight = 250;
                iClientBrowserWidth = 320;

                webBrowser.Visible = false;
                this.Visible = false;
                webBrowser.SuspendLayout();
                this.SuspendLayout();

                // Centering example: a 1280 by 1024 screen at (0, 0) gives Left (1280 - 320) / 2 =
                // 480 and Top (1024 - 250) / 2 = 387.
                this.Left = ((parentScreen.Width() - iClientFormWidth) / 2) + parentScreen.X();
                this.Top = ((parentScreen.Height() - iClientFormHeight) / 2) + parentScreen.Y();

                ClientSize = new System.Drawing.Size(iClientFormWidth, iClientFormHeight);

                webBrowser.Location = new System.Drawing.Point(0, 0);
                webBrowser.Size = new System.Drawing.Size(iClientBrowserWidth, iClientBrowserHeight);
                webBrowser.Dock = DockStyle.None;
                webBrowser.ScrollBarsEnabled = false;

                this.ResumeLayout();
                webBrowser.ResumeLayout();
                this.Visible = true;
                webBrowser.Visible = true;

            });
        }

        /// <summary>
        /// Lays out the saved-card view and adds Change, Remove and Cancel in the 50-pixel strip
        /// under the browser.
        /// </summary>
        public void SetBrowserSavedCreditCard()
        {
            InvokeIfRequired.InvokeActionIfRequired(webBrowser, () =>
            {
                iClientFormHeight = 290;
                iClientFormWidth = 525;

                // A 240-pixel browser in a 290-pixel form leaves 50 pixels for the three buttons.
                iClientBrowserHeight = 240;
                iClientBrowserWidth = 525;

                webBrowser.Visible = false;
                this.Visible = false;
                webBrowser.SuspendLayout();
                this.SuspendLayout();

                // Centered over the parent's screen, as in the other layout methods, because the
                // size changed.
                this.Left = ((parentScreen.Width() - iClientFormWidth) / 2) + parentScreen.X();
                this.Top = ((parentScreen.Height() - iClientFormHeight) / 2) + parentScreen.Y();

                ClientSize = new System.Drawing.Size(iClientFormWidth, iClientFormHeight);

                webBrowser.Location = new System.Drawing.Point(0, 0);
                webBrowser.Size = new System.Drawing.Size(iClientBrowserWidth, iClientBrowserHeight);
                webBrowser.Dock = DockStyle.None;
                webBrowser.ScrollBarsEnabled = false;

                this.Controls.Add(buttonChange);
                this.Controls.Add(buttonRemove);
                this.Controls.Add(buttonCancel);

                this.ResumeLayout();
                webBrowser.ResumeLayout();
                this.Visible = true;
                webBrowser.Visible = true;

            });
        }

        /// <summary>
        /// Lays out the card entry view: the browser takes the whole 525 by 290 window, the consent
        /// buttons are removed and the progress bar is added.
        /// </summary>
        public void SetBrowserEnterCreditCard()
        {
            InvokeIfRequired.InvokeActionIfRequired(webBrowser, () =>
            {
                iClientFormHeight = 290;
                iClientFormWidth = 525;

                // Browser and form heights match here, unlike the saved-card view, because no
                // buttons stay below.
                iClientBrowserHeight = 290;
                iClientBrowserWidth = 525;

                webBrowser.Visible = false;
                this.Visible = false;
                webBrowser.SuspendLayout();
                this.SuspendLayout();

                this.Left = ((parentScreen.Width() - iClientFormWidth) / 2) + parentScreen.X();
                this.Top = ((parentScreen.Height() - iClientFormHeight) / 2) + parentScreen.Y();

                ClientSize = new System.Drawing.Size(iClientFormWidth, iClientFormHeight);

                webBrowser.Location = new System.Drawing.Point(0, 0);
                webBrowser.Size = new System.Drawing.Size(iClientBrowserWidth, iClientBrowserHeight);
                webBrowser.Dock = DockStyle.None;
                webBrowser.ScrollBarsEnabled = false;

                // Removing a control that is not on the form has no effect, so this is correct
                // whether entry was reached from the saved-card view or directly.
                this.Controls.Remove(buttonChange);
                this.Controls.Remove(buttonRemove);
                this.Controls.Remove(buttonCancel);
                // The progress bar is driven by WebBrowser_ProgressChanged_GardaTro and removed
                // again when the page completes.
                this.Controls.Add(progressBar);

                this.ResumeLayout();
                webBrowser.ResumeLayout();
                this.Visible = true;
                webBrowser.Visible = true;
            });
        }

        /// <summary>
        /// Shows the error page in a short window with the Exit button beneath it, and drops the
        /// receipt buttons.
        /// </summary>
        public void SetBrowserSessionExpired()
        {
            InvokeIfRequired.InvokeActionIfRequired(webBrowser, () =>
            {
                iClientFormHeight = 135;
                iClientFormWidth = 350;

                // 85 pixels of browser in a 135-pixel form leaves 50 pixels for the Exit button.
                iClientBrowserHeight = 85;
                iClientBrowserWidth = 350;

                webBrowser.Visible = false;
                this.Visible = false;
                webBrowser.SuspendLayout();
                this.SuspendLayout();

                this.Left = ((parentScreen.Width() - iClientFormWidth) / 2) + parentScreen.X();
                this.Top = ((parentScreen.Height() - iClientFormHeight) / 2) + parentScreen.Y();

                ClientSize = new System.Drawing.Size(iClientFormWidth, iClientFormHeight);

                webBrowser.Location = new System.Drawing.Point(0, 0);
                webBrowser.Size = new System.Drawing.Size(iClientBrowserWidth, iClientBrowserHeight);
                webBrowser.Dock = DockStyle.None;
                webBrowser.ScrollBarsEnabled = false;

                // Each receipt button is only unhooked and disposed when it is on the form, so
                // this method can run when none are present.
                if (this.Controls.Contains(buttonPrint))
                {
                    this.Controls.Remove(buttonPrint);
                    buttonPrint.Click -= new EventHandler(buttonPrint_Click);
                    buttonPrint.Dispose();
                }

                if (this.Controls.Contains(buttonEmail))
                {
                    this.Controls.Remove(buttonEmail);
                    buttonEmail.Click -= new EventHandler(buttonEmail_Click);
                    buttonEmail.Dispose();
                }

                if (this.Controls.Contains(buttonNoReceipt))
                {
                    this.Controls.Remove(buttonNoReceipt);
                    buttonNoReceipt.Click -= new EventHandler(buttonNoReceipt_Click);
                    buttonNoReceipt.Dispose();
                }

                // Exit is the only way forward from this view; its click completes the request
                // with the result already in DataOut.
                this.Controls.Add(buttonExit);

                this.ResumeLayout();
                webBrowser.ResumeLayout();
                this.Visible = true;
                webBrowser.Visible = true;

            });
        }

        /// <summary>
        /// Shows the receipt for an approved swipe payment in a 600 by 600 window, with Sign,
        /// Print, Email and No Receipt in the 50 pixels under the browser.
        /// </summary>
        public void SetBrowserDisplayReceipt(GardaTroDataIn DataIn, GardaTroDataOut DataOut)
        {
            InvokeIfRequired.InvokeActionIfRequired(webBrowser, () =>
            {
                iClientFormHeight = 600;
                iClientFormWidth = 600;

                // 550 pixels of browser in a 600-pixel form leaves the 50-pixel strip for the
                // receipt buttons.
                iClientBrowserHeight = 550;
                iClientBrowserWidth = 600;

                webBrowser.Visible = false;
                this.Visible = false;
                webBrowser.SuspendLayout();
                this.SuspendLayout();

                this.Left = ((parentScreen.Width() - iClientFormWidth) / 2) + parentScreen.X();
                this.Top = ((parentScreen.Height() - iClientFormHeight) / 2) + parentScreen.Y();

                ClientSize = new System.Drawing.Size(iClientFormWidth, iClientFormHeight);

                webBrowser.Location = new System.Drawing.Point(0, 0);
                webBrowser.Size = new System.Drawing.Size(iClientBrowserWidth, iClientBrowserHeight);
                webBrowser.Dock = DockStyle.None;

                TeldaTiaReceipt receipt = new TeldaTiaReceipt(Config, DataIn, DataOut, signaturePanel);
                // The receipt is built from the arguments and signaturePanel, so a call after
                // SignatureDone shows the receipt again from the saved signature.
                webBrowser.DocumentText = receipt.GenerateHtmlReceipt(true, false);

                // Called again after signing, when SignatureActivate has removed these same four
                // buttons.
                this.Controls.Add(buttonSign);
                this.Controls.Add(buttonPrint);
                this.Controls.Add(buttonEmail);
                this.Controls.Add(buttonNoReceipt);

                this.ResumeLayout();
                webBrowser.ResumeLayout();
                this.Visible = true;
                webBrowser.Visible = true;

            });
        }

        /// <summary>
        /// Fits the form and browser to the size the loaded document reports and recenters the
        /// window over the parent's screen.
        /// </summary>
        public void AutoResizeBrowser()
        {
            InvokeIfRequired.InvokeActionIfRequired(webBrowser, () =>
            { 
                // Form and browser both take the document window size, so no room is left for
                // buttons.
                iClientFormHeight = webBrowser.Document.Window.Size.Height;
                iClientFormWidth = webBrowser.Document.Window.Size.Width;

                iClientBrowserHeight = webBrowser.Document.Window.Size.Height;
                iClientBrowserWidth = webBrowser.Document.Window.Size.Width;

                webBrowser.Visible = false;
                this.Visible = false;
                webBrowser.SuspendLayout();
                this.SuspendLayout();

                this.Left = ((parentScreen.Width() - iClientFormWidth) / 2) + parentScreen.X();
                this.Top = ((parentScreen.Height() - iClientFormHeight) / 2) + parentScreen.Y();

                ClientSize = new System.Drawing.Size(iClientFormWidth, iClientFormHeight);
               
                webBrowser.Location = new System.Drawing.Point(0, 0);
                webBrowser.Size = new System.Drawing.Size(iClientBrowserWidth, iClientBrowserHeight);
                webBrowser.Dock = DockStyle.None;
                webBrowser.ScrollBarsEnabled = false;

                this.ResumeLayout();
                webBrowser.ResumeLayout();
                this.Visible = true;
                webBrowser.Visible = true;

            });
        }

        /// <summary>
        /// Grows the form from its current size to the given size in 3-pixel steps, recentering
        /// after each step. The loop only grows sizes: targets that are all smaller or equal skip
        /// it, though the fields still take the new values.
        /// </summary>
        public void AnimateResizeBrowser(int iFormHeight, int iFormWidth, int iBrowserHeight, int iBrowserWidth)
        {
            // The current sizes are kept as start values before the fields are overwritten with
            // the targets.
            int iTempClientFormHeight = iClientFormHeight;
            int iTempClientFormWidth = iClientFormWidth;

            int iTempClientBrowserHeight = iClientBrowserHeight;
            int iTempClientBrowserWidth = iClientBrowserWidth;

            // Set final iClient values
            iClientFormHeight = iFormHeight;
            iClientFormWidth = iFormWidth;

            iClientBrowserHeight = iBrowserHeight;
            iClientBrowserWidth = iBrowserWidth;

            // Do not set visibility, to provide smooth animation
            webBrowser.Dock = DockStyle.None;

            // The loop runs while any of the four values is below its target, so values that
            // already reached theirs wait for the others.
            while ((iTempClientFormHeight < iClientFormHeight) || (iTempClientFormWidth < iClientFormWidth) ||
                   (iTempClientBrowserHeight < iClientBrowserHeight) || (iTempClientBrowserWidth < iClientBrowserWidth))
            {
                // Increment until final values are met
                if (iTempClientFormWidth < iClientFormWidth)
                {
                    // A 3-pixel step can pass the target: growing a height from 215 to 600 takes
                    // 129 steps and ends at 602.
                    iTempClientFormWidth = iTempClientFormWidth + 3;
                }
                if (iTempClientFormHeight < iClientFormHeight)
                {
                    iTempClientFormHeight = iTempClientFormHeight + 3;
                }

                if (iTempClientBrowserWidth < iClientBrowserWidth)
                {
                    iTempClientBrowserWidth = iTempClientBrowserWidth + 3;
                }
                if (iTempClientBrowserHeight < iClientBrowserHeight)
                {
                    iTempClientBrowserHeight = iTempClientBrowserHeight + 3;
                }

            // Recentering on the growing size keeps the window centered over the parent's screen
            // at every step.
            this.Left = ((parentScreen.Width() - iTempClientFormWidth) / 2) + parentScreen.X();
            this.Top = ((parentScreen.Height() - iTempClientFormHeight) / 2) + parentScreen.Y();

                ClientSize = new System.Drawing.Size(iTempClientFormWidth, iTempClientFormHeight);

                webBrowser.Location = new System.Drawing.Point(0, 0);
                // The browser takes its final size at once; only the form grows gradually.
                webBrowser.Size = new System.Drawing.Size(iClientBrowserWidth, iClientBrowserHeight);

                // DoEvents lets each step paint. The method touches controls without
                // InvokeIfRequired, so it has to be called on the UI thread.
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Swaps the receipt buttons for Clear, Done and the signature panel, then redraws the form
        /// before the panel is activated.
        /// </summary>
        public void SignatureActivate()
        {
            signaturePanel.InvokeIfRequired(() =>
            {
                this.SuspendLayout();
                this.Controls.Remove(buttonSign);
                this.Controls.Remove(buttonPrint);
                this.Controls.Remove(buttonEmail);
                this.Controls.Remove(buttonNoReceipt);
                this.Controls.Add(buttonSigClear);
                this.Controls.Add(buttonSigDone);
                this.Controls.Add(signaturePanel.SignaturePanelControl);

                this.ResumeLayout();
                this.Refresh();
                // Activate comes after the panel control is on the form and the form has been
                // refreshed.
                signaturePanel.Activate();
                signaturePanel.Visible = true;
            });
        }

        /// <summary>
        /// Wipes the current strokes without changing the buttons.
        /// </summary>
        public void SignatureClear()
        {
            signaturePanel.InvokeIfRequired(() =>
            {
                this.SuspendLayout();
                signaturePanel.Clear();
                this.ResumeLayout();
            });
        }

        /// <summary>
        /// Saves the signature before the panel is taken off the form, then hides it;
        /// buttonSigDone_Click shows the receipt afterwards.
        /// </summary>
        public void SignatureDone()
        {
            signaturePanel.InvokeIfRequired(() =>
            {
                signaturePanel.Save();

                this.SuspendLayout();
                this.Controls.Remove(buttonSigClear);
                this.Controls.Remove(buttonSigDone);
                this.Controls.Remove(signaturePanel.SignaturePanelControl);
                this.ResumeLayout();

                signaturePanel.Visible = false;
            });
        }

        /// <summary>
        /// In consent mode, pressing Tab while the element BtnCancelP is active sends one more Tab,
        /// so focus moves two steps from that element.
        /// </summary>
        private void webBrowser_KeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if ((e.KeyCode == Keys.Tab) &&
                HtmlDom.IsElementActive("BtnCancelP"))
            {
                SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Hooked for swipe and consent mode, but does nothing.
        /// </summary>
        private void WebBrowser_Navigating_GardaTro(object sender, WebBrowserNavigatingEventArgs e)
        {
        }

        /// <summary>
        /// Reads the final swipe or consent outcome from the page once navigation has finished,
        /// fills DataOut and then either releases the worker or, for an approved payment, moves to
        /// the receipt view.
        /// </summary>
        private void webBrowser_Navigated_GardaTro(object sender, WebBrowserNavigatedEventArgs e)
        {
            // Navigated can fire before the whole page has loaded; the page is only checked once
            // ReadyState is Complete.
            if (webBrowser.ReadyState == WebBrowserReadyState.Complete)
            {
                if (Config.SwipeMode)
                {
                    // Nothing happens until the page shows the completion event; earlier pages
                    // pass through.
                    if (HtmlDom.CheckPageForEvent("TRANSACTION COMPLETE"))
                    {
                        // The request's identifiers are echoed back so the host can match the
                        // reply to its request.
                        DataOut.PatRecord = DataIn.PatRecord;
                        DataOut.DepRecord = DataIn.DepRecord;
                        DataOut.EncNumber = DataIn.EncNumber;
                        DataOut.EncPayField = DataIn.EncPayField;

                        // The page's result field is kept unless a branch below replaces it.
                        DataOut.TransactionResult = HtmlDom.GetElementValue("result");

                        // The m and i fields carry the encoded gateway response. GardaTroResults
                        // extracts the individual result fields from them.
                        string m = HtmlDom.GetElementValue("m");
                        string i = HtmlDom.GetElementValue("i");

                        GardaTroResults EpResults = new GardaTroResults();
                        EpResults.ExtractResults(m, i);

                        DataOut.RawResults = EpResults.RawResults;
                        DataOut.TransactionEventType = EpResults.TransactionEventType;
                        DataOut.TransactionCode = EpResults.TransactionCode;
                        DataOut.TransactionId = EpResults.TransactionId;
                        DataOut.TransactionAmount = EpResults.Amount;
                        DataOut.CardType = EpResults.CardType;
                        DataOut.CardNumber = EpResults.CardNumber;
                        DataOut.ResponseMessage = EpResults.ResponseMessage;
                        DataOut.ResponseError = EpResults.ErrorMessage;
                        DataOut.ResponseErrorCode = EpResults.ErrorCode;
                        DataOut.RefId = EpResults.RefId;

                        // The branches are checked in order and the first match wins: timeout,
                        // then error, declined, reversed, then approved or any transaction id. A
                        // declined event that also flags a timeout is reported TIMEOUT.
                        if (EpResults.TransactionEvent == GardaTroResults.TransactionEvents.TimeOut ||
                            EpResults.TimeOutError == true)
                        {
                            DataOut.TransactionResult = "TIMEOUT";

                            bTransactionComplete = true;
                            bOkToCloseForm = true;
                            eventWaitHandle.Set();
                        }
                        else if (EpResults.TransactionEvent == GardaTroResults.TransactionEvents.Exception ||
                                 EpResults.TransactionEvent == GardaTroResults.TransactionEvents.PreSaleDeviceCode ||
                                 EpResults.TransactionEvent == GardaTroResults.TransactionEvents.PostSaleDeviceCode ||
                                 EpResults.TransactionEvent == GardaTroResults.TransactionEvents.AspenError ||
                                 EpResults.TransactionEvent == GardaTroResults.TransactionEvents.FunctionFailure ||
                                 EpResults.AspenError == true)
                        {
                            // Each failed outcome completes the request and releases the worker at
                            // once.
                            DataOut.TransactionResult = "ERRORED";

                            bTransactionComplete = true;
                            bOkToCloseForm = true;
                            eventWaitHandle.Set();
                        }
                        else if (EpResults.TransactionEvent == GardaTroResults.TransactionEvents.TransactionDeclined ||
                                 EpResults.TransactionApproved == "FALSE")
                        {
                            // Declined covers both the declined event and an approval flag of
                            // exactly "FALSE".
                            DataOut.TransactionResult = "DECLINED";

                            bTransactionComplete = true;
                            bOkToCloseForm = true;
                            eventWaitHandle.Set();
                        }
                        else if (EpResults.TransactionEvent == GardaTroResults.TransactionEvents.TransactionReversed)
                        {
                            // A reversed transaction is reported as REVERSED and finishes the
                            // request.
                            DataOut.TransactionResult = "REVERSED";

                            bTransactionComplete = true;
                            bOkToCloseForm = true;
                            eventWaitHandle.Set();
                        }
                        else if (EpResults.TransactionEvent == GardaTroResults.TransactionEvents.TransactionApproved ||
                                 EpResults.TransactionId.Length > 0)
                        {
                            // Get Transaction Detail - For backup purposes only
                            bool bGetTransactionDetail = ObviRenWebApi.GetTransactionDetail(ref DataIn, EpResults.TransactionId, ref DataOut);

                            // Get Transaction Receipt Detail
                            bool bGetTransactionReceiptDetail = ObviRenWebApi.GetTransactionReceiptDetail(ref DataIn, EpResults.TransactionId, ref DataOut);

                            // Only a true approved event turns the result into APPROVED. With just
                            // a transaction id, for example an unrecognised event with id ABC, the
                            // page's result value is kept.
                            if (EpResults.TransactionEvent == GardaTroResults.TransactionEvents.TransactionApproved)
                            {
                                DataOut.TransactionResult = "APPROVED";
                            }

                            // If payment can go through
                            if (bGetTransactionDetail && bGetTransactionReceiptDetail)
                            {
                                // Both detail calls must succeed for the receipt view; the worker
                                // is not signalled here and keeps waiting for a receipt button.
                                bSwipeReceipt = true;

                                PrintPageSetup objPrintPageSetup = new PrintPageSetup();
                                objPrintPageSetup.ClearBrowserPrintHeaderAndFooter();

                                // Removing the filter lets left-button mouse moves through, so
                                // they reach the signature panel.
                                Application.RemoveMessageFilter(messageFilter);

                                // Once the receipt view loads, this handler has been unhooked
                                // below, so the receipt page is not checked as a transaction.
                                SetBrowserDisplayReceipt(DataIn, DataOut);
                            }
                            else
                            {
                                // When either detail call fails, the request finishes with the
                                // result set so far and no receipt view.
                                bTransactionComplete = true;
                                bOkToCloseForm = true;
                                eventWaitHandle.Set();
                            }
                        }
                        else
                        {
                            // No rule matched: the request finishes with the page's own result
                            // value.
                            bTransactionComplete = true;
                            bOkToCloseForm = true;
                            eventWaitHandle.Set();
                        }

                        // Unhooked after the first completed transaction, so later navigations in
                        // this form are ignored.
                        webBrowser.Navigated -= new WebBrowserNavigatedEventHandler(webBrowser_Navigated_GardaTro);
                    }
                }

                // Separate from the swipe check above; it still runs after a swipe branch has
                // unhooked this handler for later events.
                if (Config.ConsentMode)
                {
                    // Consent completion copies the new consent id, card and reference into
                    // DataOut and releases the worker.
                    if (HtmlDom.CheckPageForEvent("CONSENT COMPLETE"))
                    {
                        DataOut.PatRecord = DataIn.PatRecord;
                        DataOut.DepRecord = DataIn.DepRecord;
                        DataOut.EncNumber = DataIn.EncNumber;
                        DataOut.EncPayField = DataIn.EncPayField;

                        // The page's result value is reported as is; no classification like the
                        // swipe branch is applied.
                        DataOut.TransactionResult = HtmlDom.GetElementValue("result");

                        string m = HtmlDom.GetElementValue("m");
                        string i = HtmlDom.GetElementValue("i");

                        GardaTroResults EpConsentResults = new GardaTroResults();
                        EpConsentResults.ExtractResults(m, i);

                        DataOut.RawResults = EpConsentResults.RawResults;
                        DataOut.ConsentId = EpConsentResults.ConsentId;
                        DataOut.CardNumber = EpConsentResults.CardNumber;
                        DataOut.CardType = EpConsentResults.CardType;
                        DataOut.RefId = EpConsentResults.RefId;

                        bTransactionComplete = true;
                        bOkToCloseForm = true;
                        eventWaitHandle.Set();

                        // Unhooked so that no later navigation completes the consent a second
                        // time.
                        webBrowser.Navigated -= new WebBrowserNavigatedEventHandler(webBrowser_Navigated_GardaTro);
                    }
                }
            }
        }

        /// <summary>
        /// Looks for known messages on each completed swipe or consent page and turns them into a
        /// result: error pages, cancel and failure pages, completion pages, and swipe redirect
        /// pages.
        /// </summary>
        private void webBrowser_DocumentCompleted_GardaTro(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Works only on a fully loaded document, like the Navigated handler.
            if (webBrowser.ReadyState == WebBrowserReadyState.Complete)
            {
                if (Config.ConsentMode)
                {
                    // The page has loaded, so the consent progress bar is taken off the form.
                    this.Controls.Remove(progressBar);
                }

                // A new event list is built for each page; which texts are added depends on the
                // mode.
                DomEventCheck DomEvents = new DomEventCheck();

                // Completion and cancel texts are chosen by mode. The checks for KioskMode add the
                // same texts as swipe mode.
                if (Config.SwipeMode || Config.KioskMode)
                {
                    DomEvents.AddEvent(DomEventCheck.DomEvents.CompleteTransaction, DomEventCheck.DomEventTypes.SessionComplete, "TRANSACTION COMPLETE");
                    DomEvents.AddEvent(DomEventCheck.DomEvents.ThankYouForPayment, DomEventCheck.DomEventTypes.SessionComplete, "Thank You for your payment!");
                }
                if (Config.ConsentMode)
                {
                    DomEvents.AddEvent(DomEventCheck.DomEvents.CompleteConsent, DomEventCheck.DomEventTypes.SessionComplete, "CONSENT COMPLETE");
                }
                if (Config.SwipeMode || Config.KioskMode)
                {
                    DomEvents.AddEvent(DomEventCheck.DomEvents.CanceledTransaction, DomEventCheck.DomEventTypes.SessionCanceled, "TRANSACTION CANCELED");
                    DomEvents.AddEvent(DomEventCheck.DomEvents.CanceledPayment, DomEventCheck.DomEventTypes.SessionCanceled, "Payment Canceled");
                }
                if (Config.ConsentMode)
                {
                    DomEvents.AddEvent(DomEventCheck.DomEvents.CanceledConsent, DomEventCheck.DomEventTypes.SessionCanceled, "CONSENT CANCELED");
                }

                // Both texts map to the same failure event, so either message on the page counts
                // as a session failure.
                DomEvents.AddEvent(DomEventCheck.DomEvents.CannotBuildUri, DomEventCheck.DomEventTypes.SessionFailure, "Could Not Build uri");
                DomEvents.AddEvent(DomEventCheck.DomEvents.CannotBuildUri, DomEventCheck.DomEventTypes.SessionFailure, "Could Not Build response URI");
                
                // These texts all mark a session error, which the error branch below reports as
                // ERRORED.
                DomEvents.AddEvent(DomEventCheck.DomEvents.SessionExpired, DomEventCheck.DomEventTypes.SessionError, "Payment Session Expired");
                DomEvents.AddEvent(DomEventCheck.DomEvents.SessionKeyInvalid, DomEventCheck.DomEventTypes.SessionError, "Invalid Session Key");
                DomEvents.AddEvent(DomEventCheck.DomEvents.VerifoneComPortError, DomEventCheck.DomEventTypes.SessionError, "Error:Cant Open Com Port");
                DomEvents.AddEvent(DomEventCheck.DomEvents.GenericInvalidError, DomEventCheck.DomEventTypes.SessionError, "Error: Invalid");
                DomEvents.AddEvent(DomEventCheck.DomEvents.CannotObtainSettings, DomEventCheck.DomEventTypes.SessionError, "Cannot obtain settings");
                DomEvents.AddEvent(DomEventCheck.DomEvents.CannotDisplayContent, DomEventCheck.DomEventTypes.SessionError, "This content cannot be displayed in a frame");
                DomEvents.AddEvent(DomEventCheck.DomEvents.GenericSupportError, DomEventCheck.DomEventTypes.SessionError, "An Error Has Occurred . Please Contact Support");

                // A server error page sets HtmlErrorEvent, which is handled the same way as a
                // session error.
                DomEvents.AddEvent(DomEventCheck.DomEvents.HtmlServerError, DomEventCheck.DomEventTypes.HtmlError, "Server Error");

                // Only swipe mode watches for the redirect page.
                if (Config.SwipeMode)
                {
                    DomEvents.AddEvent(DomEventCheck.DomEvents.WaitForRedirect, DomEventCheck.DomEventTypes.SessionRedirect, "PLEASE WAIT FOR REDIRECT");
                }

                // One pass over the page sets the event flags and error messages read below.
                HtmlDom.CheckPageForEvents(ref DomEvents);

                // On the swipe redirect page, the element LabelDiv is removed from the page.
                if (Config.SwipeMode && DomEvents.SessionRedirectEvent)
                {
                    HtmlDom.RemoveElement("LabelDiv");
                }

                // The outcome is stored first; what happens next depends on the card input mode.
                if (DomEvents.HtmlErrorEvent || DomEvents.SessionErrorEvent)
                {
                    // The same check covers every mode this handler is hooked for, since it is
                    // only hooked for swipe and consent.
                    if (Config.SwipeMode || Config.ConsentMode)
                    {
                        DataOut.PatRecord = DataIn.PatRecord;
                        DataOut.DepRecord = DataIn.DepRecord;
                        DataOut.EncNumber = DataIn.EncNumber;

                        DataOut.TransactionResult = "ERRORED";
                        DataOut.WidgetErrorMessage = DomEvents.SessionErrorMessage;
                        DataOut.HtmlError = DomEvents.HtmlErrorMessage;

                        // The handler is unhooked before the branch below, so the error view or
                        // Exit flow is not checked again.
                        webBrowser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted_GardaTro);

                        // If Manual Card Input - Exit immediately
                        if (Config.CardInputMode == TeldaTiaConfig.enumCardInputMode.CardInputManual)
                        {
                            // With manual card input the request finishes at once as ERRORED, and
                            // Cancel is called on a new GardaTroVerifone instance.
                            bTransactionComplete = true;
                            bOkToCloseForm = true;
                            eventWaitHandle.Set();

                            webBrowser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted_GardaTro);
                            GardaTroVerifone verifone = new GardaTroVerifone();
                            verifone.Cancel();
                        }
                        else
                        {
                            // Otherwise the error is shown in the session-expired view and the
                            // request finishes when Exit is clicked.
                            SetBrowserSessionExpired();
                        }
                    }
                }

                // These blocks are independent ifs, so one page can set more than one outcome; the
                // last assignment to TransactionResult wins.
                if (DomEvents.SessionCancelEvent || DomEvents.SessionFailureEvent)
                {
                    DataOut.PatRecord = DataIn.PatRecord;
                    DataOut.DepRecord = DataIn.DepRecord;
                    DataOut.EncNumber = DataIn.EncNumber;
                    DataOut.EncPayField = DataIn.EncPayField;

                    if (DomEvents.SessionCancelEvent)
                    {
                        DataOut.TransactionResult = "CANCELED";
                    }
                    // When both flags are set, FAILURE overwrites CANCELED.
                    if (DomEvents.SessionFailureEvent)
                    {
                        DataOut.TransactionResult = "FAILURE";
                    }

                    // Cancel and failure pages always complete the request and release the worker.
                    bTransactionComplete = true;
                    bOkToCloseForm = true;

                    eventWaitHandle.Set();

                    webBrowser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted_GardaTro);
                }

                // A completion page only marks the request finished; the result text itself was
                // already filled by the Navigated handler.
                if (DomEvents.SessionCompleteEvent)
                {
                    DataOut.PatRecord = DataIn.PatRecord;
                    DataOut.DepRecord = DataIn.DepRecord;
                    DataOut.EncNumber = DataIn.EncNumber;
                    DataOut.EncPayField = DataIn.EncPayField;

                    bTransactionComplete = true;
                    bOkToCloseForm = true;

                    // In consent mode the event is left as it was: a pending signal is consumed
                    // and set again, and an unsignalled event stays unsignalled. The release
                    // therefore comes from the Navigated handler's CONSENT COMPLETE check.
                    if (Config.ConsentMode)
                    {
                        // WaitOne(0) does not block: it returns at once and consumes the signal
                        // only when one is pending.
                        if (eventWaitHandle.WaitOne(0))
                        {
                            eventWaitHandle.Set();
                        }
                    }
                    else
                    {
                        eventWaitHandle.Set();
                    }

                    // Unhooked so that pages loaded afterwards are no longer checked.
                    webBrowser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted_GardaTro);
                }
            }
        }

        /// <summary>
        /// Kiosk handler for the first completed page of each request: it tells the host over the
        /// pipe whether the page loaded (READY) or failed (ERROR), then hands over to
        /// KioskComplete.
        /// </summary>
        private void webBrowser_DocumentCompleted_KioskReady(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            // Runs only once the document is fully loaded, so partial loads neither report nor
            // swap handlers.
            if (webBrowser.ReadyState == WebBrowserReadyState.Complete)
            {
                // Passed by reference to all four checks, so the message stored is whatever the
                // last check left in it.
                string errorMessage = "";
                bool bErrorBadSessionKey = HtmlDom.CheckPageForError("Invalid Session Key", ref errorMessage);
                bool bErrorGenericInvalid = HtmlDom.CheckPageForError("Error: Invalid", ref errorMessage);
                bool bErrorCannotObtainSettings = HtmlDom.CheckPageForError("Cannot obtain settings", ref errorMessage);
                bool bErrorCouldNotBuildRequestUri = HtmlDom.CheckPageForError("Could Not Build uri", ref errorMessage);

                // Any one of the four error texts fails the request with FAILURE and releases the
                // worker.
                if (bErrorBadSessionKey || bErrorGenericInvalid || bErrorCannotObtainSettings || bErrorCouldNotBuildRequestUri)
                {
                    // Write error to pipe to confirm cradle message pipe or null
                    SwipePipe.WriteBlockMessageOut(System.Text.Encoding.UTF8.GetBytes("ERROR"));

                    // ERROR has already gone to the host as a separate message before the
                    // encrypted FAILURE result is written by the worker.
                    DataOut.TransactionResult = "FAILURE";
                    DataOut.WidgetErrorMessage = errorMessage;

                    bTransactionComplete = true;
                    bOkToCloseForm = true;

                    eventWaitHandle.Set();
                }
                else
                {
                    // Write Ready to pipe to confirm cradle message pipe or null
                    SwipePipe.WriteBlockMessageOut(System.Text.Encoding.UTF8.GetBytes("READY"));
                }

                // The swap happens in both cases, so every later page of this request goes to
                // KioskComplete; the kiosk loop puts KioskReady back for the next request.
                webBrowser.DocumentCompleted -= new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted_KioskReady);
                webBrowser.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowser_DocumentCompleted_KioskComplete);
            }
        }

        /// <summary>
        /// Kiosk handler for later pages: on the completion page it decodes the gateway fields,
        /// classifies the outcome and releases the worker.
        /// </summary>
        private void webBrowser_DocumentCompleted_KioskComplete(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (webBrowser.ReadyState == WebBrowserReadyState.Complete)
            {
                // The handler is only hooked in kiosk mode, so this check passes whenever it runs.
                if (Config.KioskMode)
                {
                    // Pages without the completion event are ignored and the request stays open.
                    if (HtmlDom.CheckPageForEvent("TRANSACTION COMPLETE"))
                    {
                        // The page's result value is kept when no branch below applies.
                        DataOut.TransactionResult = HtmlDom.GetElementValue("result");

                        string m = HtmlDom.GetElementValue("m");
                        string i = HtmlDom.GetElementValue("i");
                        
                        GardaTroResults EpResults = new GardaTroResults();
                        EpResults.ExtractResults(m, i);

                        // In kiosk mode, RawResults is built here from m and i instead of being
                        // taken from GardaTroResults.
                        DataOut.RawResults = "&m=" + m + "&i=" + i;
                        DataOut.TransactionEventType = EpResults.TransactionEventType;
                        DataOut.TransactionCode = EpResults.TransactionCode;
                        DataOut.TransactionId = EpResults.TransactionId;
                        DataOut.TransactionAmount = EpResults.Amount;
                        DataOut.CardType = EpResults.CardType;
                        DataOut.CardNumber = EpResults.CardNumber;
                        DataOut.ResponseMessage = EpResults.ResponseMessage;
                        DataOut.ResponseError = EpResults.ErrorMessage;
                        DataOut.ResponseErrorCode = EpResults.ErrorCode;
                        DataOut.RefId = EpResults.RefId;

                        // The order matches the swipe handler, except that FunctionFailure is not
                        // treated as an error here and no detail calls are made.
                        if (EpResults.TransactionEvent == GardaTroResults.TransactionEvents.TimeOut ||
                            EpResults.TimeOutError == true)
                        {
                            DataOut.TransactionResult = "TIMEOUT";
                        }
                        else if (EpResults.TransactionEvent == GardaTroResults.TransactionEvents.Exception ||
                                 EpResults.TransactionEvent == GardaTroResults.TransactionEvents.PreSaleDeviceCode ||
                                 EpResults.TransactionEvent == GardaTroResults.TransactionEvents.PostSaleDeviceCode ||
                                 EpResults.TransactionEvent == GardaTroResults.TransactionEvents.AspenError ||
                                 EpResults.AspenError == true)
                        {
                            DataOut.TransactionResult = "ERRORED";
                        }
                        else if (EpResults.TransactionEvent == GardaTroResults.TransactionEvents.TransactionDeclined ||
                                 EpResults.TransactionApproved == "FALSE")
                        {
                            // For a decline, the gateway's response text is also passed back as
                            // the widget error message.
                            DataOut.TransactionResult = "DECLINED";
                            DataOut.WidgetErrorMessage = EpResults.TransactionResponse;
                        }
                        else if (EpResults.TransactionEvent == GardaTroResults.TransactionEvents.TransactionReversed)
                        {
                            DataOut.TransactionResult = "REVERSED";
                        }
                        else if (EpResults.TransactionEvent == GardaTroResults.TransactionEvents.TransactionApproved ||
                                 EpResults.TransactionId.Length > 0)
                        {
                            // A transaction id without an approved event becomes SUCCESS here,
                            // whereas the swipe handler keeps the page value.
                            if (EpResults.TransactionEvent == GardaTroResults.TransactionEvents.TransactionApproved)
                            {
                                DataOut.TransactionResult = "APPROVED";
                            }
                            else
                            {
                                DataOut.TransactionResult = "SUCCESS";
                            }
                        }

                        // Every completion page finishes the request, including when no branch
                        // matched.
                        bTransactionComplete = true;
                        bOkToCloseForm = true;

                        eventWaitHandle.Set();

                        webBrowser.Navigated -= new WebBrowserNavigatedEventHandler(webBrowser_Navigated_GardaTro);
                    }
                }
            }
        }

        /// <summary>
        /// Shows a progress bar instead of the browser while a consent page is loading, and swaps
        /// them back when the progress value is zero or less.
        /// </summary>
        private void WebBrowser_ProgressChanged_GardaTro(object sender, WebBrowserProgressChangedEventArgs e)
        {
            // Any positive progress value shows the bar; zero or a negative value brings back the
            // browser.
            if (e.CurrentProgress > 0)
            {
                webBrowser.Visible = false;
                progressBar.Visible = true;

                // The reported maximum replaces the bar's maximum on each event.
                progressBar.Maximum = (int)e.MaximumProgress;

                // ProgressBar throws when Value is set above Maximum; with Maximum 10000, a report
                // of 12000 leaves the previous value.
                if (e.CurrentProgress <= progressBar.Maximum)
                {
                    progressBar.Value = (int)e.CurrentProgress;
                }
            }
            else
            {
                // The reset values are used when the next load begins.
                webBrowser.Visible = true;
                progressBar.Visible = false;
                progressBar.Maximum = 10000;
                progressBar.Value = 1;
            }
        }

        /// <summary>
        /// Application-wide filter that drops mouse moves while only the left button is held.
        /// </summary>
        public class GardaTroMessageFilter : IMessageFilter
        {
            /// <summary>
            /// Returning true drops the message before any control sees it; false lets it through
            /// unchanged.
            /// </summary>
            public bool PreFilterMessage(ref Message m)
            {
                // Filter mouse moves while the left button is held down
                if (m.Msg == 0x200 /* WM_MOUSEMOVE */)
                {
                    // The test is equality with MK_LBUTTON, so a move with the left button plus
                    // Shift (wParam 5) or another button is not filtered.
                    if (m.WParam.ToInt32() == 1 /* MK_LBUTTON */)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
    }
}
