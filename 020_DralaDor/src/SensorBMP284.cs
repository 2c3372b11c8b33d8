using PrilaVo;
using GarmeZo;


namespace DralaDor
{
    /// <summary>
    /// This class is responsible for creating instances of the inherited classes for 
    /// BMP284 pressure sensor
    /// </summary>
    public class SensorBMP284
    {

        private ESensorInterface _objSensorInterface;

        /// <summary>
        /// The flag only picks which streaming decoder the manager feeds; both decoders always
        /// exist inside the configuration object.
        /// </summary>
        public SensorBMP284(bool bmp284Enabled = false)
        {
            if(bmp284Enabled)
            {
                // A true flag selects the 20-bit decoder, which stores raw values but does not
                // compute compensated results itself.
                objStreaming = new SensorPressureStreamingManager(objBAP284.PressureStreaming); 
            }
            else
            {
                // A false flag, the default, selects the 24-bit decoder, which computes
                // temperature and pressure on every frame.
                objStreaming = new SensorPressureStreamingManager(objBAP284.BMP362PressureStreaming); 
            }      
        }

        /// <summary>
        /// Method is used to access streaming data manager.
        /// </summary>
        public SensorPressureStreamingManager StreamManager
        {
            get { return objStreaming; }
        }
        private BMP284Configuration objBAP284 = new BMP284Configuration();
        private SensorPressureStreamingManager objStreaming;

        /// <summary>
        /// property to access BMP284 Configuration object.
        /// </summary>
        public BMP284Configuration ObjBAP284
        {
            get { return objBAP284; }
        }

        /// <summary>
        /// Property to select SPI/ I2C Sensor Interface
        /// </summary>
        public ESensorInterface SensorInterface
        {
            get { return _objSensorInterface; }
            // The interface is pushed into the configuration first, because every write there
            // branches on it to choose chip select or device address.
            set { ObjBAP284.EInterfaceSelection = value; _objSensorInterface = value; }
        }

        /// <summary>
        /// This method is used to initialize sensor specific parameters.
        /// </summary>
        public void SensorInit()
        {
            ObjBAP284.SensorID = 1;
        }



        /// <summary>
        ///  This method is used 
        ///  dispose the pressure sensor object
        /// </summary>
        public void dispose()
        {
            // After this call the object cannot be used again: both references are cleared and
            // later property access returns null.
            objBAP284.dispose();
            objBAP284 = null;
            objStreaming = null;

        }


    }
}
