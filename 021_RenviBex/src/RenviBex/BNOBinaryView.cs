/*
 * Shows 128 memory-map byte controls and keeps them in step with two shadow register pages of a
 * CAAMN944 object. Static events from CAAMN944MMP1 and CAAMN944MMP2 push changed shadow bytes into
 * the matching control. Edits made in a control are written back to the shadow page chosen by the
 * last AssignValue call. AssignBNOReference must be called before any event or edit arrives,
 * because both directions read through _objBNOAsic. ClearResources detaches all handlers and
 * disposes the controls.
 */
using System;
using System.Windows.Forms;
using PrilaVo;

namespace RenviBex
{
    public partial class BNOBinaryView : UserControl
    {
        private CAAMN944 _objBNOAsic;        
        /// <summary>
        /// Indexed by byte address 0 to 127 and filled by InitializeUserControlArray, so an address
        /// reaches its control directly without a name lookup.
        /// </summary>
        private MemoryMapByte[] usercontrolArray = new MemoryMapByte[128];
        /// <summary>
        /// Set only by AssignValue: 0 routes control edits to the MMP1 shadow, and any other value
        /// routes them to the MMP2 shadow.
        /// </summary>
        private byte memoryMapPageID;

        public BNOBinaryView()
              {
                  InitializeComponent();

                  //Registering events for BNO binary view
                  CAAMN944MMP1.BinaryViewUpdateEvent += new CAAMN944MMP1.BinaryViewUpdate(CAAMN944MMP1_BinaryViewUpdateEvent);
                  CAAMN944MMP2.EvtBinaryViewUpdate += new CAAMN944MMP2.BinaryViewUpdate(CAAMN944MMP2_EvtBinaryViewUpdate);
                  // Must run after InitializeComponent, because it finds the designer-created
                  // controls by name.
                  InitializeUserControlArray();
              }

        private void CAAMN944MMP2_EvtBinaryViewUpdate(byte memoryMapPage, byte byindex)
              {
                  // Only page 1 notifications from MMP2 are applied here; the MMP1 handler below
                  // applies only page 0.
                  if (memoryMapPage == 1)
                  {
                      usercontrolArray[byindex].MemValue = _objBNOAsic.ObjCAAMN944MMP2Shadow[byindex];
                  }
              }

        private void CAAMN944MMP1_BinaryViewUpdateEvent(byte memoryMapPage, byte byindex)
              {
                  if (memoryMapPage == 0)
                  {
                      usercontrolArray[byindex].MemValue = _objBNOAsic.ObjCAAMN944MMP1Shadow[byindex];
                  }
              }

        public void AssignBNOReference(CAAMN944 objTempAsicBNO)
        {
            _objBNOAsic = objTempAsicBNO;
        }

        public void AssignValue(byte pageId, int index, byte value)
              {
                  memoryMapPageID = pageId;
                  // The index must be in the range 0 to 127, or the array access throws.
                  usercontrolArray[index].MemValue = value;
              }

        public void ClearResources()
        {
            CAAMN944MMP1.BinaryViewUpdateEvent -= new CAAMN944MMP1.BinaryViewUpdate(CAAMN944MMP1_BinaryViewUpdateEvent);
            CAAMN944MMP2.EvtBinaryViewUpdate -= new CAAMN944MMP2.BinaryViewUpdate(CAAMN944MMP2_EvtBinaryViewUpdate);

            // Every slot is assumed non-null here; after the loop, Array.Clear leaves all 128
            // slots null.
            foreach (MemoryMapByte userControl in usercontrolArray)
            {
                userControl.UserControlEvent -= new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
                userControl.Dispose();
            }
            Array.Clear(usercontrolArray, 0, usercontrolArray.Length);
        }

        private void userControl_UpDownValueChanged(byte Address, byte MemValue)
              {
                  if (memoryMapPageID == 0)
                  {
                      // The shadow's UpdateControl flag is true only for the duration of this
                      // single indexed write.
                      _objBNOAsic.ObjCAAMN944MMP1Shadow.UpdateControl = true;
                      _objBNOAsic.ObjCAAMN944MMP1Shadow[Address] = MemValue;
                      _objBNOAsic.ObjCAAMN944MMP1Shadow.UpdateControl = false;
                  }
                  else
                  {
                      _objBNOAsic.ObjCAAMN944MMP2Shadow.UpdateControl = true;
                      _objBNOAsic.ObjCAAMN944MMP2Shadow[Address] = MemValue;
                      _objBNOAsic.ObjCAAMN944MMP2Shadow.UpdateControl = false;
                  }
              }

        /// <summary>
              /// This method initialzes the array of user controls.
              /// Array is used for memory value changes for address in quite fast and simpler way
              /// </summary>
        private void InitializeUserControlArray()
              {
                  var count = 0;
                  string strControl;
                  for (count = 0; count <= 127; count++)
                  {
                      // The name uses unpadded hex to match the designer's naming, for example 10
                      // gives "userControlAh", while the label below uses padded "0Ah". CTemp[0]
                      // requires exactly such a control to exist.
                      strControl = "userControl" + count.ToString("X") + "h";
                      Control[] CTemp;
                      CTemp = this.Controls.Find(strControl, true);

                      usercontrolArray[count] = (MemoryMapByte)CTemp[0];
                      usercontrolArray[count].AddressLabel = count.ToString("X02") + "h";
                  }
              }
    }
}
