using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using Xunit;

namespace TeldaTia.Tests
{
    /// <summary>
    /// Messages from the host over the pipe, and the host going away.
    /// </summary>
    public class HostTests
    {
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
        public void QuitAndLockUnlockTheCardReaderAndClose(string sMessage)
        {
            using (TeldaTiaSession Session = new TeldaTiaSession())
            {
                Assert.True(Session.PageHas("Card Number"));
                Assert.Contains("1|Emv Reader Locked", Reader("10"));

                Session.Message(sMessage);

                Assert.True(Session.Closed());
                Assert.Null(Session.Result());
                Assert.DoesNotContain("Locked", Reader("10"));
            }
        }

        [Theory]
        [InlineData("PLUG", "Credit Card Machine Not Found")]
        [InlineData("STOP", "Verifone Middleware Service Not Found")]
        public void StopAndPlugWarnAndThenClose(string sMessage, string sWarning)
        {
            using (TeldaTiaSession Session = new TeldaTiaSession())
            {
                Assert.True(Session.PageHas("Card Number"));

                Session.Message(sMessage);

                Assert.True(TeldaTiaSession.Dismiss(sWarning));
                Assert.True(Session.Closed());
                Assert.Null(Session.Result());
            }
        }

        [Fact]
        public void TeldaTiaStartedByTheHostStandInClosesWhenTheHostIsGone()
        {
            string sRoot = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", ".."));
            ProcessStartInfo StartInfo = new ProcessStartInfo("mono", "stubs/host/bin/Debug/net48/TeldaTiaHost.exe src/bin/Debug/net48/TeldaTia.exe stubs/host/request.xml");
            StartInfo.WorkingDirectory = sRoot;
            StartInfo.UseShellExecute = false;
            StartInfo.RedirectStandardInput = true;
            StartInfo.RedirectStandardOutput = true;
            using (Process Host = Process.Start(StartInfo))
            {
                string sTeldaTia = Regex.Match(Host.StandardOutput.ReadLine(), @"pid (\d+)").Groups[1].Value;
                Assert.StartsWith("Request 1 of 1 sent", Host.StandardOutput.ReadLine());
                Assert.True(Directory.Exists("/proc/" + sTeldaTia));

                Host.Kill();

                Assert.True(TeldaTiaSession.WaitFor(() => !Directory.Exists("/proc/" + sTeldaTia)));
            }
        }
    }
}
