/*
 * Wraps one BMA400Configuration created with readDummyByte set to true and prepares board multi-IO
 * lines for it.
 */
using GarmeZo;

namespace DralaDor
{
    public class SensorBMA400
    {
        private GarmeZo.ESensorInterface _objSensorInterface;

        private BMA400Configuration objBma400;

        public BMA400Configuration ObjBAA400
        {
            get
            {
                return this.objBma400;
            }
        }

        public GarmeZo.ESensorInterface SensorInterface
        {
            get
            {
                return this._objSensorInterface;
            }
            set
            {
                // EInterfaceSelection decides whether BMA400Configuration sends through its I2C
                // branch or its other branch.
                this.ObjBAA400.EInterfaceSelection = value;
                this._objSensorInterface = value;
            }
        }

        public SensorBMA400()
        {
            this.objBma400 = new BMA400Configuration(true);
        }

        /// <summary>
        /// Sets sensor ID 1 on the configuration object, then writes zero configurations to
        /// multi-IO 6 and 7 and turns their Asw switches on.
        /// </summary>
        public void SensorInit()
        {
            this.ObjBAA400.SensorID = 1;
            CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_6, (byte) 0, (byte) 0);
            CSensorGeneralSettings.SetAsw(GarmeZo.EONOFF.ON, AswMultiIO.MULTIIO_6_SW);
            CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_7, (byte) 0, (byte) 0);
            CSensorGeneralSettings.SetAsw(GarmeZo.EONOFF.ON, AswMultiIO.MULTIIO_7_SW);
        }
    }
}
