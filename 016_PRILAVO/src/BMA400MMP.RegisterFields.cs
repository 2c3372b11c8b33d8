/*
 * Holds the BMA400 register map twice over: as a byte array indexed by register address, and as
 * one typed property per register field. Data moves in two directions. Writing a byte through the
 * indexer stores it, when it changed, and hands the index to AssignInterpretedValue for decoding.
 * Assigning a field property stores the typed value and calls SetRegisterField, which merges it
 * into the register byte. What SetRegisterField does with that byte depends on the shadow flag
 * fixed at construction and on the UpdateControl and TransmitToBoard switches. Composite numbers
 * such as fifo_watermark join two register fields, and the text properties at the end format
 * stored values for display.
 */
using System;
using System.ComponentModel;

namespace PrilaVo
{
    /// <summary>
    /// The register fields of the BMA400 memory map: each property is the field that
    /// AssignInterpretedValue decodes, at the same register index and bit position.
    /// </summary>
    [TypeDescriptionProvider(typeof(PropertyChangedEvents))]
    public partial class BMA400MMP : INotifyPropertyChanged
    {
        /// <summary>Register bytes, indexed by register address.</summary>
        public byte[] _regValue = new byte[128];
        /// <summary>
        /// Fixed at construction. In SetRegisterField it decides whether a merged byte is kept in
        /// _regValue (true) or is passed on or reported without being stored (false).
        /// </summary>
        private readonly bool _shadowMemoryMap;
        /// <summary>
        /// Changes only through MemorymapSize. The starting 128 matches the length of the array
        /// created above, so the two agree until the size is set.
        /// </summary>
        private byte _memoryMapSize = 128;

        /// <summary>
        /// A shadow map keeps the values shown by the views; the other map sends each changed
        /// register byte through DatatoWrite.
        /// </summary>
        public BMA400MMP(bool shadowMemoryMap)
        {
            // Only the flag is set here. The array starts as 128 zero bytes and every switch
            // starts false, so a new non-shadow map reports field changes through
            // ASICPropertyUpdateEvent until TransmitToBoard is set.
            _shadowMemoryMap = shadowMemoryMap;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The handler receives the register index and the whole merged byte, not the field value
        /// alone, so it can write the complete register as it stands.
        /// </summary>
        public event RegisterData DatatoWrite;
        /// <summary>
        /// Static, so a handler subscribed once hears from every BMA400MMP instance. It receives
        /// the field name and the field value, which is 0 or 1 for flags, not the register byte.
        /// </summary>
        public static event AsicProperty ASICPropertyUpdateEvent;
        /// <summary>
        /// Also static and shared by all instances. It receives only the register index, after a
        /// shadow map has stored the new byte while UpdateControl is clear.
        /// </summary>
        public static event BinaryViewUpdate BinaryViewUpdateEvent;

        /// <summary>
        /// Read only when the map is not a shadow map. When set, each field change goes to
        /// DatatoWrite; when clear, it goes to ASICPropertyUpdateEvent instead.
        /// </summary>
        public bool TransmitToBoard { get; set; }
        /// <summary>
        /// Read only when the map is a shadow map. When set, field changes raise PropertyChanged;
        /// when clear, they raise BinaryViewUpdateEvent.
        /// </summary>
        public bool UpdateControl { get; set; }
        /// <summary>
        /// Like FirstTimeUpdate, this makes the indexer store and decode a byte even when it equals
        /// the byte already held.
        /// </summary>
        public bool AllowIndexToUpdateAgain { get; set; }
        /// <summary>While set, a register byte read back is decoded even when it is unchanged.</summary>
        public bool FirstTimeUpdate { get; set; }

        /// <summary>
        /// Returns the live array, not a copy. Writes made through it bypass the indexer, so
        /// nothing is decoded and no event is raised.
        /// </summary>
        public byte[] MemoryMap { get { return _regValue; } }

        /// <summary>
        /// Setting the size replaces the array with a new, zero-filled array of that length, so
        /// every stored byte is lost. Set the size before any values are loaded.
        /// </summary>
        public byte MemorymapSize
        {
            get { return _memoryMapSize; }
            set { _memoryMapSize = value; _regValue = new byte[value]; }
        }

        /// <summary>
        /// The index is a byte, so it can exceed the array's last index (127 by default); such an
        /// index throws IndexOutOfRangeException on get and on set.
        /// </summary>
        public byte this[byte index]
        {
            get { return _regValue[index]; }
            set
            {
                // A byte equal to the stored one is ignored unless one of the two flags is set.
                // For example, with 0x05 stored, writing 0x05 again does nothing, while writing
                // 0x07 stores it and decodes it.
                if (_regValue[index] != value || FirstTimeUpdate || AllowIndexToUpdateAgain)
                {
                    _regValue[index] = value;
                    AssignInterpretedValue(index);
                }
            }
        }

        /// <summary>
        /// Merges a field into its register byte: a shadow map keeps the byte and tells the
        /// views, the other map hands the byte on to be written to the chip.
        /// </summary>
        private void SetRegisterField(byte index, BitMaskPosition.S_ParamDesc position, byte value, string name)
        {
            // The merge starts from the byte held in _regValue, so the result carries along
            // whatever that byte holds for the register's other fields.
            byte registerValue = BitMaskPosition.SetParamValue(_regValue[index], position, value);
            // Only a shadow map stores the merged byte. The other two branches leave _regValue
            // unchanged and pass on either the byte or the field value.
            if (_shadowMemoryMap)
            {
                _regValue[index] = registerValue;
                // With UpdateControl set, the field is announced by its own name and then under an
                // empty name. By the INotifyPropertyChanged convention, an empty name refreshes
                // every binding at once, which covers texts that have no change event of their
                // own.
                if (UpdateControl)
                {
                    OnPropertyChanged(name);
                    // The texts of the views are worked out from the fields.
                    OnPropertyChanged(string.Empty);
                }
                else
                {
                    // Without UpdateControl, no PropertyChanged is raised; only the binary view is
                    // told, and it is given just the register index.
                    BinaryViewUpdateEvent?.Invoke(index);
                }
            }
            else if (TransmitToBoard)
            {
                // Only the merged byte leaves the map here. With no subscriber, the
                // null-conditional call does nothing and the change goes nowhere.
                DatatoWrite?.Invoke(index, registerValue);
            }
            else
            {
                // A value read from the chip tells the settings view.
                ASICPropertyUpdateEvent?.Invoke(name, value);
            }
        }

        /// <summary>
        /// Appended by Threshold. All three unit strings are public fields, so changing one changes
        /// every text built after that.
        /// </summary>
        public string _thresholdUnit = " mg";
        /// <summary>
        /// Appended by Time to every duration text.
        /// </summary>
        public string _durationUnit = " ms";
        /// <summary>
        /// Every derived text starts with this prefix. A threshold of 12, for example, reads "= 96
        /// mg".
        /// </summary>
        public string _referenceXYZUnit1 = "= ";
        /// <summary>Thresholds are 8 mg a step, as the views of 004 count them.</summary>
        private string Threshold(byte value)
        {
            // value is a byte, so the product stays between 0 and 2040 and cannot overflow. For
            // example, 12 gives "= 96 mg".
            return _referenceXYZUnit1 + (value * 8) + _thresholdUnit;
        }

        private string Time(double milliseconds)
        {
            // InvariantCulture keeps a point as the decimal separator whatever the machine's
            // culture, so 727.5 is printed as "= 727.5 ms".
            return _referenceXYZUnit1 + milliseconds.ToString(System.Globalization.CultureInfo.InvariantCulture) + _durationUnit;
        }

        // The texts follow their bits; 004 sets two of them after a burst write of their registers,
        // which tells the views bound to them.
        public string int12_io_ctrl_int1_lvl_string { get { return int12_io_ctrl_int1_lvl ? "Active High" : "Active Low"; } set { OnPropertyChanged(nameof(int12_io_ctrl_int1_lvl_string)); } }
        /// <summary>
        /// These three texts have no setter, so no change can be raised for them by name; they
        /// follow their bits only when a refresh covers all properties, as the empty-name change in
        /// SetRegisterField does.
        /// </summary>
        public string int12_io_ctrl_int2_lvl_string { get { return int12_io_ctrl_int2_lvl ? "Active High" : "Active Low"; } }
        public string int12_io_ctrl_int1_od_string { get { return int12_io_ctrl_int1_od ? "Open Drain" : "Push Pull"; } }
        public string int12_io_ctrl_int2_od_string { get { return int12_io_ctrl_int2_od ? "Open Drain" : "Push Pull"; } }
        /// <summary>
        /// Any assignment, whatever its value, only raises the change for this name. The text shown
        /// always comes from int_config1_latch_int.
        /// </summary>
        public string int_config1_latch_int_string { get { return int_config1_latch_int ? "Latched" : "Non Latched"; } set { OnPropertyChanged(nameof(int_config1_latch_int_string)); } }

        /// <summary>
        /// Backing fields for the field properties below, each holding the value last assigned
        /// through its property. They are public, so assigning one directly skips SetRegisterField:
        /// the register byte, the views and the chip are not told.
        /// </summary>
        public byte _chipid_chipid_7_0;
        public byte _revid_revid_7_0;
        public bool _err_reg_cmd_err;
        public bool _status_int_active;
        public byte _status_power_mode;
        public bool _status_cmd_rdy;
        public bool _status_drdy;
        /// <summary>
        /// Each acceleration axis is kept as two separate bytes, a low byte and an upper part, and
        /// no property in this list joins them into one number.
        /// </summary>
        public byte _acc_x_lsb_acc_x_7_0;
        public byte _acc_x_msb_acc_x_11_8;
        public byte _acc_y_lsb_acc_y_7_0;
        public byte _acc_y_msb_acc_y_11_8;
        public byte _acc_z_lsb_acc_z_7_0;
        public byte _acc_z_msb_acc_z_11_8;
        /// <summary>
        /// Sensor time is kept as three separate bytes, lowest byte first.
        /// </summary>
        public byte _sensor_time0_sensor_time_7_0;
        public byte _sensor_time1_sensor_time_15_8;
        public byte _sensor_time2_sensor_time_23_16;
        public bool _event_por_detected;
        public bool _int_stat0_wkup_int;
        public bool _int_stat0_orientch_int;
        public bool _int_stat0_gen1_int;
        public bool _int_stat0_gen2_int;
        public bool _int_stat0_mcu_overrun;
        public bool _int_stat0_ffull_int;
        public bool _int_stat0_fwm_int;
        public bool _int_stat0_drdy_int;
        /// <summary>
        /// Unlike the flags around it, this interrupt status field is a multi-bit byte.
        /// </summary>
        public byte _int_stat1_step_int;
        public bool _int_stat1_s_tap_int;
        public bool _int_stat1_d_tap_int;
        public bool _int_stat1_mcu_overrun;
        public bool _int_stat2_actch_x_int;
        public bool _int_stat2_actch_y_int;
        public bool _int_stat2_actch_z_int;
        public bool _int_stat2_mcu_overrun;
        public byte _temp_data_temp_data_7_0;
        /// <summary>
        /// The FIFO byte count is split over two fields; the upper part is stored as a byte of its
        /// own.
        /// </summary>
        public byte _fifo_length0_fifo_bytes_cnt_7_0;
        public byte _fifo_length1_fifo_bytes_cnt_10_8;
        public byte _fifo_data_fifo_data;
        /// <summary>
        /// The step count is kept as four bytes, from the lowest to the highest.
        /// </summary>
        public byte _step_cnt_0_step_cnt_7_0;
        public byte _step_cnt_1_step_cnt_15_8;
        public byte _step_cnt_2_step_cnt_23_16;
        public byte _step_cnt_3_step_cnt_31_24;
        public byte _acc_config0_power_mode;
        public byte _acc_config0_osr_lp;
        public bool _acc_config0_filt1_bw;
        public byte _acc_config1_acc_odr;
        public byte _acc_config1_osr;
        public byte _acc_config1_acc_range;
        public byte _acc_config2_data_src_reg;
        public bool _acc_config2_en_x;
        public bool _acc_config2_en_y;
        public bool _acc_config2_en_z;
        public bool _int_config0_orientch_int;
        public bool _int_config0_gen1_int;
        public bool _int_config0_gen2_int;
        public bool _int_config0_ffull_int;
        public bool _int_config0_fwm_int;
        public bool _int_config0_drdy_int;
        public bool _int_config1_step_int;
        public bool _int_config1_s_tap_int;
        public bool _int_config1_d_tap_int;
        public bool _int_config1_actch_int;
        public bool _int_config1_latch_int;
        public bool _int1_map_wkup_int1;
        public bool _int1_map_orientch_int1;
        public bool _int1_map_gen1_int1;
        public bool _int1_map_gen2_int1;
        public bool _int1_map_mcu_overrun_int1;
        public bool _int1_map_ffull_int1;
        public bool _int1_map_fwm_int1;
        public bool _int1_map_drdy_int1;
        public bool _int2_map_wkup_int2;
        public bool _int2_map_orientch_int2;
        public bool _int2_map_gen1_int2;
        public bool _int2_map_gen2_int2;
        public bool _int2_map_mcu_overrun_int2;
        public bool _int2_map_ffull_int2;
        public bool _int2_map_fwm_int2;
        public bool _int2_map_drdy_int2;
        public bool _int12_map_step_int1;
        public bool _int12_map_tap_int1;
        public bool _int12_map_actch_int1;
        public bool _int12_map_step_int2;
        public bool _int12_map_tap_int2;
        public bool _int12_map_actch_int2;
        public bool _int12_io_ctrl_int1_lvl;
        public bool _int12_io_ctrl_int1_od;
        public bool _int12_io_ctrl_int2_lvl;
        public bool _int12_io_ctrl_int2_od;
        public bool _fifo_config0_auto_flush;
        public bool _fifo_config0_fifo_stop_on_full;
        public bool _fifo_config0_fifo_time_en;
        public bool _fifo_config0_fifo_data_src;
        public bool _fifo_config0_fifo_8bit_en;
        public bool _fifo_config0_fifo_x_en;
        public bool _fifo_config0_fifo_y_en;
        public bool _fifo_config0_fifo_z_en;
        /// <summary>
        /// fifo_watermark below joins these two fields and writes them back when given a new value.
        /// </summary>
        public byte _fifo_config1_fifo_watermark_7_0;
        public byte _fifo_config2_fifo_watermark_10_8;
        public bool _fifo_pwr_config_fifo_read_en;
        /// <summary>
        /// autolowpow_timeout_thres joins this field with _autolowpow_1_auto_lp_timeout_thres_3_0:
        /// this byte supplies the upper eight bits of the number and that one the low four.
        /// </summary>
        public byte _autolowpow_0_auto_lp_timeout_thres_11_4;
        public bool _autolowpow_1_drdy;
        public bool _autolowpow_1_gen1_int;
        public byte _autolowpow_1_auto_lp_timeout;
        public byte _autolowpow_1_auto_lp_timeout_thres_3_0;
        /// <summary>
        /// autowakeup_timeout_thres joins this byte with _autowakeup_1_wakeup_timeout_thres_3_0, in
        /// the same layout as the auto low power threshold.
        /// </summary>
        public byte _autowakeup_0_wakeup_timeout_thres_11_4;
        public bool _autowakeup_1_wkup_int;
        public bool _autowakeup_1_wkup_timeout;
        public byte _autowakeup_1_wakeup_timeout_thres_3_0;
        public byte _wkup_int_config0_wkup_refu;
        public byte _wkup_int_config0_num_of_samples;
        public bool _wkup_int_config0_wkup_x_en;
        public bool _wkup_int_config0_wkup_y_en;
        public bool _wkup_int_config0_wkup_z_en;
        public byte _wkup_int_config1_int_wkup_thres;
        public byte _wkup_int_config2_int_wkup_refx;
        /// <summary>
        /// The y reference is spelled nt_wkup_refy, unlike its x and z neighbours; its property
        /// uses the same spelling.
        /// </summary>
        public byte _wkup_int_config3_nt_wkup_refy;
        public byte _wkup_int_config4_int_wkup_refz;
        public byte _orientch_config0_stability_mode;
        public byte _orientch_config0_orient_refu;
        public bool _orientch_config0_data_src;
        public bool _orientch_config0_orient_x_en;
        public bool _orientch_config0_orient_y_en;
        public bool _orientch_config0_orient_z_en;
        public byte _orientch_config1_orient_thres;
        public byte _orientch_config2_stability_thres;
        public byte _orientch_config3_orient_dur;
        public byte _orientch_config4_int_orient_refx_7_0;
        public byte _orientch_config5_int_orient_refx_11_8;
        public byte _orientch_config6_int_orient_refy_7_0;
        public byte _orientch_config7_int_orient_refy_11_8;
        public byte _orientch_config8_int_orient_refz_7_0;
        public byte _orientch_config9_int_orient_refz_11_8;
        public byte _gen1int_config0_act_hyst;
        public byte _gen1int_config0_act_refu;
        public bool _gen1int_config0_data_src;
        public bool _gen1int_config0_act_x_en;
        public bool _gen1int_config0_act_y_en;
        public bool _gen1int_config0_act_z_en;
        public bool _gen1int_config1_comb_sel;
        public bool _gen1int_config1_criterion_sel;
        public byte _gen1int_config2_gen_int_thres;
        /// <summary>
        /// In both generic-interrupt blocks the duration's high byte is declared before its low
        /// byte; gen1int_duration and gen2int_duration are separate fields that do not read these.
        /// </summary>
        public byte _gen1int_config3_gen_int_dur_15_8;
        public byte _gen1int_config31_gen_int_dur_7_0;
        public byte _gen1int_config4_int_th_refx_7_0;
        public byte _gen1int_config5_int_th_refx_11_8;
        public byte _gen1int_config6_int_th_refy_7_0;
        public byte _gen1int_config7_int_th_refy_11_8;
        public byte _gen1int_config8_int_th_refz_7_0;
        public byte _gen1int_config9_int_th_refz_11_8;
        public byte _gen2int_config0_act_hyst;
        public byte _gen2int_config0_act_refu;
        public bool _gen2int_config0_data_src;
        public bool _gen2int_config0_act_x_en;
        public bool _gen2int_config0_act_y_en;
        public bool _gen2int_config0_act_z_en;
        public bool _gen2int_config1_comb_sel;
        public bool _gen2int_config1_criterion_sel;
        public byte _gen2int_config2_gen_int_thres;
        public byte _gen2int_config3_gen_int_dur_15_8;
        public byte _gen2int_config31_gen_int_dur_7_0;
        public byte _gen2int_config4_int_th_refx_7_0;
        public byte _gen2int_config5_int_th_refx_11_8;
        public byte _gen2int_config6_int_th_refy_7_0;
        public byte _gen2int_config7_int_th_refy_11_8;
        public byte _gen2int_config8_int_th_refz_7_0;
        public byte _gen2int_config9_int_th_refz_11_8;
        public byte _actch_config0_actch_thres;
        public byte _actch_config1_actch_npts;
        public bool _actch_config1_actch_data_src;
        public bool _actch_config1_actch_x_en;
        public bool _actch_config1_actch_y_en;
        public bool _actch_config1_actch_z_en;
        public byte _tap_config_tap_sensitivity;
        public byte _tap_config_sel_axis;
        public byte _tap_config1_tics_th;
        public byte _tap_config1_quiet;
        public byte _tap_config1_quiet_dt;
        /// <summary>
        /// Twenty-five step-counter configuration bytes, numbered 00 to 24.
        /// </summary>
        public byte _step_counter_config0_sccr_00;
        public byte _step_counter_config1_sccr_01;
        public byte _step_counter_config2_sccr_02;
        public byte _step_counter_config3_sccr_03;
        public byte _step_counter_config4_sccr_04;
        public byte _step_counter_config5_sccr_05;
        public byte _step_counter_config6_sccr_06;
        public byte _step_counter_config7_sccr_07;
        public byte _step_counter_config8_sccr_08;
        public byte _step_counter_config9_sccr_09;
        public byte _step_counter_config10_sccr_10;
        public byte _step_counter_config11_sccr_11;
        public byte _step_counter_config12_sccr_12;
        public byte _step_counter_config13_sccr_13;
        public byte _step_counter_config14_sccr_14;
        public byte _step_counter_config15_sccr_15;
        public byte _step_counter_config16_sccr_16;
        public byte _step_counter_config17_sccr_17;
        public byte _step_counter_config18_sccr_18;
        public byte _step_counter_config19_sccr_19;
        public byte _step_counter_config20_sccr_20;
        public byte _step_counter_config21_sccr_21;
        public byte _step_counter_config22_sccr_22;
        public byte _step_counter_config23_sccr_23;
        public byte _step_counter_config24_sccr_24;
        public bool _if_conf_spi3;
        public bool _self_test_acc_self_test_en_x;
        public bool _self_test_acc_self_test_en_y;
        public bool _self_test_acc_self_test_en_z;
        public bool _self_test_acc_self_test_sign;
        /// <summary>
        /// The command byte is a whole-byte field.
        /// </summary>
        public byte _cmd_cmd;
        public byte _ext_mode_target_page;
        public bool _ext_mode_paging_en;
        /// <summary>
        /// Every field property below follows one pattern. The setter first stores the typed value
        /// in its backing field, then calls SetRegisterField with the register index, the field's
        /// position descriptor, the value as a byte and its own name. The getter returns only the
        /// backing field, never bits decoded from _regValue. Flags pass through Convert.ToByte, so
        /// true becomes 1 and false becomes 0.
        /// </summary>
        public byte chipid_chipid_7_0 { get { return _chipid_chipid_7_0; } set { _chipid_chipid_7_0 = value; SetRegisterField(0x00, BitMaskPosition.PositionLen08, value, "chipid_chipid_7_0"); } }
        public byte revid_revid_7_0 { get { return _revid_revid_7_0; } set { _revid_revid_7_0 = value; SetRegisterField(0x01, BitMaskPosition.PositionLen08, value, "revid_revid_7_0"); } }
        /// <summary>
        /// Register 0x02 has only this one flag; setting it merges a single value into byte 0x02.
        /// </summary>
        public bool err_reg_cmd_err { get { return _err_reg_cmd_err; } set { _err_reg_cmd_err = value; SetRegisterField(0x02, BitMaskPosition.PositionLen11, Convert.ToByte(value), "err_reg_cmd_err"); } }
        /// <summary>
        /// Register 0x03 carries four fields: int_active, power_mode, cmd_rdy and drdy. Each setter
        /// merges only its own descriptor into the shared byte, so in a shadow map, setting them
        /// one after another builds up a single stored byte.
        /// </summary>
        public bool status_int_active { get { return _status_int_active; } set { _status_int_active = value; SetRegisterField(0x03, BitMaskPosition.PositionLen01, Convert.ToByte(value), "status_int_active"); } }
        /// <summary>
        /// A multi-bit field passes the byte exactly as given, with no range check here, so values
        /// must fit the field's width.
        /// </summary>
        public byte status_power_mode { get { return _status_power_mode; } set { _status_power_mode = value; SetRegisterField(0x03, BitMaskPosition.PositionLen12, value, "status_power_mode"); } }
        public bool status_cmd_rdy { get { return _status_cmd_rdy; } set { _status_cmd_rdy = value; SetRegisterField(0x03, BitMaskPosition.PositionLen41, Convert.ToByte(value), "status_cmd_rdy"); } }
        public bool status_drdy { get { return _status_drdy; } set { _status_drdy = value; SetRegisterField(0x03, BitMaskPosition.PositionLen71, Convert.ToByte(value), "status_drdy"); } }
        /// <summary>
        /// Each axis spans two registers: the LSB at the even index and the MSB at the next one,
        /// from 0x04/0x05 for x to 0x08/0x09 for z. Each half is set on its own, and the MSB uses
        /// the same descriptor as the LSB.
        /// </summary>
        public byte acc_x_lsb_acc_x_7_0 { get { return _acc_x_lsb_acc_x_7_0; } set { _acc_x_lsb_acc_x_7_0 = value; SetRegisterField(0x04, BitMaskPosition.PositionLen08, value, "acc_x_lsb_acc_x_7_0"); } }
        public byte acc_x_msb_acc_x_11_8 { get { return _acc_x_msb_acc_x_11_8; } set { _acc_x_msb_acc_x_11_8 = value; SetRegisterField(0x05, BitMaskPosition.PositionLen08, value, "acc_x_msb_acc_x_11_8"); } }
        public byte acc_y_lsb_acc_y_7_0 { get { return _acc_y_lsb_acc_y_7_0; } set { _acc_y_lsb_acc_y_7_0 = value; SetRegisterField(0x06, BitMaskPosition.PositionLen08, value, "acc_y_lsb_acc_y_7_0"); } }
        public byte acc_y_msb_acc_y_11_8 { get { return _acc_y_msb_acc_y_11_8; } set { _acc_y_msb_acc_y_11_8 = value; SetRegisterField(0x07, BitMaskPosition.PositionLen08, value, "acc_y_msb_acc_y_11_8"); } }
        public byte acc_z_lsb_acc_z_7_0 { get { return _acc_z_lsb_acc_z_7_0; } set { _acc_z_lsb_acc_z_7_0 = value; SetRegisterField(0x08, BitMaskPosition.PositionLen08, value, "acc_z_lsb_acc_z_7_0"); } }
        public byte acc_z_msb_acc_z_11_8 { get { return _acc_z_msb_acc_z_11_8; } set { _acc_z_msb_acc_z_11_8 = value; SetRegisterField(0x09, BitMaskPosition.PositionLen08, value, "acc_z_msb_acc_z_11_8"); } }
        /// <summary>
        /// Sensor time fills three consecutive registers, 0x0A to 0x0C, set one byte at a time.
        /// </summary>
        public byte sensor_time0_sensor_time_7_0 { get { return _sensor_time0_sensor_time_7_0; } set { _sensor_time0_sensor_time_7_0 = value; SetRegisterField(0x0A, BitMaskPosition.PositionLen08, value, "sensor_time0_sensor_time_7_0"); } }
        public byte sensor_time1_sensor_time_15_8 { get { return _sensor_time1_sensor_time_15_8; } set { _sensor_time1_sensor_time_15_8 = value; SetRegisterField(0x0B, BitMaskPosition.PositionLen08, value, "sensor_time1_sensor_time_15_8"); } }
        public byte sensor_time2_sensor_time_23_16 { get { return _sensor_time2_sensor_time_23_16; } set { _sensor_time2_sensor_time_23_16 = value; SetRegisterField(0x0C, BitMaskPosition.PositionLen08, value, "sensor_time2_sensor_time_23_16"); } }
        public bool event_por_detected { get { return _event_por_detected; } set { _event_por_detected = value; SetRegisterField(0x0D, BitMaskPosition.PositionLen01, Convert.ToByte(value), "event_por_detected"); } }
        /// <summary>
        /// Register 0x0E packs eight flags, each with its own descriptor. Setting
        /// int_stat0_gen1_int to true, for example, merges a 1 through its descriptor, while the
        /// other seven flags keep whatever _regValue holds for them.
        /// </summary>
        public bool int_stat0_wkup_int { get { return _int_stat0_wkup_int; } set { _int_stat0_wkup_int = value; SetRegisterField(0x0E, BitMaskPosition.PositionLen01, Convert.ToByte(value), "int_stat0_wkup_int"); } }
        public bool int_stat0_orientch_int { get { return _int_stat0_orientch_int; } set { _int_stat0_orientch_int = value; SetRegisterField(0x0E, BitMaskPosition.PositionLen11, Convert.ToByte(value), "int_stat0_orientch_int"); } }
        public bool int_stat0_gen1_int { get { return _int_stat0_gen1_int; } set { _int_stat0_gen1_int = value; SetRegisterField(0x0E, BitMaskPosition.PositionLen21, Convert.ToByte(value), "int_stat0_gen1_int"); } }
        public bool int_stat0_gen2_int { get { return _int_stat0_gen2_int; } set { _int_stat0_gen2_int = value; SetRegisterField(0x0E, BitMaskPosition.PositionLen31, Convert.ToByte(value), "int_stat0_gen2_int"); } }
        public bool int_stat0_mcu_overrun { get { return _int_stat0_mcu_overrun; } set { _int_stat0_mcu_overrun = value; SetRegisterField(0x0E, BitMaskPosition.PositionLen41, Convert.ToByte(value), "int_stat0_mcu_overrun"); } }
        public bool int_stat0_ffull_int { get { return _int_stat0_ffull_int; } set { _int_stat0_ffull_int = value; SetRegisterField(0x0E, BitMaskPosition.PositionLen51, Convert.ToByte(value), "int_stat0_ffull_int"); } }
        public bool int_stat0_fwm_int { get { return _int_stat0_fwm_int; } set { _int_stat0_fwm_int = value; SetRegisterField(0x0E, BitMaskPosition.PositionLen61, Convert.ToByte(value), "int_stat0_fwm_int"); } }
        public bool int_stat0_drdy_int { get { return _int_stat0_drdy_int; } set { _int_stat0_drdy_int = value; SetRegisterField(0x0E, BitMaskPosition.PositionLen71, Convert.ToByte(value), "int_stat0_drdy_int"); } }
        /// <summary>
        /// Register 0x0F mixes a multi-bit field (step_int), passed as a byte, with three flags
        /// passed through Convert.ToByte.
        /// </summary>
        public byte int_stat1_step_int { get { return _int_stat1_step_int; } set { _int_stat1_step_int = value; SetRegisterField(0x0F, BitMaskPosition.PositionLen02, value, "int_stat1_step_int"); } }
        public bool int_stat1_s_tap_int { get { return _int_stat1_s_tap_int; } set { _int_stat1_s_tap_int = value; SetRegisterField(0x0F, BitMaskPosition.PositionLen21, Convert.ToByte(value), "int_stat1_s_tap_int"); } }
        public bool int_stat1_d_tap_int { get { return _int_stat1_d_tap_int; } set { _int_stat1_d_tap_int = value; SetRegisterField(0x0F, BitMaskPosition.PositionLen31, Convert.ToByte(value), "int_stat1_d_tap_int"); } }
        public bool int_stat1_mcu_overrun { get { return _int_stat1_mcu_overrun; } set { _int_stat1_mcu_overrun = value; SetRegisterField(0x0F, BitMaskPosition.PositionLen41, Convert.ToByte(value), "int_stat1_mcu_overrun"); } }
        /// <summary>
        /// Register 0x10 holds four flags: three per-axis flags and one overrun flag.
        /// </summary>
        public bool int_stat2_actch_x_int { get { return _int_stat2_actch_x_int; } set { _int_stat2_actch_x_int = value; SetRegisterField(0x10, BitMaskPosition.PositionLen01, Convert.ToByte(value), "int_stat2_actch_x_int"); } }
        public bool int_stat2_actch_y_int { get { return _int_stat2_actch_y_int; } set { _int_stat2_actch_y_int = value; SetRegisterField(0x10, BitMaskPosition.PositionLen11, Convert.ToByte(value), "int_stat2_actch_y_int"); } }
        public bool int_stat2_actch_z_int { get { return _int_stat2_actch_z_int; } set { _int_stat2_actch_z_int = value; SetRegisterField(0x10, BitMaskPosition.PositionLen21, Convert.ToByte(value), "int_stat2_actch_z_int"); } }
        public bool int_stat2_mcu_overrun { get { return _int_stat2_mcu_overrun; } set { _int_stat2_mcu_overrun = value; SetRegisterField(0x10, BitMaskPosition.PositionLen41, Convert.ToByte(value), "int_stat2_mcu_overrun"); } }
        public byte temp_data_temp_data_7_0 { get { return _temp_data_temp_data_7_0; } set { _temp_data_temp_data_7_0 = value; SetRegisterField(0x11, BitMaskPosition.PositionLen08, value, "temp_data_temp_data_7_0"); } }
        /// <summary>
        /// The FIFO byte count spans 0x12 and 0x13; the upper part goes through a different
        /// descriptor from the full-byte lower part.
        /// </summary>
        public byte fifo_length0_fifo_bytes_cnt_7_0 { get { return _fifo_length0_fifo_bytes_cnt_7_0; } set { _fifo_length0_fifo_bytes_cnt_7_0 = value; SetRegisterField(0x12, BitMaskPosition.PositionLen08, value, "fifo_length0_fifo_bytes_cnt_7_0"); } }
        public byte fifo_length1_fifo_bytes_cnt_10_8 { get { return _fifo_length1_fifo_bytes_cnt_10_8; } set { _fifo_length1_fifo_bytes_cnt_10_8 = value; SetRegisterField(0x13, BitMaskPosition.PositionLen03, value, "fifo_length1_fifo_bytes_cnt_10_8"); } }
        /// <summary>
        /// The FIFO data register at 0x14 is handled like any other whole-byte field: assigning it
        /// merges the byte and follows the same routing.
        /// </summary>
        public byte fifo_data_fifo_data { get { return _fifo_data_fifo_data; } set { _fifo_data_fifo_data = value; SetRegisterField(0x14, BitMaskPosition.PositionLen08, value, "fifo_data_fifo_data"); } }
        /// <summary>
        /// The step count spans 0x15 to 0x18, lowest byte at the lowest index.
        /// </summary>
        public byte step_cnt_0_step_cnt_7_0 { get { return _step_cnt_0_step_cnt_7_0; } set { _step_cnt_0_step_cnt_7_0 = value; SetRegisterField(0x15, BitMaskPosition.PositionLen08, value, "step_cnt_0_step_cnt_7_0"); } }
        public byte step_cnt_1_step_cnt_15_8 { get { return _step_cnt_1_step_cnt_15_8; } set { _step_cnt_1_step_cnt_15_8 = value; SetRegisterField(0x16, BitMaskPosition.PositionLen08, value, "step_cnt_1_step_cnt_15_8"); } }
        public byte step_cnt_2_step_cnt_23_16 { get { return _step_cnt_2_step_cnt_23_16; } set { _step_cnt_2_step_cnt_23_16 = value; SetRegisterField(0x17, BitMaskPosition.PositionLen08, value, "step_cnt_2_step_cnt_23_16"); } }
        public byte step_cnt_3_step_cnt_31_24 { get { return _step_cnt_3_step_cnt_31_24; } set { _step_cnt_3_step_cnt_31_24 = value; SetRegisterField(0x18, BitMaskPosition.PositionLen08, value, "step_cnt_3_step_cnt_31_24"); } }
        /// <summary>
        /// Register 0x19 carries power_mode, osr_lp and filt1_bw; 0x1A carries odr, osr and range;
        /// 0x1B carries the data source and the three axis enables. Setters of the same register
        /// share one stored byte.
        /// </summary>
        public byte acc_config0_power_mode { get { return _acc_config0_power_mode; } set { _acc_config0_power_mode = value; SetRegisterField(0x19, BitMaskPosition.PositionLen02, value, "acc_config0_power_mode"); } }
        public byte acc_config0_osr_lp { get { return _acc_config0_osr_lp; } set { _acc_config0_osr_lp = value; SetRegisterField(0x19, BitMaskPosition.PositionLen52, value, "acc_config0_osr_lp"); } }
        public bool acc_config0_filt1_bw { get { return _acc_config0_filt1_bw; } set { _acc_config0_filt1_bw = value; SetRegisterField(0x19, BitMaskPosition.PositionLen71, Convert.ToByte(value), "acc_config0_filt1_bw"); } }
        public byte acc_config1_acc_odr { get { return _acc_config1_acc_odr; } set { _acc_config1_acc_odr = value; SetRegisterField(0x1A, BitMaskPosition.PositionLen04, value, "acc_config1_acc_odr"); } }
        public byte acc_config1_osr { get { return _acc_config1_osr; } set { _acc_config1_osr = value; SetRegisterField(0x1A, BitMaskPosition.PositionLen42, value, "acc_config1_osr"); } }
        public byte acc_config1_acc_range { get { return _acc_config1_acc_range; } set { _acc_config1_acc_range = value; SetRegisterField(0x1A, BitMaskPosition.PositionLen62, value, "acc_config1_acc_range"); } }
        public byte acc_config2_data_src_reg { get { return _acc_config2_data_src_reg; } set { _acc_config2_data_src_reg = value; SetRegisterField(0x1B, BitMaskPosition.PositionLen22, value, "acc_config2_data_src_reg"); } }
        public bool acc_config2_en_x { get { return _acc_config2_en_x; } set { _acc_config2_en_x = value; SetRegisterField(0x1B, BitMaskPosition.PositionLen51, Convert.ToByte(value), "acc_config2_en_x"); } }
        public bool acc_config2_en_y { get { return _acc_config2_en_y; } set { _acc_config2_en_y = value; SetRegisterField(0x1B, BitMaskPosition.PositionLen61, Convert.ToByte(value), "acc_config2_en_y"); } }
        public bool acc_config2_en_z { get { return _acc_config2_en_z; } set { _acc_config2_en_z = value; SetRegisterField(0x1B, BitMaskPosition.PositionLen71, Convert.ToByte(value), "acc_config2_en_z"); } }
        /// <summary>
        /// The indexes jump from 0x1B to 0x1F here. Register 0x1F holds six interrupt-enable flags,
        /// and 0x20 below holds five, latch_int among them.
        /// </summary>
        public bool int_config0_orientch_int { get { return _int_config0_orientch_int; } set { _int_config0_orientch_int = value; SetRegisterField(0x1F, BitMaskPosition.PositionLen11, Convert.ToByte(value), "int_config0_orientch_int"); } }
        public bool int_config0_gen1_int { get { return _int_config0_gen1_int; } set { _int_config0_gen1_int = value; SetRegisterField(0x1F, BitMaskPosition.PositionLen21, Convert.ToByte(value), "int_config0_gen1_int"); } }
        public bool int_config0_gen2_int { get { return _int_config0_gen2_int; } set { _int_config0_gen2_int = value; SetRegisterField(0x1F, BitMaskPosition.PositionLen31, Convert.ToByte(value), "int_config0_gen2_int"); } }
        public bool int_config0_ffull_int { get { return _int_config0_ffull_int; } set { _int_config0_ffull_int = value; SetRegisterField(0x1F, BitMaskPosition.PositionLen51, Convert.ToByte(value), "int_config0_ffull_int"); } }
        public bool int_config0_fwm_int { get { return _int_config0_fwm_int; } set { _int_config0_fwm_int = value; SetRegisterField(0x1F, BitMaskPosition.PositionLen61, Convert.ToByte(value), "int_config0_fwm_int"); } }
        public bool int_config0_drdy_int { get { return _int_config0_drdy_int; } set { _int_config0_drdy_int = value; SetRegisterField(0x1F, BitMaskPosition.PositionLen71, Convert.ToByte(value), "int_config0_drdy_int"); } }
        public bool int_config1_step_int { get { return _int_config1_step_int; } set { _int_config1_step_int = value; SetRegisterField(0x20, BitMaskPosition.PositionLen01, Convert.ToByte(value), "int_config1_step_int"); } }
        public bool int_config1_s_tap_int { get { return _int_config1_s_tap_int; } set { _int_config1_s_tap_int = value; SetRegisterField(0x20, BitMaskPosition.PositionLen21, Convert.ToByte(value), "int_config1_s_tap_int"); } }
        public bool int_config1_d_tap_int { get { return _int_config1_d_tap_int; } set { _int_config1_d_tap_int = value; SetRegisterField(0x20, BitMaskPosition.PositionLen31, Convert.ToByte(value), "int_config1_d_tap_int"); } }
        public bool int_config1_actch_int { get { return _int_config1_actch_int; } set { _int_config1_actch_int = value; SetRegisterField(0x20, BitMaskPosition.PositionLen41, Convert.ToByte(value), "int_config1_actch_int"); } }
        /// <summary>
        /// The latch flag also drives int_config1_latch_int_string, whose text switches between
        /// "Latched" and "Non Latched" when a refresh reaches it.
        /// </summary>
        public bool int_config1_latch_int { get { return _int_config1_latch_int; } set { _int_config1_latch_int = value; SetRegisterField(0x20, BitMaskPosition.PositionLen71, Convert.ToByte(value), "int_config1_latch_int"); } }
        /// <summary>
        /// Registers 0x21 and 0x22 mirror each other: the same eight sources, mapped to the first
        /// and to the second pin, with the same descriptors in the same order.
        /// </summary>
        public bool int1_map_wkup_int1 { get { return _int1_map_wkup_int1; } set { _int1_map_wkup_int1 = value; SetRegisterField(0x21, BitMaskPosition.PositionLen01, Convert.ToByte(value), "int1_map_wkup_int1"); } }
        public bool int1_map_orientch_int1 { get { return _int1_map_orientch_int1; } set { _int1_map_orientch_int1 = value; SetRegisterField(0x21, BitMaskPosition.PositionLen11, Convert.ToByte(value), "int1_map_orientch_int1"); } }
        public bool int1_map_gen1_int1 { get { return _int1_map_gen1_int1; } set { _int1_map_gen1_int1 = value; SetRegisterField(0x21, BitMaskPosition.PositionLen21, Convert.ToByte(value), "int1_map_gen1_int1"); } }
        public bool int1_map_gen2_int1 { get { return _int1_map_gen2_int1; } set { _int1_map_gen2_int1 = value; SetRegisterField(0x21, BitMaskPosition.PositionLen31, Convert.ToByte(value), "int1_map_gen2_int1"); } }
        public bool int1_map_mcu_overrun_int1 { get { return _int1_map_mcu_overrun_int1; } set { _int1_map_mcu_overrun_int1 = value; SetRegisterField(0x21, BitMaskPosition.PositionLen41, Convert.ToByte(value), "int1_map_mcu_overrun_int1"); } }
        public bool int1_map_ffull_int1 { get { return _int1_map_ffull_int1; } set { _int1_map_ffull_int1 = value; SetRegisterField(0x21, BitMaskPosition.PositionLen51, Convert.ToByte(value), "int1_map_ffull_int1"); } }
        public bool int1_map_fwm_int1 { get { return _int1_map_fwm_int1; } set { _int1_map_fwm_int1 = value; SetRegisterField(0x21, BitMaskPosition.PositionLen61, Convert.ToByte(value), "int1_map_fwm_int1"); } }
        public bool int1_map_drdy_int1 { get { return _int1_map_drdy_int1; } set { _int1_map_drdy_int1 = value; SetRegisterField(0x21, BitMaskPosition.PositionLen71, Convert.ToByte(value), "int1_map_drdy_int1"); } }
        public bool int2_map_wkup_int2 { get { return _int2_map_wkup_int2; } set { _int2_map_wkup_int2 = value; SetRegisterField(0x22, BitMaskPosition.PositionLen01, Convert.ToByte(value), "int2_map_wkup_int2"); } }
        public bool int2_map_orientch_int2 { get { return _int2_map_orientch_int2; } set { _int2_map_orientch_int2 = value; SetRegisterField(0x22, BitMaskPosition.PositionLen11, Convert.ToByte(value), "int2_map_orientch_int2"); } }
        public bool int2_map_gen1_int2 { get { return _int2_map_gen1_int2; } set { _int2_map_gen1_int2 = value; SetRegisterField(0x22, BitMaskPosition.PositionLen21, Convert.ToByte(value), "int2_map_gen1_int2"); } }
        public bool int2_map_gen2_int2 { get { return _int2_map_gen2_int2; } set { _int2_map_gen2_int2 = value; SetRegisterField(0x22, BitMaskPosition.PositionLen31, Convert.ToByte(value), "int2_map_gen2_int2"); } }
        public bool int2_map_mcu_overrun_int2 { get { return _int2_map_mcu_overrun_int2; } set { _int2_map_mcu_overrun_int2 = value; SetRegisterField(0x22, BitMaskPosition.PositionLen41, Convert.ToByte(value), "int2_map_mcu_overrun_int2"); } }
        public bool int2_map_ffull_int2 { get { return _int2_map_ffull_int2; } set { _int2_map_ffull_int2 = value; SetRegisterField(0x22, BitMaskPosition.PositionLen51, Convert.ToByte(value), "int2_map_ffull_int2"); } }
        public bool int2_map_fwm_int2 { get { return _int2_map_fwm_int2; } set { _int2_map_fwm_int2 = value; SetRegisterField(0x22, BitMaskPosition.PositionLen61, Convert.ToByte(value), "int2_map_fwm_int2"); } }
        public bool int2_map_drdy_int2 { get { return _int2_map_drdy_int2; } set { _int2_map_drdy_int2 = value; SetRegisterField(0x22, BitMaskPosition.PositionLen71, Convert.ToByte(value), "int2_map_drdy_int2"); } }
        /// <summary>
        /// Register 0x23 maps three sources to each pin within one byte. The first pin's flags and
        /// the second pin's flags use different descriptors, so they fall on separate bits.
        /// </summary>
        public bool int12_map_step_int1 { get { return _int12_map_step_int1; } set { _int12_map_step_int1 = value; SetRegisterField(0x23, BitMaskPosition.PositionLen01, Convert.ToByte(value), "int12_map_step_int1"); } }
        public bool int12_map_tap_int1 { get { return _int12_map_tap_int1; } set { _int12_map_tap_int1 = value; SetRegisterField(0x23, BitMaskPosition.PositionLen21, Convert.ToByte(value), "int12_map_tap_int1"); } }
        public bool int12_map_actch_int1 { get { return _int12_map_actch_int1; } set { _int12_map_actch_int1 = value; SetRegisterField(0x23, BitMaskPosition.PositionLen31, Convert.ToByte(value), "int12_map_actch_int1"); } }
        public bool int12_map_step_int2 { get { return _int12_map_step_int2; } set { _int12_map_step_int2 = value; SetRegisterField(0x23, BitMaskPosition.PositionLen41, Convert.ToByte(value), "int12_map_step_int2"); } }
        public bool int12_map_tap_int2 { get { return _int12_map_tap_int2; } set { _int12_map_tap_int2 = value; SetRegisterField(0x23, BitMaskPosition.PositionLen61, Convert.ToByte(value), "int12_map_tap_int2"); } }
        public bool int12_map_actch_int2 { get { return _int12_map_actch_int2; } set { _int12_map_actch_int2 = value; SetRegisterField(0x23, BitMaskPosition.PositionLen71, Convert.ToByte(value), "int12_map_actch_int2"); } }
        /// <summary>
        /// Register 0x24 holds level and drive flags for both pins. The four *_string texts above
        /// read these flags; in a shadow map with UpdateControl set, the empty-name change raised
        /// after each set lets those texts follow.
        /// </summary>
        public bool int12_io_ctrl_int1_lvl { get { return _int12_io_ctrl_int1_lvl; } set { _int12_io_ctrl_int1_lvl = value; SetRegisterField(0x24, BitMaskPosition.PositionLen11, Convert.ToByte(value), "int12_io_ctrl_int1_lvl"); } }
        public bool int12_io_ctrl_int1_od { get { return _int12_io_ctrl_int1_od; } set { _int12_io_ctrl_int1_od = value; SetRegisterField(0x24, BitMaskPosition.PositionLen21, Convert.ToByte(value), "int12_io_ctrl_int1_od"); } }
        public bool int12_io_ctrl_int2_lvl { get { return _int12_io_ctrl_int2_lvl; } set { _int12_io_ctrl_int2_lvl = value; SetRegisterField(0x24, BitMaskPosition.PositionLen51, Convert.ToByte(value), "int12_io_ctrl_int2_lvl"); } }
        public bool int12_io_ctrl_int2_od { get { return _int12_io_ctrl_int2_od; } set { _int12_io_ctrl_int2_od = value; SetRegisterField(0x24, BitMaskPosition.PositionLen61, Convert.ToByte(value), "int12_io_ctrl_int2_od"); } }
        /// <summary>
        /// Register 0x26 packs eight FIFO flags; the indexes skip 0x25.
        /// </summary>
        public bool fifo_config0_auto_flush { get { return _fifo_config0_auto_flush; } set { _fifo_config0_auto_flush = value; SetRegisterField(0x26, BitMaskPosition.PositionLen01, Convert.ToByte(value), "fifo_config0_auto_flush"); } }
        public bool fifo_config0_fifo_stop_on_full { get { return _fifo_config0_fifo_stop_on_full; } set { _fifo_config0_fifo_stop_on_full = value; SetRegisterField(0x26, BitMaskPosition.PositionLen11, Convert.ToByte(value), "fifo_config0_fifo_stop_on_full"); } }
        public bool fifo_config0_fifo_time_en { get { return _fifo_config0_fifo_time_en; } set { _fifo_config0_fifo_time_en = value; SetRegisterField(0x26, BitMaskPosition.PositionLen21, Convert.ToByte(value), "fifo_config0_fifo_time_en"); } }
        public bool fifo_config0_fifo_data_src { get { return _fifo_config0_fifo_data_src; } set { _fifo_config0_fifo_data_src = value; SetRegisterField(0x26, BitMaskPosition.PositionLen31, Convert.ToByte(value), "fifo_config0_fifo_data_src"); } }
        public bool fifo_config0_fifo_8bit_en { get { return _fifo_config0_fifo_8bit_en; } set { _fifo_config0_fifo_8bit_en = value; SetRegisterField(0x26, BitMaskPosition.PositionLen41, Convert.ToByte(value), "fifo_config0_fifo_8bit_en"); } }
        public bool fifo_config0_fifo_x_en { get { return _fifo_config0_fifo_x_en; } set { _fifo_config0_fifo_x_en = value; SetRegisterField(0x26, BitMaskPosition.PositionLen51, Convert.ToByte(value), "fifo_config0_fifo_x_en"); } }
        public bool fifo_config0_fifo_y_en { get { return _fifo_config0_fifo_y_en; } set { _fifo_config0_fifo_y_en = value; SetRegisterField(0x26, BitMaskPosition.PositionLen61, Convert.ToByte(value), "fifo_config0_fifo_y_en"); } }
        public bool fifo_config0_fifo_z_en { get { return _fifo_config0_fifo_z_en; } set { _fifo_config0_fifo_z_en = value; SetRegisterField(0x26, BitMaskPosition.PositionLen71, Convert.ToByte(value), "fifo_config0_fifo_z_en"); } }
        /// <summary>
        /// The watermark's low byte is at 0x27 and its upper part at 0x28. fifo_watermark below
        /// writes both from one number, low byte first.
        /// </summary>
        public byte fifo_config1_fifo_watermark_7_0 { get { return _fifo_config1_fifo_watermark_7_0; } set { _fifo_config1_fifo_watermark_7_0 = value; SetRegisterField(0x27, BitMaskPosition.PositionLen08, value, "fifo_config1_fifo_watermark_7_0"); } }
        public byte fifo_config2_fifo_watermark_10_8 { get { return _fifo_config2_fifo_watermark_10_8; } set { _fifo_config2_fifo_watermark_10_8 = value; SetRegisterField(0x28, BitMaskPosition.PositionLen03, value, "fifo_config2_fifo_watermark_10_8"); } }
        /// <summary>
        /// Register 0x29 carries a single flag.
        /// </summary>
        public bool fifo_pwr_config_fifo_read_en { get { return _fifo_pwr_config_fifo_read_en; } set { _fifo_pwr_config_fifo_read_en = value; SetRegisterField(0x29, BitMaskPosition.PositionLen01, Convert.ToByte(value), "fifo_pwr_config_fifo_read_en"); } }
        /// <summary>
        /// The auto low power threshold keeps its upper eight bits in 0x2A and its low four bits in
        /// 0x2B, next to the drdy, gen1 and timeout fields of that byte.
        /// </summary>
        public byte autolowpow_0_auto_lp_timeout_thres_11_4 { get { return _autolowpow_0_auto_lp_timeout_thres_11_4; } set { _autolowpow_0_auto_lp_timeout_thres_11_4 = value; SetRegisterField(0x2A, BitMaskPosition.PositionLen08, value, "autolowpow_0_auto_lp_timeout_thres_11_4"); } }
        public bool autolowpow_1_drdy { get { return _autolowpow_1_drdy; } set { _autolowpow_1_drdy = value; SetRegisterField(0x2B, BitMaskPosition.PositionLen01, Convert.ToByte(value), "autolowpow_1_drdy"); } }
        public bool autolowpow_1_gen1_int { get { return _autolowpow_1_gen1_int; } set { _autolowpow_1_gen1_int = value; SetRegisterField(0x2B, BitMaskPosition.PositionLen11, Convert.ToByte(value), "autolowpow_1_gen1_int"); } }
        public byte autolowpow_1_auto_lp_timeout { get { return _autolowpow_1_auto_lp_timeout; } set { _autolowpow_1_auto_lp_timeout = value; SetRegisterField(0x2B, BitMaskPosition.PositionLen22, value, "autolowpow_1_auto_lp_timeout"); } }
        public byte autolowpow_1_auto_lp_timeout_thres_3_0 { get { return _autolowpow_1_auto_lp_timeout_thres_3_0; } set { _autolowpow_1_auto_lp_timeout_thres_3_0 = value; SetRegisterField(0x2B, BitMaskPosition.PositionLen44, value, "autolowpow_1_auto_lp_timeout_thres_3_0"); } }
        /// <summary>
        /// The wakeup timeout threshold uses the same split: 0x2C holds the upper eight bits, and
        /// 0x2D holds the low four beside two flags.
        /// </summary>
        public byte autowakeup_0_wakeup_timeout_thres_11_4 { get { return _autowakeup_0_wakeup_timeout_thres_11_4; } set { _autowakeup_0_wakeup_timeout_thres_11_4 = value; SetRegisterField(0x2C, BitMaskPosition.PositionLen08, value, "autowakeup_0_wakeup_timeout_thres_11_4"); } }
        public bool autowakeup_1_wkup_int { get { return _autowakeup_1_wkup_int; } set { _autowakeup_1_wkup_int = value; SetRegisterField(0x2D, BitMaskPosition.PositionLen11, Convert.ToByte(value), "autowakeup_1_wkup_int"); } }
        public bool autowakeup_1_wkup_timeout { get { return _autowakeup_1_wkup_timeout; } set { _autowakeup_1_wkup_timeout = value; SetRegisterField(0x2D, BitMaskPosition.PositionLen21, Convert.ToByte(value), "autowakeup_1_wkup_timeout"); } }
        public byte autowakeup_1_wakeup_timeout_thres_3_0 { get { return _autowakeup_1_wakeup_timeout_thres_3_0; } set { _autowakeup_1_wakeup_timeout_thres_3_0 = value; SetRegisterField(0x2D, BitMaskPosition.PositionLen44, value, "autowakeup_1_wakeup_timeout_thres_3_0"); } }
        /// <summary>
        /// Register 0x2F holds the reference update, sample count and three axis enables. The
        /// threshold and the three references follow at 0x30 to 0x33, each a whole byte.
        /// </summary>
        public byte wkup_int_config0_wkup_refu { get { return _wkup_int_config0_wkup_refu; } set { _wkup_int_config0_wkup_refu = value; SetRegisterField(0x2F, BitMaskPosition.PositionLen02, value, "wkup_int_config0_wkup_refu"); } }
        public byte wkup_int_config0_num_of_samples { get { return _wkup_int_config0_num_of_samples; } set { _wkup_int_config0_num_of_samples = value; SetRegisterField(0x2F, BitMaskPosition.PositionLen23, value, "wkup_int_config0_num_of_samples"); } }
        public bool wkup_int_config0_wkup_x_en { get { return _wkup_int_config0_wkup_x_en; } set { _wkup_int_config0_wkup_x_en = value; SetRegisterField(0x2F, BitMaskPosition.PositionLen51, Convert.ToByte(value), "wkup_int_config0_wkup_x_en"); } }
        public bool wkup_int_config0_wkup_y_en { get { return _wkup_int_config0_wkup_y_en; } set { _wkup_int_config0_wkup_y_en = value; SetRegisterField(0x2F, BitMaskPosition.PositionLen61, Convert.ToByte(value), "wkup_int_config0_wkup_y_en"); } }
        public bool wkup_int_config0_wkup_z_en { get { return _wkup_int_config0_wkup_z_en; } set { _wkup_int_config0_wkup_z_en = value; SetRegisterField(0x2F, BitMaskPosition.PositionLen71, Convert.ToByte(value), "wkup_int_config0_wkup_z_en"); } }
        public byte wkup_int_config1_int_wkup_thres { get { return _wkup_int_config1_int_wkup_thres; } set { _wkup_int_config1_int_wkup_thres = value; SetRegisterField(0x30, BitMaskPosition.PositionLen08, value, "wkup_int_config1_int_wkup_thres"); } }
        public byte wkup_int_config2_int_wkup_refx { get { return _wkup_int_config2_int_wkup_refx; } set { _wkup_int_config2_int_wkup_refx = value; SetRegisterField(0x31, BitMaskPosition.PositionLen08, value, "wkup_int_config2_int_wkup_refx"); } }
        public byte wkup_int_config3_nt_wkup_refy { get { return _wkup_int_config3_nt_wkup_refy; } set { _wkup_int_config3_nt_wkup_refy = value; SetRegisterField(0x32, BitMaskPosition.PositionLen08, value, "wkup_int_config3_nt_wkup_refy"); } }
        public byte wkup_int_config4_int_wkup_refz { get { return _wkup_int_config4_int_wkup_refz; } set { _wkup_int_config4_int_wkup_refz = value; SetRegisterField(0x33, BitMaskPosition.PositionLen08, value, "wkup_int_config4_int_wkup_refz"); } }
        /// <summary>
        /// Registers 0x35 to 0x3E configure orientation change. Each reference is split into a full
        /// low byte and a narrower upper part in the next register: 0x39/0x3A, 0x3B/0x3C and
        /// 0x3D/0x3E.
        /// </summary>
        public byte orientch_config0_stability_mode { get { return _orientch_config0_stability_mode; } set { _orientch_config0_stability_mode = value; SetRegisterField(0x35, BitMaskPosition.PositionLen02, value, "orientch_config0_stability_mode"); } }
        public byte orientch_config0_orient_refu { get { return _orientch_config0_orient_refu; } set { _orientch_config0_orient_refu = value; SetRegisterField(0x35, BitMaskPosition.PositionLen22, value, "orientch_config0_orient_refu"); } }
        public bool orientch_config0_data_src { get { return _orientch_config0_data_src; } set { _orientch_config0_data_src = value; SetRegisterField(0x35, BitMaskPosition.PositionLen41, Convert.ToByte(value), "orientch_config0_data_src"); } }
        public bool orientch_config0_orient_x_en { get { return _orientch_config0_orient_x_en; } set { _orientch_config0_orient_x_en = value; SetRegisterField(0x35, BitMaskPosition.PositionLen51, Convert.ToByte(value), "orientch_config0_orient_x_en"); } }
        public bool orientch_config0_orient_y_en { get { return _orientch_config0_orient_y_en; } set { _orientch_config0_orient_y_en = value; SetRegisterField(0x35, BitMaskPosition.PositionLen61, Convert.ToByte(value), "orientch_config0_orient_y_en"); } }
        public bool orientch_config0_orient_z_en { get { return _orientch_config0_orient_z_en; } set { _orientch_config0_orient_z_en = value; SetRegisterField(0x35, BitMaskPosition.PositionLen71, Convert.ToByte(value), "orientch_config0_orient_z_en"); } }
        public byte orientch_config1_orient_thres { get { return _orientch_config1_orient_thres; } set { _orientch_config1_orient_thres = value; SetRegisterField(0x36, BitMaskPosition.PositionLen08, value, "orientch_config1_orient_thres"); } }
        public byte orientch_config2_stability_thres { get { return _orientch_config2_stability_thres; } set { _orientch_config2_stability_thres = value; SetRegisterField(0x37, BitMaskPosition.PositionLen08, value, "orientch_config2_stability_thres"); } }
        public byte orientch_config3_orient_dur { get { return _orientch_config3_orient_dur; } set { _orientch_config3_orient_dur = value; SetRegisterField(0x38, BitMaskPosition.PositionLen08, value, "orientch_config3_orient_dur"); } }
        public byte orientch_config4_int_orient_refx_7_0 { get { return _orientch_config4_int_orient_refx_7_0; } set { _orientch_config4_int_orient_refx_7_0 = value; SetRegisterField(0x39, BitMaskPosition.PositionLen08, value, "orientch_config4_int_orient_refx_7_0"); } }
        public byte orientch_config5_int_orient_refx_11_8 { get { return _orientch_config5_int_orient_refx_11_8; } set { _orientch_config5_int_orient_refx_11_8 = value; SetRegisterField(0x3A, BitMaskPosition.PositionLen04, value, "orientch_config5_int_orient_refx_11_8"); } }
        public byte orientch_config6_int_orient_refy_7_0 { get { return _orientch_config6_int_orient_refy_7_0; } set { _orientch_config6_int_orient_refy_7_0 = value; SetRegisterField(0x3B, BitMaskPosition.PositionLen08, value, "orientch_config6_int_orient_refy_7_0"); } }
        public byte orientch_config7_int_orient_refy_11_8 { get { return _orientch_config7_int_orient_refy_11_8; } set { _orientch_config7_int_orient_refy_11_8 = value; SetRegisterField(0x3C, BitMaskPosition.PositionLen04, value, "orientch_config7_int_orient_refy_11_8"); } }
        public byte orientch_config8_int_orient_refz_7_0 { get { return _orientch_config8_int_orient_refz_7_0; } set { _orientch_config8_int_orient_refz_7_0 = value; SetRegisterField(0x3D, BitMaskPosition.PositionLen08, value, "orientch_config8_int_orient_refz_7_0"); } }
        public byte orientch_config9_int_orient_refz_11_8 { get { return _orientch_config9_int_orient_refz_11_8; } set { _orientch_config9_int_orient_refz_11_8 = value; SetRegisterField(0x3E, BitMaskPosition.PositionLen04, value, "orientch_config9_int_orient_refz_11_8"); } }
        /// <summary>
        /// Registers 0x3F to 0x49 (gen1) and 0x4A to 0x54 (gen2) form two blocks with the same
        /// layout, 0x0B apart, and their setters match field for field and descriptor for
        /// descriptor. A change to one block has its counterpart in the other.
        /// </summary>
        public byte gen1int_config0_act_hyst { get { return _gen1int_config0_act_hyst; } set { _gen1int_config0_act_hyst = value; SetRegisterField(0x3F, BitMaskPosition.PositionLen02, value, "gen1int_config0_act_hyst"); } }
        public byte gen1int_config0_act_refu { get { return _gen1int_config0_act_refu; } set { _gen1int_config0_act_refu = value; SetRegisterField(0x3F, BitMaskPosition.PositionLen22, value, "gen1int_config0_act_refu"); } }
        public bool gen1int_config0_data_src { get { return _gen1int_config0_data_src; } set { _gen1int_config0_data_src = value; SetRegisterField(0x3F, BitMaskPosition.PositionLen41, Convert.ToByte(value), "gen1int_config0_data_src"); } }
        public bool gen1int_config0_act_x_en { get { return _gen1int_config0_act_x_en; } set { _gen1int_config0_act_x_en = value; SetRegisterField(0x3F, BitMaskPosition.PositionLen51, Convert.ToByte(value), "gen1int_config0_act_x_en"); } }
        public bool gen1int_config0_act_y_en { get { return _gen1int_config0_act_y_en; } set { _gen1int_config0_act_y_en = value; SetRegisterField(0x3F, BitMaskPosition.PositionLen61, Convert.ToByte(value), "gen1int_config0_act_y_en"); } }
        public bool gen1int_config0_act_z_en { get { return _gen1int_config0_act_z_en; } set { _gen1int_config0_act_z_en = value; SetRegisterField(0x3F, BitMaskPosition.PositionLen71, Convert.ToByte(value), "gen1int_config0_act_z_en"); } }
        public bool gen1int_config1_comb_sel { get { return _gen1int_config1_comb_sel; } set { _gen1int_config1_comb_sel = value; SetRegisterField(0x40, BitMaskPosition.PositionLen01, Convert.ToByte(value), "gen1int_config1_comb_sel"); } }
        public bool gen1int_config1_criterion_sel { get { return _gen1int_config1_criterion_sel; } set { _gen1int_config1_criterion_sel = value; SetRegisterField(0x40, BitMaskPosition.PositionLen11, Convert.ToByte(value), "gen1int_config1_criterion_sel"); } }
        public byte gen1int_config2_gen_int_thres { get { return _gen1int_config2_gen_int_thres; } set { _gen1int_config2_gen_int_thres = value; SetRegisterField(0x41, BitMaskPosition.PositionLen08, value, "gen1int_config2_gen_int_thres"); } }
        /// <summary>
        /// The duration's high byte is at 0x42 and its low byte at 0x43, the reverse of the
        /// references' low-then-high order at 0x44 onward. gen1int_duration does not write these
        /// registers.
        /// </summary>
        public byte gen1int_config3_gen_int_dur_15_8 { get { return _gen1int_config3_gen_int_dur_15_8; } set { _gen1int_config3_gen_int_dur_15_8 = value; SetRegisterField(0x42, BitMaskPosition.PositionLen08, value, "gen1int_config3_gen_int_dur_15_8"); } }
        public byte gen1int_config31_gen_int_dur_7_0 { get { return _gen1int_config31_gen_int_dur_7_0; } set { _gen1int_config31_gen_int_dur_7_0 = value; SetRegisterField(0x43, BitMaskPosition.PositionLen08, value, "gen1int_config31_gen_int_dur_7_0"); } }
        public byte gen1int_config4_int_th_refx_7_0 { get { return _gen1int_config4_int_th_refx_7_0; } set { _gen1int_config4_int_th_refx_7_0 = value; SetRegisterField(0x44, BitMaskPosition.PositionLen08, value, "gen1int_config4_int_th_refx_7_0"); } }
        public byte gen1int_config5_int_th_refx_11_8 { get { return _gen1int_config5_int_th_refx_11_8; } set { _gen1int_config5_int_th_refx_11_8 = value; SetRegisterField(0x45, BitMaskPosition.PositionLen04, value, "gen1int_config5_int_th_refx_11_8"); } }
        public byte gen1int_config6_int_th_refy_7_0 { get { return _gen1int_config6_int_th_refy_7_0; } set { _gen1int_config6_int_th_refy_7_0 = value; SetRegisterField(0x46, BitMaskPosition.PositionLen08, value, "gen1int_config6_int_th_refy_7_0"); } }
        public byte gen1int_config7_int_th_refy_11_8 { get { return _gen1int_config7_int_th_refy_11_8; } set { _gen1int_config7_int_th_refy_11_8 = value; SetRegisterField(0x47, BitMaskPosition.PositionLen04, value, "gen1int_config7_int_th_refy_11_8"); } }
        public byte gen1int_config8_int_th_refz_7_0 { get { return _gen1int_config8_int_th_refz_7_0; } set { _gen1int_config8_int_th_refz_7_0 = value; SetRegisterField(0x48, BitMaskPosition.PositionLen08, value, "gen1int_config8_int_th_refz_7_0"); } }
        public byte gen1int_config9_int_th_refz_11_8 { get { return _gen1int_config9_int_th_refz_11_8; } set { _gen1int_config9_int_th_refz_11_8 = value; SetRegisterField(0x49, BitMaskPosition.PositionLen04, value, "gen1int_config9_int_th_refz_11_8"); } }
        /// <summary>
        /// The gen2 block starts here at 0x4A, matching gen1's 0x3F field for field.
        /// </summary>
        public byte gen2int_config0_act_hyst { get { return _gen2int_config0_act_hyst; } set { _gen2int_config0_act_hyst = value; SetRegisterField(0x4A, BitMaskPosition.PositionLen02, value, "gen2int_config0_act_hyst"); } }
        public byte gen2int_config0_act_refu { get { return _gen2int_config0_act_refu; } set { _gen2int_config0_act_refu = value; SetRegisterField(0x4A, BitMaskPosition.PositionLen22, value, "gen2int_config0_act_refu"); } }
        public bool gen2int_config0_data_src { get { return _gen2int_config0_data_src; } set { _gen2int_config0_data_src = value; SetRegisterField(0x4A, BitMaskPosition.PositionLen41, Convert.ToByte(value), "gen2int_config0_data_src"); } }
        public bool gen2int_config0_act_x_en { get { return _gen2int_config0_act_x_en; } set { _gen2int_config0_act_x_en = value; SetRegisterField(0x4A, BitMaskPosition.PositionLen51, Convert.ToByte(value), "gen2int_config0_act_x_en"); } }
        public bool gen2int_config0_act_y_en { get { return _gen2int_config0_act_y_en; } set { _gen2int_config0_act_y_en = value; SetRegisterField(0x4A, BitMaskPosition.PositionLen61, Convert.ToByte(value), "gen2int_config0_act_y_en"); } }
        public bool gen2int_config0_act_z_en { get { return _gen2int_config0_act_z_en; } set { _gen2int_config0_act_z_en = value; SetRegisterField(0x4A, BitMaskPosition.PositionLen71, Convert.ToByte(value), "gen2int_config0_act_z_en"); } }
        public bool gen2int_config1_comb_sel { get { return _gen2int_config1_comb_sel; } set { _gen2int_config1_comb_sel = value; SetRegisterField(0x4B, BitMaskPosition.PositionLen01, Convert.ToByte(value), "gen2int_config1_comb_sel"); } }
        public bool gen2int_config1_criterion_sel { get { return _gen2int_config1_criterion_sel; } set { _gen2int_config1_criterion_sel = value; SetRegisterField(0x4B, BitMaskPosition.PositionLen11, Convert.ToByte(value), "gen2int_config1_criterion_sel"); } }
        public byte gen2int_config2_gen_int_thres { get { return _gen2int_config2_gen_int_thres; } set { _gen2int_config2_gen_int_thres = value; SetRegisterField(0x4C, BitMaskPosition.PositionLen08, value, "gen2int_config2_gen_int_thres"); } }
        /// <summary>
        /// As in gen1, the high duration byte comes first, at 0x4D, and the low byte follows at
        /// 0x4E.
        /// </summary>
        public byte gen2int_config3_gen_int_dur_15_8 { get { return _gen2int_config3_gen_int_dur_15_8; } set { _gen2int_config3_gen_int_dur_15_8 = value; SetRegisterField(0x4D, BitMaskPosition.PositionLen08, value, "gen2int_config3_gen_int_dur_15_8"); } }
        public byte gen2int_config31_gen_int_dur_7_0 { get { return _gen2int_config31_gen_int_dur_7_0; } set { _gen2int_config31_gen_int_dur_7_0 = value; SetRegisterField(0x4E, BitMaskPosition.PositionLen08, value, "gen2int_config31_gen_int_dur_7_0"); } }
        public byte gen2int_config4_int_th_refx_7_0 { get { return _gen2int_config4_int_th_refx_7_0; } set { _gen2int_config4_int_th_refx_7_0 = value; SetRegisterField(0x4F, BitMaskPosition.PositionLen08, value, "gen2int_config4_int_th_refx_7_0"); } }
        public byte gen2int_config5_int_th_refx_11_8 { get { return _gen2int_config5_int_th_refx_11_8; } set { _gen2int_config5_int_th_refx_11_8 = value; SetRegisterField(0x50, BitMaskPosition.PositionLen04, value, "gen2int_config5_int_th_refx_11_8"); } }
        public byte gen2int_config6_int_th_refy_7_0 { get { return _gen2int_config6_int_th_refy_7_0; } set { _gen2int_config6_int_th_refy_7_0 = value; SetRegisterField(0x51, BitMaskPosition.PositionLen08, value, "gen2int_config6_int_th_refy_7_0"); } }
        public byte gen2int_config7_int_th_refy_11_8 { get { return _gen2int_config7_int_th_refy_11_8; } set { _gen2int_config7_int_th_refy_11_8 = value; SetRegisterField(0x52, BitMaskPosition.PositionLen04, value, "gen2int_config7_int_th_refy_11_8"); } }
        public byte gen2int_config8_int_th_refz_7_0 { get { return _gen2int_config8_int_th_refz_7_0; } set { _gen2int_config8_int_th_refz_7_0 = value; SetRegisterField(0x53, BitMaskPosition.PositionLen08, value, "gen2int_config8_int_th_refz_7_0"); } }
        public byte gen2int_config9_int_th_refz_11_8 { get { return _gen2int_config9_int_th_refz_11_8; } set { _gen2int_config9_int_th_refz_11_8 = value; SetRegisterField(0x54, BitMaskPosition.PositionLen04, value, "gen2int_config9_int_th_refz_11_8"); } }
        /// <summary>
        /// The activity threshold at 0x55 is a whole byte; ActivityThresholdValue shows it at 8 mg
        /// a step. Register 0x56 holds the point count, the data source and the three axis enables.
        /// </summary>
        public byte actch_config0_actch_thres { get { return _actch_config0_actch_thres; } set { _actch_config0_actch_thres = value; SetRegisterField(0x55, BitMaskPosition.PositionLen08, value, "actch_config0_actch_thres"); } }
        public byte actch_config1_actch_npts { get { return _actch_config1_actch_npts; } set { _actch_config1_actch_npts = value; SetRegisterField(0x56, BitMaskPosition.PositionLen04, value, "actch_config1_actch_npts"); } }
        public bool actch_config1_actch_data_src { get { return _actch_config1_actch_data_src; } set { _actch_config1_actch_data_src = value; SetRegisterField(0x56, BitMaskPosition.PositionLen41, Convert.ToByte(value), "actch_config1_actch_data_src"); } }
        public bool actch_config1_actch_x_en { get { return _actch_config1_actch_x_en; } set { _actch_config1_actch_x_en = value; SetRegisterField(0x56, BitMaskPosition.PositionLen51, Convert.ToByte(value), "actch_config1_actch_x_en"); } }
        public bool actch_config1_actch_y_en { get { return _actch_config1_actch_y_en; } set { _actch_config1_actch_y_en = value; SetRegisterField(0x56, BitMaskPosition.PositionLen61, Convert.ToByte(value), "actch_config1_actch_y_en"); } }
        public bool actch_config1_actch_z_en { get { return _actch_config1_actch_z_en; } set { _actch_config1_actch_z_en = value; SetRegisterField(0x56, BitMaskPosition.PositionLen71, Convert.ToByte(value), "actch_config1_actch_z_en"); } }
        /// <summary>
        /// The tap settings take registers 0x57 and 0x58, all of them multi-bit fields.
        /// </summary>
        public byte tap_config_tap_sensitivity { get { return _tap_config_tap_sensitivity; } set { _tap_config_tap_sensitivity = value; SetRegisterField(0x57, BitMaskPosition.PositionLen03, value, "tap_config_tap_sensitivity"); } }
        public byte tap_config_sel_axis { get { return _tap_config_sel_axis; } set { _tap_config_sel_axis = value; SetRegisterField(0x57, BitMaskPosition.PositionLen32, value, "tap_config_sel_axis"); } }
        public byte tap_config1_tics_th { get { return _tap_config1_tics_th; } set { _tap_config1_tics_th = value; SetRegisterField(0x58, BitMaskPosition.PositionLen02, value, "tap_config1_tics_th"); } }
        public byte tap_config1_quiet { get { return _tap_config1_quiet; } set { _tap_config1_quiet = value; SetRegisterField(0x58, BitMaskPosition.PositionLen22, value, "tap_config1_quiet"); } }
        public byte tap_config1_quiet_dt { get { return _tap_config1_quiet_dt; } set { _tap_config1_quiet_dt = value; SetRegisterField(0x58, BitMaskPosition.PositionLen42, value, "tap_config1_quiet_dt"); } }
        /// <summary>
        /// Twenty-five step-counter bytes run from 0x59 (config0) to 0x71 (config24), one whole
        /// byte per register and in order.
        /// </summary>
        public byte step_counter_config0_sccr_00 { get { return _step_counter_config0_sccr_00; } set { _step_counter_config0_sccr_00 = value; SetRegisterField(0x59, BitMaskPosition.PositionLen08, value, "step_counter_config0_sccr_00"); } }
        public byte step_counter_config1_sccr_01 { get { return _step_counter_config1_sccr_01; } set { _step_counter_config1_sccr_01 = value; SetRegisterField(0x5A, BitMaskPosition.PositionLen08, value, "step_counter_config1_sccr_01"); } }
        public byte step_counter_config2_sccr_02 { get { return _step_counter_config2_sccr_02; } set { _step_counter_config2_sccr_02 = value; SetRegisterField(0x5B, BitMaskPosition.PositionLen08, value, "step_counter_config2_sccr_02"); } }
        public byte step_counter_config3_sccr_03 { get { return _step_counter_config3_sccr_03; } set { _step_counter_config3_sccr_03 = value; SetRegisterField(0x5C, BitMaskPosition.PositionLen08, value, "step_counter_config3_sccr_03"); } }
        public byte step_counter_config4_sccr_04 { get { return _step_counter_config4_sccr_04; } set { _step_counter_config4_sccr_04 = value; SetRegisterField(0x5D, BitMaskPosition.PositionLen08, value, "step_counter_config4_sccr_04"); } }
        public byte step_counter_config5_sccr_05 { get { return _step_counter_config5_sccr_05; } set { _step_counter_config5_sccr_05 = value; SetRegisterField(0x5E, BitMaskPosition.PositionLen08, value, "step_counter_config5_sccr_05"); } }
        public byte step_counter_config6_sccr_06 { get { return _step_counter_config6_sccr_06; } set { _step_counter_config6_sccr_06 = value; SetRegisterField(0x5F, BitMaskPosition.PositionLen08, value, "step_counter_config6_sccr_06"); } }
        public byte step_counter_config7_sccr_07 { get { return _step_counter_config7_sccr_07; } set { _step_counter_config7_sccr_07 = value; SetRegisterField(0x60, BitMaskPosition.PositionLen08, value, "step_counter_config7_sccr_07"); } }
        public byte step_counter_config8_sccr_08 { get { return _step_counter_config8_sccr_08; } set { _step_counter_config8_sccr_08 = value; SetRegisterField(0x61, BitMaskPosition.PositionLen08, value, "step_counter_config8_sccr_08"); } }
        public byte step_counter_config9_sccr_09 { get { return _step_counter_config9_sccr_09; } set { _step_counter_config9_sccr_09 = value; SetRegisterField(0x62, BitMaskPosition.PositionLen08, value, "step_counter_config9_sccr_09"); } }
        public byte step_counter_config10_sccr_10 { get { return _step_counter_config10_sccr_10; } set { _step_counter_config10_sccr_10 = value; SetRegisterField(0x63, BitMaskPosition.PositionLen08, value, "step_counter_config10_sccr_10"); } }
        public byte step_counter_config11_sccr_11 { get { return _step_counter_config11_sccr_11; } set { _step_counter_config11_sccr_11 = value; SetRegisterField(0x64, BitMaskPosition.PositionLen08, value, "step_counter_config11_sccr_11"); } }
        public byte step_counter_config12_sccr_12 { get { return _step_counter_config12_sccr_12; } set { _step_counter_config12_sccr_12 = value; SetRegisterField(0x65, BitMaskPosition.PositionLen08, value, "step_counter_config12_sccr_12"); } }
        public byte step_counter_config13_sccr_13 { get { return _step_counter_config13_sccr_13; } set { _step_counter_config13_sccr_13 = value; SetRegisterField(0x66, BitMaskPosition.PositionLen08, value, "step_counter_config13_sccr_13"); } }
        public byte step_counter_config14_sccr_14 { get { return _step_counter_config14_sccr_14; } set { _step_counter_config14_sccr_14 = value; SetRegisterField(0x67, BitMaskPosition.PositionLen08, value, "step_counter_config14_sccr_14"); } }
        public byte step_counter_config15_sccr_15 { get { return _step_counter_config15_sccr_15; } set { _step_counter_config15_sccr_15 = value; SetRegisterField(0x68, BitMaskPosition.PositionLen08, value, "step_counter_config15_sccr_15"); } }
        public byte step_counter_config16_sccr_16 { get { return _step_counter_config16_sccr_16; } set { _step_counter_config16_sccr_16 = value; SetRegisterField(0x69, BitMaskPosition.PositionLen08, value, "step_counter_config16_sccr_16"); } }
        public byte step_counter_config17_sccr_17 { get { return _step_counter_config17_sccr_17; } set { _step_counter_config17_sccr_17 = value; SetRegisterField(0x6A, BitMaskPosition.PositionLen08, value, "step_counter_config17_sccr_17"); } }
        public byte step_counter_config18_sccr_18 { get { return _step_counter_config18_sccr_18; } set { _step_counter_config18_sccr_18 = value; SetRegisterField(0x6B, BitMaskPosition.PositionLen08, value, "step_counter_config18_sccr_18"); } }
        public byte step_counter_config19_sccr_19 { get { return _step_counter_config19_sccr_19; } set { _step_counter_config19_sccr_19 = value; SetRegisterField(0x6C, BitMaskPosition.PositionLen08, value, "step_counter_config19_sccr_19"); } }
        public byte step_counter_config20_sccr_20 { get { return _step_counter_config20_sccr_20; } set { _step_counter_config20_sccr_20 = value; SetRegisterField(0x6D, BitMaskPosition.PositionLen08, value, "step_counter_config20_sccr_20"); } }
        public byte step_counter_config21_sccr_21 { get { return _step_counter_config21_sccr_21; } set { _step_counter_config21_sccr_21 = value; SetRegisterField(0x6E, BitMaskPosition.PositionLen08, value, "step_counter_config21_sccr_21"); } }
        public byte step_counter_config22_sccr_22 { get { return _step_counter_config22_sccr_22; } set { _step_counter_config22_sccr_22 = value; SetRegisterField(0x6F, BitMaskPosition.PositionLen08, value, "step_counter_config22_sccr_22"); } }
        public byte step_counter_config23_sccr_23 { get { return _step_counter_config23_sccr_23; } set { _step_counter_config23_sccr_23 = value; SetRegisterField(0x70, BitMaskPosition.PositionLen08, value, "step_counter_config23_sccr_23"); } }
        public byte step_counter_config24_sccr_24 { get { return _step_counter_config24_sccr_24; } set { _step_counter_config24_sccr_24 = value; SetRegisterField(0x71, BitMaskPosition.PositionLen08, value, "step_counter_config24_sccr_24"); } }
        /// <summary>
        /// After 0x71 the next indexed field is at 0x7C. Registers 0x7C to 0x7F hold the interface
        /// flag, the self-test flags, the command byte and the extended mode fields.
        /// </summary>
        public bool if_conf_spi3 { get { return _if_conf_spi3; } set { _if_conf_spi3 = value; SetRegisterField(0x7C, BitMaskPosition.PositionLen01, Convert.ToByte(value), "if_conf_spi3"); } }
        /// <summary>
        /// The four self-test flags share register 0x7D, each with its own descriptor.
        /// </summary>
        public bool self_test_acc_self_test_en_x { get { return _self_test_acc_self_test_en_x; } set { _self_test_acc_self_test_en_x = value; SetRegisterField(0x7D, BitMaskPosition.PositionLen01, Convert.ToByte(value), "self_test_acc_self_test_en_x"); } }
        public bool self_test_acc_self_test_en_y { get { return _self_test_acc_self_test_en_y; } set { _self_test_acc_self_test_en_y = value; SetRegisterField(0x7D, BitMaskPosition.PositionLen11, Convert.ToByte(value), "self_test_acc_self_test_en_y"); } }
        public bool self_test_acc_self_test_en_z { get { return _self_test_acc_self_test_en_z; } set { _self_test_acc_self_test_en_z = value; SetRegisterField(0x7D, BitMaskPosition.PositionLen21, Convert.ToByte(value), "self_test_acc_self_test_en_z"); } }
        public bool self_test_acc_self_test_sign { get { return _self_test_acc_self_test_sign; } set { _self_test_acc_self_test_sign = value; SetRegisterField(0x7D, BitMaskPosition.PositionLen31, Convert.ToByte(value), "self_test_acc_self_test_sign"); } }
        /// <summary>
        /// In a non-shadow map with TransmitToBoard set, assigning this whole-byte field hands the
        /// merged byte straight to DatatoWrite.
        /// </summary>
        public byte cmd_cmd { get { return _cmd_cmd; } set { _cmd_cmd = value; SetRegisterField(0x7E, BitMaskPosition.PositionLen08, value, "cmd_cmd"); } }
        /// <summary>
        /// Register 0x7F's two fields share one byte: a multi-bit target page and a paging flag.
        /// </summary>
        public byte ext_mode_target_page { get { return _ext_mode_target_page; } set { _ext_mode_target_page = value; SetRegisterField(0x7F, BitMaskPosition.PositionLen42, value, "ext_mode_target_page"); } }
        public bool ext_mode_paging_en { get { return _ext_mode_paging_en; } set { _ext_mode_paging_en = value; SetRegisterField(0x7F, BitMaskPosition.PositionLen71, Convert.ToByte(value), "ext_mode_paging_en"); } }

        /// <summary>
        /// Backing value for fifo_watermark. It is stored even when the two registers already hold
        /// this value.
        /// </summary>
        public ushort _fifo_watermark;
        /// <summary>
        /// Joins the two watermark registers: the check below shifts fifo_config2 to bit 8 and up
        /// and ORs in fifo_config1. For example, with 0xA5 and 0x02 stored, a value of 677 (0x2A5)
        /// matches and is only stored and announced. A value of 678 (0x2A6) differs, so 0xA6 goes
        /// to fifo_config1 and then 0x02 to fifo_config2, each through its own setter and so
        /// through SetRegisterField.
        /// </summary>
        public ushort fifo_watermark
        {
            get { return _fifo_watermark; }
            set
            {
                // Stored first, so the getter returns the new value even when no register is
                // written.
                _fifo_watermark = value;
                // A value from the view (not the one the two registers already hold) is split into them.
                if (value != (fifo_config2_fifo_watermark_10_8 << 8 | fifo_config1_fifo_watermark_7_0)) { fifo_config1_fifo_watermark_7_0 = (byte)value; fifo_config2_fifo_watermark_10_8 = (byte)(value >> 8); }
                // Raised in every case, both when the value already matched the registers and when
                // it was split into them.
                OnPropertyChanged("fifo_watermark");
            }
        }
        public ushort _autolowpow_timeout_thres;
        /// <summary>
        /// Joins the auto low power threshold: the 0x2A byte supplies bits 4 to 11 and the low four
        /// bits of 0x2B finish the number. For example, 291 (0x123) splits into 18 (0x12) and 3,
        /// and 18 &lt;&lt; 4 | 3 gives back 291, so a value that matches what the registers hold is
        /// not written again.
        /// </summary>
        public ushort autolowpow_timeout_thres
        {
            get { return _autolowpow_timeout_thres; }
            set
            {
                _autolowpow_timeout_thres = value;
                // The cast after the shift keeps only eight bits, so a value above 4095 loses
                // everything above bit 11: 0x1234 stores 0x23 and 0x4.
                if (value != (autolowpow_0_auto_lp_timeout_thres_11_4 << 4 | autolowpow_1_auto_lp_timeout_thres_3_0)) { autolowpow_0_auto_lp_timeout_thres_11_4 = (byte)(value >> 4); autolowpow_1_auto_lp_timeout_thres_3_0 = (byte)(value & 0x0F); }
                OnPropertyChanged("autolowpow_timeout_thres");
            }
        }
        public ushort _autowakeup_timeout_thres;
        /// <summary>
        /// Same layout as autolowpow_timeout_thres, over 0x2C and 0x2D. For example, 40 (0x028)
        /// splits into 2 and 8, and 2 &lt;&lt; 4 | 8 gives back 40.
        /// </summary>
        public ushort autowakeup_timeout_thres
        {
            get { return _autowakeup_timeout_thres; }
            set
            {
                _autowakeup_timeout_thres = value;
                // As above, only a value that differs from what the two registers hold is split
                // and written, upper bits first.
                if (value != (autowakeup_0_wakeup_timeout_thres_11_4 << 4 | autowakeup_1_wakeup_timeout_thres_3_0)) { autowakeup_0_wakeup_timeout_thres_11_4 = (byte)(value >> 4); autowakeup_1_wakeup_timeout_thres_3_0 = (byte)(value & 0x0F); }
                OnPropertyChanged("autowakeup_timeout_thres");
            }
        }
        /// <summary>
        /// From here down, the composite values only store the value and raise their change. Unlike
        /// fifo_watermark and the two timeout thresholds, none of these setters touches a register
        /// byte.
        /// </summary>
        public byte _wkup_num_of_samples_duration;
        public byte wkup_num_of_samples_duration { get { return _wkup_num_of_samples_duration; } set { _wkup_num_of_samples_duration = value; OnPropertyChanged("wkup_num_of_samples_duration"); } }
        public sbyte _wkup_refx;
        /// <summary>
        /// The wakeup references are signed bytes (-128 to 127), while their registers, 0x31 to
        /// 0x33, are held as unsigned bytes; no conversion between the two is made in this class.
        /// </summary>
        public sbyte wkup_refx { get { return _wkup_refx; } set { _wkup_refx = value; OnPropertyChanged("wkup_refx"); } }
        public sbyte _wkup_refy;
        public sbyte wkup_refy { get { return _wkup_refy; } set { _wkup_refy = value; OnPropertyChanged("wkup_refy"); } }
        public sbyte _wkup_refz;
        public sbyte wkup_refz { get { return _wkup_refz; } set { _wkup_refz = value; OnPropertyChanged("wkup_refz"); } }
        public short _orientch_config_int_orient_refx;
        /// <summary>
        /// The orientation references are 16-bit signed numbers; the register pairs they relate to
        /// are not written from here.
        /// </summary>
        public short orientch_config_int_orient_refx { get { return _orientch_config_int_orient_refx; } set { _orientch_config_int_orient_refx = value; OnPropertyChanged("orientch_config_int_orient_refx"); } }
        public short _orientch_config_int_orient_refy;
        public short orientch_config_int_orient_refy { get { return _orientch_config_int_orient_refy; } set { _orientch_config_int_orient_refy = value; OnPropertyChanged("orientch_config_int_orient_refy"); } }
        public short _orientch_config_int_orient_refz;
        public short orientch_config_int_orient_refz { get { return _orientch_config_int_orient_refz; } set { _orientch_config_int_orient_refz = value; OnPropertyChanged("orientch_config_int_orient_refz"); } }
        public ushort _gen1int_duration;
        /// <summary>
        /// A 16-bit duration, the width of the high and low bytes at 0x42 and 0x43.
        /// Gen1IntDurationValue shows it at 10 ms a step.
        /// </summary>
        public ushort gen1int_duration { get { return _gen1int_duration; } set { _gen1int_duration = value; OnPropertyChanged("gen1int_duration"); } }
        public short _gen1int_referencex;
        public short gen1int_referencex { get { return _gen1int_referencex; } set { _gen1int_referencex = value; OnPropertyChanged("gen1int_referencex"); } }
        public short _gen1int_referencey;
        public short gen1int_referencey { get { return _gen1int_referencey; } set { _gen1int_referencey = value; OnPropertyChanged("gen1int_referencey"); } }
        public short _gen1int_referencez;
        public short gen1int_referencez { get { return _gen1int_referencez; } set { _gen1int_referencez = value; OnPropertyChanged("gen1int_referencez"); } }
        public ushort _gen2int_duration;
        /// <summary>
        /// Same as gen1int_duration, for the gen2 block.
        /// </summary>
        public ushort gen2int_duration { get { return _gen2int_duration; } set { _gen2int_duration = value; OnPropertyChanged("gen2int_duration"); } }
        public short _gen2int_referencex;
        public short gen2int_referencex { get { return _gen2int_referencex; } set { _gen2int_referencex = value; OnPropertyChanged("gen2int_referencex"); } }
        public short _gen2int_referencey;
        public short gen2int_referencey { get { return _gen2int_referencey; } set { _gen2int_referencey = value; OnPropertyChanged("gen2int_referencey"); } }
        public short _gen2int_referencez;
        public short gen2int_referencez { get { return _gen2int_referencez; } set { _gen2int_referencez = value; OnPropertyChanged("gen2int_referencez"); } }

        /// <summary>
        /// Computed from the register field, so it follows actch_config0_actch_thres directly: 12
        /// gives "= 96 mg".
        /// </summary>
        public string ActivityThresholdValue { get { return Threshold(actch_config0_actch_thres); } }
        /// <summary>
        /// At 2.5 ms a step, the multiplication is done in double, so the half is kept: 291 gives
        /// "= 727.5 ms".
        /// </summary>
        public string AutoLowPowerTimeoutThreshold { get { return Time(autolowpow_timeout_thres * 2.5); } }
        /// <summary>
        /// At 2.5 ms a step as well: 4 gives "= 10 ms".
        /// </summary>
        public string AutoWakeUpTimeOutThresholdValue { get { return Time(autowakeup_timeout_thres * 2.5); } }
        /// <summary>
        /// At 10 ms a step. The ushort is multiplied as an int, so even 65535 gives 655350 without
        /// overflow, shown as "= 655350 ms".
        /// </summary>
        public string Gen1IntDurationValue { get { return Time(gen1int_duration * 10); } }
        /// <summary>
        /// The reference texts carry the prefix and the number only, with no unit; the number is
        /// the composite value, not the register bytes.
        /// </summary>
        public string Gen1IntReferenceXValue { get { return _referenceXYZUnit1 + gen1int_referencex; } }
        public string Gen1IntReferenceYValue { get { return _referenceXYZUnit1 + gen1int_referencey; } }
        public string Gen1IntReferenceZValue { get { return _referenceXYZUnit1 + gen1int_referencez; } }
        /// <summary>
        /// Computed from the register byte at 8 mg a step, like the activity threshold.
        /// </summary>
        public string Gen1IntThresholdValue { get { return Threshold(gen1int_config2_gen_int_thres); } }
        /// <summary>
        /// Computed like the gen1 duration: 25 gives "= 250 ms".
        /// </summary>
        public string Gen2DurationValue { get { return Time(gen2int_duration * 10); } }
        public string Gen2IntReferenceXValue { get { return _referenceXYZUnit1 + gen2int_referencex; } }
        public string Gen2IntReferenceYValue { get { return _referenceXYZUnit1 + gen2int_referencey; } }
        public string Gen2IntReferenceZValue { get { return _referenceXYZUnit1 + gen2int_referencez; } }
        public string _Gen2IntThresholdValue;
        /// <summary>
        /// Unlike Gen1IntThresholdValue, this text is not computed. It returns the string last
        /// assigned and raises its own change, and it is null until the first assignment.
        /// </summary>
        public string Gen2IntThresholdValue { get { return _Gen2IntThresholdValue; } set { _Gen2IntThresholdValue = value; OnPropertyChanged("Gen2IntThresholdValue"); } }
        /// <summary>
        /// The raw threshold byte with no unit: 20 gives "= 20".
        /// </summary>
        public string IntWkupThresText { get { return _referenceXYZUnit1 + wkup_int_config1_int_wkup_thres; } }
        /// <summary>
        /// Built from the signed composite references, not from the split registers.
        /// </summary>
        public string OrientReferenceXValue { get { return _referenceXYZUnit1 + orientch_config_int_orient_refx; } }
        public string OrientReferenceYValue { get { return _referenceXYZUnit1 + orientch_config_int_orient_refy; } }
        public string OrientReferenceZValue { get { return _referenceXYZUnit1 + orientch_config_int_orient_refz; } }
        public string _OrientStabilityThreshold;
        /// <summary>
        /// Like the gen2 threshold, these three orientation texts hold whatever string was last
        /// assigned and are null until then.
        /// </summary>
        public string OrientStabilityThreshold { get { return _OrientStabilityThreshold; } set { _OrientStabilityThreshold = value; OnPropertyChanged("OrientStabilityThreshold"); } }
        public string _OrientationDurationValue;
        public string OrientationDurationValue { get { return _OrientationDurationValue; } set { _OrientationDurationValue = value; OnPropertyChanged("OrientationDurationValue"); } }
        public string _OrientationThresholdValue;
        public string OrientationThresholdValue { get { return _OrientationThresholdValue; } set { _OrientationThresholdValue = value; OnPropertyChanged("OrientationThresholdValue"); } }
        /// <summary>
        /// The count is followed by " samples": 3 gives "= 3 samples".
        /// </summary>
        public string WakeupDuration { get { return _referenceXYZUnit1 + wkup_num_of_samples_duration + " samples"; } }
        /// <summary>
        /// Built from the signed wakeup references, so the text can show a negative value.
        /// </summary>
        public string WakeupReferernceXValue { get { return _referenceXYZUnit1 + wkup_refx; } }
        public string WakeupReferernceYValue { get { return _referenceXYZUnit1 + wkup_refy; } }
        public string WakeupReferernceZValue { get { return _referenceXYZUnit1 + wkup_refz; } }
    }
}
