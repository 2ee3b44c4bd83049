/*
 * Starts the Windows Forms application. Main hooks a handler for unhandled exceptions, sets visual
 * style defaults and constructs TeldaTiaMain, whose constructor runs the message loop on a new
 * TeldaTiaForm.
 */
using System;
using System.Security.AccessControl;
using System.Security.Principal;
using System.IO.Pipes;
using System.Windows.Forms;

namespace TeldaTia
{
    /// <summary>
    /// TeldaTia Application.
    /// </summary>
    public class TeldaTiaMain
    {
        /// <summary>
        /// Static entry point.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            // Registered before anything else runs, so an exception left unhandled during startup
            // is reported by the handler below.
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);
            // Both settings must be applied before the first window is created;
            // SetCompatibleTextRenderingDefault throws once one exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The constructor blocks in Application.Run until the form closes, so Main returns
            // only after that.
            new TeldaTiaMain();
        }
        /// <summary>
        /// Displays any unhandled Exceptions.
        /// </summary>
        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                // ExceptionObject is typed as object; if this cast fails, the finally block still
                // exits.
                Exception ex = (Exception)e.ExceptionObject;
                MessageBox.Show("Error Starting TeldaTia Browser!\n\n" + ex.Message + ex.StackTrace, "Fatal Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Runs even when the message box fails, so exit is always requested after
                // reporting.
                Application.Exit();
            }
        }
        /// <summary>
        /// Instance constructor.
        /// </summary>
        public TeldaTiaMain()
        {
            // Start Window Form Application.
            //
            Application.Run(new TeldaTiaForm());
        }
    }
}
