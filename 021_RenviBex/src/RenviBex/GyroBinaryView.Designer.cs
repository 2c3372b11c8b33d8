namespace RenviBex
{
    partial class GyroBinaryView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.userControlGyro34h = new RenviBex.MemoryMapByte();
            this.userControlGyro35h = new RenviBex.MemoryMapByte();
            this.userControlGyro36h = new RenviBex.MemoryMapByte();
            this.userControlGyro37h = new RenviBex.MemoryMapByte();
            this.userControlGyro38h = new RenviBex.MemoryMapByte();
            this.userControlGyro39h = new RenviBex.MemoryMapByte();
            this.userControlGyro3Ah = new RenviBex.MemoryMapByte();
            this.userControlGyro3Bh = new RenviBex.MemoryMapByte();
            this.userControlGyro3Ch = new RenviBex.MemoryMapByte();
            this.userControlGyro3Dh = new RenviBex.MemoryMapByte();
            this.userControlGyro3Eh = new RenviBex.MemoryMapByte();
            this.userControlGyro3Fh = new RenviBex.MemoryMapByte();
            this.userControlGyro40h = new RenviBex.MemoryMapByte();
            this.userControlGyro41h = new RenviBex.MemoryMapByte();
            this.userControlGyro42h = new RenviBex.MemoryMapByte();
            this.userControlGyro43h = new RenviBex.MemoryMapByte();
            this.userControlGyro44h = new RenviBex.MemoryMapByte();
            this.userControlGyro45h = new RenviBex.MemoryMapByte();
            this.userControlGyro46h = new RenviBex.MemoryMapByte();
            this.userControlGyro47h = new RenviBex.MemoryMapByte();
            this.userControlGyro48h = new RenviBex.MemoryMapByte();
            this.userControlGyro49h = new RenviBex.MemoryMapByte();
            this.userControlGyro4Ah = new RenviBex.MemoryMapByte();
            this.userControlGyro4Bh = new RenviBex.MemoryMapByte();
            this.userControlGyro4Ch = new RenviBex.MemoryMapByte();
            this.userControlGyro4Dh = new RenviBex.MemoryMapByte();
            this.btnMemMapRead = new Syncfusion.Windows.Forms.ButtonAdv();
            this.userControlGyro33h = new RenviBex.MemoryMapByte();
            this.userControlGyro32h = new RenviBex.MemoryMapByte();
            this.userControlGyro31h = new RenviBex.MemoryMapByte();
            this.userControlGyro30h = new RenviBex.MemoryMapByte();
            this.userControlGyro2Fh = new RenviBex.MemoryMapByte();
            this.userControlGyro2Eh = new RenviBex.MemoryMapByte();
            this.userControlGyro2Dh = new RenviBex.MemoryMapByte();
            this.userControlGyro2Ch = new RenviBex.MemoryMapByte();
            this.userControlGyro2Bh = new RenviBex.MemoryMapByte();
            this.userControlGyro2Ah = new RenviBex.MemoryMapByte();
            this.userControlGyro29h = new RenviBex.MemoryMapByte();
            this.userControlGyro28h = new RenviBex.MemoryMapByte();
            this.userControlGyro27h = new RenviBex.MemoryMapByte();
            this.userControlGyro26h = new RenviBex.MemoryMapByte();
            this.userControlGyro25h = new RenviBex.MemoryMapByte();
            this.userControlGyro24h = new RenviBex.MemoryMapByte();
            this.userControlGyro23h = new RenviBex.MemoryMapByte();
            this.userControlGyro22h = new RenviBex.MemoryMapByte();
            this.userControlGyro21h = new RenviBex.MemoryMapByte();
            this.userControlGyro20h = new RenviBex.MemoryMapByte();
            this.userControlGyro1Fh = new RenviBex.MemoryMapByte();
            this.userControlGyro1Eh = new RenviBex.MemoryMapByte();
            this.userControlGyro1Dh = new RenviBex.MemoryMapByte();
            this.userControlGyro1Ch = new RenviBex.MemoryMapByte();
            this.userControlGyro1Bh = new RenviBex.MemoryMapByte();
            this.userControlGyro1Ah = new RenviBex.MemoryMapByte();
            this.btnMemMapWrite = new Syncfusion.Windows.Forms.ButtonAdv();
            this.userControlGyro19h = new RenviBex.MemoryMapByte();
            this.userControlGyro18h = new RenviBex.MemoryMapByte();
            this.userControlGyro17h = new RenviBex.MemoryMapByte();
            this.userControlGyro16h = new RenviBex.MemoryMapByte();
            this.userControlGyro15h = new RenviBex.MemoryMapByte();
            this.userControlGyro14h = new RenviBex.MemoryMapByte();
            this.userControlGyro13h = new RenviBex.MemoryMapByte();
            this.userControlGyro12h = new RenviBex.MemoryMapByte();
            this.userControlGyro11h = new RenviBex.MemoryMapByte();
            this.userControlGyro10h = new RenviBex.MemoryMapByte();
            this.userControlGyroFh = new RenviBex.MemoryMapByte();
            this.userControlGyroEh = new RenviBex.MemoryMapByte();
            this.userControlGyroDh = new RenviBex.MemoryMapByte();
            this.userControlGyroCh = new RenviBex.MemoryMapByte();
            this.userControlGyroBh = new RenviBex.MemoryMapByte();
            this.userControlGyroAh = new RenviBex.MemoryMapByte();
            this.userControlGyro9h = new RenviBex.MemoryMapByte();
            this.userControlGyro8h = new RenviBex.MemoryMapByte();
            this.userControlGyro7h = new RenviBex.MemoryMapByte();
            this.userControlGyro6h = new RenviBex.MemoryMapByte();
            this.userControlGyro5h = new RenviBex.MemoryMapByte();
            this.userControlGyro4h = new RenviBex.MemoryMapByte();
            this.userControlGyro3h = new RenviBex.MemoryMapByte();
            this.userControlGyro2h = new RenviBex.MemoryMapByte();
            this.userControlGyro1h = new RenviBex.MemoryMapByte();
            this.userControlGyro0h = new RenviBex.MemoryMapByte();
            this.userControlGyro4Eh = new RenviBex.MemoryMapByte();
            this.userControlGyro4Fh = new RenviBex.MemoryMapByte();
            this.userControlGyro50h = new RenviBex.MemoryMapByte();
            this.userControlGyro51h = new RenviBex.MemoryMapByte();
            this.userControlGyro52h = new RenviBex.MemoryMapByte();
            this.userControlGyro53h = new RenviBex.MemoryMapByte();
            this.userControlGyro54h = new RenviBex.MemoryMapByte();
            this.userControlGyro55h = new RenviBex.MemoryMapByte();
            this.userControlGyro56h = new RenviBex.MemoryMapByte();
            this.userControlGyro57h = new RenviBex.MemoryMapByte();
            this.userControlGyro58h = new RenviBex.MemoryMapByte();
            this.userControlGyro59h = new RenviBex.MemoryMapByte();
            this.userControlGyro5Ah = new RenviBex.MemoryMapByte();
            this.userControlGyro5Bh = new RenviBex.MemoryMapByte();
            this.userControlGyro5Ch = new RenviBex.MemoryMapByte();
            this.userControlGyro5Dh = new RenviBex.MemoryMapByte();
            this.userControlGyro5Eh = new RenviBex.MemoryMapByte();
            this.userControlGyro5Fh = new RenviBex.MemoryMapByte();
            this.userControlGyro60h = new RenviBex.MemoryMapByte();
            this.userControlGyro61h = new RenviBex.MemoryMapByte();
            this.userControlGyro62h = new RenviBex.MemoryMapByte();
            this.userControlGyro63h = new RenviBex.MemoryMapByte();
            this.userControlGyro64h = new RenviBex.MemoryMapByte();
            this.userControlGyro65h = new RenviBex.MemoryMapByte();
            this.userControlGyro66h = new RenviBex.MemoryMapByte();
            this.userControlGyro67h = new RenviBex.MemoryMapByte();
            this.userControlGyro7Fh = new RenviBex.MemoryMapByte();
            this.userControlGyro7Eh = new RenviBex.MemoryMapByte();
            this.userControlGyro7Dh = new RenviBex.MemoryMapByte();
            this.userControlGyro7Ch = new RenviBex.MemoryMapByte();
            this.userControlGyro7Bh = new RenviBex.MemoryMapByte();
            this.userControlGyro7Ah = new RenviBex.MemoryMapByte();
            this.userControlGyro79h = new RenviBex.MemoryMapByte();
            this.userControlGyro78h = new RenviBex.MemoryMapByte();
            this.userControlGyro76h = new RenviBex.MemoryMapByte();
            this.userControlGyro77h = new RenviBex.MemoryMapByte();
            this.userControlGyro75h = new RenviBex.MemoryMapByte();
            this.userControlGyro74h = new RenviBex.MemoryMapByte();
            this.userControlGyro73h = new RenviBex.MemoryMapByte();
            this.userControlGyro72h = new RenviBex.MemoryMapByte();
            this.userControlGyro71h = new RenviBex.MemoryMapByte();
            this.userControlGyro70h = new RenviBex.MemoryMapByte();
            this.userControlGyro6Fh = new RenviBex.MemoryMapByte();
            this.userControlGyro6Eh = new RenviBex.MemoryMapByte();
            this.userControlGyro6Dh = new RenviBex.MemoryMapByte();
            this.userControlGyro6Ch = new RenviBex.MemoryMapByte();
            this.userControlGyro6Bh = new RenviBex.MemoryMapByte();
            this.userControlGyro6Ah = new RenviBex.MemoryMapByte();
            this.userControlGyro69h = new RenviBex.MemoryMapByte();
            this.userControlGyro68h = new RenviBex.MemoryMapByte();
            this.panInnerPanel = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panInnerButtons = new System.Windows.Forms.Panel();
            this.panInnerPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panInnerButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // userControlGyro34h
            // 
            this.userControlGyro34h.Address = 52;
            this.userControlGyro34h.AutoSize = true;
            this.userControlGyro34h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro34h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro34h.Location = new System.Drawing.Point(683, 227);
            this.userControlGyro34h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro34h.MemValue = 0;
            this.userControlGyro34h.Name = "userControlGyro34h";
            this.userControlGyro34h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro34h.TabIndex = 825;
            this.userControlGyro34h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro35h
            // 
            this.userControlGyro35h.Address = 53;
            this.userControlGyro35h.AutoSize = true;
            this.userControlGyro35h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro35h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro35h.Location = new System.Drawing.Point(853, 227);
            this.userControlGyro35h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro35h.MemValue = 0;
            this.userControlGyro35h.Name = "userControlGyro35h";
            this.userControlGyro35h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro35h.TabIndex = 825;
            this.userControlGyro35h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro36h
            // 
            this.userControlGyro36h.Address = 54;
            this.userControlGyro36h.AutoSize = true;
            this.userControlGyro36h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro36h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro36h.Location = new System.Drawing.Point(1023, 227);
            this.userControlGyro36h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro36h.MemValue = 0;
            this.userControlGyro36h.Name = "userControlGyro36h";
            this.userControlGyro36h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro36h.TabIndex = 825;
            this.userControlGyro36h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro37h
            // 
            this.userControlGyro37h.Address = 55;
            this.userControlGyro37h.AutoSize = true;
            this.userControlGyro37h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro37h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro37h.Location = new System.Drawing.Point(1193, 227);
            this.userControlGyro37h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro37h.MemValue = 0;
            this.userControlGyro37h.Name = "userControlGyro37h";
            this.userControlGyro37h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro37h.TabIndex = 825;
            this.userControlGyro37h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro38h
            // 
            this.userControlGyro38h.Address = 56;
            this.userControlGyro38h.AutoSize = true;
            this.userControlGyro38h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro38h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro38h.Location = new System.Drawing.Point(3, 264);
            this.userControlGyro38h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro38h.MemValue = 0;
            this.userControlGyro38h.Name = "userControlGyro38h";
            this.userControlGyro38h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro38h.TabIndex = 825;
            this.userControlGyro38h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro39h
            // 
            this.userControlGyro39h.Address = 57;
            this.userControlGyro39h.AutoSize = true;
            this.userControlGyro39h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro39h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro39h.Location = new System.Drawing.Point(173, 264);
            this.userControlGyro39h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro39h.MemValue = 0;
            this.userControlGyro39h.Name = "userControlGyro39h";
            this.userControlGyro39h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro39h.TabIndex = 825;
            this.userControlGyro39h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro3Ah
            // 
            this.userControlGyro3Ah.Address = 58;
            this.userControlGyro3Ah.AutoSize = true;
            this.userControlGyro3Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro3Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro3Ah.Location = new System.Drawing.Point(343, 264);
            this.userControlGyro3Ah.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro3Ah.MemValue = 0;
            this.userControlGyro3Ah.Name = "userControlGyro3Ah";
            this.userControlGyro3Ah.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro3Ah.TabIndex = 825;
            this.userControlGyro3Ah.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro3Bh
            // 
            this.userControlGyro3Bh.Address = 59;
            this.userControlGyro3Bh.AutoSize = true;
            this.userControlGyro3Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro3Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro3Bh.Location = new System.Drawing.Point(513, 264);
            this.userControlGyro3Bh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro3Bh.MemValue = 0;
            this.userControlGyro3Bh.Name = "userControlGyro3Bh";
            this.userControlGyro3Bh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro3Bh.TabIndex = 825;
            this.userControlGyro3Bh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro3Ch
            // 
            this.userControlGyro3Ch.Address = 60;
            this.userControlGyro3Ch.AutoSize = true;
            this.userControlGyro3Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro3Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro3Ch.Location = new System.Drawing.Point(683, 264);
            this.userControlGyro3Ch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro3Ch.MemValue = 0;
            this.userControlGyro3Ch.Name = "userControlGyro3Ch";
            this.userControlGyro3Ch.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro3Ch.TabIndex = 825;
            this.userControlGyro3Ch.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro3Dh
            // 
            this.userControlGyro3Dh.Address = 61;
            this.userControlGyro3Dh.AutoSize = true;
            this.userControlGyro3Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro3Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro3Dh.Location = new System.Drawing.Point(853, 264);
            this.userControlGyro3Dh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro3Dh.MemValue = 0;
            this.userControlGyro3Dh.Name = "userControlGyro3Dh";
            this.userControlGyro3Dh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro3Dh.TabIndex = 825;
            this.userControlGyro3Dh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro3Eh
            // 
            this.userControlGyro3Eh.Address = 62;
            this.userControlGyro3Eh.AutoSize = true;
            this.userControlGyro3Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro3Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro3Eh.Location = new System.Drawing.Point(1023, 264);
            this.userControlGyro3Eh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro3Eh.MemValue = 0;
            this.userControlGyro3Eh.Name = "userControlGyro3Eh";
            this.userControlGyro3Eh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro3Eh.TabIndex = 825;
            this.userControlGyro3Eh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro3Fh
            // 
            this.userControlGyro3Fh.Address = 63;
            this.userControlGyro3Fh.AutoSize = true;
            this.userControlGyro3Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro3Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro3Fh.Location = new System.Drawing.Point(1193, 264);
            this.userControlGyro3Fh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro3Fh.MemValue = 0;
            this.userControlGyro3Fh.Name = "userControlGyro3Fh";
            this.userControlGyro3Fh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro3Fh.TabIndex = 825;
            this.userControlGyro3Fh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro40h
            // 
            this.userControlGyro40h.Address = 64;
            this.userControlGyro40h.AutoSize = true;
            this.userControlGyro40h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro40h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro40h.Location = new System.Drawing.Point(3, 301);
            this.userControlGyro40h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro40h.MemValue = 0;
            this.userControlGyro40h.Name = "userControlGyro40h";
            this.userControlGyro40h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro40h.TabIndex = 825;
            this.userControlGyro40h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro41h
            // 
            this.userControlGyro41h.Address = 65;
            this.userControlGyro41h.AutoSize = true;
            this.userControlGyro41h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro41h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro41h.Location = new System.Drawing.Point(173, 301);
            this.userControlGyro41h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro41h.MemValue = 0;
            this.userControlGyro41h.Name = "userControlGyro41h";
            this.userControlGyro41h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro41h.TabIndex = 825;
            this.userControlGyro41h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro42h
            // 
            this.userControlGyro42h.Address = 66;
            this.userControlGyro42h.AutoSize = true;
            this.userControlGyro42h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro42h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro42h.Location = new System.Drawing.Point(343, 301);
            this.userControlGyro42h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro42h.MemValue = 0;
            this.userControlGyro42h.Name = "userControlGyro42h";
            this.userControlGyro42h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro42h.TabIndex = 825;
            this.userControlGyro42h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro43h
            // 
            this.userControlGyro43h.Address = 67;
            this.userControlGyro43h.AutoSize = true;
            this.userControlGyro43h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro43h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro43h.Location = new System.Drawing.Point(513, 301);
            this.userControlGyro43h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro43h.MemValue = 0;
            this.userControlGyro43h.Name = "userControlGyro43h";
            this.userControlGyro43h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro43h.TabIndex = 825;
            this.userControlGyro43h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro44h
            // 
            this.userControlGyro44h.Address = 68;
            this.userControlGyro44h.AutoSize = true;
            this.userControlGyro44h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro44h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro44h.Location = new System.Drawing.Point(683, 301);
            this.userControlGyro44h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro44h.MemValue = 0;
            this.userControlGyro44h.Name = "userControlGyro44h";
            this.userControlGyro44h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro44h.TabIndex = 825;
            this.userControlGyro44h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro45h
            // 
            this.userControlGyro45h.Address = 69;
            this.userControlGyro45h.AutoSize = true;
            this.userControlGyro45h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro45h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro45h.Location = new System.Drawing.Point(853, 301);
            this.userControlGyro45h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro45h.MemValue = 0;
            this.userControlGyro45h.Name = "userControlGyro45h";
            this.userControlGyro45h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro45h.TabIndex = 825;
            this.userControlGyro45h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro46h
            // 
            this.userControlGyro46h.Address = 70;
            this.userControlGyro46h.AutoSize = true;
            this.userControlGyro46h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro46h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro46h.Location = new System.Drawing.Point(1023, 301);
            this.userControlGyro46h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro46h.MemValue = 0;
            this.userControlGyro46h.Name = "userControlGyro46h";
            this.userControlGyro46h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro46h.TabIndex = 826;
            this.userControlGyro46h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro47h
            // 
            this.userControlGyro47h.Address = 71;
            this.userControlGyro47h.AutoSize = true;
            this.userControlGyro47h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro47h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro47h.Location = new System.Drawing.Point(1193, 301);
            this.userControlGyro47h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro47h.MemValue = 0;
            this.userControlGyro47h.Name = "userControlGyro47h";
            this.userControlGyro47h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro47h.TabIndex = 826;
            this.userControlGyro47h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro48h
            // 
            this.userControlGyro48h.Address = 72;
            this.userControlGyro48h.AutoSize = true;
            this.userControlGyro48h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro48h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro48h.Location = new System.Drawing.Point(3, 338);
            this.userControlGyro48h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro48h.MemValue = 0;
            this.userControlGyro48h.Name = "userControlGyro48h";
            this.userControlGyro48h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro48h.TabIndex = 826;
            this.userControlGyro48h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro49h
            // 
            this.userControlGyro49h.Address = 73;
            this.userControlGyro49h.AutoSize = true;
            this.userControlGyro49h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro49h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro49h.Location = new System.Drawing.Point(173, 338);
            this.userControlGyro49h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro49h.MemValue = 0;
            this.userControlGyro49h.Name = "userControlGyro49h";
            this.userControlGyro49h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro49h.TabIndex = 824;
            this.userControlGyro49h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro4Ah
            // 
            this.userControlGyro4Ah.Address = 74;
            this.userControlGyro4Ah.AutoSize = true;
            this.userControlGyro4Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro4Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro4Ah.Location = new System.Drawing.Point(343, 338);
            this.userControlGyro4Ah.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro4Ah.MemValue = 0;
            this.userControlGyro4Ah.Name = "userControlGyro4Ah";
            this.userControlGyro4Ah.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro4Ah.TabIndex = 825;
            this.userControlGyro4Ah.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro4Bh
            // 
            this.userControlGyro4Bh.Address = 75;
            this.userControlGyro4Bh.AutoSize = true;
            this.userControlGyro4Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro4Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro4Bh.Location = new System.Drawing.Point(513, 338);
            this.userControlGyro4Bh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro4Bh.MemValue = 0;
            this.userControlGyro4Bh.Name = "userControlGyro4Bh";
            this.userControlGyro4Bh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro4Bh.TabIndex = 825;
            this.userControlGyro4Bh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro4Ch
            // 
            this.userControlGyro4Ch.Address = 76;
            this.userControlGyro4Ch.AutoSize = true;
            this.userControlGyro4Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro4Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro4Ch.Location = new System.Drawing.Point(683, 338);
            this.userControlGyro4Ch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro4Ch.MemValue = 0;
            this.userControlGyro4Ch.Name = "userControlGyro4Ch";
            this.userControlGyro4Ch.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro4Ch.TabIndex = 825;
            this.userControlGyro4Ch.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro4Dh
            // 
            this.userControlGyro4Dh.Address = 77;
            this.userControlGyro4Dh.AutoSize = true;
            this.userControlGyro4Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro4Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro4Dh.Location = new System.Drawing.Point(853, 338);
            this.userControlGyro4Dh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro4Dh.MemValue = 0;
            this.userControlGyro4Dh.Name = "userControlGyro4Dh";
            this.userControlGyro4Dh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro4Dh.TabIndex = 825;
            this.userControlGyro4Dh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // btnMemMapRead
            // 
            this.btnMemMapRead.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnMemMapRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnMemMapRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMemMapRead.ForeColor = System.Drawing.Color.White;
            this.btnMemMapRead.Location = new System.Drawing.Point(590, 5);
            this.btnMemMapRead.Name = "btnMemMapRead";
            this.btnMemMapRead.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnMemMapRead.Size = new System.Drawing.Size(98, 25);
            this.btnMemMapRead.TabIndex = 839;
            this.btnMemMapRead.Text = "Read ";
            this.btnMemMapRead.UseVisualStyle = false;
            this.btnMemMapRead.Click += new System.EventHandler(this.btnMemMapRead_Click);
            // 
            // userControlGyro33h
            // 
            this.userControlGyro33h.Address = 51;
            this.userControlGyro33h.AutoSize = true;
            this.userControlGyro33h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro33h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro33h.Location = new System.Drawing.Point(513, 227);
            this.userControlGyro33h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro33h.MemValue = 0;
            this.userControlGyro33h.Name = "userControlGyro33h";
            this.userControlGyro33h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro33h.TabIndex = 827;
            this.userControlGyro33h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro32h
            // 
            this.userControlGyro32h.Address = 50;
            this.userControlGyro32h.AutoSize = true;
            this.userControlGyro32h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro32h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro32h.Location = new System.Drawing.Point(343, 227);
            this.userControlGyro32h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro32h.MemValue = 0;
            this.userControlGyro32h.Name = "userControlGyro32h";
            this.userControlGyro32h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro32h.TabIndex = 826;
            this.userControlGyro32h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro31h
            // 
            this.userControlGyro31h.Address = 49;
            this.userControlGyro31h.AutoSize = true;
            this.userControlGyro31h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro31h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro31h.Location = new System.Drawing.Point(173, 227);
            this.userControlGyro31h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro31h.MemValue = 0;
            this.userControlGyro31h.Name = "userControlGyro31h";
            this.userControlGyro31h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro31h.TabIndex = 826;
            this.userControlGyro31h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro30h
            // 
            this.userControlGyro30h.Address = 48;
            this.userControlGyro30h.AutoSize = true;
            this.userControlGyro30h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro30h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro30h.Location = new System.Drawing.Point(3, 227);
            this.userControlGyro30h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro30h.MemValue = 0;
            this.userControlGyro30h.Name = "userControlGyro30h";
            this.userControlGyro30h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro30h.TabIndex = 825;
            this.userControlGyro30h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro2Fh
            // 
            this.userControlGyro2Fh.Address = 47;
            this.userControlGyro2Fh.AutoSize = true;
            this.userControlGyro2Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro2Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro2Fh.Location = new System.Drawing.Point(1193, 190);
            this.userControlGyro2Fh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro2Fh.MemValue = 0;
            this.userControlGyro2Fh.Name = "userControlGyro2Fh";
            this.userControlGyro2Fh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro2Fh.TabIndex = 825;
            this.userControlGyro2Fh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro2Eh
            // 
            this.userControlGyro2Eh.Address = 46;
            this.userControlGyro2Eh.AutoSize = true;
            this.userControlGyro2Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro2Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro2Eh.Location = new System.Drawing.Point(1023, 190);
            this.userControlGyro2Eh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro2Eh.MemValue = 0;
            this.userControlGyro2Eh.Name = "userControlGyro2Eh";
            this.userControlGyro2Eh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro2Eh.TabIndex = 825;
            this.userControlGyro2Eh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro2Dh
            // 
            this.userControlGyro2Dh.Address = 45;
            this.userControlGyro2Dh.AutoSize = true;
            this.userControlGyro2Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro2Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro2Dh.Location = new System.Drawing.Point(853, 190);
            this.userControlGyro2Dh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro2Dh.MemValue = 0;
            this.userControlGyro2Dh.Name = "userControlGyro2Dh";
            this.userControlGyro2Dh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro2Dh.TabIndex = 825;
            this.userControlGyro2Dh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro2Ch
            // 
            this.userControlGyro2Ch.Address = 44;
            this.userControlGyro2Ch.AutoSize = true;
            this.userControlGyro2Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro2Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro2Ch.Location = new System.Drawing.Point(683, 190);
            this.userControlGyro2Ch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro2Ch.MemValue = 0;
            this.userControlGyro2Ch.Name = "userControlGyro2Ch";
            this.userControlGyro2Ch.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro2Ch.TabIndex = 825;
            this.userControlGyro2Ch.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro2Bh
            // 
            this.userControlGyro2Bh.Address = 43;
            this.userControlGyro2Bh.AutoSize = true;
            this.userControlGyro2Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro2Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro2Bh.Location = new System.Drawing.Point(513, 190);
            this.userControlGyro2Bh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro2Bh.MemValue = 0;
            this.userControlGyro2Bh.Name = "userControlGyro2Bh";
            this.userControlGyro2Bh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro2Bh.TabIndex = 825;
            this.userControlGyro2Bh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro2Ah
            // 
            this.userControlGyro2Ah.Address = 42;
            this.userControlGyro2Ah.AutoSize = true;
            this.userControlGyro2Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro2Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro2Ah.Location = new System.Drawing.Point(343, 190);
            this.userControlGyro2Ah.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro2Ah.MemValue = 0;
            this.userControlGyro2Ah.Name = "userControlGyro2Ah";
            this.userControlGyro2Ah.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro2Ah.TabIndex = 825;
            this.userControlGyro2Ah.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro29h
            // 
            this.userControlGyro29h.Address = 41;
            this.userControlGyro29h.AutoSize = true;
            this.userControlGyro29h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro29h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro29h.Location = new System.Drawing.Point(173, 190);
            this.userControlGyro29h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro29h.MemValue = 0;
            this.userControlGyro29h.Name = "userControlGyro29h";
            this.userControlGyro29h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro29h.TabIndex = 825;
            this.userControlGyro29h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro28h
            // 
            this.userControlGyro28h.Address = 40;
            this.userControlGyro28h.AutoSize = true;
            this.userControlGyro28h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro28h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro28h.Location = new System.Drawing.Point(3, 190);
            this.userControlGyro28h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro28h.MemValue = 0;
            this.userControlGyro28h.Name = "userControlGyro28h";
            this.userControlGyro28h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro28h.TabIndex = 825;
            this.userControlGyro28h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro27h
            // 
            this.userControlGyro27h.Address = 39;
            this.userControlGyro27h.AutoSize = true;
            this.userControlGyro27h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro27h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro27h.Location = new System.Drawing.Point(1193, 153);
            this.userControlGyro27h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro27h.MemValue = 0;
            this.userControlGyro27h.Name = "userControlGyro27h";
            this.userControlGyro27h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro27h.TabIndex = 825;
            this.userControlGyro27h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro26h
            // 
            this.userControlGyro26h.Address = 38;
            this.userControlGyro26h.AutoSize = true;
            this.userControlGyro26h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro26h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro26h.Location = new System.Drawing.Point(1023, 153);
            this.userControlGyro26h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro26h.MemValue = 0;
            this.userControlGyro26h.Name = "userControlGyro26h";
            this.userControlGyro26h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro26h.TabIndex = 825;
            this.userControlGyro26h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro25h
            // 
            this.userControlGyro25h.Address = 37;
            this.userControlGyro25h.AutoSize = true;
            this.userControlGyro25h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro25h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro25h.Location = new System.Drawing.Point(853, 153);
            this.userControlGyro25h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro25h.MemValue = 0;
            this.userControlGyro25h.Name = "userControlGyro25h";
            this.userControlGyro25h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro25h.TabIndex = 825;
            this.userControlGyro25h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro24h
            // 
            this.userControlGyro24h.Address = 36;
            this.userControlGyro24h.AutoSize = true;
            this.userControlGyro24h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro24h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro24h.Location = new System.Drawing.Point(683, 153);
            this.userControlGyro24h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro24h.MemValue = 0;
            this.userControlGyro24h.Name = "userControlGyro24h";
            this.userControlGyro24h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro24h.TabIndex = 825;
            this.userControlGyro24h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro23h
            // 
            this.userControlGyro23h.Address = 35;
            this.userControlGyro23h.AutoSize = true;
            this.userControlGyro23h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro23h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro23h.Location = new System.Drawing.Point(513, 153);
            this.userControlGyro23h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro23h.MemValue = 0;
            this.userControlGyro23h.Name = "userControlGyro23h";
            this.userControlGyro23h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro23h.TabIndex = 825;
            this.userControlGyro23h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro22h
            // 
            this.userControlGyro22h.Address = 34;
            this.userControlGyro22h.AutoSize = true;
            this.userControlGyro22h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro22h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro22h.Location = new System.Drawing.Point(343, 153);
            this.userControlGyro22h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro22h.MemValue = 0;
            this.userControlGyro22h.Name = "userControlGyro22h";
            this.userControlGyro22h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro22h.TabIndex = 825;
            this.userControlGyro22h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro21h
            // 
            this.userControlGyro21h.Address = 33;
            this.userControlGyro21h.AutoSize = true;
            this.userControlGyro21h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro21h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro21h.Location = new System.Drawing.Point(173, 153);
            this.userControlGyro21h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro21h.MemValue = 0;
            this.userControlGyro21h.Name = "userControlGyro21h";
            this.userControlGyro21h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro21h.TabIndex = 825;
            this.userControlGyro21h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro20h
            // 
            this.userControlGyro20h.Address = 32;
            this.userControlGyro20h.AutoSize = true;
            this.userControlGyro20h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro20h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro20h.Location = new System.Drawing.Point(3, 153);
            this.userControlGyro20h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro20h.MemValue = 0;
            this.userControlGyro20h.Name = "userControlGyro20h";
            this.userControlGyro20h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro20h.TabIndex = 825;
            this.userControlGyro20h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro1Fh
            // 
            this.userControlGyro1Fh.Address = 31;
            this.userControlGyro1Fh.AutoSize = true;
            this.userControlGyro1Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro1Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro1Fh.Location = new System.Drawing.Point(1193, 116);
            this.userControlGyro1Fh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro1Fh.MemValue = 0;
            this.userControlGyro1Fh.Name = "userControlGyro1Fh";
            this.userControlGyro1Fh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro1Fh.TabIndex = 825;
            this.userControlGyro1Fh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro1Eh
            // 
            this.userControlGyro1Eh.Address = 30;
            this.userControlGyro1Eh.AutoSize = true;
            this.userControlGyro1Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro1Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro1Eh.Location = new System.Drawing.Point(1023, 116);
            this.userControlGyro1Eh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro1Eh.MemValue = 0;
            this.userControlGyro1Eh.Name = "userControlGyro1Eh";
            this.userControlGyro1Eh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro1Eh.TabIndex = 825;
            this.userControlGyro1Eh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro1Dh
            // 
            this.userControlGyro1Dh.Address = 29;
            this.userControlGyro1Dh.AutoSize = true;
            this.userControlGyro1Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro1Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro1Dh.Location = new System.Drawing.Point(853, 116);
            this.userControlGyro1Dh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro1Dh.MemValue = 0;
            this.userControlGyro1Dh.Name = "userControlGyro1Dh";
            this.userControlGyro1Dh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro1Dh.TabIndex = 825;
            this.userControlGyro1Dh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro1Ch
            // 
            this.userControlGyro1Ch.Address = 28;
            this.userControlGyro1Ch.AutoSize = true;
            this.userControlGyro1Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro1Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro1Ch.Location = new System.Drawing.Point(683, 116);
            this.userControlGyro1Ch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro1Ch.MemValue = 0;
            this.userControlGyro1Ch.Name = "userControlGyro1Ch";
            this.userControlGyro1Ch.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro1Ch.TabIndex = 825;
            this.userControlGyro1Ch.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro1Bh
            // 
            this.userControlGyro1Bh.Address = 27;
            this.userControlGyro1Bh.AutoSize = true;
            this.userControlGyro1Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro1Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro1Bh.Location = new System.Drawing.Point(513, 116);
            this.userControlGyro1Bh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro1Bh.MemValue = 0;
            this.userControlGyro1Bh.Name = "userControlGyro1Bh";
            this.userControlGyro1Bh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro1Bh.TabIndex = 824;
            this.userControlGyro1Bh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro1Ah
            // 
            this.userControlGyro1Ah.Address = 26;
            this.userControlGyro1Ah.AutoSize = true;
            this.userControlGyro1Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro1Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro1Ah.Location = new System.Drawing.Point(343, 116);
            this.userControlGyro1Ah.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro1Ah.MemValue = 0;
            this.userControlGyro1Ah.Name = "userControlGyro1Ah";
            this.userControlGyro1Ah.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro1Ah.TabIndex = 826;
            this.userControlGyro1Ah.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // btnMemMapWrite
            // 
            this.btnMemMapWrite.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnMemMapWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnMemMapWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnMemMapWrite.ForeColor = System.Drawing.Color.White;
            this.btnMemMapWrite.KeepFocusRectangle = false;
            this.btnMemMapWrite.Location = new System.Drawing.Point(795, 5);
            this.btnMemMapWrite.Name = "btnMemMapWrite";
            this.btnMemMapWrite.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnMemMapWrite.Size = new System.Drawing.Size(98, 25);
            this.btnMemMapWrite.TabIndex = 840;
            this.btnMemMapWrite.Text = "Write";
            this.btnMemMapWrite.UseVisualStyle = false;
            this.btnMemMapWrite.Click += new System.EventHandler(this.btnMemMapWrite_Click);
            // 
            // userControlGyro19h
            // 
            this.userControlGyro19h.Address = 25;
            this.userControlGyro19h.AutoSize = true;
            this.userControlGyro19h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro19h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro19h.Location = new System.Drawing.Point(173, 116);
            this.userControlGyro19h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro19h.MemValue = 0;
            this.userControlGyro19h.Name = "userControlGyro19h";
            this.userControlGyro19h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro19h.TabIndex = 827;
            this.userControlGyro19h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro18h
            // 
            this.userControlGyro18h.Address = 24;
            this.userControlGyro18h.AutoSize = true;
            this.userControlGyro18h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro18h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro18h.Location = new System.Drawing.Point(3, 116);
            this.userControlGyro18h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro18h.MemValue = 0;
            this.userControlGyro18h.Name = "userControlGyro18h";
            this.userControlGyro18h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro18h.TabIndex = 827;
            this.userControlGyro18h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro17h
            // 
            this.userControlGyro17h.Address = 23;
            this.userControlGyro17h.AutoSize = true;
            this.userControlGyro17h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro17h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro17h.Location = new System.Drawing.Point(1193, 79);
            this.userControlGyro17h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro17h.MemValue = 0;
            this.userControlGyro17h.Name = "userControlGyro17h";
            this.userControlGyro17h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro17h.TabIndex = 826;
            this.userControlGyro17h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro16h
            // 
            this.userControlGyro16h.Address = 22;
            this.userControlGyro16h.AutoSize = true;
            this.userControlGyro16h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro16h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro16h.Location = new System.Drawing.Point(1023, 79);
            this.userControlGyro16h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro16h.MemValue = 0;
            this.userControlGyro16h.Name = "userControlGyro16h";
            this.userControlGyro16h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro16h.TabIndex = 826;
            this.userControlGyro16h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro15h
            // 
            this.userControlGyro15h.Address = 21;
            this.userControlGyro15h.AutoSize = true;
            this.userControlGyro15h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro15h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro15h.Location = new System.Drawing.Point(853, 79);
            this.userControlGyro15h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro15h.MemValue = 0;
            this.userControlGyro15h.Name = "userControlGyro15h";
            this.userControlGyro15h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro15h.TabIndex = 826;
            this.userControlGyro15h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro14h
            // 
            this.userControlGyro14h.Address = 20;
            this.userControlGyro14h.AutoSize = true;
            this.userControlGyro14h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro14h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro14h.Location = new System.Drawing.Point(683, 79);
            this.userControlGyro14h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro14h.MemValue = 0;
            this.userControlGyro14h.Name = "userControlGyro14h";
            this.userControlGyro14h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro14h.TabIndex = 825;
            this.userControlGyro14h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro13h
            // 
            this.userControlGyro13h.Address = 19;
            this.userControlGyro13h.AutoSize = true;
            this.userControlGyro13h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro13h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro13h.Location = new System.Drawing.Point(513, 79);
            this.userControlGyro13h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro13h.MemValue = 0;
            this.userControlGyro13h.Name = "userControlGyro13h";
            this.userControlGyro13h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro13h.TabIndex = 825;
            this.userControlGyro13h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro12h
            // 
            this.userControlGyro12h.Address = 18;
            this.userControlGyro12h.AutoSize = true;
            this.userControlGyro12h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro12h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro12h.Location = new System.Drawing.Point(343, 79);
            this.userControlGyro12h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro12h.MemValue = 0;
            this.userControlGyro12h.Name = "userControlGyro12h";
            this.userControlGyro12h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro12h.TabIndex = 825;
            this.userControlGyro12h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro11h
            // 
            this.userControlGyro11h.Address = 17;
            this.userControlGyro11h.AutoSize = true;
            this.userControlGyro11h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro11h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro11h.Location = new System.Drawing.Point(173, 79);
            this.userControlGyro11h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro11h.MemValue = 0;
            this.userControlGyro11h.Name = "userControlGyro11h";
            this.userControlGyro11h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro11h.TabIndex = 825;
            this.userControlGyro11h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro10h
            // 
            this.userControlGyro10h.Address = 16;
            this.userControlGyro10h.AutoSize = true;
            this.userControlGyro10h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro10h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro10h.Location = new System.Drawing.Point(3, 79);
            this.userControlGyro10h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro10h.MemValue = 0;
            this.userControlGyro10h.Name = "userControlGyro10h";
            this.userControlGyro10h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro10h.TabIndex = 825;
            this.userControlGyro10h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyroFh
            // 
            this.userControlGyroFh.Address = 15;
            this.userControlGyroFh.AutoSize = true;
            this.userControlGyroFh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyroFh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyroFh.Location = new System.Drawing.Point(1193, 42);
            this.userControlGyroFh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyroFh.MemValue = 0;
            this.userControlGyroFh.Name = "userControlGyroFh";
            this.userControlGyroFh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyroFh.TabIndex = 825;
            this.userControlGyroFh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyroEh
            // 
            this.userControlGyroEh.Address = 14;
            this.userControlGyroEh.AutoSize = true;
            this.userControlGyroEh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyroEh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyroEh.Location = new System.Drawing.Point(1023, 42);
            this.userControlGyroEh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyroEh.MemValue = 0;
            this.userControlGyroEh.Name = "userControlGyroEh";
            this.userControlGyroEh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyroEh.TabIndex = 825;
            this.userControlGyroEh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyroDh
            // 
            this.userControlGyroDh.Address = 13;
            this.userControlGyroDh.AutoSize = true;
            this.userControlGyroDh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyroDh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyroDh.Location = new System.Drawing.Point(853, 42);
            this.userControlGyroDh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyroDh.MemValue = 0;
            this.userControlGyroDh.Name = "userControlGyroDh";
            this.userControlGyroDh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyroDh.TabIndex = 825;
            this.userControlGyroDh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyroCh
            // 
            this.userControlGyroCh.Address = 12;
            this.userControlGyroCh.AutoSize = true;
            this.userControlGyroCh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyroCh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyroCh.Location = new System.Drawing.Point(683, 42);
            this.userControlGyroCh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyroCh.MemValue = 0;
            this.userControlGyroCh.Name = "userControlGyroCh";
            this.userControlGyroCh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyroCh.TabIndex = 825;
            this.userControlGyroCh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyroBh
            // 
            this.userControlGyroBh.Address = 11;
            this.userControlGyroBh.AutoSize = true;
            this.userControlGyroBh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyroBh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyroBh.Location = new System.Drawing.Point(513, 42);
            this.userControlGyroBh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyroBh.MemValue = 0;
            this.userControlGyroBh.Name = "userControlGyroBh";
            this.userControlGyroBh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyroBh.TabIndex = 825;
            this.userControlGyroBh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyroAh
            // 
            this.userControlGyroAh.Address = 10;
            this.userControlGyroAh.AutoSize = true;
            this.userControlGyroAh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyroAh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyroAh.Location = new System.Drawing.Point(343, 42);
            this.userControlGyroAh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyroAh.MemValue = 0;
            this.userControlGyroAh.Name = "userControlGyroAh";
            this.userControlGyroAh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyroAh.TabIndex = 825;
            this.userControlGyroAh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro9h
            // 
            this.userControlGyro9h.Address = 9;
            this.userControlGyro9h.AutoSize = true;
            this.userControlGyro9h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro9h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro9h.Location = new System.Drawing.Point(173, 42);
            this.userControlGyro9h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro9h.MemValue = 0;
            this.userControlGyro9h.Name = "userControlGyro9h";
            this.userControlGyro9h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro9h.TabIndex = 825;
            this.userControlGyro9h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro8h
            // 
            this.userControlGyro8h.Address = 8;
            this.userControlGyro8h.AutoSize = true;
            this.userControlGyro8h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro8h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro8h.Location = new System.Drawing.Point(3, 42);
            this.userControlGyro8h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro8h.MemValue = 0;
            this.userControlGyro8h.Name = "userControlGyro8h";
            this.userControlGyro8h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro8h.TabIndex = 825;
            this.userControlGyro8h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro7h
            // 
            this.userControlGyro7h.Address = 7;
            this.userControlGyro7h.AutoSize = true;
            this.userControlGyro7h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro7h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro7h.Location = new System.Drawing.Point(1193, 5);
            this.userControlGyro7h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro7h.MemValue = 0;
            this.userControlGyro7h.Name = "userControlGyro7h";
            this.userControlGyro7h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro7h.TabIndex = 825;
            this.userControlGyro7h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro6h
            // 
            this.userControlGyro6h.Address = 6;
            this.userControlGyro6h.AutoSize = true;
            this.userControlGyro6h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro6h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro6h.Location = new System.Drawing.Point(1023, 5);
            this.userControlGyro6h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro6h.MemValue = 0;
            this.userControlGyro6h.Name = "userControlGyro6h";
            this.userControlGyro6h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro6h.TabIndex = 825;
            this.userControlGyro6h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro5h
            // 
            this.userControlGyro5h.Address = 5;
            this.userControlGyro5h.AutoSize = true;
            this.userControlGyro5h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro5h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro5h.Location = new System.Drawing.Point(853, 5);
            this.userControlGyro5h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro5h.MemValue = 0;
            this.userControlGyro5h.Name = "userControlGyro5h";
            this.userControlGyro5h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro5h.TabIndex = 825;
            this.userControlGyro5h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro4h
            // 
            this.userControlGyro4h.Address = 4;
            this.userControlGyro4h.AutoSize = true;
            this.userControlGyro4h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro4h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro4h.Location = new System.Drawing.Point(683, 5);
            this.userControlGyro4h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro4h.MemValue = 0;
            this.userControlGyro4h.Name = "userControlGyro4h";
            this.userControlGyro4h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro4h.TabIndex = 825;
            this.userControlGyro4h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro3h
            // 
            this.userControlGyro3h.Address = 3;
            this.userControlGyro3h.AutoSize = true;
            this.userControlGyro3h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro3h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro3h.Location = new System.Drawing.Point(513, 5);
            this.userControlGyro3h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro3h.MemValue = 0;
            this.userControlGyro3h.Name = "userControlGyro3h";
            this.userControlGyro3h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro3h.TabIndex = 825;
            this.userControlGyro3h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro2h
            // 
            this.userControlGyro2h.Address = 2;
            this.userControlGyro2h.AutoSize = true;
            this.userControlGyro2h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro2h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro2h.Location = new System.Drawing.Point(343, 5);
            this.userControlGyro2h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro2h.MemValue = 0;
            this.userControlGyro2h.Name = "userControlGyro2h";
            this.userControlGyro2h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro2h.TabIndex = 825;
            this.userControlGyro2h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro1h
            // 
            this.userControlGyro1h.Address = 1;
            this.userControlGyro1h.AutoSize = true;
            this.userControlGyro1h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro1h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro1h.Location = new System.Drawing.Point(173, 5);
            this.userControlGyro1h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro1h.MemValue = 0;
            this.userControlGyro1h.Name = "userControlGyro1h";
            this.userControlGyro1h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro1h.TabIndex = 825;
            this.userControlGyro1h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro0h
            // 
            this.userControlGyro0h.Address = 0;
            this.userControlGyro0h.AutoSize = true;
            this.userControlGyro0h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro0h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro0h.Location = new System.Drawing.Point(3, 5);
            this.userControlGyro0h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro0h.MemValue = 0;
            this.userControlGyro0h.Name = "userControlGyro0h";
            this.userControlGyro0h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro0h.TabIndex = 824;
            this.userControlGyro0h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro4Eh
            // 
            this.userControlGyro4Eh.Address = 78;
            this.userControlGyro4Eh.AutoSize = true;
            this.userControlGyro4Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro4Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro4Eh.Location = new System.Drawing.Point(1023, 338);
            this.userControlGyro4Eh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro4Eh.MemValue = 0;
            this.userControlGyro4Eh.Name = "userControlGyro4Eh";
            this.userControlGyro4Eh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro4Eh.TabIndex = 825;
            this.userControlGyro4Eh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro4Fh
            // 
            this.userControlGyro4Fh.Address = 79;
            this.userControlGyro4Fh.AutoSize = true;
            this.userControlGyro4Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro4Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro4Fh.Location = new System.Drawing.Point(1193, 338);
            this.userControlGyro4Fh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro4Fh.MemValue = 0;
            this.userControlGyro4Fh.Name = "userControlGyro4Fh";
            this.userControlGyro4Fh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro4Fh.TabIndex = 825;
            this.userControlGyro4Fh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro50h
            // 
            this.userControlGyro50h.Address = 80;
            this.userControlGyro50h.AutoSize = true;
            this.userControlGyro50h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro50h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro50h.Location = new System.Drawing.Point(3, 375);
            this.userControlGyro50h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro50h.MemValue = 0;
            this.userControlGyro50h.Name = "userControlGyro50h";
            this.userControlGyro50h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro50h.TabIndex = 825;
            this.userControlGyro50h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro51h
            // 
            this.userControlGyro51h.Address = 81;
            this.userControlGyro51h.AutoSize = true;
            this.userControlGyro51h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro51h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro51h.Location = new System.Drawing.Point(173, 375);
            this.userControlGyro51h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro51h.MemValue = 0;
            this.userControlGyro51h.Name = "userControlGyro51h";
            this.userControlGyro51h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro51h.TabIndex = 825;
            this.userControlGyro51h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro52h
            // 
            this.userControlGyro52h.Address = 82;
            this.userControlGyro52h.AutoSize = true;
            this.userControlGyro52h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro52h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro52h.Location = new System.Drawing.Point(343, 375);
            this.userControlGyro52h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro52h.MemValue = 0;
            this.userControlGyro52h.Name = "userControlGyro52h";
            this.userControlGyro52h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro52h.TabIndex = 825;
            this.userControlGyro52h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro53h
            // 
            this.userControlGyro53h.Address = 83;
            this.userControlGyro53h.AutoSize = true;
            this.userControlGyro53h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro53h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro53h.Location = new System.Drawing.Point(513, 375);
            this.userControlGyro53h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro53h.MemValue = 0;
            this.userControlGyro53h.Name = "userControlGyro53h";
            this.userControlGyro53h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro53h.TabIndex = 825;
            this.userControlGyro53h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro54h
            // 
            this.userControlGyro54h.Address = 84;
            this.userControlGyro54h.AutoSize = true;
            this.userControlGyro54h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro54h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro54h.Location = new System.Drawing.Point(683, 375);
            this.userControlGyro54h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro54h.MemValue = 0;
            this.userControlGyro54h.Name = "userControlGyro54h";
            this.userControlGyro54h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro54h.TabIndex = 825;
            this.userControlGyro54h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro55h
            // 
            this.userControlGyro55h.Address = 85;
            this.userControlGyro55h.AutoSize = true;
            this.userControlGyro55h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro55h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro55h.Location = new System.Drawing.Point(853, 375);
            this.userControlGyro55h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro55h.MemValue = 0;
            this.userControlGyro55h.Name = "userControlGyro55h";
            this.userControlGyro55h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro55h.TabIndex = 825;
            this.userControlGyro55h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro56h
            // 
            this.userControlGyro56h.Address = 86;
            this.userControlGyro56h.AutoSize = true;
            this.userControlGyro56h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro56h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro56h.Location = new System.Drawing.Point(1023, 375);
            this.userControlGyro56h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro56h.MemValue = 0;
            this.userControlGyro56h.Name = "userControlGyro56h";
            this.userControlGyro56h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro56h.TabIndex = 825;
            this.userControlGyro56h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro57h
            // 
            this.userControlGyro57h.Address = 87;
            this.userControlGyro57h.AutoSize = true;
            this.userControlGyro57h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro57h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro57h.Location = new System.Drawing.Point(1193, 375);
            this.userControlGyro57h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro57h.MemValue = 0;
            this.userControlGyro57h.Name = "userControlGyro57h";
            this.userControlGyro57h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro57h.TabIndex = 825;
            this.userControlGyro57h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro58h
            // 
            this.userControlGyro58h.Address = 88;
            this.userControlGyro58h.AutoSize = true;
            this.userControlGyro58h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro58h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro58h.Location = new System.Drawing.Point(3, 412);
            this.userControlGyro58h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro58h.MemValue = 0;
            this.userControlGyro58h.Name = "userControlGyro58h";
            this.userControlGyro58h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro58h.TabIndex = 825;
            this.userControlGyro58h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro59h
            // 
            this.userControlGyro59h.Address = 89;
            this.userControlGyro59h.AutoSize = true;
            this.userControlGyro59h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro59h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro59h.Location = new System.Drawing.Point(173, 412);
            this.userControlGyro59h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro59h.MemValue = 0;
            this.userControlGyro59h.Name = "userControlGyro59h";
            this.userControlGyro59h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro59h.TabIndex = 825;
            this.userControlGyro59h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro5Ah
            // 
            this.userControlGyro5Ah.Address = 90;
            this.userControlGyro5Ah.AutoSize = true;
            this.userControlGyro5Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro5Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro5Ah.Location = new System.Drawing.Point(343, 412);
            this.userControlGyro5Ah.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro5Ah.MemValue = 0;
            this.userControlGyro5Ah.Name = "userControlGyro5Ah";
            this.userControlGyro5Ah.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro5Ah.TabIndex = 825;
            this.userControlGyro5Ah.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro5Bh
            // 
            this.userControlGyro5Bh.Address = 91;
            this.userControlGyro5Bh.AutoSize = true;
            this.userControlGyro5Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro5Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro5Bh.Location = new System.Drawing.Point(513, 412);
            this.userControlGyro5Bh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro5Bh.MemValue = 0;
            this.userControlGyro5Bh.Name = "userControlGyro5Bh";
            this.userControlGyro5Bh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro5Bh.TabIndex = 825;
            this.userControlGyro5Bh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro5Ch
            // 
            this.userControlGyro5Ch.Address = 92;
            this.userControlGyro5Ch.AutoSize = true;
            this.userControlGyro5Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro5Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro5Ch.Location = new System.Drawing.Point(683, 412);
            this.userControlGyro5Ch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro5Ch.MemValue = 0;
            this.userControlGyro5Ch.Name = "userControlGyro5Ch";
            this.userControlGyro5Ch.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro5Ch.TabIndex = 825;
            this.userControlGyro5Ch.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro5Dh
            // 
            this.userControlGyro5Dh.Address = 93;
            this.userControlGyro5Dh.AutoSize = true;
            this.userControlGyro5Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro5Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro5Dh.Location = new System.Drawing.Point(853, 412);
            this.userControlGyro5Dh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro5Dh.MemValue = 0;
            this.userControlGyro5Dh.Name = "userControlGyro5Dh";
            this.userControlGyro5Dh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro5Dh.TabIndex = 825;
            this.userControlGyro5Dh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro5Eh
            // 
            this.userControlGyro5Eh.Address = 94;
            this.userControlGyro5Eh.AutoSize = true;
            this.userControlGyro5Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro5Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro5Eh.Location = new System.Drawing.Point(1023, 412);
            this.userControlGyro5Eh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro5Eh.MemValue = 0;
            this.userControlGyro5Eh.Name = "userControlGyro5Eh";
            this.userControlGyro5Eh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro5Eh.TabIndex = 825;
            this.userControlGyro5Eh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro5Fh
            // 
            this.userControlGyro5Fh.Address = 95;
            this.userControlGyro5Fh.AutoSize = true;
            this.userControlGyro5Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro5Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro5Fh.Location = new System.Drawing.Point(1193, 412);
            this.userControlGyro5Fh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro5Fh.MemValue = 0;
            this.userControlGyro5Fh.Name = "userControlGyro5Fh";
            this.userControlGyro5Fh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro5Fh.TabIndex = 826;
            this.userControlGyro5Fh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro60h
            // 
            this.userControlGyro60h.Address = 96;
            this.userControlGyro60h.AutoSize = true;
            this.userControlGyro60h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro60h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro60h.Location = new System.Drawing.Point(3, 449);
            this.userControlGyro60h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro60h.MemValue = 0;
            this.userControlGyro60h.Name = "userControlGyro60h";
            this.userControlGyro60h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro60h.TabIndex = 826;
            this.userControlGyro60h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro61h
            // 
            this.userControlGyro61h.Address = 97;
            this.userControlGyro61h.AutoSize = true;
            this.userControlGyro61h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro61h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro61h.Location = new System.Drawing.Point(173, 449);
            this.userControlGyro61h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro61h.MemValue = 0;
            this.userControlGyro61h.Name = "userControlGyro61h";
            this.userControlGyro61h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro61h.TabIndex = 826;
            this.userControlGyro61h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro62h
            // 
            this.userControlGyro62h.Address = 98;
            this.userControlGyro62h.AutoSize = true;
            this.userControlGyro62h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro62h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro62h.Location = new System.Drawing.Point(343, 449);
            this.userControlGyro62h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro62h.MemValue = 0;
            this.userControlGyro62h.Name = "userControlGyro62h";
            this.userControlGyro62h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro62h.TabIndex = 824;
            this.userControlGyro62h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro63h
            // 
            this.userControlGyro63h.Address = 99;
            this.userControlGyro63h.AutoSize = true;
            this.userControlGyro63h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro63h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro63h.Location = new System.Drawing.Point(513, 449);
            this.userControlGyro63h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro63h.MemValue = 0;
            this.userControlGyro63h.Name = "userControlGyro63h";
            this.userControlGyro63h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro63h.TabIndex = 825;
            this.userControlGyro63h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro64h
            // 
            this.userControlGyro64h.Address = 100;
            this.userControlGyro64h.AutoSize = true;
            this.userControlGyro64h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro64h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro64h.Location = new System.Drawing.Point(683, 449);
            this.userControlGyro64h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro64h.MemValue = 0;
            this.userControlGyro64h.Name = "userControlGyro64h";
            this.userControlGyro64h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro64h.TabIndex = 825;
            this.userControlGyro64h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro65h
            // 
            this.userControlGyro65h.Address = 101;
            this.userControlGyro65h.AutoSize = true;
            this.userControlGyro65h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro65h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro65h.Location = new System.Drawing.Point(853, 449);
            this.userControlGyro65h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro65h.MemValue = 0;
            this.userControlGyro65h.Name = "userControlGyro65h";
            this.userControlGyro65h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro65h.TabIndex = 825;
            this.userControlGyro65h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro66h
            // 
            this.userControlGyro66h.Address = 102;
            this.userControlGyro66h.AutoSize = true;
            this.userControlGyro66h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro66h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro66h.Location = new System.Drawing.Point(1023, 449);
            this.userControlGyro66h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro66h.MemValue = 0;
            this.userControlGyro66h.Name = "userControlGyro66h";
            this.userControlGyro66h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro66h.TabIndex = 825;
            this.userControlGyro66h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro67h
            // 
            this.userControlGyro67h.Address = 103;
            this.userControlGyro67h.AutoSize = true;
            this.userControlGyro67h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro67h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro67h.Location = new System.Drawing.Point(1193, 449);
            this.userControlGyro67h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro67h.MemValue = 0;
            this.userControlGyro67h.Name = "userControlGyro67h";
            this.userControlGyro67h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro67h.TabIndex = 825;
            this.userControlGyro67h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro7Fh
            // 
            this.userControlGyro7Fh.Address = 127;
            this.userControlGyro7Fh.AutoSize = true;
            this.userControlGyro7Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro7Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro7Fh.Location = new System.Drawing.Point(1193, 560);
            this.userControlGyro7Fh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro7Fh.MemValue = 0;
            this.userControlGyro7Fh.Name = "userControlGyro7Fh";
            this.userControlGyro7Fh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro7Fh.TabIndex = 829;
            this.userControlGyro7Fh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro7Eh
            // 
            this.userControlGyro7Eh.Address = 126;
            this.userControlGyro7Eh.AutoSize = true;
            this.userControlGyro7Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro7Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro7Eh.Location = new System.Drawing.Point(1023, 560);
            this.userControlGyro7Eh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro7Eh.MemValue = 0;
            this.userControlGyro7Eh.Name = "userControlGyro7Eh";
            this.userControlGyro7Eh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro7Eh.TabIndex = 829;
            this.userControlGyro7Eh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro7Dh
            // 
            this.userControlGyro7Dh.Address = 125;
            this.userControlGyro7Dh.AutoSize = true;
            this.userControlGyro7Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro7Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro7Dh.Location = new System.Drawing.Point(853, 560);
            this.userControlGyro7Dh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro7Dh.MemValue = 0;
            this.userControlGyro7Dh.Name = "userControlGyro7Dh";
            this.userControlGyro7Dh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro7Dh.TabIndex = 828;
            this.userControlGyro7Dh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro7Ch
            // 
            this.userControlGyro7Ch.Address = 124;
            this.userControlGyro7Ch.AutoSize = true;
            this.userControlGyro7Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro7Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro7Ch.Location = new System.Drawing.Point(683, 560);
            this.userControlGyro7Ch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro7Ch.MemValue = 0;
            this.userControlGyro7Ch.Name = "userControlGyro7Ch";
            this.userControlGyro7Ch.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro7Ch.TabIndex = 827;
            this.userControlGyro7Ch.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro7Bh
            // 
            this.userControlGyro7Bh.Address = 123;
            this.userControlGyro7Bh.AutoSize = true;
            this.userControlGyro7Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro7Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro7Bh.Location = new System.Drawing.Point(513, 560);
            this.userControlGyro7Bh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro7Bh.MemValue = 0;
            this.userControlGyro7Bh.Name = "userControlGyro7Bh";
            this.userControlGyro7Bh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro7Bh.TabIndex = 826;
            this.userControlGyro7Bh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro7Ah
            // 
            this.userControlGyro7Ah.Address = 122;
            this.userControlGyro7Ah.AutoSize = true;
            this.userControlGyro7Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro7Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro7Ah.Location = new System.Drawing.Point(343, 560);
            this.userControlGyro7Ah.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro7Ah.MemValue = 0;
            this.userControlGyro7Ah.Name = "userControlGyro7Ah";
            this.userControlGyro7Ah.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro7Ah.TabIndex = 826;
            this.userControlGyro7Ah.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro79h
            // 
            this.userControlGyro79h.Address = 121;
            this.userControlGyro79h.AutoSize = true;
            this.userControlGyro79h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro79h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro79h.Location = new System.Drawing.Point(173, 560);
            this.userControlGyro79h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro79h.MemValue = 0;
            this.userControlGyro79h.Name = "userControlGyro79h";
            this.userControlGyro79h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro79h.TabIndex = 826;
            this.userControlGyro79h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro78h
            // 
            this.userControlGyro78h.Address = 120;
            this.userControlGyro78h.AutoSize = true;
            this.userControlGyro78h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro78h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro78h.Location = new System.Drawing.Point(3, 560);
            this.userControlGyro78h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro78h.MemValue = 0;
            this.userControlGyro78h.Name = "userControlGyro78h";
            this.userControlGyro78h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro78h.TabIndex = 825;
            this.userControlGyro78h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro76h
            // 
            this.userControlGyro76h.Address = 118;
            this.userControlGyro76h.AutoSize = true;
            this.userControlGyro76h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro76h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro76h.Location = new System.Drawing.Point(1023, 523);
            this.userControlGyro76h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro76h.MemValue = 0;
            this.userControlGyro76h.Name = "userControlGyro76h";
            this.userControlGyro76h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro76h.TabIndex = 825;
            this.userControlGyro76h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro77h
            // 
            this.userControlGyro77h.Address = 119;
            this.userControlGyro77h.AutoSize = true;
            this.userControlGyro77h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro77h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro77h.Location = new System.Drawing.Point(1193, 523);
            this.userControlGyro77h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro77h.MemValue = 0;
            this.userControlGyro77h.Name = "userControlGyro77h";
            this.userControlGyro77h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro77h.TabIndex = 825;
            this.userControlGyro77h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro75h
            // 
            this.userControlGyro75h.Address = 117;
            this.userControlGyro75h.AutoSize = true;
            this.userControlGyro75h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro75h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro75h.Location = new System.Drawing.Point(853, 523);
            this.userControlGyro75h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro75h.MemValue = 0;
            this.userControlGyro75h.Name = "userControlGyro75h";
            this.userControlGyro75h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro75h.TabIndex = 825;
            this.userControlGyro75h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro74h
            // 
            this.userControlGyro74h.Address = 116;
            this.userControlGyro74h.AutoSize = true;
            this.userControlGyro74h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro74h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro74h.Location = new System.Drawing.Point(683, 523);
            this.userControlGyro74h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro74h.MemValue = 0;
            this.userControlGyro74h.Name = "userControlGyro74h";
            this.userControlGyro74h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro74h.TabIndex = 825;
            this.userControlGyro74h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro73h
            // 
            this.userControlGyro73h.Address = 115;
            this.userControlGyro73h.AutoSize = true;
            this.userControlGyro73h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro73h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro73h.Location = new System.Drawing.Point(513, 523);
            this.userControlGyro73h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro73h.MemValue = 0;
            this.userControlGyro73h.Name = "userControlGyro73h";
            this.userControlGyro73h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro73h.TabIndex = 825;
            this.userControlGyro73h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro72h
            // 
            this.userControlGyro72h.Address = 114;
            this.userControlGyro72h.AutoSize = true;
            this.userControlGyro72h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro72h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro72h.Location = new System.Drawing.Point(343, 523);
            this.userControlGyro72h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro72h.MemValue = 0;
            this.userControlGyro72h.Name = "userControlGyro72h";
            this.userControlGyro72h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro72h.TabIndex = 825;
            this.userControlGyro72h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro71h
            // 
            this.userControlGyro71h.Address = 113;
            this.userControlGyro71h.AutoSize = true;
            this.userControlGyro71h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro71h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro71h.Location = new System.Drawing.Point(173, 523);
            this.userControlGyro71h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro71h.MemValue = 0;
            this.userControlGyro71h.Name = "userControlGyro71h";
            this.userControlGyro71h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro71h.TabIndex = 825;
            this.userControlGyro71h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro70h
            // 
            this.userControlGyro70h.Address = 112;
            this.userControlGyro70h.AutoSize = true;
            this.userControlGyro70h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro70h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro70h.Location = new System.Drawing.Point(3, 523);
            this.userControlGyro70h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro70h.MemValue = 0;
            this.userControlGyro70h.Name = "userControlGyro70h";
            this.userControlGyro70h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro70h.TabIndex = 825;
            this.userControlGyro70h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro6Fh
            // 
            this.userControlGyro6Fh.Address = 111;
            this.userControlGyro6Fh.AutoSize = true;
            this.userControlGyro6Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro6Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro6Fh.Location = new System.Drawing.Point(1193, 486);
            this.userControlGyro6Fh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro6Fh.MemValue = 0;
            this.userControlGyro6Fh.Name = "userControlGyro6Fh";
            this.userControlGyro6Fh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro6Fh.TabIndex = 831;
            this.userControlGyro6Fh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro6Eh
            // 
            this.userControlGyro6Eh.Address = 110;
            this.userControlGyro6Eh.AutoSize = true;
            this.userControlGyro6Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro6Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro6Eh.Location = new System.Drawing.Point(1023, 486);
            this.userControlGyro6Eh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro6Eh.MemValue = 0;
            this.userControlGyro6Eh.Name = "userControlGyro6Eh";
            this.userControlGyro6Eh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro6Eh.TabIndex = 825;
            this.userControlGyro6Eh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro6Dh
            // 
            this.userControlGyro6Dh.Address = 109;
            this.userControlGyro6Dh.AutoSize = true;
            this.userControlGyro6Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro6Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro6Dh.Location = new System.Drawing.Point(853, 486);
            this.userControlGyro6Dh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro6Dh.MemValue = 0;
            this.userControlGyro6Dh.Name = "userControlGyro6Dh";
            this.userControlGyro6Dh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro6Dh.TabIndex = 825;
            this.userControlGyro6Dh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro6Ch
            // 
            this.userControlGyro6Ch.Address = 108;
            this.userControlGyro6Ch.AutoSize = true;
            this.userControlGyro6Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro6Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro6Ch.Location = new System.Drawing.Point(683, 486);
            this.userControlGyro6Ch.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro6Ch.MemValue = 0;
            this.userControlGyro6Ch.Name = "userControlGyro6Ch";
            this.userControlGyro6Ch.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro6Ch.TabIndex = 825;
            this.userControlGyro6Ch.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro6Bh
            // 
            this.userControlGyro6Bh.Address = 107;
            this.userControlGyro6Bh.AutoSize = true;
            this.userControlGyro6Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro6Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro6Bh.Location = new System.Drawing.Point(513, 486);
            this.userControlGyro6Bh.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro6Bh.MemValue = 0;
            this.userControlGyro6Bh.Name = "userControlGyro6Bh";
            this.userControlGyro6Bh.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro6Bh.TabIndex = 825;
            this.userControlGyro6Bh.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro6Ah
            // 
            this.userControlGyro6Ah.Address = 106;
            this.userControlGyro6Ah.AutoSize = true;
            this.userControlGyro6Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro6Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro6Ah.Location = new System.Drawing.Point(343, 486);
            this.userControlGyro6Ah.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro6Ah.MemValue = 0;
            this.userControlGyro6Ah.Name = "userControlGyro6Ah";
            this.userControlGyro6Ah.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro6Ah.TabIndex = 825;
            this.userControlGyro6Ah.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro69h
            // 
            this.userControlGyro69h.Address = 105;
            this.userControlGyro69h.AutoSize = true;
            this.userControlGyro69h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro69h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro69h.Location = new System.Drawing.Point(173, 486);
            this.userControlGyro69h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro69h.MemValue = 0;
            this.userControlGyro69h.Name = "userControlGyro69h";
            this.userControlGyro69h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro69h.TabIndex = 825;
            this.userControlGyro69h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // userControlGyro68h
            // 
            this.userControlGyro68h.Address = 104;
            this.userControlGyro68h.AutoSize = true;
            this.userControlGyro68h.BackColor = System.Drawing.Color.Transparent;
            this.userControlGyro68h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlGyro68h.Location = new System.Drawing.Point(3, 486);
            this.userControlGyro68h.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.userControlGyro68h.MemValue = 0;
            this.userControlGyro68h.Name = "userControlGyro68h";
            this.userControlGyro68h.Size = new System.Drawing.Size(164, 27);
            this.userControlGyro68h.TabIndex = 825;
            this.userControlGyro68h.UserControlEvent += new RenviBex.MemoryMapByte.CustomEventWithTwoArgs(this.userControl_UpDownValueChanged);
            // 
            // panInnerPanel
            // 
            this.panInnerPanel.Controls.Add(this.flowLayoutPanel1);
            this.panInnerPanel.Controls.Add(this.panInnerButtons);
            this.panInnerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panInnerPanel.Location = new System.Drawing.Point(0, 0);
            this.panInnerPanel.Name = "panInnerPanel";
            this.panInnerPanel.Size = new System.Drawing.Size(1398, 657);
            this.panInnerPanel.TabIndex = 847;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro0h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro1h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro2h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro3h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro4h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro5h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro6h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro7h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro8h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro9h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyroAh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyroBh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyroCh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyroDh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyroEh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyroFh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro10h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro11h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro12h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro13h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro14h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro15h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro16h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro17h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro18h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro19h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro1Ah);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro1Bh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro1Ch);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro1Dh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro1Eh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro1Fh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro20h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro21h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro22h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro23h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro24h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro25h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro26h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro27h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro28h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro29h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro2Ah);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro2Bh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro2Ch);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro2Dh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro2Eh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro2Fh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro30h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro31h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro32h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro33h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro34h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro35h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro36h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro37h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro38h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro39h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro3Ah);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro3Bh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro3Ch);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro3Dh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro3Eh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro3Fh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro40h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro41h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro42h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro43h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro44h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro45h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro46h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro47h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro48h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro49h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro4Ah);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro4Bh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro4Ch);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro4Dh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro4Eh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro4Fh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro50h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro51h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro52h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro53h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro54h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro55h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro56h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro57h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro58h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro59h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro5Ah);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro5Bh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro5Ch);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro5Dh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro5Eh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro5Fh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro60h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro61h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro62h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro63h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro64h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro65h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro66h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro67h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro68h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro69h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro6Ah);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro6Bh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro6Ch);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro6Dh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro6Eh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro6Fh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro70h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro71h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro72h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro73h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro74h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro75h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro76h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro77h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro78h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro79h);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro7Ah);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro7Bh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro7Ch);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro7Dh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro7Eh);
            this.flowLayoutPanel1.Controls.Add(this.userControlGyro7Fh);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1398, 624);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // panInnerButtons
            // 
            this.panInnerButtons.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panInnerButtons.Controls.Add(this.btnMemMapRead);
            this.panInnerButtons.Controls.Add(this.btnMemMapWrite);
            this.panInnerButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panInnerButtons.Location = new System.Drawing.Point(0, 624);
            this.panInnerButtons.Name = "panInnerButtons";
            this.panInnerButtons.Size = new System.Drawing.Size(1398, 33);
            this.panInnerButtons.TabIndex = 0;
            // 
            // GyroBinaryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panInnerPanel);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "GyroBinaryView";
            this.Size = new System.Drawing.Size(1398, 657);
            this.panInnerPanel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panInnerButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public Syncfusion.Windows.Forms.ButtonAdv btnMemMapRead;
        public MemoryMapByte userControlGyro33h;
        public MemoryMapByte userControlGyro32h;
        public MemoryMapByte userControlGyro31h;
        public MemoryMapByte userControlGyro30h;
        public MemoryMapByte userControlGyro2Fh;
        public MemoryMapByte userControlGyro2Eh;
        public MemoryMapByte userControlGyro2Dh;
        public MemoryMapByte userControlGyro2Ch;
        public MemoryMapByte userControlGyro2Bh;
        public MemoryMapByte userControlGyro2Ah;
        public MemoryMapByte userControlGyro29h;
        public MemoryMapByte userControlGyro28h;
        public MemoryMapByte userControlGyro27h;
        public MemoryMapByte userControlGyro26h;
        public MemoryMapByte userControlGyro25h;
        public MemoryMapByte userControlGyro24h;
        public MemoryMapByte userControlGyro23h;
        public MemoryMapByte userControlGyro21h;
        public MemoryMapByte userControlGyro20h;
        public MemoryMapByte userControlGyro1Fh;
        public MemoryMapByte userControlGyro1Eh;
        public MemoryMapByte userControlGyro1Dh;
        public MemoryMapByte userControlGyro1Ch;
        public MemoryMapByte userControlGyro1Bh;
        public MemoryMapByte userControlGyro1Ah;
        public Syncfusion.Windows.Forms.ButtonAdv btnMemMapWrite;
        public MemoryMapByte userControlGyro19h;
        public MemoryMapByte userControlGyro18h;
        public MemoryMapByte userControlGyro17h;
        public MemoryMapByte userControlGyro16h;
        public MemoryMapByte userControlGyro15h;
        public MemoryMapByte userControlGyro14h;
        public MemoryMapByte userControlGyro13h;
        public MemoryMapByte userControlGyro12h;
        public MemoryMapByte userControlGyro11h;
        public MemoryMapByte userControlGyro10h;
        public MemoryMapByte userControlGyroFh;
        public MemoryMapByte userControlGyroEh;
        public MemoryMapByte userControlGyroDh;
        public MemoryMapByte userControlGyroCh;
        public MemoryMapByte userControlGyroBh;
        public MemoryMapByte userControlGyroAh;
        public MemoryMapByte userControlGyro9h;
        public MemoryMapByte userControlGyro8h;
        public MemoryMapByte userControlGyro7h;
        public MemoryMapByte userControlGyro6h;
        public MemoryMapByte userControlGyro5h;
        public MemoryMapByte userControlGyro4h;
        public MemoryMapByte userControlGyro3h;
        public MemoryMapByte userControlGyro2h;
        public MemoryMapByte userControlGyro1h;
        public MemoryMapByte userControlGyro0h;
        public MemoryMapByte userControlGyro4Eh;
        public MemoryMapByte userControlGyro4Fh;
        public MemoryMapByte userControlGyro50h;
        public MemoryMapByte userControlGyro51h;
        public MemoryMapByte userControlGyro52h;
        public MemoryMapByte userControlGyro53h;
        public MemoryMapByte userControlGyro54h;
        public MemoryMapByte userControlGyro55h;
        public MemoryMapByte userControlGyro56h;
        public MemoryMapByte userControlGyro57h;
        public MemoryMapByte userControlGyro58h;
        public MemoryMapByte userControlGyro59h;
        public MemoryMapByte userControlGyro5Ah;
        public MemoryMapByte userControlGyro5Bh;
        public MemoryMapByte userControlGyro5Ch;
        public MemoryMapByte userControlGyro5Dh;
        public MemoryMapByte userControlGyro5Eh;
        public MemoryMapByte userControlGyro5Fh;
        public MemoryMapByte userControlGyro60h;
        public MemoryMapByte userControlGyro61h;
        public MemoryMapByte userControlGyro62h;
        public MemoryMapByte userControlGyro63h;
        public MemoryMapByte userControlGyro64h;
        public MemoryMapByte userControlGyro65h;
        public MemoryMapByte userControlGyro66h;
        public MemoryMapByte userControlGyro67h;
        public MemoryMapByte userControlGyro7Fh;
        public MemoryMapByte userControlGyro7Eh;
        public MemoryMapByte userControlGyro7Dh;
        public MemoryMapByte userControlGyro7Ch;
        public MemoryMapByte userControlGyro7Bh;
        public MemoryMapByte userControlGyro7Ah;
        public MemoryMapByte userControlGyro79h;
        public MemoryMapByte userControlGyro78h;
        public MemoryMapByte userControlGyro76h;
        public MemoryMapByte userControlGyro77h;
        public MemoryMapByte userControlGyro75h;
        public MemoryMapByte userControlGyro74h;
        public MemoryMapByte userControlGyro73h;
        public MemoryMapByte userControlGyro72h;
        public MemoryMapByte userControlGyro71h;
        public MemoryMapByte userControlGyro70h;
        public MemoryMapByte userControlGyro6Fh;
        public MemoryMapByte userControlGyro6Eh;
        public MemoryMapByte userControlGyro6Dh;
        public MemoryMapByte userControlGyro6Ch;
        public MemoryMapByte userControlGyro6Bh;
        public MemoryMapByte userControlGyro6Ah;
        public MemoryMapByte userControlGyro69h;
        public MemoryMapByte userControlGyro68h;
        public MemoryMapByte userControlGyro34h;
        public MemoryMapByte userControlGyro35h;
        public MemoryMapByte userControlGyro36h;
        public MemoryMapByte userControlGyro37h;
        public MemoryMapByte userControlGyro38h;
        public MemoryMapByte userControlGyro39h;
        public MemoryMapByte userControlGyro3Ah;
        public MemoryMapByte userControlGyro3Bh;
        public MemoryMapByte userControlGyro3Ch;
        public MemoryMapByte userControlGyro3Dh;
        public MemoryMapByte userControlGyro3Eh;
        public MemoryMapByte userControlGyro3Fh;
        public MemoryMapByte userControlGyro40h;
        public MemoryMapByte userControlGyro41h;
        public MemoryMapByte userControlGyro42h;
        public MemoryMapByte userControlGyro43h;
        public MemoryMapByte userControlGyro44h;
        public MemoryMapByte userControlGyro45h;
        public MemoryMapByte userControlGyro46h;
        public MemoryMapByte userControlGyro47h;
        public MemoryMapByte userControlGyro48h;
        public MemoryMapByte userControlGyro49h;
        public MemoryMapByte userControlGyro4Ah;
        public MemoryMapByte userControlGyro4Bh;
        public MemoryMapByte userControlGyro4Ch;
        public MemoryMapByte userControlGyro4Dh;
        public MemoryMapByte userControlGyro22h;
        private System.Windows.Forms.Panel panInnerPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panInnerButtons;
    }
}
