using System;
using System.Collections.Generic;
using System.IO.Pipes;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace TeldaTia.Tests
{
    /// <summary>
    /// TeldaTia started in this process as its host starts it: this end holds the pipe, sends the request and reads
    /// what comes back; the form runs on a UI thread of its own. Needs the gateway stand-in (tests/run.sh starts it).
    /// </summary>
    public sealed class TeldaTiaSession : IDisposable
    {
        public const string Request = "<GardaTroDataToBrowser><AccountCode>NORRIMEX-DEMO</AccountCode><Token>demo-token-1001</Token>"
            + "<MerchantId>1001</MerchantId><RefId>INV-1001</RefId><FirstName>Jane</FirstName><LastName>Doe</LastName><Amount>25.00</Amount>"
            + "<Email>jane.doe@example.com</Email><ConsentIdNorrimex>5001</ConsentIdNorrimex><ConsentIdPortal>5002</ConsentIdPortal>"
            + "<PatRecord>12345</PatRecord><PatAccount>1</PatAccount><DepRecord>0</DepRecord><EncNumber>777</EncNumber><EncPayField>PAY1</EncPayField></GardaTroDataToBrowser>";
        private const int iWait = 15000;

        public TeldaTiaForm Form;
        private NamedPipeServerStream Pipe;
        private readonly Thread UiThread;
        private readonly TeldaTiaConfig Config = new TeldaTiaConfig();

        public TeldaTiaSession(string sRequest = Request)
        {
            Config.Read();
            Pipe = NewPipe();
            ManualResetEvent Created = new ManualResetEvent(false), Opened = new ManualResetEvent(false);
            UiThread = new Thread(() =>
            {
                Form = new TeldaTiaForm();
                Form.HandleCreated += (sender, e) => Opened.Set();
                Created.Set();
                Application.Run(Form);
            });
            UiThread.SetApartmentState(ApartmentState.STA);
            UiThread.Start();
            Created.WaitOne();
            Send(sRequest);
            Assert.True(Opened.WaitOne(iWait), "TeldaTia's window did not open");
        }

        private static NamedPipeServerStream NewPipe()
        {
            return new NamedPipeServerStream("NorrimexTeldaTiaInterface", PipeDirection.InOut, 2, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
        }

        /// <summary>
        /// Writes the request block; for a kiosk's next request, after ListenAgain.
        /// </summary>
        public void Send(string sRequest = Request)
        {
            Assert.True(Pipe.WaitForConnectionAsync().Wait(iWait), "TeldaTia did not connect");
            byte[] Cipher = Config.DataInMode == TeldaTiaConfig.enumDataMode.BlockData ? Cryptography.AES.EncryptBlockDataOut(sRequest) : Cryptography.AES.EncryptStreamDataOut(sRequest);
            Pipe.Write(BitConverter.GetBytes(Cipher.Length), 0, 4);
            Pipe.Write(Cipher, 0, Cipher.Length);
        }

        /// <summary>
        /// Kiosk: listens for the next connection at once, as a host does, before the old one is closed.
        /// </summary>
        public void ListenAgain()
        {
            NamedPipeServerStream Old = Pipe;
            Pipe = NewPipe();
            Old.Dispose();
        }


        /// <summary>
        /// Host message (QUIT, LOCK, STOP, PLUG).
        /// </summary>
        public void Message(string sMessage)
        {
            Pipe.Write(System.Text.Encoding.ASCII.GetBytes(sMessage), 0, 4);
        }

        /// <summary>
        /// Exactly iCount bytes, or null when the pipe closes or nothing comes in time.
        /// </summary>
        public byte[] Read(int iCount)
        {
            byte[] Data = new byte[iCount];
            for (int iRead = 0; iRead < iCount; )
            {
                Task<int> Chunk = Pipe.ReadAsync(Data, iRead, iCount - iRead);
                if (!Chunk.Wait(iWait) || Chunk.Result <= 0)
                {
                    return null;
                }
                iRead += Chunk.Result;
            }
            return Data;
        }

        /// <summary>
        /// The decrypted result block, or null when the pipe closes without one.
        /// </summary>
        public XElement Result()
        {
            byte[] Length = Read(4);
            byte[] Cipher = Length == null ? null : Read(BitConverter.ToInt32(Length, 0));
            if (Cipher == null)
            {
                return null;
            }
            return XElement.Parse(Config.DataOutMode == TeldaTiaConfig.enumDataMode.BlockData ? Cryptography.AES.DecryptBlockDataIn(Cipher) : Cryptography.AES.DecryptStreamDataIn(Cipher, "</GardaTroDataFromBrowser>"));
        }

        public string Status()
        {
            byte[] Status = Read(5);
            return Status == null ? null : System.Text.Encoding.ASCII.GetString(Status);
        }

        public bool Closed(int iMilliseconds = iWait)
        {
            return UiThread.Join(iMilliseconds);
        }

        /// <summary>
        /// Runs on the form's UI thread and returns what the call gives.
        /// </summary>
        public T OnUi<T>(Func<T> Call)
        {
            return (T)Form.Invoke(Call);
        }

        public T Field<T>(string sName)
        {
            return (T)typeof(TeldaTiaForm).GetField(sName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>
        /// Presses a form button by raising its handler on the UI thread, without waiting (a handler may show a message box).
        /// </summary>
        public void Press(string sHandler)
        {
            MethodInfo Handler = typeof(TeldaTiaForm).GetMethod(sHandler, BindingFlags.NonPublic | BindingFlags.Instance);
            Form.BeginInvoke((MethodInvoker)(() => Handler.Invoke(Form, new object[] { null, EventArgs.Empty })));
        }

        public bool PageHas(string sText)
        {
            return WaitFor(() => OnUi(() => Field<HtmlDomInterface>("HtmlDom").CheckPageForEvent(sText)));
        }

        public static bool WaitFor(Func<bool> Condition)
        {
            for (int i = 0; i < iWait / 100; i++)
            {
                if (Condition())
                {
                    return true;
                }
                Thread.Sleep(100);
            }
            return false;
        }

        /// <summary>
        /// The control the browser engine shows for the page element with this id.
        /// </summary>
        public Control PageControl(string sId)
        {
            Control Found = null;
            WaitFor(() => (Found = OnUi(() => Controls(Form).FirstOrDefault(c => c.Tag != null && ElementId(c.Tag) == sId))) != null);
            Assert.NotNull(Found);
            return Found;
        }

        private static string ElementId(object Node)
        {
            PropertyInfo Id = Node.GetType().GetProperty("Id");
            return Id == null ? null : (string)Id.GetValue(Node);
        }

        private static IEnumerable<Control> Controls(Control Parent)
        {
            foreach (Control Child in Parent.Controls)
            {
                yield return Child;
                foreach (Control Grandchild in Controls(Child))
                {
                    yield return Grandchild;
                }
            }
        }

        public void Follow(string sLinkId)
        {
            LinkLabel Link = (LinkLabel)PageControl(sLinkId);
            MethodInfo OnLinkClicked = typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
            Form.BeginInvoke((MethodInvoker)(() => OnLinkClicked.Invoke(Link, new object[] { new LinkLabelLinkClickedEventArgs(Link.Links[0]) })));
        }

        public void PayWith(string sCardNumber)
        {
            Control Number = PageControl("CardNumber");
            Button Submit = (Button)PageControl("BtnSubmitP");
            Form.Invoke((MethodInvoker)(() => Number.Text = sCardNumber));
            Form.BeginInvoke((MethodInvoker)(() => Submit.PerformClick()));
        }

        /// <summary>
        /// Closes the message box with this title, once it shows; false when none shows.
        /// </summary>
        public static bool Dismiss(string sTitle)
        {
            Form Box = null;
            // A box is listed before its window exists; it is closed on its own thread once it shows.
            if (!WaitFor(() => (Box = OpenForms().FirstOrDefault(f => f.Text == sTitle && !(f is TeldaTiaForm) && f.IsHandleCreated && f.Visible)) != null))
            {
                return false;
            }
            Box.Invoke((MethodInvoker)(() => Box.Close()));
            return true;
        }

        public static Form[] OpenForms()
        {
            try
            {
                return Application.OpenForms.Cast<Form>().ToArray();
            }
            catch (InvalidOperationException)
            {
                return new Form[0];
            }
        }

        /// <summary>
        /// Closes the window, and ends the form's threads that would outlive it in this process (a kiosk's keeps connecting).
        /// </summary>
        public void Dispose()
        {
            if (UiThread.IsAlive && Form.IsHandleCreated)
            {
                Form.BeginInvoke((MethodInvoker)(() => Form.Close()));
                UiThread.Join(iWait);
            }
            // In its own process the window's exit handler ends with it.
            Application.ApplicationExit -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), Form, "OnApplicationExit");
            foreach (string sThread in new[] { "threadBrowserUpdate", "threadPipeMessage" })
            {
                Thread Worker = Field<Thread>(sThread);
                if (Worker != null)
                {
                    Worker.Abort();
                    // A thread ended inside the program's try blocks shows its error box on the way out.
                    for (int i = 0; i < 20 && !Worker.Join(500); i++)
                    {
                        foreach (Form Box in OpenForms().Where(f => !(f is TeldaTiaForm) && f.IsHandleCreated && f.Visible))
                        {
                            Box.Invoke((MethodInvoker)(() => Box.Close()));
                        }
                    }
                }
            }
            Pipe.Dispose();
        }
    }
}
