/*
 * Tests how the window responds to its host. It covers the QUIT, LOCK, PLUG and STOP messages sent
 * over the pipe, the pipe's block and stream framing checked against a server end opened by the
 * test, and a real host process being killed. Reader queries the local card reader service so the
 * tests can see whether the window is holding the reader locked.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace TeldaTia.Tests
{
    /// <summary>
    /// Messages from the host over the pipe, and the host going away.
    /// </summary>
    public class HostTests
    {
        /// <summary>
        /// Returns the service's raw reply for the given option. Callers check only for substrings
        /// in it.
        /// </summary>
        private static string Reader(string sOption)
        {
            using (WebClient Client = new WebClient())
            {
                return Client.DownloadString("https://localhost:8031/VerifoneSVC/service/GetCard?Option=" + sOption);
            }
        }

        [Theory]
        [InlineData("QUIT")]
        [InlineData("LOCK")]
        public void QuitAndLockUnlockTheCardReaderAndCloseAnsweringCanceled(string sMessage)
        {
            using (TeldaTiaSession Session = new TeldaTiaSession())
            {
                // While card entry is showing, the reader reports itself locked. After QUIT or
                // LOCK it must no longer be locked, so closing the window releases the reader as
                // well as answering CANCELED.
                Assert.True(Session.PageHas("Card Number"));
                Assert.Contains("1|Emv Reader Locked", Reader("10"));

                Session.Message(sMessage);

                Assert.True(Session.Closed());
                Assert.Equal("CANCELED", (string)Session.Result().Element("TransactionResult"));
                Assert.DoesNotContain("Locked", Reader("10"));
            }
        }

        [Theory]
        [InlineData("PLUG", "Credit Card Machine Not Found")]
        [InlineData("STOP", "Verifone Middleware Service Not Found")]
        public void StopAndPlugWarnOnTheWindowsThreadAndThenCloseAnsweringCanceled(string sMessage, string sWarning)
        {
            using (TeldaTiaSession Session = new TeldaTiaSession())
            {
                Assert.True(Session.PageHas("Card Number"));

                Session.Message(sMessage);

                // The warning box is found by its title among the open forms, and only once its
                // handle exists. InvokeRequired is false when checked on the session's UI thread,
                // which shows the box was created on that thread.
                Form Box = null;
                Assert.True(TeldaTiaSession.WaitFor(() => (Box = TeldaTiaSession.OpenForms().FirstOrDefault(f => f.Text == sWarning && f.IsHandleCreated)) != null));
                Assert.False(Session.OnUi(() => Box.InvokeRequired));
                Assert.True(TeldaTiaSession.Dismiss(sWarning));
                Assert.True(Session.Closed());
                Assert.Equal("CANCELED", (string)Session.Result().Element("TransactionResult"));
            }
        }

        [Fact]
        public void ABlockThatComesInPiecesIsReadWholeAndAStreamReplyReachesTheHost()
        {
            // The test holds the server end of the pipe. It is asynchronous so the wait for the
            // client can be given a five-second limit.
            using (NamedPipeServerStream Host = new NamedPipeServerStream("NorrimexTeldaTiaInterface", PipeDirection.InOut, 2, PipeTransmissionMode.Byte, PipeOptions.Asynchronous))
            {
                TeldaTiaPipe Pipe = new TeldaTiaPipe();
                Task<bool> Connected = Task.Run(() => Pipe.Connect(false));
                Assert.True(Host.WaitForConnectionAsync().Wait(5000));
                Assert.True(Connected.Result);

                // A block is a 4-byte length in BitConverter byte order followed by the bytes. It
                // is sent as 100 bytes, a pause, then the rest, so ReadBlockDataIn must keep
                // reading until the full length has arrived. This needs the request to be longer
                // than 100 bytes.
                byte[] Block = System.Text.Encoding.UTF8.GetBytes(TeldaTiaSession.Request);
                Host.Write(BitConverter.GetBytes(Block.Length), 0, 4);
                Host.Write(Block, 0, 100);
                Task<byte[]> Read = Task.Run(() => Pipe.ReadBlockDataIn());
                Thread.Sleep(300);
                Host.Write(Block, 100, Block.Length - 100);
                Assert.Equal(Block, Read.Result);

                // The stream reply carries no length prefix: the host reads exactly five bytes and
                // must get READY.
                Pipe.WriteStreamDataOut("READY");
                byte[] Reply = new byte[5];
                Task<int> Replied = Host.ReadAsync(Reply, 0, 5);
                Assert.True(Replied.Wait(5000));
                Assert.Equal("READY", System.Text.Encoding.UTF8.GetString(Reply, 0, Replied.Result));
                Pipe.Disconnect();
            }
        }

        [Fact]
        public void TeldaTiaStartedByTheHostStandInClosesWhenTheHostIsGone()
        {
            // Climbs four folders up from the test output folder to the root that the relative
            // paths below are resolved from.
            string sRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            ProcessStartInfo StartInfo = new ProcessStartInfo("mono", "stubs/host/bin/Debug/net48/TeldaTiaHost.exe src/bin/Debug/net48/TeldaTia.exe stubs/host/request.xml");
            StartInfo.WorkingDirectory = sRoot;
            StartInfo.UseShellExecute = false;
            StartInfo.RedirectStandardInput = true;
            StartInfo.RedirectStandardOutput = true;
            using (Process Host = Process.Start(StartInfo))
            {
                // The host's first output line gives the child's pid, and its second confirms the
                // request was sent. /proc has a folder for each live process, so when that folder
                // is gone after the kill, the window has exited.
                string sTeldaTia = Regex.Match(Host.StandardOutput.ReadLine(), @"pid (\d+)").Groups[1].Value;
                Assert.StartsWith("Request 1 of 1 sent", Host.StandardOutput.ReadLine());
                Assert.True(Directory.Exists("/proc/" + sTeldaTia));

                Host.Kill();

                Assert.True(TeldaTiaSession.WaitFor(() => !Directory.Exists("/proc/" + sTeldaTia)));
            }
        }
    }
}
