// Stand-in for the host application (the practice-management program), for running TeldaTia here.
// It starts TeldaTia.exe as its child, sends it a request over the named pipe and prints the result.
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Pipes;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace TeldaTiaHost
{
    /// <summary>
    /// Host Stand-In: Pipe Server And Parent Process Of TeldaTia.
    /// </summary>
    public class HostMain
    {
        /// <summary>
        /// Pipe Name TeldaTia Connects To.
        /// </summary>
        private const string TELDATIA_PIPE = "NorrimexTeldaTiaInterface";
        /// <summary>
        /// The TeldaTia Assembly Named On The Command Line.
        /// </summary>
        private static Assembly TeldaTiaAssembly = null;
        /// <summary>
        /// The TeldaTia Child Process.
        /// </summary>
        private static Process TeldaTiaProcess = null;
        /// <summary>
        /// The Connected Pipe, Or Null Between Connections.
        /// </summary>
        private static NamedPipeServerStream PipeServer = null;
        /// <summary>
        /// Guards Writes To The Pipe And Its Replacement.
        /// </summary>
        private static readonly object PipeLock = new object();

        /// <summary>
        /// Usage: TeldaTiaHost.exe TELDATIA_EXE REQUEST_XML [--repeat N]
        /// </summary>
        private static int Main(string[] args)
        {
            string sTeldaTiaPath = null;
            string sRequestPath = null;
            int iRequestCount = 1;

            for (int i = 0; i < args.Length; i++)
            {
                if (args[i] == "--repeat" && i + 1 < args.Length)
                {
                    if (!Int32.TryParse(args[++i], out iRequestCount) || iRequestCount < 1)
                    {
                        return Usage();
                    }
                }
                else if (sTeldaTiaPath == null)
                {
                    sTeldaTiaPath = Path.GetFullPath(args[i]);
                }
                else if (sRequestPath == null)
                {
                    sRequestPath = args[i];
                }
                else
                {
                    return Usage();
                }
            }
            if (sTeldaTiaPath == null || sRequestPath == null)
            {
                return Usage();
            }

            // TeldaTia.exe is not copied beside the host, so its types resolve to the given file,
            // and TeldaTiaConfig reads the config file beside that file.
            TeldaTiaAssembly = Assembly.LoadFrom(sTeldaTiaPath);
            AppDomain.CurrentDomain.AssemblyResolve += new ResolveEventHandler(ResolveTeldaTia);

            return Run(sTeldaTiaPath, File.ReadAllText(sRequestPath), iRequestCount);
        }
        /// <summary>
        /// Print The Usage.
        /// </summary>
        private static int Usage()
        {
            Console.Error.WriteLine("Usage: mono TeldaTiaHost.exe TeldaTia.exe request.xml [--repeat N]");
            Console.Error.WriteLine("Type QUIT, LOCK, STOP or PLUG on standard input to send that message.");
            return 2;
        }
        /// <summary>
        /// Resolve The TeldaTia Reference To The Assembly Named On The Command Line.
        /// </summary>
        private static Assembly ResolveTeldaTia(object sender, ResolveEventArgs args)
        {
            return new AssemblyName(args.Name).Name == "TeldaTia" ? TeldaTiaAssembly : null;
        }
        /// <summary>
        /// Start TeldaTia And Serve The Requests. Returns 0 When Every Request Got A Result.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static int Run(string sTeldaTiaPath, string sRequest, int iRequestCount)
        {
            if (!String.Equals(typeof(TeldaTia.TeldaTiaConfig).Assembly.Location, sTeldaTiaPath, StringComparison.Ordinal))
            {
                Console.Error.WriteLine("TeldaTia was loaded from " + typeof(TeldaTia.TeldaTiaConfig).Assembly.Location + ", not " + sTeldaTiaPath);
                return 2;
            }

            Thread threadCommand = new Thread(CommandThread);
            threadCommand.IsBackground = true;
            threadCommand.Start();

            int iServed = 0;
            NamedPipeServerStream Server = CreateServer();
            for (int iRequest = 1; iRequest <= iRequestCount; iRequest++)
            {
                // Read anew for each request, as TeldaTia does in kiosk mode.
                TeldaTia.TeldaTiaConfig Config = new TeldaTia.TeldaTiaConfig();
                Config.Read();

                if (TeldaTiaProcess == null)
                {
                    StartTeldaTia(sTeldaTiaPath);
                }
                if (!WaitForConnection(Server))
                {
                    Console.WriteLine("TeldaTia exited before connecting.");
                    break;
                }

                byte[] Cipher;
                if (Config.DataInMode == TeldaTia.TeldaTiaConfig.enumDataMode.BlockData)
                {
                    Cipher = TeldaTia.Cryptography.AES.EncryptBlockDataOut(sRequest);
                }
                else
                {
                    Cipher = TeldaTia.Cryptography.AES.EncryptStreamDataOut(sRequest);
                }
                bool bSent = true;
                lock (PipeLock)
                {
                    PipeServer = Server;
                    try
                    {
                        WriteBlock(Server, Cipher);
                    }
                    catch (IOException ex)
                    {
                        Console.WriteLine("Could not send request " + iRequest + ": " + ex.Message);
                        bSent = false;
                    }
                }
                if (bSent)
                {
                    Console.WriteLine("Request " + iRequest + " of " + iRequestCount + " sent (" + Config.DataInMode + ", " + Cipher.Length + " bytes).");
                    if (ReadResult(Server, Config))
                    {
                        iServed++;
                    }
                }

                // The next instance is made before this one is closed, so a kiosk that connects
                // again at once finds the pipe still listening.
                NamedPipeServerStream NextServer = iRequest < iRequestCount ? CreateServer() : null;
                lock (PipeLock)
                {
                    PipeServer = null;
                    Server.Dispose();
                }
                Server = NextServer;
            }
            if (Server != null)
            {
                Server.Dispose();
            }

            // TeldaTia closes the pipe just before its window closes, so give it a moment.
            if (TeldaTiaProcess != null)
            {
                TeldaTiaProcess.WaitForExit(2000);
            }
            if (TeldaTiaProcess != null && TeldaTiaProcess.HasExited)
            {
                Console.WriteLine("TeldaTia has exited (code " + TeldaTiaProcess.ExitCode + ").");
            }
            else if (TeldaTiaProcess != null)
            {
                Console.WriteLine("TeldaTia is still running (pid " + TeldaTiaProcess.Id + ").");
            }
            return iServed == iRequestCount ? 0 : 1;
        }
        /// <summary>
        /// New Pipe Server Instance; Two May Be Open While One Request Hands Over To The Next.
        /// </summary>
        private static NamedPipeServerStream CreateServer()
        {
            return new NamedPipeServerStream(TELDATIA_PIPE, PipeDirection.InOut, 2, PipeTransmissionMode.Byte, PipeOptions.Asynchronous);
        }
        /// <summary>
        /// Start TeldaTia With Mono As A Child Of This Process; The Environment Passes Through.
        /// </summary>
        private static void StartTeldaTia(string sTeldaTiaPath)
        {
            ProcessStartInfo StartInfo = new ProcessStartInfo("mono", "\"" + sTeldaTiaPath + "\"");
            StartInfo.UseShellExecute = false;
            TeldaTiaProcess = Process.Start(StartInfo);
            Console.WriteLine("Started TeldaTia (pid " + TeldaTiaProcess.Id + ").");
        }
        /// <summary>
        /// Wait For TeldaTia To Connect. False When TeldaTia Exits First.
        /// </summary>
        private static bool WaitForConnection(NamedPipeServerStream Server)
        {
            Task Connection = Server.WaitForConnectionAsync();
            while (!Connection.Wait(200))
            {
                if (TeldaTiaProcess.HasExited)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Write One Block: 4-Byte Little-Endian Length, Then The Data.
        /// </summary>
        private static void WriteBlock(NamedPipeServerStream Server, byte[] Data)
        {
            byte[] Block = new byte[Data.Length + 4];
            Buffer.BlockCopy(BitConverter.GetBytes(Data.Length), 0, Block, 0, 4);
            Buffer.BlockCopy(Data, 0, Block, 4, Data.Length);
            Server.Write(Block, 0, Block.Length);
            Server.Flush();
        }
        /// <summary>
        /// Read And Print The Kiosk READY/ERROR Message And The Result. False When The Pipe Closed Without A Result.
        /// </summary>
        private static bool ReadResult(NamedPipeServerStream Server, TeldaTia.TeldaTiaConfig Config)
        {
            if (Config.KioskMode)
            {
                byte[] Status = ReadBytes(Server, 5);
                if (Status == null)
                {
                    Console.WriteLine("The pipe closed without a result.");
                    return false;
                }
                Console.WriteLine("TeldaTia says " + Encoding.ASCII.GetString(Status) + ".");
            }

            byte[] Length = ReadBytes(Server, 4);
            int iLength = Length == null ? 0 : BitConverter.ToInt32(Length, 0);
            byte[] Cipher = iLength > 0 ? ReadBytes(Server, iLength) : null;
            if (Cipher == null)
            {
                Console.WriteLine("The pipe closed without a result.");
                return false;
            }

            string sResult;
            if (Config.DataOutMode == TeldaTia.TeldaTiaConfig.enumDataMode.BlockData)
            {
                sResult = TeldaTia.Cryptography.AES.DecryptBlockDataIn(Cipher);
            }
            else
            {
                sResult = TeldaTia.Cryptography.AES.DecryptStreamDataIn(Cipher, "</GardaTroDataFromBrowser>");
            }
            Console.WriteLine("Result (" + Config.DataOutMode + ", " + Cipher.Length + " bytes):");
            Console.WriteLine(sResult);
            return true;
        }
        /// <summary>
        /// Read Exactly iCount Bytes; Null When The Pipe Closes First.
        /// </summary>
        private static byte[] ReadBytes(NamedPipeServerStream Server, int iCount)
        {
            byte[] Data = new byte[iCount];
            int iRead = 0;
            try
            {
                while (iRead < iCount)
                {
                    int iChunk = Server.Read(Data, iRead, iCount - iRead);
                    if (iChunk <= 0)
                    {
                        return null;
                    }
                    iRead += iChunk;
                }
            }
            catch (IOException)
            {
                return null;
            }
            return Data;
        }
        /// <summary>
        /// Send QUIT, LOCK, STOP Or PLUG (4 Bytes, No Length) When That Word Is Typed.
        /// </summary>
        private static void CommandThread()
        {
            string sLine;
            while ((sLine = Console.ReadLine()) != null)
            {
                string sWord = sLine.Trim().ToUpperInvariant();
                if (sWord == "QUIT" || sWord == "LOCK" || sWord == "STOP" || sWord == "PLUG")
                {
                    lock (PipeLock)
                    {
                        if (PipeServer == null)
                        {
                            Console.WriteLine("No TeldaTia connection to send " + sWord + " to.");
                            continue;
                        }
                        try
                        {
                            PipeServer.Write(Encoding.ASCII.GetBytes(sWord), 0, 4);
                            PipeServer.Flush();
                            Console.WriteLine("Sent " + sWord + ".");
                        }
                        catch (IOException ex)
                        {
                            Console.WriteLine("Could not send " + sWord + ": " + ex.Message);
                        }
                    }
                }
                else if (sWord.Length > 0)
                {
                    Console.WriteLine("Type QUIT, LOCK, STOP or PLUG.");
                }
            }
        }
    }
}
