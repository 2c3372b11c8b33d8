using GarmeZo;
using PrilaVo;

namespace DralaDor
{
    /// <summary>
    /// BNO055_Base의 기반해서 Sensor100 Board에서 지원할 Sensor을 구현한 클래스임.
    /// </summary>
    public class CSAMN166
    {
        #region PrivateDataMembers

        private ESensorInterface _objSensorInterface;
        private CSAMN166SRM _objBnoStreamingManager;
        private PrilaVo.CAAMN944 _objBnoAsic = new PrilaVo.CAAMN944();
        #endregion PrivateDataMembers

        #region Constructor
        /// <summary>
        /// The manager wraps the streaming object of this ASIC instance.
        /// </summary>
        public CSAMN166()
        {
            _objBnoStreamingManager = new CSAMN166SRM(_objBnoAsic.ObjCAAMN944Streaming);
        }
        #endregion Constructor

        #region PublicProperties

        /// <summary>
        /// BNO055 ASic을 생성하는 객체
        /// </summary>
        public CAAMN944 ObjBnoAsic { get { return _objBnoAsic; } }

        /// <summary>
        /// BNO055 Asic에서 사용하는 Sensor Interface를 정의하는 속성<br />
        /// Sensor100 Board에서 I2C를 지원하기 때문에, Interface 설정시에는 Listener도 I2C 동작하도록 요청해야함.<br />
        /// SPI : 4선 SPI를 지원하는 Interface<br />
        /// I2C : I2C Interface 지원함
        /// </summary>
        public ESensorInterface ObjSensorInterface
        {
            get { return _objSensorInterface; }
            // Also stored on the ASIC so that its traffic uses the chosen interface.
            set
            {
                _objSensorInterface = value;
                this.ObjBnoAsic.EInterfaceSelection = value;
            }
        }
        // ObjSensorInteface

        public CSAMN166SRM ObjStreamManager
        {
            get { return _objBnoStreamingManager; }
        }
        #endregion // PublicProperties

        #region PublicMethods

        /// <summary>
        /// BNO055 사용을 위해 Multi IO 및 Asw를 설정함.
        /// </summary>
        public void SensorInit()
        {
            CSensorGeneralSettings.SetMultiIOConfig(GarmeZo.MultioIOMASKS.MultiIO_5, 0, 0);
            CSensorGeneralSettings.SetAsw(EONOFF.ON, AswMultiIO.MULTIIO_4_SW);
        }
        #endregion PublicMethods
    }
}
