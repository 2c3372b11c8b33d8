/*
 * Holds one CAALD391 and a CSALD391SRM built from its PressureExtendedStreaming object. The field
 * initializer runs before the constructor body, so that object already exists when the manager
 * receives it.
 */
using PrilaVo;
using GarmeZo;


namespace DralaDor
{
    public class CSALD391
    {
        private CSALD391SRM objStreaming;

        public ESensorInterface SensorInterface
        {
            get { return _objSensorInterface; }
            // The CAALD391 is written first, so if its setter throws, the cached field keeps its
            // old value.
            set { OCAALD391.EInterfaceSelection = value; _objSensorInterface = value; }
        }

        public CAALD391 OCAALD391
        {
            get { return oPressure; }
        }

        public CSALD391SRM StreamManager
        {
            get { return objStreaming; }
        }

        CAALD391 oPressure = new CAALD391();

        ESensorInterface _objSensorInterface;

        public CSALD391()
        {
            objStreaming = new CSALD391SRM(oPressure.PressureExtendedStreaming);
        }

        public void SensorInit()
        {
            OCAALD391.SensorID = 0x4;

        }
    }
}
