/*
 * Creates a BMP380Configuration from the two constructor flags and a streaming manager around that
 * configuration's PressureStreaming object, so frames passed to StreamManager are decoded into the
 * object owned by ObjBAP380. The interface setter updates both the configuration and a local copy,
 * and SensorInit sets the sensor ID to 1. dispose disposes the configuration and clears the
 * manager reference.
 */
using GarmeZo;

namespace DralaDor
{
    /// <summary>
    /// BMP380과 관련된 기능을 구현한 클래스
    /// </summary>
    public class SensorBMP380
    {
        #region PrivateDataMembers

        private ESensorInterface _objSensorInterface;
        private BMP380Configuration objBAP380;
        private SensorPressurebmp380StreamingManager objStreaming;
        #endregion //PrivateDataMembers

        #region Constructor
        public SensorBMP380(bool flag = true, bool bmp580 = false)
        {
            // The manager must be built after the configuration, because it takes that
            // configuration's PressureStreaming instance.
            objBAP380 = new BMP380Configuration(flag, bmp580);
            objStreaming = new SensorPressurebmp380StreamingManager(objBAP380.PressureStreaming);

        }
        #endregion //Constructor

        #region PublicProperties

        /// <summary>
        /// SensorBMP380 SRM 
        /// </summary>
        public SensorPressurebmp380StreamingManager StreamManager
        {
            get { return objStreaming; }
        }

        /// <summary>
        /// BMP380 configuration
        /// </summary>
        public BMP380Configuration ObjBAP380 { get { return objBAP380; } }

        /// <summary>
        /// Sensor Interface
        /// </summary>
        public ESensorInterface SensorInterface
        {
            get { return _objSensorInterface; } //SensorInterface
            set
            {
                // The configuration is updated first; the local copy only serves the getter.
                ObjBAP380.EInterfaceSelection = value;
                _objSensorInterface = value;
            }
        }

        #endregion // PublicProperties


        #region PublicMethods
        public void SensorInit()
        {
            ObjBAP380.SensorID = 1;
        }

        /// <summary>
        /// DisPose 초기화
        /// </summary>
        public void dispose()
        {
            ObjBAP380.Dispose();
            // After this, StreamManager returns null, and the configuration remains reachable
            // through ObjBAP380 even though it has been disposed.
            objStreaming = null;
        }

        #endregion PublicMethods

    }
}
