namespace BMA400
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Windows.Forms;
    using DralaDor;
    using RenviBex;
    using Syncfusion.Windows.Forms;
    using Syncfusion.Windows.Forms.Tools;
    
    /// <summary>
    /// User Interface for interrupts added for BMA400 sensor.
    /// </summary>
    public partial class InterruptView : Form
    {
        #region Delegate
        /// <summary>
        /// Callback signature that receives a menu item and a boolean state flag.
        /// </summary>
        public delegate void UpdateToolstripDelgate(BMA400.MenuItem dialog, bool state);
        #endregion
    }
}
