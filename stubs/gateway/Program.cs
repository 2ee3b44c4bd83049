// Stand-in for the card gateway (the ObviRen web service, the hosted payment page and the Verifone
// reader service), for running TeldaTia here.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Authentication;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;

namespace TeldaTiaGateway
{
    /// <summary>
    /// mono TeldaTiaGateway.exe [port (8030) [reader port (8031) [seed file]]]. seed.xml And localhost.pfx (From trust-cert.sh)
    /// Are In The Gateway's Folder, Above bin/Debug/net48/.
    /// </summary>
    static class Program
    {
        // The key of localhost.pfx is made on this machine and never committed.
        private const string sCertificatePassword = "teldatia-gateway";

        static void Main(string[] args)
        {
            int iPort = args.Length > 0 ? Int32.Parse(args[0]) : 8030, iReaderPort = args.Length > 1 ? Int32.Parse(args[1]) : 8031;
            string sHome = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", ".."));
            Store store = Store.Load(args.Length > 2 ? args[2] : Path.Combine(sHome, "seed.xml"));
            string sCertificate = Path.Combine(sHome, "localhost.pfx");
            if (File.Exists(sCertificate))
            {
                new Reader(store, new X509Certificate2(sCertificate, sCertificatePassword)).Start(iReaderPort);
                Console.WriteLine("Verifone reader service on https://localhost:" + iReaderPort + "/VerifoneSVC/service/GetCard");
            }
            else
            {
                Console.Error.WriteLine("No " + sCertificate + " (trust-cert.sh makes it): the Verifone reader service is off.");
            }
            HttpListener Listener = new HttpListener();
            Listener.Prefixes.Add("http://127.0.0.1:" + iPort + "/");
            Listener.Prefixes.Add("http://localhost:" + iPort + "/");
            Listener.Start();
            Console.WriteLine("ObviRen service and payment page on http://127.0.0.1:" + iPort + "/");
            Widget widget = new Widget(store);
            while (true)
            {
                HttpListenerContext Context = Listener.GetContext();
                ThreadPool.QueueUserWorkItem(o => Dispatch(Context, store, widget));
            }
        }

        private static void Dispatch(HttpListenerContext Context, Store store, Widget widget)
        {
            try
            {
                string sRaw = Context.Request.RawUrl, sMethod = Context.Request.HttpMethod;
                string sPath = sRaw.Split('?')[0], sQuery = sRaw.Substring(sPath.Length).TrimStart('?');
                if (sPath.Equals("/CardProcAPI.svc", StringComparison.OrdinalIgnoreCase) && sMethod == "POST")
                {
                    new Soap(store).Handle(Context);
                    return;
                }
                string sPage = sMethod == "GET" ? widget.Handle(sPath, sQuery, Context.Request.Url.Authority) : null;
                Console.WriteLine(sMethod + " " + sPath + (sPage == null ? ": not found" : ""));
                Http.Write(Context, sPage == null ? 404 : 200, "text/html; charset=utf-8", sPage ?? "<!DOCTYPE html><html><body>Not Found</body></html>");
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Request failed: " + ex);
                try
                {
                    Http.Write(Context, 500, "text/plain; charset=utf-8", "Gateway stand-in failure: " + ex.Message);
                }
                catch (Exception)
                {
                    // The client has gone.
                }
            }
        }
    }

    static class Http
    {
        public static void Write(HttpListenerContext Context, int iStatus, string sContentType, string sBody)
        {
            byte[] Body = new UTF8Encoding(false).GetBytes(sBody);
            Context.Response.StatusCode = iStatus;
            Context.Response.ContentType = sContentType;
            Context.Response.ContentLength64 = Body.Length;
            Context.Response.OutputStream.Write(Body, 0, Body.Length);
            Context.Response.Close();
        }
    }

    /// <summary>
    /// The Verifone Reader Service, GET https://localhost:PORT/VerifoneSVC/service/GetCard?Option=N. The Reader Is Locked
    /// While A Card Form Is Open: Option 10 Resets It, Or Answers "1|Emv Reader Locked"; Option 911 Closes The Open Card
    /// Forms And Answers "1|Lock Removed". TLS Over A TcpListener On The IPv4 And IPv6 Loopbacks, One Request A Connection.
    /// </summary>
    class Reader
    {
        private readonly Store store;
        private readonly X509Certificate2 Certificate;

        public Reader(Store storeIn, X509Certificate2 CertificateIn)
        {
            store = storeIn;
            Certificate = CertificateIn;
        }

        public void Start(int iPort)
        {
            foreach (IPAddress Address in new[] { IPAddress.Loopback, IPAddress.IPv6Loopback })
            {
                TcpListener Listener = new TcpListener(Address, iPort);
                Listener.Start();
                new Thread(() =>
                {
                    while (true)
                    {
                        TcpClient Client = Listener.AcceptTcpClient();
                        ThreadPool.QueueUserWorkItem(o => Serve(Client));
                    }
                }) { IsBackground = true }.Start();
            }
        }

        private void Serve(TcpClient Client)
        {
            try
            {
                using (Client)
                using (SslStream Stream = new SslStream(Client.GetStream(), false))
                {
                    Client.ReceiveTimeout = 10000;
                    Stream.AuthenticateAsServer(Certificate, false, SslProtocols.Tls12 | SslProtocols.Tls11, false);
                    // The request line, "GET /VerifoneSVC/service/GetCard?Option=N HTTP/1.1", then the headers, read and not needed.
                    string sRequest = ReadLine(Stream);
                    while (ReadLine(Stream) != "")
                        continue;
                    string[] Target = (sRequest.Split(' ').Skip(1).FirstOrDefault() ?? "").Split('?');
                    string sOption = Target.Skip(1).SelectMany(s => s.Split('&')).Where(s => s.StartsWith("Option=")).Select(s => s.Substring(7)).FirstOrDefault();
                    bool bFound = sRequest.StartsWith("GET ") && Target[0].Equals("/VerifoneSVC/service/GetCard", StringComparison.OrdinalIgnoreCase);
                    string sAnswer = bFound ? Answer(sOption) : "0|Not Found";
                    Console.WriteLine("Reader Option=" + sOption + ": " + sAnswer);
                    byte[] Body = Encoding.UTF8.GetBytes(sAnswer);
                    byte[] Head = Encoding.ASCII.GetBytes((bFound ? "HTTP/1.1 200 OK" : "HTTP/1.1 404 Not Found") + "\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: "
                        + Body.Length + "\r\nConnection: close\r\n\r\n");
                    Stream.Write(Head, 0, Head.Length);
                    Stream.Write(Body, 0, Body.Length);
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Reader service: " + ex.Message);
            }
        }

        private static string ReadLine(Stream Stream)
        {
            StringBuilder Line = new StringBuilder();
            int iByte;
            while (Line.Length < 8192 && (iByte = Stream.ReadByte()) >= 0 && iByte != '\n')
                Line.Append((char)iByte);
            return Line.ToString().TrimEnd('\r');
        }

        private string Answer(string sOption)
        {
            lock (store.Lock)
            {
                CardPage[] Open = store.Pages.Values.Where(p => p.Open).ToArray();
                if (sOption == "10")
                    return Open.Length > 0 ? "1|Emv Reader Locked" : "1|Emv Reader Reset";
                if (sOption != "911")
                    return "0|Unknown Option";
                foreach (CardPage page in Open)
                    page.Open = false;
                return "1|Lock Removed";
            }
        }
    }
}
