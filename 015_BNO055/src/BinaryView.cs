using System;
using System.Globalization;
using System.Windows.Forms;
using PrilaVo;
using RenviBex;
using DralaDor;
using GarmeZo;
using GenericControls;

namespace BNO055
{
    /// <summary>
    /// Implements the tabular view of each of the registers within the device
    /// </summary>
    public class BinaryView
    {
        /*************************************************************
		*
		*	Member Variables
		*
		*************************************************************/
        #region MemberVariables

        private readonly CSAMN166 _objSensor;
        private readonly BNO055 _objBNO055;
        private byte memoryMapPageID;
        private readonly MemoryMapByte[] usercontrolArray = new MemoryMapByte[128];
        private readonly MemoryMapByte[] usercontrolArray2 = new MemoryMapByte[128];

        #endregion

        /// <summary>
        /// Constructor the the binary view.
        /// Instantiates the viewer form and subscribes to 
        /// different events 
        /// </summary>
        public BinaryView( CSAMN166 objSensor, BNO055 objBNO055 )
        {
            //Store the Reference to the Sensor
            _objSensor = objSensor;

            // Store the reference to the main view
            _objBNO055 = objBNO055;

            _objBNO055.GenericBinaryViewTwoAsics = new GenericBinaryViewTwoAsics();

            // Subscribe events from the Binary View
            _objBNO055.GenericBinaryViewTwoAsics.readButtonEvent +=
                new GenericBinaryViewTwoAsics.ReadButtonEvent(_binaryView_readButtonEvent);
            _objBNO055.GenericBinaryViewTwoAsics.writeButtonEvent +=
                new GenericBinaryViewTwoAsics.WriteButtonEvent(_binaryView_writeButtonEvent);
            _objBNO055.GenericBinaryViewTwoAsics.formClose +=
                new GenericBinaryViewTwoAsics.FormClosingEvent(_binaryView_formClose);

            // Initialize the array of user controls for both Memory Map pages
            InitializeUserControlArray();

            // These are static events, so this instance stays reachable until DisposeBinaryView
            // unsubscribes it. Constructing a second BinaryView without disposing the first leaves
            // both handlers updating controls.
            CAAMN944MMP1.BinaryViewUpdateEvent += CAAMN944MMP1_BinaryViewUpdateEvent;
            
            // Subscribe the update event of the second Memory Map
            CAAMN944MMP2.EvtBinaryViewUpdate += CAAMN944MMP2_EvtBinaryViewUpdate;
        }


        public void AssignValue(byte pageId, int index, byte value)
        {
            // The page is stored because BinaryViewNumericValueChanged uses it later to decide
            // which shadow receives user edits.
            memoryMapPageID = pageId;
            if (memoryMapPageID == 0)
            {
                // index must be 0 to 127. Any page other than 0 is written to the page 1 grid.
                usercontrolArray[index].MemValue = value;
            }
            else
            {
                usercontrolArray2[index].MemValue = value;
            }
        }

        /// <summary>
        /// Dispose all the allocated resources to the viewer.
        /// </summary>
        public void DisposeBinaryView()
        {
            // Removing a newly built delegate works because delegate equality compares the target
            // and method.
            _objBNO055.GenericBinaryViewTwoAsics.readButtonEvent -= new GenericBinaryViewTwoAsics.ReadButtonEvent(_binaryView_readButtonEvent);
            _objBNO055.GenericBinaryViewTwoAsics.writeButtonEvent -= new GenericBinaryViewTwoAsics.WriteButtonEvent(_binaryView_writeButtonEvent);
            _objBNO055.GenericBinaryViewTwoAsics.formClose -= new GenericBinaryViewTwoAsics.FormClosingEvent(_binaryView_formClose);

            CAAMN944MMP1.BinaryViewUpdateEvent -= CAAMN944MMP1_BinaryViewUpdateEvent;
            CAAMN944MMP2.EvtBinaryViewUpdate -= CAAMN944MMP2_EvtBinaryViewUpdate;

            //unsubscribe the events from the user controls
            foreach (MemoryMapByte userControl in usercontrolArray)
            {
                // Handlers are removed before Dispose. After Array.Clear the slots are null, so a
                // second call throws here.
                userControl.UserControlEvent -= BinaryViewNumericValueChanged;
                userControl.Dispose();
            }

            //Dispose all items in page 0 usercontrol array
            Array.Clear(usercontrolArray, 0, usercontrolArray.Length);

            //unsubscribe the events from the user controls
            foreach (MemoryMapByte userControl in usercontrolArray2)
            {
                userControl.UserControlEvent -= BinaryViewNumericValueChanged;
                userControl.Dispose();
            }

            //Dispose all items in page 1 usercontrol array
            Array.Clear(usercontrolArray2, 0, usercontrolArray2.Length);
        }

        /// <summary>
        /// This adds the three viewer handlers again without removing any. Calling it while they
        /// are still attached makes each read, write or close run twice.
        /// </summary>
        public void SubscribeEvents()
        {
            _objBNO055.GenericBinaryViewTwoAsics.readButtonEvent +=
                new GenericBinaryViewTwoAsics.ReadButtonEvent(_binaryView_readButtonEvent);
            _objBNO055.GenericBinaryViewTwoAsics.writeButtonEvent +=
                new GenericBinaryViewTwoAsics.WriteButtonEvent(_binaryView_writeButtonEvent);
            _objBNO055.GenericBinaryViewTwoAsics.formClose +=
                new GenericBinaryViewTwoAsics.FormClosingEvent(_binaryView_formClose);
        }
        #region  EventHandler

        private void CAAMN944MMP2_EvtBinaryViewUpdate(byte memoryMapPage, byte byindex)
        {
            if (memoryMapPage == 1)
            {
                // byindex comes straight from the shadow event and indexes a 128-element array, so
                // an index above 0x7F throws.
                usercontrolArray2[byindex].MemValue = _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow[byindex];
            }
        }

        private void CAAMN944MMP1_BinaryViewUpdateEvent(byte memoryMapPage, byte byindex)
        {
            if (memoryMapPage == 0)
            {
                // Only page 0 notifications are applied here. Any other page number raised by this
                // event is ignored.
                usercontrolArray[byindex].MemValue = _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow[byindex];
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Initialize the array of user controls for the particular memory map pages
        /// </summary>
        public void InitializeUserControlArray()
        {
            string controlName;

            // Get the reference of the UsrCtrl panel in the tab control of viewer
            Control usrControl = this._objBNO055.GenericBinaryViewTwoAsics.TabCtrl.TabPages[0].Controls[0].Controls[0];

            _objBNO055.GenericBinaryViewTwoAsics.TabCtrl.TabPages[0].Text = "Page 0";

            // Page 0 controls are found by name across all nested controls. Each of the 128 names
            // from "userControl0h" to "userControl7Fh" must exist, or foundControl[0] throws.
            for (int index = 0; index <= 0x7F; index++)
            {
                controlName = "userControl" + index.ToString("X", CultureInfo.InvariantCulture) + "h";
                Control[] foundControl = usrControl.Controls.Find(controlName, true);
                usercontrolArray[index] = (MemoryMapByte)foundControl[0];
                usercontrolArray[index].UserControlEvent += BinaryViewNumericValueChanged;
                // "X02" pads the label to two hex digits, so index 5 becomes "05h" while its
                // control name stays "userControl5h".
                usercontrolArray[index].AddressLabel = index.ToString("X02") + "h";
            }
            //--- page1
            Control usrpage1Control = this._objBNO055.GenericBinaryViewTwoAsics.TabCtrl.TabPages[1].Controls[0].Controls[0];
            _objBNO055.GenericBinaryViewTwoAsics.TabCtrl.TabPages[1].Text = "Page 1";
            // Page 1 controls are renamed by their position in the container before the lookup
            // below, so the Find by name depends on these names. The name format must match the
            // page 0 pattern, for example index 10 gives "userControlAh".
            for (int index = 0; index <= 0x7f; index++)
            {
                controlName = "userControl" + index.ToString("X", CultureInfo.InvariantCulture) + "h";
                usrpage1Control.Controls[index].Name = controlName;
            }
            for (int index = 0; index <= 0x7f; index++)
            {
                controlName = "userControl" + index.ToString("X", CultureInfo.InvariantCulture) + "h";
                Control[] foundControl = usrpage1Control.Controls.Find(controlName, true);
                usercontrolArray2[index] = (MemoryMapByte)foundControl[0];
                usercontrolArray2[index].UserControlEvent += BinaryViewNumericValueChanged;
                usercontrolArray2[index].AddressLabel = index.ToString( "X02" ) + "h";
            }
        }

        /// <summary>
        /// Event from the user controls to get the address and
        /// memory value for the register to be modified
        /// </summary>
        /// <param name="address"></param>
        private void BinaryViewNumericValueChanged(byte address, byte memvalue)
        {
            // The page is chosen from the selected tab, where the edited control sits, the same
            // way the read and write buttons choose it.
            if (_objBNO055.GenericBinaryViewTwoAsics.TabCtrl.SelectedIndex == 0)
            {
                // UpdateControl is set true only around the single indexed write and cleared right
                // after, so a later write made without it does not carry the flag.
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.UpdateControl = true;
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow[address] = memvalue;
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP1Shadow.UpdateControl = false;
            }
            else
            {
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow.UpdateControl = true;
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow[address] = memvalue;
                _objSensor.ObjBnoAsic.ObjCAAMN944MMP2Shadow.UpdateControl = false;
            }
        }

        /// <summary>
        /// Handler for read button clicked event. Initiates the read of regsiter map and updates the local
        /// register map cache. Also displays the values in the binary view
        /// </summary>
        private void _binaryView_readButtonEvent()
        {
            // Any tab other than the first reads page 1.
            if (_objBNO055.GenericBinaryViewTwoAsics.TabCtrl.SelectedIndex == 0)
            {
                _objSensor.ObjBnoAsic.ReadImage(0);
            }
            else
            {
                _objSensor.ObjBnoAsic.ReadImage(1);
            }
        }

        /// <summary>
        /// Handler for write button clicked event. Initiates the write of the regsiter map and updates the local
        /// register map cache
        /// </summary>
        private void _binaryView_writeButtonEvent()
        {
            // Any tab other than the first writes page 1.
            if (_objBNO055.GenericBinaryViewTwoAsics.TabCtrl.SelectedIndex == 0)
            {
                _objSensor.ObjBnoAsic.WriteImage(0);
            }
            else
            {
                _objSensor.ObjBnoAsic.WriteImage(1);
            }
        }

        /// <summary>
        /// Handler for form close clicked event. Cancels the close, disposes the form
        /// and toggles the menu item check box
        /// </summary>
        private void _binaryView_formClose(FormClosingEventArgs e)
        {
            // The close is cancelled and the viewer is disposed directly, and the menu check is
            // flipped on every close. The check state only stays in step with the window if this
            // is the one path that hides it.
            e.Cancel = true;
            _objBNO055.GenericBinaryViewTwoAsics.Dispose();
            _objBNO055.binaryViewMenuItem.Checked = !_objBNO055.binaryViewMenuItem.Checked;

        }
        #endregion
    }
}
