using System;
using System.Threading;
using System.Windows.Forms;

namespace VelviRex
{
    /// <summary>
    /// An update of a window's controls asked for from a streaming thread: it runs on the window's thread with at most one
    /// waiting there (one queued a sample outran the message loop), and shows the latest values when it runs.
    /// </summary>
    public class LatestUpdate
    {
        private int _waiting;

        public void Post(Control window, Action update)
        {
            if (window.IsHandleCreated && Interlocked.Exchange(ref _waiting, 1) == 0)
                window.BeginInvoke((MethodInvoker)(() => { _waiting = 0; update(); }));
        }
    }
}
