using System;
using System.ComponentModel;
using GarmeZo;
using PrilaVo;

namespace PRILAVO
{
    /// <summary>
    /// The register fields that the AssignInterpretedValue of CAALZ409MMP.7.cs decodes and no
    /// other piece declares, each at the register index and bit position of its case.
    /// </summary>
    public partial class CAALZ409MMP : INotifyPropertyChanged
    {
        /// <summary>
        /// Merges a field into its register byte: the shadow map keeps the byte and tells the
        /// views, the live map sends it to the chip when TransmitToBoard is set.
        /// </summary>
        private void SetRegisterField(byte index, BitMaskPosition.S_ParamDesc position, byte value, string name)
        {
            byte registerValue = BitMaskPosition.SetParamValue(_regValue[index], position, value);
            if (_shadowMemoryMap)
            {
                _regValue[index] = registerValue;
                if (UpdateControl)
                    OnPropertyChanged(name);
                else
                    BinaryViewUpdateEvent?.Invoke(index);
            }
            else if (TransmitToBoard)
            {
                _bma510Asic.Write(index, registerValue, EWriteRespone.WriteOnly);
            }
        }

        private short m_FIFOFrameCount;
        public short FIFOFrameCount { get { return m_FIFOFrameCount; } set { m_FIFOFrameCount = value; OnPropertyChanged("FIFOFrameCount"); } }
        private short m_FIFOLength;
        public short FIFOLength { get { return m_FIFOLength; } set { m_FIFOLength = value; OnPropertyChanged("FIFOLength"); } }

        private bool m_acc_z_en;
        public bool acc_z_en { get { return m_acc_z_en; } set { m_acc_z_en = value; SetRegisterField(0x30, BitMaskPosition.PositionLen31, Convert.ToByte(value), "acc_z_en"); } }
        private byte m_acc_odr;
        public byte acc_odr { get { return m_acc_odr; } set { m_acc_odr = value; SetRegisterField(0x31, BitMaskPosition.PositionLen04, value, "acc_odr"); } }
        private byte m_acc_bw;
        public byte acc_bw { get { return m_acc_bw; } set { m_acc_bw = value; SetRegisterField(0x31, BitMaskPosition.PositionLen43, value, "acc_bw"); } }
        private bool m_acc_perf_mode;
        public bool acc_perf_mode { get { return m_acc_perf_mode; } set { m_acc_perf_mode = value; SetRegisterField(0x31, BitMaskPosition.PositionLen71, Convert.ToByte(value), "acc_perf_mode"); } }
        private byte m_acc_range;
        public byte acc_range { get { return m_acc_range; } set { m_acc_range = value; SetRegisterField(0x32, BitMaskPosition.PositionLen02, value, "acc_range"); } }
        private byte m_acc_iir_ro;
        public byte acc_iir_ro { get { return m_acc_iir_ro; } set { m_acc_iir_ro = value; SetRegisterField(0x32, BitMaskPosition.PositionLen22, value, "acc_iir_ro"); } }
        private bool m_acc_pref;
        public bool acc_pref { get { return m_acc_pref; } set { m_acc_pref = value; SetRegisterField(0x32, BitMaskPosition.PositionLen41, Convert.ToByte(value), "acc_pref"); } }
        private bool m_acc_drdy_int_auto_clear;
        public bool acc_drdy_int_auto_clear { get { return m_acc_drdy_int_auto_clear; } set { m_acc_drdy_int_auto_clear = value; SetRegisterField(0x32, BitMaskPosition.PositionLen71, Convert.ToByte(value), "acc_drdy_int_auto_clear"); } }
        private byte m_tmp_rate;
        public byte tmp_rate { get { return m_tmp_rate; } set { m_tmp_rate = value; SetRegisterField(0x33, BitMaskPosition.PositionLen03, value, "tmp_rate"); } }
        private bool m_tmp_meas_src;
        public bool tmp_meas_src { get { return m_tmp_meas_src; } set { m_tmp_meas_src = value; SetRegisterField(0x33, BitMaskPosition.PositionLen31, Convert.ToByte(value), "tmp_meas_src"); } }
        private bool m_tmp_ext_select;
        public bool tmp_ext_select { get { return m_tmp_ext_select; } set { m_tmp_ext_select = value; SetRegisterField(0x33, BitMaskPosition.PositionLen41, Convert.ToByte(value), "tmp_ext_select"); } }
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
        private byte m_acc_drdy_int_map;
        public byte acc_drdy_int_map { get { return m_acc_drdy_int_map; } set { m_acc_drdy_int_map = value; SetRegisterField(0x36, BitMaskPosition.PositionLen02, value, "acc_drdy_int_map"); } }
        private byte m_fifo_wm_int_map;
        public byte fifo_wm_int_map { get { return m_fifo_wm_int_map; } set { m_fifo_wm_int_map = value; SetRegisterField(0x36, BitMaskPosition.PositionLen22, value, "fifo_wm_int_map"); } }
        private byte m_fifo_full_int_map;
        public byte fifo_full_int_map { get { return m_fifo_full_int_map; } set { m_fifo_full_int_map = value; SetRegisterField(0x36, BitMaskPosition.PositionLen42, value, "fifo_full_int_map"); } }
        private byte m_gen_int1_int_map;
        public byte gen_int1_int_map { get { return m_gen_int1_int_map; } set { m_gen_int1_int_map = value; SetRegisterField(0x36, BitMaskPosition.PositionLen62, value, "gen_int1_int_map"); } }
        private byte m_gen_int2_int_map;
        public byte gen_int2_int_map { get { return m_gen_int2_int_map; } set { m_gen_int2_int_map = value; SetRegisterField(0x37, BitMaskPosition.PositionLen02, value, "gen_int2_int_map"); } }
        private byte m_gen_int3_int_map;
        public byte gen_int3_int_map { get { return m_gen_int3_int_map; } set { m_gen_int3_int_map = value; SetRegisterField(0x37, BitMaskPosition.PositionLen22, value, "gen_int3_int_map"); } }
        private byte m_acc_foc_int_map;
        public byte acc_foc_int_map { get { return m_acc_foc_int_map; } set { m_acc_foc_int_map = value; SetRegisterField(0x37, BitMaskPosition.PositionLen42, value, "acc_foc_int_map"); } }
        private byte m_stap_int_map;
        public byte stap_int_map { get { return m_stap_int_map; } set { m_stap_int_map = value; SetRegisterField(0x37, BitMaskPosition.PositionLen62, value, "stap_int_map"); } }
        private byte m_step_detect_int_map;
        public byte step_detect_int_map { get { return m_step_detect_int_map; } set { m_step_detect_int_map = value; SetRegisterField(0x37, BitMaskPosition.PositionLen42, value, "step_detect_int_map"); } }
        private byte m_step_cnt_int_map;
        public byte step_cnt_int_map { get { return m_step_cnt_int_map; } set { m_step_cnt_int_map = value; SetRegisterField(0x37, BitMaskPosition.PositionLen62, value, "step_cnt_int_map"); } }
        private byte m_dtap_int_map;
        public byte dtap_int_map { get { return m_dtap_int_map; } set { m_dtap_int_map = value; SetRegisterField(0x38, BitMaskPosition.PositionLen02, value, "dtap_int_map"); } }
        private byte m_ttap_int_map;
        public byte ttap_int_map { get { return m_ttap_int_map; } set { m_ttap_int_map = value; SetRegisterField(0x38, BitMaskPosition.PositionLen22, value, "ttap_int_map"); } }
        private byte m_vad_int_map;
        public byte vad_int_map { get { return m_vad_int_map; } set { m_vad_int_map = value; SetRegisterField(0x38, BitMaskPosition.PositionLen42, value, "vad_int_map"); } }
        private byte m_auto_conf_int_map;
        public byte auto_conf_int_map { get { return m_auto_conf_int_map; } set { m_auto_conf_int_map = value; SetRegisterField(0x38, BitMaskPosition.PositionLen62, value, "auto_conf_int_map"); } }
        private byte m_self_wake_up_int_map;
        public byte self_wake_up_int_map { get { return m_self_wake_up_int_map; } set { m_self_wake_up_int_map = value; SetRegisterField(0x38, BitMaskPosition.PositionLen62, value, "self_wake_up_int_map"); } }
        private byte m_sig_motion_int_map;
        public byte sig_motion_int_map { get { return m_sig_motion_int_map; } set { m_sig_motion_int_map = value; SetRegisterField(0x38, BitMaskPosition.PositionLen02, value, "sig_motion_int_map"); } }
        private byte m_tilt_int_map;
        public byte tilt_int_map { get { return m_tilt_int_map; } set { m_tilt_int_map = value; SetRegisterField(0x38, BitMaskPosition.PositionLen22, value, "tilt_int_map"); } }
        private byte m_orient_int_map;
        public byte orient_int_map { get { return m_orient_int_map; } set { m_orient_int_map = value; SetRegisterField(0x38, BitMaskPosition.PositionLen42, value, "orient_int_map"); } }
        private byte m_mcu_err_int_map;
        public byte mcu_err_int_map { get { return m_mcu_err_int_map; } set { m_mcu_err_int_map = value; SetRegisterField(0x39, BitMaskPosition.PositionLen02, value, "mcu_err_int_map"); } }
        private byte m_if_i2c_slv_addr;
        public byte if_i2c_slv_addr { get { return m_if_i2c_slv_addr; } set { m_if_i2c_slv_addr = value; SetRegisterField(0x3A, BitMaskPosition.PositionLen07, value, "if_i2c_slv_addr"); } }
        private bool m_if_i3c_en;
        public bool if_i3c_en { get { return m_if_i3c_en; } set { m_if_i3c_en = value; SetRegisterField(0x3B, BitMaskPosition.PositionLen01, Convert.ToByte(value), "if_i3c_en"); } }
        private bool m_if_spi3_en;
        public bool if_spi3_en { get { return m_if_spi3_en; } set { m_if_spi3_en = value; SetRegisterField(0x3B, BitMaskPosition.PositionLen11, Convert.ToByte(value), "if_spi3_en"); } }
        private bool m_if_csb_pu_en;
        public bool if_csb_pu_en { get { return m_if_csb_pu_en; } set { m_if_csb_pu_en = value; SetRegisterField(0x3B, BitMaskPosition.PositionLen21, Convert.ToByte(value), "if_csb_pu_en"); } }
        private byte m_if_pad_drv;
        public byte if_pad_drv { get { return m_if_pad_drv; } set { m_if_pad_drv = value; SetRegisterField(0x3B, BitMaskPosition.PositionLen33, value, "if_pad_drv"); } }
        private bool m_if_i2c_drv_sel;
        public bool if_i2c_drv_sel { get { return m_if_i2c_drv_sel; } set { m_if_i2c_drv_sel = value; SetRegisterField(0x3B, BitMaskPosition.PositionLen61, Convert.ToByte(value), "if_i2c_drv_sel"); } }
        private bool m_fifo_rst;
        public bool fifo_rst { get { return m_fifo_rst; } set { m_fifo_rst = value; SetRegisterField(0x40, BitMaskPosition.PositionLen01, Convert.ToByte(value), "fifo_rst"); } }
        private bool m_fifo_frame_sync;
        public bool fifo_frame_sync { get { return m_fifo_frame_sync; } set { m_fifo_frame_sync = value; SetRegisterField(0x40, BitMaskPosition.PositionLen11, Convert.ToByte(value), "fifo_frame_sync"); } }
        private bool m_fifo_en;
        public bool fifo_en { get { return m_fifo_en; } set { m_fifo_en = value; SetRegisterField(0x41, BitMaskPosition.PositionLen01, Convert.ToByte(value), "fifo_en"); } }
        private bool m_fifo_x_en;
        public bool fifo_x_en { get { return m_fifo_x_en; } set { m_fifo_x_en = value; SetRegisterField(0x41, BitMaskPosition.PositionLen11, Convert.ToByte(value), "fifo_x_en"); } }
        private bool m_fifo_y_en;
        public bool fifo_y_en { get { return m_fifo_y_en; } set { m_fifo_y_en = value; SetRegisterField(0x41, BitMaskPosition.PositionLen21, Convert.ToByte(value), "fifo_y_en"); } }
        private bool m_fifo_z_en;
        public bool fifo_z_en { get { return m_fifo_z_en; } set { m_fifo_z_en = value; SetRegisterField(0x41, BitMaskPosition.PositionLen31, Convert.ToByte(value), "fifo_z_en"); } }
        private bool m_fifo_comp_en;
        public bool fifo_comp_en { get { return m_fifo_comp_en; } set { m_fifo_comp_en = value; SetRegisterField(0x41, BitMaskPosition.PositionLen41, Convert.ToByte(value), "fifo_comp_en"); } }
        private byte m_fifo_size;
        public byte fifo_size { get { return m_fifo_size; } set { m_fifo_size = value; SetRegisterField(0x42, BitMaskPosition.PositionLen02, value, "fifo_size"); } }
        private byte m_fifo_sensor_time;
        public byte fifo_sensor_time { get { return m_fifo_sensor_time; } set { m_fifo_sensor_time = value; SetRegisterField(0x42, BitMaskPosition.PositionLen22, value, "fifo_sensor_time"); } }
        private bool m_fifo_stop_on_full;
        public bool fifo_stop_on_full { get { return m_fifo_stop_on_full; } set { m_fifo_stop_on_full = value; SetRegisterField(0x42, BitMaskPosition.PositionLen41, Convert.ToByte(value), "fifo_stop_on_full"); } }
        private byte m_fifo_lsb;
        public byte fifo_lsb { get { return m_fifo_lsb; } set { m_fifo_lsb = value; SetRegisterField(0x43, BitMaskPosition.PositionLen08, value, "fifo_lsb"); } }
        private byte m_fifo_msb;
        public byte fifo_msb { get { return m_fifo_msb; } set { m_fifo_msb = value; SetRegisterField(0x44, BitMaskPosition.PositionLen03, value, "fifo_msb"); } }
        private bool m_gen_int1_en;
        public bool gen_int1_en { get { return m_gen_int1_en; } set { m_gen_int1_en = value; SetRegisterField(0x55, BitMaskPosition.PositionLen01, Convert.ToByte(value), "gen_int1_en"); } }
        private bool m_gen_int2_en;
        public bool gen_int2_en { get { return m_gen_int2_en; } set { m_gen_int2_en = value; SetRegisterField(0x55, BitMaskPosition.PositionLen11, Convert.ToByte(value), "gen_int2_en"); } }
        private bool m_gen_int3_en;
        public bool gen_int3_en { get { return m_gen_int3_en; } set { m_gen_int3_en = value; SetRegisterField(0x55, BitMaskPosition.PositionLen21, Convert.ToByte(value), "gen_int3_en"); } }
        private bool m_step_en;
        public bool step_en { get { return m_step_en; } set { m_step_en = value; SetRegisterField(0x55, BitMaskPosition.PositionLen31, Convert.ToByte(value), "step_en"); } }
        private byte m_feat_eng_gpr_1;
        public byte feat_eng_gpr_1 { get { return m_feat_eng_gpr_1; } set { m_feat_eng_gpr_1 = value; SetRegisterField(0x56, BitMaskPosition.PositionLen02, value, "feat_eng_gpr_1"); } }
        private byte m_atm_pin_sel;
        public byte atm_pin_sel { get { return m_atm_pin_sel; } set { m_atm_pin_sel = value; SetRegisterField(0xE1, BitMaskPosition.PositionLen04, value, "atm_pin_sel"); } }
        private bool m_atm_imeas_en;
        public bool atm_imeas_en { get { return m_atm_imeas_en; } set { m_atm_imeas_en = value; SetRegisterField(0xE1, BitMaskPosition.PositionLen41, Convert.ToByte(value), "atm_imeas_en"); } }
        private bool m_atm_tb_ts_en;
        public bool atm_tb_ts_en { get { return m_atm_tb_ts_en; } set { m_atm_tb_ts_en = value; SetRegisterField(0xE1, BitMaskPosition.PositionLen51, Convert.ToByte(value), "atm_tb_ts_en"); } }
        private bool m_atm_ts_inpsel;
        public bool atm_ts_inpsel { get { return m_atm_ts_inpsel; } set { m_atm_ts_inpsel = value; SetRegisterField(0xE1, BitMaskPosition.PositionLen61, Convert.ToByte(value), "atm_ts_inpsel"); } }
        private byte m_atm_tb_rng;
        public byte atm_tb_rng { get { return m_atm_tb_rng; } set { m_atm_tb_rng = value; SetRegisterField(0xE2, BitMaskPosition.PositionLen02, value, "atm_tb_rng"); } }
        private byte m_atm_tb_sel;
        public byte atm_tb_sel { get { return m_atm_tb_sel; } set { m_atm_tb_sel = value; SetRegisterField(0xE2, BitMaskPosition.PositionLen24, value, "atm_tb_sel"); } }
        private byte m_atm_tb_en;
        public byte atm_tb_en { get { return m_atm_tb_en; } set { m_atm_tb_en = value; SetRegisterField(0xE2, BitMaskPosition.PositionLen62, value, "atm_tb_en"); } }
        private byte m_atm_int_en;
        public byte atm_int_en { get { return m_atm_int_en; } set { m_atm_int_en = value; SetRegisterField(0xE3, BitMaskPosition.PositionLen02, value, "atm_int_en"); } }
        private byte m_dtb_cfg;
        public byte dtb_cfg { get { return m_dtb_cfg; } set { m_dtb_cfg = value; SetRegisterField(0xE4, BitMaskPosition.PositionLen07, value, "dtb_cfg"); } }
        private bool m_dtb_swap_en;
        public bool dtb_swap_en { get { return m_dtb_swap_en; } set { m_dtb_swap_en = value; SetRegisterField(0xE4, BitMaskPosition.PositionLen71, Convert.ToByte(value), "dtb_swap_en"); } }
        private bool m_i2c_del_byp;
        public bool i2c_del_byp { get { return m_i2c_del_byp; } set { m_i2c_del_byp = value; SetRegisterField(0xE5, BitMaskPosition.PositionLen01, Convert.ToByte(value), "i2c_del_byp"); } }
        private bool m_i2c_del_test_en;
        public bool i2c_del_test_en { get { return m_i2c_del_test_en; } set { m_i2c_del_test_en = value; SetRegisterField(0xE5, BitMaskPosition.PositionLen11, Convert.ToByte(value), "i2c_del_test_en"); } }
        private bool m_nand_tree_en;
        public bool nand_tree_en { get { return m_nand_tree_en; } set { m_nand_tree_en = value; SetRegisterField(0xE5, BitMaskPosition.PositionLen21, Convert.ToByte(value), "nand_tree_en"); } }
        private bool m_ext_clk_en;
        public bool ext_clk_en { get { return m_ext_clk_en; } set { m_ext_clk_en = value; SetRegisterField(0xE6, BitMaskPosition.PositionLen01, Convert.ToByte(value), "ext_clk_en"); } }
        private bool m_fosc_dis;
        public bool fosc_dis { get { return m_fosc_dis; } set { m_fosc_dis = value; SetRegisterField(0xE7, BitMaskPosition.PositionLen01, Convert.ToByte(value), "fosc_dis"); } }
        private bool m_fosc_ok;
        public bool fosc_ok { get { return m_fosc_ok; } set { m_fosc_ok = value; SetRegisterField(0xE7, BitMaskPosition.PositionLen41, Convert.ToByte(value), "fosc_ok"); } }
        private bool m_pc_vdda_bp;
        public bool pc_vdda_bp { get { return m_pc_vdda_bp; } set { m_pc_vdda_bp = value; SetRegisterField(0xE8, BitMaskPosition.PositionLen01, Convert.ToByte(value), "pc_vdda_bp"); } }
        private bool m_pc_vddd_bp;
        public bool pc_vddd_bp { get { return m_pc_vddd_bp; } set { m_pc_vddd_bp = value; SetRegisterField(0xE8, BitMaskPosition.PositionLen11, Convert.ToByte(value), "pc_vddd_bp"); } }
        private bool m_pc_aux_bp;
        public bool pc_aux_bp { get { return m_pc_aux_bp; } set { m_pc_aux_bp = value; SetRegisterField(0xE8, BitMaskPosition.PositionLen21, Convert.ToByte(value), "pc_aux_bp"); } }
        private bool m_pc_fref_bp;
        public bool pc_fref_bp { get { return m_pc_fref_bp; } set { m_pc_fref_bp = value; SetRegisterField(0xE8, BitMaskPosition.PositionLen31, Convert.ToByte(value), "pc_fref_bp"); } }
        private bool m_pc_ib_boost;
        public bool pc_ib_boost { get { return m_pc_ib_boost; } set { m_pc_ib_boost = value; SetRegisterField(0xE8, BitMaskPosition.PositionLen41, Convert.ToByte(value), "pc_ib_boost"); } }
        private bool m_bgp_dis;
        public bool bgp_dis { get { return m_bgp_dis; } set { m_bgp_dis = value; SetRegisterField(0xE9, BitMaskPosition.PositionLen01, Convert.ToByte(value), "bgp_dis"); } }
        private bool m_vdda_dis;
        public bool vdda_dis { get { return m_vdda_dis; } set { m_vdda_dis = value; SetRegisterField(0xE9, BitMaskPosition.PositionLen11, Convert.ToByte(value), "vdda_dis"); } }
        private bool m_vddd_dis;
        public bool vddd_dis { get { return m_vddd_dis; } set { m_vddd_dis = value; SetRegisterField(0xE9, BitMaskPosition.PositionLen21, Convert.ToByte(value), "vddd_dis"); } }
        private byte m_tm_acc_bite_mode;
        public byte tm_acc_bite_mode { get { return m_tm_acc_bite_mode; } set { m_tm_acc_bite_mode = value; SetRegisterField(0xEA, BitMaskPosition.PositionLen02, value, "tm_acc_bite_mode"); } }
        private byte m_tm_acc_bite_cnt;
        public byte tm_acc_bite_cnt { get { return m_tm_acc_bite_cnt; } set { m_tm_acc_bite_cnt = value; SetRegisterField(0xEA, BitMaskPosition.PositionLen22, value, "tm_acc_bite_cnt"); } }
        private byte m_tm_acc_bite_data_sel;
        public byte tm_acc_bite_data_sel { get { return m_tm_acc_bite_data_sel; } set { m_tm_acc_bite_data_sel = value; SetRegisterField(0xEA, BitMaskPosition.PositionLen42, value, "tm_acc_bite_data_sel"); } }
        private bool m_tm_acc_bite_vmode;
        public bool tm_acc_bite_vmode { get { return m_tm_acc_bite_vmode; } set { m_tm_acc_bite_vmode = value; SetRegisterField(0xEA, BitMaskPosition.PositionLen61, Convert.ToByte(value), "tm_acc_bite_vmode"); } }
        private bool m_tm_acc_bite_100p;
        public bool tm_acc_bite_100p { get { return m_tm_acc_bite_100p; } set { m_tm_acc_bite_100p = value; SetRegisterField(0xEA, BitMaskPosition.PositionLen71, Convert.ToByte(value), "tm_acc_bite_100p"); } }
        private byte m_tm_acc_bite_lfsr_seed;
        public byte tm_acc_bite_lfsr_seed { get { return m_tm_acc_bite_lfsr_seed; } set { m_tm_acc_bite_lfsr_seed = value; SetRegisterField(0xEB, BitMaskPosition.PositionLen08, value, "tm_acc_bite_lfsr_seed"); } }
        private bool m_tm_acc_mode_cmfbi_ovrrd;
        public bool tm_acc_mode_cmfbi_ovrrd { get { return m_tm_acc_mode_cmfbi_ovrrd; } set { m_tm_acc_mode_cmfbi_ovrrd = value; SetRegisterField(0xEC, BitMaskPosition.PositionLen01, Convert.ToByte(value), "tm_acc_mode_cmfbi_ovrrd"); } }
        private bool m_tm_acc_dither_dis;
        public bool tm_acc_dither_dis { get { return m_tm_acc_dither_dis; } set { m_tm_acc_dither_dis = value; SetRegisterField(0xEC, BitMaskPosition.PositionLen11, Convert.ToByte(value), "tm_acc_dither_dis"); } }
        private bool m_tm_acc_lg_tf;
        public bool tm_acc_lg_tf { get { return m_tm_acc_lg_tf; } set { m_tm_acc_lg_tf = value; SetRegisterField(0xEC, BitMaskPosition.PositionLen21, Convert.ToByte(value), "tm_acc_lg_tf"); } }
        private bool m_tm_acc_az;
        public bool tm_acc_az { get { return m_tm_acc_az; } set { m_tm_acc_az = value; SetRegisterField(0xEC, BitMaskPosition.PositionLen31, Convert.ToByte(value), "tm_acc_az"); } }
        private bool m_tm_acc_bite_zeroeforce;
        public bool tm_acc_bite_zeroeforce { get { return m_tm_acc_bite_zeroeforce; } set { m_tm_acc_bite_zeroeforce = value; SetRegisterField(0xEC, BitMaskPosition.PositionLen41, Convert.ToByte(value), "tm_acc_bite_zeroeforce"); } }
        private bool m_tm_acc_discon_mems;
        public bool tm_acc_discon_mems { get { return m_tm_acc_discon_mems; } set { m_tm_acc_discon_mems = value; SetRegisterField(0xEC, BitMaskPosition.PositionLen51, Convert.ToByte(value), "tm_acc_discon_mems"); } }
        private bool m_tm_acc_dis_drv;
        public bool tm_acc_dis_drv { get { return m_tm_acc_dis_drv; } set { m_tm_acc_dis_drv = value; SetRegisterField(0xEC, BitMaskPosition.PositionLen61, Convert.ToByte(value), "tm_acc_dis_drv"); } }
        private bool m_tm_acc_ileak;
        public bool tm_acc_ileak { get { return m_tm_acc_ileak; } set { m_tm_acc_ileak = value; SetRegisterField(0xEC, BitMaskPosition.PositionLen71, Convert.ToByte(value), "tm_acc_ileak"); } }
        private byte m_lfsr_msb_15_8;
        public byte lfsr_msb_15_8 { get { return m_lfsr_msb_15_8; } set { m_lfsr_msb_15_8 = value; SetRegisterField(0xED, BitMaskPosition.PositionLen08, value, "lfsr_msb_15_8"); } }
        private byte m_lfsr_lsb_7_0;
        public byte lfsr_lsb_7_0 { get { return m_lfsr_lsb_7_0; } set { m_lfsr_lsb_7_0 = value; SetRegisterField(0xEE, BitMaskPosition.PositionLen08, value, "lfsr_lsb_7_0"); } }
        private bool m_tm_acc_autozero_en;
        public bool tm_acc_autozero_en { get { return m_tm_acc_autozero_en; } set { m_tm_acc_autozero_en = value; SetRegisterField(0xEF, BitMaskPosition.PositionLen01, Convert.ToByte(value), "tm_acc_autozero_en"); } }
        private bool m_tm_acc_chopper_en;
        public bool tm_acc_chopper_en { get { return m_tm_acc_chopper_en; } set { m_tm_acc_chopper_en = value; SetRegisterField(0xEF, BitMaskPosition.PositionLen11, Convert.ToByte(value), "tm_acc_chopper_en"); } }
        private byte m_tm_sd_force_data;
        public byte tm_sd_force_data { get { return m_tm_sd_force_data; } set { m_tm_sd_force_data = value; SetRegisterField(0xF0, BitMaskPosition.PositionLen08, value, "tm_sd_force_data"); } }
        private bool m_tm_sd_force_en;
        public bool tm_sd_force_en { get { return m_tm_sd_force_en; } set { m_tm_sd_force_en = value; SetRegisterField(0xF1, BitMaskPosition.PositionLen01, Convert.ToByte(value), "tm_sd_force_en"); } }
        private bool m_tm_sd_force_sign;
        public bool tm_sd_force_sign { get { return m_tm_sd_force_sign; } set { m_tm_sd_force_sign = value; SetRegisterField(0xF1, BitMaskPosition.PositionLen11, Convert.ToByte(value), "tm_sd_force_sign"); } }
        private bool m_tm_cfg_force_en;
        public bool tm_cfg_force_en { get { return m_tm_cfg_force_en; } set { m_tm_cfg_force_en = value; SetRegisterField(0xF1, BitMaskPosition.PositionLen41, Convert.ToByte(value), "tm_cfg_force_en"); } }
        private bool m_tm_cfg_force_tcs_en;
        public bool tm_cfg_force_tcs_en { get { return m_tm_cfg_force_tcs_en; } set { m_tm_cfg_force_tcs_en = value; SetRegisterField(0xF1, BitMaskPosition.PositionLen51, Convert.ToByte(value), "tm_cfg_force_tcs_en"); } }
        private bool m_tm_cfg_force_tco_en;
        public bool tm_cfg_force_tco_en { get { return m_tm_cfg_force_tco_en; } set { m_tm_cfg_force_tco_en = value; SetRegisterField(0xF1, BitMaskPosition.PositionLen61, Convert.ToByte(value), "tm_cfg_force_tco_en"); } }
        private bool m_tm_cfg_force_dc_en;
        public bool tm_cfg_force_dc_en { get { return m_tm_cfg_force_dc_en; } set { m_tm_cfg_force_dc_en = value; SetRegisterField(0xF1, BitMaskPosition.PositionLen71, Convert.ToByte(value), "tm_cfg_force_dc_en"); } }
        private byte m_tm_cfg_force_mode;
        public byte tm_cfg_force_mode { get { return m_tm_cfg_force_mode; } set { m_tm_cfg_force_mode = value; SetRegisterField(0xF2, BitMaskPosition.PositionLen02, value, "tm_cfg_force_mode"); } }
        private byte m_tm_cfg_force_osr;
        public byte tm_cfg_force_osr { get { return m_tm_cfg_force_osr; } set { m_tm_cfg_force_osr = value; SetRegisterField(0xF2, BitMaskPosition.PositionLen22, value, "tm_cfg_force_osr"); } }
        private byte m_tm_cfg_force_avg;
        public byte tm_cfg_force_avg { get { return m_tm_cfg_force_avg; } set { m_tm_cfg_force_avg = value; SetRegisterField(0xF2, BitMaskPosition.PositionLen43, value, "tm_cfg_force_avg"); } }
        private byte m_tm_cfg_force_iir_order;
        public byte tm_cfg_force_iir_order { get { return m_tm_cfg_force_iir_order; } set { m_tm_cfg_force_iir_order = value; SetRegisterField(0xF3, BitMaskPosition.PositionLen02, value, "tm_cfg_force_iir_order"); } }
        private byte m_tm_cfg_force_iir_bw;
        public byte tm_cfg_force_iir_bw { get { return m_tm_cfg_force_iir_bw; } set { m_tm_cfg_force_iir_bw = value; SetRegisterField(0xF3, BitMaskPosition.PositionLen22, value, "tm_cfg_force_iir_bw"); } }
        private byte m_tm_cfg_force_iir_ds;
        public byte tm_cfg_force_iir_ds { get { return m_tm_cfg_force_iir_ds; } set { m_tm_cfg_force_iir_ds = value; SetRegisterField(0xF3, BitMaskPosition.PositionLen43, value, "tm_cfg_force_iir_ds"); } }
        private bool m_tm_tadc_dis;
        public bool tm_tadc_dis { get { return m_tm_tadc_dis; } set { m_tm_tadc_dis = value; SetRegisterField(0xF4, BitMaskPosition.PositionLen01, Convert.ToByte(value), "tm_tadc_dis"); } }
        private bool m_tm_tadc_opmode;
        public bool tm_tadc_opmode { get { return m_tm_tadc_opmode; } set { m_tm_tadc_opmode = value; SetRegisterField(0xF4, BitMaskPosition.PositionLen11, Convert.ToByte(value), "tm_tadc_opmode"); } }
        private byte m_tm_tadc_conv_mode;
        public byte tm_tadc_conv_mode { get { return m_tm_tadc_conv_mode; } set { m_tm_tadc_conv_mode = value; SetRegisterField(0xF4, BitMaskPosition.PositionLen22, value, "tm_tadc_conv_mode"); } }
        private bool m_tm_acc_tadc_bypass;
        public bool tm_acc_tadc_bypass { get { return m_tm_acc_tadc_bypass; } set { m_tm_acc_tadc_bypass = value; SetRegisterField(0xF4, BitMaskPosition.PositionLen41, Convert.ToByte(value), "tm_acc_tadc_bypass"); } }
        private byte m_tm_tadc_sel;
        public byte tm_tadc_sel { get { return m_tm_tadc_sel; } set { m_tm_tadc_sel = value; SetRegisterField(0xF4, BitMaskPosition.PositionLen53, value, "tm_tadc_sel"); } }
        private byte m_tm_tadc_data_21_14;
        public byte tm_tadc_data_21_14 { get { return m_tm_tadc_data_21_14; } set { m_tm_tadc_data_21_14 = value; SetRegisterField(0xF6, BitMaskPosition.PositionLen08, value, "tm_tadc_data_21_14"); } }
        private byte m_tm_tadc_data_13_6;
        public byte tm_tadc_data_13_6 { get { return m_tm_tadc_data_13_6; } set { m_tm_tadc_data_13_6 = value; SetRegisterField(0xF7, BitMaskPosition.PositionLen08, value, "tm_tadc_data_13_6"); } }
        private byte m_tm_tadc_data_5_0;
        public byte tm_tadc_data_5_0 { get { return m_tm_tadc_data_5_0; } set { m_tm_tadc_data_5_0 = value; SetRegisterField(0xF8, BitMaskPosition.PositionLen06, value, "tm_tadc_data_5_0"); } }
        private byte m_tmp_data_11_4;
        public byte tmp_data_11_4 { get { return m_tmp_data_11_4; } set { m_tmp_data_11_4 = value; SetRegisterField(0xF9, BitMaskPosition.PositionLen08, value, "tmp_data_11_4"); } }
        private byte m_tmp_data_3_0;
        public byte tmp_data_3_0 { get { return m_tmp_data_3_0; } set { m_tmp_data_3_0 = value; SetRegisterField(0xFA, BitMaskPosition.PositionLen04, value, "tmp_data_3_0"); } }
        private bool m_margin_rom0;
        public bool margin_rom0 { get { return m_margin_rom0; } set { m_margin_rom0 = value; SetRegisterField(0xFB, BitMaskPosition.PositionLen01, Convert.ToByte(value), "margin_rom0"); } }
        private byte m_margin_ram0;
        public byte margin_ram0 { get { return m_margin_ram0; } set { m_margin_ram0 = value; SetRegisterField(0xFB, BitMaskPosition.PositionLen22, value, "margin_ram0"); } }
        private bool m_scan_mode;
        public bool scan_mode { get { return m_scan_mode; } set { m_scan_mode = value; SetRegisterField(0xFC, BitMaskPosition.PositionLen01, Convert.ToByte(value), "scan_mode"); } }
        private bool m_scan_ext_sup;
        public bool scan_ext_sup { get { return m_scan_ext_sup; } set { m_scan_ext_sup = value; SetRegisterField(0xFC, BitMaskPosition.PositionLen31, Convert.ToByte(value), "scan_ext_sup"); } }
        private bool m_scan_compression;
        public bool scan_compression { get { return m_scan_compression; } set { m_scan_compression = value; SetRegisterField(0xFC, BitMaskPosition.PositionLen71, Convert.ToByte(value), "scan_compression"); } }
        private byte m_wr_mask;
        public byte wr_mask { get { return m_wr_mask; } set { m_wr_mask = value; SetRegisterField(0xFD, BitMaskPosition.PositionLen08, value, "wr_mask"); } }
    }
}
