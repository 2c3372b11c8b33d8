/*
 * Bundles one gas sensor driver with a stream manager that decodes frames into that driver's own
 * streaming object. Frames passed to StreamManager therefore update data the same driver exposes.
 */
using GarmeZo;
using LorveZo;
using PrilaVo;
namespace DralaDor
{
    public class CSALD791
    {
        private CSALD791SRM objStreaming;
        private CAALD791 objGas = new CAALD791();
        private ESensorInterface _objSensorInterface;

        public CSALD791()
        {
            this.objStreaming = new CSALD791SRM(this.objGas.GasSensorStreaming);
        }
        public CSALD791SRM StreamManager
        {
            get
            {
                return objStreaming;
            }
        }
        public CAALD791 OCAALD791
        {
            get
            {
                return objGas;
            }
        }

        public ESensorInterface SensorInterface
        {
            get { return _objSensorInterface; }
            // Also switches the driver's SPI or I2C branch for every later read and write; the
            // getter reports only values set here.
            set
            {
                OCAALD791.EInterfaceSelection = value;
                _objSensorInterface = value;
            }
        }

        public void SensorInit()
        {
            // This ID is passed with every driver read and write.
            OCAALD791.SensorID = 0x05;
        }
    }
}
