using System.IO.Pipes;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Text;
using System;
using System.IO;

namespace TeldaTia
{
    /// <summary>
    /// Named Pipe Client used to communicate with GardaTro 
    /// Interface.
    /// </summary>
    public class TeldaTiaPipe
    {
        // Named Pipe Declarations.
       
        /// <summary>
        /// Opposite End Pipe Name.
        /// </summary>
        private const string TELDATIA_PIPE = "NorrimexTeldaTiaInterface";
        /// <summary>
        /// Client Named Pipe Stream.
        /// </summary>
        private NamedPipeClientStream SwipePipeClient;
        /// <summary>
        /// Pipe Data Stream Reader.
        /// </summary>
        private StreamReader SwipePipeReader;
        /// <summary>
        /// Pipe Data Stream Writer.
        /// </summary>
        private StreamWriter SwipePipeWriter;
        /// <summary>
        /// Pipe Data Block.
        /// </summary>
        private byte[] SwipePipeDataIn = new byte[0];
        /// <summary>
        /// Pipe Data Block.
        /// </summary>
        private byte[] SwipePipeDataOut = new byte[0];
        /// <summary>
        /// Pipe Connected Flag.
        /// </summary>
        private bool bSwipePipeActive;

        /// <summary>
        /// Pre-defined Message Identifiers.
        /// Must match GardaTroMesage Enum.
        /// </summary>
        public enum enumPipeMessage
        {
            /// <summary>
            /// Names and order must stay in step with the server's enum. None also stands for "no
            /// recognized message".
            /// </summary>
            None,
            Data,
            Good,
            Quit,
            Lock,
            Stop,
            Plug
        }
        /// <summary>
        /// Convert String To Enum.
        /// </summary>
        public enumPipeMessage GetPipeMessage(string sMessage)
        {
            // The match is exact and case-sensitive. Each tag is four ASCII bytes, matching the
            // four-byte peek buffer; anything else maps to None.
            switch (sMessage)
            {
                case "GOOD":
                    {
                        return enumPipeMessage.Good;
                    }
                case "DATA":
                    {
                        return enumPipeMessage.Data;
                    }
                case "QUIT":
                    {
                        return enumPipeMessage.Quit;
                    }
                case "LOCK":
                    {
                        return enumPipeMessage.Lock;
                    }
                case "STOP":
                    {
                        return enumPipeMessage.Stop;
                    }
                case "PLUG":
                    {
                        return enumPipeMessage.Plug;
                    }

            }
            return enumPipeMessage.None;
        }
        /// <summary>
        /// Data Block Read Properties.
        /// </summary>
        public byte[] swipePipeDataIn
        {
            // Returns the field itself, which ReadBlockDataIn replaces on each call.
            get { return SwipePipeDataIn; }
        }
        /// <summary>
        /// Data Block Write Properties.
        /// </summary>
        public byte[] swipePipeDataOut
        {
            get { return SwipePipeDataOut; }
        }
        /// <summary>
        /// Start Pipe Client.
        /// </summary>
        public bool Connect(bool bBlocking)
        {
            try
            {
                // Credit Card Transaction Pipes.
                //
                // Open Pipe.
                SwipePipeClient = new NamedPipeClientStream(TELDATIA_PIPE);
                // A blocking connect waits with no timeout. Otherwise it waits up to 1000 ms, and
                // a timeout ends in the TimeoutException handler as a plain false.
                if (bBlocking)
                {
                    SwipePipeClient.Connect();
                }
                else
                {
                    SwipePipeClient.Connect(1000);
                }
                if (SwipePipeClient.IsConnected)
                {
                    // Stays true until Disconnect, even after the server breaks the pipe.
                    // Connected() reports the live state.
                    bSwipePipeActive = true;
                    return true;
                }
                return false;
            }
            // Connection Timeout.
            catch (TimeoutException)
            {
                return false;
            }
            // Other Error.
            catch (Exception ex)
            {
                MessageBox.Show("Pipe Client Connect Exception:\n" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Shut Down Pipe Client.
        /// </summary>
        public void Disconnect()
        {
            try
            {
                // Cleared first so Active() reads false even if Flush or Close throws.
                bSwipePipeActive = false;
                if (SwipePipeClient.IsConnected)
                {
                    // Flush.
                    SwipePipeClient.Flush();
                }
                // Close, Also When The Server Has Broken The Pipe.
                SwipePipeClient.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Pipe Client Disconnect Exception:\n" + ex.Message);
            }
        }
        /// <summary>
        /// Get Pipe Connection State.
        /// </summary>
        public bool Connected()
        {
            // Connect must have run first; the client field is null until then.
            return SwipePipeClient.IsConnected;
        }
        /// <summary>
        /// Get Active State.
        /// </summary>
        public bool Active()
        {
            return bSwipePipeActive;
        }
        /// <summary>
        /// Peek For Incoming Messages.
        /// </summary>
        public enumPipeMessage PeekForMessage()
        {
            try
            {
                // Byte Buffer.
                Byte[] SwipePipeBytes = new Byte[4];
                // Outs.
                UInt32 read = 0u, avail = 0u, remain = 0u;
                // Send Peak.
                if (NativeWin32.PeekNamedPipe(SwipePipeClient.SafePipeHandle, SwipePipeBytes, 4u, ref read, ref avail, ref remain))
                {
                    // If data available, something happened... go and process it.
                    string sMessage = System.Text.Encoding.UTF8.GetString(SwipePipeBytes, 0, SwipePipeBytes.Length);
                    // The peek leaves bytes in the pipe. A tag is consumed by the Read below only
                    // when it matches, so a data block stays for ReadBlockDataIn. With fewer than
                    // four bytes waiting, the unfilled bytes stay zero and never match a tag.
                    enumPipeMessage eMessage = GetPipeMessage(sMessage);
                    if (eMessage != enumPipeMessage.None)
                    {
                        // Fetch 4 Bytes.
                        SwipePipeClient.Read(SwipePipeBytes, 0, 4);
                        return eMessage;
                    }
                }
                // A failed peek, such as on a broken pipe, also yields None.
                return enumPipeMessage.None;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Pipe Peek For Quit Exception:\n" + ex.Message);
                return enumPipeMessage.None;
            }
        }
        /// <summary>
        /// Peek For Incoming Data Block.
        /// </summary>
        public bool PeekForMore()
        {
            try
            {
                // Byte Buffer.
                Byte[] SwipePipeBytes = new Byte[4];
                // Outs.
                UInt32 read = 0u, avail = 0u, remain = 0u;
                // Send Peak.
                if (NativeWin32.PeekNamedPipe(SwipePipeClient.SafePipeHandle, SwipePipeBytes, 4u, ref read, ref avail, ref remain))
                {
                    // If data available, read it.
                    string sMessage = System.Text.Encoding.UTF8.GetString(SwipePipeBytes, 0, SwipePipeBytes.Length);
                    enumPipeMessage eMessage = GetPipeMessage(sMessage);
                    if (eMessage == enumPipeMessage.None)
                    {
                        // Four bytes that are not a tag are taken as the length prefix of a block.
                        // For example, bytes 05 00 00 00 read as 5 on a little-endian machine, so
                        // a block is waiting.
                        if (BitConverter.ToInt32(SwipePipeBytes, 0) > 0)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Pipe Peek For More Exception:\n" + ex.Message);
                return false;
            }
        }
        /// <summary>
        /// Read Incoming Data From Stream.
        /// </summary>
        public string ReadStreamDataIn()
        {
            try
            {
                // ReadToEnd returns only when the server closes its end or the pipe breaks. Each
                // call wraps a new reader over the same stream.
                SwipePipeReader = new StreamReader(SwipePipeClient);
                return SwipePipeReader.ReadToEnd();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Pipe Read Stream Data In Exception:\n" + ex.Message);
                return "";
            }
        }
        /// <summary>
        /// Read Incoming Data Block Into Buffer.
        /// </summary>
        public byte[] ReadBlockDataIn()
        {
            try
            {
                // Read Data Length.
                byte[] LengthBytes = new byte[4];
                // The four-byte length prefix uses BitConverter byte order, the same layout
                // WriteBlockDataOut produces.
                ReadFully(LengthBytes, 4);
                // Create Data Buffer.
                int iLength = BitConverter.ToInt32(LengthBytes, 0);
                // A zero length gives an empty buffer and reads nothing. A negative length makes
                // this allocation throw, which the handler below reports.
                SwipePipeDataIn = new byte[iLength];
                // Read Block.
                ReadFully(SwipePipeDataIn, iLength);
                return SwipePipeDataIn;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Pipe Read Block Data In Exception:\n" + ex.Message);
                // No Partial Block Is Returned As Data.
                SwipePipeDataIn = new byte[0];
                return SwipePipeDataIn;
            }
        }
        /// <summary>
        /// Read Exactly iLength Bytes; One Pipe Read May Deliver Fewer.
        /// </summary>
        private void ReadFully(byte[] Buffer, int iLength)
        {
            // Loops until iLength bytes have arrived, because one Read may return only part of a
            // block.
            for (int iRead = 0, iCount; iRead < iLength; iRead += iCount)
            {
                iCount = SwipePipeClient.Read(Buffer, iRead, iLength - iRead);
                // Read returns 0 once the server closes the pipe. Throwing here keeps a truncated
                // block from passing as complete.
                if (iCount <= 0)
                {
                    throw new EndOfStreamException("Pipe closed after " + iRead + " of " + iLength + " bytes.");
                }
            }
        }
        /// <summary>
        /// Write Reply To Pipe Stream.
        /// </summary>
        public void WriteStreamDataOut(string sDataOut)
        {
            try
            {
                // StreamWriter buffers, so without the Flush below nothing may reach the pipe.
                SwipePipeWriter = new StreamWriter(SwipePipeClient);
                SwipePipeWriter.Write(sDataOut);
                SwipePipeWriter.Flush();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Pipe Write Stream Data Out Exception:\n" + ex.Message);
            }
        }
        /// <summary>
        /// Write Data Block To Pipe Buffer.
        /// </summary>
        public void WriteBlockDataOut(byte[] sDataOut)
        {
            try
            {
                // Create Send Buffer.
                SwipePipeDataOut = new byte[sDataOut.Length + 4];
                // Copy Message Length Into Output Buffer.
                Buffer.BlockCopy(BitConverter.GetBytes(sDataOut.Length), 0, SwipePipeDataOut, 0, 4);
                // Copy Message Into Output Buffer.
                Buffer.BlockCopy(sDataOut, 0, SwipePipeDataOut, 4, sDataOut.Length);
                // Write Data Block.
                SwipePipeClient.Write(SwipePipeDataOut, 0, SwipePipeDataOut.Length);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Pipe Write Block Data Out Exception:\n" + ex.Message);
            }
        }
        /// <summary>
        /// Write Message Block To Pipe Buffer.
        /// </summary>
        public void WriteBlockMessageOut(byte[] sMessageOut)
        {
            try
            {
                // Write Message Block.
                SwipePipeClient.Write(sMessageOut, 0, sMessageOut.Length);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Pipe Write Block Message Out Exception:\n" + ex.Message);
            }
        }
    }
}
