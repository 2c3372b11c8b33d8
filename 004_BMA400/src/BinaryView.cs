/*
 * Mirrors a 128-byte register map into a grid of MemoryMapByte controls on the GenericBinaryView
 * form, and pushes edits back. Button events start worker threads that read register blocks into
 * BAA400SHADOWMMP, or write them from it. After a read, each control is refreshed from that shadow
 * array. Edits in a control are written into the shadow, and BMA400MMP update events refresh
 * single cells. The constructor wires these handlers only when the form exists, and
 * DisposeBinaryView unwires them.
 */
using DralaDor;
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using RenviBex;
using GenericControls;
using PrilaVo;
using GarmeZo;
namespace BMA400
{
    public class BinaryView
    {
        private readonly BMA400 _objBMA400;
        /// <summary>
        /// Indexed by register address, so index 0x2A holds the control showing register 2Ah;
        /// filled by InitializeUserControlArray.
        /// </summary>
        private readonly MemoryMapByte[] usercontrolArray = new MemoryMapByte[128];
        public BinaryView(BMA400 objBMA400)
        {
            _objBMA400 = objBMA400;
            // Without a form there are no controls to find, so nothing is hooked up and the array
            // stays empty.
            if (_objBMA400.GenericBinaryView != null)
            {
                _objBMA400.GenericBinaryView.readButtonEvent += new GenericBinaryView.ReadButtonEvent(_binaryView_readButtonEvent);
                _objBMA400.GenericBinaryView.writeButtonEvent += new GenericBinaryView.WriteButtonEvent(_binaryView_writeButtonEvent);
                _objBMA400.GenericBinaryView.formClose += new GenericBinaryView.FormClosingEvent(_binaryView_formClose);
                InitializeUserControlArray();
                BMA400MMP.BinaryViewUpdateEvent += new BMA400MMP.BinaryViewUpdate(BMA400MMP_BinaryViewUpdateEvent);
            }
        }
        /// <summary>
        /// registerAddress must be below 128, the array length.
        /// </summary>
        public void UpdateMemValue(byte data, byte registerAddress)
        {
            usercontrolArray[registerAddress].MemValue = data;
        }
        public void UpdateBinaryView()
        {
            // The counter stops at 0x80, which still fits in a byte, so the loop ends after 128
            // passes.
            for (byte bycnt = 0x00; bycnt <= 0x7f; bycnt++)
            {
                usercontrolArray[bycnt].MemValue = _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP[bycnt];
            }
        }
        /// <summary>
        /// Refreshes only the one cell named by byindex, not the whole grid.
        /// </summary>
        public void BMA400MMP_BinaryViewUpdateEvent(byte byindex)
        {
            usercontrolArray[byindex].MemValue = _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP[byindex];
        }
        public void DisposeBinaryView()
        {
            if (_objBMA400.GenericBinaryView != null)
            {
                _objBMA400.GenericBinaryView.readButtonEvent -= new GenericBinaryView.ReadButtonEvent(_binaryView_readButtonEvent);
                _objBMA400.GenericBinaryView.writeButtonEvent -= new GenericBinaryView.WriteButtonEvent(_binaryView_writeButtonEvent);
                _objBMA400.GenericBinaryView.formClose -= new GenericBinaryView.FormClosingEvent(_binaryView_formClose);
                // Unhooks each control's edit handler before disposing it, then clears the array
                // so no disposed control stays referenced.
                foreach (MemoryMapByte item1 in usercontrolArray)
                {
                    item1.UserControlEvent -= new MemoryMapByte.CustomEventWithTwoArgs(BinaryViewNumericValueChanged);
                    item1.Dispose();

                }
                Array.Clear(usercontrolArray, 0, usercontrolArray.Length);
                BMA400MMP.BinaryViewUpdateEvent -= new BMA400MMP.BinaryViewUpdate(BMA400MMP_BinaryViewUpdateEvent);

            }
        }
        /// <summary>
        /// Adds the three form handlers again without checking the form for null. A second call
        /// while the handlers are still attached makes each event fire its handler twice.
        /// </summary>
        public void SubscribeEvents()
        {
            _objBMA400.GenericBinaryView.readButtonEvent += new GenericBinaryView.ReadButtonEvent(_binaryView_readButtonEvent);
            _objBMA400.GenericBinaryView.writeButtonEvent += new GenericBinaryView.WriteButtonEvent(_binaryView_writeButtonEvent);
            _objBMA400.GenericBinaryView.formClose += new GenericBinaryView.FormClosingEvent(_binaryView_formClose);
        }
        public void InitializeUserControlArray()
        {
            string strUserControlName;
            for (int counter = 0; counter <= 127; counter++)
            {
                if (_objBMA400.GenericBinaryView != null)
                {
                    // The name uses unpadded hex, for example counter 10 gives "userControlAh".
                    // The label below pads to two digits and shows "0Ah".
                    strUserControlName = "userControl" + counter.ToString("X", CultureInfo.InvariantCulture) + "h";
                    Control[] controls = _objBMA400.GenericBinaryView.Controls.Find(strUserControlName, true);
                    // Takes the first match, so a control with each generated name must exist on
                    // the form.
                    usercontrolArray[counter] = (MemoryMapByte)controls[0];
                    usercontrolArray[counter].UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(BinaryViewNumericValueChanged);
                    usercontrolArray[counter].AddressLabel = counter.ToString("X02") + "h";

                }
            }
        }
        private void _binaryView_writeButtonEvent()
        {
            Thread binaryView;

            // The write runs off the UI thread, so the click handler returns at once.
            binaryView = new Thread(WriteBinaryVeiwData);
            binaryView.Start();
        }
        private void WriteBinaryVeiwData()
        {
            _objBMA400.SensorObject.ObjBAA400.WriteBytes(0x00, 0x7F);
        }
        private void _binaryView_readButtonEvent()
        {
            Thread binaryView;

            binaryView = new Thread(ReadDataandUpdateData);
            binaryView.Start();

        }
        private void ReadDataandUpdateData()
        {
            // Reads five register blocks one after another. The grid is refreshed only after all
            // five reads return.
            _objBMA400.SensorObject.ObjBAA400.ReadBytes(0x00, 0x14, EWriteMode.NormalMode);
            _objBMA400.SensorObject.ObjBAA400.ReadBytes(0x15, 0x19, EWriteMode.NormalMode);
            _objBMA400.SensorObject.ObjBAA400.ReadBytes(0x2E, 0x1C, EWriteMode.NormalMode);
            _objBMA400.SensorObject.ObjBAA400.ReadBytes(0x4A, 0x19, EWriteMode.NormalMode);
            _objBMA400.SensorObject.ObjBAA400.ReadBytes(0x63, 0x1D, EWriteMode.NormalMode);
            UpdateBinaryView();
        }
        private void BinaryViewNumericValueChanged(byte address, byte memvalue)
        {
            // UpdateControl is true only while this single shadow entry is set, and is cleared
            // straight after.
            _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP.UpdateControl = true;
            _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP[address] = memvalue;
            _objBMA400.SensorObject.ObjBAA400.BAA400SHADOWMMP.UpdateControl = false;
        }
        private void _binaryView_formClose(FormClosingEventArgs e)
        {
            // Cancelling the close and disposing the form itself means the close is handled here.
            // The menu item's check mark is then flipped to match.
            e.Cancel = true;
            if (_objBMA400.GenericBinaryView != null)
            {
                _objBMA400.GenericBinaryView.Dispose();
                _objBMA400.BinaryViewMenuItem.Checked = !_objBMA400.BinaryViewMenuItem.Checked;
            }
        }
    }
}
