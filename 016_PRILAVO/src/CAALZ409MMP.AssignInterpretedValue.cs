/*
 * Decodes one cached register byte into the class's named members, picking the layout by the
 * register address passed in. The caller first stores the raw read in _regValue at that address.
 * Each case then pulls flags and multi-bit fields out of that single byte through
 * BitMaskPosition.GetParamValue and turns them into bool or byte values. The FIFO frame count and
 * FIFO length cases also read members left by earlier calls, because each of those values is
 * rebuilt from two cached halves. The interrupt map and feature enable registers at 0x37, 0x38,
 * 0x55 and 0x56 decode differently depending on IsBMA580Sensor, so that flag has to be correct
 * before those addresses are decoded.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using PrilaVo;

namespace PRILAVO
{
    public partial class CAALZ409MMP : INotifyPropertyChanged
    {
        /// <summary>
        /// Assign To Variables
        /// </summary>
        /// <param name="index"></param>
        public void AssignInterpretedValue(byte index)
        {
            // Each case reads fields only from the byte stored in _regValue at the same index, so
            // _regValue must hold the latest read of that register before this is called. An index
            // past the end of _regValue throws IndexOutOfRangeException before the switch can
            // match. An index with no case here leaves every field unchanged.
            switch (index)
            {
                #region CHIP_ID

                case 0x00:
                    // Throughout this method, the PositionLen suffix pairs a start bit with a
                    // field width, as the packing in each case shows. For example, 04 takes bits 0
                    // to 3, 43 takes three bits from bit 4, and 71 takes bit 7 alone. Fields in
                    // one case must not overlap, and together they must fit in eight bits.
                    chip_id = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CHIP_ID

                #region REV_ID

                case 0x01:
                    // The revision byte is copied whole, so any value from 0 to 255 is kept. It is
                    // stored on its own and is never combined with chip_id.
                    rev_id = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion REV_ID

                #region HEALTH_STATUS

                case 0x02:
                    // Only the low four bits are kept, so the upper half of this register never
                    // reaches Health_status.
                    Health_status = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                    // Health_status therefore ranges from 0 to 15. For example, a raw byte of 0xA3
                    // stores 3.
                    break;

                #endregion HEALTH_STATUS

                #region STATUS_PMU

                case 0x03:
                    // Convert.ToBoolean on a numeric value returns true for any non-zero input.
                    // Every single-bit flag below therefore turns on when its masked bit is set.
                    Standby = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    break;
                // STATUS_PMU covers two addresses, each with one flag at bit 0. Standby comes from
                // 0x03 and Suspend from 0x04, and neither case looks at the other register.
                case 0x04:
                    Suspend = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    break;

                #endregion STATUS_PMU

                #region INT_STATUS_0

                // For example, a raw byte of 0x03 sets both mcu_err and acc_conf_err, 0x02 sets
                // only acc_conf_err, and 0xFC leaves both false because only bits 0 and 1 are
                // tested.
                case 0x10:
                    mcu_err = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    // Bit 0 and bit 1 of the same byte are two independent flags. Bits 2 to 7 are
                    // not decoded.
                    acc_conf_err = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    break;

                #endregion INT_STATUS_0

                #region INT_STATUS_1

                // Each status bit maps to its own flag. For example, 0x29 has bits 0, 3 and 5 set,
                // so acc_data_rdy, boot_done and custom_tm_en become true, and temperature_rdy and
                // boot_error become false.
                case 0x11:
                    acc_data_rdy = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    temperature_rdy = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    boot_error = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    boot_done = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    // Bit 4 is skipped, and bits 6 and 7 are not read, so custom_tm_en comes from
                    // bit 5 only.
                    custom_tm_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                    break;

                #endregion INT_STATUS_1

                #region FIFO_LEVEL_0

                case 0x22:
                    // fifo_level_0 has to be written before FIFOFrameCount is computed. The
                    // formula reads this member rather than _regValue, so reversing the two lines
                    // would build the count from the previous low byte.
                    fifo_level_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    // Both FIFO level registers rebuild the frame count, so it comes out right
                    // whichever register is decoded last. Only the low three bits of fifo_level_1
                    // count, giving an 11-bit value from 0 to 2047. For example, fifo_level_1 =
                    // 0x05 and fifo_level_0 = 0x20 give (5 << 8) | 0x20 = 1312. Until 0x23 has
                    // been decoded, the count uses whatever fifo_level_1 held before.
                    FIFOFrameCount = Convert.ToInt16(((fifo_level_1 & 0x07) << 8) | (fifo_level_0));
                    break;

                #endregion FIFO_LEVEL_0

                #region FIFO_LEVEL_1

                case 0x23:
                    // Only three bits are taken here. The extra 0x07 mask in the formula below
                    // still matters, because fifo_level_1 may be assigned from elsewhere.
                    fifo_level_1 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen03));
                    // Same formula as the 0x22 case, repeated so an update to either half
                    // refreshes FIFOFrameCount. The mask of 0x07 keeps the result at or below
                    // 2047, which fits Int16.
                    FIFOFrameCount = Convert.ToInt16(((fifo_level_1 & 0x07) << 8) | (fifo_level_0));
                    break;

                #endregion FIFO_LEVEL_1

                #region ACC_CONF_0

                // The four enables fill bits 0 to 3 and the upper nibble is not decoded. The flags
                // are independent here, so a byte of 0x0E leaves acc_en false while all three axis
                // enables are true. Nothing in this method links the axis flags to acc_en.
                case 0x30:
                    acc_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    acc_x_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    acc_y_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    acc_z_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    break;

                #endregion ACC_CONF_0

                #region ACC_CONF_1

                case 0x31:
                    // acc_odr fills bits 0 to 3, acc_bw bits 4 to 6 and acc_perf_mode bit 7, using
                    // all eight bits. Widening any one of them would overlap its neighbour.
                    acc_odr = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                    // For example, a raw byte of 0xA8 gives acc_odr = 8 from the low nibble,
                    // acc_bw = 2 from bits 4 to 6, and acc_perf_mode = true from bit 7.
                    acc_bw = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen43));
                    acc_perf_mode = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;

                #endregion ACC_CONF_1

                #region ACC_CONF_2

                case 0x32:
                    // Bits 5 and 6 are left undecoded between acc_pref at bit 4 and the auto-clear
                    // flag at bit 7.
                    acc_range = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    // acc_range takes bits 0 and 1, and acc_iir_ro takes bits 2 and 3, so each
                    // holds 0 to 3. For example, 0x96 gives acc_range = 2, acc_iir_ro = 1,
                    // acc_pref = true and acc_drdy_int_auto_clear = true.
                    acc_iir_ro = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                    acc_pref = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    acc_drdy_int_auto_clear = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;

                #endregion ACC_CONF_2

                #region TMP_CONF_0

                case 0x33:
                    // tmp_rate is three bits wide, from 0 to 7. The two flags follow at bits 3 and
                    // 4.
                    tmp_rate = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen03));
                    // tmp_meas_src and tmp_ext_select are separate single-bit flags, so any
                    // combination of the two can be decoded. Bits 5 to 7 are not read.
                    tmp_meas_src = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    tmp_ext_select = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    break;

                #endregion TMP_CONF_0

                #region INT1_IO_CONF

                case 0x34:
                    // The interrupt mode takes two bits, 0 to 3. The open-drain and level flags
                    // sit at bits 2 and 3, and the upper half is ignored.
                    Int1_int_mode = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    // Int1_od and Int1_level are decoded independently of Int1_int_mode. Changing
                    // the width of the mode field would shift which bits these two flags must
                    // read.
                    Int1_od = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    Int1_level = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    break;

                #endregion INT1_IO_CONF

                #region INT2_IO_CONF

                case 0x35:
                    // Uses the same layout as INT1_IO_CONF, and the two must stay in step if
                    // either changes.
                    Int2_int_mode = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    Int2_od = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    Int2_level = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    break;

                #endregion INT2_IO_CONF

                #region INT_MAP_0

                case 0x36:
                    // Four 2-bit map fields pack the whole byte, and each holds a value from 0 to
                    // 3.
                    acc_drdy_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    // For example, a raw byte of 0xE4 decodes as acc_drdy_int_map = 0,
                    // fifo_wm_int_map = 1, fifo_full_int_map = 2 and gen_int1_int_map = 3.
                    fifo_wm_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                    fifo_full_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen42));
                    gen_int1_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen62));
                    break;

                #endregion INT_MAP_0

                #region INT_MAP_1

                case 0x37:
                    // This register is laid out differently per chip variant, so IsBMA580Sensor
                    // must be set correctly before decoding. The first two 2-bit fields are the
                    // same in both layouts. Fields from the other layout are not cleared and keep
                    // their earlier values.
                    if (IsBMA580Sensor)
                    {
                        // The gen_int2 and gen_int3 lines appear in both branches with the same
                        // bit positions. A change to either field has to be made in both branches,
                        // or the two variants will decode it differently.
                        gen_int2_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                        gen_int3_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                        acc_foc_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen42));
                        stap_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen62));
                    }
                    else
                    {
                        gen_int2_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                        gen_int3_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                        // The step detect and step count maps are written only on this path. On
                        // the IsBMA580Sensor path they keep whatever they held before.
                        step_detect_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen42));
                        step_cnt_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen62));
                    }
                    break;

                #endregion INT_MAP_1

                #region INT_MAP_2

                case 0x38:
                    // The four 2-bit slots of this register map to different interrupts per
                    // variant. acc_foc_int_map is written from bit 6 upward here on the
                    // non-IsBMA580Sensor path, but from bit 4 of register 0x37 on the other path.
                    // Changing one branch without checking the other moves that field's source.
                    if (IsBMA580Sensor)
                    {
                        // On the IsBMA580Sensor path the tap, voice activity and auto
                        // configuration maps fill this register. sig_motion_int_map, tilt_int_map
                        // and orient_int_map are written only on the other path.
                        dtap_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                        ttap_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                        vad_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen42));
                        auto_conf_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen62));
                        self_wake_up_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen62));
                    }
                    else
                    {
                        sig_motion_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                        tilt_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                        orient_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen42));
                        acc_foc_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen62));
                    }
                    break;

                #endregion INT_MAP_2

                #region INT_MAP_3

                case 0x39:
                    // Only bits 0 and 1 are decoded, giving 0 to 3. The other six bits of this
                    // register never reach any member.
                    mcu_err_int_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    break;

                #endregion INT_MAP_3

                #region SERIF_CONF_0

                case 0x3A:
                    // A seven-bit field, 0 to 127, with bit 7 dropped.
                    if_i2c_slv_addr = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen07));
                    break;

                #endregion SERIF_CONF_0

                #region SERIF_CONF_1

                case 0x3B:
                    // For example, a raw byte of 0x6C gives if_i3c_en = false, if_spi3_en = false,
                    // if_csb_pu_en = true, if_pad_drv = 5 from bits 3 to 5, and if_i2c_drv_sel =
                    // true. Bit 7 is not read.
                    if_i3c_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    if_spi3_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    if_csb_pu_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    // if_pad_drv spans three bits starting at bit 3, so bits 3 to 5 hold values 0
                    // to 7. if_i2c_drv_sel then takes bit 6.
                    if_pad_drv = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen33));
                    if_i2c_drv_sel = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    break;

                #endregion SERIF_CONF_1

                #region FIFO_CONF_0

                case 0x40:
                    // fifo_rst and fifo_frame_sync only mirror bits 0 and 1 of whatever byte was
                    // read. Decoding them does not start any reset or other action.
                    fifo_rst = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    fifo_frame_sync = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    break;

                #endregion FIFO_CONF_0

                #region FIFO_CONF_1

                case 0x41:
                    // Five independent enables sit in bits 0 to 4, and bits 5 to 7 are not
                    // decoded. fifo_en is kept apart from the per-axis enables and is not combined
                    // with them here.
                    fifo_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    fifo_x_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    fifo_y_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    fifo_z_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    fifo_comp_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    break;

                #endregion FIFO_CONF_1

                #region FIFO_CONF_2

                case 0x42:
                    // Two 2-bit fields and one flag. Bits 5 to 7 are not decoded.
                    fifo_size = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    // fifo_size takes bits 0 and 1, and fifo_sensor_time takes bits 2 and 3, each
                    // 0 to 3. fifo_stop_on_full follows at bit 4.
                    fifo_sensor_time = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                    fifo_stop_on_full = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    break;

                #endregion FIFO_CONF_2

                #region FIFO_CONF_3

                case 0x43:
                    // As in the 0x22 case, the low byte is stored before FIFOLength is rebuilt,
                    // because the formula reads fifo_lsb rather than the raw byte.
                    fifo_lsb = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    // FIFOLength follows the same split as the frame count: eight low bits from
                    // this register and three high bits from fifo_msb. For example, fifo_msb =
                    // 0x02 and fifo_lsb = 0xFF give (2 << 8) | 0xFF = 767. Until 0x44 has been
                    // decoded, the result uses the previous fifo_msb.
                    FIFOLength = Convert.ToInt16(((fifo_msb & 0x07) << 8) | (fifo_lsb));
                    break;

                #endregion FIFO_CONF_3

                #region FIFO_CONF_4

                case 0x44:
                    // Only bits 0 to 2 are kept, so fifo_msb holds 0 to 7. For example, a raw byte
                    // of 0xFA stores 2.
                    fifo_msb = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen03));
                    // Recomputed here as well so that the length is current whichever of 0x43 and
                    // 0x44 is read last. The 0x07 mask limits the value to 0 through 2047.
                    FIFOLength = Convert.ToInt16(((fifo_msb & 0x07) << 8) | (fifo_lsb));
                    break;

                #endregion FIFO_CONF_4

                #region CMD_ACC_FOC_CONF_0

                case 0x52:
                    // Only bit 2 is decoded. Bits 0, 1 and 3 to 7 are ignored.
                    acc_foc_running = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    break;

                #endregion CMD_ACC_FOC_CONF_0

                #region CMD_FEATURE_EN_0

                case 0x55:
                    // Feature enable bits differ per variant. Both variants share gen_int1 through
                    // gen_int3 at bits 0 to 2. acc_foc_en comes from bit 3 on the IsBMA580Sensor
                    // path and from bit 7 on the other. Flags that belong only to the other
                    // variant keep their previous values.
                    if (IsBMA580Sensor)
                    {
                        // For example, a raw byte of 0x88 sets only acc_foc_en on this path. On
                        // the other path the same byte sets step_en from bit 3 and acc_foc_en from
                        // bit 7.
                        gen_int1_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                        gen_int2_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                        gen_int3_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                        acc_foc_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                        // tap_en, vad_en and auto_conf_en take bits 4 to 6 and bit 7 is not read
                        // on this path. step_en, sig_motion_en, tilt_en and orientation_en are
                        // left unchanged.
                        tap_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                        vad_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                        auto_conf_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    }
                    else
                    {
                        gen_int1_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                        gen_int2_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                        gen_int3_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                        // On this path bits 3 to 6 feed the step, significant motion, tilt and
                        // orientation enables. tap_en, vad_en and auto_conf_en are not written.
                        step_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                        sig_motion_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                        tilt_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                        orientation_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                        acc_foc_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    }
                    break;

                #endregion CMD_FEATURE_EN_0

                #region CMD_FEATURE_EN_1

                case 0x56:
                    // This register is decoded only for the IsBMA580Sensor variant. For other
                    // variants the case still matches and breaks, so feat_eng_gpr_1 keeps whatever
                    // value it had before.
                    if (IsBMA580Sensor)
                    {
                        // Only bits 0 and 1 are kept, so feat_eng_gpr_1 holds 0 to 3.
                        feat_eng_gpr_1 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    }
                    break;

                #endregion CMD_FEATURE_EN_1

                #region CMD_DMA_CONF_0

                case 0x5C:
                    // Seven bits, so the limit ranges from 0 to 127.
                    dma_addr_limit = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen07));
                    break;

                #endregion CMD_DMA_CONF_0

                #region CMD_DMA_CONF_1

                case 0x5D:
                    // The prefix is two bits, 0 to 3. It is stored apart from dma_addr_limit and
                    // dma_addr, and this method never joins the three.
                    dma_addr_prefix = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    break;

                #endregion CMD_DMA_CONF_1

                #region CMD_DMA_DATA

                case 0x5E:
                    // Like the limit at 0x5C, dma_addr keeps bits 0 to 6, giving 0 to 127, and
                    // drops bit 7.
                    dma_addr = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen07));
                    break;

                #endregion CMD_DMA_DATA

                #region CMD_DMA_DATA_BYTE

                case 0x5F:
                    // dma_data is the only DMA member that keeps all eight bits, from 0 to 255.
                    dma_data = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CMD_DMA_DATA_BYTE

                #region ACC_DOFF_0

                case 0x70:
                    // The X offset is split across two registers: bits 7 to 0 here, and bit 8 as a
                    // boolean in 0x71. The two parts are kept apart and never joined into one
                    // number in this method.
                    acc_doff_x_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion ACC_DOFF_0

                #region ACC_DOFF_1

                case 0x71:
                    // Bit 8 of the X offset, kept as a flag. Any 9-bit value built from it must
                    // shift this bit left by 8.
                    acc_doff_x_8 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    break;

                #endregion ACC_DOFF_1

                #region ACC_DOFF_2

                case 0x72:
                    // The Y offset uses the same split as X: the low eight bits are here and bit 8
                    // is in 0x73. For example, 0x34 with acc_doff_y_8 = true gives (1 << 8) | 0x34
                    // = 308.
                    acc_doff_y_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion ACC_DOFF_2

                #region ACC_DOFF_3

                case 0x73:
                    // Only bit 0 of this register is read. The other seven bits do not affect
                    // acc_doff_y_8.
                    acc_doff_y_8 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    break;

                #endregion ACC_DOFF_3

                #region ACC_DOFF_4

                case 0x74:
                    // The Z offset pairs with the flag in 0x75 in the same way as X and Y. 0xFF
                    // with the flag false gives 255, and with it true gives 511.
                    acc_doff_z_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion ACC_DOFF_4

                #region ACC_DOFF_5

                case 0x75:
                    // Bit 0 alone decides acc_doff_z_8, and the rest of the byte is ignored.
                    acc_doff_z_8 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    break;

                #endregion ACC_DOFF_5

                #region ACC_SELF_TEST_0

                case 0x76:
                    // self_test comes from bit 0 and self_test_sign from bit 1. They are decoded
                    // independently, so the sign is stored even when self_test is false.
                    self_test = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    self_test_sign = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    break;

                #endregion ACC_SELF_TEST_0

                #region CMD

                case 0x7E:
                    // The whole byte is copied into cmd. This case only records the value read and
                    // does not carry out any command.
                    cmd = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CMD

                #region CFG_PAGE_WIN

                case 0x7F:
                    // target_page is bit 4 and paging_en is bit 7. The bits in between are not
                    // read.
                    target_page = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    paging_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;

                #endregion CFG_PAGE_WIN

                #region CFG_TRM_0

                case 0x80:
                    // Seven-bit trim address, 0 to 127. It is kept apart from if_i2c_slv_addr,
                    // which is decoded from 0x3A.
                    cfg_trm_i2c_slv_addr = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen07));
                    break;

                #endregion CFG_TRM_0

                #region CFG_TRM_1

                case 0x81:
                    // The order here runs z, y, x from bit 0 up, which is the reverse of acc_x_en
                    // through acc_z_en in 0x30.
                    cfg_trm_acc_z_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    cfg_trm_acc_y_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    cfg_trm_acc_x_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    // cfg_trm_tmp_en and cfg_trm_csb_pu_en take bits 3 and 4, just below the
                    // three-bit pad drive field that starts at bit 5.
                    cfg_trm_tmp_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    cfg_trm_csb_pu_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    // Three bits from bit 5, giving 0 to 7.
                    cfg_trm_pad_drv = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen53));
                    break;

                #endregion CFG_TRM_1

                #region CFG_TRM_2

                case 0x82:
                    // Only the low four bits are kept, unlike chip_id at 0x00, which uses all
                    // eight.
                    cfg_trm_chip_id = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                    // The four flags above the chip id nibble take bits 4 to 7, so this byte is
                    // fully used.
                    cfg_trm_boot_mode = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    cfg_trm_high_odr_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                    cfg_trm_force_acc_pref = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    cfg_trm_ctg_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;

                #endregion CFG_TRM_2

                #region CFG_TRM_3

                case 0x83:
                    // For example, a raw byte of 0x9E gives cfg_trm_hif_mode = 2, cfg_trm_i3c_en =
                    // true, cfg_trm_adv_i3c_en = true, cfg_trm_i2c_delay = 1 and cfg_trm_adv_fm_en
                    // = true.
                    cfg_trm_hif_mode = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    cfg_trm_i3c_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    cfg_trm_adv_i3c_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    // Three bits from bit 4, leaving bit 7 for cfg_trm_adv_fm_en.
                    cfg_trm_i2c_delay = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen43));
                    cfg_trm_adv_fm_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;

                #endregion CFG_TRM_3

                #region CFG_PCTRM_0

                case 0x84:
                    // The byte splits into two nibbles, each 0 to 15, with pc_trm_ds from the low
                    // half and pc_trm_da from the high half. For example, 0x5A gives 10 and 5.
                    pc_trm_ds = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                    pc_trm_da = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen44));
                    break;

                #endregion CFG_PCTRM_0

                #region CFG_PCTRM_1

                case 0x85:
                    // Same two-nibble split as 0x84: pc_trm_ct takes the low half and pc_trm_ib
                    // the high half.
                    pc_trm_ct = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                    pc_trm_ib = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen44));
                    break;

                #endregion CFG_PCTRM_1

                #region CFG_PCTRM_2

                case 0x86:
                    // A five-bit field, 0 to 31, followed by a 2-bit field at bits 5 and 6. Bit 7
                    // is unused.
                    pc_trm_aa = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen05));
                    pc_trm_ts = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen52));
                    break;

                #endregion CFG_PCTRM_2

                #region CFG_PCTRM_3

                case 0x87:
                    // pc_trm_fo keeps all eight bits, from 0 to 255.
                    pc_trm_fo = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CFG_PCTRM_3

                #region CFG_PCTRM_4

                case 0x88:
                    // pc_trm_ft is three bits, 0 to 7, and the duty enable flag follows at bit 3.
                    // Bits 6 and 7 are not read.
                    pc_trm_ft = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen03));
                    pc_trm_bgp_duty_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    // Two bits from bit 4, giving 0 to 3.
                    pc_trm_bgp_duty_sel = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen42));
                    break;

                #endregion CFG_PCTRM_4

                #region CFG_ATRM_0

                case 0x89:
                    // Bits 0 to 2 are per-channel boost flags and bits 3 to 5 are per-channel sign
                    // flags, so channel n uses bit n - 1 and bit n + 2. Bits 6 and 7 are not
                    // decoded.
                    acc_trm_gmboost_ch1 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    acc_trm_gmboost_ch2 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    acc_trm_gmboost_ch3 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    acc_trm_os_sign_ch1 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    acc_trm_os_sign_ch2 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    acc_trm_os_sign_ch3 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                    break;

                #endregion CFG_ATRM_0

                #region CFG_ATRM_1

                case 0x8A:
                    // The channel 1 magnitude keeps all eight bits. Its sign is the separate flag
                    // from bit 3 of 0x89, and this method never merges the two.
                    acc_trm_os_ch1 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CFG_ATRM_1

                #region CFG_ATRM_2

                case 0x8B:
                    // Channel 2 follows the channel 1 pattern, with its sign flag at bit 4 of
                    // 0x89.
                    acc_trm_os_ch2 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CFG_ATRM_2

                #region CFG_ATRM_3

                case 0x8C:
                    // Channel 3 pairs with the sign flag at bit 5 of 0x89.
                    acc_trm_os_ch3 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CFG_ATRM_3

                #region CFG_ATRM_4

                case 0x8D:
                    // Each byte holds two 4-bit channel trims, low nibble first. Across 0x8D to
                    // 0x8F the c0 trims for three channels and the cfb trims for three channels
                    // share bytes in sequence.
                    acc_trm_c0_ch1 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                    acc_trm_c0_ch2 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen44));
                    break;

                #endregion CFG_ATRM_4

                #region CFG_ATRM_5

                case 0x8E:
                    acc_trm_c0_ch3 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                    // The high nibble already belongs to the next trim family, cfb channel 1.
                    acc_trm_cfb_ch1 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen44));
                    break;

                #endregion CFG_ATRM_5

                #region CFG_ATRM_6

                case 0x8F:
                    // The last two cfb channel trims fill this byte as low and high nibbles,
                    // completing the run that began in the upper half of 0x8E.
                    acc_trm_cfb_ch2 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                    acc_trm_cfb_ch3 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen44));
                    break;

                #endregion CFG_ATRM_6

                #region CFG_ATRM_7

                case 0x90:
                    // The lg trims use the same nibble packing as the c0 trims: channels 1 and 2
                    // share this byte, and channel 3 sits in the low nibble of 0x91.
                    acc_trm_lg_ch1 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                    acc_trm_lg_ch2 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen44));
                    break;

                #endregion CFG_ATRM_7

                #region CFG_ATRM_8

                case 0x91:
                    acc_trm_lg_ch3 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                    // acc_trm_afe_settle shares the byte with the last lg channel in the upper
                    // nibble.
                    acc_trm_afe_settle = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen44));
                    break;

                #endregion CFG_ATRM_8

                #region CFG_ATRM_9

                case 0x92:
                    // Three bits, 0 to 7, for the axis map, then one invert flag per axis at bits
                    // 3 to 5.
                    acc_trm_axis_map = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen03));
                    acc_trm_invert_x = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    acc_trm_invert_y = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    acc_trm_invert_z = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                    break;

                #endregion CFG_ATRM_9

                #region CFG_ATRM_10

                case 0x93:
                    // tmp_trm_dgain keeps the full byte, from 0 to 255, and is not split with any
                    // other register.
                    tmp_trm_dgain = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CFG_ATRM_10

                #region CFG_ATRM_11

                case 0x94:
                    // tmp_trm_doff is split. Bits 8 to 1 are here and bit 0 is the flag in 0x95,
                    // so the full 9-bit value is (tmp_trm_doff_8_1 << 1) | bit0, for example 0x80
                    // and true give 257.
                    tmp_trm_doff_8_1 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CFG_ATRM_11

                #region CFG_ATRM_12

                case 0x95:
                    // tmp_trm_doff_0 from bit 0 is the low bit of the offset whose upper bits are
                    // in 0x94. tmp_trm_chop_sel takes bits 1 and 2, giving 0 to 3.
                    tmp_trm_doff_0 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    tmp_trm_chop_sel = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen12));
                    tmp_trm_ext_meas_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    // The upper four bits hold bits 11 to 8 of delta_zero, and 0x96 holds bits 7
                    // to 0. For example, 0x3 and 0x21 give 0x321 = 801.
                    tmp_trm_delta_zero_11_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen44));
                    break;

                #endregion CFG_ATRM_12

                #region CFG_ATRM_13

                case 0x96:
                    // Low byte of delta_zero. It pairs with the upper nibble stored from 0x95.
                    tmp_trm_delta_zero_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CFG_ATRM_13

                #region CFG_ATRM_14

                case 0x97:
                    // The TCS trim takes bits 0 to 5, giving 0 to 63. This leaves exactly bits 6
                    // and 7 for the high part of the 16 g gain.
                    acc_trm_tcs_x = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen06));
                    // These two bits are bits 4 and 3 of the 16 g X gain. Bits 2 to 0 come from
                    // 0xA0, so the full 5-bit value is (high << 3) | low.
                    acc_trm_dgain_rng_16g_x_4_3 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen62));
                    break;

                #endregion CFG_ATRM_14

                #region CFG_ATRM_15

                case 0x98:
                    acc_trm_tcs_y = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen06));
                    // Same layout as 0x97 for the Y axis. Its low three bits come from 0xA1, so 2
                    // here and 5 there give (2 << 3) | 5 = 21.
                    acc_trm_dgain_rng_16g_y_4_3 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen62));
                    break;

                #endregion CFG_ATRM_15

                #region CFG_ATRM_16

                case 0x99:
                    acc_trm_tcs_z = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen06));
                    // The Z axis follows the same pattern, with its low three bits in 0xA2.
                    acc_trm_dgain_rng_16g_z_4_3 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen62));
                    break;

                #endregion CFG_ATRM_16

                #region CFG_ATRM_17

                case 0x9A:
                    // Bits 10 to 3 of the X digital gain. Bits 2 to 0 are in 0x9D, so the full
                    // 11-bit value is (this << 3) | low, for example 0xFF and 7 give 2047.
                    acc_trm_dgain_x_10_3 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CFG_ATRM_17

                #region CFG_ATRM_18

                case 0x9B:
                    // High eight bits of the Y digital gain. Bits 2 to 0 come from the top of
                    // 0x9E.
                    acc_trm_dgain_y_10_3 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CFG_ATRM_18

                #region CFG_ATRM_19

                case 0x9C:
                    // High eight bits of the Z digital gain. Bits 2 to 0 come from the top of
                    // 0x9F.
                    acc_trm_dgain_z_10_3 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CFG_ATRM_19

                #region CFG_ATRM_20

                case 0x9D:
                    // The 2 g gain takes bits 0 to 4, giving 0 to 31, and leaves bits 5 to 7 for
                    // the low part of the X gain. For example, 0x40 in 0x9A with 3 here gives
                    // (0x40 << 3) | 3 = 515.
                    acc_trm_dgain_rng_2g_x = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen05));
                    // Bits 2 to 0 of acc_trm_dgain_x, matching the high part in 0x9A.
                    acc_trm_dgain_x_2_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen53));
                    break;

                #endregion CFG_ATRM_20

                #region CFG_ATRM_21

                case 0x9E:
                    acc_trm_dgain_rng_2g_y = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen05));
                    // Same split as 0x9D: a five-bit 2 g gain for Y below the low three bits of
                    // the Y digital gain.
                    acc_trm_dgain_y_2_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen53));
                    break;

                #endregion CFG_ATRM_21

                #region CFG_ATRM_22

                case 0x9F:
                    acc_trm_dgain_rng_2g_z = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen05));
                    // The Z axis follows the X and Y layout, finishing the three digital gain
                    // values.
                    acc_trm_dgain_z_2_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen53));
                    break;

                #endregion CFG_ATRM_22

                #region CFG_ATRM_23

                case 0xA0:
                    // The 4 g gain is five bits, 0 to 31, matching the width of the 2 g gains in
                    // 0x9D to 0x9F.
                    acc_trm_dgain_rng_4g_x = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen05));
                    // Low three bits of the 16 g X gain, whose upper two bits come from 0x97.
                    acc_trm_dgain_rng_16g_x_2_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen53));
                    break;

                #endregion CFG_ATRM_23

                #region CFG_ATRM_24

                case 0xA1:
                    acc_trm_dgain_rng_4g_y = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen05));
                    // The Y axis uses the same layout. Its 16 g high bits come from 0x98.
                    acc_trm_dgain_rng_16g_y_2_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen53));
                    break;

                #endregion CFG_ATRM_24

                #region CFG_ATRM_25

                case 0xA2:
                    acc_trm_dgain_rng_4g_z = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen05));
                    // The Z axis uses the same layout. Its 16 g high bits come from 0x99.
                    acc_trm_dgain_rng_16g_z_2_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen53));
                    break;

                #endregion CFG_ATRM_25

                #region CFG_ATRM_26

                case 0xA3:
                    // acc_trm_dgain_alp_x is whole in bits 0 to 4. For example, a Y high part of 5
                    // here and 2 in 0xA4 give (5 << 2) | 2 = 22.
                    acc_trm_dgain_alp_x = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen05));
                    // The Y alpha gain is split across bytes: bits 4 to 2 here and bits 1 to 0 in
                    // 0xA4. The full value is (this << 2) | low.
                    acc_trm_dgain_alp_y_4_2 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen53));
                    break;

                #endregion CFG_ATRM_26

                #region CFG_ATRM_27

                case 0xA4:
                    // The Z alpha gain takes the same five low bits as the X alpha gain in 0xA3.
                    acc_trm_dgain_alp_z = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen05));
                    // Two bits from bit 5, giving bits 1 and 0 of the Y alpha gain. Bit 7 is not
                    // read.
                    acc_trm_dgain_alp_y_1_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen52));
                    break;

                #endregion CFG_ATRM_27

                #region CFG_ATRM_28

                case 0xA5:
                    // Bits 10 to 3 of the X offset trim. Bits 2 to 0 come from 0xA8.
                    acc_trm_doff_x_10_3 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CFG_ATRM_28

                #region CFG_ATRM_29

                case 0xA6:
                    // High eight bits of the Y offset trim. Together with 6 from 0xA9, a value of
                    // 0x10 here gives (0x10 << 3) | 6 = 134.
                    acc_trm_doff_y_10_3 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CFG_ATRM_29

                #region CFG_ATRM_30

                case 0xA7:
                    // High eight bits of the Z offset trim. Bits 2 to 0 come from 0xAA.
                    acc_trm_doff_z_10_3 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CFG_ATRM_30

                #region CFG_ATRM_31

                case 0xA8:
                    // acc_trm_tco_x takes bits 0 to 4, giving 0 to 31. The upper three bits finish
                    // the X offset trim started in 0xA5.
                    acc_trm_tco_x = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen05));
                    acc_trm_doff_x_2_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen53));
                    break;

                #endregion CFG_ATRM_31

                #region CFG_ATRM_32

                case 0xA9:
                    acc_trm_tco_y = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen05));
                    // Low three bits of the Y offset trim, under a five-bit Y TCO value.
                    acc_trm_doff_y_2_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen53));
                    break;

                #endregion CFG_ATRM_32

                #region CFG_ATRM_33

                case 0xAA:
                    acc_trm_tco_z = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen05));
                    // Low three bits of the Z offset trim, under a five-bit Z TCO value.
                    acc_trm_doff_z_2_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen53));
                    break;

                #endregion CFG_ATRM_33

                #region CFG_ATRM_34

                case 0xAB:
                    // The five-bit X value sits whole in bits 0 to 4, while the Y value spills
                    // over into the next register.
                    acc_trm_doff_rng_2g_x = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen05));
                    // Bits 4 to 2 of the 2 g Y offset. The low two bits open register 0xAC.
                    acc_trm_doff_rng_2g_y_4_2 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen53));
                    break;

                #endregion CFG_ATRM_34

                #region CFG_ATRM_35

                case 0xAC:
                    // Low two bits of the 2 g Y offset. For example, 7 from 0xAB and 3 here give
                    // (7 << 2) | 3 = 31, the largest five-bit value.
                    acc_trm_doff_rng_2g_y_1_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    // Five bits starting at bit 2, so the Z field uses bits 2 to 6 and bit 7 is
                    // ignored.
                    acc_trm_doff_rng_2g_z = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen25));
                    break;

                #endregion CFG_ATRM_35

                #region CFG_ATRM_36

                case 0xAD:
                    // The 4 g offsets repeat the 2 g layout of 0xAB and 0xAC: X whole in bits 0 to
                    // 4, then the high three bits of Y.
                    acc_trm_doff_rng_4g_x = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen05));
                    acc_trm_doff_rng_4g_y_4_2 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen53));
                    break;

                #endregion CFG_ATRM_36

                #region CFG_ATRM_37

                case 0xAE:
                    // The low two bits of the 4 g Y offset complete the value started in 0xAD. The
                    // five-bit Z value follows at bits 2 to 6.
                    acc_trm_doff_rng_4g_y_1_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    acc_trm_doff_rng_4g_z = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen25));
                    break;

                #endregion CFG_ATRM_37

                #region CFG_ATRM_38

                case 0xAF:
                    // The 16 g offsets repeat the same two-register layout, starting here.
                    acc_trm_doff_rng_16g_x = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen05));
                    acc_trm_doff_rng_16g_y_4_2 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen53));
                    break;

                #endregion CFG_ATRM_38

                #region CFG_ATRM_39

                case 0xB0:
                    // This finishes the 16 g Y offset started in 0xAF and holds the whole 16 g Z
                    // offset.
                    acc_trm_doff_rng_16g_y_1_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    acc_trm_doff_rng_16g_z = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen25));
                    break;

                #endregion CFG_ATRM_39

                #region CFG_ATRM_40

                case 0xB1:
                    // Two four-bit alpha offsets, 0 to 15, in the low and high nibbles. The Z
                    // value takes the low nibble of 0xB2.
                    acc_trm_doff_alp_x = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                    acc_trm_doff_alp_y = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen44));
                    break;

                #endregion CFG_ATRM_40

                #region CFG_ATRM_41

                case 0xB2:
                    acc_trm_doff_alp_z = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                    // The upper nibble holds bits 5 to 2 of cas_xy, and 0xB3 supplies bits 1 to 0.
                    // For example, 0xA and 0x3 give 0x2B = 43.
                    acc_trm_cas_xy_5_2 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen44));
                    break;

                #endregion CFG_ATRM_41

                #region CFG_ATRM_42

                case 0xB3:
                    // For example, 0xA from 0xB2 and 3 here give (0xA << 2) | 3 = 43.
                    acc_trm_cas_xy_1_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    // Six bits from bit 2 fill the rest of the byte.
                    acc_trm_cas_xz = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen26));
                    break;

                #endregion CFG_ATRM_42

                #region CFG_ATRM_43

                case 0xB4:
                    acc_trm_cas_yz = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen06));
                    // Bits 5 and 4 of cas_yx come from the top of this byte, and bits 3 to 0 come
                    // from 0xB5. The full value is (high << 4) | low.
                    acc_trm_cas_yx_5_4 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen62));
                    break;

                #endregion CFG_ATRM_43

                #region CFG_ATRM_44

                case 0xB5:
                    // Low four bits of cas_yx. For example, 3 from 0xB4 and 0xC here give (3 << 4)
                    // | 0xC = 60.
                    acc_trm_cas_yx_3_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                    // Bits 5 to 2 of cas_zx, completed by the low two bits of 0xB6.
                    acc_trm_cas_zx_5_2 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen44));
                    break;

                #endregion CFG_ATRM_44

                #region CFG_ATRM_45

                case 0xB6:
                    // Low two bits of cas_zx. For example, 0xF from 0xB5 and 1 here give (0xF <<
                    // 2) | 1 = 61.
                    acc_trm_cas_zx_1_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    // acc_trm_cas_zy takes the six upper bits, giving 0 to 63, in the same way as
                    // cas_xz in 0xB3.
                    acc_trm_cas_zy = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen26));
                    break;

                #endregion CFG_ATRM_45

                #region CFG_ATRM_46

                case 0xB7:
                    // The whole byte is copied, from 0 to 255.
                    eco_trm_spare = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CFG_ATRM_46

                #region CFG_GP_3

                case 0xC0:
                    // Only bit 0 is decoded. boot_done_ext is a separate member from boot_done,
                    // which comes from 0x11.
                    boot_done_ext = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    break;

                #endregion CFG_GP_3

                #region CFG_SW_0

                case 0xC1:
                    aaf_error = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    break;

                #endregion CFG_SW_0

                #region CFG_SW_1

                case 0xC2:
                    // aaf_rate is read as a boolean from bit 1, so it can take only two states.
                    aaf_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    aaf_rate = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    break;

                #endregion CFG_SW_1

                #region EVENT_SRC_TRG_SET_0

                case 0xC9:
                    // The five event sources sit in bits 0 to 4 in this order. The clear register
                    // 0xCA and the status register 0xCB use the same positions, so each source
                    // uses the same bit in all three registers.
                    set_aaf_drdy = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    set_acc_drdy = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    set_gpr_update = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    set_config_change = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    set_periodic_timer = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    break;

                #endregion EVENT_SRC_TRG_SET_0

                #region EVENT_SRC_TRG_CLR_0

                case 0xCA:
                    // Same bit order as the set register 0xC9. Bits 5 to 7 are not read.
                    clr_aaf_drdy = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    clr_acc_drdy = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    clr_gpr_update = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    clr_config_change = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    clr_periodic_timer = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    break;

                #endregion EVENT_SRC_TRG_CLR_0

                #region EVENT_SRC_STATUS_0

                case 0xCB:
                    // Same bit order as 0xC9 and 0xCA, so one source's set, clear and status flags
                    // come from matching bits.
                    status_aaf_drdy = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    status_acc_drdy = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    status_gpr_update = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    status_config_change = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    status_periodic_timer = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    break;

                #endregion EVENT_SRC_STATUS_0

                #region MEM_OUT_TRIG_STATUS_0

                case 0xCC:
                    // All eight bits are used. Unlike 0x37, 0x38 and 0x55, this case does not
                    // check IsBMA580Sensor, so the step, motion, tilt and orientation flags are
                    // decoded for both variants.
                    trig_gen_int1_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    trig_gen_int2_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    trig_gen_int3_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    trig_step_det_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    trig_step_cnt_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    trig_sig_mo_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                    trig_tilt_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    trig_orient_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;

                #endregion MEM_OUT_TRIG_STATUS_0

                #region MEM_OUT_TRIG_STATUS_1

                case 0xCD:
                    // The trigger status continues here at bits 0 and 1 of the next register. Bits
                    // 2 to 7 are not decoded.
                    trig_acc_foc_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    trig_mcu_err_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    break;

                #endregion MEM_OUT_TRIG_STATUS_1

                #region CFG_FIFO_DUAL_IF_SOURCE_ACCESS_0

                case 0xCE:
                    // fifo_data_in keeps the whole byte, from 0 to 255.
                    fifo_data_in = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion CFG_FIFO_DUAL_IF_SOURCE_ACCESS_0

                #region CFG_FIFO_DUAL_IF_SOURCE_ACCESS_1

                case 0xCF:
                    // fifo_data_source from bit 0 is stored as a boolean, so only two sources can
                    // be told apart.
                    fifo_data_source = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    fifo_size_lock = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    break;

                #endregion CFG_FIFO_DUAL_IF_SOURCE_ACCESS_1

                #region EVAL_OUT_0

                case 0xD0:
                    // The two ready flags come from bits 0 and 1 and are independent, so either
                    // one can be true alone.
                    mode_rdy = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    cmd_rdy = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    break;

                #endregion EVAL_OUT_0

                #region OTP_CTRL_0

                case 0xD1:
                    otp_ctrl_mode = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    break;

                #endregion OTP_CTRL_0

                #region OTP_CTRL_1

                case 0xD2:
                    // read_cmd and prog_cmd are decoded separately, so a byte of 0x03 sets both to
                    // true.
                    read_cmd = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    prog_cmd = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    break;

                #endregion OTP_CTRL_1

                #region OTP_CTRL_2

                case 0xD3:
                    // byte_addr keeps bits 0 to 6, giving 0 to 127. bit_addr from 0xD4 is stored
                    // separately.
                    byte_addr = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen07));
                    break;

                #endregion OTP_CTRL_2

                #region OTP_CTRL_3

                case 0xD4:
                    // bit_addr takes bits 0 to 2, giving 0 to 7.
                    bit_addr = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen03));
                    // twlb is two bits from bit 3. Bits 5 to 7 are not decoded.
                    twlb = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen32));
                    break;

                #endregion OTP_CTRL_3

                #region OTP_CTRL_5

                case 0xD5:
                    // The OTP data byte is copied whole, from 0 to 255.
                    otp_ctrl_data = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion OTP_CTRL_5

                #region OTP_CTRL_6

                case 0xD6:
                    // For example, a raw byte of 0x1B gives sap = 3 from bits 0 and 1, mr = 2 from
                    // bits 2 and 3, and pwr_en = true from bit 4.
                    sap = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    mr = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                    pwr_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    break;

                #endregion OTP_CTRL_6

                #region OTP_ADC_CTRL_0

                case 0xE0:
                    // atm_addr takes the low nibble and atm_cfg the high nibble, each 0 to 15.
                    atm_addr = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                    atm_cfg = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen44));
                    break;

                #endregion OTP_ADC_CTRL_0

                #region OTP_ADC_CTRL_1

                case 0xE1:
                    // The four-bit pin selector fills bits 0 to 3, and three flags take bits 4 to
                    // 6. Bit 7 is not read.
                    atm_pin_sel = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                    atm_imeas_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    atm_tb_ts_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                    atm_ts_inpsel = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    break;

                #endregion OTP_ADC_CTRL_1

                #region OTP_ADC_CTRL_2

                case 0xE2:
                    // For example, a raw byte of 0xB6 gives atm_tb_rng = 2, atm_tb_sel = 13 from
                    // bits 2 to 5, and atm_tb_en = 2. atm_tb_en is a two-bit byte, not a flag.
                    atm_tb_rng = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    // A four-bit selector from bit 2 sits between two 2-bit fields.
                    atm_tb_sel = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen24));
                    atm_tb_en = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen62));
                    break;

                #endregion OTP_ADC_CTRL_2

                #region OTP_ADC_CTRL_3

                case 0xE3:
                    // atm_int_en is two bits stored as a byte, 0 to 3, not a boolean.
                    atm_int_en = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    break;

                #endregion OTP_ADC_CTRL_3

                #region OTP_DTB_WR_0

                case 0xE4:
                    // The seven-bit configuration, 0 to 127, and the swap flag at bit 7 together
                    // use every bit of this byte.
                    dtb_cfg = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen07));
                    dtb_swap_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;

                #endregion OTP_DTB_WR_0

                #region DFT_OSC_CTRL_0

                case 0xE5:
                    // Three independent flags in bits 0 to 2. The upper five bits are not decoded.
                    i2c_del_byp = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    i2c_del_test_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    nand_tree_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    break;

                #endregion DFT_OSC_CTRL_0

                #region DFT_OSC_CTRL_1

                case 0xE6:
                    ext_clk_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    break;

                #endregion DFT_OSC_CTRL_1

                #region ADC_DDIG_DIS

                case 0xE7:
                    // fosc_dis comes from bit 0 and fosc_ok from bit 4. Bits 1 to 3 and 5 to 7 are
                    // skipped.
                    fosc_dis = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    fosc_ok = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    break;

                #endregion ADC_DDIG_DIS

                #region ADC_ANA_DIS_0

                case 0xE8:
                    // Five independent flags fill bits 0 to 4 in the order shown.
                    pc_vdda_bp = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    pc_vddd_bp = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    pc_aux_bp = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    pc_fref_bp = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    pc_ib_boost = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    break;

                #endregion ADC_ANA_DIS_0

                #region ADC_ANA_DIS_1

                case 0xE9:
                    // bgp_dis, vdda_dis and vddd_dis take bits 0 to 2. The rest of the byte is
                    // ignored.
                    bgp_dis = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    vdda_dis = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    vddd_dis = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    break;

                #endregion ADC_ANA_DIS_1

                #region ACC_BITE_0

                case 0xEA:
                    // Three two-bit fields fill bits 0 to 5, each 0 to 3, and the two flags take
                    // bits 6 and 7.
                    tm_acc_bite_mode = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    tm_acc_bite_cnt = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                    tm_acc_bite_data_sel = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen42));
                    tm_acc_bite_vmode = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    tm_acc_bite_100p = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;

                #endregion ACC_BITE_0

                #region TM_ACC_BITE_1

                case 0xEB:
                    // The LFSR seed is a full byte. It is stored apart from the 16-bit LFSR value
                    // in 0xED and 0xEE.
                    tm_acc_bite_lfsr_seed = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion TM_ACC_BITE_1

                #region ACC_MODE_0

                case 0xEC:
                    // Every bit of this register is a separate flag, from bit 0 up to bit 7, so
                    // all eight bits are decoded.
                    tm_acc_mode_cmfbi_ovrrd = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    tm_acc_dither_dis = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    tm_acc_lg_tf = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                    tm_acc_az = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    tm_acc_bite_zeroeforce = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    tm_acc_discon_mems = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                    tm_acc_dis_drv = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    tm_acc_ileak = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;

                #endregion ACC_MODE_0

                #region ACC_BITE_3

                case 0xED:
                    // The 16-bit LFSR value is split across two registers, high byte here and low
                    // byte in 0xEE, so the full value is (msb << 8) | lsb.
                    lfsr_msb_15_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion ACC_BITE_3

                #region ACC_BITE_2

                case 0xEE:
                    // For example, 0xAB from 0xED and 0xCD here give 0xABCD = 43981.
                    lfsr_lsb_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion ACC_BITE_2

                #region ACC_MODE_1

                case 0xEF:
                    // Only bits 0 and 1 are decoded, into the auto-zero and chopper enables.
                    tm_acc_autozero_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    tm_acc_chopper_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    break;

                #endregion ACC_MODE_1

                #region TM_CFG_0

                case 0xF0:
                    // The forced data byte is copied whole. Its sign is the separate flag at bit 1
                    // of 0xF1.
                    tm_sd_force_data = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion TM_CFG_0

                #region TM_CFG_1

                case 0xF1:
                    // Bits 0 and 1 hold the two force flags, bits 2 and 3 are skipped, and the
                    // four tm_cfg_force enables take bits 4 to 7.
                    tm_sd_force_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    tm_sd_force_sign = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    tm_cfg_force_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    tm_cfg_force_tcs_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                    tm_cfg_force_tco_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                    tm_cfg_force_dc_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;

                #endregion TM_CFG_1

                #region TM_CFG_2

                case 0xF2:
                    // tm_cfg_force_mode and tm_cfg_force_osr take bits 0 to 1 and 2 to 3, each 0
                    // to 3.
                    tm_cfg_force_mode = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    tm_cfg_force_osr = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                    // Three bits from bit 4. Bit 7 is not read.
                    tm_cfg_force_avg = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen43));
                    break;

                #endregion TM_CFG_2

                #region TM_CFG_3

                case 0xF3:
                    // Same shape as 0xF2: two two-bit fields, then a three-bit field from bit 4,
                    // with bit 7 unread.
                    tm_cfg_force_iir_order = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                    tm_cfg_force_iir_bw = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                    tm_cfg_force_iir_ds = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen43));
                    break;

                #endregion TM_CFG_3

                #region TM_TADC_CTRL_0

                case 0xF4:
                    // tm_tadc_dis and tm_tadc_opmode are the flags at bits 0 and 1. The mode,
                    // bypass and selector fields that follow fill the rest of the byte.
                    tm_tadc_dis = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    tm_tadc_opmode = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                    // Two bits from bit 2, then a bypass flag at bit 4 and a three-bit selector at
                    // bits 5 to 7.
                    tm_tadc_conv_mode = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                    tm_acc_tadc_bypass = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                    tm_tadc_sel = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen53));
                    break;

                #endregion TM_TADC_CTRL_0

                #region TM_TADC_DATA_21_14

                case 0xF6:
                    // The 22-bit TADC word spans 0xF6 to 0xF8: bits 21 to 14, then 13 to 6, then
                    // the six low bits. The full value is (a << 14) | (b << 6) | c.
                    tm_tadc_data_21_14 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion TM_TADC_DATA_21_14

                #region TM_TADC_DATA_13_6

                case 0xF7:
                    // Middle eight bits, 13 to 6, of the TADC word.
                    tm_tadc_data_13_6 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion TM_TADC_DATA_13_6

                #region TM_TADC_DATA_5_0

                case 0xF8:
                    // Only six bits are kept, 0 to 63. For example, 0x01, 0x00 and 0x3F give (1 <<
                    // 14) | (0 << 6) | 63 = 16447.
                    tm_tadc_data_5_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen06));
                    break;

                #endregion TM_TADC_DATA_5_0

                #region TM_TMP_DATA_11_4

                case 0xF9:
                    // The 12-bit temperature is (tmp_data_11_4 << 4) | tmp_data_3_0. For example,
                    // 0x12 and 0x3 give 0x123 = 291.
                    tmp_data_11_4 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                #endregion TM_TMP_DATA_11_4

                #region TM_TMP_DATA_3_0

                case 0xFA:
                    // Only the low nibble is kept, giving 0 to 15, as bits 3 to 0 of the
                    // temperature.
                    tmp_data_3_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                    break;

                #endregion TM_TMP_DATA_3_0

                #region TM_MARGIN_0

                case 0xFB:
                    // margin_rom0 is the flag at bit 0. margin_ram0 is a byte field, 0 to 3.
                    margin_rom0 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    // Two bits from bit 2. Bit 1 is skipped between the two fields.
                    margin_ram0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                    break;

                #endregion TM_MARGIN_0

                #region TM_SCAN_0

                case 0xFC:
                    // The three scan flags come from bits 0, 3 and 7. Bits 1, 2, 4, 5 and 6 are
                    // not decoded.
                    scan_mode = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                    scan_ext_sup = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                    scan_compression = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                    break;

                #endregion TM_SCAN_0
                #region ACC_NVM_CFG_0

                case 0xFD:
                    // All eight bits are copied unchanged.
                    wr_mask = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                    break;

                    #endregion ACC_NVM_CFG_0
            }
        }
    }
}
