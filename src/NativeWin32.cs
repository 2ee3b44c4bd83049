using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace TeldaTia
{
    /// <summary>
    /// Win32 Calls.
    /// </summary>
    public static class NativeWin32
    {
        /// <summary>
        /// Copy Data From A Named Pipe Without Removing It; Does Not Block.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool PeekNamedPipe(SafePipeHandle hNamedPipe, byte[] lpBuffer, uint nBufferSize, ref uint lpBytesRead, ref uint lpTotalBytesAvail, ref uint lpBytesLeftThisMessage);
    }
}
