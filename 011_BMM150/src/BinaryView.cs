using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DralaDor;
    using PrilaVo;
    using RenviBex;
    using GenericControls;
    using System.Globalization;

    namespace BMM150
    {
        public class BinaryView     
        {
            #region readonly fields
            /// <summary>
            /// Instance of sensor class object
            /// </summary>
            readonly CSALL261 _objSensor;
            /// <summary>
            /// Instance of BMM150 class
            /// </summary>
            readonly BMM150 _objBMM150;
            #endregion

            #region Member Fields
            /// <summary>
            /// User control array
            /// </summary>
            MemoryMapByte[] usercontrolArray = new MemoryMapByte[128];
            #endregion

            #region Constructor
            /// <summary>
            /// Initializes a new instance of the BinaryView class.
            /// </summary>
            /// <param name="objSensor">sensor class object</param>
            /// <param name="objBMM150">BMM150 class object</param>
            public BinaryView(CSALL261 objSensor, BMM150 objBMM150)
            {
                _objSensor = objSensor;
                _objBMM150 = objBMM150;
                _objBMM150.GenericBinaryView.readButtonEvent += new GenericBinaryView.ReadButtonEvent(_binaryView_readButtonEvent);
                _objBMM150.GenericBinaryView.writeButtonEvent += new GenericBinaryView.WriteButtonEvent(_binaryView_writeButtonEvent);
                _objBMM150.GenericBinaryView.formClose += new GenericBinaryView.FormClosingEvent(_binaryView_formClose);
                InitializeUserControlArray();
                CAAZL161MMP.EvtMagBinaryViewUpdate += new CAAZL161MMP.MagBinaryViewUpdate(CAAZL161MMP_EvtMagBinaryViewUpdate);
            }
            #endregion

            #region Public Members
            /// <summary>
            /// Updates the binary view each register value.
            /// </summary>
            /// <param name="data">data</param>
            /// <param name="registerAddress">register address</param>
            public void UpdateBinaryView(byte data, byte registerAddress)
            {
                // Only addresses 40h to 7Fh have a cell; an address below 40h finds a null slot
                // and throws, and one above 7Fh is outside the 128-entry array.
                usercontrolArray[registerAddress].MemValue = data;
            }

            /// <summary>
            /// Dispose the binary view
            /// </summary>
            public void DisposeBinaryView()
            {
                // unsubscribe from events
                _objBMM150.GenericBinaryView.readButtonEvent -= new GenericBinaryView.ReadButtonEvent(_binaryView_readButtonEvent);
                _objBMM150.GenericBinaryView.writeButtonEvent -= new GenericBinaryView.WriteButtonEvent(_binaryView_writeButtonEvent);
                _objBMM150.GenericBinaryView.formClose -= new GenericBinaryView.FormClosingEvent(_binaryView_formClose);
                CAAZL161MMP.EvtMagBinaryViewUpdate -= new CAAZL161MMP.MagBinaryViewUpdate(CAAZL161MMP_EvtMagBinaryViewUpdate);

                for (int i = 0; i < usercontrolArray.Length; ++i)
                {
                    // Slots 00h to 3Fh are always null, so they are skipped.
                    if (usercontrolArray[i] != null)
                    {
                        // unsubscribe from events
                        usercontrolArray[i].UserControlEvent -= new MemoryMapByte.CustomEventWithTwoArgs(BinaryViewNumericValueChanged);
                        usercontrolArray[i].Dispose();
                    }
                }
                // Slots are cleared so disposed cells are no longer referenced from the array.
                Array.Clear(usercontrolArray, 0, usercontrolArray.Length);
            }
            /// <summary>
            /// Subscribe event to read the Image when binary view is open.
            /// </summary>
            public void SubscribeEvents()
            {
                // These handlers are also added in the constructor, so calling this while they are
                // still attached makes each button run twice.
                _objBMM150.GenericBinaryView.readButtonEvent += new GenericBinaryView.ReadButtonEvent(_binaryView_readButtonEvent);
                _objBMM150.GenericBinaryView.writeButtonEvent += new GenericBinaryView.WriteButtonEvent(_binaryView_writeButtonEvent);
                _objBMM150.GenericBinaryView.formClose += new GenericBinaryView.FormClosingEvent(_binaryView_formClose);
            }
            #endregion

            #region Private Members
            /// <summary>
            /// Initialize the binary memory map. Differenince between unused user 
            /// control deleted from 0x00 to 0x3F(hex) 
            /// </summary>
            public void InitializeUserControlArray()
            {
                string userControlName = string.Empty;
                // Cells are removed through this first nested container, so the cells 00h to 3Fh
                // must sit directly in it for the name lookup to find them.
                Control ctrl = _objBMM150.GenericBinaryView.Controls[0].Controls[0];

                for (int i = 0; i <= 0x7F; ++i)
                {
                    // Names use upper-case hex without padding, e.g. 0x4A gives "userControl4Ah",
                    // matching the designer names.
                    userControlName = "userControl" + i.ToString("X", CultureInfo.InvariantCulture) + "h";
                    Control[] c = _objBMM150.GenericBinaryView.Controls.Find(userControlName, true);

                    if (i <= 0x3F)
                    {
                        // Cells 00h to 3Fh are disposed and never stored, so their array slots
                        // stay null; only 40h to 7Fh are shown and wired to the shadow.
                        ctrl.Controls[userControlName].Dispose();
                    }
                    else
                    {
                        // Assumes every cell name 40h to 7Fh exists; an empty search result throws
                        // here.
                        usercontrolArray[i] = (MemoryMapByte)c[0];
                        usercontrolArray[i].UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(BinaryViewNumericValueChanged);
                        // Padded to two digits, e.g. 0x40 shows as "40h".
                        usercontrolArray[i].AddressLabel = i.ToString("X02") + "h";
                    }
                }
            }

            /// <summary>
            /// Update the DB and Binary view
            /// </summary>       
            /// <param name="byindex">index</param>
            void CAAZL161MMP_EvtMagBinaryViewUpdate(byte byindex)
            {
                // Same rule as UpdateBinaryView: the index must fall in 40h to 7Fh or the null
                // slot or array bound throws.
                usercontrolArray[byindex].MemValue = (byte)_objSensor.oCAAZL161.oCAAZL161MMPShadow[byindex];
            }

            /// <summary>
            /// Captures the feature controls value change events
            /// </summary>
            /// <param name="address">register address</param>
            /// <param name="memvalue">register value</param>
            void BinaryViewNumericValueChanged(byte address, byte memvalue)
            {
                // The flag is raised only around this one shadow write, so the shadow can tell an
                // edit from this window apart from other writes and is reset straight after.
                _objSensor.oCAAZL161.oCAAZL161MMPShadow.bUpdateControl = true;
                _objSensor.oCAAZL161.oCAAZL161MMPShadow[address] = memvalue;
                _objSensor.oCAAZL161.oCAAZL161MMPShadow.bUpdateControl = false;
            }          

            /// <summary>
            /// Binary view form close event
            /// </summary>
            void _binaryView_formClose(FormClosingEventArgs e)
            {
                // Closing is cancelled so the form itself is not torn down by the close; the view
                // is disposed here instead and the menu item toggled to match.
                e.Cancel = true;
                _objBMM150.GenericBinaryView.Dispose();
                // The check mark is flipped, not cleared, so it stays right only if it was checked
                // while the view was open.
                _objBMM150.binaryViewMenuItem.Checked = !_objBMM150.binaryViewMenuItem.Checked; 
            }

            /// <summary>
            /// Binary view form Write Image button event
            /// </summary>
            void _binaryView_writeButtonEvent()
            {
                _objSensor.oCAAZL161.WriteImage();
            }

            /// <summary>
            /// binary view form Read Image button event
            /// </summary>
            void _binaryView_readButtonEvent()
            {
                // The image read starts at address 0x00.
                _objSensor.oCAAZL161.ReadImage(0x00);
            }
            #endregion
        }
    }
