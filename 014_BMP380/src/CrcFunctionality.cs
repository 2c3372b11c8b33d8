/*
 * Reads identification values and an EM CRC from the sensor behind a BMP380 view, choosing between
 * the view's ObjBAP284 object and its BMP380 object according to BMP380Enabled. Arrays returned by
 * ReadBytes and Read are indexed from 7, so the first register byte is at index 7. The BMP380
 * identification reads sit between SwitchBMP380PagetoExtendedPage(1) and
 * SwitchBMP380PagetoExtendedPage(0), so the page is switched back after each read. CRC values come
 * from calculateCRC folded over a byte buffer, starting at 0xFF and finished by an XOR with 0xFF.
 * Results are returned as decimal strings.
 */
using System;
using System.Windows.Forms;
using RenviBex;
using LorveZo;
using BSTMVDLLInterface;
using GarmeZo;
using XMLConfigLib;
using VelviRex;

namespace BMP380
{
    public class CrcFunctionality
    {
        /// <summary>
        /// CrcInfo holds the CRC as decimal text. IsOldSensor is set only by GetEMCRC, when the
        /// stored CRC differs from the computed one.
        /// </summary>
        public struct CrcInformation
        {
            public string CrcInfo { get; set; }
            public bool IsOldSensor { get; set; }
        }

        /// <summary>
        /// The view whose sensor objects and BMP380Enabled flag every method reads. It is set once,
        /// by the constructor.
        /// </summary>
        private readonly BMP380 objBMP284;
        public CrcFunctionality(BMP380 obj)
        {
            objBMP284 = obj;
        }

        /// <summary>
        /// Gets the wafer ID.
        /// </summary>
        /// <returns></returns>
        public string GetWaferID()
        {
            string returnValue = string.Empty;

            if (!objBMP284.BMP380Enabled)
            {
                // Only the two lowest bits of register 0x85 are used, becoming bits 16-17 of the
                // ID, while 0x88 supplies the high byte and 0x89 the low byte. For example, low
                // bits 2 with bytes 0x12 and 0x34 give 0x21234, returned as "135732".
                byte[] value = objBMP284.SensorObject.ObjBAP284.ReadBytes(0x85, 1, EWriteMode.NormalMode);
                int highBits = value[value.Length - 1] & 0x03;
                byte[] lab = objBMP284.SensorObject.ObjBAP284.ReadBytes(0x88, 2, EWriteMode.NormalMode);

                returnValue = Convert.ToString(Convert.ToUInt32(highBits << 16 | (lab[7] << 8) | lab[8]));
            }
            else
            {
                SwitchBMP380PagetoExtendedPage(1);
                // The byte order is reversed here: index 8 is the high byte, and the result is a
                // 16-bit ID.
                byte[] lab = objBMP284.SensorBMP380Object.ObjBAP380.ReadBytes(0x0A, 2, EWriteMode.NormalMode);
                returnValue = Convert.ToString(Convert.ToUInt16(lab[8] << 8 | lab[7]));
                SwitchBMP380PagetoExtendedPage(0);
            }

            return returnValue;
        }


        /// <summary>
        /// Get the X Position .
        /// </summary>
        /// <returns></returns>
        public string GetXPosition()
        {
            string returnValue = string.Empty;

            // Without a BMP380 the result is an empty string, and GetYPosition behaves the same
            // way.
            if (objBMP284.BMP380Enabled)
            {
                SwitchBMP380PagetoExtendedPage(1);
                byte[] Xpos = objBMP284.SensorBMP380Object.ObjBAP380.ReadBytes(0x08, 1, EWriteMode.NormalMode);
                returnValue = Xpos[7].ToString();
                SwitchBMP380PagetoExtendedPage(0);
            }

            return returnValue;
        }

        /// <summary>
        /// Gets the y Position.
        /// </summary>
        /// <returns></returns>
        public string GetYPosition()
        {
            string returnValue = string.Empty;

            if (objBMP284.BMP380Enabled)
            {
                SwitchBMP380PagetoExtendedPage(1);
                byte[] Ypos = objBMP284.SensorBMP380Object.ObjBAP380.ReadBytes(0x09, 1, EWriteMode.NormalMode);
                returnValue = Ypos[7].ToString();
                SwitchBMP380PagetoExtendedPage(0);
            }
            return returnValue;
        }

        /// <summary>
        /// Gets the emcrc.
        /// </summary>
        /// <returns></returns>
        public CrcInformation GetEMCRC()
        {
            CrcInformation obj_crcInformation = new CrcInformation();


            // With BMP380Enabled set, the computation below is skipped and crcReg stays 0xFF, so
            // the stored value is compared against 0xFF.
            byte crcReg = 0xFF;
            byte emCrcReg;

            //Check whether the BMP380 is selected
            if (!objBMP284.BMP380Enabled)
            {
                byte[] param1Array = objBMP284.SensorObject.ObjBAP284.ReadBytes(0x83, 8, EWriteMode.NormalMode);
                byte[] calibdata = new byte[9];
                // Eight bytes from 0x83 are copied, and bits outside each mask are cleared before
                // hashing. The ninth byte is the low five bits of register 0xA6.
                Array.Copy(param1Array, 7, calibdata, 0, 8);
                calibdata[1] = Convert.ToByte(calibdata[1] & 0xFE);
                calibdata[2] = Convert.ToByte(calibdata[2] & 0xFC);
                calibdata[7] = Convert.ToByte(calibdata[7] & 0x06);
                byte[] testframeDetails = objBMP284.SensorObject.ObjBAP284.Read(0xA6);
                calibdata[8] = Convert.ToByte(testframeDetails[7] & 0x1F);

                for (int i = 0; i < calibdata.Length; i++)
                    crcReg = calculateCRC(crcReg, calibdata[i]);

                crcReg = Convert.ToByte(crcReg ^ 0xFF);
            }
            //Read the bits which tells whether the EM CRC method is old or new.
            emCrcReg = objBMP284.SensorObject.ObjBAP284.Read(0xA5)[7];
            // The stored value from 0xA5 on ObjBAP284 is read in both branches. On a mismatch,
            // IsOldSensor is set and CrcInfo is replaced by the result of EMCRCOldMethod.
            obj_crcInformation.CrcInfo = emCrcReg.ToString();
            if (emCrcReg != crcReg)
            {
                obj_crcInformation.IsOldSensor = true;
                obj_crcInformation.CrcInfo = EMCRCOldMethod();

            }
            return obj_crcInformation;
        }

        /// <summary>
        /// Gets the emcrc.
        /// </summary>
        /// <returns></returns>
        public CrcInformation GetBMP380EMCRC()
        {
            CrcInformation obj_crcInformation = new CrcInformation();


            byte crcReg = 0xFF;

            // No page switch is made here. All 21 bytes from 0x31 are hashed without masks, and
            // nothing is compared, so IsOldSensor stays false.
            byte[] param1Array = objBMP284.SensorBMP380Object.ObjBAP380.ReadBytes(0x31, 21, EWriteMode.NormalMode);
            byte[] calibdata = new byte[21];
            Array.Copy(param1Array, 7, calibdata, 0, 21);

            for (int i = 0; i < calibdata.Length; i++)
                crcReg = calculateCRC(crcReg, calibdata[i]);

            crcReg = Convert.ToByte(crcReg ^ 0xFF);
            obj_crcInformation.CrcInfo = crcReg.ToString();

            return obj_crcInformation;
        }

        /// <summary>
        /// Gets the sensor unique ID.
        /// </summary>
        /// <returns></returns>
        public string GetSensorID()
        {
            string returnValue = string.Empty;
            try
            {
                if (!objBMP284.BMP380Enabled)
                {
                    byte[] value = objBMP284.SensorObject.ObjBAP284.ReadBytes(0x85, 1, EWriteMode.NormalMode);
                    // The two low bits of 0x85 become bits 32-33, placed above a 32-bit value
                    // built from registers 0x88, 0x89, 0x87 and 0x86, in that order from high byte
                    // to low.
                    Int64 highBits = Convert.ToInt64(value[value.Length - 1] & 0x03);
                    byte[] un = objBMP284.SensorObject.ObjBAP284.ReadBytes(0x86, 4, EWriteMode.NormalMode);
                    UInt32 uniqID = Convert.ToUInt32((UInt32)(un[9] << 24) | (UInt32)(un[10] << 16) | (UInt32)(un[8] << 8) | un[7]);

                    returnValue = Convert.ToString(highBits << 32 | uniqID);
                }
                else
                {
                    SwitchBMP380PagetoExtendedPage(1);
                    byte[] un = objBMP284.SensorBMP380Object.ObjBAP380.ReadBytes(0x08, 4, EWriteMode.NormalMode);
                    // Little-endian: register 0x08 gives the lowest byte and 0x0B the highest.
                    returnValue = Convert.ToString(Convert.ToUInt32((UInt32)(un[10] << 24) | (UInt32)(un[9] << 16) | (UInt32)(un[8] << 8) | un[7]));
                    SwitchBMP380PagetoExtendedPage(0);
                }

            }
            catch (Exception ex)
            {
                // A failure in either branch is logged and reported as "0" rather than thrown.
                BSTTraceLog.WriteLineIf(BSTTraceLog.Sm_TraceLevelSwitch.TraceInfo, "Error in getting sensor Id." + ex.Message);
                returnValue = Convert.ToString(0);

            }
            return returnValue;
        }        

        /// <summary>
        /// Byte Array to string.
        /// </summary>
        /// <param name="ba"></param>
        /// <returns></returns>
        public static string ByteArrayToString(byte[] ba)
        {
            // BitConverter writes upper-case hex pairs joined by dashes, and the dashes are
            // removed, so {0x0A, 0xFF} gives "0AFF".
            return BitConverter.ToString(ba).Replace("-", "");
        }

        private void SwitchBMP380PagetoExtendedPage(byte pageNumber)
        {
            // Page 1 takes three writes to 0x7E followed by one write to 0x7F. Any other
            // pageNumber only writes 0x00 to 0x7F.
            if (pageNumber == 1)
            {
                objBMP284.SensorBMP380Object.ObjBAP380.Write(0x7E, 0xD8);
                objBMP284.SensorBMP380Object.ObjBAP380.Write(0x7E, 0x34);
                objBMP284.SensorBMP380Object.ObjBAP380.Write(0x7E, 0xE7);
                objBMP284.SensorBMP380Object.ObjBAP380.Write(0x7F, 0x90);
                
            }
            else
                {
                objBMP284.SensorBMP380Object.ObjBAP380.Write(0x7F, 0x00);
            }
        }

        /// <summary>
        /// When BMP380Enabled is set, this returns "255" without reading anything. Otherwise it
        /// hashes seven bytes from 0x83, using the same masks on bytes 1 and 2 as GetEMCRC, but
        /// without the eighth byte and without the 0xA6 byte.
        /// </summary>
        private string EMCRCOldMethod()
        {
            byte crcReg = 0xFF;

            if (!objBMP284.BMP380Enabled)
            {
                byte[] param1Array = objBMP284.SensorObject.ObjBAP284.ReadBytes(0x83, 7, EWriteMode.NormalMode);
                byte[] calibdata = new byte[7];
                Array.Copy(param1Array, 7, calibdata, 0, 7);
                calibdata[1] = Convert.ToByte(calibdata[1] & 0xFE);
                calibdata[2] = Convert.ToByte(calibdata[2] & 0xFC);

                for (int i = 0; i < calibdata.Length; i++)
                    crcReg = calculateCRC(crcReg, calibdata[i]);

                crcReg = Convert.ToByte(crcReg ^ 0xFF);
            }

            return crcReg.ToString();
        }

        /// <summary>
        /// A bitwise CRC-8 step with polynomial 0x1D that takes the data byte most significant bit
        /// first. Each round compares the top bits of crc and data, shifts both left, and XORs 0x1D
        /// into crc when the bits differ. For example, in the first round with crc 0xFF and data
        /// 0x00 the top bits differ, so crc shifts to 0xFE and then becomes 0xE3.
        /// </summary>
        private byte calculateCRC(byte crc, byte data)
        {
            byte x;
            byte temp;
            for (byte i = 0; i < 8; i++)
            {
                bool crcMSB = Convert.ToBoolean((crc & 0x80) >> 7);
                bool dataMSB = Convert.ToBoolean((data & 0x80) >> 7);

                if (crcMSB ^ dataMSB)
                    x = 1;
                else
                    x = 0;

                // Masking with 0x7F before shifting keeps the value within a byte, so
                // Convert.ToByte does not overflow.
                crc = Convert.ToByte((crc & 0x7f) << 1);
                data = Convert.ToByte((data & 0x7f) << 1);
                // Multiplication binds tighter than XOR, so this is crc ^ (x * 0x1D): it adds 0x1D
                // when x is 1 and nothing when x is 0.
                crc = Convert.ToByte(crc ^ x * 0x1d);
            }

            temp = crc;
            return temp;
        }
    }
}
