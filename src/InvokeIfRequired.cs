using System;
using System.Threading;
using System.Windows.Forms;

namespace TeldaTia
{
    /// <summary>
    /// Run An Action On A Control's UI Thread.
    /// </summary>
    public static class InvokeIfRequired
    {
        public static void InvokeActionIfRequired(Control control, MethodInvoker action)
        {
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else if (control.IsHandleCreated)
            {
                action();
            }
            else
            {
                // Before the handle exists the caller may be the worker thread: the action is posted to
                // the UI thread once the handle is created.
                int iPosted = 0;
                EventHandler OnHandleCreated = null;
                OnHandleCreated = (sender, e) =>
                {
                    control.HandleCreated -= OnHandleCreated;
                    if (Interlocked.Exchange(ref iPosted, 1) == 0)
                    {
                        control.BeginInvoke(action);
                    }
                };
                control.HandleCreated += OnHandleCreated;
                if (control.IsHandleCreated && Interlocked.Exchange(ref iPosted, 1) == 0)
                {
                    control.HandleCreated -= OnHandleCreated;
                    control.BeginInvoke(action);
                }
            }
        }
    }
}
