/*
 * Exposes the fields of a chip register map as bindable properties and sends every field change
 * through SetRegisterField. Each setter stores its backing field, then passes a register index, a
 * bit position descriptor and its own name. SetRegisterField merges the value into the register
 * byte the map already holds, using BitMaskPosition.SetParamValue. It then does one of three
 * things: keeps the byte in the shadow map and notifies views, writes it to the chip through
 * _bma510Asic when TransmitToBoard is set, or raises ASICPropertyUpdateEvent. The ...MapValue
 * getters turn pin mapping codes into display text, and FIFOLength splits one watermark across
 * fifo_lsb and fifo_msb.
 */
using System;
using System.ComponentModel;
using GarmeZo;
using PrilaVo;

namespace PRILAVO
{
    /// <summary>
    /// The register fields that AssignInterpretedValue decodes and no other piece declares, each
    /// at the register index and bit position of its case.
    /// </summary>
    public partial class CAALZ409MMP : INotifyPropertyChanged
    {
        /// <summary>
        /// Merges a field into its register byte: the shadow map keeps the byte and tells the
        /// views, the live map sends it to the chip when TransmitToBoard is set and keeps it.
        /// </summary>
        private void SetRegisterField(byte index, BitMaskPosition.S_ParamDesc position, byte value, string name)
        {
            // The new byte is built from the byte the map already holds, so the other fields
            // packed into the same register keep their bits and only the bits named by position
            // change. In the branch that raises ASICPropertyUpdateEvent, the map byte itself is
            // left as it was.
            byte registerValue = BitMaskPosition.SetParamValue(_regValue[index], position, value);
            // With _shadowMemoryMap set, the byte is only kept here and the views are told. No
            // write to the chip happens on this path, whatever TransmitToBoard holds.
            if (_shadowMemoryMap)
            {
                _regValue[index] = registerValue;
                // With UpdateControl set, bound controls get property notifications. Otherwise
                // only BinaryViewUpdateEvent is raised with the register index, and the property
                // views are not notified.
                if (UpdateControl)
                {
                    // The field's own name is raised first. The empty name that follows tells
                    // INotifyPropertyChanged listeners that every property may have changed, which
                    // is what refreshes derived getters such as AccDrdyValue or self_wake_up_en
                    // that raise nothing of their own.
                    OnPropertyChanged(name);
                    // The texts of the views are worked out from the fields.
                    OnPropertyChanged(string.Empty);
                }
                else
                    BinaryViewUpdateEvent?.Invoke(index);
            }
            else if (TransmitToBoard)
            {
                // The assignment inside the argument list runs before Write, so _regValue holds
                // the new byte even if the write throws. Only this path and the shadow path update
                // the map.
                _bma510Asic.Write(index, _regValue[index] = registerValue, EWriteRespone.WriteOnly);
            }
            else
            {
                // A value read from the chip tells the plug-in, as the properties of CAALZ409MMP.cs do.
                ResponseType response;
                // Only names that parse as a ResponseType member raise the event, and this
                // Enum.TryParse overload is case-sensitive, so a property name with no matching
                // member is skipped without notice. The event gets the field value, not the merged
                // byte: acc_range = 2 sends 2 whatever else register 0x32 holds.
                if (ASICPropertyUpdateEvent != null && Enum.TryParse(name, out response))
                    ASICPropertyUpdateEvent(response, value);
            }
        }


        /// <summary>The interrupt pin each feature is mapped to, as the interrupt view shows it.</summary>
        public string AccDrdyValue { get { return MappingText(acc_drdy_int_map); } }
        public string AccFOCMapValue { get { return MappingText(acc_foc_int_map); } }
        public string DtapMapValue { get { return MappingText(dtap_int_map); } }
        public string FIFOFullValue { get { return MappingText(fifo_full_int_map); } }
        public string FIFOWMValue { get { return MappingText(fifo_wm_int_map); } }
        public string GenInt1MapValue { get { return MappingText(gen_int1_int_map); } }
        public string GenInt2MapValue { get { return MappingText(gen_int2_int_map); } }
        public string GenInt3MapValue { get { return MappingText(gen_int3_int_map); } }
        public string MCUErrMapValue { get { return MappingText(mcu_err_int_map); } }
        public string OrientMapValue { get { return MappingText(orient_int_map); } }
        public string SigMotionMapValue { get { return MappingText(sig_motion_int_map); } }
        public string StapMapValue { get { return MappingText(stap_int_map); } }
        public string StepCountMapValue { get { return MappingText(step_cnt_int_map); } }
        public string StepDetectMapValue { get { return MappingText(step_detect_int_map); } }
        public string TiltMapValue { get { return MappingText(tilt_int_map); } }
        public string TtapMapValue { get { return MappingText(ttap_int_map); } }
        public string VADMapValue { get { return MappingText(vad_int_map); } }
        public string SelfWakeupMapValue
        {
            get
            {
                string text;
                // On a BMA580 the code is looked up in BMA580SelfWakeupIntMapping instead of
                // IntMapping. In both cases a code missing from the table yields an empty string.
                return IsBMA580Sensor ? (BMA580SelfWakeupIntMapping.TryGetValue(self_wake_up_int_map, out text) ? text : string.Empty) : MappingText(self_wake_up_int_map);
            }
        }

        /// <summary>Self wake-up is on while it is mapped to an interrupt pin.</summary>
        public bool self_wake_up_en { get { return self_wake_up_int_map != 0; } }

        /// <summary>Interrupt pin behaviour texts, kept in the fields of CAALZ409MMP.cs.</summary>
        public string Int1_Mode_Value { get { return _int1_int_mode_value; } }
        /// <summary>
        /// These text getters raise no change of their own. Views see new texts only when a setter
        /// sends the empty-name notification in SetRegisterField, or when code elsewhere raises
        /// these names.
        /// </summary>
        public string Int1_od_Value { get { return _int1_od_value; } }
        public string Int1_level_Value { get { return _int1_level_value; } }
        public string Int2_Mode_Value { get { return _int2_int_mode_value; } }
        public string Int2_od_Value { get { return _int2_od_value; } }
        public string Int2_level_Value { get { return _int2_level_value; } }

        /// <summary>
        /// Used by every ...MapValue getter except the BMA580 case of SelfWakeupMapValue. An
        /// unknown mapping code gives an empty string instead of an exception, so the view shows a
        /// blank for it.
        /// </summary>
        private string MappingText(byte mapping)
        {
            string text;
            return IntMapping.TryGetValue(mapping, out text) ? text : string.Empty;
        }

        /// <summary>
        /// The frame count is only held and announced; no register is written for it.
        /// </summary>
        private short m_FIFOFrameCount;
        public short FIFOFrameCount { get { return m_FIFOFrameCount; } set { m_FIFOFrameCount = value; OnPropertyChanged("FIFOFrameCount"); } }
        /// <summary>
        /// Keeps the value as given, while the registers get only its low eleven bits. Example in
        /// the default unchecked context: 677 (0x2A5) gives fifo_lsb 0xA5 and fifo_msb (677
        /// &gt;&gt; 8) &amp; 7 = 2, while 2048 gives 0 and 0. The shift binds tighter than the
        /// mask. fifo_lsb is set before fifo_msb, so on a live map the two bytes reach the chip as
        /// two writes in that order.
        /// </summary>
        private short m_FIFOLength;
        /// <summary>The FIFO watermark the FIFO view edits: eight low bits in 0x43 (fifo_lsb), three high bits in 0x44 (fifo_msb).</summary>
        public short FIFOLength { get { return m_FIFOLength; } set { m_FIFOLength = value; fifo_lsb = (byte)value; fifo_msb = (byte)(value >> 8 & 0x07); OnPropertyChanged("FIFOLength"); } }

        /// <summary>
        /// Every setter from here on assigns its backing field before calling SetRegisterField, so
        /// the getter reports the new value even on the path where neither the map nor the chip
        /// changes. Booleans go through Convert.ToByte, which gives 1 for true and 0 for false.
        /// </summary>
        public bool acc_z_en { get { return _acc_z_en; } set { _acc_z_en = value; SetRegisterField(0x30, BitMaskPosition.PositionLen31, Convert.ToByte(value), "acc_z_en"); } }
        /// <summary>
        /// acc_odr, acc_bw and acc_perf_mode share register 0x31. Each merge starts from the stored
        /// byte, so setting them in turn builds up one byte, and on a live map each step sends the
        /// whole byte again.
        /// </summary>
        public byte acc_odr { get { return _acc_odr; } set { _acc_odr = value; SetRegisterField(0x31, BitMaskPosition.PositionLen04, value, "acc_odr"); } }
        public byte acc_bw { get { return _acc_bw; } set { _acc_bw = value; SetRegisterField(0x31, BitMaskPosition.PositionLen43, value, "acc_bw"); } }
        public bool acc_perf_mode { get { return _acc_perf_mode; } set { _acc_perf_mode = value; SetRegisterField(0x31, BitMaskPosition.PositionLen71, Convert.ToByte(value), "acc_perf_mode"); } }
        /// <summary>
        /// 0x32 carries four fields: acc_range, acc_iir_ro, acc_pref and acc_drdy_int_auto_clear.
        /// This setter does no range check of its own, so what a value wider than its bits does
        /// depends on SetParamValue.
        /// </summary>
        public byte acc_range { get { return _acc_range; } set { _acc_range = value; SetRegisterField(0x32, BitMaskPosition.PositionLen02, value, "acc_range"); } }
        public byte acc_iir_ro { get { return _acc_iir_ro; } set { _acc_iir_ro = value; SetRegisterField(0x32, BitMaskPosition.PositionLen22, value, "acc_iir_ro"); } }
        public bool acc_pref { get { return _acc_pref; } set { _acc_pref = value; SetRegisterField(0x32, BitMaskPosition.PositionLen41, Convert.ToByte(value), "acc_pref"); } }
        public bool acc_drdy_int_auto_clear { get { return _acc_drdy_int_auto_clear; } set { _acc_drdy_int_auto_clear = value; SetRegisterField(0x32, BitMaskPosition.PositionLen71, Convert.ToByte(value), "acc_drdy_int_auto_clear"); } }
        /// <summary>
        /// tmp_rate, tmp_meas_src and tmp_ext_select are packed into 0x33 at different descriptors.
        /// </summary>
        public byte tmp_rate { get { return _tmp_rate; } set { _tmp_rate = value; SetRegisterField(0x33, BitMaskPosition.PositionLen03, value, "tmp_rate"); } }
        public bool tmp_meas_src { get { return _tmp_meas_src; } set { _tmp_meas_src = value; SetRegisterField(0x33, BitMaskPosition.PositionLen31, Convert.ToByte(value), "tmp_meas_src"); } }
        public bool tmp_ext_select { get { return _tmp_ext_select; } set { _tmp_ext_select = value; SetRegisterField(0x33, BitMaskPosition.PositionLen41, Convert.ToByte(value), "tmp_ext_select"); } }
        /// <summary>
        /// Unlike most fields here, the interrupt pin settings keep their backing fields in this
        /// piece. 0x34 holds the three Int1 settings, and 0x35 holds the three Int2 settings at the
        /// same descriptors.
        /// </summary>
        private byte m_Int1_int_mode;
        public byte Int1_int_mode { get { return m_Int1_int_mode; } set { m_Int1_int_mode = value; SetRegisterField(0x34, BitMaskPosition.PositionLen02, value, "Int1_int_mode"); } }
        private bool m_Int1_od;
        public bool Int1_od { get { return m_Int1_od; } set { m_Int1_od = value; SetRegisterField(0x34, BitMaskPosition.PositionLen21, Convert.ToByte(value), "Int1_od"); } }
        private bool m_Int1_level;
        public bool Int1_level { get { return m_Int1_level; } set { m_Int1_level = value; SetRegisterField(0x34, BitMaskPosition.PositionLen31, Convert.ToByte(value), "Int1_level"); } }
        private byte m_Int2_int_mode;
        public byte Int2_int_mode { get { return m_Int2_int_mode; } set { m_Int2_int_mode = value; SetRegisterField(0x35, BitMaskPosition.PositionLen02, value, "Int2_int_mode"); } }
        private bool m_Int2_od;
        public bool Int2_od { get { return m_Int2_od; } set { m_Int2_od = value; SetRegisterField(0x35, BitMaskPosition.PositionLen21, Convert.ToByte(value), "Int2_od"); } }
        private bool m_Int2_level;
        public bool Int2_level { get { return m_Int2_level; } set { m_Int2_level = value; SetRegisterField(0x35, BitMaskPosition.PositionLen31, Convert.ToByte(value), "Int2_level"); } }
        /// <summary>
        /// Register 0x36 holds four mapping codes, each read back as text through MappingText. 0x37
        /// and 0x38 use the same four descriptors for their mappings.
        /// </summary>
        public byte acc_drdy_int_map { get { return _acc_drdy_int_map; } set { _acc_drdy_int_map = value; SetRegisterField(0x36, BitMaskPosition.PositionLen02, value, "acc_drdy_int_map"); } }
        public byte fifo_wm_int_map { get { return _fifo_wm_int_map; } set { _fifo_wm_int_map = value; SetRegisterField(0x36, BitMaskPosition.PositionLen22, value, "fifo_wm_int_map"); } }
        public byte fifo_full_int_map { get { return _fifo_full_int_map; } set { _fifo_full_int_map = value; SetRegisterField(0x36, BitMaskPosition.PositionLen42, value, "fifo_full_int_map"); } }
        public byte gen_int1_int_map { get { return _gen_int1_int_map; } set { _gen_int1_int_map = value; SetRegisterField(0x36, BitMaskPosition.PositionLen62, value, "gen_int1_int_map"); } }
        public byte gen_int2_int_map { get { return _gen_int2_int_map; } set { _gen_int2_int_map = value; SetRegisterField(0x37, BitMaskPosition.PositionLen02, value, "gen_int2_int_map"); } }
        public byte gen_int3_int_map { get { return _gen_int3_int_map; } set { _gen_int3_int_map = value; SetRegisterField(0x37, BitMaskPosition.PositionLen22, value, "gen_int3_int_map"); } }
        public byte acc_foc_int_map { get { return _acc_foc_int_map; } set { _acc_foc_int_map = value; SetRegisterField(0x37, BitMaskPosition.PositionLen42, value, "acc_foc_int_map"); } }
        public byte stap_int_map { get { return _stap_int_map; } set { _stap_int_map = value; SetRegisterField(0x37, BitMaskPosition.PositionLen62, value, "stap_int_map"); } }
        /// <summary>
        /// step_detect_int_map uses the same register and descriptor as acc_foc_int_map, and
        /// step_cnt_int_map those of stap_int_map. Each pair therefore writes the same bits, and
        /// the one set last decides what the byte holds.
        /// </summary>
        public byte step_detect_int_map { get { return _step_detect_int_map; } set { _step_detect_int_map = value; SetRegisterField(0x37, BitMaskPosition.PositionLen42, value, "step_detect_int_map"); } }
        public byte step_cnt_int_map { get { return _step_cnt_int_map; } set { _step_cnt_int_map = value; SetRegisterField(0x37, BitMaskPosition.PositionLen62, value, "step_cnt_int_map"); } }
        public byte dtap_int_map { get { return _dtap_int_map; } set { _dtap_int_map = value; SetRegisterField(0x38, BitMaskPosition.PositionLen02, value, "dtap_int_map"); } }
        public byte ttap_int_map { get { return _ttap_int_map; } set { _ttap_int_map = value; SetRegisterField(0x38, BitMaskPosition.PositionLen22, value, "ttap_int_map"); } }
        public byte vad_int_map { get { return _vad_int_map; } set { _vad_int_map = value; SetRegisterField(0x38, BitMaskPosition.PositionLen42, value, "vad_int_map"); } }
        /// <summary>
        /// In 0x38 each descriptor is used by two properties: auto_conf with self_wake_up, dtap
        /// with sig_motion, ttap with tilt and vad with orient. Setting one of a pair overwrites
        /// the bits the other was merged into.
        /// </summary>
        public byte auto_conf_int_map { get { return _auto_conf_int_map; } set { _auto_conf_int_map = value; SetRegisterField(0x38, BitMaskPosition.PositionLen62, value, "auto_conf_int_map"); } }
        /// <summary>
        /// self_wake_up_en reads true whenever this code is non-zero, so setting it to 0 shows self
        /// wake-up as off. It reaches the view only through the empty-name notification.
        /// </summary>
        public byte self_wake_up_int_map { get { return _self_wake_up_int_map; } set { _self_wake_up_int_map = value; SetRegisterField(0x38, BitMaskPosition.PositionLen62, value, "self_wake_up_int_map"); } }
        public byte sig_motion_int_map { get { return _sig_motion_int_map; } set { _sig_motion_int_map = value; SetRegisterField(0x38, BitMaskPosition.PositionLen02, value, "sig_motion_int_map"); } }
        public byte tilt_int_map { get { return _tilt_int_map; } set { _tilt_int_map = value; SetRegisterField(0x38, BitMaskPosition.PositionLen22, value, "tilt_int_map"); } }
        public byte orient_int_map { get { return _orient_int_map; } set { _orient_int_map = value; SetRegisterField(0x38, BitMaskPosition.PositionLen42, value, "orient_int_map"); } }
        /// <summary>
        /// mcu_err_int_map is the only field merged into 0x39 here.
        /// </summary>
        public byte mcu_err_int_map { get { return _mcu_err_int_map; } set { _mcu_err_int_map = value; SetRegisterField(0x39, BitMaskPosition.PositionLen02, value, "mcu_err_int_map"); } }
        /// <summary>
        /// if_i2c_slv_addr is the only field merged into 0x3A. On a live map a change is sent to
        /// the chip as soon as it is set.
        /// </summary>
        public byte if_i2c_slv_addr { get { return _if_i2c_slv_addr; } set { _if_i2c_slv_addr = value; SetRegisterField(0x3A, BitMaskPosition.PositionLen07, value, "if_i2c_slv_addr"); } }
        /// <summary>
        /// 0x3B packs the interface options. if_pad_drv is the only multi-bit field among them; the
        /// rest are single flags.
        /// </summary>
        public bool if_i3c_en { get { return _if_i3c_en; } set { _if_i3c_en = value; SetRegisterField(0x3B, BitMaskPosition.PositionLen01, Convert.ToByte(value), "if_i3c_en"); } }
        public bool if_spi3_en { get { return _if_spi3_en; } set { _if_spi3_en = value; SetRegisterField(0x3B, BitMaskPosition.PositionLen11, Convert.ToByte(value), "if_spi3_en"); } }
        public bool if_csb_pu_en { get { return _if_csb_pu_en; } set { _if_csb_pu_en = value; SetRegisterField(0x3B, BitMaskPosition.PositionLen21, Convert.ToByte(value), "if_csb_pu_en"); } }
        public byte if_pad_drv { get { return _if_pad_drv; } set { _if_pad_drv = value; SetRegisterField(0x3B, BitMaskPosition.PositionLen33, value, "if_pad_drv"); } }
        public bool if_i2c_drv_sel { get { return _if_i2c_drv_sel; } set { _if_i2c_drv_sel = value; SetRegisterField(0x3B, BitMaskPosition.PositionLen61, Convert.ToByte(value), "if_i2c_drv_sel"); } }
        /// <summary>
        /// fifo_rst is handled like any other field: true merges a 1 into 0x40 and, on a live map,
        /// sends it. The property stays true until it is set again, as no code here clears it.
        /// </summary>
        public bool fifo_rst { get { return _fifo_rst; } set { _fifo_rst = value; SetRegisterField(0x40, BitMaskPosition.PositionLen01, Convert.ToByte(value), "fifo_rst"); } }
        public bool fifo_frame_sync { get { return _fifo_frame_sync; } set { _fifo_frame_sync = value; SetRegisterField(0x40, BitMaskPosition.PositionLen11, Convert.ToByte(value), "fifo_frame_sync"); } }
        /// <summary>
        /// 0x41 gathers the FIFO enable with its per-axis and compression switches. Each setter
        /// sends the whole byte on a live map, so changing all five means five writes.
        /// </summary>
        public bool fifo_en { get { return _fifo_en; } set { _fifo_en = value; SetRegisterField(0x41, BitMaskPosition.PositionLen01, Convert.ToByte(value), "fifo_en"); } }
        public bool fifo_x_en { get { return _fifo_x_en; } set { _fifo_x_en = value; SetRegisterField(0x41, BitMaskPosition.PositionLen11, Convert.ToByte(value), "fifo_x_en"); } }
        public bool fifo_y_en { get { return _fifo_y_en; } set { _fifo_y_en = value; SetRegisterField(0x41, BitMaskPosition.PositionLen21, Convert.ToByte(value), "fifo_y_en"); } }
        public bool fifo_z_en { get { return _fifo_z_en; } set { _fifo_z_en = value; SetRegisterField(0x41, BitMaskPosition.PositionLen31, Convert.ToByte(value), "fifo_z_en"); } }
        public bool fifo_comp_en { get { return _fifo_comp_en; } set { _fifo_comp_en = value; SetRegisterField(0x41, BitMaskPosition.PositionLen41, Convert.ToByte(value), "fifo_comp_en"); } }
        /// <summary>
        /// 0x42 carries fifo_size, fifo_sensor_time and fifo_stop_on_full.
        /// </summary>
        public byte fifo_size { get { return _fifo_size; } set { _fifo_size = value; SetRegisterField(0x42, BitMaskPosition.PositionLen02, value, "fifo_size"); } }
        public byte fifo_sensor_time { get { return _fifo_sensor_time; } set { _fifo_sensor_time = value; SetRegisterField(0x42, BitMaskPosition.PositionLen22, value, "fifo_sensor_time"); } }
        public bool fifo_stop_on_full { get { return _fifo_stop_on_full; } set { _fifo_stop_on_full = value; SetRegisterField(0x42, BitMaskPosition.PositionLen41, Convert.ToByte(value), "fifo_stop_on_full"); } }
        /// <summary>
        /// FIFOLength also sets fifo_lsb and fifo_msb. Setting them directly does not update
        /// m_FIFOLength, so FIFOLength can then differ from what the registers hold.
        /// </summary>
        public byte fifo_lsb { get { return _fifo_lsb; } set { _fifo_lsb = value; SetRegisterField(0x43, BitMaskPosition.PositionLen08, value, "fifo_lsb"); } }
        public byte fifo_msb { get { return _fifo_msb; } set { _fifo_msb = value; SetRegisterField(0x44, BitMaskPosition.PositionLen03, value, "fifo_msb"); } }
        /// <summary>
        /// 0x55 holds the three gen_int enables and step_en, one flag each.
        /// </summary>
        public bool gen_int1_en { get { return _gen_int1_en; } set { _gen_int1_en = value; SetRegisterField(0x55, BitMaskPosition.PositionLen01, Convert.ToByte(value), "gen_int1_en"); } }
        public bool gen_int2_en { get { return _gen_int2_en; } set { _gen_int2_en = value; SetRegisterField(0x55, BitMaskPosition.PositionLen11, Convert.ToByte(value), "gen_int2_en"); } }
        public bool gen_int3_en { get { return _gen_int3_en; } set { _gen_int3_en = value; SetRegisterField(0x55, BitMaskPosition.PositionLen21, Convert.ToByte(value), "gen_int3_en"); } }
        public bool step_en { get { return _step_en; } set { _step_en = value; SetRegisterField(0x55, BitMaskPosition.PositionLen31, Convert.ToByte(value), "step_en"); } }
        public byte feat_eng_gpr_1 { get { return _feat_eng_gpr_1; } set { _feat_eng_gpr_1 = value; SetRegisterField(0x56, BitMaskPosition.PositionLen02, value, "feat_eng_gpr_1"); } }
        /// <summary>
        /// From 0xE1 on, the fields take the same path. 0xE1 and 0xE2 each mix a multi-bit field
        /// with others, so a change to any of them resends the whole byte on a live map.
        /// </summary>
        public byte atm_pin_sel { get { return _atm_pin_sel; } set { _atm_pin_sel = value; SetRegisterField(0xE1, BitMaskPosition.PositionLen04, value, "atm_pin_sel"); } }
        public bool atm_imeas_en { get { return _atm_imeas_en; } set { _atm_imeas_en = value; SetRegisterField(0xE1, BitMaskPosition.PositionLen41, Convert.ToByte(value), "atm_imeas_en"); } }
        public bool atm_tb_ts_en { get { return _atm_tb_ts_en; } set { _atm_tb_ts_en = value; SetRegisterField(0xE1, BitMaskPosition.PositionLen51, Convert.ToByte(value), "atm_tb_ts_en"); } }
        public bool atm_ts_inpsel { get { return _atm_ts_inpsel; } set { _atm_ts_inpsel = value; SetRegisterField(0xE1, BitMaskPosition.PositionLen61, Convert.ToByte(value), "atm_ts_inpsel"); } }
        public byte atm_tb_rng { get { return _atm_tb_rng; } set { _atm_tb_rng = value; SetRegisterField(0xE2, BitMaskPosition.PositionLen02, value, "atm_tb_rng"); } }
        public byte atm_tb_sel { get { return _atm_tb_sel; } set { _atm_tb_sel = value; SetRegisterField(0xE2, BitMaskPosition.PositionLen24, value, "atm_tb_sel"); } }
        public byte atm_tb_en { get { return _atm_tb_en; } set { _atm_tb_en = value; SetRegisterField(0xE2, BitMaskPosition.PositionLen62, value, "atm_tb_en"); } }
        public byte atm_int_en { get { return _atm_int_en; } set { _atm_int_en = value; SetRegisterField(0xE3, BitMaskPosition.PositionLen02, value, "atm_int_en"); } }
        /// <summary>
        /// dtb_cfg and dtb_swap_en share 0xE4, so each merge keeps the other's bits.
        /// </summary>
        public byte dtb_cfg { get { return _dtb_cfg; } set { _dtb_cfg = value; SetRegisterField(0xE4, BitMaskPosition.PositionLen07, value, "dtb_cfg"); } }
        public bool dtb_swap_en { get { return _dtb_swap_en; } set { _dtb_swap_en = value; SetRegisterField(0xE4, BitMaskPosition.PositionLen71, Convert.ToByte(value), "dtb_swap_en"); } }
        public bool i2c_del_byp { get { return _i2c_del_byp; } set { _i2c_del_byp = value; SetRegisterField(0xE5, BitMaskPosition.PositionLen01, Convert.ToByte(value), "i2c_del_byp"); } }
        public bool i2c_del_test_en { get { return _i2c_del_test_en; } set { _i2c_del_test_en = value; SetRegisterField(0xE5, BitMaskPosition.PositionLen11, Convert.ToByte(value), "i2c_del_test_en"); } }
        public bool nand_tree_en { get { return _nand_tree_en; } set { _nand_tree_en = value; SetRegisterField(0xE5, BitMaskPosition.PositionLen21, Convert.ToByte(value), "nand_tree_en"); } }
        public bool ext_clk_en { get { return _ext_clk_en; } set { _ext_clk_en = value; SetRegisterField(0xE6, BitMaskPosition.PositionLen01, Convert.ToByte(value), "ext_clk_en"); } }
        /// <summary>
        /// fosc_dis and fosc_ok share 0xE7. For the plug-in to hear of either in the event branch,
        /// its name must match a ResponseType member.
        /// </summary>
        public bool fosc_dis { get { return _fosc_dis; } set { _fosc_dis = value; SetRegisterField(0xE7, BitMaskPosition.PositionLen01, Convert.ToByte(value), "fosc_dis"); } }
        public bool fosc_ok { get { return _fosc_ok; } set { _fosc_ok = value; SetRegisterField(0xE7, BitMaskPosition.PositionLen41, Convert.ToByte(value), "fosc_ok"); } }
        public bool pc_vdda_bp { get { return _pc_vdda_bp; } set { _pc_vdda_bp = value; SetRegisterField(0xE8, BitMaskPosition.PositionLen01, Convert.ToByte(value), "pc_vdda_bp"); } }
        public bool pc_vddd_bp { get { return _pc_vddd_bp; } set { _pc_vddd_bp = value; SetRegisterField(0xE8, BitMaskPosition.PositionLen11, Convert.ToByte(value), "pc_vddd_bp"); } }
        public bool pc_aux_bp { get { return _pc_aux_bp; } set { _pc_aux_bp = value; SetRegisterField(0xE8, BitMaskPosition.PositionLen21, Convert.ToByte(value), "pc_aux_bp"); } }
        public bool pc_fref_bp { get { return _pc_fref_bp; } set { _pc_fref_bp = value; SetRegisterField(0xE8, BitMaskPosition.PositionLen31, Convert.ToByte(value), "pc_fref_bp"); } }
        public bool pc_ib_boost { get { return _pc_ib_boost; } set { _pc_ib_boost = value; SetRegisterField(0xE8, BitMaskPosition.PositionLen41, Convert.ToByte(value), "pc_ib_boost"); } }
        public bool bgp_dis { get { return _bgp_dis; } set { _bgp_dis = value; SetRegisterField(0xE9, BitMaskPosition.PositionLen01, Convert.ToByte(value), "bgp_dis"); } }
        public bool vdda_dis { get { return _vdda_dis; } set { _vdda_dis = value; SetRegisterField(0xE9, BitMaskPosition.PositionLen11, Convert.ToByte(value), "vdda_dis"); } }
        public bool vddd_dis { get { return _vddd_dis; } set { _vddd_dis = value; SetRegisterField(0xE9, BitMaskPosition.PositionLen21, Convert.ToByte(value), "vddd_dis"); } }
        /// <summary>
        /// 0xEA packs five fields: three multi-bit codes and two flags.
        /// </summary>
        public byte tm_acc_bite_mode { get { return _tm_acc_bite_mode; } set { _tm_acc_bite_mode = value; SetRegisterField(0xEA, BitMaskPosition.PositionLen02, value, "tm_acc_bite_mode"); } }
        public byte tm_acc_bite_cnt { get { return _tm_acc_bite_cnt; } set { _tm_acc_bite_cnt = value; SetRegisterField(0xEA, BitMaskPosition.PositionLen22, value, "tm_acc_bite_cnt"); } }
        public byte tm_acc_bite_data_sel { get { return _tm_acc_bite_data_sel; } set { _tm_acc_bite_data_sel = value; SetRegisterField(0xEA, BitMaskPosition.PositionLen42, value, "tm_acc_bite_data_sel"); } }
        public bool tm_acc_bite_vmode { get { return _tm_acc_bite_vmode; } set { _tm_acc_bite_vmode = value; SetRegisterField(0xEA, BitMaskPosition.PositionLen61, Convert.ToByte(value), "tm_acc_bite_vmode"); } }
        public bool tm_acc_bite_100p { get { return _tm_acc_bite_100p; } set { _tm_acc_bite_100p = value; SetRegisterField(0xEA, BitMaskPosition.PositionLen71, Convert.ToByte(value), "tm_acc_bite_100p"); } }
        public byte tm_acc_bite_lfsr_seed { get { return _tm_acc_bite_lfsr_seed; } set { _tm_acc_bite_lfsr_seed = value; SetRegisterField(0xEB, BitMaskPosition.PositionLen08, value, "tm_acc_bite_lfsr_seed"); } }
        public bool tm_acc_mode_cmfbi_ovrrd { get { return _tm_acc_mode_cmfbi_ovrrd; } set { _tm_acc_mode_cmfbi_ovrrd = value; SetRegisterField(0xEC, BitMaskPosition.PositionLen01, Convert.ToByte(value), "tm_acc_mode_cmfbi_ovrrd"); } }
        public bool tm_acc_dither_dis { get { return _tm_acc_dither_dis; } set { _tm_acc_dither_dis = value; SetRegisterField(0xEC, BitMaskPosition.PositionLen11, Convert.ToByte(value), "tm_acc_dither_dis"); } }
        public bool tm_acc_lg_tf { get { return _tm_acc_lg_tf; } set { _tm_acc_lg_tf = value; SetRegisterField(0xEC, BitMaskPosition.PositionLen21, Convert.ToByte(value), "tm_acc_lg_tf"); } }
        public bool tm_acc_az { get { return _tm_acc_az; } set { _tm_acc_az = value; SetRegisterField(0xEC, BitMaskPosition.PositionLen31, Convert.ToByte(value), "tm_acc_az"); } }
        public bool tm_acc_bite_zeroeforce { get { return _tm_acc_bite_zeroeforce; } set { _tm_acc_bite_zeroeforce = value; SetRegisterField(0xEC, BitMaskPosition.PositionLen41, Convert.ToByte(value), "tm_acc_bite_zeroeforce"); } }
        public bool tm_acc_discon_mems { get { return _tm_acc_discon_mems; } set { _tm_acc_discon_mems = value; SetRegisterField(0xEC, BitMaskPosition.PositionLen51, Convert.ToByte(value), "tm_acc_discon_mems"); } }
        public bool tm_acc_dis_drv { get { return _tm_acc_dis_drv; } set { _tm_acc_dis_drv = value; SetRegisterField(0xEC, BitMaskPosition.PositionLen61, Convert.ToByte(value), "tm_acc_dis_drv"); } }
        public bool tm_acc_ileak { get { return _tm_acc_ileak; } set { _tm_acc_ileak = value; SetRegisterField(0xEC, BitMaskPosition.PositionLen71, Convert.ToByte(value), "tm_acc_ileak"); } }
        /// <summary>
        /// lfsr_msb_15_8 and lfsr_lsb_7_0 live in separate registers, 0xED and 0xEE. Each is merged
        /// and sent on its own, so on a live map the two halves reach the chip in the order they
        /// are set.
        /// </summary>
        public byte lfsr_msb_15_8 { get { return _lfsr_msb_15_8; } set { _lfsr_msb_15_8 = value; SetRegisterField(0xED, BitMaskPosition.PositionLen08, value, "lfsr_msb_15_8"); } }
        public byte lfsr_lsb_7_0 { get { return _lfsr_lsb_7_0; } set { _lfsr_lsb_7_0 = value; SetRegisterField(0xEE, BitMaskPosition.PositionLen08, value, "lfsr_lsb_7_0"); } }
        public bool tm_acc_autozero_en { get { return _tm_acc_autozero_en; } set { _tm_acc_autozero_en = value; SetRegisterField(0xEF, BitMaskPosition.PositionLen01, Convert.ToByte(value), "tm_acc_autozero_en"); } }
        public bool tm_acc_chopper_en { get { return _tm_acc_chopper_en; } set { _tm_acc_chopper_en = value; SetRegisterField(0xEF, BitMaskPosition.PositionLen11, Convert.ToByte(value), "tm_acc_chopper_en"); } }
        /// <summary>
        /// tm_sd_force_data in 0xF0 and its flags in 0xF1 are separate registers and separate
        /// writes.
        /// </summary>
        public byte tm_sd_force_data { get { return _tm_sd_force_data; } set { _tm_sd_force_data = value; SetRegisterField(0xF0, BitMaskPosition.PositionLen08, value, "tm_sd_force_data"); } }
        public bool tm_sd_force_en { get { return _tm_sd_force_en; } set { _tm_sd_force_en = value; SetRegisterField(0xF1, BitMaskPosition.PositionLen01, Convert.ToByte(value), "tm_sd_force_en"); } }
        public bool tm_sd_force_sign { get { return _tm_sd_force_sign; } set { _tm_sd_force_sign = value; SetRegisterField(0xF1, BitMaskPosition.PositionLen11, Convert.ToByte(value), "tm_sd_force_sign"); } }
        public bool tm_cfg_force_en { get { return _tm_cfg_force_en; } set { _tm_cfg_force_en = value; SetRegisterField(0xF1, BitMaskPosition.PositionLen41, Convert.ToByte(value), "tm_cfg_force_en"); } }
        public bool tm_cfg_force_tcs_en { get { return _tm_cfg_force_tcs_en; } set { _tm_cfg_force_tcs_en = value; SetRegisterField(0xF1, BitMaskPosition.PositionLen51, Convert.ToByte(value), "tm_cfg_force_tcs_en"); } }
        public bool tm_cfg_force_tco_en { get { return _tm_cfg_force_tco_en; } set { _tm_cfg_force_tco_en = value; SetRegisterField(0xF1, BitMaskPosition.PositionLen61, Convert.ToByte(value), "tm_cfg_force_tco_en"); } }
        public bool tm_cfg_force_dc_en { get { return _tm_cfg_force_dc_en; } set { _tm_cfg_force_dc_en = value; SetRegisterField(0xF1, BitMaskPosition.PositionLen71, Convert.ToByte(value), "tm_cfg_force_dc_en"); } }
        /// <summary>
        /// 0xF2 and 0xF3 each hold three multi-bit fields.
        /// </summary>
        public byte tm_cfg_force_mode { get { return _tm_cfg_force_mode; } set { _tm_cfg_force_mode = value; SetRegisterField(0xF2, BitMaskPosition.PositionLen02, value, "tm_cfg_force_mode"); } }
        public byte tm_cfg_force_osr { get { return _tm_cfg_force_osr; } set { _tm_cfg_force_osr = value; SetRegisterField(0xF2, BitMaskPosition.PositionLen22, value, "tm_cfg_force_osr"); } }
        public byte tm_cfg_force_avg { get { return _tm_cfg_force_avg; } set { _tm_cfg_force_avg = value; SetRegisterField(0xF2, BitMaskPosition.PositionLen43, value, "tm_cfg_force_avg"); } }
        public byte tm_cfg_force_iir_order { get { return _tm_cfg_force_iir_order; } set { _tm_cfg_force_iir_order = value; SetRegisterField(0xF3, BitMaskPosition.PositionLen02, value, "tm_cfg_force_iir_order"); } }
        public byte tm_cfg_force_iir_bw { get { return _tm_cfg_force_iir_bw; } set { _tm_cfg_force_iir_bw = value; SetRegisterField(0xF3, BitMaskPosition.PositionLen22, value, "tm_cfg_force_iir_bw"); } }
        public byte tm_cfg_force_iir_ds { get { return _tm_cfg_force_iir_ds; } set { _tm_cfg_force_iir_ds = value; SetRegisterField(0xF3, BitMaskPosition.PositionLen43, value, "tm_cfg_force_iir_ds"); } }
        public bool tm_tadc_dis { get { return _tm_tadc_dis; } set { _tm_tadc_dis = value; SetRegisterField(0xF4, BitMaskPosition.PositionLen01, Convert.ToByte(value), "tm_tadc_dis"); } }
        public bool tm_tadc_opmode { get { return _tm_tadc_opmode; } set { _tm_tadc_opmode = value; SetRegisterField(0xF4, BitMaskPosition.PositionLen11, Convert.ToByte(value), "tm_tadc_opmode"); } }
        public byte tm_tadc_conv_mode { get { return _tm_tadc_conv_mode; } set { _tm_tadc_conv_mode = value; SetRegisterField(0xF4, BitMaskPosition.PositionLen22, value, "tm_tadc_conv_mode"); } }
        public bool tm_acc_tadc_bypass { get { return _tm_acc_tadc_bypass; } set { _tm_acc_tadc_bypass = value; SetRegisterField(0xF4, BitMaskPosition.PositionLen41, Convert.ToByte(value), "tm_acc_tadc_bypass"); } }
        public byte tm_tadc_sel { get { return _tm_tadc_sel; } set { _tm_tadc_sel = value; SetRegisterField(0xF4, BitMaskPosition.PositionLen53, value, "tm_tadc_sel"); } }
        /// <summary>
        /// The tm_tadc_data pieces sit in 0xF6, 0xF7 and 0xF8, and the tmp_data pieces in 0xF9 and
        /// 0xFA. No property here joins them; each piece is set and notified under its own name.
        /// </summary>
        public byte tm_tadc_data_21_14 { get { return _tm_tadc_data_21_14; } set { _tm_tadc_data_21_14 = value; SetRegisterField(0xF6, BitMaskPosition.PositionLen08, value, "tm_tadc_data_21_14"); } }
        public byte tm_tadc_data_13_6 { get { return _tm_tadc_data_13_6; } set { _tm_tadc_data_13_6 = value; SetRegisterField(0xF7, BitMaskPosition.PositionLen08, value, "tm_tadc_data_13_6"); } }
        public byte tm_tadc_data_5_0 { get { return _tm_tadc_data_5_0; } set { _tm_tadc_data_5_0 = value; SetRegisterField(0xF8, BitMaskPosition.PositionLen06, value, "tm_tadc_data_5_0"); } }
        public byte tmp_data_11_4 { get { return _tmp_data_11_4; } set { _tmp_data_11_4 = value; SetRegisterField(0xF9, BitMaskPosition.PositionLen08, value, "tmp_data_11_4"); } }
        public byte tmp_data_3_0 { get { return _tmp_data_3_0; } set { _tmp_data_3_0 = value; SetRegisterField(0xFA, BitMaskPosition.PositionLen04, value, "tmp_data_3_0"); } }
        /// <summary>
        /// margin_rom0 and margin_ram0 share 0xFB, and the three scan fields below share 0xFC.
        /// </summary>
        public bool margin_rom0 { get { return _margin_rom0; } set { _margin_rom0 = value; SetRegisterField(0xFB, BitMaskPosition.PositionLen01, Convert.ToByte(value), "margin_rom0"); } }
        public byte margin_ram0 { get { return _margin_ram0; } set { _margin_ram0 = value; SetRegisterField(0xFB, BitMaskPosition.PositionLen22, value, "margin_ram0"); } }
        public bool scan_mode { get { return _scan_mode; } set { _scan_mode = value; SetRegisterField(0xFC, BitMaskPosition.PositionLen01, Convert.ToByte(value), "scan_mode"); } }
        public bool scan_ext_sup { get { return _scan_ext_sup; } set { _scan_ext_sup = value; SetRegisterField(0xFC, BitMaskPosition.PositionLen31, Convert.ToByte(value), "scan_ext_sup"); } }
        public bool scan_compression { get { return _scan_compression; } set { _scan_compression = value; SetRegisterField(0xFC, BitMaskPosition.PositionLen71, Convert.ToByte(value), "scan_compression"); } }
        /// <summary>
        /// wr_mask is merged into 0xFD like any other field and follows the same shadow, live or
        /// event path.
        /// </summary>
        public byte wr_mask { get { return _wr_mask; } set { _wr_mask = value; SetRegisterField(0xFD, BitMaskPosition.PositionLen08, value, "wr_mask"); } }
    }
}
