/*
 * Presents each register field of the device as a property that either edits an in-memory copy of
 * the register map or writes straight to the device. The constructor stores the device object and
 * the mode flag, fills the parameter collection and calls CAAZZ366BMP.Initialize. Each setter
 * first stores the new value in its backing field. It then passes that value, the cached byte from
 * byRegValue and a CAAZZ366BMP descriptor to SetParamValue, whose result is the new register byte.
 * On the shadow path that byte replaces the cached one, and a notification may follow. On the
 * direct path it goes to oCAAZZ366.Write when bTransmittoBoard is true, and the cache keeps its
 * old byte.
 */
using System;

namespace PrilaVo
{
    [System.ComponentModel.TypeDescriptionProvider(typeof(PropertyChangedEvents))]
    public partial class CAAZZ366MMP : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Static, like EvtBinaryViewUpdate. A handler attached through any instance is shared by
        /// all instances and stays attached until it is removed.
        /// </summary>
        public static event AsicProperty EvtAccelASICProperty;
        /// <summary>
        /// Raised only when a handler is attached, when FIFOINTWM is set in shadow mode while
        /// bUpdateControl is false.
        /// </summary>
        public static event BinaryViewUpdate EvtBinaryViewUpdate;
        /// <summary>
        /// Setters call OnPropertyChanged with their own property name only on the shadow path
        /// while bUpdateControl is true. A direct-mode write never notifies.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Stores the mode flag before anything else can run a setter. The constructor leaves
        /// byRegValue as it is, and setters index it, so it must hold the register bytes before the
        /// first property write.
        /// </summary>
        public CAAZZ366MMP(CAAZZ366 refCAAZZ366, bool bMemorymap)
        {
            this.oCAAZZ366 = refCAAZZ366;
            this.bShadowMemoryMap = bMemorymap;
            TrimRegistersEnable = false;
            // Runs after the field initializers, so _variableCollection already exists when this
            // fills it.
            this.AssignVariableCollection();
            // Initialize is static, so it runs again for each instance constructed.
            CAAZZ366BMP.Initialize();
        }

        /// <summary>
        /// The getter returns the backing field only. It reports the last value set here, not a
        /// value read from the device or from byRegValue.
        /// </summary>
        public byte CHIPID
        {
            get
            {
                return this.byChipID;
            }
            set
            {
                this.byChipID = value;

                if (this.bShadowMemoryMap)
                {
                    // The cached byte at index 0 is replaced, so any later setter working on the
                    // same register starts from this result.
                    this.byRegValue[0] = CAAZZ366BMP.SetParamValue(this.byRegValue[0], CAAZZ366BMP.ChipID, value);
                    // The check comes after the cache write, so the cache changes even when no
                    // notification follows.
                    if (this.bUpdateControl)
                        OnPropertyChanged("CHIPID");
                }
                else
                {
                    // The rebuilt byte goes to address 0, but byRegValue[0] keeps its old value,
                    // so cache and device can differ after this write.
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[0], CAAZZ366BMP.ChipID, value);
                    // With bTransmittoBoard false, the value reaches byChipID only, and neither
                    // cache nor device changes.
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write((byte)0, btvalue);
                }
            }
        }

        /// <summary>
        /// Follows CHIPID's pattern at register index 1 with the RevisionID descriptor.
        /// </summary>
        public byte REVISIONID
        {
            get
            {
                return this.byRevisionID;
            }
            set
            {
                this.byRevisionID = value;

                if (this.bShadowMemoryMap)
                {
                    this.byRegValue[1] = CAAZZ366BMP.SetParamValue(this.byRegValue[1], CAAZZ366BMP.RevisionID, value);
                    if (this.bUpdateControl)
                        OnPropertyChanged("REVISIONID");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[1], CAAZZ366BMP.RevisionID, value);
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write((byte)1, btvalue);
                }
            }
        }

        /// <summary>
        /// The index comes from the descriptor's Address rather than a literal. The int cast is
        /// only for array indexing, and Write receives Address as it is.
        /// </summary>
        public byte ACCXLSB
        {
            get
            {
                return this.byAccXLSB;
            }
            set
            {
                this.byAccXLSB = value;

                if (this.bShadowMemoryMap)
                {
                    // Setting ACCXLSB, PRBX or NEWDATAX all rewrite this same cached byte, because
                    // the three share AccXLSB.Address.
                    this.byRegValue[(int)CAAZZ366BMP.AccXLSB.Address] = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccXLSB.Address], CAAZZ366BMP.AccXLSB, value);
                    if (this.bUpdateControl)
                        OnPropertyChanged("ACCXLSB");
                }

                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccXLSB.Address], CAAZZ366BMP.AccXLSB, value);
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write(CAAZZ366BMP.AccXLSB.Address, btvalue);
                }
            }
        }

        /// <summary>
        /// Shares register AccXLSB.Address with ACCXLSB and NEWDATAX. Only the descriptor handed to
        /// SetParamValue differs between the three.
        /// </summary>
        public bool PRBX
        {
            get
            {
                return this.bprbX;
            }
            set
            {
                this.bprbX = value;

                if (this.bShadowMemoryMap)
                {
                    // Convert.ToByte maps true to 1 and false to 0. Example: setting PRBX = true
                    // and then NEWDATAX = true stores two results in turn. The second call starts
                    // from the byte the first one stored, so both changes remain in the cache.
                    this.byRegValue[(int)CAAZZ366BMP.AccXLSB.Address] = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccXLSB.Address], CAAZZ366BMP.prbX, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("PRBX");
                }
                else
                {
                    // Each direct write starts from the cached byte, not from what an earlier
                    // direct write sent. If PRBX = true is followed by NEWDATAX = true, the second
                    // byte carries the PRBX change only if byRegValue already held it.
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccXLSB.Address], CAAZZ366BMP.prbX, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write(CAAZZ366BMP.AccXLSB.Address, btvalue);
                }
            }
        }

        /// <summary>
        /// Same register as PRBX; passes 1 or 0 with the NewDataX descriptor.
        /// </summary>
        public bool NEWDATAX
        {
            get
            {
                return this.bNewDataX;
            }
            set
            {
                this.bNewDataX = value;

                if (this.bShadowMemoryMap)
                {
                    this.byRegValue[(int)CAAZZ366BMP.AccXLSB.Address] = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccXLSB.Address], CAAZZ366BMP.NewDataX, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("NEWDATAX");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccXLSB.Address], CAAZZ366BMP.NewDataX, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write(CAAZZ366BMP.AccXLSB.Address, btvalue);
                }
            }
        }

        /// <summary>
        /// The only shown property using AccXMSB.Address, so its cached byte is touched by this
        /// setter alone.
        /// </summary>
        public byte ACCXMSB
        {
            get
            {
                return this.byAccXMSB;
            }
            set
            {
                this.byAccXMSB = value;

                if (this.bShadowMemoryMap)
                {
                    // Shadow path: the rebuilt byte replaces the cached byte at AccXMSB.Address.
                    this.byRegValue[(int)CAAZZ366BMP.AccXMSB.Address] = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccXMSB.Address], CAAZZ366BMP.AccXMSB, value);
                    if (this.bUpdateControl)
                        OnPropertyChanged("ACCXMSB");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccXMSB.Address], CAAZZ366BMP.AccXMSB, value);
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write(CAAZZ366BMP.AccXMSB.Address, btvalue);
                }
            }
        }

        /// <summary>
        /// Y-axis counterpart of ACCXLSB. It shares AccYLSB.Address with PRBY and NEWDATAY, whose
        /// backing fields are private.
        /// </summary>
        public byte ACCYLSB
        {
            get
            {
                return this.byAccYLSB;
            }
            set
            {
                this.byAccYLSB = value;

                if (this.bShadowMemoryMap)
                {
                    this.byRegValue[(int)CAAZZ366BMP.AccYLSB.Address] = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccYLSB.Address], CAAZZ366BMP.AccYLSB, value);
                    if (this.bUpdateControl)
                        OnPropertyChanged("ACCYLSB");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccYLSB.Address], CAAZZ366BMP.AccYLSB, value);
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write(CAAZZ366BMP.AccYLSB.Address, btvalue);
                }
            }
        }

        /// <summary>
        /// Edits the same cached byte as ACCYLSB, passing 1 or 0 with the prbY descriptor.
        /// </summary>
        public bool PRBY
        {
            get
            {
                return this.bprbY;
            }
            set
            {
                this.bprbY = value;

                if (this.bShadowMemoryMap)
                {
                    this.byRegValue[(int)CAAZZ366BMP.AccYLSB.Address] = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccYLSB.Address], CAAZZ366BMP.prbY, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("PRBY");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccYLSB.Address], CAAZZ366BMP.prbY, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write(CAAZZ366BMP.AccYLSB.Address, btvalue);
                }
            }
        }

        /// <summary>
        /// Third setter on AccYLSB.Address. On the shadow path its result also becomes the starting
        /// byte for ACCYLSB and PRBY.
        /// </summary>
        public bool NEWDATAY
        {
            get
            {
                return this.bNewDataY;
            }
            set
            {
                this.bNewDataY = value;

                if (this.bShadowMemoryMap)
                {
                    // Because the cache is rewritten here, the order of Y-axis setter calls does
                    // not lose earlier shadow edits to this register.
                    this.byRegValue[(int)CAAZZ366BMP.AccYLSB.Address] = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccYLSB.Address], CAAZZ366BMP.NewDataY, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("NEWDATAY");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccYLSB.Address], CAAZZ366BMP.NewDataY, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write(CAAZZ366BMP.AccYLSB.Address, btvalue);
                }
            }
        }

        /// <summary>
        /// Sole shown user of AccYMSB.Address.
        /// </summary>
        public byte ACCYMSB
        {
            get
            {
                return this.byAccYMSB;
            }
            set
            {
                this.byAccYMSB = value;

                if (this.bShadowMemoryMap)
                {
                    this.byRegValue[(int)CAAZZ366BMP.AccYMSB.Address] = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccYMSB.Address], CAAZZ366BMP.AccYMSB, value);
                    if (this.bUpdateControl)
                        OnPropertyChanged("ACCYMSB");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccYMSB.Address], CAAZZ366BMP.AccYMSB, value);
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write(CAAZZ366BMP.AccYMSB.Address, btvalue);
                }
            }
        }

        /// <summary>
        /// Z-axis counterpart. It shares AccZLSB.Address with PRBZ and NEWDATAZ.
        /// </summary>
        public byte ACCZLSB
        {
            get
            {
                return this.byAccZLSB;
            }
            set
            {
                this.byAccZLSB = value;

                if (this.bShadowMemoryMap)
                {
                    this.byRegValue[(int)CAAZZ366BMP.AccZLSB.Address] = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccZLSB.Address], CAAZZ366BMP.AccZLSB, value);
                    if (this.bUpdateControl)
                        OnPropertyChanged("ACCZLSB");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccZLSB.Address], CAAZZ366BMP.AccZLSB, value);
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write(CAAZZ366BMP.AccZLSB.Address, btvalue);
                }
            }
        }

        /// <summary>
        /// Passes Convert.ToByte(value) with the prbZ descriptor into the shared AccZLSB byte.
        /// </summary>
        public bool PRBZ
        {
            get
            {
                return this.bprbZ;
            }
            set
            {
                this.bprbZ = value;

                if (this.bShadowMemoryMap)
                {
                    this.byRegValue[(int)CAAZZ366BMP.AccZLSB.Address] = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccZLSB.Address], CAAZZ366BMP.prbZ, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("PRBZ");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccZLSB.Address], CAAZZ366BMP.prbZ, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write(CAAZZ366BMP.AccZLSB.Address, btvalue);
                }
            }
        }

        /// <summary>
        /// Passes Convert.ToByte(value) with the NewDataZ descriptor into the same shared AccZLSB
        /// byte.
        /// </summary>
        public bool NEWDATAZ
        {
            get
            {
                return this.bNewDataZ;
            }
            set
            {
                this.bNewDataZ = value;

                if (this.bShadowMemoryMap)
                {
                    this.byRegValue[(int)CAAZZ366BMP.AccZLSB.Address] = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccZLSB.Address], CAAZZ366BMP.NewDataZ, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("NEWDATAZ");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccZLSB.Address], CAAZZ366BMP.NewDataZ, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write(CAAZZ366BMP.AccZLSB.Address, btvalue);
                }
            }
        }

        /// <summary>
        /// Sole shown user of AccZMSB.Address.
        /// </summary>
        public byte ACCZMSB
        {
            get
            {
                return this.byAccZMSB;
            }
            set
            {
                this.byAccZMSB = value;

                if (this.bShadowMemoryMap)
                {
                    this.byRegValue[(int)CAAZZ366BMP.AccZMSB.Address] = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccZMSB.Address], CAAZZ366BMP.AccZMSB, value);
                    if (this.bUpdateControl)
                        OnPropertyChanged("ACCZMSB");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[(int)CAAZZ366BMP.AccZMSB.Address], CAAZZ366BMP.AccZMSB, value);
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write(CAAZZ366BMP.AccZMSB.Address, btvalue);
                }
            }
        }

        /// <summary>
        /// Addresses register index 8 with a literal, as CHIPID does with index 0, instead of going
        /// through a descriptor's Address.
        /// </summary>
        public byte TEMPERATURE
        {
            get
            {
                return this.byTemperature;
            }
            set
            {
                this.byTemperature = value;

                if (this.bShadowMemoryMap)
                {
                    // The cached byte at index 8 is rewritten only on the shadow path; the direct
                    // path below sends to address 8 and leaves the cache alone.
                    this.byRegValue[8] = CAAZZ366BMP.SetParamValue(this.byRegValue[8], CAAZZ366BMP.Temperature, value);
                    if (this.bUpdateControl)
                        OnPropertyChanged("TEMPERATURE");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[8], CAAZZ366BMP.Temperature, value);
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write((byte)8, btvalue);
                }
            }
        }

        /// <summary>
        /// Index 9 is written by eight setters in this file: FLATINT, ORIENTINT, STAPINT, DTAPINT,
        /// SLOWNOMOTIONINT, SLOPEINT, HIGHINT and LOWINT. Each passes its own descriptor with the
        /// same cached byte 9.
        /// </summary>
        public bool FLATINT
        {
            get
            {
                return this.bFlatInt;
            }
            set
            {
                this.bFlatInt = value;

                if (this.bShadowMemoryMap)
                {
                    // Example: FLATINT = false passes 0 with the FlatInt descriptor. The result
                    // becomes the cached byte 9 that the other seven setters start from next.
                    this.byRegValue[9] = CAAZZ366BMP.SetParamValue(this.byRegValue[9], CAAZZ366BMP.FlatInt, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("FLATINT");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[9], CAAZZ366BMP.FlatInt, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write((byte)9, btvalue);
                }
            }
        }

        public bool ORIENTINT
        {
            get
            {
                return this.bOrientInt;
            }
            set
            {
                this.bOrientInt = value;

                if (this.bShadowMemoryMap)
                {
                    // Shadow edits to byte 9 accumulate in whatever order the eight setters are
                    // called.
                    this.byRegValue[9] = CAAZZ366BMP.SetParamValue(this.byRegValue[9], CAAZZ366BMP.OrientInt, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("ORIENTINT");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[9], CAAZZ366BMP.OrientInt, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write((byte)9, btvalue);
                }
            }
        }

        public bool STAPINT
        {
            get
            {
                return this.bStapInt;
            }
            set
            {
                this.bStapInt = value;

                if (this.bShadowMemoryMap)
                {
                    this.byRegValue[9] = CAAZZ366BMP.SetParamValue(this.byRegValue[9], CAAZZ366BMP.StapInt, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("STAPINT");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[9], CAAZZ366BMP.StapInt, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write((byte)9, btvalue);
                }
            }
        }

        public bool DTAPINT
        {
            get
            {
                return this.bDtapInt;
            }
            set
            {
                this.bDtapInt = value;

                if (this.bShadowMemoryMap)
                {
                    // On the shadow path the whole rebuilt byte 9 is stored, not just this flag.
                    this.byRegValue[9] = CAAZZ366BMP.SetParamValue(this.byRegValue[9], CAAZZ366BMP.DtapInt, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("DTAPINT");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[9], CAAZZ366BMP.DtapInt, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write((byte)9, btvalue);
                }
            }
        }

        public bool SLOWNOMOTIONINT
        {
            get
            {
                return this.bSlowNoMotionInt;
            }
            set
            {
                this.bSlowNoMotionInt = value;

                if (this.bShadowMemoryMap)
                {
                    this.byRegValue[9] = CAAZZ366BMP.SetParamValue(this.byRegValue[9], CAAZZ366BMP.SlowNoMotionInt, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("SLOWNOMOTIONINT");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[9], CAAZZ366BMP.SlowNoMotionInt, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write((byte)9, btvalue);
                }
            }
        }

        public bool SLOPEINT
        {
            get
            {
                return this.bSlopeInt;
            }
            set
            {
                this.bSlopeInt = value;

                if (this.bShadowMemoryMap)
                {
                    // Cached byte 9 is updated before the bUpdateControl check, as in the other
                    // register-9 setters.
                    this.byRegValue[9] = CAAZZ366BMP.SetParamValue(this.byRegValue[9], CAAZZ366BMP.SlopeInt, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("SLOPEINT");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[9], CAAZZ366BMP.SlopeInt, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write((byte)9, btvalue);
                }
            }
        }

        public bool HIGHINT
        {
            get
            {
                return this.bHighInt;
            }
            set
            {
                this.bHighInt = value;

                if (this.bShadowMemoryMap)
                {
                    this.byRegValue[9] = CAAZZ366BMP.SetParamValue(this.byRegValue[9], CAAZZ366BMP.HighInt, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("HIGHINT");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[9], CAAZZ366BMP.HighInt, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write((byte)9, btvalue);
                }
            }
        }

        public bool LOWINT
        {
            get
            {
                return this.bLowInt;
            }
            set
            {
                this.bLowInt = value;

                if (this.bShadowMemoryMap)
                {
                    // LOWINT rewrites the same cached byte 9 as the seven setters before it.
                    this.byRegValue[9] = CAAZZ366BMP.SetParamValue(this.byRegValue[9], CAAZZ366BMP.LowInt, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("LOWINT");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[9], CAAZZ366BMP.LowInt, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write((byte)9, btvalue);
                }
            }
        }

        /// <summary>
        /// Index 10 is shared by DATAINT, FIFOINTFULL and FIFOINTWM.
        /// </summary>
        public bool DATAINT
        {
            get
            {
                return this.bDataInt;
            }
            set
            {
                this.bDataInt = value;

                if (this.bShadowMemoryMap)
                {
                    // Passes 1 or 0 with the DataInt descriptor into cached byte 10.
                    this.byRegValue[10] = CAAZZ366BMP.SetParamValue(this.byRegValue[10], CAAZZ366BMP.DataInt, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("DATAINT");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[10], CAAZZ366BMP.DataInt, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write((byte)10, btvalue);
                }
            }
        }

        public bool FIFOINTFULL
        {
            get
            {
                return this.bFIFOINTFULL;
            }
            set
            {
                this.bFIFOINTFULL = value;

                if (this.bShadowMemoryMap)
                {
                    // Unlike FIFOINTWM, this setter raises nothing when bUpdateControl is false.
                    this.byRegValue[10] = CAAZZ366BMP.SetParamValue(this.byRegValue[10], CAAZZ366BMP.FIFOINTFULL, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("FIFOINTFULL");
                }
                else
                {
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[10], CAAZZ366BMP.FIFOINTFULL, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write((byte)10, btvalue);
                }
            }
        }

        /// <summary>
        /// The only shown setter that raises EvtBinaryViewUpdate in addition to the property-change
        /// path.
        /// </summary>
        public bool FIFOINTWM
        {
            get
            {
                return this.bFIFOINTWM;
            }
            set
            {
                this.bFIFOINTWM = value;

                if (this.bShadowMemoryMap)
                {
                    this.byRegValue[10] = CAAZZ366BMP.SetParamValue(this.byRegValue[10], CAAZZ366BMP.FIFOINTWM, Convert.ToByte(value));
                    // bUpdateControl picks exactly one notification. True gives OnPropertyChanged,
                    // and false gives EvtBinaryViewUpdate with 10, the index of the byte just
                    // rewritten. With no handler attached, the ?. call does nothing.
                    if (this.bUpdateControl)
                        OnPropertyChanged("FIFOINTWM");
                    else
                        EvtBinaryViewUpdate?.Invoke(10);
                }
                else
                {
                    // Direct mode does not raise EvtBinaryViewUpdate.
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[10], CAAZZ366BMP.FIFOINTWM, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write((byte)10, btvalue);
                }

            }
        }

        /// <summary>
        /// Writes register index 11 with the TapSign descriptor. It is the only shown setter at
        /// that index.
        /// </summary>
        public bool TAPSIGN
        {
            get
            {
                return this.bTapSign;
            }
            set
            {
                this.bTapSign = value;

                if (this.bShadowMemoryMap)
                {
                    // Shadow path: cached byte 11 is replaced by the rebuilt byte.
                    this.byRegValue[11] = CAAZZ366BMP.SetParamValue(this.byRegValue[11], CAAZZ366BMP.TapSign, Convert.ToByte(value));
                    if (this.bUpdateControl)
                        OnPropertyChanged("TAPSIGN");
                }
                else
                {
                    // Direct path: the byte sent to address 11 starts from cached byte 11, which
                    // stays unchanged afterwards.
                    byte btvalue = CAAZZ366BMP.SetParamValue(this.byRegValue[11], CAAZZ366BMP.TapSign, Convert.ToByte(value));
                    if (bTransmittoBoard)
                        this.oCAAZZ366.Write((byte)11, btvalue);
                }
            }
        }
    }
}
