/*
 * Mirrors a sensor chip's register map as one bindable property per register field. Each property
 * has a private backing field and a byte of the _regValue array at the register's address. Every
 * setter first stores the typed value, then follows one of two paths chosen by the constructor's
 * memoryMap flag. In shadow mode it merges the value into the cached byte with
 * BitMaskPosition.SetParamValue and notifies either bound controls or the static binary view.
 * Otherwise it builds the register byte from the cached one and, while TransmitToBoard is true,
 * writes it to the CAALZ409 passed in. MemorymapSize must be set before any register setter runs,
 * because every setter reads _regValue.
 */
using System;
using System.ComponentModel;
using GarmeZo;
using PrilaVo;
using System.Collections.Generic;

namespace PRILAVO
{
    [TypeDescriptionProvider(typeof(PropertyChangedEvents))]
    public partial class CAALZ409MMP : INotifyPropertyChanged
    {
        /// <summary>
        /// Holds one cached byte per register, and the index is the register address: 0x00 for
        /// chip_id, 0x30 for acc_en. It is null until MemorymapSize is set, and each such set
        /// replaces it with a new zeroed array.
        /// </summary>
        private byte[] _regValue;
        /// <summary>
        /// Fixed by the constructor. When true, setters only update _regValue and notify the view.
        /// When false, setters build a register byte and may send it to the board. A setting
        /// register keeps the byte sent in _regValue, so a later field of it goes out with it.
        /// </summary>
        private bool _shadowMemoryMap;
        /// <summary>
        /// Keeps the length last given to MemorymapSize. Because it is a byte, the map can hold at
        /// most 255 registers, addresses 0x00 to 0xFE.
        /// </summary>
        private byte _memoryMapSize;
        /// <summary>
        /// Receives every non-shadow register write. It is assigned once in the constructor, and
        /// shadow-mode setters never use it.
        /// </summary>
        private CAALZ409 _bma510Asic;
        /// <summary>
        /// The backing fields keep the last value assigned through each property, in typed form.
        /// Getters return these and never read _regValue, so in non-shadow mode a getter can
        /// disagree with the cached register byte.
        /// </summary>
        private byte _chip_id;
        private byte _rev_id;
        private byte _health_status;
        private bool _standby;
        private bool _suspend;
        private bool _mcu_err;
        private bool _acc_conf_err;
        private bool _acc_data_rdy;
        private bool _temperature_rdy;
        private bool _boot_error;
        private bool _boot_done;
        private bool _custom_tm_en;
        /// <summary>
        /// _fifo_level_0 fills all of register 0x22, while _fifo_level_1 only fills the
        /// PositionLen03 field of register 0x23.
        /// </summary>
        private byte _fifo_level_0;
        private byte _fifo_level_1;
        private bool _acc_en;
        private bool _acc_x_en;
        private bool _acc_y_en;
        private bool _acc_z_en;
        private byte _acc_odr;
        private byte _acc_bw;
        private bool _acc_perf_mode;
        private byte _acc_range;
        private byte _acc_iir_ro;
        private bool _acc_pref;
        private bool _acc_drdy_int_auto_clear;
        private byte _tmp_rate;
        private bool _tmp_meas_src;
        private bool _tmp_ext_select;
        /// <summary>
        /// Each interrupt-pin setting pairs a raw code field with a string field. For the mode, the
        /// code takes the values 0 to 3 listed in IntMode.
        /// </summary>
        private byte _int1_int_mode;
        private string _int1_int_mode_value;
        /// <summary>
        /// Maps each of the four mode codes to display text. Looking up any other byte through the
        /// indexer throws KeyNotFoundException.
        /// </summary>
        private Dictionary<byte, string> IntMode = new Dictionary<byte, string>() { { 0, "Off" }, { 1, "Latched" }, { 2, "Pulsed-short" }, { 3, "Pulsed-Long" } };

        private bool _int1_od;
        private string _int1_od_value;
        /// <summary>
        /// Keyed 0 and 1, which matches Convert.ToByte of a bool backing field such as _int1_od:
        /// false gives 0 and true gives 1.
        /// </summary>
        private Dictionary<byte, string> IntOD = new Dictionary<byte, string>() { { 0, "Push-pull" }, { 1, "Open drain" } };

        private bool _int1_level;
        private string _int1_level_value;
        /// <summary>
        /// Also keyed 0 and 1, so it matches the byte form of the bool _int1_level.
        /// </summary>
        private Dictionary<byte, string> IntLevel = new Dictionary<byte, string>() { { 0, "Active low" }, { 1, "Active high" } };

        /// <summary>
        /// Interrupt pin 2 has the same three kinds of setting as pin 1, and no separate lookup
        /// tables are declared for them.
        /// </summary>
        private byte _int2_int_mode;
        private string _int2_int_mode_value;

        private bool _int2_od;
        private string _int2_od_value;

        private bool _int2_level;
        private string _int2_level_value;

        private byte _acc_drdy_int_map;
        private string _acc_drdy_int_map_value;
        /// <summary>
        /// Lists the four routing codes 0 to 3. Every routing selector from _fifo_wm_int_map to
        /// _mcu_err_int_map, and _self_wake_up_int_map below, is a byte code field paired with a
        /// string field.
        /// </summary>
        private Dictionary<byte, string> IntMapping = new Dictionary<byte, string>() { { 0, "UnMapped" }, { 1, "Int1" }, { 2, "Int2" }, { 3, "I3C" } };

        private byte _fifo_wm_int_map;
        private string _fifo_wm_int_map_value;

        private byte _fifo_full_int_map;
        private string _fifo_full_int_map_value;

        private byte _gen_int1_int_map;
        private string _gen_int1_int_map_value;

        private byte _gen_int2_int_map;
        private string _gen_int2_int_map_value;

        private byte _gen_int3_int_map;
        private string _gen_int3_int_map_value;

        private byte _step_detect_int_map;
        private string _step_detect_int_map_value;

        private byte _step_cnt_int_map;
        private string _step_cnt_int_map_value;

        private byte _sig_motion_int_map;
        private string _sig_motion_int_map_value;

        private byte _tilt_int_map;
        private string _tilt_int_map_value;

        private byte _orient_int_map;
        private string _orient_int_map_value;

        private byte _acc_foc_int_map;
        private string _acc_foc_int_map_value;

        private byte _stap_int_map;
        private string _stap_int_map_value;

        private byte _dtap_int_map;
        private string _dtap_int_map_value;

        private byte _ttap_int_map;
        private string _ttap_int_map_value;

        private byte _vad_int_map;
        private string _vad_int_map_value;

        private byte _auto_conf_int_map;
        private string _auto_conf_map_value;

        private byte _mcu_err_int_map;
        private string _mcu_err_int_map_value;

        private byte _if_i2c_slv_addr;

        private bool _if_i3c_en;

        private bool _if_spi3_en;

        private bool _if_csb_pu_en;

        private byte _if_pad_drv;

        private bool _if_i2c_drv_sel;

        private bool _fifo_rst;

        private bool _fifo_frame_sync;

        private bool _fifo_en;

        private bool _fifo_x_en;

        private bool _fifo_y_en;

        private bool _fifo_z_en;

        private bool _fifo_comp_en;

        private byte _fifo_size;

        private byte _fifo_sensor_time;

        private bool _fifo_stop_on_full;

        private byte _fifo_lsb;

        private byte _fifo_msb;

        /// <summary>
        /// Declared as short rather than byte, so each can hold a value above 255, which no single
        /// byte field here can.
        /// </summary>
        private short sFIFOLength;

        private short sFIFOFrameCount;

        private bool _core_en;

        private bool _core_reset;

        private bool _pc_init_sel;

        private byte _timer_rate;

        private bool _core_halted;

        private bool _core_disabled;

        private bool _gen_int1_en;

        private bool _gen_int2_en;

        private bool _gen_int3_en;

        private bool _step_en;

        private bool _sig_motion_en;

        private bool _tilt_en;

        private bool _orientation_en;

        private bool _acc_foc_en;

        private bool _acc_foc_running;

        private bool _tap_en;

        private bool _auto_conf_en;

        private bool _vad_en;

        private byte _dma_addr_limit;

        private byte _dma_addr_prefix;

        private byte _dma_addr;

        private byte _dma_data;

        private byte _acc_doff_x_7_0;

        private bool _acc_doff_x_8;

        private byte _acc_doff_y_7_0;

        private bool _acc_doff_y_8;

        private byte _acc_doff_z_7_0;

        private bool _acc_doff_z_8;

        private bool _self_test;

        private bool _self_test_sign;

        private byte _cmd;

        private bool _target_page;

        private bool _paging_en;

        private byte _cfg_trm_i2c_slv_addr;

        private bool _cfg_trm_acc_z_en;

        private bool _cfg_trm_acc_y_en;

        private bool _cfg_trm_acc_x_en;

        private bool _cfg_trm_tmp_en;

        private bool _cfg_trm_csb_pu_en;

        private byte _cfg_trm_pad_drv;

        private byte _cfg_trm_chip_id;

        private bool _cfg_trm_boot_mode;

        private bool _cfg_trm_high_odr_en;

        private bool _cfg_trm_force_acc_pref;

        private bool _cfg_trm_ctg_en;

        private byte _cfg_trm_hif_mode;

        private bool _cfg_trm_i3c_en;

        private bool _cfg_trm_adv_i3c_en;

        private byte _cfg_trm_i2c_delay;

        private bool _cfg_trm_adv_fm_en;

        private byte _pc_trm_ds;

        private byte _pc_trm_da;

        private byte _pc_trm_ct;

        private byte _pc_trm_ib;

        private byte _pc_trm_aa;

        private byte _pc_trm_ts;

        private byte _pc_trm_fo;

        private byte _pc_trm_ft;

        private bool _pc_trm_bgp_duty_en;

        private byte _pc_trm_bgp_duty_sel;

        private bool _acc_trm_gmboost_ch1;

        private bool _acc_trm_gmboost_ch2;

        private bool _acc_trm_gmboost_ch3;

        private bool _acc_trm_os_sign_ch1;

        private bool _acc_trm_os_sign_ch2;

        private bool _acc_trm_os_sign_ch3;

        private byte _acc_trm_os_ch1;

        private byte _acc_trm_os_ch2;

        private byte _acc_trm_os_ch3;

        private byte _acc_trm_c0_ch1;

        private byte _acc_trm_c0_ch2;

        private byte _acc_trm_c0_ch3;

        private byte _acc_trm_cfb_ch1;

        private byte _acc_trm_cfb_ch2;

        private byte _acc_trm_cfb_ch3;

        private byte _acc_trm_lg_ch1;

        private byte _acc_trm_lg_ch2;

        private byte _acc_trm_lg_ch3;

        private byte _acc_trm_afe_settle;

        private byte _acc_trm_axis_map;

        private bool _acc_trm_invert_x;

        private bool _acc_trm_invert_y;

        private bool _acc_trm_invert_z;

        private byte _tmp_trm_dgain;

        private byte _tmp_trm_doff_8_1;

        private bool _tmp_trm_doff_0;

        private byte _tmp_trm_chop_sel;

        private bool _tmp_trm_ext_meas_en;

        private byte _tmp_trm_delta_zero_11_8;

        private byte _tmp_trm_delta_zero_7_0;

        private byte _acc_trm_tcs_x;

        private byte _acc_trm_dgain_rng_16g_x_4_3;

        private byte _acc_trm_tcs_y;

        private byte _acc_trm_dgain_rng_16g_y_4_3;

        private byte _acc_trm_tcs_z;

        private byte _acc_trm_dgain_rng_16g_z_4_3;

        private byte _acc_trm_dgain_x_10_3;

        private byte _acc_trm_dgain_y_10_3;

        private byte _acc_trm_dgain_z_10_3;

        private byte _acc_trm_dgain_rng_2g_x;

        private byte _acc_trm_dgain_x_2_0;

        private byte _acc_trm_dgain_rng_2g_y;

        private byte _acc_trm_dgain_y_2_0;

        private byte _acc_trm_dgain_rng_2g_z;

        private byte _acc_trm_dgain_z_2_0;

        private byte _acc_trm_dgain_rng_4g_x;

        private byte _acc_trm_dgain_rng_16g_x_2_0;

        private byte _acc_trm_dgain_rng_4g_y;

        private byte _acc_trm_dgain_rng_16g_y_2_0;

        private byte _acc_trm_dgain_rng_4g_z;

        private byte _acc_trm_dgain_rng_16g_z_2_0;

        private byte _acc_trm_dgain_alp_x;

        private byte _acc_trm_dgain_alp_y_4_2;

        private byte _acc_trm_dgain_alp_z;

        private byte _acc_trm_dgain_alp_y_1_0;

        private byte _acc_trm_doff_x_10_3;

        private byte _acc_trm_doff_y_10_3;

        private byte _acc_trm_doff_z_10_3;

        private byte _acc_trm_tco_x;

        private byte _acc_trm_doff_x_2_0;

        private byte _acc_trm_tco_y;

        private byte _acc_trm_doff_y_2_0;

        private byte _acc_trm_tco_z;

        private byte _acc_trm_doff_z_2_0;

        private byte _acc_trm_doff_rng_2g_x;

        private byte _acc_trm_doff_rng_2g_y_4_2;

        private byte _acc_trm_doff_rng_2g_y_1_0;

        private byte _acc_trm_doff_rng_2g_z;

        private byte _acc_trm_doff_rng_4g_x;

        private byte _acc_trm_doff_rng_4g_y_4_2;

        private byte _acc_trm_doff_rng_4g_y_1_0;

        private byte _acc_trm_doff_rng_4g_z;

        private byte _acc_trm_doff_rng_16g_x;

        private byte _acc_trm_doff_rng_16g_y_4_2;

        private byte _acc_trm_doff_rng_16g_y_1_0;

        private byte _acc_trm_doff_rng_16g_z;

        private byte _acc_trm_doff_alp_x;

        private byte _acc_trm_doff_alp_y;

        private byte _acc_trm_doff_alp_z;

        private byte _acc_trm_cas_xy_5_2;

        private byte _acc_trm_cas_xy_1_0;

        private byte _acc_trm_cas_xz;

        private byte _acc_trm_cas_yz;

        private byte _acc_trm_cas_yx_5_4;

        private byte _acc_trm_cas_yx_3_0;

        private byte _acc_trm_cas_zx_5_2;

        private byte _acc_trm_cas_zx_1_0;

        private byte _acc_trm_cas_zy;

        private byte _eco_trm_spare;
        private bool _boot_done_ext;
        private bool _aaf_error;
        private bool _aaf_en;
        private bool _aaf_rate;
        private bool _set_aaf_drdy;
        private bool _set_acc_drdy;
        private bool _set_gpr_update;
        private bool _set_config_change;
        private bool _set_periodic_timer;
        private bool _clr_aaf_drdy;
        private bool _clr_acc_drdy;
        private bool _clr_gpr_update;
        private bool _clr_config_change;
        private bool _clr_periodic_timer;
        private bool _status_aaf_drdy;
        private bool _status_acc_drdy;
        private bool _status_gpr_update;
        private bool _status_config_change;
        private bool _status_periodic_timer;
        private bool _trig_gen_int1_int;
        private bool _trig_gen_int2_int;
        private bool _trig_gen_int3_int;
        private bool _trig_step_det_int;
        private bool _trig_step_cnt_int;
        private bool _trig_sig_mo_int;
        private bool _trig_tilt_int;
        private bool _trig_orient_int;
        private bool _trig_acc_foc_int;
        private bool _trig_mcu_err_int;
        private byte _fifo_data_in;
        private bool _fifo_data_source;
        private bool _fifo_size_lock;
        private bool _mode_rdy;
        private bool _cmd_rdy;
        private byte _otp_ctrl_mode;
        private bool _read_cmd;
        private bool _prog_cmd;
        private byte _byte_addr;
        private byte _bit_addr;
        private byte _twlb;
        private byte _otp_ctrl_data;
        private byte _sap;
        private byte _mr;
        private bool _pwr_en;
        private byte _atm_addr;
        private byte _atm_cfg;
        private byte _atm_pin_sel;
        private bool _atm_imeas_en;
        private bool _atm_tb_ts_en;
        private bool _atm_ts_inpsel;
        private byte _atm_tb_rng;
        private byte _atm_tb_sel;
        private byte _atm_tb_en;
        private byte _atm_int_en;
        private byte _dtb_cfg;
        private bool _dtb_swap_en;
        private bool _i2c_del_byp;
        private bool _i2c_del_test_en;
        private bool _nand_tree_en;
        private bool _ext_clk_en;
        private bool _fosc_dis;
        private bool _fosc_ok;
        private bool _pc_vdda_bp;
        private bool _pc_vddd_bp;
        private bool _pc_aux_bp;
        private bool _pc_fref_bp;
        private bool _pc_ib_boost;
        private bool _bgp_dis;
        private bool _vdda_dis;
        private bool _vddd_dis;
        private byte _tm_acc_bite_mode;
        private byte _tm_acc_bite_cnt;
        private byte _tm_acc_bite_data_sel;
        private bool _tm_acc_bite_vmode;
        private bool _tm_acc_bite_100p;
        private byte _tm_acc_bite_lfsr_seed;
        private bool _tm_acc_mode_cmfbi_ovrrd;
        private bool _tm_acc_dither_dis;
        private bool _tm_acc_lg_tf;
        private bool _tm_acc_az;
        private bool _tm_acc_bite_zeroeforce;
        private bool _tm_acc_discon_mems;
        private bool _tm_acc_dis_drv;
        private bool _tm_acc_ileak;
        private byte _lfsr_msb_15_8;
        private byte _lfsr_lsb_7_0;
        private bool _tm_acc_autozero_en;
        private bool _tm_acc_chopper_en;
        private byte _tm_sd_force_data;
        private bool _tm_sd_force_en;
        private bool _tm_sd_force_sign;
        private bool _tm_cfg_force_en;
        private bool _tm_cfg_force_tcs_en;
        private bool _tm_cfg_force_tco_en;
        private bool _tm_cfg_force_dc_en;
        private byte _tm_cfg_force_mode;
        private byte _tm_cfg_force_osr;
        private byte _tm_cfg_force_avg;
        private byte _tm_cfg_force_iir_order;
        private byte _tm_cfg_force_iir_bw;
        private byte _tm_cfg_force_iir_ds;
        private bool _tm_tadc_dis;
        private bool _tm_tadc_opmode;
        private byte _tm_tadc_conv_mode;
        private bool _tm_acc_tadc_bypass;
        private byte _tm_tadc_sel;
        private byte _tm_tadc_data_21_14;
        private byte _tm_tadc_data_13_6;
        private byte _tm_tadc_data_5_0;
        private byte _tmp_data_11_4;
        private byte _tmp_data_3_0;
        private bool _margin_rom0;
        private byte _margin_ram0;
        private bool _scan_mode;
        private bool _scan_ext_sup;
        private bool _scan_compression;
        private byte _wr_mask;
        private byte _feat_eng_gpr_1;
        private byte _self_wake_up_int_map;
        private string _self_wake_up_int_map_value;
        /// <summary>
        /// Static, so one flag is shared by every instance. It starts false, and setting it through
        /// any instance changes it for all.
        /// </summary>
        public static bool IsBMA580Sensor { get; set; } = false;

        /// <summary>
        /// Lists only codes 0 and 2, narrower than the four codes in IntMapping. Looking up 1 or 3
        /// through the indexer throws KeyNotFoundException.
        /// </summary>
        private Dictionary<byte, string> BMA580SelfWakeupIntMapping = new Dictionary<byte, string>() { { 0, "UnMapped" }, { 2, "Int2" } };

        /// <summary>
        /// Only stores its two arguments; _regValue stays null. The owner must set MemorymapSize
        /// before the first register setter, or that setter throws NullReferenceException when it
        /// reads _regValue.
        /// </summary>
        public CAALZ409MMP(CAALZ409 bma510Asic, bool memoryMap)
        {
            _bma510Asic = bma510Asic;
            _shadowMemoryMap = memoryMap;
        }

        /// <summary>
        /// Matters only in shadow mode. True raises PropertyChanged with the property's own name;
        /// false raises the static BinaryViewUpdateEvent with the register address. Non-shadow
        /// setters never read it.
        /// </summary>
        public bool UpdateControl { get; set; }
        /// <summary>
        /// Matters only when the constructor flag is false. While true, setters send the merged
        /// byte to the chip. While false, Suspend, acc_en, acc_x_en and acc_y_en raise
        /// ASICPropertyUpdateEvent instead, and the other setters send nothing at all.
        /// </summary>
        public bool TransmitToBoard { get; set; }
        public bool AllowIndexToUpdateAgain { get; set; }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Static, so one handler list serves every instance. Its argument is the address of the
        /// register whose cached byte changed. Shadow setters raise it without a null check, so
        /// with UpdateControl false a handler must be attached or the set throws
        /// NullReferenceException.
        /// </summary>
        public static event BinaryViewUpdate BinaryViewUpdateEvent;
        /// <summary>
        /// Also static, so one handler list serves every instance. Handlers receive a ResponseType
        /// and the new flag as 0 or 1. The setters that raise it check for a null handler list
        /// first.
        /// </summary>
        public static event AsicProperty ASICPropertyUpdateEvent;
        public event RegisterData DatatoWrite;

        /// <summary>
        /// Returns the live array, not a copy. A caller's writes change the cached registers
        /// directly, without any notification. It returns null until MemorymapSize is set.
        /// </summary>
        public byte[] MemoryMap
        {
            get { return _regValue; }
        }

        /// <summary>
        /// Write-only. Each set allocates a fresh zeroed array of the given length and discards
        /// every cached register byte. The length must exceed the highest address a setter uses, at
        /// least 49 for acc_en's 0x30, or that setter throws IndexOutOfRangeException.
        /// </summary>
        public byte MemorymapSize
        {
            set { _memoryMapSize = value; _regValue = new byte[_memoryMapSize]; }
        }


        /// <summary>
        /// Whole-byte register 0x00, and the reference pattern for every setter below. Only the
        /// register address, the position constant, the property name and the extra event differ
        /// between them.
        /// </summary>
        public byte chip_id
        {
            get { return _chip_id; }
            set
            {
                _chip_id = value;
                // Shadow path: the merged byte is written back to _regValue, so the next setter
                // for this register builds on it.
                if (_shadowMemoryMap == true)
                {
                    _regValue[0] = BitMaskPosition.SetParamValue(_regValue[0], BitMaskPosition.PositionLen08, (value));
                    // The notification follows the cache update, so a listener that reads
                    // MemoryMap or the getter sees the new value.
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("chip_id");
                    }
                    else
                    {
                        // Tells the binary view which register address changed. For this register
                        // it passes 0x00.
                        BinaryViewUpdateEvent(0x00);
                    }
                }
                else
                {
                    // _value starts at 0 but the merge replaces it at once. It lives only for this
                    // call and is never stored back into _regValue[0].
                    byte _value = 0;
                    _value = BitMaskPosition.SetParamValue(_regValue[0], BitMaskPosition.PositionLen08, (value));
                    if (TransmitToBoard == true)
                    {
                        // Every board write uses EWriteRespone.WriteOnly, and the setter does not
                        // read anything back from the chip.
                        _bma510Asic.Write(0x00, _value, EWriteRespone.WriteOnly);

                    }
                }

            }
        }
        /// <summary>
        /// Whole-byte register 0x01, set the same way as chip_id: the cache is updated in shadow
        /// mode, and a write-only send happens otherwise.
        /// </summary>
        public byte rev_id
        {
            get { return _rev_id; }
            set
            {
                _rev_id = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[0x01] = BitMaskPosition.SetParamValue(_regValue[0x01], BitMaskPosition.PositionLen08, (value));
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("rev_id");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(0x01);
                    }
                }
                else
                {
                    byte _value = 0;
                    _value = BitMaskPosition.SetParamValue(_regValue[0x01], BitMaskPosition.PositionLen08, (value));
                    if (TransmitToBoard == true)
                    {
                        _bma510Asic.Write(0x01, _value, EWriteRespone.WriteOnly);

                    }
                }

            }
        }

        /// <summary>
        /// The name raised with PropertyChanged is "Health_status", capital H included, so bindings
        /// must use that exact name. The value goes into the PositionLen04 field of register 0x02;
        /// Convert.ToByte on a byte returns it unchanged.
        /// </summary>
        public byte Health_status
        {
            get { return _health_status; }
            set
            {
                _health_status = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[0x02] = BitMaskPosition.SetParamValue(_regValue[0x02], BitMaskPosition.PositionLen04, Convert.ToByte(value));
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("Health_status");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(0x02);
                    }
                }
                else
                {
                    byte _value = 0;
                    _value = BitMaskPosition.SetParamValue(_regValue[0x02], BitMaskPosition.PositionLen04, Convert.ToByte(value));
                    if (TransmitToBoard == true)
                    {
                        _bma510Asic.Write(0x02, _value, EWriteRespone.WriteOnly);

                    }
                }

            }
        }
        /// <summary>
        /// Bit flag in register 0x03. Convert.ToByte turns true into 1 and false into 0 before the
        /// merge into the PositionLen01 field.
        /// </summary>
        public bool Standby
        {
            get { return _standby; }
            set
            {
                _standby = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[0x03] = BitMaskPosition.SetParamValue(_regValue[0x03], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("Standby");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(0x03);
                    }
                }
                else
                {
                    byte _value = 0;
                    _value = BitMaskPosition.SetParamValue(_regValue[0x03], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (TransmitToBoard == true)
                    {
                        _bma510Asic.Write(0x03, _value, EWriteRespone.WriteOnly);

                    }
                }

            }
        }

        /// <summary>
        /// Register 0x04. Like acc_en, it reports to ASICPropertyUpdateEvent when it is not
        /// transmitting. Unlike acc_en, a board write leaves _regValue[0x04] unchanged.
        /// </summary>
        public bool Suspend
        {
            get { return _suspend; }
            set
            {
                _suspend = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[0x04] = BitMaskPosition.SetParamValue(_regValue[0x04], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("Suspend");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(0x04);
                    }
                }
                else
                {
                    byte _value = 0;
                    _value = BitMaskPosition.SetParamValue(_regValue[0x04], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (TransmitToBoard == true)
                    {
                        _bma510Asic.Write(0x04, _value, EWriteRespone.WriteOnly);

                    }
                    else
                    {
                        // Passes the backing field, which was already updated at the top of the
                        // setter, so handlers see the new state. For example, Suspend = true with
                        // TransmitToBoard false raises (ResponseType.Suspend, 1).
                        if (ASICPropertyUpdateEvent != null)
                        {
                            ASICPropertyUpdateEvent(ResponseType.Suspend, Convert.ToByte(_suspend));
                        }

                    }
                }

            }
        }
        /// <summary>
        /// Register 0x10 holds two flags: mcu_err in PositionLen01 and acc_conf_err in
        /// PositionLen11. In shadow mode both merges build on _regValue[0x10], so setting one keeps
        /// the other's cached bit.
        /// </summary>
        public bool mcu_err
        {
            get { return _mcu_err; }
            set
            {
                _mcu_err = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[0x10] = BitMaskPosition.SetParamValue(_regValue[0x10], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("mcu_err");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(0x10);
                    }
                }
                else
                {
                    // The non-shadow path does not store the merged byte. A later acc_conf_err
                    // write therefore merges into the byte cached before this call, not into the
                    // byte just sent.
                    byte _value = 0;
                    _value = BitMaskPosition.SetParamValue(_regValue[0x10], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (TransmitToBoard == true)
                    {
                        _bma510Asic.Write(0x10, _value, EWriteRespone.WriteOnly);

                    }
                }

            }
        }
        /// <summary>
        /// Shares register 0x10 with mcu_err and uses the PositionLen11 field. Its shadow-mode
        /// notification reports address 0x10, the same as mcu_err's.
        /// </summary>
        public bool acc_conf_err
        {
            get { return _acc_conf_err; }
            set
            {
                _acc_conf_err = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[0x10] = BitMaskPosition.SetParamValue(_regValue[0x10], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("acc_conf_err");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(0x10);
                    }
                }
                else
                {
                    byte _value = 0;
                    // Builds on the cached 0x10 byte, which in non-shadow mode reflects neither
                    // this flag's nor mcu_err's earlier sends.
                    _value = BitMaskPosition.SetParamValue(_regValue[0x10], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    if (TransmitToBoard == true)
                    {
                        _bma510Asic.Write(0x10, _value, EWriteRespone.WriteOnly);

                    }
                }

            }
        }

        /// <summary>
        /// Register 0x11 carries five flags, each at its own position constant: acc_data_rdy
        /// (PositionLen01), temperature_rdy (PositionLen11), boot_done (PositionLen21), boot_error
        /// (PositionLen31) and custom_tm_en (PositionLen41).
        /// </summary>
        public bool acc_data_rdy
        {
            get { return _acc_data_rdy; }
            set
            {
                _acc_data_rdy = value;
                if (_shadowMemoryMap == true)
                {
                    // In shadow mode each of the five merges starts from the current
                    // _regValue[0x11]. Setting them one after another leaves all five values in
                    // the cached byte.
                    _regValue[0x11] = BitMaskPosition.SetParamValue(_regValue[0x11], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("acc_data_rdy");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(0x11);
                    }
                }
                else
                {
                    byte _value = 0;
                    // In non-shadow mode the merge is not saved. Each of the five flags sends the
                    // cached 0x11 byte with only its own field changed.
                    _value = BitMaskPosition.SetParamValue(_regValue[0x11], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (TransmitToBoard == true)
                    {
                        _bma510Asic.Write(0x11, _value, EWriteRespone.WriteOnly);

                    }
                }

            }
        }

        /// <summary>
        /// PositionLen11 field of register 0x11. Its shadow-mode notification reports address 0x11,
        /// as its four neighbours do.
        /// </summary>
        public bool temperature_rdy
        {
            get { return _temperature_rdy; }
            set
            {
                _temperature_rdy = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[0x11] = BitMaskPosition.SetParamValue(_regValue[0x11], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("temperature_rdy");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(0x11);
                    }
                }
                else
                {
                    byte _value = 0;
                    _value = BitMaskPosition.SetParamValue(_regValue[0x11], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    if (TransmitToBoard == true)
                    {
                        _bma510Asic.Write(0x11, _value, EWriteRespone.WriteOnly);

                    }
                }

            }
        }
        /// <summary>
        /// PositionLen31 field of register 0x11. It is declared before boot_done, but its field
        /// comes after boot_done's PositionLen21.
        /// </summary>
        public bool boot_error
        {
            get { return _boot_error; }
            set
            {
                _boot_error = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[0x11] = BitMaskPosition.SetParamValue(_regValue[0x11], BitMaskPosition.PositionLen31, Convert.ToByte(value));
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("boot_error");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(0x11);
                    }
                }
                else
                {
                    byte _value = 0;
                    _value = BitMaskPosition.SetParamValue(_regValue[0x11], BitMaskPosition.PositionLen31, Convert.ToByte(value));
                    if (TransmitToBoard == true)
                    {
                        _bma510Asic.Write(0x11, _value, EWriteRespone.WriteOnly);

                    }
                }

            }
        }
        /// <summary>
        /// PositionLen21 field of register 0x11, the field between temperature_rdy and boot_error.
        /// </summary>
        public bool boot_done
        {
            get { return _boot_done; }
            set
            {
                _boot_done = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[0x11] = BitMaskPosition.SetParamValue(_regValue[0x11], BitMaskPosition.PositionLen21, Convert.ToByte(value));
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("boot_done");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(0x11);
                    }
                }
                else
                {
                    byte _value = 0;
                    _value = BitMaskPosition.SetParamValue(_regValue[0x11], BitMaskPosition.PositionLen21, Convert.ToByte(value));
                    if (TransmitToBoard == true)
                    {
                        _bma510Asic.Write(0x11, _value, EWriteRespone.WriteOnly);

                    }
                }

            }
        }


        /// <summary>
        /// PositionLen41 field, the last of the five flags that share register 0x11.
        /// </summary>
        public bool custom_tm_en
        {
            get { return _custom_tm_en; }
            set
            {
                _custom_tm_en = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[0x11] = BitMaskPosition.SetParamValue(_regValue[0x11], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("custom_tm_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(0x11);
                    }
                }
                else
                {
                    byte _value = 0;
                    _value = BitMaskPosition.SetParamValue(_regValue[0x11], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    if (TransmitToBoard == true)
                    {
                        _bma510Asic.Write(0x11, _value, EWriteRespone.WriteOnly);

                    }
                }

            }
        }

        /// <summary>
        /// Fills all of register 0x22 with PositionLen08, so in shadow mode the new value fully
        /// defines the cached byte.
        /// </summary>
        public byte fifo_level_0
        {
            get { return _fifo_level_0; }
            set
            {
                _fifo_level_0 = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[0x22] = BitMaskPosition.SetParamValue(_regValue[0x22], BitMaskPosition.PositionLen08, (value));
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("fifo_level_0");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(0x22);
                    }
                }
                else
                {
                    byte _value = 0;
                    _value = BitMaskPosition.SetParamValue(_regValue[0x22], BitMaskPosition.PositionLen08, (value));
                    if (TransmitToBoard == true)
                    {
                        _bma510Asic.Write(0x22, _value, EWriteRespone.WriteOnly);

                    }
                }

            }
        }
        /// <summary>
        /// Writes only the PositionLen03 field of register 0x23; the byte is built from the cached
        /// 0x23 value. It stores and notifies separately from fifo_level_0, which uses register
        /// 0x22.
        /// </summary>
        public byte fifo_level_1
        {
            get { return _fifo_level_1; }
            set
            {
                _fifo_level_1 = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[0x23] = BitMaskPosition.SetParamValue(_regValue[0x23], BitMaskPosition.PositionLen03, (value));
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("fifo_level_1");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(0x23);
                    }
                }
                else
                {
                    byte _value = 0;
                    _value = BitMaskPosition.SetParamValue(_regValue[0x23], BitMaskPosition.PositionLen03, (value));
                    if (TransmitToBoard == true)
                    {
                        _bma510Asic.Write(0x23, _value, EWriteRespone.WriteOnly);

                    }
                }

            }
        }


        /// <summary>
        /// Register 0x30 is shared by acc_en (PositionLen01), acc_x_en (PositionLen11) and acc_y_en
        /// (PositionLen21). For example, starting from a cached 0, setting acc_en = true and then
        /// acc_x_en = true first sends a byte with only acc_en's field set, then one with both
        /// fields set.
        /// </summary>
        public bool acc_en
        {
            get { return _acc_en; }
            set
            {
                _acc_en = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[0x30] = BitMaskPosition.SetParamValue(_regValue[0x30], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("acc_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(0x30);
                    }
                }
                else
                {
                    byte _value = 0;
                    _value = BitMaskPosition.SetParamValue(_regValue[0x30], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    if (TransmitToBoard == true)
                    {
                        // The assignment inside the argument list stores the merged byte in
                        // _regValue[0x30] and passes that same byte. The chip and the cache
                        // therefore agree after each send.
                        _bma510Asic.Write(0x30, _regValue[0x30] = _value, EWriteRespone.WriteOnly);

                    }
                    else
                    {
                        // Without a board write, the merged byte is discarded and _regValue[0x30]
                        // keeps its old value; only listeners hear of the change. For example,
                        // acc_en = false raises (ResponseType.acc_en, 0).
                        if (ASICPropertyUpdateEvent != null)
                        {
                            ASICPropertyUpdateEvent(ResponseType.acc_en, Convert.ToByte(_acc_en));
                        }

                    }
                }

            }
        }

        /// <summary>
        /// PositionLen11 field of register 0x30. Because acc_en's board write kept its byte in the
        /// cache, this merge keeps acc_en's bit.
        /// </summary>
        public bool acc_x_en
        {
            get { return _acc_x_en; }
            set
            {
                _acc_x_en = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[0x30] = BitMaskPosition.SetParamValue(_regValue[0x30], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("acc_x_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(0x30);
                    }
                }
                else
                {
                    byte _value = 0;
                    _value = BitMaskPosition.SetParamValue(_regValue[0x30], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    if (TransmitToBoard == true)
                    {
                        // Same store-then-send as acc_en, so acc_y_en's later merge builds on a
                        // byte that includes this flag.
                        _bma510Asic.Write(0x30, _regValue[0x30] = _value, EWriteRespone.WriteOnly);

                    }
                    else
                    {
                        if (ASICPropertyUpdateEvent != null)
                        {
                            // Reports the new x-axis flag as 0 or 1 under ResponseType.acc_x_en,
                            // without touching the cached register byte.
                            ASICPropertyUpdateEvent(ResponseType.acc_x_en, Convert.ToByte(_acc_x_en));
                        }

                    }
                }

            }
        }

        /// <summary>
        /// PositionLen21 field of register 0x30, the third flag in this byte. It follows the same
        /// store-then-send, or report-only, rule as acc_en and acc_x_en.
        /// </summary>
        public bool acc_y_en
        {
            get { return _acc_y_en; }
            set
            {
                _acc_y_en = value;
                if (_shadowMemoryMap == true)
                {
                    _regValue[0x30] = BitMaskPosition.SetParamValue(_regValue[0x30], BitMaskPosition.PositionLen21, Convert.ToByte(value));
                    if (UpdateControl == true)
                    {
                        OnPropertyChanged("acc_y_en");
                    }
                    else
                    {
                        BinaryViewUpdateEvent(0x30);
                    }
                }
                else
                {
                    byte _value = 0;
                    _value = BitMaskPosition.SetParamValue(_regValue[0x30], BitMaskPosition.PositionLen21, Convert.ToByte(value));
                    if (TransmitToBoard == true)
                    {
                        _bma510Asic.Write(0x30, _regValue[0x30] = _value, EWriteRespone.WriteOnly);

                    }
                    else
                    {
                        if (ASICPropertyUpdateEvent != null)
                        {
                            // Reports under ResponseType.acc_y_en. As with the other two flags, no
                            // notification goes out while the board write path is taken.
                            ASICPropertyUpdateEvent(ResponseType.acc_y_en, Convert.ToByte(_acc_y_en));
                        }

                    }
                }

            }
        }
    }
}
