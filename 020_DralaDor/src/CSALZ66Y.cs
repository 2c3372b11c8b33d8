/*
 * Owns a CAALZ44W ASIC and a CSALZ66YSRM built on that ASIC's StreamingAsic, and prepares multi-IO
 * 6 for the sensor. Changes to the interface are forwarded to the ASIC's SensorInterface property.
 */
using System.Threading;
using PrilaVo;
using LorveZo;
using GarmeZo;

namespace DralaDor
{
    public class CSALZ66Y
    {
        private GarmeZo.ESensorInterface _objSensorInterface;

        private CSALZ66YSRM _objBmiStreamingManager;

        private PrilaVo.CAALZ44W _objBmiAsic;

        public CAALZ44W ObjBmiAsic
        {
            get
            {
                return this._objBmiAsic;
            }
        }

        public GarmeZo.ESensorInterface ObjSensorInterface
        {
            get
            {
                return this._objSensorInterface;
            }
            set
            {
                this._objSensorInterface = value;
                this._objBmiAsic.SensorInterface = value;
            }
        }

        public CSALZ66YSRM ObjStreamManager
        {
            get
            {
                return this._objBmiStreamingManager;
            }
        }

        public CSALZ66Y()
        {
            this._objBmiAsic = new CAALZ44W();
            this._objBmiStreamingManager = new CSALZ66YSRM(this._objBmiAsic.StreamingAsic);
        }

        public void SensorInit()
        {
            this._objBmiAsic.SensorID = 1;
            // Only the sensor names BMA550 and BMA551 get 0x40 as the last multi-IO 6 argument;
            // every other name gets 0.
            if (CBoard.SensorName == "BMA550" || CBoard.SensorName == "BMA551")
            {
                CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_6, (byte) 0, (byte) 0x40);
            }
            else
            {
                CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_6, (byte) 0, (byte) 0);
            }
            // Joining the current thread can never finish early, so each Join blocks this thread
            // for the full 500 ms, about one second for the whole method.
            Thread.CurrentThread.Join(500);
            CSensorGeneralSettings.SetAsw(GarmeZo.EONOFF.ON, AswMultiIO.MULTIIO_6_SW);
            Thread.CurrentThread.Join(500);
        }
    }
}
