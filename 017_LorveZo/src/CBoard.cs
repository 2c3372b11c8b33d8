using System;
using System.Threading;
using GarmeZo;

namespace LorveZo
{
    /// <summary>
    /// Represents a evaluboard with sensor 
    /// open para to communction from app to borad
    /// </summary>
    public class CBoard
    {
        /// <summary>
        /// One shared instance for the whole application. Every member of this class is static, so
        /// all forms see the same board state.
        /// </summary>
        public static VDDVDDIO objVDDVDDIO = new VDDVDDIO();
        /// <summary>
        /// Represnts a current sensor name
        /// </summary>
        private static String sensorname;

        /// <summary>
        /// Represents a VDD voltage minimum
        /// </summary>
        static UInt16 usVDDmin;

        /// <summary>
        /// Represents a VDD voltage maximum
        /// </summary>
        static UInt16 usVDDmax;

        /// <summary>
        /// Represents a VDDIO voltage minimum
        /// </summary>
        static UInt16 usVDDIOmin;

        /// <summary>
        /// Represnts a VDD IO voltage maximum
        /// </summary>
        static UInt16 usVDDIOmax;

        /// <summary>
        /// represents a VDD value 
        /// </summary>
        static UInt16 usVDD;

        /// <summary>
        /// represents a VDDIO value
        /// </summary>
        static UInt16 usVDDIO;

        /// <summary>
        /// represents a samplid Id
        /// </summary>
        static UInt16 usSID;

        /// <summary>
        /// represents a borad Id
        /// </summary>
        static UInt16 usHWID;

        /// <summary>
        /// represents a software id of borad
        /// </summary>
        static UInt16 usSWID;
        // Define the variables for VDD VDDIO ON OFF states
        private static EONOFF vddState = EONOFF.OFF;
        /// <summary>
        /// Both supplies are assumed off at startup until a Set call or a board reply changes them.
        /// </summary>
        private static EONOFF vddioState = EONOFF.OFF;


        // Define the variables for LED ON/ OFF States

        private static EONOFF led1state = EONOFF.OFF;
        /// <summary>
        /// All four LEDs are assumed off at startup.
        /// </summary>
        private static EONOFF led2state = EONOFF.OFF;
        private static EONOFF led3state = EONOFF.OFF;
        private static EONOFF led4state = EONOFF.OFF;

        /// <summary>
        /// Represents a LCD dispalay string
        /// </summary>
        static String sLCDString;

        /// <summary>
        /// Represents a LCD Dispaly row number
        /// </summary>
        static byte byRow;

        /// <summary>
        /// Represents a LCD dispaly column number
        /// </summary>
        static byte byColumn;

        /// <summary>
        /// represents a borad type 
        /// </summary>
        private static EBoardtype oboardtype = 0;

        /// <summary>
        /// Represnt a extension board slot1 SID
        /// </summary>
        public static UInt16 ExtensionBoardSlot1SID
        {
            // Stored as given. Nothing in this class reads or sends these values.
            get;
            set;
        }
        /// <summary>
        /// Represnt a extension board slot2 SID
        /// </summary>
        public static UInt16 ExtensionBoardSlot2SID
        {
            get;
            set;
        }

        /// <summary>
        /// Represnts a current sensor communication type
        /// </summary>
        public static byte CommunicationType
        {
            // Stored as given. This class does not use it when sending commands.
            get;
            set;
        }

        /// <summary>
        /// Represents a VDD value of borad
        /// </summary>
        public static UInt16 VDDValue
        {
            get { return usVDD; }
            set { usVDD = value; }
        }

        /// <summary>
        /// Repesents a VDDIO value of borad
        /// </summary>
        public static UInt16 VDDIOValue
        {
            get { return usVDDIO; }
            set { usVDDIO = value; }
        }

        /// <summary>
        /// Represents a minimum voltage of vdd
        /// </summary>
        public static UInt16 VDDMinValue
        {
            get { return usVDDmin; }
            set { usVDDmin = value; }
        }

        /// <summary>
        /// Represents a maximum voltage of vdd
        /// </summary>
        public static UInt16 VDDMaxValue
        {
            get { return usVDDmax; }
            set { usVDDmax = value; }
        }

        /// <summary>
        /// Represents a minimum voltage of VDDIO
        /// </summary>
        public static UInt16 VDDIOMinValue
        {
            get { return usVDDIOmin; }
            set { usVDDIOmin = value; }
        }

        /// <summary>
        /// Represnst a maximum voltage of VDDIO
        /// </summary>
        public static UInt16 VDDIOMaxValue
        {
            get { return usVDDIOmax; }
            set { usVDDIOmax = value; }
        }

        /// <summary>
        /// VDD state 
        /// </summary>
        public static Boolean VDDState
        {
            // Any nonzero EONOFF value reads as true.
            get { return Convert.ToBoolean(vddState); }
            // false maps to 0 and true to 1. This relies on EONOFF.OFF and EONOFF.ON having those
            // values.
            set { vddState = (EONOFF)Convert.ToByte(value); }
        }

        /// <summary>
        /// VDD State
        /// </summary>
        public static Boolean VDDIOState
        {
            get { return Convert.ToBoolean(vddioState); }
            set { vddioState = (EONOFF)Convert.ToByte(value); }
        }


        /// <summary>
        /// Set SID
        /// </summary>
        public static UInt16 SID
        {
            get { return usSID; }
            set { usSID = value; }
        }

        /// <summary>
        /// set SWID
        /// </summary>
        public static UInt16 SWID
        {
            get { return usSWID; }
            set { usSWID = value; }
        }

        /// <summary>
        /// Set HWID
        /// </summary>
        public static UInt16 HWID
        {
            get { return usHWID; }
            set { usHWID = value; }
        }

        /// <summary>
        /// Set BoardType
        /// </summary>
        public static EBoardtype BoardType
        {
            get { return oboardtype; }
            set { oboardtype = value; }
        }

        /// <summary>
        /// Get and Set SensorName
        /// </summary>
        public static String SensorName
        {
            get { return sensorname; }
            set { sensorname = value; }
        }

        /// <summary>
        /// Get Row number of LCD
        /// </summary>
        public static byte RowNumber
        {
            // Read-only here. It changes only through LCDWrite or LCDCursorPosition.
            get { return byRow; }
        }

        /// <summary>
        /// Get Column Number of LCD
        /// </summary>
        public static byte ColumnNumber
        {
            get { return byColumn; }
        }

        /// <summary>
        /// Get LCD dispaly String
        /// </summary>
        public static String LCDString
        {
            get { return sLCDString; }
        }

        /// <summary>
        /// Get LED1 Status
        /// </summary>
        public static Boolean LED1Status
        {
            // Reports the last state requested through SetLED, not a value read back from the
            // board.
            get { return Convert.ToBoolean(led1state); }
        }

        /// <summary>
        /// Get LED 2 Status
        /// </summary>
        public static Boolean LED2Status
        {
            get { return Convert.ToBoolean(led2state); }
        }

        /// <summary>
        /// GET LED 3 status
        /// </summary>
        public static Boolean LED3Status
        {
            get { return Convert.ToBoolean(led3state); }
        }

        /// <summary>
        /// GET LED 4 status
        /// </summary>
        public static Boolean LED4Status
        {
            get { return Convert.ToBoolean(led4state); }
        }

        /// <summary>
        /// The values are byte codes, and UnknownBoard is 0x06, not 0. The field default of 0
        /// matches no member, so BoardType holds an unnamed value until it is set.
        /// </summary>
        public enum EBoardtype : byte
        {
            /// <summary>
            /// Represents a Application board
            /// </summary>
            ApplicationBoard = 0x01,

            /// <summary>
            /// Represnts a Development Board
            /// </summary>
            DevelopmentBoard = 0x02,

            /// <summary>
            /// Represents a Application Board version2
            /// </summary>
            ApplicationBoardV2 = 0x03,

            /// <summary>
            /// Represents a Data streamer
            /// </summary>
            BNOUSBStick = 0x04,

            /// <summary>
            /// Represents a Application Board version 3
            /// </summary>
            ApplicationBoardV3 = 0x05,

            /// <summary>
            /// Repsents a Not known board
            /// </summary>
            UnknownBoard = 0x06,
            /// <summary>
            /// Represents a Extension Board
            /// </summary>
            ExtensionBoard = 0x07,

            /// <summary>
            /// Repsents a Nicla board
            /// </summary>
            NiclaBoard = 0x08,

            /// <summary>
            /// Reperent a Application BoardV3.1
            /// </summary>
            ApplicationBoardV31 = 0x09,

            /// <summary>
            /// Boards that the board-type byte of this protocol does not report; the plug-ins and
            /// the firmware update compare against them. Their codes follow the reported ones.
            /// </summary>
            Neptune_6AXIS = 0x0A,
            XMC_XMC = 0x0B,
            Motherboard = 0x0C,
            XPLORER = 0x0D,
            XMC_Gateway = 0x0E,
            SPDUAL = 0x0F,
            SHUTTLE_BOARD_VC = 0x10,
            NextGen_Native = 0x11,
            NextGen_Native_XMC = 0x12,
            NextGen_Gateway = 0x13,
            NextGen_Gateway_XMC = 0x14,
            IxdalinNextGenStick = 0x15,
            EVAL_SERIAL_USB = 0x16,
            DEVELOPMENT_BOARD_SB9 = 0x17,
            CY796_73BGA = 0x18,
            CM4All = 0x19,
            CE0376300 = 0x1A,
            BWT = 0x1B,
            BST_USB = 0x1C,
            BST_SERIAL = 0x1D,
            AppShuttle = 0x1E,
            ARDUINO_NANO_33_BLE = 0x1F,
            ADD_SERIAL_USB = 0x20,
            ApplicationBoard31Shuttle = 0x21

        }
        /// <summary>
        /// Get Borad information (VDD,VDDIO,LED ON OFF,Borad Type)
        /// </summary>
        public static void GetBoardInfo()
        {
            // These Get methods only send a request and return nothing. The reply presumably fills
            // the static properties through their setters, so the values may be stale until it
            // arrives.
            Protocol.Get.BoardInformation();
        }

        /// <summary>
        /// Get SID
        /// </summary>
        public static void GetSID()
        {
            Protocol.Get.SID();
        }

        /// <summary>
        /// Get SWID
        /// </summary>
        public static void GetSWID()
        {
            Protocol.Get.SWID();
        }

        /// <summary>
        /// Get HWID
        /// </summary>
        public static void GetHWID()
        {
            Protocol.Get.HWID();
        }

        /// <summary>
        /// Get Board Type
        /// </summary>
        public static void GetBoardType()
        {
            Protocol.Get.BoardType();
        }

        /// <summary>
        /// Get VDD
        /// </summary>
        public static void GetVDD()
        {
            Protocol.Get.VDD();
        }

        /// <summary>
        /// Get VDDIO
        /// </summary>
        public static void GetVDDIO()
        {
            Protocol.Get.VDDIO();
        }

        /// <summary>
        /// Set VDD
        /// </summary>
        /// <param name="state">Represents a VDD state</param>
        /// <param name="usvddvalue">Represeents a vdd value</param>
        public static void SetVDD(Boolean state, UInt16 usvddvalue)
        {
            // The cache is written before sending. VDDState and VDDValue therefore reflect the
            // request, not a confirmed board state, and BoardReset later reuses this voltage.
            vddState = (EONOFF)Convert.ToByte(state);
            usVDD = usvddvalue;
            Protocol.Set.VDD(vddState, usVDD, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }

        /// <summary>
        /// Set VDDIO
        /// </summary>
        /// <param name="state">represents a vddio state</param>
        /// <param name="usvddioValue">represents a vddio value</param>
        public static void SetVDDIO(Boolean state, UInt16 usvddioValue)
        {
            // The cache is updated before the command is sent, as in SetVDD. BoardReset reuses
            // VDDIOValue when it switches the supply back on.
            vddioState = (EONOFF)Convert.ToByte(state);
            usVDDIO = usvddioValue;
            Protocol.Set.VDDIO(vddioState, usVDDIO, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }

        /// <summary>
        /// Set VDD AND vddIO
        /// </summary>
        /// <param name="bvddstate"> represents a vdd state</param>
        /// <param name="usvdd">represents a vdd value</param>
        /// <param name="bvddiostate">Represents a vddio state</param>
        /// <param name="usvddio">represents a vddio value</param>
        public static void SetVDDVDDIO(Boolean bvddstate, UInt16 usvdd, Boolean bvddiostate, UInt16 usvddio)
        {
            // Both supplies are cached first, and then a single combined configuration command is
            // sent instead of two separate VDD and VDDIO commands.
            vddState = (EONOFF)Convert.ToByte(bvddstate);
            usVDD = usvdd;
            vddioState = (EONOFF)Convert.ToByte(bvddiostate);
            usVDDIO = usvddio;
            Protocol.Set.SensorVDDandVDDIOConfiguration(vddState, usVDD, vddioState, usVDDIO);
        }

        /// <summary>
        /// Set LED Status
        /// </summary>
        /// <param name="bLedstate">Represnets led state</param>
        /// <param name="byLed">represents a led number</param>
        public static void SetLED(Boolean bLedstate, byte byLed)
        {
            // Only LED numbers 1 to 4 are handled. Any other value is ignored silently, with no
            // state change and no command sent.
            switch (byLed)
            {
                case 1:
                    // The cached state is updated before the command is sent, so LED1Status
                    // reports the requested state whether or not the board applied it.
                    led1state = (EONOFF)Convert.ToByte(bLedstate);
                    Protocol.Set.LED(led1state, (ELEDNumber)byLed, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    break;
                case 2:
                    led2state = (EONOFF)Convert.ToByte(bLedstate);
                    Protocol.Set.LED(led2state, (ELEDNumber)byLed, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    break;
                case 3:
                    led3state = (EONOFF)Convert.ToByte(bLedstate);
                    Protocol.Set.LED(led3state, (ELEDNumber)byLed, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    break;
                case 4:
                    led4state = (EONOFF)Convert.ToByte(bLedstate);
                    Protocol.Set.LED(led4state, (ELEDNumber)byLed, CommandHeaderType.NORMAL_COMMAND_HEADER);
                    break;
            }
        }


        /// <summary>
        /// Set LCD String
        /// </summary>
        /// <param name="sLCDStr">LCD String</param>
        /// <returns>return true when sucess</returns>
        public static Boolean LCDWrite(String sLCDStr)
        {
            // The legacy application board is refused before any state changes. On false, the
            // cached LCD string stays as it was and nothing is sent.
            if (oboardtype == EBoardtype.ApplicationBoard)
                return false;
            sLCDString = sLCDStr;
            Protocol.Set.LCDWriteString(sLCDString);
            return true;
        }

        /// <summary>
        /// Set LCD STring
        /// </summary>
        /// <param name="byRowValue">LCD Row value</param>
        /// <param name="byColValue">LCD column value</param>
        /// <param name="sLCDStr">LCD string</param>
        /// <returns>return true when sucess</returns>
        public static Boolean LCDWrite(byte byRowValue, byte byColValue, String sLCDStr)
        {
            // The board type check comes first, so on refusal the row, column and string caches
            // keep their previous values.
            if (oboardtype == EBoardtype.ApplicationBoard)
                return false;
            byRow = byRowValue;
            byColumn = byColValue;
            sLCDString = sLCDStr;
            Protocol.Set.LCDWrite(byRow, byColumn, sLCDString);
            return true;
        }


        /// <summary>
        /// Set LCD Cursor Position
        /// </summary>
        /// <param name="byRowValue">LCD Row Value</param>
        /// <param name="byColValue">LCD Column value</param>
        /// <returns>return true when sucess</returns>
        public static Boolean LCDCursorPosition(byte byRowValue, byte byColValue)
        {
            // On refusal the cached row and column are left untouched.
            if (oboardtype == EBoardtype.ApplicationBoard)
                return false;
            byRow = byRowValue;
            byColumn = byColValue;
            Protocol.Set.LCDCursorPosition(byRow, byColumn);
            return true;
        }

        /// <summary>
        /// Clear LCD
        /// </summary>
        /// <returns>return true when sucess</returns>
        public static Boolean LCDClear()
        {
            // Clearing sends a command but does not reset LCDString, RowNumber or ColumnNumber, so
            // those keep reporting the last written values.
            if (oboardtype == EBoardtype.ApplicationBoard)
                return false;
            Protocol.Set.LCDClear();
            return true;
        }

        /// <summary>
        /// Reset borad (Power ON or OFF)
        /// </summary>
        public static void BoardReset()
        {
            // Power-cycles the board by switching both supplies off and back on at the voltages
            // last stored in VDDValue and VDDIOValue. The stored on/off flags are left unchanged,
            // so VDDState and VDDIOState still report what they held before the reset.
            Protocol.Set.VDD(EONOFF.OFF, VDDValue, CommandHeaderType.NORMAL_COMMAND_HEADER);
            Protocol.Set.VDDIO(EONOFF.OFF, VDDIOValue, CommandHeaderType.NORMAL_COMMAND_HEADER);
            // Blocks the calling thread for one second between off and on. If it is called from
            // the UI thread, the form freezes for that time. Shortening it lowers how long the
            // supplies stay off before they are switched back on.
            Thread.Sleep(1000);
            // VDD is switched on before VDDIO, the same order in which both were switched off.
            Protocol.Set.VDD(EONOFF.ON, VDDValue, CommandHeaderType.NORMAL_COMMAND_HEADER);
            Protocol.Set.VDDIO(EONOFF.ON, VDDIOValue, CommandHeaderType.NORMAL_COMMAND_HEADER);
        }
        /// <summary>
        /// Value of the command header: handed to Protocol.Get and Protocol.Set, which put it in
        /// front of their commands.
        /// </summary>
        public static ushort TargetSlot
        {
            get { return Protocol.Set.TargetSlot; }
            set { Protocol.Set.TargetSlot = Protocol.Get.TargetSlot = value; }
        }

        static CBoard()
        {
            TargetSlot = 0xAA;
        }

        /// <summary>
        /// Values of CommunicationType: the direct (USB) connection to the board.
        /// </summary>
        public static class EConnectionType
        {
            public const byte CONNECTIONTYPE_DD = 0x01;
        }
    }
}
