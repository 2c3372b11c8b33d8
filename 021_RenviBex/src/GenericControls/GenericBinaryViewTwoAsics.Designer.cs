namespace GenericControls {
    partial class GenericBinaryViewTwoAsics {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabCtrlBinaryView = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panInnerBinaryView = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.userControl0h = new RenviBex.MemoryMapByte();
            this.userControl1h = new RenviBex.MemoryMapByte();
            this.userControl2h = new RenviBex.MemoryMapByte();
            this.userControl3h = new RenviBex.MemoryMapByte();
            this.userControl4h = new RenviBex.MemoryMapByte();
            this.userControl5h = new RenviBex.MemoryMapByte();
            this.userControl6h = new RenviBex.MemoryMapByte();
            this.userControl7h = new RenviBex.MemoryMapByte();
            this.userControl8h = new RenviBex.MemoryMapByte();
            this.userControl9h = new RenviBex.MemoryMapByte();
            this.userControlAh = new RenviBex.MemoryMapByte();
            this.userControlBh = new RenviBex.MemoryMapByte();
            this.userControlCh = new RenviBex.MemoryMapByte();
            this.userControlDh = new RenviBex.MemoryMapByte();
            this.userControlEh = new RenviBex.MemoryMapByte();
            this.userControlFh = new RenviBex.MemoryMapByte();
            this.userControl10h = new RenviBex.MemoryMapByte();
            this.userControl11h = new RenviBex.MemoryMapByte();
            this.userControl12h = new RenviBex.MemoryMapByte();
            this.userControl13h = new RenviBex.MemoryMapByte();
            this.userControl14h = new RenviBex.MemoryMapByte();
            this.userControl15h = new RenviBex.MemoryMapByte();
            this.userControl16h = new RenviBex.MemoryMapByte();
            this.userControl17h = new RenviBex.MemoryMapByte();
            this.userControl18h = new RenviBex.MemoryMapByte();
            this.userControl19h = new RenviBex.MemoryMapByte();
            this.userControl1Ah = new RenviBex.MemoryMapByte();
            this.userControl1Bh = new RenviBex.MemoryMapByte();
            this.userControl1Ch = new RenviBex.MemoryMapByte();
            this.userControl1Dh = new RenviBex.MemoryMapByte();
            this.userControl1Eh = new RenviBex.MemoryMapByte();
            this.userControl1Fh = new RenviBex.MemoryMapByte();
            this.userControl20h = new RenviBex.MemoryMapByte();
            this.userControl21h = new RenviBex.MemoryMapByte();
            this.userControl22h = new RenviBex.MemoryMapByte();
            this.userControl23h = new RenviBex.MemoryMapByte();
            this.userControl24h = new RenviBex.MemoryMapByte();
            this.userControl25h = new RenviBex.MemoryMapByte();
            this.userControl26h = new RenviBex.MemoryMapByte();
            this.userControl27h = new RenviBex.MemoryMapByte();
            this.userControl28h = new RenviBex.MemoryMapByte();
            this.userControl29h = new RenviBex.MemoryMapByte();
            this.userControl2Ah = new RenviBex.MemoryMapByte();
            this.userControl2Bh = new RenviBex.MemoryMapByte();
            this.userControl2Ch = new RenviBex.MemoryMapByte();
            this.userControl2Dh = new RenviBex.MemoryMapByte();
            this.userControl2Eh = new RenviBex.MemoryMapByte();
            this.userControl2Fh = new RenviBex.MemoryMapByte();
            this.userControl30h = new RenviBex.MemoryMapByte();
            this.userControl31h = new RenviBex.MemoryMapByte();
            this.userControl32h = new RenviBex.MemoryMapByte();
            this.userControl33h = new RenviBex.MemoryMapByte();
            this.userControl34h = new RenviBex.MemoryMapByte();
            this.userControl35h = new RenviBex.MemoryMapByte();
            this.userControl36h = new RenviBex.MemoryMapByte();
            this.userControl37h = new RenviBex.MemoryMapByte();
            this.userControl38h = new RenviBex.MemoryMapByte();
            this.userControl39h = new RenviBex.MemoryMapByte();
            this.userControl3Ah = new RenviBex.MemoryMapByte();
            this.userControl3Bh = new RenviBex.MemoryMapByte();
            this.userControl3Ch = new RenviBex.MemoryMapByte();
            this.userControl3Dh = new RenviBex.MemoryMapByte();
            this.userControl3Eh = new RenviBex.MemoryMapByte();
            this.userControl3Fh = new RenviBex.MemoryMapByte();
            this.userControl40h = new RenviBex.MemoryMapByte();
            this.userControl41h = new RenviBex.MemoryMapByte();
            this.userControl42h = new RenviBex.MemoryMapByte();
            this.userControl43h = new RenviBex.MemoryMapByte();
            this.userControl44h = new RenviBex.MemoryMapByte();
            this.userControl45h = new RenviBex.MemoryMapByte();
            this.userControl46h = new RenviBex.MemoryMapByte();
            this.userControl47h = new RenviBex.MemoryMapByte();
            this.userControl48h = new RenviBex.MemoryMapByte();
            this.userControl49h = new RenviBex.MemoryMapByte();
            this.userControl4Ah = new RenviBex.MemoryMapByte();
            this.userControl4Bh = new RenviBex.MemoryMapByte();
            this.userControl4Ch = new RenviBex.MemoryMapByte();
            this.userControl4Dh = new RenviBex.MemoryMapByte();
            this.userControl4Eh = new RenviBex.MemoryMapByte();
            this.userControl4Fh = new RenviBex.MemoryMapByte();
            this.userControl50h = new RenviBex.MemoryMapByte();
            this.userControl51h = new RenviBex.MemoryMapByte();
            this.userControl52h = new RenviBex.MemoryMapByte();
            this.userControl53h = new RenviBex.MemoryMapByte();
            this.userControl54h = new RenviBex.MemoryMapByte();
            this.userControl55h = new RenviBex.MemoryMapByte();
            this.userControl56h = new RenviBex.MemoryMapByte();
            this.userControl57h = new RenviBex.MemoryMapByte();
            this.userControl58h = new RenviBex.MemoryMapByte();
            this.userControl59h = new RenviBex.MemoryMapByte();
            this.userControl5Ah = new RenviBex.MemoryMapByte();
            this.userControl5Bh = new RenviBex.MemoryMapByte();
            this.userControl5Ch = new RenviBex.MemoryMapByte();
            this.userControl5Dh = new RenviBex.MemoryMapByte();
            this.userControl5Eh = new RenviBex.MemoryMapByte();
            this.userControl5Fh = new RenviBex.MemoryMapByte();
            this.userControl60h = new RenviBex.MemoryMapByte();
            this.userControl61h = new RenviBex.MemoryMapByte();
            this.userControl62h = new RenviBex.MemoryMapByte();
            this.userControl63h = new RenviBex.MemoryMapByte();
            this.userControl64h = new RenviBex.MemoryMapByte();
            this.userControl65h = new RenviBex.MemoryMapByte();
            this.userControl66h = new RenviBex.MemoryMapByte();
            this.userControl67h = new RenviBex.MemoryMapByte();
            this.userControl68h = new RenviBex.MemoryMapByte();
            this.userControl69h = new RenviBex.MemoryMapByte();
            this.userControl6Ah = new RenviBex.MemoryMapByte();
            this.userControl6Bh = new RenviBex.MemoryMapByte();
            this.userControl6Ch = new RenviBex.MemoryMapByte();
            this.userControl6Dh = new RenviBex.MemoryMapByte();
            this.userControl6Eh = new RenviBex.MemoryMapByte();
            this.userControl6Fh = new RenviBex.MemoryMapByte();
            this.userControl70h = new RenviBex.MemoryMapByte();
            this.userControl71h = new RenviBex.MemoryMapByte();
            this.userControl72h = new RenviBex.MemoryMapByte();
            this.userControl73h = new RenviBex.MemoryMapByte();
            this.userControl74h = new RenviBex.MemoryMapByte();
            this.userControl75h = new RenviBex.MemoryMapByte();
            this.userControl76h = new RenviBex.MemoryMapByte();
            this.userControl77h = new RenviBex.MemoryMapByte();
            this.userControl78h = new RenviBex.MemoryMapByte();
            this.userControl79h = new RenviBex.MemoryMapByte();
            this.userControl7Ah = new RenviBex.MemoryMapByte();
            this.userControl7Bh = new RenviBex.MemoryMapByte();
            this.userControl7Ch = new RenviBex.MemoryMapByte();
            this.userControl7Dh = new RenviBex.MemoryMapByte();
            this.userControl7Eh = new RenviBex.MemoryMapByte();
            this.userControl7Fh = new RenviBex.MemoryMapByte();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.memoryMapByte1 = new RenviBex.MemoryMapByte();
            this.memoryMapByte2 = new RenviBex.MemoryMapByte();
            this.memoryMapByte3 = new RenviBex.MemoryMapByte();
            this.memoryMapByte4 = new RenviBex.MemoryMapByte();
            this.memoryMapByte5 = new RenviBex.MemoryMapByte();
            this.memoryMapByte6 = new RenviBex.MemoryMapByte();
            this.memoryMapByte7 = new RenviBex.MemoryMapByte();
            this.memoryMapByte8 = new RenviBex.MemoryMapByte();
            this.memoryMapByte9 = new RenviBex.MemoryMapByte();
            this.memoryMapByte10 = new RenviBex.MemoryMapByte();
            this.memoryMapByte11 = new RenviBex.MemoryMapByte();
            this.memoryMapByte12 = new RenviBex.MemoryMapByte();
            this.memoryMapByte13 = new RenviBex.MemoryMapByte();
            this.memoryMapByte14 = new RenviBex.MemoryMapByte();
            this.memoryMapByte15 = new RenviBex.MemoryMapByte();
            this.memoryMapByte16 = new RenviBex.MemoryMapByte();
            this.memoryMapByte17 = new RenviBex.MemoryMapByte();
            this.memoryMapByte18 = new RenviBex.MemoryMapByte();
            this.memoryMapByte19 = new RenviBex.MemoryMapByte();
            this.memoryMapByte20 = new RenviBex.MemoryMapByte();
            this.memoryMapByte21 = new RenviBex.MemoryMapByte();
            this.memoryMapByte22 = new RenviBex.MemoryMapByte();
            this.memoryMapByte23 = new RenviBex.MemoryMapByte();
            this.memoryMapByte24 = new RenviBex.MemoryMapByte();
            this.memoryMapByte25 = new RenviBex.MemoryMapByte();
            this.memoryMapByte26 = new RenviBex.MemoryMapByte();
            this.memoryMapByte27 = new RenviBex.MemoryMapByte();
            this.memoryMapByte28 = new RenviBex.MemoryMapByte();
            this.memoryMapByte29 = new RenviBex.MemoryMapByte();
            this.memoryMapByte30 = new RenviBex.MemoryMapByte();
            this.memoryMapByte31 = new RenviBex.MemoryMapByte();
            this.memoryMapByte32 = new RenviBex.MemoryMapByte();
            this.memoryMapByte33 = new RenviBex.MemoryMapByte();
            this.memoryMapByte34 = new RenviBex.MemoryMapByte();
            this.memoryMapByte35 = new RenviBex.MemoryMapByte();
            this.memoryMapByte36 = new RenviBex.MemoryMapByte();
            this.memoryMapByte37 = new RenviBex.MemoryMapByte();
            this.memoryMapByte38 = new RenviBex.MemoryMapByte();
            this.memoryMapByte39 = new RenviBex.MemoryMapByte();
            this.memoryMapByte40 = new RenviBex.MemoryMapByte();
            this.memoryMapByte41 = new RenviBex.MemoryMapByte();
            this.memoryMapByte42 = new RenviBex.MemoryMapByte();
            this.memoryMapByte43 = new RenviBex.MemoryMapByte();
            this.memoryMapByte44 = new RenviBex.MemoryMapByte();
            this.memoryMapByte45 = new RenviBex.MemoryMapByte();
            this.memoryMapByte46 = new RenviBex.MemoryMapByte();
            this.memoryMapByte47 = new RenviBex.MemoryMapByte();
            this.memoryMapByte48 = new RenviBex.MemoryMapByte();
            this.memoryMapByte49 = new RenviBex.MemoryMapByte();
            this.memoryMapByte50 = new RenviBex.MemoryMapByte();
            this.memoryMapByte51 = new RenviBex.MemoryMapByte();
            this.memoryMapByte52 = new RenviBex.MemoryMapByte();
            this.memoryMapByte53 = new RenviBex.MemoryMapByte();
            this.memoryMapByte54 = new RenviBex.MemoryMapByte();
            this.memoryMapByte55 = new RenviBex.MemoryMapByte();
            this.memoryMapByte56 = new RenviBex.MemoryMapByte();
            this.memoryMapByte57 = new RenviBex.MemoryMapByte();
            this.memoryMapByte58 = new RenviBex.MemoryMapByte();
            this.memoryMapByte59 = new RenviBex.MemoryMapByte();
            this.memoryMapByte60 = new RenviBex.MemoryMapByte();
            this.memoryMapByte61 = new RenviBex.MemoryMapByte();
            this.memoryMapByte62 = new RenviBex.MemoryMapByte();
            this.memoryMapByte63 = new RenviBex.MemoryMapByte();
            this.memoryMapByte64 = new RenviBex.MemoryMapByte();
            this.memoryMapByte65 = new RenviBex.MemoryMapByte();
            this.memoryMapByte66 = new RenviBex.MemoryMapByte();
            this.memoryMapByte67 = new RenviBex.MemoryMapByte();
            this.memoryMapByte68 = new RenviBex.MemoryMapByte();
            this.memoryMapByte69 = new RenviBex.MemoryMapByte();
            this.memoryMapByte70 = new RenviBex.MemoryMapByte();
            this.memoryMapByte71 = new RenviBex.MemoryMapByte();
            this.memoryMapByte72 = new RenviBex.MemoryMapByte();
            this.memoryMapByte73 = new RenviBex.MemoryMapByte();
            this.memoryMapByte74 = new RenviBex.MemoryMapByte();
            this.memoryMapByte75 = new RenviBex.MemoryMapByte();
            this.memoryMapByte76 = new RenviBex.MemoryMapByte();
            this.memoryMapByte77 = new RenviBex.MemoryMapByte();
            this.memoryMapByte78 = new RenviBex.MemoryMapByte();
            this.memoryMapByte79 = new RenviBex.MemoryMapByte();
            this.memoryMapByte80 = new RenviBex.MemoryMapByte();
            this.memoryMapByte81 = new RenviBex.MemoryMapByte();
            this.memoryMapByte82 = new RenviBex.MemoryMapByte();
            this.memoryMapByte83 = new RenviBex.MemoryMapByte();
            this.memoryMapByte84 = new RenviBex.MemoryMapByte();
            this.memoryMapByte85 = new RenviBex.MemoryMapByte();
            this.memoryMapByte86 = new RenviBex.MemoryMapByte();
            this.memoryMapByte87 = new RenviBex.MemoryMapByte();
            this.memoryMapByte88 = new RenviBex.MemoryMapByte();
            this.memoryMapByte89 = new RenviBex.MemoryMapByte();
            this.memoryMapByte90 = new RenviBex.MemoryMapByte();
            this.memoryMapByte91 = new RenviBex.MemoryMapByte();
            this.memoryMapByte92 = new RenviBex.MemoryMapByte();
            this.memoryMapByte93 = new RenviBex.MemoryMapByte();
            this.memoryMapByte94 = new RenviBex.MemoryMapByte();
            this.memoryMapByte95 = new RenviBex.MemoryMapByte();
            this.memoryMapByte96 = new RenviBex.MemoryMapByte();
            this.memoryMapByte97 = new RenviBex.MemoryMapByte();
            this.memoryMapByte98 = new RenviBex.MemoryMapByte();
            this.memoryMapByte99 = new RenviBex.MemoryMapByte();
            this.memoryMapByte100 = new RenviBex.MemoryMapByte();
            this.memoryMapByte101 = new RenviBex.MemoryMapByte();
            this.memoryMapByte102 = new RenviBex.MemoryMapByte();
            this.memoryMapByte103 = new RenviBex.MemoryMapByte();
            this.memoryMapByte104 = new RenviBex.MemoryMapByte();
            this.memoryMapByte105 = new RenviBex.MemoryMapByte();
            this.memoryMapByte106 = new RenviBex.MemoryMapByte();
            this.memoryMapByte107 = new RenviBex.MemoryMapByte();
            this.memoryMapByte108 = new RenviBex.MemoryMapByte();
            this.memoryMapByte109 = new RenviBex.MemoryMapByte();
            this.memoryMapByte110 = new RenviBex.MemoryMapByte();
            this.memoryMapByte111 = new RenviBex.MemoryMapByte();
            this.memoryMapByte112 = new RenviBex.MemoryMapByte();
            this.memoryMapByte113 = new RenviBex.MemoryMapByte();
            this.memoryMapByte114 = new RenviBex.MemoryMapByte();
            this.memoryMapByte115 = new RenviBex.MemoryMapByte();
            this.memoryMapByte116 = new RenviBex.MemoryMapByte();
            this.memoryMapByte117 = new RenviBex.MemoryMapByte();
            this.memoryMapByte118 = new RenviBex.MemoryMapByte();
            this.memoryMapByte119 = new RenviBex.MemoryMapByte();
            this.memoryMapByte120 = new RenviBex.MemoryMapByte();
            this.memoryMapByte121 = new RenviBex.MemoryMapByte();
            this.memoryMapByte122 = new RenviBex.MemoryMapByte();
            this.memoryMapByte123 = new RenviBex.MemoryMapByte();
            this.memoryMapByte124 = new RenviBex.MemoryMapByte();
            this.memoryMapByte125 = new RenviBex.MemoryMapByte();
            this.memoryMapByte126 = new RenviBex.MemoryMapByte();
            this.memoryMapByte127 = new RenviBex.MemoryMapByte();
            this.memoryMapByte128 = new RenviBex.MemoryMapByte();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panReadWrite = new System.Windows.Forms.Panel();
            this.btnRead = new System.Windows.Forms.Button();
            this.btnWrite = new System.Windows.Forms.Button();
            this.tabCtrlBinaryView.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panInnerBinaryView.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panReadWrite.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabCtrlBinaryView
            // 
            this.tabCtrlBinaryView.Controls.Add(this.tabPage1);
            this.tabCtrlBinaryView.Controls.Add(this.tabPage2);
            this.tabCtrlBinaryView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlBinaryView.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabCtrlBinaryView.Location = new System.Drawing.Point(0, 0);
            this.tabCtrlBinaryView.Name = "tabCtrlBinaryView";
            this.tabCtrlBinaryView.SelectedIndex = 0;
            this.tabCtrlBinaryView.Size = new System.Drawing.Size(1136, 759);
            this.tabCtrlBinaryView.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panInnerBinaryView);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1128, 731);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panInnerBinaryView
            // 
            this.panInnerBinaryView.AutoScroll = true;
            this.panInnerBinaryView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panInnerBinaryView.Controls.Add(this.flowLayoutPanel1);
            this.panInnerBinaryView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panInnerBinaryView.Location = new System.Drawing.Point(3, 3);
            this.panInnerBinaryView.Name = "panInnerBinaryView";
            this.panInnerBinaryView.Size = new System.Drawing.Size(1122, 725);
            this.panInnerBinaryView.TabIndex = 7;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.userControl0h);
            this.flowLayoutPanel1.Controls.Add(this.userControl1h);
            this.flowLayoutPanel1.Controls.Add(this.userControl2h);
            this.flowLayoutPanel1.Controls.Add(this.userControl3h);
            this.flowLayoutPanel1.Controls.Add(this.userControl4h);
            this.flowLayoutPanel1.Controls.Add(this.userControl5h);
            this.flowLayoutPanel1.Controls.Add(this.userControl6h);
            this.flowLayoutPanel1.Controls.Add(this.userControl7h);
            this.flowLayoutPanel1.Controls.Add(this.userControl8h);
            this.flowLayoutPanel1.Controls.Add(this.userControl9h);
            this.flowLayoutPanel1.Controls.Add(this.userControlAh);
            this.flowLayoutPanel1.Controls.Add(this.userControlBh);
            this.flowLayoutPanel1.Controls.Add(this.userControlCh);
            this.flowLayoutPanel1.Controls.Add(this.userControlDh);
            this.flowLayoutPanel1.Controls.Add(this.userControlEh);
            this.flowLayoutPanel1.Controls.Add(this.userControlFh);
            this.flowLayoutPanel1.Controls.Add(this.userControl10h);
            this.flowLayoutPanel1.Controls.Add(this.userControl11h);
            this.flowLayoutPanel1.Controls.Add(this.userControl12h);
            this.flowLayoutPanel1.Controls.Add(this.userControl13h);
            this.flowLayoutPanel1.Controls.Add(this.userControl14h);
            this.flowLayoutPanel1.Controls.Add(this.userControl15h);
            this.flowLayoutPanel1.Controls.Add(this.userControl16h);
            this.flowLayoutPanel1.Controls.Add(this.userControl17h);
            this.flowLayoutPanel1.Controls.Add(this.userControl18h);
            this.flowLayoutPanel1.Controls.Add(this.userControl19h);
            this.flowLayoutPanel1.Controls.Add(this.userControl1Ah);
            this.flowLayoutPanel1.Controls.Add(this.userControl1Bh);
            this.flowLayoutPanel1.Controls.Add(this.userControl1Ch);
            this.flowLayoutPanel1.Controls.Add(this.userControl1Dh);
            this.flowLayoutPanel1.Controls.Add(this.userControl1Eh);
            this.flowLayoutPanel1.Controls.Add(this.userControl1Fh);
            this.flowLayoutPanel1.Controls.Add(this.userControl20h);
            this.flowLayoutPanel1.Controls.Add(this.userControl21h);
            this.flowLayoutPanel1.Controls.Add(this.userControl22h);
            this.flowLayoutPanel1.Controls.Add(this.userControl23h);
            this.flowLayoutPanel1.Controls.Add(this.userControl24h);
            this.flowLayoutPanel1.Controls.Add(this.userControl25h);
            this.flowLayoutPanel1.Controls.Add(this.userControl26h);
            this.flowLayoutPanel1.Controls.Add(this.userControl27h);
            this.flowLayoutPanel1.Controls.Add(this.userControl28h);
            this.flowLayoutPanel1.Controls.Add(this.userControl29h);
            this.flowLayoutPanel1.Controls.Add(this.userControl2Ah);
            this.flowLayoutPanel1.Controls.Add(this.userControl2Bh);
            this.flowLayoutPanel1.Controls.Add(this.userControl2Ch);
            this.flowLayoutPanel1.Controls.Add(this.userControl2Dh);
            this.flowLayoutPanel1.Controls.Add(this.userControl2Eh);
            this.flowLayoutPanel1.Controls.Add(this.userControl2Fh);
            this.flowLayoutPanel1.Controls.Add(this.userControl30h);
            this.flowLayoutPanel1.Controls.Add(this.userControl31h);
            this.flowLayoutPanel1.Controls.Add(this.userControl32h);
            this.flowLayoutPanel1.Controls.Add(this.userControl33h);
            this.flowLayoutPanel1.Controls.Add(this.userControl34h);
            this.flowLayoutPanel1.Controls.Add(this.userControl35h);
            this.flowLayoutPanel1.Controls.Add(this.userControl36h);
            this.flowLayoutPanel1.Controls.Add(this.userControl37h);
            this.flowLayoutPanel1.Controls.Add(this.userControl38h);
            this.flowLayoutPanel1.Controls.Add(this.userControl39h);
            this.flowLayoutPanel1.Controls.Add(this.userControl3Ah);
            this.flowLayoutPanel1.Controls.Add(this.userControl3Bh);
            this.flowLayoutPanel1.Controls.Add(this.userControl3Ch);
            this.flowLayoutPanel1.Controls.Add(this.userControl3Dh);
            this.flowLayoutPanel1.Controls.Add(this.userControl3Eh);
            this.flowLayoutPanel1.Controls.Add(this.userControl3Fh);
            this.flowLayoutPanel1.Controls.Add(this.userControl40h);
            this.flowLayoutPanel1.Controls.Add(this.userControl41h);
            this.flowLayoutPanel1.Controls.Add(this.userControl42h);
            this.flowLayoutPanel1.Controls.Add(this.userControl43h);
            this.flowLayoutPanel1.Controls.Add(this.userControl44h);
            this.flowLayoutPanel1.Controls.Add(this.userControl45h);
            this.flowLayoutPanel1.Controls.Add(this.userControl46h);
            this.flowLayoutPanel1.Controls.Add(this.userControl47h);
            this.flowLayoutPanel1.Controls.Add(this.userControl48h);
            this.flowLayoutPanel1.Controls.Add(this.userControl49h);
            this.flowLayoutPanel1.Controls.Add(this.userControl4Ah);
            this.flowLayoutPanel1.Controls.Add(this.userControl4Bh);
            this.flowLayoutPanel1.Controls.Add(this.userControl4Ch);
            this.flowLayoutPanel1.Controls.Add(this.userControl4Dh);
            this.flowLayoutPanel1.Controls.Add(this.userControl4Eh);
            this.flowLayoutPanel1.Controls.Add(this.userControl4Fh);
            this.flowLayoutPanel1.Controls.Add(this.userControl50h);
            this.flowLayoutPanel1.Controls.Add(this.userControl51h);
            this.flowLayoutPanel1.Controls.Add(this.userControl52h);
            this.flowLayoutPanel1.Controls.Add(this.userControl53h);
            this.flowLayoutPanel1.Controls.Add(this.userControl54h);
            this.flowLayoutPanel1.Controls.Add(this.userControl55h);
            this.flowLayoutPanel1.Controls.Add(this.userControl56h);
            this.flowLayoutPanel1.Controls.Add(this.userControl57h);
            this.flowLayoutPanel1.Controls.Add(this.userControl58h);
            this.flowLayoutPanel1.Controls.Add(this.userControl59h);
            this.flowLayoutPanel1.Controls.Add(this.userControl5Ah);
            this.flowLayoutPanel1.Controls.Add(this.userControl5Bh);
            this.flowLayoutPanel1.Controls.Add(this.userControl5Ch);
            this.flowLayoutPanel1.Controls.Add(this.userControl5Dh);
            this.flowLayoutPanel1.Controls.Add(this.userControl5Eh);
            this.flowLayoutPanel1.Controls.Add(this.userControl5Fh);
            this.flowLayoutPanel1.Controls.Add(this.userControl60h);
            this.flowLayoutPanel1.Controls.Add(this.userControl61h);
            this.flowLayoutPanel1.Controls.Add(this.userControl62h);
            this.flowLayoutPanel1.Controls.Add(this.userControl63h);
            this.flowLayoutPanel1.Controls.Add(this.userControl64h);
            this.flowLayoutPanel1.Controls.Add(this.userControl65h);
            this.flowLayoutPanel1.Controls.Add(this.userControl66h);
            this.flowLayoutPanel1.Controls.Add(this.userControl67h);
            this.flowLayoutPanel1.Controls.Add(this.userControl68h);
            this.flowLayoutPanel1.Controls.Add(this.userControl69h);
            this.flowLayoutPanel1.Controls.Add(this.userControl6Ah);
            this.flowLayoutPanel1.Controls.Add(this.userControl6Bh);
            this.flowLayoutPanel1.Controls.Add(this.userControl6Ch);
            this.flowLayoutPanel1.Controls.Add(this.userControl6Dh);
            this.flowLayoutPanel1.Controls.Add(this.userControl6Eh);
            this.flowLayoutPanel1.Controls.Add(this.userControl6Fh);
            this.flowLayoutPanel1.Controls.Add(this.userControl70h);
            this.flowLayoutPanel1.Controls.Add(this.userControl71h);
            this.flowLayoutPanel1.Controls.Add(this.userControl72h);
            this.flowLayoutPanel1.Controls.Add(this.userControl73h);
            this.flowLayoutPanel1.Controls.Add(this.userControl74h);
            this.flowLayoutPanel1.Controls.Add(this.userControl75h);
            this.flowLayoutPanel1.Controls.Add(this.userControl76h);
            this.flowLayoutPanel1.Controls.Add(this.userControl77h);
            this.flowLayoutPanel1.Controls.Add(this.userControl78h);
            this.flowLayoutPanel1.Controls.Add(this.userControl79h);
            this.flowLayoutPanel1.Controls.Add(this.userControl7Ah);
            this.flowLayoutPanel1.Controls.Add(this.userControl7Bh);
            this.flowLayoutPanel1.Controls.Add(this.userControl7Ch);
            this.flowLayoutPanel1.Controls.Add(this.userControl7Dh);
            this.flowLayoutPanel1.Controls.Add(this.userControl7Eh);
            this.flowLayoutPanel1.Controls.Add(this.userControl7Fh);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1120, 723);
            this.flowLayoutPanel1.TabIndex = 851;
            // 
            // userControl0h
            // 
            this.userControl0h.Address = 0;
            this.userControl0h.AddressLabel = null;
            this.userControl0h.AutoSize = true;
            this.userControl0h.BackColor = System.Drawing.Color.Transparent;
            this.userControl0h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl0h.Location = new System.Drawing.Point(3, 6);
            this.userControl0h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl0h.MemValue = ((byte)(0));
            this.userControl0h.Name = "userControl0h";
            this.userControl0h.Size = new System.Drawing.Size(164, 27);
            this.userControl0h.TabIndex = 824;
            // 
            // userControl1h
            // 
            this.userControl1h.Address = 1;
            this.userControl1h.AddressLabel = null;
            this.userControl1h.AutoSize = true;
            this.userControl1h.BackColor = System.Drawing.Color.Transparent;
            this.userControl1h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl1h.Location = new System.Drawing.Point(173, 6);
            this.userControl1h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl1h.MemValue = ((byte)(0));
            this.userControl1h.Name = "userControl1h";
            this.userControl1h.Size = new System.Drawing.Size(164, 27);
            this.userControl1h.TabIndex = 825;
            // 
            // userControl2h
            // 
            this.userControl2h.Address = 2;
            this.userControl2h.AddressLabel = null;
            this.userControl2h.AutoSize = true;
            this.userControl2h.BackColor = System.Drawing.Color.Transparent;
            this.userControl2h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl2h.Location = new System.Drawing.Point(343, 6);
            this.userControl2h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl2h.MemValue = ((byte)(0));
            this.userControl2h.Name = "userControl2h";
            this.userControl2h.Size = new System.Drawing.Size(164, 27);
            this.userControl2h.TabIndex = 825;
            // 
            // userControl3h
            // 
            this.userControl3h.Address = 3;
            this.userControl3h.AddressLabel = null;
            this.userControl3h.AutoSize = true;
            this.userControl3h.BackColor = System.Drawing.Color.Transparent;
            this.userControl3h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl3h.Location = new System.Drawing.Point(513, 6);
            this.userControl3h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl3h.MemValue = ((byte)(0));
            this.userControl3h.Name = "userControl3h";
            this.userControl3h.Size = new System.Drawing.Size(164, 27);
            this.userControl3h.TabIndex = 825;
            // 
            // userControl4h
            // 
            this.userControl4h.Address = 4;
            this.userControl4h.AddressLabel = null;
            this.userControl4h.AutoSize = true;
            this.userControl4h.BackColor = System.Drawing.Color.Transparent;
            this.userControl4h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4h.Location = new System.Drawing.Point(683, 6);
            this.userControl4h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl4h.MemValue = ((byte)(0));
            this.userControl4h.Name = "userControl4h";
            this.userControl4h.Size = new System.Drawing.Size(164, 27);
            this.userControl4h.TabIndex = 825;
            // 
            // userControl5h
            // 
            this.userControl5h.Address = 5;
            this.userControl5h.AddressLabel = null;
            this.userControl5h.AutoSize = true;
            this.userControl5h.BackColor = System.Drawing.Color.Transparent;
            this.userControl5h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5h.Location = new System.Drawing.Point(853, 6);
            this.userControl5h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl5h.MemValue = ((byte)(0));
            this.userControl5h.Name = "userControl5h";
            this.userControl5h.Size = new System.Drawing.Size(164, 27);
            this.userControl5h.TabIndex = 825;
            // 
            // userControl6h
            // 
            this.userControl6h.Address = 6;
            this.userControl6h.AddressLabel = null;
            this.userControl6h.AutoSize = true;
            this.userControl6h.BackColor = System.Drawing.Color.Transparent;
            this.userControl6h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6h.Location = new System.Drawing.Point(3, 45);
            this.userControl6h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl6h.MemValue = ((byte)(0));
            this.userControl6h.Name = "userControl6h";
            this.userControl6h.Size = new System.Drawing.Size(164, 27);
            this.userControl6h.TabIndex = 825;
            // 
            // userControl7h
            // 
            this.userControl7h.Address = 7;
            this.userControl7h.AddressLabel = null;
            this.userControl7h.AutoSize = true;
            this.userControl7h.BackColor = System.Drawing.Color.Transparent;
            this.userControl7h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7h.Location = new System.Drawing.Point(173, 45);
            this.userControl7h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl7h.MemValue = ((byte)(0));
            this.userControl7h.Name = "userControl7h";
            this.userControl7h.Size = new System.Drawing.Size(164, 27);
            this.userControl7h.TabIndex = 825;
            // 
            // userControl8h
            // 
            this.userControl8h.Address = 8;
            this.userControl8h.AddressLabel = null;
            this.userControl8h.AutoSize = true;
            this.userControl8h.BackColor = System.Drawing.Color.Transparent;
            this.userControl8h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl8h.Location = new System.Drawing.Point(343, 45);
            this.userControl8h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl8h.MemValue = ((byte)(0));
            this.userControl8h.Name = "userControl8h";
            this.userControl8h.Size = new System.Drawing.Size(164, 27);
            this.userControl8h.TabIndex = 825;
            // 
            // userControl9h
            // 
            this.userControl9h.Address = 9;
            this.userControl9h.AddressLabel = null;
            this.userControl9h.AutoSize = true;
            this.userControl9h.BackColor = System.Drawing.Color.Transparent;
            this.userControl9h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl9h.Location = new System.Drawing.Point(513, 45);
            this.userControl9h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl9h.MemValue = ((byte)(0));
            this.userControl9h.Name = "userControl9h";
            this.userControl9h.Size = new System.Drawing.Size(164, 27);
            this.userControl9h.TabIndex = 825;
            // 
            // userControlAh
            // 
            this.userControlAh.Address = 10;
            this.userControlAh.AddressLabel = null;
            this.userControlAh.AutoSize = true;
            this.userControlAh.BackColor = System.Drawing.Color.Transparent;
            this.userControlAh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlAh.Location = new System.Drawing.Point(683, 45);
            this.userControlAh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlAh.MemValue = ((byte)(0));
            this.userControlAh.Name = "userControlAh";
            this.userControlAh.Size = new System.Drawing.Size(164, 27);
            this.userControlAh.TabIndex = 825;
            // 
            // userControlBh
            // 
            this.userControlBh.Address = 11;
            this.userControlBh.AddressLabel = null;
            this.userControlBh.AutoSize = true;
            this.userControlBh.BackColor = System.Drawing.Color.Transparent;
            this.userControlBh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlBh.Location = new System.Drawing.Point(853, 45);
            this.userControlBh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlBh.MemValue = ((byte)(0));
            this.userControlBh.Name = "userControlBh";
            this.userControlBh.Size = new System.Drawing.Size(164, 27);
            this.userControlBh.TabIndex = 825;
            // 
            // userControlCh
            // 
            this.userControlCh.Address = 12;
            this.userControlCh.AddressLabel = null;
            this.userControlCh.AutoSize = true;
            this.userControlCh.BackColor = System.Drawing.Color.Transparent;
            this.userControlCh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlCh.Location = new System.Drawing.Point(3, 84);
            this.userControlCh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlCh.MemValue = ((byte)(0));
            this.userControlCh.Name = "userControlCh";
            this.userControlCh.Size = new System.Drawing.Size(164, 27);
            this.userControlCh.TabIndex = 825;
            // 
            // userControlDh
            // 
            this.userControlDh.Address = 13;
            this.userControlDh.AddressLabel = null;
            this.userControlDh.AutoSize = true;
            this.userControlDh.BackColor = System.Drawing.Color.Transparent;
            this.userControlDh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlDh.Location = new System.Drawing.Point(173, 84);
            this.userControlDh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlDh.MemValue = ((byte)(0));
            this.userControlDh.Name = "userControlDh";
            this.userControlDh.Size = new System.Drawing.Size(164, 27);
            this.userControlDh.TabIndex = 825;
            // 
            // userControlEh
            // 
            this.userControlEh.Address = 14;
            this.userControlEh.AddressLabel = null;
            this.userControlEh.AutoSize = true;
            this.userControlEh.BackColor = System.Drawing.Color.Transparent;
            this.userControlEh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlEh.Location = new System.Drawing.Point(343, 84);
            this.userControlEh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlEh.MemValue = ((byte)(0));
            this.userControlEh.Name = "userControlEh";
            this.userControlEh.Size = new System.Drawing.Size(164, 27);
            this.userControlEh.TabIndex = 825;
            // 
            // userControlFh
            // 
            this.userControlFh.Address = 15;
            this.userControlFh.AddressLabel = null;
            this.userControlFh.AutoSize = true;
            this.userControlFh.BackColor = System.Drawing.Color.Transparent;
            this.userControlFh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlFh.Location = new System.Drawing.Point(513, 84);
            this.userControlFh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlFh.MemValue = ((byte)(0));
            this.userControlFh.Name = "userControlFh";
            this.userControlFh.Size = new System.Drawing.Size(164, 27);
            this.userControlFh.TabIndex = 825;
            // 
            // userControl10h
            // 
            this.userControl10h.Address = 16;
            this.userControl10h.AddressLabel = null;
            this.userControl10h.AutoSize = true;
            this.userControl10h.BackColor = System.Drawing.Color.Transparent;
            this.userControl10h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl10h.Location = new System.Drawing.Point(683, 84);
            this.userControl10h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl10h.MemValue = ((byte)(0));
            this.userControl10h.Name = "userControl10h";
            this.userControl10h.Size = new System.Drawing.Size(164, 27);
            this.userControl10h.TabIndex = 825;
            // 
            // userControl11h
            // 
            this.userControl11h.Address = 17;
            this.userControl11h.AddressLabel = null;
            this.userControl11h.AutoSize = true;
            this.userControl11h.BackColor = System.Drawing.Color.Transparent;
            this.userControl11h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl11h.Location = new System.Drawing.Point(853, 84);
            this.userControl11h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl11h.MemValue = ((byte)(0));
            this.userControl11h.Name = "userControl11h";
            this.userControl11h.Size = new System.Drawing.Size(164, 27);
            this.userControl11h.TabIndex = 825;
            // 
            // userControl12h
            // 
            this.userControl12h.Address = 18;
            this.userControl12h.AddressLabel = null;
            this.userControl12h.AutoSize = true;
            this.userControl12h.BackColor = System.Drawing.Color.Transparent;
            this.userControl12h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl12h.Location = new System.Drawing.Point(3, 123);
            this.userControl12h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl12h.MemValue = ((byte)(0));
            this.userControl12h.Name = "userControl12h";
            this.userControl12h.Size = new System.Drawing.Size(164, 27);
            this.userControl12h.TabIndex = 825;
            // 
            // userControl13h
            // 
            this.userControl13h.Address = 19;
            this.userControl13h.AddressLabel = null;
            this.userControl13h.AutoSize = true;
            this.userControl13h.BackColor = System.Drawing.Color.Transparent;
            this.userControl13h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl13h.Location = new System.Drawing.Point(173, 123);
            this.userControl13h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl13h.MemValue = ((byte)(0));
            this.userControl13h.Name = "userControl13h";
            this.userControl13h.Size = new System.Drawing.Size(164, 27);
            this.userControl13h.TabIndex = 825;
            // 
            // userControl14h
            // 
            this.userControl14h.Address = 20;
            this.userControl14h.AddressLabel = null;
            this.userControl14h.AutoSize = true;
            this.userControl14h.BackColor = System.Drawing.Color.Transparent;
            this.userControl14h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl14h.Location = new System.Drawing.Point(343, 123);
            this.userControl14h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl14h.MemValue = ((byte)(0));
            this.userControl14h.Name = "userControl14h";
            this.userControl14h.Size = new System.Drawing.Size(164, 27);
            this.userControl14h.TabIndex = 825;
            // 
            // userControl15h
            // 
            this.userControl15h.Address = 21;
            this.userControl15h.AddressLabel = null;
            this.userControl15h.AutoSize = true;
            this.userControl15h.BackColor = System.Drawing.Color.Transparent;
            this.userControl15h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl15h.Location = new System.Drawing.Point(513, 123);
            this.userControl15h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl15h.MemValue = ((byte)(0));
            this.userControl15h.Name = "userControl15h";
            this.userControl15h.Size = new System.Drawing.Size(164, 27);
            this.userControl15h.TabIndex = 826;
            // 
            // userControl16h
            // 
            this.userControl16h.Address = 22;
            this.userControl16h.AddressLabel = null;
            this.userControl16h.AutoSize = true;
            this.userControl16h.BackColor = System.Drawing.Color.Transparent;
            this.userControl16h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl16h.Location = new System.Drawing.Point(683, 123);
            this.userControl16h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl16h.MemValue = ((byte)(0));
            this.userControl16h.Name = "userControl16h";
            this.userControl16h.Size = new System.Drawing.Size(164, 27);
            this.userControl16h.TabIndex = 826;
            // 
            // userControl17h
            // 
            this.userControl17h.Address = 23;
            this.userControl17h.AddressLabel = null;
            this.userControl17h.AutoSize = true;
            this.userControl17h.BackColor = System.Drawing.Color.Transparent;
            this.userControl17h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl17h.Location = new System.Drawing.Point(853, 123);
            this.userControl17h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl17h.MemValue = ((byte)(0));
            this.userControl17h.Name = "userControl17h";
            this.userControl17h.Size = new System.Drawing.Size(164, 27);
            this.userControl17h.TabIndex = 826;
            // 
            // userControl18h
            // 
            this.userControl18h.Address = 24;
            this.userControl18h.AddressLabel = null;
            this.userControl18h.AutoSize = true;
            this.userControl18h.BackColor = System.Drawing.Color.Transparent;
            this.userControl18h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl18h.Location = new System.Drawing.Point(3, 162);
            this.userControl18h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl18h.MemValue = ((byte)(0));
            this.userControl18h.Name = "userControl18h";
            this.userControl18h.Size = new System.Drawing.Size(164, 27);
            this.userControl18h.TabIndex = 827;
            // 
            // userControl19h
            // 
            this.userControl19h.Address = 25;
            this.userControl19h.AddressLabel = null;
            this.userControl19h.AutoSize = true;
            this.userControl19h.BackColor = System.Drawing.Color.Transparent;
            this.userControl19h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl19h.Location = new System.Drawing.Point(173, 162);
            this.userControl19h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl19h.MemValue = ((byte)(0));
            this.userControl19h.Name = "userControl19h";
            this.userControl19h.Size = new System.Drawing.Size(164, 27);
            this.userControl19h.TabIndex = 827;
            // 
            // userControl1Ah
            // 
            this.userControl1Ah.Address = 26;
            this.userControl1Ah.AddressLabel = null;
            this.userControl1Ah.AutoSize = true;
            this.userControl1Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControl1Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl1Ah.Location = new System.Drawing.Point(343, 162);
            this.userControl1Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl1Ah.MemValue = ((byte)(0));
            this.userControl1Ah.Name = "userControl1Ah";
            this.userControl1Ah.Size = new System.Drawing.Size(164, 27);
            this.userControl1Ah.TabIndex = 826;
            // 
            // userControl1Bh
            // 
            this.userControl1Bh.Address = 27;
            this.userControl1Bh.AddressLabel = null;
            this.userControl1Bh.AutoSize = true;
            this.userControl1Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControl1Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl1Bh.Location = new System.Drawing.Point(513, 162);
            this.userControl1Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl1Bh.MemValue = ((byte)(0));
            this.userControl1Bh.Name = "userControl1Bh";
            this.userControl1Bh.Size = new System.Drawing.Size(164, 27);
            this.userControl1Bh.TabIndex = 824;
            // 
            // userControl1Ch
            // 
            this.userControl1Ch.Address = 28;
            this.userControl1Ch.AddressLabel = null;
            this.userControl1Ch.AutoSize = true;
            this.userControl1Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControl1Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl1Ch.Location = new System.Drawing.Point(683, 162);
            this.userControl1Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl1Ch.MemValue = ((byte)(0));
            this.userControl1Ch.Name = "userControl1Ch";
            this.userControl1Ch.Size = new System.Drawing.Size(164, 27);
            this.userControl1Ch.TabIndex = 825;
            // 
            // userControl1Dh
            // 
            this.userControl1Dh.Address = 29;
            this.userControl1Dh.AddressLabel = null;
            this.userControl1Dh.AutoSize = true;
            this.userControl1Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControl1Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl1Dh.Location = new System.Drawing.Point(853, 162);
            this.userControl1Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl1Dh.MemValue = ((byte)(0));
            this.userControl1Dh.Name = "userControl1Dh";
            this.userControl1Dh.Size = new System.Drawing.Size(164, 27);
            this.userControl1Dh.TabIndex = 825;
            // 
            // userControl1Eh
            // 
            this.userControl1Eh.Address = 30;
            this.userControl1Eh.AddressLabel = null;
            this.userControl1Eh.AutoSize = true;
            this.userControl1Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControl1Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl1Eh.Location = new System.Drawing.Point(3, 201);
            this.userControl1Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl1Eh.MemValue = ((byte)(0));
            this.userControl1Eh.Name = "userControl1Eh";
            this.userControl1Eh.Size = new System.Drawing.Size(164, 27);
            this.userControl1Eh.TabIndex = 825;
            // 
            // userControl1Fh
            // 
            this.userControl1Fh.Address = 31;
            this.userControl1Fh.AddressLabel = null;
            this.userControl1Fh.AutoSize = true;
            this.userControl1Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControl1Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl1Fh.Location = new System.Drawing.Point(173, 201);
            this.userControl1Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl1Fh.MemValue = ((byte)(0));
            this.userControl1Fh.Name = "userControl1Fh";
            this.userControl1Fh.Size = new System.Drawing.Size(164, 27);
            this.userControl1Fh.TabIndex = 825;
            // 
            // userControl20h
            // 
            this.userControl20h.Address = 32;
            this.userControl20h.AddressLabel = null;
            this.userControl20h.AutoSize = true;
            this.userControl20h.BackColor = System.Drawing.Color.Transparent;
            this.userControl20h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl20h.Location = new System.Drawing.Point(343, 201);
            this.userControl20h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl20h.MemValue = ((byte)(0));
            this.userControl20h.Name = "userControl20h";
            this.userControl20h.Size = new System.Drawing.Size(164, 27);
            this.userControl20h.TabIndex = 825;
            // 
            // userControl21h
            // 
            this.userControl21h.Address = 33;
            this.userControl21h.AddressLabel = null;
            this.userControl21h.AutoSize = true;
            this.userControl21h.BackColor = System.Drawing.Color.Transparent;
            this.userControl21h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl21h.Location = new System.Drawing.Point(513, 201);
            this.userControl21h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl21h.MemValue = ((byte)(0));
            this.userControl21h.Name = "userControl21h";
            this.userControl21h.Size = new System.Drawing.Size(164, 27);
            this.userControl21h.TabIndex = 825;
            // 
            // userControl22h
            // 
            this.userControl22h.Address = 34;
            this.userControl22h.AddressLabel = null;
            this.userControl22h.AutoSize = true;
            this.userControl22h.BackColor = System.Drawing.Color.Transparent;
            this.userControl22h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl22h.Location = new System.Drawing.Point(683, 201);
            this.userControl22h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl22h.MemValue = ((byte)(0));
            this.userControl22h.Name = "userControl22h";
            this.userControl22h.Size = new System.Drawing.Size(164, 27);
            this.userControl22h.TabIndex = 825;
            // 
            // userControl23h
            // 
            this.userControl23h.Address = 35;
            this.userControl23h.AddressLabel = null;
            this.userControl23h.AutoSize = true;
            this.userControl23h.BackColor = System.Drawing.Color.Transparent;
            this.userControl23h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl23h.Location = new System.Drawing.Point(853, 201);
            this.userControl23h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl23h.MemValue = ((byte)(0));
            this.userControl23h.Name = "userControl23h";
            this.userControl23h.Size = new System.Drawing.Size(164, 27);
            this.userControl23h.TabIndex = 825;
            // 
            // userControl24h
            // 
            this.userControl24h.Address = 36;
            this.userControl24h.AddressLabel = null;
            this.userControl24h.AutoSize = true;
            this.userControl24h.BackColor = System.Drawing.Color.Transparent;
            this.userControl24h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl24h.Location = new System.Drawing.Point(3, 240);
            this.userControl24h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl24h.MemValue = ((byte)(0));
            this.userControl24h.Name = "userControl24h";
            this.userControl24h.Size = new System.Drawing.Size(164, 27);
            this.userControl24h.TabIndex = 825;
            // 
            // userControl25h
            // 
            this.userControl25h.Address = 37;
            this.userControl25h.AddressLabel = null;
            this.userControl25h.AutoSize = true;
            this.userControl25h.BackColor = System.Drawing.Color.Transparent;
            this.userControl25h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl25h.Location = new System.Drawing.Point(173, 240);
            this.userControl25h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl25h.MemValue = ((byte)(0));
            this.userControl25h.Name = "userControl25h";
            this.userControl25h.Size = new System.Drawing.Size(164, 27);
            this.userControl25h.TabIndex = 825;
            // 
            // userControl26h
            // 
            this.userControl26h.Address = 38;
            this.userControl26h.AddressLabel = null;
            this.userControl26h.AutoSize = true;
            this.userControl26h.BackColor = System.Drawing.Color.Transparent;
            this.userControl26h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl26h.Location = new System.Drawing.Point(343, 240);
            this.userControl26h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl26h.MemValue = ((byte)(0));
            this.userControl26h.Name = "userControl26h";
            this.userControl26h.Size = new System.Drawing.Size(164, 27);
            this.userControl26h.TabIndex = 825;
            // 
            // userControl27h
            // 
            this.userControl27h.Address = 39;
            this.userControl27h.AddressLabel = null;
            this.userControl27h.AutoSize = true;
            this.userControl27h.BackColor = System.Drawing.Color.Transparent;
            this.userControl27h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl27h.Location = new System.Drawing.Point(513, 240);
            this.userControl27h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl27h.MemValue = ((byte)(0));
            this.userControl27h.Name = "userControl27h";
            this.userControl27h.Size = new System.Drawing.Size(164, 27);
            this.userControl27h.TabIndex = 825;
            // 
            // userControl28h
            // 
            this.userControl28h.Address = 40;
            this.userControl28h.AddressLabel = null;
            this.userControl28h.AutoSize = true;
            this.userControl28h.BackColor = System.Drawing.Color.Transparent;
            this.userControl28h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl28h.Location = new System.Drawing.Point(683, 240);
            this.userControl28h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl28h.MemValue = ((byte)(0));
            this.userControl28h.Name = "userControl28h";
            this.userControl28h.Size = new System.Drawing.Size(164, 27);
            this.userControl28h.TabIndex = 825;
            // 
            // userControl29h
            // 
            this.userControl29h.Address = 41;
            this.userControl29h.AddressLabel = null;
            this.userControl29h.AutoSize = true;
            this.userControl29h.BackColor = System.Drawing.Color.Transparent;
            this.userControl29h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl29h.Location = new System.Drawing.Point(853, 240);
            this.userControl29h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl29h.MemValue = ((byte)(0));
            this.userControl29h.Name = "userControl29h";
            this.userControl29h.Size = new System.Drawing.Size(164, 27);
            this.userControl29h.TabIndex = 825;
            // 
            // userControl2Ah
            // 
            this.userControl2Ah.Address = 42;
            this.userControl2Ah.AddressLabel = null;
            this.userControl2Ah.AutoSize = true;
            this.userControl2Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControl2Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl2Ah.Location = new System.Drawing.Point(3, 279);
            this.userControl2Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl2Ah.MemValue = ((byte)(0));
            this.userControl2Ah.Name = "userControl2Ah";
            this.userControl2Ah.Size = new System.Drawing.Size(164, 27);
            this.userControl2Ah.TabIndex = 825;
            // 
            // userControl2Bh
            // 
            this.userControl2Bh.Address = 43;
            this.userControl2Bh.AddressLabel = null;
            this.userControl2Bh.AutoSize = true;
            this.userControl2Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControl2Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl2Bh.Location = new System.Drawing.Point(173, 279);
            this.userControl2Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl2Bh.MemValue = ((byte)(0));
            this.userControl2Bh.Name = "userControl2Bh";
            this.userControl2Bh.Size = new System.Drawing.Size(164, 27);
            this.userControl2Bh.TabIndex = 825;
            // 
            // userControl2Ch
            // 
            this.userControl2Ch.Address = 44;
            this.userControl2Ch.AddressLabel = null;
            this.userControl2Ch.AutoSize = true;
            this.userControl2Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControl2Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl2Ch.Location = new System.Drawing.Point(343, 279);
            this.userControl2Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl2Ch.MemValue = ((byte)(0));
            this.userControl2Ch.Name = "userControl2Ch";
            this.userControl2Ch.Size = new System.Drawing.Size(164, 27);
            this.userControl2Ch.TabIndex = 825;
            // 
            // userControl2Dh
            // 
            this.userControl2Dh.Address = 45;
            this.userControl2Dh.AddressLabel = null;
            this.userControl2Dh.AutoSize = true;
            this.userControl2Dh.BackColor = System.Drawing.Color.Transparent;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }
        #endregion
    }
}
