/*
 * Owns one CAAZL161 driver and a stream manager bound to that driver's streaming object, so frames
 * handed to StreamManager land in state the driver exposes. Interface and sensor ID are written
 * through an Asic cast. SensorInit also configures MultiIO_5 and sets the MULTIIO_0 switch on.
 */
using GarmeZo;
using LorveZo;
using PrilaVo;

namespace DralaDor
{
    /// <summary>
    /// Sensor AKM09911
    /// </summary>
    public class CSALL261
    {
        private CSALL261SRM ObjStreaming;
        private PrilaVo.CAAZL161 oMag = new CAAZL161();
        private ESensorInterface _objSensorInterface;
        public CSALL261()
        {
            // Built from oMag's own streaming object, so decoded frames update the driver owned
            // here.
            ObjStreaming = new CSALL261SRM(oMag.oCAAZL161STR);
        }
        public CAAZL161 oCAAZL161
        {
            get
            {
                return oMag;
            }
        }
        public CSALL261SRM StreamManager
        {
            get
            {
                return ObjStreaming;
            }
        }

        public ESensorInterface SensorInterface
        {
            get
            {
                return _objSensorInterface;
            }
            set
            {
                ((Asic)oCAAZL161).SelectedSensorInterface = value;
                _objSensorInterface = value;
            }
        }

        public void SensorInit()
        {
            ((Asic)oCAAZL161).SensorID = 0x01;
            CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_5, 0, 0);
            CSensorGeneralSettings.SetAsw(EONOFF.ON, AswMultiIO.MULTIIO_0_SW);
        }
    }
}
