/*
 * Groups an accelerometer ASIC (CAALX31) with a gyroscope ASIC (CAAZF271) and configures board
 * multi-IO lines for them. GetAsicInstance must run before SensorInit or before SensorInterface is
 * set, because both dereference the two ASIC objects, which stay null until then.
 */
using PrilaVo;
using LorveZo;
using GarmeZo;

namespace DralaDor
{
    public class CSALH19x
    {
        private CAALX31 objAccel;
        private CAAZF271 objGyro;
        private CSALH19xSRM objStreaming;
        private GarmeZo.ESensorInterface _objSensorInterface;
        #region "Properties"

        public CAALX31 ObjAccel
        {
            get
            {
                return this.objAccel;
            }
        }

        public CAAZF271 ObjGyro
        {
            get
            {
                return this.objGyro;
            }
        }

        public CSALH19xSRM StreamManager
        {
            get
            {
                return this.objStreaming;
            }
        }

        public ESensorInterface SensorInterface
        {
            get { return _objSensorInterface; }
            set 
            { 
                // Stores the interface and forwards it to both ASICs; this throws if
                // GetAsicInstance has not run yet.
                _objSensorInterface = value;
                ObjAccel.SelectedSensorInterface = value;
                ObjGyro.SelectedSensorInterface = value;
            }
        }

        #endregion

        #region"Methods"

        /// <summary>
        /// Each call replaces both ASIC objects with new instances.
        /// </summary>
        public void GetAsicInstance()
        {
            this.objAccel = new CAALX31();
            this.objGyro = new CAAZF271();
        }

        /// <summary>
        /// Gives the accelerometer ID 1 and the gyroscope ID 3. Then, for multi-IO 4, 6, 7 and 8 in
        /// turn, it writes a zero configuration and turns that line's Asw switch on.
        /// </summary>
        public void SensorInit()
        {
            ObjAccel.SensorID = 1;
            ObjGyro.SensorID = 3;

            CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_4, 0, 0);
            CSensorGeneralSettings.SetAsw(EONOFF.ON, AswMultiIO.MULTIIO_4_SW);

            CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_6, 0, 0);
            CSensorGeneralSettings.SetAsw(EONOFF.ON, AswMultiIO.MULTIIO_6_SW);

            CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_7, 0, 0);
            CSensorGeneralSettings.SetAsw(EONOFF.ON, AswMultiIO.MULTIIO_7_SW);

            CSensorGeneralSettings.SetMultiIOConfig(MultioIOMASKS.MultiIO_8, 0, 0);
            CSensorGeneralSettings.SetAsw(EONOFF.ON, AswMultiIO.MULTIIO_8_SW);
        }

        #endregion
    }
}
