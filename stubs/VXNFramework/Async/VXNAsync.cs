// Stand-in for VXNFramework's async helpers: our own versions of the UI-thread invoker and the
// fire-and-forget runner the program uses.
using System;
using System.Threading;
using System.Windows.Forms;
using VXNFramework.Logging;

namespace VXNFramework.Async
{
    public static class VXNAsync
    {
        /// <summary>
        /// Runs action on the control's UI thread: through control.Invoke when called from another
        /// thread, directly otherwise. Invoke waits until the action has run.
        /// </summary>
        public static void Invoker(Control control, Action action)
        {
            if (control == null)
            {
                throw new ArgumentNullException("control");
            }
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }
            if (control.InvokeRequired)
            {
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Queues action on a thread-pool thread and returns at once. An exception thrown by the
        /// action is logged with VXNLog.Fatal instead of ending the process.
        /// </summary>
        public static void AsyncExecuter(Action action)
        {
            if (action == null)
            {
                throw new ArgumentNullException("action");
            }
            ThreadPool.QueueUserWorkItem(delegate(object state)
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    VXNLog.Fatal(ex, "Unhandled exception in VXNAsync.AsyncExecuter");
                }
            });
        }
    }
}
