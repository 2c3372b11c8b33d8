/*
 * Holds state shared by the view's partial files: a busy flag and the presentation object that the
 * view's event handlers forward to.
 */
using System.Timers;
using System.Windows.Forms;
using BaseMasterView;
using BMDWin;
using BME280.Physics;
using BME280.Services;
using BSTMVDLLInterface;
using DRALADOR.BME280;
using DRALADOR.BME280.BusinessLogic;
using DRALADOR.BME280.Presentation;
using DRALADOR.Common;
using DRALADOR.Common.BusinessLogic;
using MathLibrary;
using Newtonsoft.Json.Linq;
using Syncfusion.Drawing;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Edit;
using Syncfusion.Windows.Forms.Tools;
using Timer = System.Timers.Timer;
using BME280.Model.BME280;

namespace BME280
{
    public partial class BME280 : BaseSensorView, IMVDLLPlugin
    {
        #region PublicVariables
        /// <summary>
        /// Initialize public variable.
        /// </summary>       
        private bool updateInstrumentViewsBusy = false;
        /// <summary>
        /// Typed on BME280Model. Each handler uses it without a null check, so it must be assigned
        /// before any sensor callback or form load arrives.
        /// </summary>
        BaseSensorPresentation<BME280Model> presentation;

        #endregion
    }
}
