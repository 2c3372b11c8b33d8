using System;
using GarmeZo;
using PrilaVo;
using System.ComponentModel;


namespace PRILAVO
{
    public partial class CAALZ409MMP : INotifyPropertyChanged
    {


        #region Init CFG_TRM register

        //cfg_trm registers



        /// <summary>
        /// Single bit of register 131 at PositionLen31. The bool becomes 0 or 1 through
        /// Convert.ToByte before it is merged into the byte.
        /// </summary>
        public bool  cfg_trm_adv_i3c_en 
        { 
             get { return _cfg_trm_adv_i3c_en; }
             set { _cfg_trm_adv_i3c_en = value;
                   // The backing field is stored first, so the getter returns the new value even
                   // when the register byte is never written to the shadow copy or to the device.
                   if (_shadowMemoryMap == true)
                   {
                       //Write back the value into the array

                       _regValue[131] = BitMaskPosition.SetParamValue(_regValue[131], BitMaskPosition.PositionLen31, Convert.ToByte(value));

                       //Update the binary View without/withminmal HW access
                       if (UpdateControl == true)
                           OnPropertyChanged("cfg_trm_adv_i3c_en");
                       else
                           BinaryViewUpdateEvent(131);
                   }
                   else
                   {
                       // The byte is built from the shadow copy, not read back from the device.
                       // Other fields of register 131 therefore take whatever _regValue holds:
                       // the last byte read or sent. The byte sent is kept there, so a later
                       // direct write to the same register carries this field along.
                       Byte transmitData = BitMaskPosition.SetParamValue(_regValue[131], BitMaskPosition.PositionLen31, Convert.ToByte( value));
                       //Transmit to Device or not, depending on the Transmittoboard property

                       if(TransmitToBoard == true)
                          _bma510Asic.Write(131, _regValue[131] = transmitData, EWriteRespone.WriteOnly);

                   }
                  
             }
        }




        /// <summary>
        /// Multi-bit field of register 131 at PositionLen43. The value goes to SetParamValue
        /// unchanged, so how a value wider than the field is treated depends on that helper.
        /// </summary>
        public byte cfg_trm_i2c_delay
        {
            get { return _cfg_trm_i2c_delay; }
            set
            {
                _cfg_trm_i2c_delay = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array
                    _regValue[131] = BitMaskPosition.SetParamValue(_regValue[131], BitMaskPosition.PositionLen43, value);
                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("cfg_trm_i2c_delay");
                    else
                        BinaryViewUpdateEvent(131);

                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[131], BitMaskPosition.PositionLen43, value);
                    //Transmit to Device or not, depending on the Transmittoboard property
                    if (TransmitToBoard == true)
                        _bma510Asic.Write(131, _regValue[131] = transmitData, EWriteRespone.WriteOnly);
                }
            }
        }


        /// <summary>
        /// Single bit of register 131 at PositionLen71, next to the i3c flag and the i2c delay
        /// field in the same byte.
        /// </summary>
        public bool cfg_trm_adv_fm_en
        {
            get { return _cfg_trm_adv_fm_en; }
            set
            {
                _cfg_trm_adv_fm_en = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[131] = BitMaskPosition.SetParamValue(_regValue[131], BitMaskPosition.PositionLen71, Convert.ToByte(value));

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("cfg_trm_adv_fm_en");
                    else
                        BinaryViewUpdateEvent(131);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[131], BitMaskPosition.PositionLen71, Convert.ToByte(value));
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(131, _regValue[131] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }



        #endregion




        #region Init PC_TRM register

        //pc_trm registers
       


        /// <summary>
        /// Low field of register 132 at PositionLen04. pc_trm_da fills the PositionLen44 field of
        /// the same byte. In shadow mode each setter keeps the other's bits because it starts from
        /// the current _regValue[132].
        /// </summary>
        public byte  pc_trm_ds 
        { 
             get { return _pc_trm_ds; }
             set { _pc_trm_ds = value;
                   if (_shadowMemoryMap == true)
                   {
                       //Write back the value into the array

                       _regValue[132] = BitMaskPosition.SetParamValue(_regValue[132], BitMaskPosition.PositionLen04, value);

                       //Update the binary View without/withminmal HW access
                       if (UpdateControl == true)
                           OnPropertyChanged("pc_trm_ds");
                       else
                           BinaryViewUpdateEvent(132);
                   }
                   else
                   {
                       Byte transmitData = BitMaskPosition.SetParamValue(_regValue[132], BitMaskPosition.PositionLen04, value);
                       //Transmit to Device or not, depending on the Transmittoboard property

                       if (TransmitToBoard == true)
                           _bma510Asic.Write(132, _regValue[132] = transmitData, EWriteRespone.WriteOnly);

                   }

             }
        }


        /// <summary>
        /// Upper field of register 132 at PositionLen44, sharing the byte with pc_trm_ds.
        /// </summary>
        public byte pc_trm_da
        {
            get { return _pc_trm_da; }
            set
            {
                _pc_trm_da = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[132] = BitMaskPosition.SetParamValue(_regValue[132], BitMaskPosition.PositionLen44, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("pc_trm_da");
                    else
                        BinaryViewUpdateEvent(132);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[132], BitMaskPosition.PositionLen44, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(132, _regValue[132] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }


        /// <summary>
        /// Register 133 holds two fields: ct at PositionLen04 and ib at PositionLen44.
        /// </summary>
        public byte pc_trm_ct
        {
            get { return _pc_trm_ct; }
            set
            {
                _pc_trm_ct = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[133] = BitMaskPosition.SetParamValue(_regValue[133], BitMaskPosition.PositionLen04, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("pc_trm_ct");
                    else
                        BinaryViewUpdateEvent(133);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[133], BitMaskPosition.PositionLen04, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(133, _regValue[133] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }



        /// <summary>
        /// Upper field of register 133, alongside pc_trm_ct.
        /// </summary>
        public byte pc_trm_ib
        {
            get { return _pc_trm_ib; }
            set
            {
                _pc_trm_ib = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[133] = BitMaskPosition.SetParamValue(_regValue[133], BitMaskPosition.PositionLen44, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("pc_trm_ib");
                    else
                        BinaryViewUpdateEvent(133);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[133], BitMaskPosition.PositionLen44, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(133, _regValue[133] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }




        /// <summary>
        /// Register 134 holds aa at PositionLen05 and ts at PositionLen52. Together they fill the
        /// byte, so changing one setter's position or length affects the other.
        /// </summary>
        public byte pc_trm_aa
        {
            get { return _pc_trm_aa; }
            set
            {
                _pc_trm_aa = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[134] = BitMaskPosition.SetParamValue(_regValue[134], BitMaskPosition.PositionLen05, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("pc_trm_aa");
                    else
                        BinaryViewUpdateEvent(134);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[134], BitMaskPosition.PositionLen05, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(134, _regValue[134] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }



        /// <summary>
        /// Field of register 134 at PositionLen52, sharing the byte with pc_trm_aa.
        /// </summary>
        public byte pc_trm_ts
        {
            get { return _pc_trm_ts; }
            set
            {
                _pc_trm_ts = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[134] = BitMaskPosition.SetParamValue(_regValue[134], BitMaskPosition.PositionLen52, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("pc_trm_ts");
                    else
                        BinaryViewUpdateEvent(134);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[134], BitMaskPosition.PositionLen52, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(134, _regValue[134] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }


        /// <summary>
        /// Spans all of register 135 (PositionLen08), so nothing else is kept from the old byte.
        /// </summary>
        public byte pc_trm_fo
        {
            get { return _pc_trm_fo; }
            set
            {
                _pc_trm_fo = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[135] = BitMaskPosition.SetParamValue(_regValue[135], BitMaskPosition.PositionLen08, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("pc_trm_fo");
                    else
                        BinaryViewUpdateEvent(135);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[135], BitMaskPosition.PositionLen08, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(135, _regValue[135] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }



        /// <summary>
        /// Register 136 is split among three settings: ft at PositionLen03, bgp_duty_en at
        /// PositionLen31 and bgp_duty_sel at PositionLen42.
        /// </summary>
        public byte pc_trm_ft
        {
            get { return _pc_trm_ft; }
            set
            {
                _pc_trm_ft = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[136] = BitMaskPosition.SetParamValue(_regValue[136], BitMaskPosition.PositionLen03, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("pc_trm_ft");
                    else
                        BinaryViewUpdateEvent(136);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[136], BitMaskPosition.PositionLen03, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(136, _regValue[136] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }

        /// <summary>
        /// Single bit of register 136. The bool becomes 0 or 1 through Convert.ToByte.
        /// </summary>
        public bool pc_trm_bgp_duty_en
        {
            get { return _pc_trm_bgp_duty_en; }
            set
            {
                _pc_trm_bgp_duty_en = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[136] = BitMaskPosition.SetParamValue(_regValue[136], BitMaskPosition.PositionLen31, Convert.ToByte(value));

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("pc_trm_bgp_duty_en");
                    else
                        BinaryViewUpdateEvent(136);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[136], BitMaskPosition.PositionLen31, Convert.ToByte(value));
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(136, _regValue[136] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }






        /// <summary>
        /// Field of register 136 at PositionLen42, beside the duty enable bit and pc_trm_ft.
        /// </summary>
        public byte pc_trm_bgp_duty_sel
        {
            get { return _pc_trm_bgp_duty_sel; }
            set
            {
                _pc_trm_bgp_duty_sel = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[136] = BitMaskPosition.SetParamValue(_regValue[136], BitMaskPosition.PositionLen42, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("pc_trm_bgp_duty_sel");
                    else
                        BinaryViewUpdateEvent(136);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[136], BitMaskPosition.PositionLen42, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(136, _regValue[136] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }


        #endregion



        #region Init ACC_TRM register

        //acc_trm registers

        /// <summary>
        /// Register 137 carries six one-bit flags: gmboost for channels 1 to 3 at PositionLen01, 11
        /// and 21, then os_sign for channels 1 to 3 at PositionLen31, 41 and 51.
        /// </summary>
        public bool acc_trm_gmboost_ch1
        {
            get { return _acc_trm_gmboost_ch1; }
            set
            {
                _acc_trm_gmboost_ch1 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[137] = BitMaskPosition.SetParamValue(_regValue[137], BitMaskPosition.PositionLen01, Convert.ToByte(value));

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_gmboost_ch1");
                    else
                        BinaryViewUpdateEvent(137);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[137], BitMaskPosition.PositionLen01, Convert.ToByte(value));
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(137, _regValue[137] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }

        /// <summary>
        /// gmboost bit for channel 2, register 137 at PositionLen11.
        /// </summary>
        public bool acc_trm_gmboost_ch2
        {
            get { return _acc_trm_gmboost_ch2; }
            set
            {
                _acc_trm_gmboost_ch2 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[137] = BitMaskPosition.SetParamValue(_regValue[137], BitMaskPosition.PositionLen11, Convert.ToByte(value));

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_gmboost_ch2");
                    else
                        BinaryViewUpdateEvent(137);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[137], BitMaskPosition.PositionLen11, Convert.ToByte(value));
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(137, _regValue[137] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }


        /// <summary>
        /// gmboost bit for channel 3, register 137 at PositionLen21.
        /// </summary>
        public bool acc_trm_gmboost_ch3
        {
            get { return _acc_trm_gmboost_ch3; }
            set
            {
                _acc_trm_gmboost_ch3 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[137] = BitMaskPosition.SetParamValue(_regValue[137], BitMaskPosition.PositionLen21, Convert.ToByte(value));

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_gmboost_ch3");
                    else
                        BinaryViewUpdateEvent(137);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[137], BitMaskPosition.PositionLen21, Convert.ToByte(value));
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(137, _regValue[137] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }


        /// <summary>
        /// Offset sign for channel 1, register 137 at PositionLen31. It pairs with the whole-byte
        /// magnitude in acc_trm_os_ch1 at register 138.
        /// </summary>
        public bool acc_trm_os_sign_ch1
        {
            get { return _acc_trm_os_sign_ch1; }
            set
            {
                _acc_trm_os_sign_ch1 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[137] = BitMaskPosition.SetParamValue(_regValue[137], BitMaskPosition.PositionLen31, Convert.ToByte(value));

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_os_sign_ch1");
                    else
                        BinaryViewUpdateEvent(137);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[137], BitMaskPosition.PositionLen31, Convert.ToByte(value));
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(137, _regValue[137] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }





        /// <summary>
        /// Offset sign for channel 2, register 137 at PositionLen41. The magnitude is in register
        /// 139.
        /// </summary>
        public bool acc_trm_os_sign_ch2
        {
            get { return _acc_trm_os_sign_ch2; }
            set
            {
                _acc_trm_os_sign_ch2 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[137] = BitMaskPosition.SetParamValue(_regValue[137], BitMaskPosition.PositionLen41, Convert.ToByte(value));

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_os_sign_ch2");
                    else
                        BinaryViewUpdateEvent(137);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[137], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(137, _regValue[137] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }





        /// <summary>
        /// Offset sign for channel 3, register 137 at PositionLen51. The magnitude is in register
        /// 140.
        /// </summary>
        public bool acc_trm_os_sign_ch3
        {
            get { return _acc_trm_os_sign_ch3; }
            set
            {
                _acc_trm_os_sign_ch3 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[137] = BitMaskPosition.SetParamValue(_regValue[137], BitMaskPosition.PositionLen51, Convert.ToByte(value));

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_os_sign_ch3");
                    else
                        BinaryViewUpdateEvent(137);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[137], BitMaskPosition.PositionLen51, Convert.ToByte(value));
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(137, _regValue[137] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }


        /// <summary>
        /// The offset magnitudes take one full register each: ch1 is 138, ch2 is 139 and ch3 is
        /// 140, all at PositionLen08.
        /// </summary>
        public byte acc_trm_os_ch1
        {
            get { return _acc_trm_os_ch1; }
            set
            {
                _acc_trm_os_ch1 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[138] = BitMaskPosition.SetParamValue(_regValue[138], BitMaskPosition.PositionLen08, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_os_ch1");
                    else
                        BinaryViewUpdateEvent(138);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[138], BitMaskPosition.PositionLen08, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(138, _regValue[138] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }




        /// <summary>
        /// Offset magnitude for channel 2, all of register 139.
        /// </summary>
        public byte acc_trm_os_ch2
        {
            get { return _acc_trm_os_ch2; }
            set
            {
                _acc_trm_os_ch2 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[139] = BitMaskPosition.SetParamValue(_regValue[139], BitMaskPosition.PositionLen08, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_os_ch2");
                    else
                        BinaryViewUpdateEvent(139);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[139], BitMaskPosition.PositionLen08, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(139, _regValue[139] = transmitData, EWriteRespone.WriteOnly);

                }
            }
        }



        /// <summary>
        /// Offset magnitude for channel 3, all of register 140.
        /// </summary>
        public byte acc_trm_os_ch3
        {
            get { return _acc_trm_os_ch3; }
            set
            {
                _acc_trm_os_ch3 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[140] = BitMaskPosition.SetParamValue(_regValue[140], BitMaskPosition.PositionLen08, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_os_ch3");
                    else
                        BinaryViewUpdateEvent(140);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[140], BitMaskPosition.PositionLen08, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(140, _regValue[140] = transmitData, EWriteRespone.WriteOnly);

                }
            }
        }




        /// <summary>
        /// The c0 and cfb fields are packed two to a byte across registers 141 to 143. 141 holds c0
        /// ch1 (low) and c0 ch2 (high). 142 holds c0 ch3 (low) and cfb ch1 (high). 143 holds cfb
        /// ch2 (low) and cfb ch3 (high).
        /// </summary>
        public byte acc_trm_c0_ch1
        {
            get { return _acc_trm_c0_ch1; }
            set
            {
                _acc_trm_c0_ch1 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[141] = BitMaskPosition.SetParamValue(_regValue[141], BitMaskPosition.PositionLen04, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_c0_ch1");
                    else
                        BinaryViewUpdateEvent(141);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[141], BitMaskPosition.PositionLen04, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(141, _regValue[141] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }




        /// <summary>
        /// Upper field of register 141, sharing the byte with acc_trm_c0_ch1.
        /// </summary>
        public byte acc_trm_c0_ch2
        {
            get { return _acc_trm_c0_ch2; }
            set
            {
                _acc_trm_c0_ch2 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[141] = BitMaskPosition.SetParamValue(_regValue[141], BitMaskPosition.PositionLen44, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_c0_ch2");
                    else
                        BinaryViewUpdateEvent(141);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[141], BitMaskPosition.PositionLen44, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(141, _regValue[141] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }



        /// <summary>
        /// Low field of register 142. The upper field of the same byte belongs to acc_trm_cfb_ch1,
        /// not to a c0 setting.
        /// </summary>
        public byte acc_trm_c0_ch3
        {
            get { return _acc_trm_c0_ch3; }
            set
            {
                _acc_trm_c0_ch3 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[142] = BitMaskPosition.SetParamValue(_regValue[142], BitMaskPosition.PositionLen04, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_c0_ch3");
                    else
                        BinaryViewUpdateEvent(142);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[142], BitMaskPosition.PositionLen04, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(142, _regValue[142] = transmitData, EWriteRespone.WriteOnly);

                }
            }
        }



        /// <summary>
        /// Upper field of register 142, sharing the byte with acc_trm_c0_ch3.
        /// </summary>
        public byte acc_trm_cfb_ch1
        {
            get { return _acc_trm_cfb_ch1; }
            set
            {
                _acc_trm_cfb_ch1 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[142] = BitMaskPosition.SetParamValue(_regValue[142], BitMaskPosition.PositionLen44, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_cfb_ch1");
                    else
                        BinaryViewUpdateEvent(142);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[142], BitMaskPosition.PositionLen44, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(142, _regValue[142] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }




        /// <summary>
        /// Low field of register 143. acc_trm_cfb_ch3 fills the upper field.
        /// </summary>
        public byte acc_trm_cfb_ch2
        {
            get { return _acc_trm_cfb_ch2; }
            set
            {
                _acc_trm_cfb_ch2 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[143] = BitMaskPosition.SetParamValue(_regValue[143], BitMaskPosition.PositionLen04, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_cfb_ch2");
                    else
                        BinaryViewUpdateEvent(143);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[143], BitMaskPosition.PositionLen04, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(143, _regValue[143] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }

        /// <summary>
        /// Upper field of register 143, sharing the byte with acc_trm_cfb_ch2.
        /// </summary>
        public byte acc_trm_cfb_ch3
        {
            get { return _acc_trm_cfb_ch3; }
            set
            {
                _acc_trm_cfb_ch3 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[143] = BitMaskPosition.SetParamValue(_regValue[143], BitMaskPosition.PositionLen44, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_cfb_ch3");
                    else
                        BinaryViewUpdateEvent(143);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[143], BitMaskPosition.PositionLen44, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(143, _regValue[143] = transmitData, EWriteRespone.WriteOnly);
                }
            }
        }






        /// <summary>
        /// The lg fields and afe_settle are packed across registers 144 and 145. 144 holds lg ch1
        /// (low) and lg ch2 (high). 145 holds lg ch3 (low) and afe_settle (high).
        /// </summary>
        public byte acc_trm_lg_ch1
        {
            get { return _acc_trm_lg_ch1; }
            set
            {
                _acc_trm_lg_ch1 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[144] = BitMaskPosition.SetParamValue(_regValue[144], BitMaskPosition.PositionLen04, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_lg_ch1");
                    else
                        BinaryViewUpdateEvent(144);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[144], BitMaskPosition.PositionLen04, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(144, _regValue[144] = transmitData, EWriteRespone.WriteOnly);

                }
            }
        }




        /// <summary>
        /// Upper field of register 144, sharing the byte with acc_trm_lg_ch1.
        /// </summary>
        public byte acc_trm_lg_ch2
        {
            get { return _acc_trm_lg_ch2; }
            set
            {
                _acc_trm_lg_ch2 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[144] = BitMaskPosition.SetParamValue(_regValue[144], BitMaskPosition.PositionLen44, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_lg_ch2");
                    else
                        BinaryViewUpdateEvent(144);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[144], BitMaskPosition.PositionLen44, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(144, _regValue[144] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }



        /// <summary>
        /// Low field of register 145, sharing the byte with acc_trm_afe_settle.
        /// </summary>
        public byte acc_trm_lg_ch3
        {
            get { return _acc_trm_lg_ch3; }
            set
            {
                _acc_trm_lg_ch3 = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[145] = BitMaskPosition.SetParamValue(_regValue[145], BitMaskPosition.PositionLen04, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_lg_ch3");
                    else
                        BinaryViewUpdateEvent(145);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[145], BitMaskPosition.PositionLen04, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(145, _regValue[145] = transmitData, EWriteRespone.WriteOnly);

                }
            }
        }


        /// <summary>
        /// Upper field of register 145 at PositionLen44.
        /// </summary>
        public byte acc_trm_afe_settle
        {
            get { return _acc_trm_afe_settle; }
            set
            {
                _acc_trm_afe_settle = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[145] = BitMaskPosition.SetParamValue(_regValue[145], BitMaskPosition.PositionLen44, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_afe_settle");
                    else
                        BinaryViewUpdateEvent(145);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[145], BitMaskPosition.PositionLen44, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(145, _regValue[145] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }



        /// <summary>
        /// Register 146 holds axis_map at PositionLen03 and the invert bits for x, y and z at
        /// PositionLen31, 41 and 51.
        /// </summary>
        public byte acc_trm_axis_map
        {
            get { return _acc_trm_axis_map; }
            set
            {
                _acc_trm_axis_map = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[146] = BitMaskPosition.SetParamValue(_regValue[146], BitMaskPosition.PositionLen03, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_axis_map");
                    else
                        BinaryViewUpdateEvent(146);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[146], BitMaskPosition.PositionLen03, value);
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(146, _regValue[146] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }



        /// <summary>
        /// Invert bit for x, register 146 at PositionLen31. The bool becomes 0 or 1 through
        /// Convert.ToByte.
        /// </summary>
        public bool acc_trm_invert_x
        {
            get { return _acc_trm_invert_x; }
            set
            {
                _acc_trm_invert_x = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[146] = BitMaskPosition.SetParamValue(_regValue[146], BitMaskPosition.PositionLen31, Convert.ToByte(value));

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_invert_x");
                    else
                        BinaryViewUpdateEvent(146);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[146], BitMaskPosition.PositionLen31, Convert.ToByte(value));
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(146, _regValue[146] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }


        /// <summary>
        /// Invert bit for y, register 146 at PositionLen41.
        /// </summary>
        public bool acc_trm_invert_y
        {
            get { return _acc_trm_invert_y; }
            set
            {
                _acc_trm_invert_y = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[146] = BitMaskPosition.SetParamValue(_regValue[146], BitMaskPosition.PositionLen41, Convert.ToByte(value));

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_invert_y");
                    else
                        BinaryViewUpdateEvent(146);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[146], BitMaskPosition.PositionLen41, Convert.ToByte(value));
                    //Transmit to Device or not, depending on the Transmittoboard property

                    if (TransmitToBoard == true)
                        _bma510Asic.Write(146, _regValue[146] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }


        /// <summary>
        /// Invert bit for z, register 146 at PositionLen51.
        /// </summary>
        public bool acc_trm_invert_z
        {
            get { return _acc_trm_invert_z; }
            set
            {
                _acc_trm_invert_z = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[146] = BitMaskPosition.SetParamValue(_regValue[146], BitMaskPosition.PositionLen51, Convert.ToByte(value));

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("acc_trm_invert_z");
                    else
                        BinaryViewUpdateEvent(146);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[146], BitMaskPosition.PositionLen51, Convert.ToByte(value));
                    //Transmit to Device or not, depending on the Transmittoboard property
                    if (TransmitToBoard == true)
                        _bma510Asic.Write(146, _regValue[146] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }


        /// <summary>
        /// Spans all of register 147 (PositionLen08). It is grouped with the acc_trm settings even
        /// though its name uses the tmp_trm prefix.
        /// </summary>
        public byte tmp_trm_dgain
        {
            get { return _tmp_trm_dgain; }
            set
            {
                _tmp_trm_dgain = value;
                if (_shadowMemoryMap == true)
                {
                    //Write back the value into the array

                    _regValue[147] = BitMaskPosition.SetParamValue(_regValue[147], BitMaskPosition.PositionLen08, value);

                    //Update the binary View without/withminmal HW access
                    if (UpdateControl == true)
                        OnPropertyChanged("tmp_trm_dgain");
                    else
                        BinaryViewUpdateEvent(147);
                }
                else
                {
                    Byte transmitData = BitMaskPosition.SetParamValue(_regValue[147], BitMaskPosition.PositionLen08, value);
                    //Transmit to Device or not, depending on the Transmittoboard property
                    if (TransmitToBoard == true)
                        _bma510Asic.Write(147, _regValue[147] = transmitData, EWriteRespone.WriteOnly);

                }

            }
        }




        #endregion

    }
}
