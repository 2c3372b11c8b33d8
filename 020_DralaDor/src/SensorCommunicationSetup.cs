/*
 * Provides the shared board setup sequence for a sensor interface: Initialise resets the analog
 * switches, lets the subclass select the interface and then the speed with a 200 ms pause after
 * each, and then lets it configure pins. Subclasses drive pins through EstablishPin, or through
 * ProtocolSelectionConfig, which also power-cycles the sensor supplies. Both turn a pin number
 * into a one-bit mask and route the pin through an analog switch looked up by name in a map that
 * the constructor fills, so the map is ready before any subclass code runs.
 */
using LorveZo;
using GarmeZo;
using System;
using System.Collections.Generic;
using System.Threading;
using XMLConfigData;

namespace DralaDor
{
    public abstract class SensorCommunicationSetup
    {
        Dictionary<string, byte> _pinandASWMapping = new Dictionary<string, byte>();
        /// <summary>
        /// Default power-down wait in ms, copied into DelayForPowerDown at construction and again
        /// whenever ResetDelayForPowerDown is assigned.
        /// </summary>
        short _delayForPowerDown = 500;
        public SensorCommunicationSetup()
        {
            DelayForPowerDown = _delayForPowerDown;
            InitPinASW();
        }

        public short DelayForPowerDown { private get; set; }

        /// <summary>
        /// The assigned value is ignored; any assignment restores the 500 ms default.
        /// </summary>
        public bool ResetDelayForPowerDown
        {
            set
            {
                DelayForPowerDown = _delayForPowerDown;
                
            }
        }


        #region abstract methods
        protected abstract void CommunicationSpecificInit(bool bma552);
        protected abstract void SetInterface();
        protected abstract void SpeedSettings();
        #endregion

        protected List<AsicConfiguredData> AsicsConfiguredData { get; set; }
        public void Initialise(bool bma552 = false, bool bma5xy = false)
        {
            // With bma5xy set, both the switch reset and the pin setup are skipped, so only the
            // interface and speed are sent.
            if (!bma5xy)
            {
                Protocol.Set.ResetASWs();
            }

            SetInterface();
            Thread.Sleep(200);

            SpeedSettings();
            Thread.Sleep(200);

            if (!bma5xy)
            {
                CommunicationSpecificInit(bma552);
            }
        }

        protected void ProtocolSelectionConfig(UInt16 protocolSelectPinNo,bool bma552,bool pinState = false, 
            bool pinDirection = true, bool analogSwitchState = true)
        {
            // One bit per pin: pin 3 gives a mask of 8, and the direction and state masks reuse
            // that bit when set or are 0, so only this pin changes.
            UInt16 pinExtract = (UInt16)Math.Pow(2.0, protocolSelectPinNo);
            UInt16 pinDir = 0;
            UInt16 pinState1 = 0;

            if (pinDirection)
                pinDir = (UInt16)Math.Pow(2.0, protocolSelectPinNo);
            else
                pinDir = 0;

            if (pinState)
                pinState1 = (UInt16)Math.Pow(2.0, protocolSelectPinNo);
            else
                pinState1 = 0;

            // The analog switch for the pin is set before the MultiIO command, and
            // ASWConfiguration throws for a pin with no entry in the map.
            ASWConfiguration(protocolSelectPinNo, analogSwitchState); 
         
            Protocol.Set.MultiIOConfiguration(pinExtract, pinDir, pinState1, CommandHeaderType.NORMAL_COMMAND_HEADER);
            Thread.Sleep(50);

            ushort vdd = CBoard.VDDValue;
            ushort vddio = CBoard.VDDIOValue;

            // Unless bma552 is set, the supplies are turned off and back on at the levels read
            // just before, with waits of 50 ms, then DelayForPowerDown ms, then 100 ms; joining
            // the current thread with a timeout blocks for that long.
            if (!bma552)
            {
                CBoard.SetVDDVDDIO(false, vdd, false, vddio);
                Thread.CurrentThread.Join(50);

                //set delay
                CSensorGeneralSettings.SetDelay(DelayForPowerDown);
                Thread.CurrentThread.Join(DelayForPowerDown);

                CBoard.SetVDDVDDIO(true, vdd, true, vddio);
                Thread.CurrentThread.Join(100);
            }
        }

        /// <summary>
        /// Same masking and switch routing as ProtocolSelectionConfig, but without the pause or
        /// power cycle.
        /// </summary>
        protected void EstablishPin(UInt16 pinno, bool pinDirection, bool pinState,
            bool analogSwitchState = true)
        {

            UInt16 pinExtract = (UInt16)Math.Pow(2.0, pinno);
            UInt16 pinDir = 0;
            UInt16 pinState1 = 0;

            if (pinDirection)
                pinDir = (UInt16)Math.Pow(2.0, pinno);
            else
                pinDir = 0;

            if (pinState)
                pinState1 = (UInt16)Math.Pow(2.0, pinno);
            else
                pinState1 = 0;

            ASWConfiguration(pinno, analogSwitchState);

            Protocol.Set.MultiIOConfiguration(pinExtract, pinDir, pinState1, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }

        private void ASWConfiguration(UInt16 pinno, bool analogSwitchState)
        {
            // Enum.GetName yields null for a number with no MultiIOPIN member, which makes ToUpper
            // throw; a name missing from the map throws KeyNotFoundException.
            string strPin = Enum.GetName(typeof(MultiIOPIN), pinno);
            byte aswEnu = _pinandASWMapping[strPin.ToUpper()];
            if (analogSwitchState)
                Protocol.Set.AnalogSwitch(EONOFF.ON, (AswMultiIO)aswEnu, CommandHeaderType.NORMAL_COMMAND_HEADER);
            else
                Protocol.Set.AnalogSwitch(EONOFF.OFF, (AswMultiIO)aswEnu, CommandHeaderType.NORMAL_COMMAND_HEADER);


        }
        /// <summary>
        /// Each name maps to a switch code that ASWConfiguration casts to AswMultiIO;
        /// Dictionary.Add throws on a repeated key, so this must run only once per instance, from
        /// the constructor.
        /// </summary>
        private void InitPinASW()
        {
            _pinandASWMapping.Add("MISO", 0x00);
            _pinandASWMapping.Add("MOSI", 0x01);
            _pinandASWMapping.Add("SCK", 0x02);
            _pinandASWMapping.Add("CS", 0x03);
            _pinandASWMapping.Add("MULTIIO_0", 0x04);
            _pinandASWMapping.Add("MULTIIO_1", 0x05);
            _pinandASWMapping.Add("MULTIIO_2", 0x08);
            _pinandASWMapping.Add("MULTIIO_3", 0x09);
            _pinandASWMapping.Add("MULTIIO_4", 0x0A);
            _pinandASWMapping.Add("MULTIIO_5", 0x06);
            _pinandASWMapping.Add("MULTIIO_6", 0x0B);
            _pinandASWMapping.Add("MULTIIO_7", 0x0C);
            _pinandASWMapping.Add("MULTIIO_8", 0x0D);
            _pinandASWMapping.Add("SDA", 0x0E);
            _pinandASWMapping.Add("SCL", 0x0F);
        }


      
    }
}
