/*
 * Wraps one CAALX31 object, created when the field is initialised, and hands its StreamingAsic to
 * a new CSALX53SRM. Streamed data decoded through ObjStreamManager therefore ends up in the same
 * object that ObjBmiAsic returns. The interface setter writes to that object as well, and
 * SensorInit gives it a sensor ID and sets up two multi-IO lines.
 */
using GarmeZo;
using PrilaVo;

namespace DralaDor
{
    /// <summary>
    /// BMI160 asic을 이용하여 Sensor100 board에 지원하는 Sensor을 구현한 클래스
    /// </summary>
    public class CSALX53
    {
        #region PrivateDataMembers

        private ESensorInterface _objSensorInterface;
        private CSALX53SRM _objBmiStreamingManager;
        private PrilaVo.CAALX31 _objBmiAsic = new PrilaVo.CAALX31();
        #endregion PrivateDataMembers

        #region Constructor
        public CSALX53()
        {
            // Field initialisers run before the constructor body, so _objBmiAsic already exists
            // here and its StreamingAsic can be passed on.
            _objBmiStreamingManager = new CSALX53SRM(_objBmiAsic.StreamingAsic);
        }
        #endregion Constructor

        #region PublicProperties

        /// <summary>
        /// BMI Asic을 구성하는 객체
        /// </summary>
        public CAALX31 ObjBmiAsic
        {
            get { return _objBmiAsic; }
        }


        /// <summary>
        /// BMI의 Sensor Interface를 설정하는 속성
        /// </summary>
        public ESensorInterface ObjSensorInterface
        {
            get { return _objSensorInterface; }
            set
            {
                _objSensorInterface = value;
                // The getter returns the local copy, so it shows the last value set through this
                // property.
                this._objBmiAsic.SelectedSensorInterface = value;
            }
        }

        public CSALX53SRM ObjStreamManager
        {
            get { return _objBmiStreamingManager; }
        }
        #endregion // PublicProperties

        #region PublicMethods
        public void SensorInit()
        {
            _objBmiAsic.SensorID = 1;
            // Sets up MultiIO_4 and MultiIO_5 with zero arguments and turns on their switches,
            // each configuration followed by its switch.
            CSensorGeneralSettings.SetMultiIOConfig(GarmeZo.MultioIOMASKS.MultiIO_4, 0, 0);
            CSensorGeneralSettings.SetAsw(EONOFF.ON, AswMultiIO.MULTIIO_3_SW);
            CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_5, 0, 0);
            CSensorGeneralSettings.SetAsw(EONOFF.ON, AswMultiIO.MULTIIO_4_SW);
        }
        #endregion PublicMethods
    }
}
