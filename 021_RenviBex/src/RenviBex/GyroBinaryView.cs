/*
 * Shows 128 editable byte cells, one per address 0 to 127, and keeps them in step with the
 * sensor's shadow memory map. An edit in a cell is stored into the shadow, and the map's update
 * event refreshes the cell at the given index. The Read and Write buttons pick their
 * image-transfer arguments from the sensor's power flags. AssignReference must come before any
 * edit or click, and ClearResources undoes the wiring.
 */
#region Directives
using System;
using System.Windows.Forms;
using PrilaVo;
#endregion
namespace RenviBex
{
    public partial class GyroBinaryView : UserControl
    {
        #region Private Members
        private CAAZF271 _objSensor = null;
        #endregion

        #region Public/Protected Members
        
        private MemoryMapByte[] usercontrolArray = new MemoryMapByte[128];

        #endregion

        #region Constructor
        public GyroBinaryView()
        {
            InitializeComponent();
            // The event is static, so this handler stays attached, and the control stays
            // reachable, until ClearResources removes it.
            CAAZF271MMP.EvtBinaryViewUpdate += new CAAZF271MMP.BinaryViewUpdate(CAsicBAG160MemoryMap_EvtBinaryViewUpdate);
            // Must follow InitializeComponent, because it looks the cells up by their designer
            // names.
            this.InitializeUserControlArray();
        }
        #endregion

        #region Public Methods
        public void AssignReference(CAAZF271 objTempAsic)
        {
            this._objSensor = objTempAsic;
        }
        public void AssignValue(int index, byte value)
        {
            this.usercontrolArray[index].MemValue = value;
        }
        public void ClearResources()
        {
            CAAZF271MMP.EvtBinaryViewUpdate -= (PrilaVo.CAAZF271MMP.BinaryViewUpdate)this.CAsicBAG160MemoryMap_EvtBinaryViewUpdate;
            foreach (MemoryMapByte usercontrol in this.usercontrolArray)
            {
                usercontrol.UserControlEvent -= userControl_UpDownValueChanged;
                usercontrol.Dispose();
            }
            // Afterwards every slot is null, so AssignValue or a later update would fail.
            Array.Clear(this.usercontrolArray, 0, this.usercontrolArray.Length);
        }
        #endregion

        #region Private Methods
        private void userControl_UpDownValueChanged(byte Address, byte MemValue)
        {
            // The shadow's bUpdateControl flag is raised only for the duration of this single
            // store.
            this._objSensor.oCAAZF271MMPShadow.bUpdateControl = true;
            this._objSensor.oCAAZF271MMPShadow[Address] = MemValue;
            this._objSensor.oCAAZF271MMPShadow.bUpdateControl = false;
        }
        private void CAsicBAG160MemoryMap_EvtBinaryViewUpdate(byte byindex)
        {
            this.usercontrolArray[byindex].MemValue = (byte)this._objSensor.oCAAZF271MMPShadow[(byte)byindex];
        }
        private void InitializeUserControlArray()
        {
            for (int i = 0; i <= 127; i++)
            {
                // The name uses unpadded hex (10 gives "userControlGyroAh"), matching the designer
                // fields, while the label pads to two digits ("0Ah").
                string name = "userControlGyro" + i.ToString("X") + "h";
                Control[] arr = this.Controls.Find(name, true);
                this.usercontrolArray[i] = (MemoryMapByte)arr[0];
                this.usercontrolArray[i].AddressLabel = i.ToString("X02") + "h";
            }
        }
        #endregion

        #region User controls
        #region B bit

        private void btnMemMapRead_Click(object sender, EventArgs e)
        {
            // The condition reduces to SUSPEND or DEEPSUSPEND; either one selects ReadImage(1).
            if (this._objSensor.oCAAZF271MMP.SUSPEND == true || (this._objSensor.oCAAZF271MMP.SUSPEND == true && this._objSensor.oCAAZF271MMP.FASTPOWERUP == true || this._objSensor.oCAAZF271MMP.DEEPSUSPEND == true))
                this._objSensor.ReadImage(1);
            else
                this._objSensor.ReadImage(0);

        }
        private void btnMemMapWrite_Click(object sender, EventArgs e)
        {
            // The same flags choose WriteImage(127, 2, 0x01) over WriteImage(127, 1, 0x0).
            if (this._objSensor.oCAAZF271MMP.SUSPEND == true || (this._objSensor.oCAAZF271MMP.SUSPEND == true && this._objSensor.oCAAZF271MMP.FASTPOWERUP == true || this._objSensor.oCAAZF271MMP.DEEPSUSPEND == true))
                this._objSensor.WriteImage(127, 2, 0x01);
            else
                this._objSensor.WriteImage(127, 1, 0x0);

        }


        #endregion

    }

}
#endregion
