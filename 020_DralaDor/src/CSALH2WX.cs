using PrilaVo;
using GarmeZo;

namespace DralaDor
{
    /// <summary>
    /// This class wraps the CAALH2WX class of the PRILAVO and its streaming manager.
    /// </summary>
    public class CSALH2WX
    {
        #region Private Variables
        /// <summary>
        /// PRILAVO object.
        /// </summary>
        private CAALH2WX _objBmiAsic = new CAALH2WX();
        /// <summary>
        /// Interface variable
        /// </summary>
        private ESensorInterface _objSensorInterface;
        /// <summary>
        /// Streaming variables.
        /// </summary>
        private CSALH2WXSRM _objBmiStreamingManager;
        #endregion
        /// <summary>
        /// creates an object of CSALH2WXSRM
        /// </summary>
        public CSALH2WX()
        {
            // The streaming manager wraps the same StreamingAsic instance held by _objBmiAsic, so
            // both see the same streaming state.
            _objBmiStreamingManager = new CSALH2WXSRM(this._objBmiAsic.StreamingAsic);
        }
        /// <summary>
        /// Gets the object for CAALH2WX class. 
        /// </summary>
        public CAALH2WX ObjBmiAsic
        {
            get { return _objBmiAsic; }
        }

        /// <summary>
        /// Gets or sets the communication interface of sensor.
        /// </summary>
        public ESensorInterface ObjSensorInterface
        {
            get
            {
                return _objSensorInterface;
            }
            set
            {
                _objSensorInterface = value;
                // The interface is forwarded to the ASIC object so that the ASIC object and this
                // wrapper report the same interface.
                _objBmiAsic.SensorInterface = value;
            }

        }

        /// <summary>
        /// Gets the object for CSALH2WXSRM class.
        /// </summary>
        public CSALH2WXSRM ObjStreamManager
        {
            get { return _objBmiStreamingManager; }
        }

        #region Public Methods

        public void SensorInit()
        {
            this._objBmiAsic.SensorID = 0x01;  //setting the connected sensor as 1
            // MULTIO_6 is cleared before chip select is switched on.
            CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_6, 0x00, 0x00);
            CSensorGeneralSettings.SetAsw(EONOFF.ON, AswMultiIO.CS_SW);  //setting the sensorselect to CS gives SPI Normal interface.

            //to reset the MultioIO7 to 0 in case of some common/other sensor in the iss is operated in SPI mode
            CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_7, 0x00, 0x00);
            // Power is switched on only after both multi-IO lines are cleared and chip select is
            // routed.
            CSensorGeneralSettings.SetAsw(EONOFF.ON, AswMultiIO.MULTIIO_7_SW);
        }

        #endregion
    }
}
