/*
 * Tears down the BMP180 view when it is disposed explicitly. It detaches the handlers the view
 * attached to the background worker, the protocol, the register-access buttons, the plot zoom box,
 * the unit menu items and the register controls. It then releases the view manager, the docking
 * manager and the components container. Exceptions during this cleanup are written to the trace
 * log, and base.Dispose runs afterwards.
 */
using System;
using System.ComponentModel;

using System.Windows.Forms;

using RenviBex;
using GarmeZo;
using PRILAVO;
using LorveZo;
using VelviRex;
using BaseMasterView;
using Iocomp.Instrumentation.Plotting;

namespace BMP180
{
    public partial class BMP180 : BaseSensorView, BSTMVDLLInterface.IMVDLLPlugin
    {
        #region Protected Override Methods
        protected override void Dispose(bool disposing)
        {
            // Cleanup runs only for an explicit dispose with a created components container; a
            // call with disposing false goes straight to base.Dispose.
            if (disposing && (components != null))
            {
                try
                {
                    // Disable Events
                    bgw.DoWork -= new DoWorkEventHandler(bgw_DoWork);
                    // CancelAsync only sets the pending-cancellation flag, which the DoWork
                    // handler must check itself.
                    bgw.CancelAsync();
                    bgw.Dispose();
                    
                    Protocol.MemoryMapUpdate -= this.Protocol_MemoryMapUpdate;
                    Protocol.Controlsupdate -= this.Protocol_Controlsupdate;

                    registerAccess1.btnReadRegAcces.Click -= this.btnReadRegAccess_Click;
                    registerAccess1.btnWriteRegAcces.Click -= this.btnWriteRegAccess_Click;

                    PressurePlot.DataViews["Data-View 1"].BeforeZoomBox -= this.BMP180_BeforeZoomBox;

                    // cmbMode_SelectedIndexChanged adds these handlers on every mode change, and
                    // each -= removes only one copy.
                    this.unit1.Click -= new System.EventHandler(this.unit1_Click);
                    this.unit2.Click -= new System.EventHandler(this.unit2_Click);
                    this.unit3.Click -= new System.EventHandler(this.unit3_Click);

                    // Removing a new delegate instance works because delegates compare equal by
                    // target and method.
                    userControlD0h.UserControlEvent -= new MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
                    userControlE0h.UserControlEvent -= new MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
                    userControlF4h.UserControlEvent -= new MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
                    userControlF6h.UserControlEvent -= new MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
                    userControlF7h.UserControlEvent -= new MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
                    userControlF8h.UserControlEvent -= new MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);

                    base.DisposeViewManager(true);

                    // Dispose Everything
                    dockingManager1.Dispose();
                    components.Dispose();
                }
                catch (Exception ex)
                {
                    // Problems disposing objects. Application is closing.
                    BSTTraceLog.WriteLine("BMP : object disposed " + ex.Message);
                }
            }

            // This runs after the try block whether or not a cleanup step threw, since the catch
            // only logs the message.
            base.Dispose(disposing);
        }
        #endregion
    }
}
