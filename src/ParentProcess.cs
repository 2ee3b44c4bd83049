using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TeldaTia
{
    /// <summary>
    /// The Process That Started TeldaTia (The Host).
    /// </summary>
    public class ParentProcess
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct PROCESS_BASIC_INFORMATION
        {
            public IntPtr ExitStatus;
            public IntPtr PebBaseAddress;
            public IntPtr AffinityMask;
            public IntPtr BasePriority;
            public IntPtr UniqueProcessId;
            public IntPtr InheritedFromUniqueProcessId;
        }

        [DllImport("ntdll.dll")]
        private static extern int NtQueryInformationProcess(IntPtr ProcessHandle, int ProcessInformationClass, ref PROCESS_BASIC_INFORMATION ProcessInformation, int ProcessInformationLength, out int ReturnLength);

        /// <summary>
        /// The Host, Or Null When It Had Already Ended.
        /// </summary>
        private Process Parent;

        public ParentProcess()
        {
            PROCESS_BASIC_INFORMATION Information = new PROCESS_BASIC_INFORMATION();
            int iLength;
            // ProcessBasicInformation (0) names the process that created this one.
            if (NtQueryInformationProcess(Process.GetCurrentProcess().Handle, 0, ref Information, Marshal.SizeOf(Information), out iLength) == 0)
            {
                try
                {
                    Parent = Process.GetProcessById(Information.InheritedFromUniqueProcessId.ToInt32());
                }
                catch (ArgumentException)
                {
                    Parent = null;
                }
            }
        }
        /// <summary>
        /// Whether The Host Has Ended.
        /// </summary>
        public bool HasExited()
        {
            return Parent == null || Parent.HasExited;
        }
        /// <summary>
        /// The Host's Main Window, Or Zero When It Has None.
        /// </summary>
        public IntPtr MainWindowHandle()
        {
            return HasExited() ? IntPtr.Zero : Parent.MainWindowHandle;
        }
    }

    /// <summary>
    /// The Screen The Host Is On; The Primary Screen When The Host Has No Window.
    /// </summary>
    public class ParentScreen
    {
        private ParentProcess Parent;

        public ParentScreen(ParentProcess ParentIn)
        {
            Parent = ParentIn;
        }

        private Rectangle Bounds()
        {
            IntPtr hWnd = Parent.MainWindowHandle();
            return (hWnd == IntPtr.Zero ? Screen.PrimaryScreen : Screen.FromHandle(hWnd)).Bounds;
        }

        public Point Location()
        {
            return Bounds().Location;
        }

        public int Width()
        {
            return Bounds().Width;
        }

        public int Height()
        {
            return Bounds().Height;
        }

        public int X()
        {
            return Bounds().X;
        }

        public int Y()
        {
            return Bounds().Y;
        }
    }
}
