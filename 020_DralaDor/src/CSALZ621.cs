/*
 * Owns a CAALZ409 ASIC and a CSALZ621SRM streaming manager built around that ASIC's StreamingAsic,
 * so streamed data and register access go through the same ASIC. Setting ObjSensorInterface
 * forwards the value to the ASIC's SelectedSensorInterface.
 */
using PrilaVo;
using LorveZo;
using GarmeZo;

namespace DralaDor
{
    public class CSALZ621
    {
        private GarmeZo.ESensorInterface _objSensorInterface;

        private CSALZ621SRM _objBmiStreamingManager;

        private PrilaVo.CAALZ409 _objBmiAsic;

        public CAALZ409 ObjBmiAsic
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
                this._objBmiAsic.SelectedSensorInterface = value;
            }
        }

        public CSALZ621SRM ObjStreamManager
        {
            get
            {
                return this._objBmiStreamingManager;
            }
        }

        public CSALZ621()
        {
            this._objBmiAsic = new CAALZ409();
            // The streaming manager gets the ASIC's own StreamingAsic, so the ASIC must be created
            // on the line above first.
            this._objBmiStreamingManager = new CSALZ621SRM(this._objBmiAsic.StreamingAsic);
        }

        /// <summary>
        /// Sets sensor ID 1, then writes zero configurations to multi-IO 6 and 7 and turns their
        /// Asw switches on.
        /// </summary>
        public void SensorInit()
        {
            this._objBmiAsic.SensorID = 1;
            CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_6, (byte) 0, (byte) 0);
            CSensorGeneralSettings.SetAsw(GarmeZo.EONOFF.ON, AswMultiIO.MULTIIO_6_SW);
            CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_7, (byte) 0, (byte) 0);
            CSensorGeneralSettings.SetAsw(GarmeZo.EONOFF.ON, AswMultiIO.MULTIIO_7_SW);
        }
    }
}
