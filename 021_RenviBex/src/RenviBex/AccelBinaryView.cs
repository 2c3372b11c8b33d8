/*
 * Shows 128 MemoryMapByte editors, one for each address from 0 to 127, and keeps them in step with
 * the oCAAZZ366MMPShadow map of a CAAZZ366 object. Editing a byte writes it into the shadow. A
 * static BinaryViewUpdate event copies shadow values back into the matching editor. The Read and
 * Write buttons pick their ReadImage or WriteImage arguments from the SUSPEND and LOWPOWEREN
 * flags. AssignAccelReference must run before any edit, click or update event, because every
 * handler dereferences _objAsicAccel.
 */
using System;
using System.Windows.Forms;

namespace RenviBex
{
    public partial class AccelBinaryView : UserControl
    {
        /// <summary>
        /// Indexed by address and filled by InitializeUserControlArray.
        /// </summary>
        private MemoryMapByte[] usercontrolArray = new MemoryMapByte[128];
        private PrilaVo.CAAZZ366 _objAsicAccel;

        public AccelBinaryView()
        {
            InitializeComponent();
            // The event is static, so ClearResources must unsubscribe or the event keeps this view
            // reachable.
            PrilaVo.CAAZZ366MMP.EvtBinaryViewUpdate += new PrilaVo.CAAZZ366MMP.BinaryViewUpdate(CAsicBAA255MemoryMap_EvtBinaryViewUpdate);
            // Runs after InitializeComponent because it looks up the controls the designer
            // creates.
            InitializeUserControlArray();
        }

        public void AssignAccelReference(PrilaVo.CAAZZ366 objTempAsicAccel)
        {
            _objAsicAccel = objTempAsicAccel;
        }

        public void AssignValue(int index, byte value)
        {
            usercontrolArray[index].MemValue = value;
        }

        public void ClearResources()
        {
            PrilaVo.CAAZZ366MMP.EvtBinaryViewUpdate -= new PrilaVo.CAAZZ366MMP.BinaryViewUpdate(CAsicBAA255MemoryMap_EvtBinaryViewUpdate);
            foreach (MemoryMapByte objUserControl in usercontrolArray)
            {
                objUserControl.UserControlEvent -= new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
                objUserControl.Dispose();
            }
            // Nulls every slot, so a later AssignValue or update event throws
            // NullReferenceException.
            Array.Clear(usercontrolArray, 0, usercontrolArray.Length); 
        }

        private void userControl_UpDownValueChanged(byte Address, byte MemValue)
        {
            // bUpdateControl stays true only while this single write runs.
            _objAsicAccel.oCAAZZ366MMPShadow.bUpdateControl = true;
            _objAsicAccel.oCAAZZ366MMPShadow[Address] = MemValue;
            _objAsicAccel.oCAAZZ366MMPShadow.bUpdateControl = false;
        }

        private void CAsicBAA255MemoryMap_EvtBinaryViewUpdate(byte byindex)
        {
            // byindex must be below 128, the array length.
            usercontrolArray[byindex].MemValue = _objAsicAccel.oCAAZZ366MMPShadow[byindex];
        }

        private void InitializeUserControlArray()
        {
            for (int i = 0; i < 128; i++)
            {
                // Hex without leading zeros: i=10 gives "userControlAh", i=26 gives
                // "userControl1Ah". The label pads to two digits, giving "0Ah". A missing control
                // leaves arrControl empty, and indexing it throws.
                string controlName = "userControl" + i.ToString("X") + "h";
                Control[] arrControl = Controls.Find(controlName, true);
                usercontrolArray[i] = (MemoryMapByte)arrControl[0];
                usercontrolArray[i].AddressLabel = i.ToString("X02") + "h";
            }
        }

        private void btnMemMapRead_Click(object sender, EventArgs e)
        {
            // Taken whenever SUSPEND or LOWPOWEREN is true. That path calls ReadImage(1);
            // otherwise ReadImage(0) runs.
            if ((_objAsicAccel.oCAAZZ366MMP.SUSPEND == true)
                    || (_objAsicAccel.oCAAZZ366MMP.LOWPOWEREN == true)
                    || (_objAsicAccel.oCAAZZ366MMP.LOWPOWERMODE == false && _objAsicAccel.oCAAZZ366MMP.LOWPOWEREN == true)
                    || (_objAsicAccel.oCAAZZ366MMP.LOWPOWERMODE == true && _objAsicAccel.oCAAZZ366MMP.SUSPEND == true))
            {
               _objAsicAccel.ReadImage(1);
                return;
            }
            _objAsicAccel.ReadImage(0);
        }

        private void btnMemMapWrite_Click(object sender, EventArgs e)
        {
            if  ((_objAsicAccel.oCAAZZ366MMP.SUSPEND == true)
                    || (_objAsicAccel.oCAAZZ366MMP.LOWPOWEREN == true)
                    || (_objAsicAccel.oCAAZZ366MMP.LOWPOWERMODE == false && _objAsicAccel.oCAAZZ366MMP.LOWPOWEREN == true)
                    || (_objAsicAccel.oCAAZZ366MMP.LOWPOWERMODE == true && _objAsicAccel.oCAAZZ366MMP.SUSPEND == true))
            {
                // Same condition as Read. This path calls WriteImage(127, 2, 1) instead of the
                // parameterless call.
                _objAsicAccel.WriteImage(127, 2, 1);
                return;
            }
            _objAsicAccel.WriteImage();
        }
    }
}
