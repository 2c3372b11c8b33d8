/*
 * Defines the register-code enums for the sensor's settings, pushes a settings image to the board
 * through oCAAZZ366, and decodes acceleration bytes and the power mode from register values.
 * SendSensorSettings takes a byte image indexed by register address. It calls GetRegisterValues on
 * the two mode bytes, which returns the decoded mode and also stores it in eOperationMode. Later
 * in the same call it reads that field to choose how the second 64-byte block is written. MapData
 * routes a register address from byRegValue to the matching axis assigner. RemapBitMask
 * overwrites, by name, the CAAZZ366BMP descriptors that AssignVariableCollection registers.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using GarmeZo;
using XMLConfigData;

#endregion

namespace PrilaVo
{
    public partial class CAAZZ366MMP : INotifyPropertyChanged
    {
        #region Declarations
        /// <summary>
        /// Each member's value is the register code for that setting; the codes run from 0x08 to
        /// 0x0F in the order the members are listed.
        /// </summary>
        public enum BW
        {
            BW_7_8 = 0x08,
            BW_15_6 = 0x09,
            BW_31_3 = 0x0A,
            BW_62_5 = 0x0B,
            BW_125 = 0x0C,
            BW_250 = 0x0D,
            BW_500 = 0x0E,
            BW_1000 = 0x0F,
        }
        /// <summary>
        /// The codes run from 0x00 to 0x0D, with the non-latched and latched settings at the two
        /// ends and the timed durations between them in increasing order.
        /// </summary>
        public enum LatchDuration
        {
            Dur_NonLatched = 0x00,
            Dur_250_us = 0x01,
            Dur_500_us = 0x02,
            Dur_1_ms = 0x03,
            Dur_12_5_ms = 0x04,
            Dur_25_ms = 0x05,
            Dur_50_ms = 0x06,
            Dur_200_ms = 0x07,
            Dur_500_ms = 0x08,
            Dur_1_s = 0x09,
            Dur_2_s = 0x0A,
            Dur_4_s = 0x0B,
            Dur_8_s = 0x0C,
            Dur_Latched = 0x0D,
        }
        /// <summary>
        /// These values are this class's own numbering, not the 4-bit mode code that
        /// GetRegisterValues decodes; for example, code 0x08 maps to Suspend, whose value is 0x01.
        /// </summary>
        public enum OperationMode
        {
            Normal = 0x00,
            Suspend = 0x01,
            LowPower1 = 0x02,
            Standby = 0x03,
            LowPower2 = 0x04,
            DeepSuspend = 0x05,
        }
        /// <summary>
        /// The values are register codes, not g magnitudes: Range_16g is 0x0C, so casting a member
        /// to a number does not give its range in g.
        /// </summary>
        public enum Range
        {
            Range_2g = 0x03,
            Range_4g = 0x05,
            Range_8g = 0x08,
            Range_16g = 0x0C,
        }
        public enum SelfTestAmp
        {
            Amp_0 = 0x00,
            Amp_1 = 0x01,
        }
        public enum SelfTestMode
        {
            OFF = 0x00,
            X = 0x01,
            Y = 0x02,
            Z = 0x03,
        }
        public enum SelfTestSign
        {
            Negative = 0x00,
            Positive = 0x01,
        }
        /// <summary>
        /// The codes run from 0x00 to 0x0A, one per duration, in the order listed.
        /// </summary>
        public enum SleepDuration
        {
            Dur_0_5_ms = 0x00,
            Dur_1_ms = 0x01,
            Dur_2_ms = 0x02,
            Dur_4_ms = 0x03,
            Dur_6_ms = 0x04,
            Dur_10_ms = 0x05,
            Dur_25_ms = 0x06,
            Dur_50_ms = 0x07,
            Dur_100_ms = 0x08,
            Dur_500_ms = 0x09,
            Dur_1_s = 0x0A,
        }
        public enum SleepTimerMode
        {
            EDT = 0x00,
            EST = 0x01,
        }
        public delegate void AsicProperty(string prop, byte index);

        public delegate void BinaryViewUpdate(byte byindex);

        #endregion

        /// <summary>
        /// accelValues must be a register image indexed by address: at least 64 bytes, or 128 when
        /// extMemMapStatus is true, because the second block is copied from offset 64. Unless the
        /// requested mode decodes as DeepSuspend, the two mode bytes of the caller's array are
        /// changed in place.
        /// </summary>
        public void SendSensorSettings(byte[] accelValues, bool extMemMapStatus, bool isBMCCombination = false)
        {
            bTransmittoBoard = true;
            // Holds copies of the mode bytes at addresses 0x11 and 0x12, taken before any masking,
            // so that WriteDelayReadBytes later receives the requested mode and not the masked
            // one.
            byte[] byOpmodeprediction = new byte[2];
            if (extMemMapStatus)
            {
                // The combination path sends command 0xAA to 0x35, waits 100 ms, writes the first
                // 64 image bytes from address 0x00 and returns, skipping the mode handling and the
                // final read of 0x35.
                if (isBMCCombination)
                {
                    oCAAZZ366.Write(0x35, 0xAA, 0x02, 0x00);
                    //Senddata NMC settings data and command OVERRIDE for BMC Write
                    Thread.Sleep(100);
                    byte[] nmcData = new byte[64];
                    Buffer.BlockCopy(accelValues, 0, nmcData, 0, 64);
                    oCAAZZ366.WriteBytes(0x00, nmcData, 1, 0);
                    return;
                }
                else
                {
                    byOpmodeprediction[0] = accelValues[0x11];
                    byOpmodeprediction[1] = accelValues[0x12];
                    // Besides returning the decoded mode, this call stores it in eOperationMode,
                    // which the extended-memory block further down reads.
                    OperationMode ePowerMode = GetRegisterValues(byOpmodeprediction[0], byOpmodeprediction[1]);
                    if (ePowerMode == OperationMode.DeepSuspend)
                    {
                        DEEPSUSPEND = true;
                    }
                    else
                    {
                        NORMALMODE = true;
                        // Clearing bits 7 to 5 of 0x11 and bit 6 of 0x12 zeroes exactly the bits
                        // that GetRegisterValues decodes, so the bulk write carries mode code
                        // 0x00, which decodes as Normal.
                        accelValues[0x11] = (byte)(accelValues[0x11] & 0x1F);
                        accelValues[0x12] = (byte)(accelValues[0x12] & 0xBF);
                    }
                    // Join on the current thread with a timeout just blocks for that long, so
                    // these calls act as fixed 50 ms and 100 ms delays between bus operations.
                    Thread.CurrentThread.Join(50);
                    byte[] opmodePowerCombo = new byte[49];
                    // Image bytes 15 to 63 map one to one onto registers 0x0F to 0x3F and are sent
                    // in one transfer.
                    Buffer.BlockCopy(accelValues, 15, opmodePowerCombo, 0, 49);
                    oCAAZZ366.WriteBytes(0x0F, opmodePowerCombo, 0x01, 0x00);
                    Thread.CurrentThread.Join(100);
                    // Passes the unmasked mode bytes saved above for register 0x11, so the
                    // caller's chosen mode follows the bulk write that carried code 0x00.
                    oCAAZZ366.WriteDelayReadBytes(0x11, byOpmodeprediction, 10);
                    Thread.CurrentThread.Join(100);
                }
            }
            else
            {
                // This is the same sequence as in the extended-memory branch; the two paths differ
                // only in the block that follows.
                byOpmodeprediction[0] = accelValues[0x11];
                byOpmodeprediction[1] = accelValues[0x12];
                OperationMode ePowerMode = GetRegisterValues(byOpmodeprediction[0], byOpmodeprediction[1]);
                if (ePowerMode == OperationMode.DeepSuspend)
                {
                    DEEPSUSPEND = true;
                }
                else
                {
                    NORMALMODE = true;
                    accelValues[0x11] = (byte)(accelValues[0x11] & 0x1F);
                    accelValues[0x12] = (byte)(accelValues[0x12] & 0xBF);
                }
                Thread.CurrentThread.Join(50);
                byte[] opmodePowerCombo = new byte[49];
                Buffer.BlockCopy(accelValues, 15, opmodePowerCombo, 0, 49);
                oCAAZZ366.WriteBytes(0x0F, opmodePowerCombo, 0x01, 0x00);
                Thread.CurrentThread.Join(100);
                oCAAZZ366.WriteDelayReadBytes(0x11, byOpmodeprediction, 10);
                Thread.CurrentThread.Join(100);
            }
            if (extMemMapStatus)
            {
                //for EMMC board
                byte[] byEmmcData = new byte[64];
                // Only extended-memory boards get the second 64-byte block, image offsets 64 to
                // 127, written from address 0x40.
                oCAAZZ366.Write(0x35, 0xCA, 0x02, 0x00);
                Buffer.BlockCopy(accelValues, 64, byEmmcData, 0, 64);
                // eOperationMode here holds the value that GetRegisterValues set earlier in this
                // call; LowPower1 and Suspend select the WriteBytes variant with arguments 2 and 1
                // instead of 1 and 0.
                if (eOperationMode == OperationMode.LowPower1 || eOperationMode == OperationMode.Suspend)
                {
                    oCAAZZ366.WriteBytes(0x40, byEmmcData, 2, 1);
                }
                else
                {
                    oCAAZZ366.WriteBytes(0x40, byEmmcData, 1, 0);
                }
            }
            else
            {
                //for Standard Board
                oCAAZZ366.Write(0x35, 0x0A, 0x02, 0x00);
            }
            Thread.CurrentThread.Join(100);
            // Both board paths end by reading back 0x35 after a 100 ms pause.
            oCAAZZ366.Read(0x35);
        }

        /// <summary>
        /// An MSB register is stored as a whole byte, while the matching LSB assigners split their
        /// byte into several fields.
        /// </summary>
        private void AssignZMSB(byte index)
        {
            ACCZMSB = byRegValue[index];
        }

        /// <summary>
        /// Extracts three fields from the same LSB byte with CAAZZ366BMP descriptors: the data
        /// bits, plus two single-bit fields converted to bool with Convert.ToBoolean.
        /// </summary>
        private void AssignZLSB(byte index)
        {
            ACCZLSB =
                CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.AccZLSB);
            PRBZ =
                Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.prbZ));
            NEWDATAZ =
                Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.NewDataZ));
        }

        private void AssignYMSB(byte index)
        {
            ACCYMSB = byRegValue[index];
        }

        private void AssignYLSB(byte index)
        {
            ACCYLSB =
               CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.AccYLSB);
            PRBY =
                Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.prbY));
            NEWDATAY =
                Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.NewDataY));
        }

        private void AssignXMSB(byte index)
        {
            ACCXMSB = byRegValue[index];
        }

        private void AssignXLSB(byte index)
        {
            ACCXLSB =
                CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.AccXLSB);
            PRBX =
                Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.prbX));
            NEWDATAX =
                Convert.ToBoolean(CAAZZ366BMP.GetParamValue(byRegValue[index], CAAZZ366BMP.NewDataX));
        }

        /// <summary>
        /// Compares index with each descriptor's current Address in the order X, Y, Z LSB and then
        /// X, Y, Z MSB, and stops at the first match; an index that matches none is ignored.
        /// </summary>
        private void MapData(byte index)
        {
            if (index == CAAZZ366BMP.AccXLSB.Address)
            {
                AssignXLSB(index);
                return;
            }
            if (index == CAAZZ366BMP.AccYLSB.Address)
            {
                AssignYLSB(index);
                return;
            }
            if (index == CAAZZ366BMP.AccZLSB.Address)
            {
                AssignZLSB(index);
                return;
            }
            if (index == CAAZZ366BMP.AccXMSB.Address)
            {
                AssignXMSB(index);
                return;
            }
            if (index == CAAZZ366BMP.AccYMSB.Address)
            {
                AssignYMSB(index);
                return;
            }
            if (index == CAAZZ366BMP.AccZMSB.Address)
            {
                AssignZMSB(index);
            }
        }

        /// <summary>
        /// For each entry, looks up the descriptor by Name and replaces its address and bit
        /// position; the mask is rebuilt by oCAAZZ366.CreateMask from BitPosition and BitLength. A
        /// null or empty list leaves everything unchanged, and each Name must be one of the keys
        /// added in AssignVariableCollection.
        /// </summary>
        public void RemapBitMask(List<BitMask> remapBitMaskList)
        {
            if (remapBitMaskList != null && remapBitMaskList.Count > 0)
            {
                foreach (BitMask objBitmask in remapBitMaskList)
                {
                    _variableCollection[objBitmask.Name].Address = objBitmask.Address;
                    _variableCollection[objBitmask.Name].BitPosition = objBitmask.BitPosition;
                    //Create bit mask from bit position and bitlength
                    _variableCollection[objBitmask.Name].BitMask = oCAAZZ366.CreateMask(objBitmask.BitPosition, objBitmask.BitLength);
                }
            }
        }

        /// <summary>
        /// Registers eighteen descriptors under the lowercase names that remap entries use; only
        /// the six data-byte entries cover Z, and the other twelve are X and Y only.
        /// </summary>
        private void AssignVariableCollection()
        {
            _variableCollection.Add("xlsb", CAAZZ366BMP.AccXLSB);
            _variableCollection.Add("xmsb", CAAZZ366BMP.AccXMSB);
            _variableCollection.Add("ylsb", CAAZZ366BMP.AccYLSB);
            _variableCollection.Add("ymsb", CAAZZ366BMP.AccYMSB);
            _variableCollection.Add("zlsb", CAAZZ366BMP.AccZLSB);
            _variableCollection.Add("zmsb", CAAZZ366BMP.AccZMSB);
            _variableCollection.Add("slope_en_y", CAAZZ366BMP.EnSlopeY);
            _variableCollection.Add("slope_en_x", CAAZZ366BMP.EnSlopeX);
            _variableCollection.Add("high_en_y", CAAZZ366BMP.EnHighY);
            _variableCollection.Add("high_en_x", CAAZZ366BMP.EnHighX);
            _variableCollection.Add("slo_no_mot_en_y", CAAZZ366BMP.EnSlowNoMotionY);
            _variableCollection.Add("slo_no_mot_en_x", CAAZZ366BMP.EnSlowNoMotionX);
            _variableCollection.Add("hp_y_en", CAAZZ366BMP.HpYEn);
            _variableCollection.Add("hp_x_en", CAAZZ366BMP.HpXEn);
            _variableCollection.Add("offset_target_y", CAAZZ366BMP.OffsetTargetY);
            _variableCollection.Add("offset_target_x", CAAZZ366BMP.OffsetTargetX);
            _variableCollection.Add("offset_y", CAAZZ366BMP.OffsetY);
            _variableCollection.Add("offset_x", CAAZZ366BMP.OffsetX);
        }


        /// <summary>
        /// Builds a 4-bit code: bits 7 to 5 of register1 become bits 3 to 1, and bit 6 of register2
        /// becomes bit 0. Example: register1 0x20 and register2 0x40 give 0x20 | 0x10 = 0x30,
        /// shifted right to 0x03, which is DeepSuspend; register1 0x80 with register2 0x00 gives
        /// 0x08, which is Suspend. All 16 possible codes map to a mode, so eOperationMode is always
        /// overwritten before it is returned.
        /// </summary>
        public CAAZZ366MMP.OperationMode GetRegisterValues(byte register1, byte register2)
        {
            register1 = Convert.ToByte(register1 & 0xE0);
            register2 = Convert.ToByte(register2 & 0x40);
            byte register = 0;
            register = Convert.ToByte(register1 | (register2 >> 2));
            register = Convert.ToByte(register >> 4);

            if (register == 0x00 || register == 0x01)
            {
                eOperationMode = OperationMode.Normal;
            }
            else
            {
                if (register == 0x08 || register == 0x0C)
                {
                    eOperationMode = OperationMode.Suspend;
                }
                else
                {
                    if (register == 0x04)
                    {
                        eOperationMode = OperationMode.LowPower1;
                    }
                    else
                    {
                        if (register == 0x09 || register == 0x0D)
                        {
                            eOperationMode = OperationMode.Standby;
                        }
                        else
                        {
                            if (register == 0x05)
                            {
                                eOperationMode = OperationMode.LowPower2;
                            }
                            else
                            {
                                // The remaining codes are exactly those with bit 1 set, such as
                                // 0x02 and 0x0A, and they all decode as DeepSuspend.
                                if (register == 0x02 || register == 0x03 || register == 0x06 || register == 0x07 || register == 0x0A || register == 0x0B || register == 0x0E || register == 0x0F)
                                {
                                    eOperationMode = OperationMode.DeepSuspend;
                                }
                            }
                        }
                    }
                }

            }
            return eOperationMode;
        }
    }
}
