/*
 * Turns one raw register byte, picked by its index in _regValue, into the typed fields that
 * describe that register on the BMA400MMP object. AssignInterpretedValue switches on the index and
 * passes the stored byte, together with a BitMaskPosition constant, to
 * BitMaskPosition.GetParamValue. It stores each result with Convert.ToByte for multi-bit fields or
 * Convert.ToBoolean for single flags. Several quantities span two registers, so each of the two
 * cases rebuilds the combined field from the part it just decoded and the part the other case last
 * stored; the combined value is only current once both indices have been decoded, in either order.
 * Callers must put the raw byte into _regValue before asking for it to be decoded.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace PrilaVo
{
    public partial class BMA400MMP : INotifyPropertyChanged
    {
        /// <summary>
        /// Decodes only the register at index and leaves every other field as it was. An index with
        /// no case changes nothing: that includes 28 to 30, 37, 46, 52, 114 to 123, and anything
        /// above 127, which a byte index can reach. _regValue is read only inside a matching case,
        /// so an unmatched index never touches the array, but a matched index needs _regValue to
        /// have an element at that position or the indexer throws IndexOutOfRangeException.
        /// Decoding every handled index once, in any order, leaves the two-register fields
        /// consistent with the stored parts.
        /// </summary>
        public void AssignInterpretedValue( byte index )
        {
            // Each case reads _regValue[index] afresh for every field it fills, so the fields
            // taken from one byte are independent and their order inside a case does not matter,
            // except where a derived value uses a field set earlier in the same case.
            switch(index)
            {
            case 0:
                // Whole-byte fields all pass PositionLen08 and go through Convert.ToByte. If
                // GetParamValue returned a number outside 0 to 255, Convert.ToByte would throw
                // OverflowException rather than truncate, so the constant passed has to select
                // something that fits a byte.
                chipid_chipid_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 1:
                revid_revid_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 2:
                // A single flag. For a numeric result, Convert.ToBoolean gives false for zero and
                // true for any nonzero value, so the field records whatever GetParamValue extracts
                // for PositionLen11 from this byte.
                err_reg_cmd_err = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                break;
            case 3:
                // One byte fills four fields here. status_power_mode goes through Convert.ToByte
                // instead of Convert.ToBoolean, so it keeps the number extracted for PositionLen12
                // rather than collapsing it to true or false.
                status_int_active = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                status_power_mode = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen12));
                status_cmd_rdy = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                status_drdy = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                break;
            case 4:
                // The x, y and z samples arrive as separate low and high bytes at indices 4 to 9.
                // Each byte is kept in its own field, and this method stores them side by side
                // without joining them into one number.
                acc_x_lsb_acc_x_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 5:
                acc_x_msb_acc_x_11_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 6:
                acc_y_lsb_acc_y_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 7:
                acc_y_msb_acc_y_11_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 8:
                acc_z_lsb_acc_z_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 9:
                acc_z_msb_acc_z_11_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 10:
                // The three sensor time bytes at indices 10 to 12 are stored separately, low byte
                // first, and no combined time value is built here.
                sensor_time0_sensor_time_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 11:
                sensor_time1_sensor_time_15_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 12:
                sensor_time2_sensor_time_23_16 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 13:
                event_por_detected = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                break;
            case 14:
                // Eight flags come from one byte, each with its own PositionLen constant. Changing
                // one constant changes only what that flag reads, not the others.
                int_stat0_wkup_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                int_stat0_orientch_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                int_stat0_gen1_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                int_stat0_gen2_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                int_stat0_mcu_overrun = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                int_stat0_ffull_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                int_stat0_fwm_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                int_stat0_drdy_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                break;
            case 15:
                // int_stat1_step_int goes through Convert.ToByte with PositionLen02, unlike the
                // Boolean flags that follow, so it keeps the numeric result instead of reducing it
                // to true or false.
                int_stat1_step_int = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                int_stat1_s_tap_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                int_stat1_d_tap_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                int_stat1_mcu_overrun = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                break;
            case 16:
                int_stat2_actch_x_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                int_stat2_actch_y_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                int_stat2_actch_z_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                int_stat2_mcu_overrun = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                break;
            case 17:
                // The temperature byte is stored as found in the register, with no scaling or
                // offset applied here.
                temp_data_temp_data_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 18:
                fifo_length0_fifo_bytes_cnt_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 19:
                // fifo_length1 keeps the result for PositionLen03 on its own and is not merged
                // here with fifo_length0_fifo_bytes_cnt_7_0 into a byte count.
                fifo_length1_fifo_bytes_cnt_10_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen03));
                break;
            case 20:
                // The FIFO data register is decoded like any other whole byte; only the single
                // value last placed in _regValue[20] is recorded.
                fifo_data_fifo_data = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 21:
                step_cnt_0_step_cnt_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 22:
                step_cnt_1_step_cnt_15_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 23:
                step_cnt_2_step_cnt_23_16 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 24:
                step_cnt_3_step_cnt_31_24 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 25:
                // acc_config0 splits into two byte fields and one flag. The byte fields hold the
                // number as it appears in the register, not a decoded mode or ratio.
                acc_config0_power_mode = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                acc_config0_osr_lp = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen52));
                acc_config0_filt1_bw = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                break;
            case 26:
                // Three byte fields come from one register, each through its own PositionLen
                // constant. All three keep raw numbers, so any meaning given to them has to be
                // applied by whoever reads these fields.
                acc_config1_acc_odr = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                acc_config1_osr = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen42));
                acc_config1_acc_range = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen62));
                break;
            case 27:
                // The source selection is a byte field, and the three axis enables are separate
                // flags read from the same register byte.
                acc_config2_data_src_reg = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                acc_config2_en_x = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                acc_config2_en_y = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                acc_config2_en_z = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                break;
            // Case 31 follows case 27 directly; indices 28 to 30 have no case and leave every
            // field unchanged.
            case 31:
                int_config0_orientch_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                int_config0_gen1_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                int_config0_gen2_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                int_config0_ffull_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                int_config0_fwm_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                int_config0_drdy_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                break;
            case 32:
                // int_config1 mixes five flags. The latch flag is decoded next to the enables but
                // is stored only as a Boolean here, with no effect on other fields.
                int_config1_step_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                int_config1_s_tap_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                int_config1_d_tap_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                int_config1_actch_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                int_config1_latch_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                break;
            case 33:
                // int1_map and int2_map at indices 33 and 34 use the same eight PositionLen
                // constants in the same order, so the two pin mappings stay symmetrical field for
                // field.
                int1_map_wkup_int1 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                int1_map_orientch_int1 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                int1_map_gen1_int1 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                int1_map_gen2_int1 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                int1_map_mcu_overrun_int1 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                int1_map_ffull_int1 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                int1_map_fwm_int1 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                int1_map_drdy_int1 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                break;
            case 34:
                int2_map_wkup_int2 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                int2_map_orientch_int2 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                int2_map_gen1_int2 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                int2_map_gen2_int2 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                int2_map_mcu_overrun_int2 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                int2_map_ffull_int2 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                int2_map_fwm_int2 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                int2_map_drdy_int2 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                break;
            case 35:
                // One register holds the step, tap and activity change mappings for both pins:
                // three flags for pin 1 and three for pin 2, each at its own constant.
                int12_map_step_int1 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                int12_map_tap_int1 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                int12_map_actch_int1 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                int12_map_step_int2 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                int12_map_tap_int2 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                int12_map_actch_int2 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                break;
            case 36:
                // Four I/O control flags come from one byte, two for each interrupt pin. Constants
                // not used here, such as PositionLen01, are not decoded for this register.
                int12_io_ctrl_int1_lvl = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                int12_io_ctrl_int1_od = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                int12_io_ctrl_int2_lvl = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                int12_io_ctrl_int2_od = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                break;
            case 38:
                // All eight fields of fifo_config0 are flags, one for each PositionLen constant
                // from 01 to 71.
                fifo_config0_auto_flush = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                fifo_config0_fifo_stop_on_full = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                fifo_config0_fifo_time_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                fifo_config0_fifo_data_src = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                fifo_config0_fifo_8bit_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                fifo_config0_fifo_x_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                fifo_config0_fifo_y_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                fifo_config0_fifo_z_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                break;
            case 39:
                // The low part of the FIFO watermark. The next line rebuilds fifo_watermark with
                // the high part that case 40 last stored; if case 40 has not yet run, the high
                // part is whatever that field already held.
                fifo_config1_fifo_watermark_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // The high part is shifted left by 8 and ORed with the low byte. High 3 and low
                // 0x20 give 0x320, which is 800. Both parts are bytes, so the result never exceeds
                // 0xFFFF and the ushort cast keeps every bit.
                fifo_watermark = (ushort)((fifo_config2_fifo_watermark_10_8 << 8) | (fifo_config1_fifo_watermark_7_0));
                break;
            case 40:
                fifo_config2_fifo_watermark_10_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen03));
                // Repeats the formula from case 39, so whichever of indices 39 and 40 is decoded
                // last leaves fifo_watermark matching both stored parts.
                fifo_watermark = (ushort)((fifo_config2_fifo_watermark_10_8 << 8) | (fifo_config1_fifo_watermark_7_0));
                break;
            case 41:
                // Only one flag is decoded from this register.
                fifo_pwr_config_fifo_read_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                break;
            case 42:
                // At this index the first register holds the upper part of the auto low-power
                // threshold, not the lower part.
                autolowpow_0_auto_lp_timeout_thres_11_4 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // The upper part is shifted left by 4 and ORed with the lower part stored by case
                // 43. For example, 0x12 and 0x5 give 0x125, which is 293. The largest pair of
                // bytes, 255 and 255, gives 4095, well inside the UInt16 range, so
                // Convert.ToUInt16 cannot throw here.
                autolowpow_timeout_thres = Convert.ToUInt16(autolowpow_0_auto_lp_timeout_thres_11_4 << 4 | autolowpow_1_auto_lp_timeout_thres_3_0);
                break;
            case 43:
                autolowpow_1_drdy = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                autolowpow_1_gen1_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                // auto_lp_timeout keeps the numeric result for PositionLen22 as a byte, while the
                // two fields above it are flags.
                autolowpow_1_auto_lp_timeout = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                // The lower part of the threshold shares this register byte with the flags and
                // timeout field decoded above.
                autolowpow_1_auto_lp_timeout_thres_3_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen44));
                // Must stay after the line above so the rebuilt threshold uses the lower part just
                // decoded, not the value left from an earlier call.
                autolowpow_timeout_thres = Convert.ToUInt16(autolowpow_0_auto_lp_timeout_thres_11_4 << 4 | autolowpow_1_auto_lp_timeout_thres_3_0);
                break;
            case 44:
                autowakeup_0_wakeup_timeout_thres_11_4 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // Uses the same scheme as the auto low-power threshold: the byte at index 44 is
                // shifted left by 4 and ORed with the lower part from index 45. For example, 0x0A
                // and 0x3 give 0xA3, which is 163.
                autowakeup_timeout_thres = Convert.ToUInt16(autowakeup_0_wakeup_timeout_thres_11_4 << 4 | autowakeup_1_wakeup_timeout_thres_3_0);
                break;
            case 45:
                autowakeup_1_wkup_int = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                autowakeup_1_wkup_timeout = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                // The lower part of the wake-up threshold comes from the same byte as the two
                // flags above it, through PositionLen44.
                autowakeup_1_wakeup_timeout_thres_3_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen44));
                // Placed after the assignment above so the rebuilt threshold picks up this
                // register's new lower part.
                autowakeup_timeout_thres = Convert.ToUInt16(autowakeup_0_wakeup_timeout_thres_11_4 << 4 | autowakeup_1_wakeup_timeout_thres_3_0);
                break;
            case 47:
                // Index 47 comes after 45; index 46 has no case. wkup_refu keeps the number for
                // PositionLen02 as a byte.
                wkup_int_config0_wkup_refu = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                wkup_int_config0_num_of_samples = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen23));
                // Derived from the field set on the line before, so it must stay below that line.
                // A stored 0 gives 1 and 7 gives 8. Convert.ToByte would throw OverflowException
                // only if the sample count were 255, because 256 does not fit a byte.
                wkup_num_of_samples_duration = Convert.ToByte(wkup_int_config0_num_of_samples + 1);
                wkup_int_config0_wkup_x_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                wkup_int_config0_wkup_y_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                wkup_int_config0_wkup_z_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                break;
            case 48:
                // The wake-up threshold is stored as the whole raw byte, with no scaling.
                wkup_int_config1_int_wkup_thres = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 49:
                wkup_int_config2_int_wkup_refx = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // The unsigned register byte is reinterpreted as a signed 8-bit value. 0x10 stays
                // 16, while 0xF0 (240) becomes -16 under C#'s default unchecked conversion. The
                // raw byte field is kept alongside the signed copy.
                wkup_refx = (sbyte)wkup_int_config2_int_wkup_refx;
                break;
            case 50:
                wkup_int_config3_nt_wkup_refy = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // Same signed reinterpretation as for x: 0x80 becomes -128 and 0x7F stays 127.
                wkup_refy = (sbyte)wkup_int_config3_nt_wkup_refy;
                break;
            case 51:
                wkup_int_config4_int_wkup_refz = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // Same signed reinterpretation for z, so all three wake-up references are signed
                // bytes built the same way.
                wkup_refz = (sbyte)wkup_int_config4_int_wkup_refz;
                break;
            case 53:
                // Index 53 comes after 51; index 52 has no case. Two byte fields and four flags
                // come from this orientation byte.
                orientch_config0_stability_mode = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                orientch_config0_orient_refu = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                orientch_config0_data_src = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                orientch_config0_orient_x_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                orientch_config0_orient_y_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                orientch_config0_orient_z_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                break;
            case 54:
                // The orientation threshold, stability threshold and duration at indices 54 to 56
                // are each stored as one whole byte.
                orientch_config1_orient_thres = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 55:
                orientch_config2_stability_thres = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 56:
                orientch_config3_orient_dur = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 57:
                orientch_config4_int_orient_refx_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // Joins the upper part from case 58 with this low byte by shifting it left by 8
                // and ORing. Upper 0x01 and low 0x2C give 0x012C, which is 300. The (short) cast
                // takes the result as it stands, so upper 0x0F and low 0xFF give 4095.
                orientch_config_int_orient_refx = (short)(orientch_config5_int_orient_refx_11_8 << 8 | orientch_config4_int_orient_refx_7_0);
                break;
            case 58:
                // The upper part uses PositionLen04, while the low byte uses PositionLen08.
                orientch_config5_int_orient_refx_11_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                // Repeats the formula from case 57, so the x reference is current whichever of
                // indices 57 and 58 is decoded last.
                orientch_config_int_orient_refx = (short)(orientch_config5_int_orient_refx_11_8 << 8 | orientch_config4_int_orient_refx_7_0);
                break;
            case 59:
                orientch_config6_int_orient_refy_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // The y reference follows the x pattern: index 59 holds the low byte and index 60
                // the upper part, and both cases rebuild the combined value.
                orientch_config_int_orient_refy = (short)(orientch_config7_int_orient_refy_11_8 << 8 | orientch_config6_int_orient_refy_7_0);
                break;
            case 60:
                orientch_config7_int_orient_refy_11_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                orientch_config_int_orient_refy = (short)(orientch_config7_int_orient_refy_11_8 << 8 | orientch_config6_int_orient_refy_7_0);
                break;
            case 61:
                orientch_config8_int_orient_refz_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // The z reference uses indices 61 and 62 in the same way as x and y.
                orientch_config_int_orient_refz = (short)(orientch_config9_int_orient_refz_11_8 << 8 | orientch_config8_int_orient_refz_7_0);
                break;
            case 62:
                orientch_config9_int_orient_refz_11_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                orientch_config_int_orient_refz = (short)(orientch_config9_int_orient_refz_11_8 << 8 | orientch_config8_int_orient_refz_7_0);
                break;
            case 63:
                // The first generic interrupt's main byte gives two byte fields, hysteresis and
                // reference update, plus a data source flag and three axis enables.
                gen1int_config0_act_hyst = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                gen1int_config0_act_refu = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                gen1int_config0_data_src = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                gen1int_config0_act_x_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                gen1int_config0_act_y_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                gen1int_config0_act_z_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                break;
            case 64:
                // Only two flags are decoded from this register, at PositionLen01 and
                // PositionLen11.
                gen1int_config1_comb_sel = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                gen1int_config1_criterion_sel = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                break;
            case 65:
                // The generic interrupt threshold is kept as a single raw byte, with no matching
                // high part.
                gen1int_config2_gen_int_thres = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 66:
                gen1int_config3_gen_int_dur_15_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // Index 66 holds the high byte of the duration and index 67 the low byte, the
                // reverse of the low-then-high order used for the watermark and the reference
                // values. High 0x01 and low 0x2C give 300. Two bytes always fit UInt16, so
                // Convert.ToUInt16 never throws here.
                gen1int_duration = Convert.ToUInt16(gen1int_config3_gen_int_dur_15_8 << 8 | gen1int_config31_gen_int_dur_7_0);
                break;
            case 67:
                gen1int_config31_gen_int_dur_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // Rebuilds the duration with the high byte that case 66 last stored, so the value
                // is current once both indices have been decoded.
                gen1int_duration = Convert.ToUInt16(gen1int_config3_gen_int_dur_15_8 << 8 | gen1int_config31_gen_int_dur_7_0);
                break;
            case 68:
                gen1int_config4_int_th_refx_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // These references go through Convert.ToInt16, which checks its range, unlike the
                // (short) cast used for the orientation references. The combined value fits Int16
                // while the upper part is below 0x80, so 0x07 and 0xFF give 2047. An upper part of
                // 0x80 or more makes the call throw OverflowException.
                gen1int_referencex = Convert.ToInt16(gen1int_config5_int_th_refx_11_8 << 8 | gen1int_config4_int_th_refx_7_0);
                break;
            case 69:
                // The upper part uses PositionLen04 and feeds the same Convert.ToInt16 join as
                // case 68.
                gen1int_config5_int_th_refx_11_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                gen1int_referencex = Convert.ToInt16(gen1int_config5_int_th_refx_11_8 << 8 | gen1int_config4_int_th_refx_7_0);
                break;
            case 70:
                gen1int_config6_int_th_refy_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // The y reference uses indices 70 and 71 with the same low-then-upper layout and
                // the same Int16 join as x.
                gen1int_referencey = Convert.ToInt16(gen1int_config7_int_th_refy_11_8 << 8 | gen1int_config6_int_th_refy_7_0);
                break;
            case 71:
                gen1int_config7_int_th_refy_11_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                gen1int_referencey = Convert.ToInt16(gen1int_config7_int_th_refy_11_8 << 8 | gen1int_config6_int_th_refy_7_0);
                break;
            case 72:
                gen1int_config8_int_th_refz_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // The z reference uses indices 72 and 73 the same way.
                gen1int_referencez = Convert.ToInt16(gen1int_config9_int_th_refz_11_8 << 8 | gen1int_config8_int_th_refz_7_0);
                break;
            case 73:
                gen1int_config9_int_th_refz_11_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                gen1int_referencez = Convert.ToInt16(gen1int_config9_int_th_refz_11_8 << 8 | gen1int_config8_int_th_refz_7_0);
                break;
            case 74:
                // Cases 74 to 84 decode the second generic interrupt with the same fields,
                // constants and formulas as cases 63 to 73, eleven indices earlier, so a change to
                // the layout of one block has a counterpart in the other.
                gen2int_config0_act_hyst = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                gen2int_config0_act_refu = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                gen2int_config0_data_src = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                gen2int_config0_act_x_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                gen2int_config0_act_y_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                gen2int_config0_act_z_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                break;
            case 75:
                gen2int_config1_comb_sel = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                gen2int_config1_criterion_sel = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                break;
            case 76:
                gen2int_config2_gen_int_thres = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 77:
                gen2int_config3_gen_int_dur_15_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // As for the first generic interrupt, index 77 holds the high byte and index 78
                // the low byte. High 0x00 and low 0x64 give 100.
                gen2int_duration = Convert.ToUInt16(gen2int_config3_gen_int_dur_15_8 << 8 | gen2int_config31_gen_int_dur_7_0);
                break;
            case 78:
                gen2int_config31_gen_int_dur_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                gen2int_duration = Convert.ToUInt16(gen2int_config3_gen_int_dur_15_8 << 8 | gen2int_config31_gen_int_dur_7_0);
                break;
            case 79:
                gen2int_config4_int_th_refx_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // Same Convert.ToInt16 join as the first generic interrupt; an upper part of 0x80
                // or more makes it throw OverflowException.
                gen2int_referencex = Convert.ToInt16(gen2int_config5_int_th_refx_11_8 << 8 | gen2int_config4_int_th_refx_7_0);
                break;
            case 80:
                gen2int_config5_int_th_refx_11_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                gen2int_referencex = Convert.ToInt16(gen2int_config5_int_th_refx_11_8 << 8 | gen2int_config4_int_th_refx_7_0);
                break;
            case 81:
                gen2int_config6_int_th_refy_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // The y reference is built from indices 81 and 82, low byte first.
                gen2int_referencey = Convert.ToInt16(gen2int_config7_int_th_refy_11_8 << 8 | gen2int_config6_int_th_refy_7_0);
                break;
            case 82:
                gen2int_config7_int_th_refy_11_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                gen2int_referencey = Convert.ToInt16(gen2int_config7_int_th_refy_11_8 << 8 | gen2int_config6_int_th_refy_7_0);
                break;
            case 83:
                gen2int_config8_int_th_refz_7_0 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                // The z reference is built from indices 83 and 84, closing the second generic
                // interrupt block.
                gen2int_referencez = Convert.ToInt16(gen2int_config9_int_th_refz_11_8 << 8 | gen2int_config8_int_th_refz_7_0);
                break;
            case 84:
                gen2int_config9_int_th_refz_11_8 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                gen2int_referencez = Convert.ToInt16(gen2int_config9_int_th_refz_11_8 << 8 | gen2int_config8_int_th_refz_7_0);
                break;
            case 85:
                // The activity change threshold is one whole byte.
                actch_config0_actch_thres = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 86:
                // actch_npts keeps the number for PositionLen04 as a byte, and four flags come
                // from the same register.
                actch_config1_actch_npts = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen04));
                actch_config1_actch_data_src = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen41));
                actch_config1_actch_x_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen51));
                actch_config1_actch_y_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen61));
                actch_config1_actch_z_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                break;
            case 87:
                // Two byte fields come from the tap register: sensitivity through PositionLen03
                // and axis selection through PositionLen32.
                tap_config_tap_sensitivity = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen03));
                tap_config_sel_axis = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen32));
                break;
            case 88:
                // Three two-part-style byte fields share one tap register, through PositionLen02,
                // PositionLen22 and PositionLen42; each keeps its raw number.
                tap_config1_tics_th = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen02));
                tap_config1_quiet = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen22));
                tap_config1_quiet_dt = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen42));
                break;
            case 89:
                // Indices 89 to 113 copy 25 step counter configuration bytes one-to-one into
                // numbered fields, sccr_00 through sccr_24, each as a whole byte through
                // PositionLen08. Field number n sits at index 89 + n, so sccr_10 is at 99.
                step_counter_config0_sccr_00 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 90:
                step_counter_config1_sccr_01 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 91:
                step_counter_config2_sccr_02 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 92:
                step_counter_config3_sccr_03 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 93:
                step_counter_config4_sccr_04 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 94:
                step_counter_config5_sccr_05 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 95:
                step_counter_config6_sccr_06 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 96:
                step_counter_config7_sccr_07 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 97:
                step_counter_config8_sccr_08 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 98:
                step_counter_config9_sccr_09 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 99:
                step_counter_config10_sccr_10 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 100:
                step_counter_config11_sccr_11 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 101:
                step_counter_config12_sccr_12 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 102:
                step_counter_config13_sccr_13 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 103:
                step_counter_config14_sccr_14 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 104:
                step_counter_config15_sccr_15 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 105:
                step_counter_config16_sccr_16 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 106:
                step_counter_config17_sccr_17 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 107:
                step_counter_config18_sccr_18 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 108:
                step_counter_config19_sccr_19 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 109:
                step_counter_config20_sccr_20 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 110:
                step_counter_config21_sccr_21 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 111:
                step_counter_config22_sccr_22 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 112:
                step_counter_config23_sccr_23 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 113:
                // sccr_24 at index 113 is the last step counter byte; the next handled index is
                // 124.
                step_counter_config24_sccr_24 = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 124:
                // Index 124 follows 113 directly; indices 114 to 123 have no case. Only one flag
                // is read from this interface register.
                if_conf_spi3 = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                break;
            case 125:
                // Four self-test flags, three axis enables and a sign flag, are read from
                // consecutive PositionLen constants 01 to 31.
                self_test_acc_self_test_en_x = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen01));
                self_test_acc_self_test_en_y = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen11));
                self_test_acc_self_test_en_z = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen21));
                self_test_acc_self_test_sign = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen31));
                break;
            case 126:
                // The command register is decoded like any other byte. This method only records
                // the stored value and sends nothing to any device.
                cmd_cmd = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen08));
                break;
            case 127:
                // Index 127 is the highest handled index. It yields a byte field for the target
                // page through PositionLen42 and a paging flag through PositionLen71.
                ext_mode_target_page = Convert.ToByte(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen42));
                ext_mode_paging_en = Convert.ToBoolean(BitMaskPosition.GetParamValue(_regValue[index], BitMaskPosition.PositionLen71));
                break;
            }
        }
    }
}
