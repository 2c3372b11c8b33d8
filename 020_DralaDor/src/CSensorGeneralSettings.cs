namespace DralaDor
{
    using System;
    using GarmeZo;

    /// <summary>
    /// Defining the basic settings for the sensors class
    /// </summary>
    public static class CSensorGeneralSettings
    {
        private static ushort usAX;

        private static ushort usAY;

        private static ushort usAZ;

        private static ushort usMux;

        /// <summary>
        /// These public fields are the only writable route to the cached state. The properties
        /// below return copies of the struct, because it is a value type, so writes through them
        /// never reach the cache.
        /// </summary>
        public static MultiIOPins oIOPin;

        public static AswMultiIOPins oAsw;

        public static MultiIOPins oIODir;
        
        /// <summary>
        /// Returns the same cache as IO.
        /// </summary>
        public static MultiIOPins IOPIN
        {
            get
            {
                return oIOPin;
            }
        }

        public static AswMultiIOPins ASW
        {
            get 
            {
                return oAsw;
            }
        }

        public static MultiIOPins IODIR
        {
            get
            {
                return oIODir;
            }
        }

        /// <summary>
        /// Same backing field as IOPIN. Both names stay in step because they read one field.
        /// </summary>
        public static MultiIOPins IO
        {
            get
            {
                return oIOPin;
            }
        }

        /// <summary>
        /// These values are held only here. Setting them sends nothing to the board.
        /// </summary>
        public static ushort AMUX
        {
            get
            {
                return usMux;
            }
            set
            {
                usMux = value;
            }
        }

        public static ushort AX
        {
            get
            {
                return usAX;
            }
            set
            {
                usAX = value;
            }
        }

        public static ushort AY
        {
            get
            {
                return usAY;
            }
            set
            {
                usAY = value;
            }
        }

        public static ushort AZ
        {
            get
            {
                return usAZ;
            }
            set
            {
                usAZ = value;
            }
        }

        /// <summary>
        /// Configuration times the board reports in its configuration-time reply (plug-in 013
        /// stores them); like AX..AMUX they are held only here.
        /// </summary>
        public static byte IEC_I2C_BYTE { get; set; }
        public static byte IEC_SPI { get; set; }
        public static byte PM_RES { get; set; }
        public static byte AM_RES { get; set; }

        /// <summary>
        /// Unitialise Asw
        /// </summary>
        public static void UnInitialiseASW()
        {
            // Switches go off in two groups with a 100 ms pause after each group. Asw4, Asw5, Asw8
            // and Asw9 go first, then the rest. Keep this grouping and order when adding switches.
            // The whole call blocks the calling thread for at least 200 ms.
            CSensorGeneralSettings.SetAsw(EONOFF.OFF, AswMultiIO.MULTIIO_0_SW);
            CSensorGeneralSettings.SetAsw(EONOFF.OFF, AswMultiIO.MULTIIO_1_SW);

            CSensorGeneralSettings.SetAsw(EONOFF.OFF, AswMultiIO.MULTIIO_2_SW);
            CSensorGeneralSettings.SetAsw(EONOFF.OFF, AswMultiIO.MULTIIO_3_SW);

            // Lets the first group settle before the second group is switched.
            System.Threading.Thread.Sleep(100);
            CSensorGeneralSettings.SetAsw(EONOFF.OFF, AswMultiIO.MULTIIO_4_SW);
            CSensorGeneralSettings.SetAsw(EONOFF.OFF, AswMultiIO.MULTIIO_5_SW);

            CSensorGeneralSettings.SetAsw(EONOFF.OFF, AswMultiIO.MULTIIO_6_SW);
            CSensorGeneralSettings.SetAsw(EONOFF.OFF, AswMultiIO.MULTIIO_7_SW);
            CSensorGeneralSettings.SetAsw(EONOFF.OFF, AswMultiIO.MULTIIO_8_SW);

            // Gives the last group time to settle before the caller goes on.
            System.Threading.Thread.Sleep(100);
        }

        /// <summary>
        /// Set the Asw switch relay
        /// </summary>
        /// <param name="state">Asw State</param>
        /// <param name="aswmultiIo">Selected Asw pin</param>
        public static void SetAsw(EONOFF state, AswMultiIO aswmultiIo)
        {
            // The cache field index does not follow the switch number. Asw4, Asw5, Asw8, Asw9,
            // Asw10, Asw6, Asw11, Asw12 and Asw13 map in that order to AswMultiIO0 through
            // AswMultiIO8, so Asw6 lands in AswMultiIO5, not AswMultiIO2. Keep this mapping in
            // step with any code that reads oAsw by field.
            if (aswmultiIo.Equals(AswMultiIO.MULTIIO_0_SW))
            {
                // Convert.ToBoolean on an enum converts its underlying numeric value, so any
                // nonzero value caches as true. The cached flag is false only for a zero-valued
                // member.
                oAsw.AswMultiIO0 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(AswMultiIO.MULTIIO_1_SW))
            {
                oAsw.AswMultiIO1 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(AswMultiIO.MULTIIO_2_SW))
            {
                oAsw.AswMultiIO2 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(AswMultiIO.MULTIIO_3_SW))
            {
                oAsw.AswMultiIO3 = Convert.ToBoolean(state); 
            }
            else if (aswmultiIo.Equals(AswMultiIO.MULTIIO_4_SW))
            {
                oAsw.AswMultiIO4 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(AswMultiIO.MULTIIO_5_SW))
            {
                oAsw.AswMultiIO5 = Convert.ToBoolean(state); 
            }
            else if (aswmultiIo.Equals(AswMultiIO.MULTIIO_6_SW))
            {
                oAsw.AswMultiIO6 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(AswMultiIO.MULTIIO_7_SW))
            {
                oAsw.AswMultiIO7 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(AswMultiIO.MULTIIO_8_SW))
            {
                oAsw.AswMultiIO8 = Convert.ToBoolean(state);
            }
            // This command is sent even when no branch above matched. A switch outside the nine
            // listed still reaches the board, but the cached state is left unchanged for it.
            Protocol.Set.AnalogSwitch(state, aswmultiIo, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }

        /// <summary>
        /// Set the I/O direction relay
        /// </summary>
        /// <param name="state">IO direction</param>
        /// <param name="aswmultiIo">Selected I/O direction pin</param>
        public static void SetIoDir(EINOUT state, MultiIO aswmultiIo)
        {
            // The cached direction is written before the command is sent. If the send throws,
            // oIODir already holds the new value. A pin outside IO0 to IO8 is still sent but not
            // cached.
            if (aswmultiIo.Equals(MultiIO.MultiIO_0))                          // Configure IO direction for pin 0
            {
                oIODir.MultiIO0 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(MultiIO.MultiIO_1))                     // Configure IO direction for pin 1
            {
                oIODir.MultiIO1 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(MultiIO.MultiIO_2))                    // Configure IO direction for pin 2
            {
                oIODir.MultiIO2 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(MultiIO.MultiIO_3))                     // Configure IO direction for pin 3
            {
                oIODir.MultiIO3 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(MultiIO.MultiIO_4))                  // Configure IO direction for pin 4
            {
                oIODir.MultiIO4 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(MultiIO.MultiIO_5))                   // Configure IO direction for pin 5
            {
                oIODir.MultiIO5 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(MultiIO.MultiIO_6))                      // Configure IO direction for pin 6
            {
                oIODir.MultiIO6 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(MultiIO.MultiIO_7))                      // Configure IO direction for pin 7
            {
                oIODir.MultiIO7 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(MultiIO.MultiIO_8))                          // Configure IO direction for pin 8
            {
                oIODir.MultiIO8 = Convert.ToBoolean(state);
            }
    
            Protocol.Set.IODirection(state, aswmultiIo);
        }

        /// <summary>
        /// Writes to pin status
        /// </summary>
        /// <param name="state">IO pin state</param>
        /// <param name="aswmultiIo">Selected IO pin</param>
        public static void SetIO(EHIGHLOW state, MultiIO aswmultiIo)
        {
            // As with the direction, the level is cached before sending and is not rolled back on
            // failure. Pins outside IO0 to IO8 are sent but not cached.
            if (aswmultiIo.Equals(MultiIO.MultiIO_0))                          // Configure IO  for pin 0
            {
                oIOPin.MultiIO0 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(MultiIO.MultiIO_1))                     // Configure IO for pin 1
            {
                oIOPin.MultiIO1 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(MultiIO.MultiIO_2))                    // Configure IO for pin 2
            {
                oIOPin.MultiIO2 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(MultiIO.MultiIO_3))                     // Configure IO for pin 3
            {
                oIOPin.MultiIO3 = Convert.ToBoolean(state); 
            }
            else if (aswmultiIo.Equals(MultiIO.MultiIO_4))                  // Configure IO for pin 4
            {
                oIOPin.MultiIO4 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(MultiIO.MultiIO_5))                   // Configure IO for pin 5
            {
                oIOPin.MultiIO5 = Convert.ToBoolean(state); 
            }
            else if (aswmultiIo.Equals(MultiIO.MultiIO_6))                      // Configure IO for pin 6
            {
                oIOPin.MultiIO6 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(MultiIO.MultiIO_7))                      // Configure IO for pin 7
            {
                oIOPin.MultiIO7 = Convert.ToBoolean(state);
            }
            else if (aswmultiIo.Equals(MultiIO.MultiIO_8))                          // Configure IO for pin 8
            {
                oIOPin.MultiIO8 = Convert.ToBoolean(state);
            }
       
            Protocol.Set.IOState(state, aswmultiIo, CommandHeaderType.NORMAL_COMMAND_HEADER);            
        }


        /// <summary>
        /// Set MultiIO Configuration
        /// </summary>
        /// <param name="pin">Parameter to choose the IO pin</param>
        /// <param name="direction">Parameter to control the direction</param>
        /// <param name="state">Parameter to control the polarity State of the pin</param>
        public static void SetMultiIOConfig(MultioIOMASKS pin, ushort direction, ushort state)
        {
           // The mask enum is passed on as its raw ushort value, so the enum's numeric values must
           // match what the board expects.
           Protocol.Set.MultiIOConfiguration((ushort)pin, direction, state);
        }

        /// <summary>
        /// The delay is forwarded to the board as given. No local wait happens here, unlike the
        /// Thread.Sleep calls in UnInitialiseASW.
        /// </summary>
        public static void SetDelay(int idelay)
        {
            Protocol.Set.Delay(idelay);
        }

        /// <summary>
        /// Only forwards the chip-select level. Nothing is cached for it, unlike switches and pins.
        /// </summary>
        public static void SetSPICS(EHIGHLOW state, ESPIChipSelect cs)
        {
            Protocol.Set.SPIChipSelect(state, cs);
        }

        public static void SetI2CWrite(EI2CInterface i2cinterface, ushort usDeviceAddress, byte byRegAddress, byte[] byBytes)
        {
            // The length is cast to a byte, so only arrays of up to 255 bytes report their true
            // count. A 300-byte array reports 44 (300 - 256) while all 300 bytes are still passed
            // on. A null array throws before anything is sent.
            byte num = (byte)byBytes.Length;
            Protocol.Set.I2CWrite(i2cinterface, usDeviceAddress, byRegAddress, num, byBytes);
        }

        public static void SetSPIWrite(ESPIInterface spiinterface, ESPIChipSelect spichipselect, byte byRegAddress, byte[] byBytes)
        {
            // The same byte cast applies here, so a 256-byte array reports a count of 0.
            byte num = (byte)byBytes.Length;
            Protocol.Set.SPIWrite(spiinterface, spichipselect, byRegAddress, num, byBytes);

        }

        /// <summary>
        /// Forwards the values unchanged. None of them are cached or checked here.
        /// </summary>
        public static void SetSensorSPIConfig(ushort pin, ushort direction, ushort state)
        {
            Protocol.Set.SensorSPIConfiguration(pin, direction, state);
        }

        public static void SetI2CConfig(ushort pin, ushort direction, ushort state)
        {
            Protocol.Set.SensorI2CConfiguration(pin, direction, state);
        }

        /// <summary>
        /// This and the other Get methods below only issue the request and return nothing. Any
        /// reply is not captured in this class.
        /// </summary>
        public static void GetASW(AswMultiIO aswmultiIo)
        {
            Protocol.Get.AnalogSwitch(aswmultiIo);
        }

        public static void GetIODIR(MultiIO aswmultiIo)
        {
            Protocol.Get.IODirection(aswmultiIo);
        }

        public static void GetIOState(MultiIO aswmultiIo)
        {
            Protocol.Get.IOState(aswmultiIo, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }

        public static void GetADC(EADCChannel channel)
        {
            Protocol.Get.ADC(channel);
        }

        /// <summary>
        /// The byte count is capped at 255 by its type.
        /// </summary>
        public static void I2CRead(EI2CInterface i2cinterface, ushort usDeviceAddress, byte byAddress, byte byNumberofBytes)
        {
            Protocol.Get.I2CRead(i2cinterface, usDeviceAddress, byAddress, byNumberofBytes);
        }

        public static void SPIRead(ESPIInterface spiinterface, ESPIChipSelect spichipselect, byte byAddress, byte byNumberofBytes)
        {
            Protocol.Get.SPIRead(spiinterface, spichipselect, byAddress, byNumberofBytes);
        }

        /// <summary>
        /// Asw IO pin status
        /// </summary>
        public struct AswMultiIOPins
        {
            /// <summary>
            /// Asw0 variable Status
            /// </summary>
            public bool AswMultiIO0;

            /// <summary>
            /// Asw1 variable Status
            /// </summary>
            public bool AswMultiIO1;

            /// <summary>
            /// Asw2 variable Status
            /// </summary>
            public bool AswMultiIO2;

            /// <summary>
            /// Asw3 variable Status
            /// </summary>
            public bool AswMultiIO3;

            /// <summary>
            /// Asw4 variable Status
            /// </summary>
            public bool AswMultiIO4;

            /// <summary>
            /// Asw5 variable Status
            /// </summary>
            public bool AswMultiIO5;

            /// <summary>
            /// Asw6 variable Status
            /// </summary>
            public bool AswMultiIO6;

            /// <summary>
            /// Asw7 variable Status
            /// </summary>
            public bool AswMultiIO7;

            /// <summary>
            /// Asw8 variable Status
            /// </summary>
            public bool AswMultiIO8;          
        }

        /// <summary>
        /// MultiIO pin configuration
        /// </summary>
        public struct MultiIOPins
        {
            /// <summary>
            /// MultiIO0 variable configuration
            /// </summary>
            public bool MultiIO0;

            /// <summary>
            /// MultiIO1 variable configuration
            /// </summary>
            public bool MultiIO1;

            /// <summary>
            /// MultiIO2 variable configuration
            /// </summary>
            public bool MultiIO2;

            /// <summary>
            /// MultiIO3 variable configuration
            /// </summary>
            public bool MultiIO3;

            /// <summary>
            /// MultiIO4 variable configuration
            /// </summary>
            public bool MultiIO4;

            /// <summary>
            /// MultiIO5 variable configuration
            /// </summary>
            public bool MultiIO5;

            /// <summary>
            /// MultiIO6 variable configuration
            /// </summary>
            public bool MultiIO6;

            /// <summary>
            /// MultiIO7 variable configuration
            /// </summary>
            public bool MultiIO7;

            /// <summary>
            /// MultiIO8 variable configuration
            /// </summary>
            public bool MultiIO8;
        }
    }
}
