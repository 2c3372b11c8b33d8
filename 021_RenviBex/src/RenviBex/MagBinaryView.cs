/*
 * A WinForms user control that shows and edits the 64 bytes at addresses 40h to 7Fh of a sensor's
 * memory map, one MemoryMapByte control per byte. The constructor builds the controls, subscribes
 * to a static update event, then indexes the controls by address into a 128-slot array. When a
 * byte control is edited, the value is written into the sensor's shadow map. Each update event
 * copies one shadow byte back into its control. AssignReference must supply the sensor before any
 * edit, update event or button click, since those paths all dereference it, and ClearResources
 * undoes the subscriptions and disposes the byte controls.
 */
using PrilaVo;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;

namespace RenviBex
{
	public class MagBinaryView : System.Windows.Forms.UserControl
	{
        private CAAZL161 _objSensor;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Indexed by memory address. Only slots 64 to 127 are filled, so slots 0 to 63 stay null.
        /// </summary>
        private MemoryMapByte[] usercontrolArray = new MemoryMapByte[128];
        public global::Syncfusion.Windows.Forms.ButtonAdv btnWriteBinaryView;
        public global::Syncfusion.Windows.Forms.ButtonAdv btnReadBinaryView;
        public global::RenviBex.MemoryMapByte userControl79hMAG;
        public global::RenviBex.MemoryMapByte userControl7AhMAG;
        public global::RenviBex.MemoryMapByte userControl7BhMAG;
        public global::RenviBex.MemoryMapByte userControl7ChMAG;
        public global::RenviBex.MemoryMapByte userControl7DhMAG;
        public global::RenviBex.MemoryMapByte userControl7EhMAG;
        public global::RenviBex.MemoryMapByte userControl7FhMAG;
        public global::RenviBex.MemoryMapByte userControl66hMAG;
        public global::RenviBex.MemoryMapByte userControl67hMAG;
        public global::RenviBex.MemoryMapByte userControl68hMAG;
        public global::RenviBex.MemoryMapByte userControl69hMAG;
        public global::RenviBex.MemoryMapByte userControl6AhMAG;
        public global::RenviBex.MemoryMapByte userControl6BhMAG;
        public global::RenviBex.MemoryMapByte userControl6ChMAG;
        public global::RenviBex.MemoryMapByte userControl6DhMAG;
        public global::RenviBex.MemoryMapByte userControl6EhMAG;
        public global::RenviBex.MemoryMapByte userControl6FhMAG;
        public global::RenviBex.MemoryMapByte userControl70hMAG;
        public global::RenviBex.MemoryMapByte userControl71hMAG;
        public global::RenviBex.MemoryMapByte userControl72hMAG;
        public global::RenviBex.MemoryMapByte userControl73hMAG;
        public global::RenviBex.MemoryMapByte userControl74hMAG;
        public global::RenviBex.MemoryMapByte userControl75hMAG;
        public global::RenviBex.MemoryMapByte userControl76hMAG;
        public global::RenviBex.MemoryMapByte userControl77hMAG;
        public global::RenviBex.MemoryMapByte userControl78hMAG;
        public global::RenviBex.MemoryMapByte userControl53hMAG;
        public global::RenviBex.MemoryMapByte userControl54hMAG;
        public global::RenviBex.MemoryMapByte userControl55hMAG;
        public global::RenviBex.MemoryMapByte userControl56hMAG;
        public global::RenviBex.MemoryMapByte userControl57hMAG;
        public global::RenviBex.MemoryMapByte userControl58hMAG;
        public global::RenviBex.MemoryMapByte userControl59hMAG;
        public global::RenviBex.MemoryMapByte userControl5AhMAG;
        public global::RenviBex.MemoryMapByte userControl5BhMAG;
        public global::RenviBex.MemoryMapByte userControl5ChMAG;
        public global::RenviBex.MemoryMapByte userControl5DhMAG;
        public global::RenviBex.MemoryMapByte userControl5EhMAG;
        public global::RenviBex.MemoryMapByte userControl5FhMAG;
        public global::RenviBex.MemoryMapByte userControl60hMAG;
        public global::RenviBex.MemoryMapByte userControl61hMAG;
        public global::RenviBex.MemoryMapByte userControl62hMAG;
        public global::RenviBex.MemoryMapByte userControl63hMAG;
        public global::RenviBex.MemoryMapByte userControl64hMAG;
        public global::RenviBex.MemoryMapByte userControl65hMAG;
        public global::RenviBex.MemoryMapByte userControl48hMAG;
        public global::RenviBex.MemoryMapByte userControl49hMAG;
        public global::RenviBex.MemoryMapByte userControl4AhMAG;
        public global::RenviBex.MemoryMapByte userControl4BhMAG;
        public global::RenviBex.MemoryMapByte userControl4ChMAG;
        public global::RenviBex.MemoryMapByte userControl4DhMAG;
        public global::RenviBex.MemoryMapByte userControl4EhMAG;
        public global::RenviBex.MemoryMapByte userControl50hMAG;
        public global::RenviBex.MemoryMapByte userControl51hMAG;
        public global::RenviBex.MemoryMapByte userControl52hMAG;
        public global::RenviBex.MemoryMapByte userControl47hMAG;
        public global::RenviBex.MemoryMapByte userControl46hMAG;
        public global::RenviBex.MemoryMapByte userControl45hMAG;
        public global::RenviBex.MemoryMapByte userControl44hMAG;
        public global::RenviBex.MemoryMapByte userControl43hMAG;
        public global::RenviBex.MemoryMapByte userControl42hMAG;
        public global::RenviBex.MemoryMapByte userControl41hMAG;
        public global::RenviBex.MemoryMapByte userControl40hMAG;
        public global::RenviBex.MemoryMapByte userControl4FhMAG;
        private global::System.Windows.Forms.Panel panInnerPanel;
        private global::System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private global::System.Windows.Forms.Panel panInnerButtons;

        public MagBinaryView()
		{
            InitializeComponent();
            // The subscription is to a static event, so this instance stays referenced by it until
            // ClearResources removes the handler.
            PrilaVo.CAAZL161MMP.EvtMagBinaryViewUpdate += CAsicBAM050MemoryMap_EvtMagBinaryViewUpdate;
			InitializeUserControlArray();
		}

        /// <summary>
        /// The index must be 64 to 127. Lower indexes hit a null slot, and indexes above 127 throw
        /// IndexOutOfRangeException.
        /// </summary>
        public void AssignValue(int index, byte value)
        {
            usercontrolArray[index].MemValue = value;
        }
        public void AssignReference(PrilaVo.CAAZL161 obj)
        {
            _objSensor = obj;
        }

        /// <summary>
        /// After this runs, every array slot is null, so AssignValue and incoming update events can
        /// no longer reach a control.
        /// </summary>
        public void ClearResources()
        {
            // Unsubscribe from the event
            CAAZL161MMP.EvtMagBinaryViewUpdate -= CAsicBAM050MemoryMap_EvtMagBinaryViewUpdate;

            // Unsubscribe from UserControl events and dispose each UserControl if any are defined
            foreach (var control in usercontrolArray)
            {
                if (control != null)
                {
                    control.UserControlEvent -= userControl_UpDownValueChangedforMAG;
                    control.Dispose(); // Dispose the UserControl
                }
            }

            // Clear the usercontrolArray to avoid accessing disposed controls later
            Array.Clear(usercontrolArray, 0, usercontrolArray.Length); // Clears references
        }
        /// <summary>
        /// The byte index is used both as the array slot and as the shadow address. For example,
        /// 7Ah (122) copies shadow[122] into the 7Ah control.
        /// </summary>
        private void CAsicBAM050MemoryMap_EvtMagBinaryViewUpdate(byte byindex)
        {
            usercontrolArray[byindex].MemValue = _objSensor.oCAAZL161MMPShadow[byindex];
        }
        private void InitializeUserControlArray()
        {
            // Builds each name from the uppercase hex address, for example 74 becomes "4A" and
            // then "userControl4AhMAG". The search is recursive because the controls sit inside
            // flowLayoutPanel1 within panInnerPanel, not directly in this.Controls.
            for (int i = 64; i <= 127; i++)
            {
                string controlName = "userControl" + i.ToString("X") + "hMAG";
                Control[] controlarray = this.Controls.Find(controlName, true);
                // Taking element 0 throws if no control has that name, so renaming or removing a
                // designer control breaks construction.
                usercontrolArray[i] = (MemoryMapByte)controlarray[0];

                // Set the AddressLabel property for each UserControl
                usercontrolArray[i].AddressLabel = i.ToString("X02") + "h";
            }
        }
        /// <summary>
        /// Every byte control raises this shared handler, passing its own Address and its new
        /// value.
        /// </summary>
        private void userControl_UpDownValueChangedforMAG(byte Address, byte MemValue)
        {
            // The flag is raised only around this single write and lowered immediately afterwards.
            _objSensor.oCAAZL161MMPShadow.bUpdateControl = true;
            _objSensor.oCAAZL161MMPShadow[Address] = MemValue;
            _objSensor.oCAAZL161MMPShadow.bUpdateControl = false;
        }

        private void btnReadBinaryView_Click(object sender, EventArgs e)
        {

            // Both buttons act on whatever sensor AssignReference last stored.
            _objSensor.ReadImage(0);
        }

        private void btnWriteBinaryView_Click(object sender, EventArgs e)
        {
            _objSensor.WriteImage();
        }

        /// <summary>
        /// Disposes only the components container and then the base control tree. The static event
        /// handler is removed only by ClearResources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer Code

        /// <summary>
        /// Each byte control's Address equals the value in its name, for example 79h becomes 121,
        /// and every one is wired to the same UserControlEvent handler. flowLayoutPanel1 arranges
        /// them in the order they are added, 40h through 7Fh, so their Location values are
        /// recomputed by the flow layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnWriteBinaryView = new global::Syncfusion.Windows.Forms.ButtonAdv();
            this.btnReadBinaryView = new global::Syncfusion.Windows.Forms.ButtonAdv();
            this.userControl79hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl7AhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl7BhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl7ChMAG = new global::RenviBex.MemoryMapByte();
            this.userControl7DhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl7EhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl7FhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl66hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl67hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl68hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl69hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl6AhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl6BhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl6ChMAG = new global::RenviBex.MemoryMapByte();
            this.userControl6DhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl6EhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl6FhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl70hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl71hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl72hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl73hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl74hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl75hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl76hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl77hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl78hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl54hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl5FhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl5EhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl61hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl5DhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl62hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl5ChMAG = new global::RenviBex.MemoryMapByte();
            this.userControl63hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl5BhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl53hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl5AhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl65hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl60hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl64hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl55hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl56hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl57hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl58hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl59hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl4FhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl40hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl41hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl42hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl43hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl44hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl45hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl46hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl47hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl52hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl51hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl50hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl4EhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl4DhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl4ChMAG = new global::RenviBex.MemoryMapByte();
            this.userControl4BhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl4AhMAG = new global::RenviBex.MemoryMapByte();
            this.userControl49hMAG = new global::RenviBex.MemoryMapByte();
            this.userControl48hMAG = new global::RenviBex.MemoryMapByte();
            this.panInnerPanel = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panInnerButtons = new System.Windows.Forms.Panel();
            this.panInnerPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panInnerButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnWriteBinaryView
            // 
            this.btnWriteBinaryView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnWriteBinaryView.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteBinaryView.ForeColor = System.Drawing.Color.White;
            this.btnWriteBinaryView.Location = new System.Drawing.Point(430, 1);
            this.btnWriteBinaryView.Name = "btnWriteBinaryView";
            this.btnWriteBinaryView.Size = new System.Drawing.Size(98, 25);
            this.btnWriteBinaryView.TabIndex = 5;
            this.btnWriteBinaryView.Text = "Write";
            this.btnWriteBinaryView.Click += new System.EventHandler(this.btnWriteBinaryView_Click);
            // 
            // btnReadBinaryView
            // 
            this.btnReadBinaryView.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnReadBinaryView.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadBinaryView.ForeColor = System.Drawing.Color.White;
            this.btnReadBinaryView.Location = new System.Drawing.Point(255, 1);
            this.btnReadBinaryView.Name = "btnReadBinaryView";
            this.btnReadBinaryView.Size = new System.Drawing.Size(98, 25);
            this.btnReadBinaryView.TabIndex = 4;
            this.btnReadBinaryView.Text = "Read";
            this.btnReadBinaryView.Click += new System.EventHandler(this.btnReadBinaryView_Click);
            // 
            // userControl79hMAG
            // 
            this.userControl79hMAG.Address = 121;
            this.userControl79hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl79hMAG.Location = new System.Drawing.Point(343, 412);
            this.userControl79hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl79hMAG.MemValue = 0;
            this.userControl79hMAG.Name = "userControl79hMAG";
            this.userControl79hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl79hMAG.TabIndex = 0;
            this.userControl79hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl7AhMAG
            // 
            this.userControl7AhMAG.Address = 122;
            this.userControl7AhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7AhMAG.Location = new System.Drawing.Point(513, 412);
            this.userControl7AhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl7AhMAG.MemValue = 0;
            this.userControl7AhMAG.Name = "userControl7AhMAG";
            this.userControl7AhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl7AhMAG.TabIndex = 1;
            this.userControl7AhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl7BhMAG
            // 
            this.userControl7BhMAG.Address = 123;
            this.userControl7BhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7BhMAG.Location = new System.Drawing.Point(683, 412);
            this.userControl7BhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl7BhMAG.MemValue = 0;
            this.userControl7BhMAG.Name = "userControl7BhMAG";
            this.userControl7BhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl7BhMAG.TabIndex = 2;
            this.userControl7BhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl7ChMAG
            // 
            this.userControl7ChMAG.Address = 124;
            this.userControl7ChMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7ChMAG.Location = new System.Drawing.Point(3, 449);
            this.userControl7ChMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl7ChMAG.MemValue = 0;
            this.userControl7ChMAG.Name = "userControl7ChMAG";
            this.userControl7ChMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl7ChMAG.TabIndex = 3;
            this.userControl7ChMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl7DhMAG
            // 
            this.userControl7DhMAG.Address = 125;
            this.userControl7DhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7DhMAG.Location = new System.Drawing.Point(173, 449);
            this.userControl7DhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl7DhMAG.MemValue = 0;
            this.userControl7DhMAG.Name = "userControl7DhMAG";
            this.userControl7DhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl7DhMAG.TabIndex = 4;
            this.userControl7DhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl7EhMAG
            // 
            this.userControl7EhMAG.Address = 126;
            this.userControl7EhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7EhMAG.Location = new System.Drawing.Point(343, 449);
            this.userControl7EhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl7EhMAG.MemValue = 0;
            this.userControl7EhMAG.Name = "userControl7EhMAG";
            this.userControl7EhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl7EhMAG.TabIndex = 5;
            this.userControl7EhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl7FhMAG
            // 
            this.userControl7FhMAG.Address = 127;
            this.userControl7FhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7FhMAG.Location = new System.Drawing.Point(513, 449);
            this.userControl7FhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl7FhMAG.MemValue = 0;
            this.userControl7FhMAG.Name = "userControl7FhMAG";
            this.userControl7FhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl7FhMAG.TabIndex = 6;
            this.userControl7FhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl66hMAG
            // 
            this.userControl66hMAG.Address = 102;
            this.userControl66hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl66hMAG.Location = new System.Drawing.Point(513, 264);
            this.userControl66hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl66hMAG.MemValue = 0;
            this.userControl66hMAG.Name = "userControl66hMAG";
            this.userControl66hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl66hMAG.TabIndex = 0;
            this.userControl66hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl67hMAG
            // 
            this.userControl67hMAG.Address = 103;
            this.userControl67hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl67hMAG.Location = new System.Drawing.Point(683, 264);
            this.userControl67hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl67hMAG.MemValue = 0;
            this.userControl67hMAG.Name = "userControl67hMAG";
            this.userControl67hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl67hMAG.TabIndex = 1;
            this.userControl67hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl68hMAG
            // 
            this.userControl68hMAG.Address = 104;
            this.userControl68hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl68hMAG.Location = new System.Drawing.Point(3, 301);
            this.userControl68hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl68hMAG.MemValue = 0;
            this.userControl68hMAG.Name = "userControl68hMAG";
            this.userControl68hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl68hMAG.TabIndex = 2;
            this.userControl68hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl69hMAG
            // 
            this.userControl69hMAG.Address = 105;
            this.userControl69hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl69hMAG.Location = new System.Drawing.Point(173, 301);
            this.userControl69hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl69hMAG.MemValue = 0;
            this.userControl69hMAG.Name = "userControl69hMAG";
            this.userControl69hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl69hMAG.TabIndex = 3;
            this.userControl69hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl6AhMAG
            // 
            this.userControl6AhMAG.Address = 106;
            this.userControl6AhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6AhMAG.Location = new System.Drawing.Point(343, 301);
            this.userControl6AhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl6AhMAG.MemValue = 0;
            this.userControl6AhMAG.Name = "userControl6AhMAG";
            this.userControl6AhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl6AhMAG.TabIndex = 4;
            this.userControl6AhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl6BhMAG
            // 
            this.userControl6BhMAG.Address = 107;
            this.userControl6BhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6BhMAG.Location = new System.Drawing.Point(513, 301);
            this.userControl6BhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl6BhMAG.MemValue = 0;
            this.userControl6BhMAG.Name = "userControl6BhMAG";
            this.userControl6BhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl6BhMAG.TabIndex = 5;
            this.userControl6BhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl6ChMAG
            // 
            this.userControl6ChMAG.Address = 108;
            this.userControl6ChMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6ChMAG.Location = new System.Drawing.Point(683, 301);
            this.userControl6ChMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl6ChMAG.MemValue = 0;
            this.userControl6ChMAG.Name = "userControl6ChMAG";
            this.userControl6ChMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl6ChMAG.TabIndex = 6;
            this.userControl6ChMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl6DhMAG
            // 
            this.userControl6DhMAG.Address = 109;
            this.userControl6DhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6DhMAG.Location = new System.Drawing.Point(3, 338);
            this.userControl6DhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl6DhMAG.MemValue = 0;
            this.userControl6DhMAG.Name = "userControl6DhMAG";
            this.userControl6DhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl6DhMAG.TabIndex = 7;
            this.userControl6DhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl6EhMAG
            // 
            this.userControl6EhMAG.Address = 110;
            this.userControl6EhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6EhMAG.Location = new System.Drawing.Point(173, 338);
            this.userControl6EhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl6EhMAG.MemValue = 0;
            this.userControl6EhMAG.Name = "userControl6EhMAG";
            this.userControl6EhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl6EhMAG.TabIndex = 8;
            this.userControl6EhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl6FhMAG
            // 
            this.userControl6FhMAG.Address = 111;
            this.userControl6FhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6FhMAG.Location = new System.Drawing.Point(343, 338);
            this.userControl6FhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl6FhMAG.MemValue = 0;
            this.userControl6FhMAG.Name = "userControl6FhMAG";
            this.userControl6FhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl6FhMAG.TabIndex = 9;
            this.userControl6FhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl70hMAG
            // 
            this.userControl70hMAG.Address = 112;
            this.userControl70hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl70hMAG.Location = new System.Drawing.Point(513, 338);
            this.userControl70hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl70hMAG.MemValue = 0;
            this.userControl70hMAG.Name = "userControl70hMAG";
            this.userControl70hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl70hMAG.TabIndex = 10;
            this.userControl70hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl71hMAG
            // 
            this.userControl71hMAG.Address = 113;
            this.userControl71hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl71hMAG.Location = new System.Drawing.Point(683, 338);
            this.userControl71hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl71hMAG.MemValue = 0;
            this.userControl71hMAG.Name = "userControl71hMAG";
            this.userControl71hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl71hMAG.TabIndex = 11;
            this.userControl71hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl72hMAG
            // 
            this.userControl72hMAG.Address = 114;
            this.userControl72hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl72hMAG.Location = new System.Drawing.Point(3, 375);
            this.userControl72hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl72hMAG.MemValue = 0;
            this.userControl72hMAG.Name = "userControl72hMAG";
            this.userControl72hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl72hMAG.TabIndex = 12;
            this.userControl72hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl73hMAG
            // 
            this.userControl73hMAG.Address = 115;
            this.userControl73hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl73hMAG.Location = new System.Drawing.Point(173, 375);
            this.userControl73hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl73hMAG.MemValue = 0;
            this.userControl73hMAG.Name = "userControl73hMAG";
            this.userControl73hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl73hMAG.TabIndex = 13;
            this.userControl73hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl74hMAG
            // 
            this.userControl74hMAG.Address = 116;
            this.userControl74hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl74hMAG.Location = new System.Drawing.Point(343, 375);
            this.userControl74hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl74hMAG.MemValue = 0;
            this.userControl74hMAG.Name = "userControl74hMAG";
            this.userControl74hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl74hMAG.TabIndex = 14;
            this.userControl74hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl75hMAG
            // 
            this.userControl75hMAG.Address = 117;
            this.userControl75hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl75hMAG.Location = new System.Drawing.Point(513, 375);
            this.userControl75hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl75hMAG.MemValue = 0;
            this.userControl75hMAG.Name = "userControl75hMAG";
            this.userControl75hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl75hMAG.TabIndex = 15;
            this.userControl75hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl76hMAG
            // 
            this.userControl76hMAG.Address = 118;
            this.userControl76hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl76hMAG.Location = new System.Drawing.Point(683, 375);
            this.userControl76hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl76hMAG.MemValue = 0;
            this.userControl76hMAG.Name = "userControl76hMAG";
            this.userControl76hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl76hMAG.TabIndex = 16;
            this.userControl76hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl77hMAG
            // 
            this.userControl77hMAG.Address = 119;
            this.userControl77hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl77hMAG.Location = new System.Drawing.Point(3, 412);
            this.userControl77hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl77hMAG.MemValue = 0;
            this.userControl77hMAG.Name = "userControl77hMAG";
            this.userControl77hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl77hMAG.TabIndex = 17;
            this.userControl77hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl78hMAG
            // 
            this.userControl78hMAG.Address = 120;
            this.userControl78hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl78hMAG.Location = new System.Drawing.Point(173, 412);
            this.userControl78hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl78hMAG.MemValue = 0;
            this.userControl78hMAG.Name = "userControl78hMAG";
            this.userControl78hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl78hMAG.TabIndex = 18;
            this.userControl78hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl54hMAG
            // 
            this.userControl54hMAG.Address = 84;
            this.userControl54hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl54hMAG.Location = new System.Drawing.Point(3, 153);
            this.userControl54hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl54hMAG.MemValue = 0;
            this.userControl54hMAG.Name = "userControl54hMAG";
            this.userControl54hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl54hMAG.TabIndex = 1;
            this.userControl54hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl5FhMAG
            // 
            this.userControl5FhMAG.Address = 95;
            this.userControl5FhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5FhMAG.Location = new System.Drawing.Point(173, 227);
            this.userControl5FhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl5FhMAG.MemValue = 0;
            this.userControl5FhMAG.Name = "userControl5FhMAG";
            this.userControl5FhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl5FhMAG.TabIndex = 12;
            this.userControl5FhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl5EhMAG
            // 
            this.userControl5EhMAG.Address = 94;
            this.userControl5EhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5EhMAG.Location = new System.Drawing.Point(3, 227);
            this.userControl5EhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl5EhMAG.MemValue = 0;
            this.userControl5EhMAG.Name = "userControl5EhMAG";
            this.userControl5EhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl5EhMAG.TabIndex = 11;
            this.userControl5EhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl61hMAG
            // 
            this.userControl61hMAG.Address = 97;
            this.userControl61hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl61hMAG.Location = new System.Drawing.Point(513, 227);
            this.userControl61hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl61hMAG.MemValue = 0;
            this.userControl61hMAG.Name = "userControl61hMAG";
            this.userControl61hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl61hMAG.TabIndex = 14;
            this.userControl61hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl5DhMAG
            // 
            this.userControl5DhMAG.Address = 93;
            this.userControl5DhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5DhMAG.Location = new System.Drawing.Point(683, 190);
            this.userControl5DhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl5DhMAG.MemValue = 0;
            this.userControl5DhMAG.Name = "userControl5DhMAG";
            this.userControl5DhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl5DhMAG.TabIndex = 10;
            this.userControl5DhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl62hMAG
            // 
            this.userControl62hMAG.Address = 98;
            this.userControl62hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl62hMAG.Location = new System.Drawing.Point(683, 227);
            this.userControl62hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl62hMAG.MemValue = 0;
            this.userControl62hMAG.Name = "userControl62hMAG";
            this.userControl62hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl62hMAG.TabIndex = 15;
            this.userControl62hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl5ChMAG
            // 
            this.userControl5ChMAG.Address = 92;
            this.userControl5ChMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5ChMAG.Location = new System.Drawing.Point(513, 190);
            this.userControl5ChMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl5ChMAG.MemValue = 0;
            this.userControl5ChMAG.Name = "userControl5ChMAG";
            this.userControl5ChMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl5ChMAG.TabIndex = 9;
            this.userControl5ChMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl63hMAG
            // 
            this.userControl63hMAG.Address = 99;
            this.userControl63hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl63hMAG.Location = new System.Drawing.Point(3, 264);
            this.userControl63hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl63hMAG.MemValue = 0;
            this.userControl63hMAG.Name = "userControl63hMAG";
            this.userControl63hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl63hMAG.TabIndex = 16;
            this.userControl63hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl5BhMAG
            // 
            this.userControl5BhMAG.Address = 91;
            this.userControl5BhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5BhMAG.Location = new System.Drawing.Point(343, 190);
            this.userControl5BhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl5BhMAG.MemValue = 0;
            this.userControl5BhMAG.Name = "userControl5BhMAG";
            this.userControl5BhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl5BhMAG.TabIndex = 8;
            this.userControl5BhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl53hMAG
            // 
            this.userControl53hMAG.Address = 83;
            this.userControl53hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl53hMAG.Location = new System.Drawing.Point(683, 116);
            this.userControl53hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl53hMAG.MemValue = 0;
            this.userControl53hMAG.Name = "userControl53hMAG";
            this.userControl53hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl53hMAG.TabIndex = 0;
            this.userControl53hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl5AhMAG
            // 
            this.userControl5AhMAG.Address = 90;
            this.userControl5AhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5AhMAG.Location = new System.Drawing.Point(173, 190);
            this.userControl5AhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl5AhMAG.MemValue = 0;
            this.userControl5AhMAG.Name = "userControl5AhMAG";
            this.userControl5AhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl5AhMAG.TabIndex = 7;
            this.userControl5AhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl65hMAG
            // 
            this.userControl65hMAG.Address = 101;
            this.userControl65hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl65hMAG.Location = new System.Drawing.Point(343, 264);
            this.userControl65hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl65hMAG.MemValue = 0;
            this.userControl65hMAG.Name = "userControl65hMAG";
            this.userControl65hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl65hMAG.TabIndex = 18;
            this.userControl65hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl60hMAG
            // 
            this.userControl60hMAG.Address = 96;
            this.userControl60hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl60hMAG.Location = new System.Drawing.Point(343, 227);
            this.userControl60hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl60hMAG.MemValue = 0;
            this.userControl60hMAG.Name = "userControl60hMAG";
            this.userControl60hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl60hMAG.TabIndex = 13;
            this.userControl60hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl64hMAG
            // 
            this.userControl64hMAG.Address = 100;
            this.userControl64hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl64hMAG.Location = new System.Drawing.Point(173, 264);
            this.userControl64hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl64hMAG.MemValue = 0;
            this.userControl64hMAG.Name = "userControl64hMAG";
            this.userControl64hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl64hMAG.TabIndex = 17;
            this.userControl64hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl55hMAG
            // 
            this.userControl55hMAG.Address = 85;
            this.userControl55hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl55hMAG.Location = new System.Drawing.Point(173, 153);
            this.userControl55hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl55hMAG.MemValue = 0;
            this.userControl55hMAG.Name = "userControl55hMAG";
            this.userControl55hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl55hMAG.TabIndex = 2;
            this.userControl55hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl56hMAG
            // 
            this.userControl56hMAG.Address = 86;
            this.userControl56hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl56hMAG.Location = new System.Drawing.Point(343, 153);
            this.userControl56hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl56hMAG.MemValue = 0;
            this.userControl56hMAG.Name = "userControl56hMAG";
            this.userControl56hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl56hMAG.TabIndex = 3;
            this.userControl56hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl57hMAG
            // 
            this.userControl57hMAG.Address = 87;
            this.userControl57hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl57hMAG.Location = new System.Drawing.Point(513, 153);
            this.userControl57hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl57hMAG.MemValue = 0;
            this.userControl57hMAG.Name = "userControl57hMAG";
            this.userControl57hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl57hMAG.TabIndex = 4;
            this.userControl57hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl58hMAG
            // 
            this.userControl58hMAG.Address = 88;
            this.userControl58hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl58hMAG.Location = new System.Drawing.Point(683, 153);
            this.userControl58hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl58hMAG.MemValue = 0;
            this.userControl58hMAG.Name = "userControl58hMAG";
            this.userControl58hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl58hMAG.TabIndex = 5;
            this.userControl58hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl59hMAG
            // 
            this.userControl59hMAG.Address = 89;
            this.userControl59hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl59hMAG.Location = new System.Drawing.Point(3, 190);
            this.userControl59hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl59hMAG.MemValue = 0;
            this.userControl59hMAG.Name = "userControl59hMAG";
            this.userControl59hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl59hMAG.TabIndex = 6;
            this.userControl59hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl4FhMAG
            // 
            this.userControl4FhMAG.Address = 79;
            this.userControl4FhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4FhMAG.Location = new System.Drawing.Point(3, 116);
            this.userControl4FhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl4FhMAG.MemValue = 0;
            this.userControl4FhMAG.Name = "userControl4FhMAG";
            this.userControl4FhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl4FhMAG.TabIndex = 3;
            this.userControl4FhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl40hMAG
            // 
            this.userControl40hMAG.Address = 64;
            this.userControl40hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl40hMAG.Location = new System.Drawing.Point(3, 5);
            this.userControl40hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl40hMAG.MemValue = 0;
            this.userControl40hMAG.Name = "userControl40hMAG";
            this.userControl40hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl40hMAG.TabIndex = 0;
            this.userControl40hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl41hMAG
            // 
            this.userControl41hMAG.Address = 65;
            this.userControl41hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl41hMAG.Location = new System.Drawing.Point(173, 5);
            this.userControl41hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl41hMAG.MemValue = 0;
            this.userControl41hMAG.Name = "userControl41hMAG";
            this.userControl41hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl41hMAG.TabIndex = 4;
            this.userControl41hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl42hMAG
            // 
            this.userControl42hMAG.Address = 66;
            this.userControl42hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl42hMAG.Location = new System.Drawing.Point(343, 5);
            this.userControl42hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl42hMAG.MemValue = 0;
            this.userControl42hMAG.Name = "userControl42hMAG";
            this.userControl42hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl42hMAG.TabIndex = 5;
            this.userControl42hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl43hMAG
            // 
            this.userControl43hMAG.Address = 67;
            this.userControl43hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl43hMAG.Location = new System.Drawing.Point(513, 5);
            this.userControl43hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl43hMAG.MemValue = 0;
            this.userControl43hMAG.Name = "userControl43hMAG";
            this.userControl43hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl43hMAG.TabIndex = 6;
            this.userControl43hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl44hMAG
            // 
            this.userControl44hMAG.Address = 68;
            this.userControl44hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl44hMAG.Location = new System.Drawing.Point(683, 5);
            this.userControl44hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl44hMAG.MemValue = 0;
            this.userControl44hMAG.Name = "userControl44hMAG";
            this.userControl44hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl44hMAG.TabIndex = 7;
            this.userControl44hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl45hMAG
            // 
            this.userControl45hMAG.Address = 69;
            this.userControl45hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl45hMAG.Location = new System.Drawing.Point(3, 42);
            this.userControl45hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl45hMAG.MemValue = 0;
            this.userControl45hMAG.Name = "userControl45hMAG";
            this.userControl45hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl45hMAG.TabIndex = 8;
            this.userControl45hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl46hMAG
            // 
            this.userControl46hMAG.Address = 70;
            this.userControl46hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl46hMAG.Location = new System.Drawing.Point(173, 42);
            this.userControl46hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl46hMAG.MemValue = 0;
            this.userControl46hMAG.Name = "userControl46hMAG";
            this.userControl46hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl46hMAG.TabIndex = 9;
            this.userControl46hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl47hMAG
            // 
            this.userControl47hMAG.Address = 71;
            this.userControl47hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl47hMAG.Location = new System.Drawing.Point(343, 42);
            this.userControl47hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl47hMAG.MemValue = 0;
            this.userControl47hMAG.Name = "userControl47hMAG";
            this.userControl47hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl47hMAG.TabIndex = 10;
            this.userControl47hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl52hMAG
            // 
            this.userControl52hMAG.Address = 82;
            this.userControl52hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl52hMAG.Location = new System.Drawing.Point(513, 116);
            this.userControl52hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl52hMAG.MemValue = 0;
            this.userControl52hMAG.Name = "userControl52hMAG";
            this.userControl52hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl52hMAG.TabIndex = 3;
            this.userControl52hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl51hMAG
            // 
            this.userControl51hMAG.Address = 81;
            this.userControl51hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl51hMAG.Location = new System.Drawing.Point(343, 116);
            this.userControl51hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl51hMAG.MemValue = 0;
            this.userControl51hMAG.Name = "userControl51hMAG";
            this.userControl51hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl51hMAG.TabIndex = 1;
            this.userControl51hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl50hMAG
            // 
            this.userControl50hMAG.Address = 80;
            this.userControl50hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl50hMAG.Location = new System.Drawing.Point(173, 116);
            this.userControl50hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl50hMAG.MemValue = 0;
            this.userControl50hMAG.Name = "userControl50hMAG";
            this.userControl50hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl50hMAG.TabIndex = 2;
            this.userControl50hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl4EhMAG
            // 
            this.userControl4EhMAG.Address = 78;
            this.userControl4EhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4EhMAG.Location = new System.Drawing.Point(683, 79);
            this.userControl4EhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl4EhMAG.MemValue = 0;
            this.userControl4EhMAG.Name = "userControl4EhMAG";
            this.userControl4EhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl4EhMAG.TabIndex = 17;
            this.userControl4EhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl4DhMAG
            // 
            this.userControl4DhMAG.Address = 77;
            this.userControl4DhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4DhMAG.Location = new System.Drawing.Point(513, 79);
            this.userControl4DhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl4DhMAG.MemValue = 0;
            this.userControl4DhMAG.Name = "userControl4DhMAG";
            this.userControl4DhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl4DhMAG.TabIndex = 16;
            this.userControl4DhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl4ChMAG
            // 
            this.userControl4ChMAG.Address = 76;
            this.userControl4ChMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4ChMAG.Location = new System.Drawing.Point(343, 79);
            this.userControl4ChMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl4ChMAG.MemValue = 0;
            this.userControl4ChMAG.Name = "userControl4ChMAG";
            this.userControl4ChMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl4ChMAG.TabIndex = 15;
            this.userControl4ChMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl4BhMAG
            // 
            this.userControl4BhMAG.Address = 75;
            this.userControl4BhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4BhMAG.Location = new System.Drawing.Point(173, 79);
            this.userControl4BhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl4BhMAG.MemValue = 0;
            this.userControl4BhMAG.Name = "userControl4BhMAG";
            this.userControl4BhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl4BhMAG.TabIndex = 14;
            this.userControl4BhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl4AhMAG
            // 
            this.userControl4AhMAG.Address = 74;
            this.userControl4AhMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4AhMAG.Location = new System.Drawing.Point(3, 79);
            this.userControl4AhMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl4AhMAG.MemValue = 0;
            this.userControl4AhMAG.Name = "userControl4AhMAG";
            this.userControl4AhMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl4AhMAG.TabIndex = 13;
            this.userControl4AhMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl49hMAG
            // 
            this.userControl49hMAG.Address = 73;
            this.userControl49hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl49hMAG.Location = new System.Drawing.Point(683, 42);
            this.userControl49hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl49hMAG.MemValue = 0;
            this.userControl49hMAG.Name = "userControl49hMAG";
            this.userControl49hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl49hMAG.TabIndex = 12;
            this.userControl49hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // userControl48hMAG
            // 
            this.userControl48hMAG.Address = 72;
            this.userControl48hMAG.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl48hMAG.Location = new System.Drawing.Point(513, 42);
            this.userControl48hMAG.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControl48hMAG.MemValue = 0;
            this.userControl48hMAG.Name = "userControl48hMAG";
            this.userControl48hMAG.Size = new System.Drawing.Size(164, 27);
            this.userControl48hMAG.TabIndex = 11;
            this.userControl48hMAG.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChangedforMAG);
            // 
            // panInnerPanel
            // 
            this.panInnerPanel.Controls.Add(this.flowLayoutPanel1);
            this.panInnerPanel.Controls.Add(this.panInnerButtons);
            this.panInnerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panInnerPanel.Location = new System.Drawing.Point(0, 0);
            this.panInnerPanel.Name = "panInnerPanel";
            this.panInnerPanel.Size = new System.Drawing.Size(866, 589);
            this.panInnerPanel.TabIndex = 6;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.userControl40hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl41hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl42hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl43hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl44hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl45hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl46hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl47hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl48hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl49hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl4AhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl4BhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl4ChMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl4DhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl4EhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl4FhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl50hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl51hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl52hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl53hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl54hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl55hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl56hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl57hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl58hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl59hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl5AhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl5BhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl5ChMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl5DhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl5EhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl5FhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl60hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl61hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl62hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl63hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl64hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl65hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl66hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl67hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl68hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl69hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl6AhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl6BhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl6ChMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl6DhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl6EhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl6FhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl70hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl71hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl72hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl73hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl74hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl75hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl76hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl77hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl78hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl79hMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl7AhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl7BhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl7ChMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl7DhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl7EhMAG);
            this.flowLayoutPanel1.Controls.Add(this.userControl7FhMAG);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(866, 559);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panInnerButtons
            // 
            this.panInnerButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panInnerButtons.Controls.Add(this.btnReadBinaryView);
            this.panInnerButtons.Controls.Add(this.btnWriteBinaryView);
            this.panInnerButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panInnerButtons.Location = new System.Drawing.Point(0, 559);
            this.panInnerButtons.Name = "panInnerButtons";
            this.panInnerButtons.Size = new System.Drawing.Size(866, 30);
            this.panInnerButtons.TabIndex = 1;
            // 
            // MagBinaryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panInnerPanel);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MagBinaryView";
            this.Size = new System.Drawing.Size(866, 589);
            this.panInnerPanel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panInnerButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

		#endregion
	}
}
