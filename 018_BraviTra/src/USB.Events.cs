
/*
 * Attaches and detaches this USB object's handlers for read completion, write status, and board
 * plug and removal notifications on its three handler objects.
 */
namespace BraviTra
{
    public partial class USB
    {
        /// <summary>
        /// Hooks the read, write-status and plug events of the three handlers.
        /// </summary>
        private void EventRegistration()
        {
            // Each call adds the handlers again, so calling this twice delivers every event twice.
            readhandler.ReadComplete += OnUSBReadComplete;
            writehanlder.WriteStatusAvailable += OnWriteStatusAvaliable;
            inithandler.PnPAddNotification += OnBoardAddNotification;
            inithandler.PnPRemoveNotification += OnBoardRemoveNotification;
        }

        /// <summary>
        /// Each handler object is checked for null first, so this can run when some were never
        /// created.
        /// </summary>
        private void EventUnRegister()
        {
            if (readhandler != null) readhandler.ReadComplete -= OnUSBReadComplete;
            if (writehanlder != null) writehanlder.WriteStatusAvailable -= OnWriteStatusAvaliable;
            if (inithandler != null)
            {
                inithandler.PnPAddNotification -= OnBoardAddNotification;
                inithandler.PnPRemoveNotification -= OnBoardRemoveNotification;
            }
        }
    }
}
