/*
 * Owns one CAAZO291 driver and a stream manager bound to that driver's streaming object, so frames
 * decoded through StreamManager update the driver's state. SensorInit sets the sensor ID to 4.
 * Setting SensorInterface forwards the choice to the driver before caching it.
 */
using LorveZo;
using GarmeZo;
using PrilaVo;

namespace DralaDor
{
    public class CSALO291
    {
        private CSAL0291SRM objStreaming;
        private PrilaVo.CAAZO291 oPressure = new CAAZO291();
        /// <summary>
        /// Object for BSXESensorInterface enum provide user options to select the interface
        /// </summary>
        private ESensorInterface _objSensorInterface;

        public CSALO291()
        {
            // Uses oPressure's own streaming object, so decoded frames reach the instance this
            // class exposes.
            objStreaming = new CSAL0291SRM(oPressure.oCAAZO291STR);
        }

        public CAAZO291 oCAAZO291
        {
            get
            {
                return oPressure;
            }
        }
        public CSAL0291SRM StreamManager
        {
            get
            {
                return objStreaming;
            }
        }

        public void SensorInit()
        {
            oCAAZO291.SensorID = 0x04;
        }
        /// <summary>
        /// To initialize object for BSXESensorInterface
        /// </summary>
        public ESensorInterface SensorInterface
        {
            get { return _objSensorInterface; }
            // The getter reports only values set through this property.
            set
            {
                oCAAZO291.eInterfaceSelection = value;
                this._objSensorInterface = value;
            }
        }
    }
}
