using GarmeZo;
using System.ComponentModel;
using VelviRex;


namespace PRILAVO
{
    /// <summary>
    /// Class for accessing ASIC properties and values for the ALSZ409MMP based systems
    /// </summary>
    public partial class CAALZ409MMP: INotifyPropertyChanged
    {
        /// <summary>
        /// Method that triggers the event for when a property value, such as ADC or DAC reading, in the ASIC has changed
        /// </summary>
        protected virtual void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string property = null)
        {
            // With no subscribers the event is null, and this check keeps the raise from throwing
            // a NullReferenceException when nobody listens.
            if (PropertyChanged != null)
            {
                // The sender is this instance and the name is passed unchanged, so it must match
                // the property's name exactly for a bound listener to react.
                PropertyChanged(this, new PropertyChangedEventArgs(property));
            }
        }

        /// <summary>
        /// Occurs when the an ASIC property, such as configuration, DAC/ADC, etc., has changed
        /// </summary>
        /// <param name="response"> Specific property changed</param>
        /// <param name="index"> Data or Configuration index,</param>
        public delegate void AsicProperty(CAALZ409MMP.ResponseType response, byte index);
        /// <summary>
        /// Occurs when the binary view needs to be updated
        /// </summary>
        /// <param name="byindex"> Indicates the index that should be updated</param>
        public delegate void BinaryViewUpdate(byte byindex);

        /// <summary>
        /// Occurs when the data writes responses from the ASIC for register data 
        /// </summary>
        /// <param name="Address">Register Address</param>
        /// <param name="MemoryMapValue">Register Data</param>
        /// <param name="delay">Response Time</param>
        public  delegate void RegisterData(byte Address, byte MemoryMapValue, byte delay = 0);

        /// <summary>
        /// The register names.
        /// </summary>
        public enum Register : byte
        {
            /// <summary>Registers for mapping ASIC Regsisters names and addresses</summary>
            chip_id = 0,
            /// <summary>
            /// The values are the chip's register addresses, and the enum is byte-backed, so each
            /// must lie in 0x00 to 0xFF and casting a member to byte yields the address directly.
            /// The addresses have gaps, so code that walks the map should iterate the members
            /// rather than count through the range.
            /// </summary>
            Rev_id = 0x01,
            Health_status = 0x02,
            Pwr_standby = 0x03,
            Pwr_suspend = 0x04,
            Err_reg = 0x10,
            Status_reg = 0x11,
            /// <summary>
            /// The two FIFO level registers are adjacent, at 0x22 and 0x23.
            /// </summary>
            FIFO_level_0 = 0x22,
            FIFO_level_1 = 0x23,
            Acc_conf_0 = 0x30,
            Acc_conf_1 = 0x31,
            Acc_conf_2 = 0x32,
            Tmp_conf_0 = 0x33,
            Int1_conf = 0x34,
            Int2_conf = 0x35,
            Int_map_0 = 0x36,
            Int_map_1 = 0x37,
            Int_map_2 = 0x38,
            Int_map_3 = 0x39,
            If_conf_0 = 0x3A,
            If_conf_1 = 0x3B,
            Fifo_ctrl = 0x40,
            Fifo_conf_0 = 0x41,
            Fifo_conf_1 = 0x42,
            /// <summary>
            /// The two watermark registers are adjacent, at 0x43 and 0x44.
            /// </summary>
            Fifo_wm_0 = 0x43,
            Fifo_wm_1 = 0x44,
            Mcu_ctrl = 0x50,
            Mcu_conf = 0x51,
            Mcu_status = 0x52,
            Mcu_gpr_0 = 0x55,
            Feat_eng_gpr_1 = 0x56,
            Mcu_dma_addr_limit = 0x5C,
            Mcu_dma_addr_prefix = 0x5D,
            Mcu_dma_addr = 0x5E,
            Mcu_dma_data = 0x5F,
            /// <summary>
            /// The six offset registers sit at consecutive addresses from 0x70 to 0x75.
            /// </summary>
            Acc_offset_0 = 0x70,
            Acc_offset_1 = 0x71,
            Acc_offset_2 = 0x72,
            Acc_offset_3 = 0x73,
            Acc_offset_4 = 0x74,
            Acc_offset_5 = 0x75,
            Acc_self_test = 0x76,
            Cmd = 0x7E,
            Ext_mode = 0x7F,
            /// <summary>
            /// TRM_00 through TRM_55 form one unbroken block where each address is 0x80 plus its
            /// number, so TRM_10 is 0x8A and TRM_55 is 0xB7.
            /// </summary>
            TRM_00 = 0x80,
            TRM_01 = 0x81,
            TRM_02 = 0x82,
            TRM_03 = 0x83,
            TRM_04 = 0x84,
            TRM_05 = 0x85,
            TRM_06 = 0x86,
            TRM_07 = 0x87,
            TRM_08 = 0x88,
            TRM_09 = 0x89,
            TRM_10 = 0x8A,
            TRM_11 = 0x8B,
            TRM_12 = 0x8C,
            TRM_13 = 0x8D,
            TRM_14 = 0x8E,
            TRM_15 = 0x8F,
            TRM_16 = 0x90,
            TRM_17 = 0x91,
            TRM_18 = 0x92,
            TRM_19 = 0x93,
            TRM_20 = 0x94,
            TRM_21 = 0x95,
            TRM_22 = 0x96,
            TRM_23 = 0x97,
            TRM_24 = 0x98,
            TRM_25 = 0x99,
            TRM_26 = 0x9A,
            TRM_27 = 0x9B,
            TRM_28 = 0x9C,
            TRM_29 = 0x9D,
            TRM_30 = 0x9E,
            TRM_31 = 0x9F,
            TRM_32 = 0xA0,
            TRM_33 = 0xA1,
            TRM_34 = 0xA2,
            TRM_35 = 0xA3,
            TRM_36 = 0xA4,
            TRM_37 = 0xA5,
            TRM_38 = 0xA6,
            TRM_39 = 0xA7,
            TRM_40 = 0xA8,
            TRM_41 = 0xA9,
            TRM_42 = 0xAA,
            TRM_43 = 0xAB,
            TRM_44 = 0xAC,
            TRM_45 = 0xAD,
            TRM_46 = 0xAE,
            TRM_47 = 0xAF,
            TRM_48 = 0xB0,
            TRM_49 = 0xB1,
            TRM_50 = 0xB2,
            TRM_51 = 0xB3,
            TRM_52 = 0xB4,
            TRM_53 = 0xB5,
            TRM_54 = 0xB6,
            TRM_55 = 0xB7,
            Boot_status = 0xC0,
            AAF_status = 0xC1,
            AAF_conf = 0xc2,
            Mcu_wakeup_trig_en_set = 0xC9,
            Mcu_wakeup_trig_en_clr = 0xCA,
            Mcu_wakeup_trig_status = 0xCB,
            Mcu_int_trig_0 = 0xCC,
            Mcu_int_trig_1 = 0xCD,
            FIFO_data_in = 0xCE,
            FIFO_conf_2 = 0xCF,
            OTP_ctrl_status = 0xD0,
            OTP_ctrl_mode = 0xD1,
            OTP_ctrl_cmd = 0xD2,
            OTP_ctrl_byte_addr = 0xD3,
            OTP_ctrl_tm_addr = 0xD4,
            OTP_ctrl_data = 0xD5,
            OTP_ctrl_tm = 0xD6,
            TM_ATM_0 = 0xE0,
            TM_ATM_1 = 0xE1,
            TM_ATM_2 = 0xE2,
            TM_ATM_3 = 0xE3,
            TM_DTM_0 = 0xE4,
            TM_DIG_0 = 0xE5,
            TM_DIG_1 = 0xE6,
            TM_DIG_2 = 0xE7,
            TM_PC_0 = 0xE8,
            TM_PC_1 = 0xE9,
            TM_ACC_AFE_0 = 0xEA,
            TM_ACC_AFE_1 = 0xEB,
            TM_ACC_AFE_2 = 0xEC,
            TM_ACC_AFE_3 = 0xED,
            TM_ACC_AFE_4 = 0xEE,
            TM_ACC_AFE_5 = 0xEF,
            TM_ACC_DP_0 = 0xF0,
            TM_ACC_DP_1 = 0xF1,
            TM_ACC_DP_2 = 0xF2,
            TM_ACC_DP_3 = 0xF3,
            TM_TADC_0 = 0xF4,
            TM_TADC_1 = 0xF6,
            TM_TADC_2 = 0xF7,
            TM_TADC_3 = 0xF8,
            TM_TMP_DATA_0 = 0xF9,
            TM_TMP_DATA_1 = 0xFA,
            TM_MEM_MARGIN = 0xFB,
            TM_SCAN = 0xFC,
            TM_WR_MASK = 0xFD
        }

        /// <summary>
        /// Identifies ASIC property responses to the host
        /// </summary>
        public enum ResponseType
        {
            /// <summary>Indicator for ASIC properites typically for the DAC and ADC configuration and responses</summary>
            acc_en = 0,
            /// <summary>
            /// Members after acc_en take implicit values, so acc_odr is 1 and Suspend is 9.
            /// Inserting or reordering a member renumbers every later one and changes the value an
            /// AsicProperty callback receives for the same name.
            /// </summary>
            acc_odr,
            acc_range,
            acc_x_en,
            acc_y_en,
            acc_z_en,
            acc_bw,
            acc_perf_mode,
            cmd,
            Suspend,
            /// <summary>The view's requests to read the register map again and to show the FIFO view.</summary>
            MktTitle,
            ShowFifoView
        }

    }   // End of Class
}   // End of Namepace
