namespace GenericControls
{
    public class UserControlBinaryView : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        public UserControlBinaryView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.userControl19h = new RenviBex.MemoryMapByte();
            this.userControl18h = new RenviBex.MemoryMapByte();
            this.userControlBh = new RenviBex.MemoryMapByte();
            this.userControl17h = new RenviBex.MemoryMapByte();
            this.userControl16h = new RenviBex.MemoryMapByte();
            this.userControl15h = new RenviBex.MemoryMapByte();
            this.userControl14h = new RenviBex.MemoryMapByte();
            this.userControl13h = new RenviBex.MemoryMapByte();
            this.userControl12h = new RenviBex.MemoryMapByte();
            this.userControl11h = new RenviBex.MemoryMapByte();
            this.userControl10h = new RenviBex.MemoryMapByte();
            this.userControlFh = new RenviBex.MemoryMapByte();
            this.userControlEh = new RenviBex.MemoryMapByte();
            this.userControlDh = new RenviBex.MemoryMapByte();
            this.userControlCh = new RenviBex.MemoryMapByte();
            this.userControlAh = new RenviBex.MemoryMapByte();
            this.userControl9h = new RenviBex.MemoryMapByte();
            this.userControl8h = new RenviBex.MemoryMapByte();
            this.userControl7h = new RenviBex.MemoryMapByte();
            this.userControl6h = new RenviBex.MemoryMapByte();
            this.userControl5h = new RenviBex.MemoryMapByte();
            this.userControl4h = new RenviBex.MemoryMapByte();
            this.userControl3h = new RenviBex.MemoryMapByte();
            this.userControl2h = new RenviBex.MemoryMapByte();
            this.userControl1h = new RenviBex.MemoryMapByte();
            this.userControl0h = new RenviBex.MemoryMapByte();
            this.userControl33h = new RenviBex.MemoryMapByte();
            this.userControl32h = new RenviBex.MemoryMapByte();
            this.userControl31h = new RenviBex.MemoryMapByte();
            this.userControl30h = new RenviBex.MemoryMapByte();
            this.userControl2Fh = new RenviBex.MemoryMapByte();
            this.userControl2Eh = new RenviBex.MemoryMapByte();
            this.userControl2Dh = new RenviBex.MemoryMapByte();
            this.userControl2Ch = new RenviBex.MemoryMapByte();
            this.userControl2Bh = new RenviBex.MemoryMapByte();
            this.userControl2Ah = new RenviBex.MemoryMapByte();
            this.userControl29h = new RenviBex.MemoryMapByte();
            this.userControl28h = new RenviBex.MemoryMapByte();
            this.userControl27h = new RenviBex.MemoryMapByte();
            this.userControl26h = new RenviBex.MemoryMapByte();
            this.userControl25h = new RenviBex.MemoryMapByte();
            this.userControl24h = new RenviBex.MemoryMapByte();
            this.userControl23h = new RenviBex.MemoryMapByte();
            this.userControl22h = new RenviBex.MemoryMapByte();
            this.userControl21h = new RenviBex.MemoryMapByte();
            this.userControl20h = new RenviBex.MemoryMapByte();
            this.userControl1Fh = new RenviBex.MemoryMapByte();
            this.userControl1Eh = new RenviBex.MemoryMapByte();
            this.userControl1Dh = new RenviBex.MemoryMapByte();
            this.userControl1Ch = new RenviBex.MemoryMapByte();
            this.userControl1Bh = new RenviBex.MemoryMapByte();
            this.userControl1Ah = new RenviBex.MemoryMapByte();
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
            this.userControl7Fh = new RenviBex.MemoryMapByte();
            this.userControl7Eh = new RenviBex.MemoryMapByte();
            this.userControl7Dh = new RenviBex.MemoryMapByte();
            this.userControl7Ch = new RenviBex.MemoryMapByte();
            this.userControl7Bh = new RenviBex.MemoryMapByte();
            this.userControl7Ah = new RenviBex.MemoryMapByte();
            this.userControl79h = new RenviBex.MemoryMapByte();
            this.userControl78h = new RenviBex.MemoryMapByte();
            this.userControl76h = new RenviBex.MemoryMapByte();
            this.userControl77h = new RenviBex.MemoryMapByte();
            this.userControl75h = new RenviBex.MemoryMapByte();
            this.userControl74h = new RenviBex.MemoryMapByte();
            this.userControl73h = new RenviBex.MemoryMapByte();
            this.userControl72h = new RenviBex.MemoryMapByte();
            this.userControl71h = new RenviBex.MemoryMapByte();
            this.userControl70h = new RenviBex.MemoryMapByte();
            this.userControl6Fh = new RenviBex.MemoryMapByte();
            this.userControl6Eh = new RenviBex.MemoryMapByte();
            this.userControl6Dh = new RenviBex.MemoryMapByte();
            this.userControl6Ch = new RenviBex.MemoryMapByte();
            this.userControl6Bh = new RenviBex.MemoryMapByte();
            this.userControl6Ah = new RenviBex.MemoryMapByte();
            this.userControl69h = new RenviBex.MemoryMapByte();
            this.userControl68h = new RenviBex.MemoryMapByte();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // userControl19h
            // 
            this.userControl19h.Address = 25;
            this.userControl19h.AutoSize = true;
            this.userControl19h.BackColor = System.Drawing.Color.Transparent;
            this.userControl19h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl19h.Location = new System.Drawing.Point(173, 123);
            this.userControl19h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl19h.MemValue = 0;
            this.userControl19h.Name = "userControl19h";
            this.userControl19h.Size = new System.Drawing.Size(164, 27);
            this.userControl19h.TabIndex = 827;
            // 
            // userControl18h
            // 
            this.userControl18h.Address = 24;
            this.userControl18h.AutoSize = true;
            this.userControl18h.BackColor = System.Drawing.Color.Transparent;
            this.userControl18h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl18h.Location = new System.Drawing.Point(3, 123);
            this.userControl18h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl18h.MemValue = 0;
            this.userControl18h.Name = "userControl18h";
            this.userControl18h.Size = new System.Drawing.Size(164, 27);
            this.userControl18h.TabIndex = 827;
            // 
            // userControlBh
            // 
            this.userControlBh.Address = 11;
            this.userControlBh.AutoSize = true;
            this.userControlBh.BackColor = System.Drawing.Color.Transparent;
            this.userControlBh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlBh.Location = new System.Drawing.Point(513, 45);
            this.userControlBh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlBh.MemValue = 0;
            this.userControlBh.Name = "userControlBh";
            this.userControlBh.Size = new System.Drawing.Size(164, 27);
            this.userControlBh.TabIndex = 825;
            // 
            // userControl17h
            // 
            this.userControl17h.Address = 23;
            this.userControl17h.AutoSize = true;
            this.userControl17h.BackColor = System.Drawing.Color.Transparent;
            this.userControl17h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl17h.Location = new System.Drawing.Point(1193, 84);
            this.userControl17h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl17h.MemValue = 0;
            this.userControl17h.Name = "userControl17h";
            this.userControl17h.Size = new System.Drawing.Size(164, 27);
            this.userControl17h.TabIndex = 826;
            // 
            // userControl16h
            // 
            this.userControl16h.Address = 22;
            this.userControl16h.AutoSize = true;
            this.userControl16h.BackColor = System.Drawing.Color.Transparent;
            this.userControl16h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl16h.Location = new System.Drawing.Point(1023, 84);
            this.userControl16h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl16h.MemValue = 0;
            this.userControl16h.Name = "userControl16h";
            this.userControl16h.Size = new System.Drawing.Size(164, 27);
            this.userControl16h.TabIndex = 826;
            // 
            // userControl15h
            // 
            this.userControl15h.Address = 21;
            this.userControl15h.AutoSize = true;
            this.userControl15h.BackColor = System.Drawing.Color.Transparent;
            this.userControl15h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl15h.Location = new System.Drawing.Point(853, 84);
            this.userControl15h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl15h.MemValue = 0;
            this.userControl15h.Name = "userControl15h";
            this.userControl15h.Size = new System.Drawing.Size(164, 27);
            this.userControl15h.TabIndex = 826;
            // 
            // userControl14h
            // 
            this.userControl14h.Address = 20;
            this.userControl14h.AutoSize = true;
            this.userControl14h.BackColor = System.Drawing.Color.Transparent;
            this.userControl14h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl14h.Location = new System.Drawing.Point(683, 84);
            this.userControl14h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl14h.MemValue = 0;
            this.userControl14h.Name = "userControl14h";
            this.userControl14h.Size = new System.Drawing.Size(164, 27);
            this.userControl14h.TabIndex = 825;
            // 
            // userControl13h
            // 
            this.userControl13h.Address = 19;
            this.userControl13h.AutoSize = true;
            this.userControl13h.BackColor = System.Drawing.Color.Transparent;
            this.userControl13h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl13h.Location = new System.Drawing.Point(513, 84);
            this.userControl13h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl13h.MemValue = 0;
            this.userControl13h.Name = "userControl13h";
            this.userControl13h.Size = new System.Drawing.Size(164, 27);
            this.userControl13h.TabIndex = 825;
            // 
            // userControl12h
            // 
            this.userControl12h.Address = 18;
            this.userControl12h.AutoSize = true;
            this.userControl12h.BackColor = System.Drawing.Color.Transparent;
            this.userControl12h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl12h.Location = new System.Drawing.Point(343, 84);
            this.userControl12h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl12h.MemValue = 0;
            this.userControl12h.Name = "userControl12h";
            this.userControl12h.Size = new System.Drawing.Size(164, 27);
            this.userControl12h.TabIndex = 825;
            // 
            // userControl11h
            // 
            this.userControl11h.Address = 17;
            this.userControl11h.AutoSize = true;
            this.userControl11h.BackColor = System.Drawing.Color.Transparent;
            this.userControl11h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl11h.Location = new System.Drawing.Point(173, 84);
            this.userControl11h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl11h.MemValue = 0;
            this.userControl11h.Name = "userControl11h";
            this.userControl11h.Size = new System.Drawing.Size(164, 27);
            this.userControl11h.TabIndex = 825;
            // 
            // userControl10h
            // 
            this.userControl10h.Address = 16;
            this.userControl10h.AutoSize = true;
            this.userControl10h.BackColor = System.Drawing.Color.Transparent;
            this.userControl10h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl10h.Location = new System.Drawing.Point(3, 84);
            this.userControl10h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl10h.MemValue = 0;
            this.userControl10h.Name = "userControl10h";
            this.userControl10h.Size = new System.Drawing.Size(164, 27);
            this.userControl10h.TabIndex = 825;
            // 
            // userControlFh
            // 
            this.userControlFh.Address = 15;
            this.userControlFh.AutoSize = true;
            this.userControlFh.BackColor = System.Drawing.Color.Transparent;
            this.userControlFh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlFh.Location = new System.Drawing.Point(1193, 45);
            this.userControlFh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlFh.MemValue = 0;
            this.userControlFh.Name = "userControlFh";
            this.userControlFh.Size = new System.Drawing.Size(164, 27);
            this.userControlFh.TabIndex = 825;
            // 
            // userControlEh
            // 
            this.userControlEh.Address = 14;
            this.userControlEh.AutoSize = true;
            this.userControlEh.BackColor = System.Drawing.Color.Transparent;
            this.userControlEh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlEh.Location = new System.Drawing.Point(1023, 45);
            this.userControlEh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlEh.MemValue = 0;
            this.userControlEh.Name = "userControlEh";
            this.userControlEh.Size = new System.Drawing.Size(164, 27);
            this.userControlEh.TabIndex = 825;
            // 
            // userControlDh
            // 
            this.userControlDh.Address = 13;
            this.userControlDh.AutoSize = true;
            this.userControlDh.BackColor = System.Drawing.Color.Transparent;
            this.userControlDh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlDh.Location = new System.Drawing.Point(853, 45);
            this.userControlDh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlDh.MemValue = 0;
            this.userControlDh.Name = "userControlDh";
            this.userControlDh.Size = new System.Drawing.Size(164, 27);
            this.userControlDh.TabIndex = 825;
            // 
            // userControlCh
            // 
            this.userControlCh.Address = 12;
            this.userControlCh.AutoSize = true;
            this.userControlCh.BackColor = System.Drawing.Color.Transparent;
            this.userControlCh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlCh.Location = new System.Drawing.Point(683, 45);
            this.userControlCh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlCh.MemValue = 0;
            this.userControlCh.Name = "userControlCh";
            this.userControlCh.Size = new System.Drawing.Size(164, 27);
            this.userControlCh.TabIndex = 825;
            // 
            // userControlAh
            // 
            this.userControlAh.Address = 10;
            this.userControlAh.AutoSize = true;
            this.userControlAh.BackColor = System.Drawing.Color.Transparent;
            this.userControlAh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControlAh.Location = new System.Drawing.Point(343, 45);
            this.userControlAh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControlAh.MemValue = 0;
            this.userControlAh.Name = "userControlAh";
            this.userControlAh.Size = new System.Drawing.Size(164, 27);
            this.userControlAh.TabIndex = 825;
            // 
            // userControl9h
            // 
            this.userControl9h.Address = 9;
            this.userControl9h.AutoSize = true;
            this.userControl9h.BackColor = System.Drawing.Color.Transparent;
            this.userControl9h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl9h.Location = new System.Drawing.Point(173, 45);
            this.userControl9h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl9h.MemValue = 0;
            this.userControl9h.Name = "userControl9h";
            this.userControl9h.Size = new System.Drawing.Size(164, 27);
            this.userControl9h.TabIndex = 825;
            // 
            // userControl8h
            // 
            this.userControl8h.Address = 8;
            this.userControl8h.AutoSize = true;
            this.userControl8h.BackColor = System.Drawing.Color.Transparent;
            this.userControl8h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl8h.Location = new System.Drawing.Point(3, 45);
            this.userControl8h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl8h.MemValue = 0;
            this.userControl8h.Name = "userControl8h";
            this.userControl8h.Size = new System.Drawing.Size(164, 27);
            this.userControl8h.TabIndex = 825;
            // 
            // userControl7h
            // 
            this.userControl7h.Address = 7;
            this.userControl7h.AutoSize = true;
            this.userControl7h.BackColor = System.Drawing.Color.Transparent;
            this.userControl7h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7h.Location = new System.Drawing.Point(1193, 6);
            this.userControl7h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl7h.MemValue = 0;
            this.userControl7h.Name = "userControl7h";
            this.userControl7h.Size = new System.Drawing.Size(164, 27);
            this.userControl7h.TabIndex = 825;
            // 
            // userControl6h
            // 
            this.userControl6h.Address = 6;
            this.userControl6h.AutoSize = true;
            this.userControl6h.BackColor = System.Drawing.Color.Transparent;
            this.userControl6h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6h.Location = new System.Drawing.Point(1023, 6);
            this.userControl6h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl6h.MemValue = 0;
            this.userControl6h.Name = "userControl6h";
            this.userControl6h.Size = new System.Drawing.Size(164, 27);
            this.userControl6h.TabIndex = 825;
            // 
            // userControl5h
            // 
            this.userControl5h.Address = 5;
            this.userControl5h.AutoSize = true;
            this.userControl5h.BackColor = System.Drawing.Color.Transparent;
            this.userControl5h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5h.Location = new System.Drawing.Point(853, 6);
            this.userControl5h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl5h.MemValue = 0;
            this.userControl5h.Name = "userControl5h";
            this.userControl5h.Size = new System.Drawing.Size(164, 27);
            this.userControl5h.TabIndex = 825;
            // 
            // userControl4h
            // 
            this.userControl4h.Address = 4;
            this.userControl4h.AutoSize = true;
            this.userControl4h.BackColor = System.Drawing.Color.Transparent;
            this.userControl4h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4h.Location = new System.Drawing.Point(683, 6);
            this.userControl4h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl4h.MemValue = 0;
            this.userControl4h.Name = "userControl4h";
            this.userControl4h.Size = new System.Drawing.Size(164, 27);
            this.userControl4h.TabIndex = 825;
            // 
            // userControl3h
            // 
            this.userControl3h.Address = 3;
            this.userControl3h.AutoSize = true;
            this.userControl3h.BackColor = System.Drawing.Color.Transparent;
            this.userControl3h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl3h.Location = new System.Drawing.Point(513, 6);
            this.userControl3h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl3h.MemValue = 0;
            this.userControl3h.Name = "userControl3h";
            this.userControl3h.Size = new System.Drawing.Size(164, 27);
            this.userControl3h.TabIndex = 825;
            // 
            // userControl2h
            // 
            this.userControl2h.Address = 2;
            this.userControl2h.AutoSize = true;
            this.userControl2h.BackColor = System.Drawing.Color.Transparent;
            this.userControl2h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl2h.Location = new System.Drawing.Point(343, 6);
            this.userControl2h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl2h.MemValue = 0;
            this.userControl2h.Name = "userControl2h";
            this.userControl2h.Size = new System.Drawing.Size(164, 27);
            this.userControl2h.TabIndex = 825;
            // 
            // userControl1h
            // 
            this.userControl1h.Address = 1;
            this.userControl1h.AutoSize = true;
            this.userControl1h.BackColor = System.Drawing.Color.Transparent;
            this.userControl1h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl1h.Location = new System.Drawing.Point(173, 6);
            this.userControl1h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl1h.MemValue = 0;
            this.userControl1h.Name = "userControl1h";
            this.userControl1h.Size = new System.Drawing.Size(164, 27);
            this.userControl1h.TabIndex = 825;
            // 
            // userControl0h
            // 
            this.userControl0h.Address = 0;
            this.userControl0h.AutoSize = true;
            this.userControl0h.BackColor = System.Drawing.Color.Transparent;
            this.userControl0h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl0h.Location = new System.Drawing.Point(3, 6);
            this.userControl0h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl0h.MemValue = 0;
            this.userControl0h.Name = "userControl0h";
            this.userControl0h.Size = new System.Drawing.Size(164, 27);
            this.userControl0h.TabIndex = 824;
            // 
            // userControl33h
            // 
            this.userControl33h.Address = 51;
            this.userControl33h.AutoSize = true;
            this.userControl33h.BackColor = System.Drawing.Color.Transparent;
            this.userControl33h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl33h.Location = new System.Drawing.Point(513, 240);
            this.userControl33h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl33h.MemValue = 0;
            this.userControl33h.Name = "userControl33h";
            this.userControl33h.Size = new System.Drawing.Size(164, 27);
            this.userControl33h.TabIndex = 827;
            // 
            // userControl32h
            // 
            this.userControl32h.Address = 50;
            this.userControl32h.AutoSize = true;
            this.userControl32h.BackColor = System.Drawing.Color.Transparent;
            this.userControl32h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl32h.Location = new System.Drawing.Point(343, 240);
            this.userControl32h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl32h.MemValue = 0;
            this.userControl32h.Name = "userControl32h";
            this.userControl32h.Size = new System.Drawing.Size(164, 27);
            this.userControl32h.TabIndex = 826;
            // 
            // userControl31h
            // 
            this.userControl31h.Address = 49;
            this.userControl31h.AutoSize = true;
            this.userControl31h.BackColor = System.Drawing.Color.Transparent;
            this.userControl31h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl31h.Location = new System.Drawing.Point(173, 240);
            this.userControl31h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl31h.MemValue = 0;
            this.userControl31h.Name = "userControl31h";
            this.userControl31h.Size = new System.Drawing.Size(164, 27);
            this.userControl31h.TabIndex = 826;
            // 
            // userControl30h
            // 
            this.userControl30h.Address = 48;
            this.userControl30h.AutoSize = true;
            this.userControl30h.BackColor = System.Drawing.Color.Transparent;
            this.userControl30h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl30h.Location = new System.Drawing.Point(3, 240);
            this.userControl30h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl30h.MemValue = 0;
            this.userControl30h.Name = "userControl30h";
            this.userControl30h.Size = new System.Drawing.Size(164, 27);
            this.userControl30h.TabIndex = 825;
            // 
            // userControl2Fh
            // 
            this.userControl2Fh.Address = 47;
            this.userControl2Fh.AutoSize = true;
            this.userControl2Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControl2Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl2Fh.Location = new System.Drawing.Point(1193, 201);
            this.userControl2Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl2Fh.MemValue = 0;
            this.userControl2Fh.Name = "userControl2Fh";
            this.userControl2Fh.Size = new System.Drawing.Size(164, 27);
            this.userControl2Fh.TabIndex = 825;
            // 
            // userControl2Eh
            // 
            this.userControl2Eh.Address = 46;
            this.userControl2Eh.AutoSize = true;
            this.userControl2Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControl2Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl2Eh.Location = new System.Drawing.Point(1023, 201);
            this.userControl2Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl2Eh.MemValue = 0;
            this.userControl2Eh.Name = "userControl2Eh";
            this.userControl2Eh.Size = new System.Drawing.Size(164, 27);
            this.userControl2Eh.TabIndex = 825;
            // 
            // userControl2Dh
            // 
            this.userControl2Dh.Address = 45;
            this.userControl2Dh.AutoSize = true;
            this.userControl2Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControl2Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl2Dh.Location = new System.Drawing.Point(853, 201);
            this.userControl2Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl2Dh.MemValue = 0;
            this.userControl2Dh.Name = "userControl2Dh";
            this.userControl2Dh.Size = new System.Drawing.Size(164, 27);
            this.userControl2Dh.TabIndex = 825;
            // 
            // userControl2Ch
            // 
            this.userControl2Ch.Address = 44;
            this.userControl2Ch.AutoSize = true;
            this.userControl2Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControl2Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl2Ch.Location = new System.Drawing.Point(683, 201);
            this.userControl2Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl2Ch.MemValue = 0;
            this.userControl2Ch.Name = "userControl2Ch";
            this.userControl2Ch.Size = new System.Drawing.Size(164, 27);
            this.userControl2Ch.TabIndex = 825;
            // 
            // userControl2Bh
            // 
            this.userControl2Bh.Address = 43;
            this.userControl2Bh.AutoSize = true;
            this.userControl2Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControl2Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl2Bh.Location = new System.Drawing.Point(513, 201);
            this.userControl2Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl2Bh.MemValue = 0;
            this.userControl2Bh.Name = "userControl2Bh";
            this.userControl2Bh.Size = new System.Drawing.Size(164, 27);
            this.userControl2Bh.TabIndex = 825;
            // 
            // userControl2Ah
            // 
            this.userControl2Ah.Address = 42;
            this.userControl2Ah.AutoSize = true;
            this.userControl2Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControl2Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl2Ah.Location = new System.Drawing.Point(343, 201);
            this.userControl2Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl2Ah.MemValue = 0;
            this.userControl2Ah.Name = "userControl2Ah";
            this.userControl2Ah.Size = new System.Drawing.Size(164, 27);
            this.userControl2Ah.TabIndex = 825;
            // 
            // userControl29h
            // 
            this.userControl29h.Address = 41;
            this.userControl29h.AutoSize = true;
            this.userControl29h.BackColor = System.Drawing.Color.Transparent;
            this.userControl29h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl29h.Location = new System.Drawing.Point(173, 201);
            this.userControl29h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl29h.MemValue = 0;
            this.userControl29h.Name = "userControl29h";
            this.userControl29h.Size = new System.Drawing.Size(164, 27);
            this.userControl29h.TabIndex = 825;
            // 
            // userControl28h
            // 
            this.userControl28h.Address = 40;
            this.userControl28h.AutoSize = true;
            this.userControl28h.BackColor = System.Drawing.Color.Transparent;
            this.userControl28h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl28h.Location = new System.Drawing.Point(3, 201);
            this.userControl28h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl28h.MemValue = 0;
            this.userControl28h.Name = "userControl28h";
            this.userControl28h.Size = new System.Drawing.Size(164, 27);
            this.userControl28h.TabIndex = 825;
            // 
            // userControl27h
            // 
            this.userControl27h.Address = 39;
            this.userControl27h.AutoSize = true;
            this.userControl27h.BackColor = System.Drawing.Color.Transparent;
            this.userControl27h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl27h.Location = new System.Drawing.Point(1193, 162);
            this.userControl27h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl27h.MemValue = 0;
            this.userControl27h.Name = "userControl27h";
            this.userControl27h.Size = new System.Drawing.Size(164, 27);
            this.userControl27h.TabIndex = 825;
            // 
            // userControl26h
            // 
            this.userControl26h.Address = 38;
            this.userControl26h.AutoSize = true;
            this.userControl26h.BackColor = System.Drawing.Color.Transparent;
            this.userControl26h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl26h.Location = new System.Drawing.Point(1023, 162);
            this.userControl26h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl26h.MemValue = 0;
            this.userControl26h.Name = "userControl26h";
            this.userControl26h.Size = new System.Drawing.Size(164, 27);
            this.userControl26h.TabIndex = 825;
            // 
            // userControl25h
            // 
            this.userControl25h.Address = 37;
            this.userControl25h.AutoSize = true;
            this.userControl25h.BackColor = System.Drawing.Color.Transparent;
            this.userControl25h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl25h.Location = new System.Drawing.Point(853, 162);
            this.userControl25h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl25h.MemValue = 0;
            this.userControl25h.Name = "userControl25h";
            this.userControl25h.Size = new System.Drawing.Size(164, 27);
            this.userControl25h.TabIndex = 825;
            // 
            // userControl24h
            // 
            this.userControl24h.Address = 36;
            this.userControl24h.AutoSize = true;
            this.userControl24h.BackColor = System.Drawing.Color.Transparent;
            this.userControl24h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl24h.Location = new System.Drawing.Point(683, 162);
            this.userControl24h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl24h.MemValue = 0;
            this.userControl24h.Name = "userControl24h";
            this.userControl24h.Size = new System.Drawing.Size(164, 27);
            this.userControl24h.TabIndex = 825;
            // 
            // userControl23h
            // 
            this.userControl23h.Address = 35;
            this.userControl23h.AutoSize = true;
            this.userControl23h.BackColor = System.Drawing.Color.Transparent;
            this.userControl23h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl23h.Location = new System.Drawing.Point(513, 162);
            this.userControl23h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl23h.MemValue = 0;
            this.userControl23h.Name = "userControl23h";
            this.userControl23h.Size = new System.Drawing.Size(164, 27);
            this.userControl23h.TabIndex = 825;
            // 
            // userControl22h
            // 
            this.userControl22h.Address = 34;
            this.userControl22h.AutoSize = true;
            this.userControl22h.BackColor = System.Drawing.Color.Transparent;
            this.userControl22h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl22h.Location = new System.Drawing.Point(343, 162);
            this.userControl22h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl22h.MemValue = 0;
            this.userControl22h.Name = "userControl22h";
            this.userControl22h.Size = new System.Drawing.Size(164, 27);
            this.userControl22h.TabIndex = 825;
            // 
            // userControl21h
            // 
            this.userControl21h.Address = 33;
            this.userControl21h.AutoSize = true;
            this.userControl21h.BackColor = System.Drawing.Color.Transparent;
            this.userControl21h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl21h.Location = new System.Drawing.Point(173, 162);
            this.userControl21h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl21h.MemValue = 0;
            this.userControl21h.Name = "userControl21h";
            this.userControl21h.Size = new System.Drawing.Size(164, 27);
            this.userControl21h.TabIndex = 825;
            // 
            // userControl20h
            // 
            this.userControl20h.Address = 32;
            this.userControl20h.AutoSize = true;
            this.userControl20h.BackColor = System.Drawing.Color.Transparent;
            this.userControl20h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl20h.Location = new System.Drawing.Point(3, 162);
            this.userControl20h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl20h.MemValue = 0;
            this.userControl20h.Name = "userControl20h";
            this.userControl20h.Size = new System.Drawing.Size(164, 27);
            this.userControl20h.TabIndex = 825;
            // 
            // userControl1Fh
            // 
            this.userControl1Fh.Address = 31;
            this.userControl1Fh.AutoSize = true;
            this.userControl1Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControl1Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl1Fh.Location = new System.Drawing.Point(1193, 123);
            this.userControl1Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl1Fh.MemValue = 0;
            this.userControl1Fh.Name = "userControl1Fh";
            this.userControl1Fh.Size = new System.Drawing.Size(164, 27);
            this.userControl1Fh.TabIndex = 825;
            // 
            // userControl1Eh
            // 
            this.userControl1Eh.Address = 30;
            this.userControl1Eh.AutoSize = true;
            this.userControl1Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControl1Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl1Eh.Location = new System.Drawing.Point(1023, 123);
            this.userControl1Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl1Eh.MemValue = 0;
            this.userControl1Eh.Name = "userControl1Eh";
            this.userControl1Eh.Size = new System.Drawing.Size(164, 27);
            this.userControl1Eh.TabIndex = 825;
            // 
            // userControl1Dh
            // 
            this.userControl1Dh.Address = 29;
            this.userControl1Dh.AutoSize = true;
            this.userControl1Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControl1Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl1Dh.Location = new System.Drawing.Point(853, 123);
            this.userControl1Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl1Dh.MemValue = 0;
            this.userControl1Dh.Name = "userControl1Dh";
            this.userControl1Dh.Size = new System.Drawing.Size(164, 27);
            this.userControl1Dh.TabIndex = 825;
            // 
            // userControl1Ch
            // 
            this.userControl1Ch.Address = 28;
            this.userControl1Ch.AutoSize = true;
            this.userControl1Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControl1Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl1Ch.Location = new System.Drawing.Point(683, 123);
            this.userControl1Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl1Ch.MemValue = 0;
            this.userControl1Ch.Name = "userControl1Ch";
            this.userControl1Ch.Size = new System.Drawing.Size(164, 27);
            this.userControl1Ch.TabIndex = 825;
            // 
            // userControl1Bh
            // 
            this.userControl1Bh.Address = 27;
            this.userControl1Bh.AutoSize = true;
            this.userControl1Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControl1Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl1Bh.Location = new System.Drawing.Point(513, 123);
            this.userControl1Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl1Bh.MemValue = 0;
            this.userControl1Bh.Name = "userControl1Bh";
            this.userControl1Bh.Size = new System.Drawing.Size(164, 27);
            this.userControl1Bh.TabIndex = 824;
            // 
            // userControl1Ah
            // 
            this.userControl1Ah.Address = 26;
            this.userControl1Ah.AutoSize = true;
            this.userControl1Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControl1Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl1Ah.Location = new System.Drawing.Point(343, 123);
            this.userControl1Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl1Ah.MemValue = 0;
            this.userControl1Ah.Name = "userControl1Ah";
            this.userControl1Ah.Size = new System.Drawing.Size(164, 27);
            this.userControl1Ah.TabIndex = 826;
            // 
            // userControl34h
            // 
            this.userControl34h.Address = 52;
            this.userControl34h.AutoSize = true;
            this.userControl34h.BackColor = System.Drawing.Color.Transparent;
            this.userControl34h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl34h.Location = new System.Drawing.Point(683, 240);
            this.userControl34h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl34h.MemValue = 0;
            this.userControl34h.Name = "userControl34h";
            this.userControl34h.Size = new System.Drawing.Size(164, 27);
            this.userControl34h.TabIndex = 825;
            // 
            // userControl35h
            // 
            this.userControl35h.Address = 53;
            this.userControl35h.AutoSize = true;
            this.userControl35h.BackColor = System.Drawing.Color.Transparent;
            this.userControl35h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl35h.Location = new System.Drawing.Point(853, 240);
            this.userControl35h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl35h.MemValue = 0;
            this.userControl35h.Name = "userControl35h";
            this.userControl35h.Size = new System.Drawing.Size(164, 27);
            this.userControl35h.TabIndex = 825;
            // 
            // userControl36h
            // 
            this.userControl36h.Address = 54;
            this.userControl36h.AutoSize = true;
            this.userControl36h.BackColor = System.Drawing.Color.Transparent;
            this.userControl36h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl36h.Location = new System.Drawing.Point(1023, 240);
            this.userControl36h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl36h.MemValue = 0;
            this.userControl36h.Name = "userControl36h";
            this.userControl36h.Size = new System.Drawing.Size(164, 27);
            this.userControl36h.TabIndex = 825;
            // 
            // userControl37h
            // 
            this.userControl37h.Address = 55;
            this.userControl37h.AutoSize = true;
            this.userControl37h.BackColor = System.Drawing.Color.Transparent;
            this.userControl37h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl37h.Location = new System.Drawing.Point(1193, 240);
            this.userControl37h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl37h.MemValue = 0;
            this.userControl37h.Name = "userControl37h";
            this.userControl37h.Size = new System.Drawing.Size(164, 27);
            this.userControl37h.TabIndex = 825;
            // 
            // userControl38h
            // 
            this.userControl38h.Address = 56;
            this.userControl38h.AutoSize = true;
            this.userControl38h.BackColor = System.Drawing.Color.Transparent;
            this.userControl38h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl38h.Location = new System.Drawing.Point(3, 279);
            this.userControl38h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl38h.MemValue = 0;
            this.userControl38h.Name = "userControl38h";
            this.userControl38h.Size = new System.Drawing.Size(164, 27);
            this.userControl38h.TabIndex = 825;
            // 
            // userControl39h
            // 
            this.userControl39h.Address = 57;
            this.userControl39h.AutoSize = true;
            this.userControl39h.BackColor = System.Drawing.Color.Transparent;
            this.userControl39h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl39h.Location = new System.Drawing.Point(173, 279);
            this.userControl39h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl39h.MemValue = 0;
            this.userControl39h.Name = "userControl39h";
            this.userControl39h.Size = new System.Drawing.Size(164, 27);
            this.userControl39h.TabIndex = 825;
            // 
            // userControl3Ah
            // 
            this.userControl3Ah.Address = 58;
            this.userControl3Ah.AutoSize = true;
            this.userControl3Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControl3Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl3Ah.Location = new System.Drawing.Point(343, 279);
            this.userControl3Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl3Ah.MemValue = 0;
            this.userControl3Ah.Name = "userControl3Ah";
            this.userControl3Ah.Size = new System.Drawing.Size(164, 27);
            this.userControl3Ah.TabIndex = 825;
            // 
            // userControl3Bh
            // 
            this.userControl3Bh.Address = 59;
            this.userControl3Bh.AutoSize = true;
            this.userControl3Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControl3Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl3Bh.Location = new System.Drawing.Point(513, 279);
            this.userControl3Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl3Bh.MemValue = 0;
            this.userControl3Bh.Name = "userControl3Bh";
            this.userControl3Bh.Size = new System.Drawing.Size(164, 27);
            this.userControl3Bh.TabIndex = 825;
            // 
            // userControl3Ch
            // 
            this.userControl3Ch.Address = 60;
            this.userControl3Ch.AutoSize = true;
            this.userControl3Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControl3Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl3Ch.Location = new System.Drawing.Point(683, 279);
            this.userControl3Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl3Ch.MemValue = 0;
            this.userControl3Ch.Name = "userControl3Ch";
            this.userControl3Ch.Size = new System.Drawing.Size(164, 27);
            this.userControl3Ch.TabIndex = 825;
            // 
            // userControl3Dh
            // 
            this.userControl3Dh.Address = 61;
            this.userControl3Dh.AutoSize = true;
            this.userControl3Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControl3Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl3Dh.Location = new System.Drawing.Point(853, 279);
            this.userControl3Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl3Dh.MemValue = 0;
            this.userControl3Dh.Name = "userControl3Dh";
            this.userControl3Dh.Size = new System.Drawing.Size(164, 27);
            this.userControl3Dh.TabIndex = 825;
            // 
            // userControl3Eh
            // 
            this.userControl3Eh.Address = 62;
            this.userControl3Eh.AutoSize = true;
            this.userControl3Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControl3Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl3Eh.Location = new System.Drawing.Point(1023, 279);
            this.userControl3Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl3Eh.MemValue = 0;
            this.userControl3Eh.Name = "userControl3Eh";
            this.userControl3Eh.Size = new System.Drawing.Size(164, 27);
            this.userControl3Eh.TabIndex = 825;
            // 
            // userControl3Fh
            // 
            this.userControl3Fh.Address = 63;
            this.userControl3Fh.AutoSize = true;
            this.userControl3Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControl3Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl3Fh.Location = new System.Drawing.Point(1193, 279);
            this.userControl3Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl3Fh.MemValue = 0;
            this.userControl3Fh.Name = "userControl3Fh";
            this.userControl3Fh.Size = new System.Drawing.Size(164, 27);
            this.userControl3Fh.TabIndex = 825;
            // 
            // userControl40h
            // 
            this.userControl40h.Address = 64;
            this.userControl40h.AutoSize = true;
            this.userControl40h.BackColor = System.Drawing.Color.Transparent;
            this.userControl40h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl40h.Location = new System.Drawing.Point(3, 318);
            this.userControl40h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl40h.MemValue = 0;
            this.userControl40h.Name = "userControl40h";
            this.userControl40h.Size = new System.Drawing.Size(164, 27);
            this.userControl40h.TabIndex = 825;
            // 
            // userControl41h
            // 
            this.userControl41h.Address = 65;
            this.userControl41h.AutoSize = true;
            this.userControl41h.BackColor = System.Drawing.Color.Transparent;
            this.userControl41h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl41h.Location = new System.Drawing.Point(173, 318);
            this.userControl41h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl41h.MemValue = 0;
            this.userControl41h.Name = "userControl41h";
            this.userControl41h.Size = new System.Drawing.Size(164, 27);
            this.userControl41h.TabIndex = 825;
            // 
            // userControl42h
            // 
            this.userControl42h.Address = 66;
            this.userControl42h.AutoSize = true;
            this.userControl42h.BackColor = System.Drawing.Color.Transparent;
            this.userControl42h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl42h.Location = new System.Drawing.Point(343, 318);
            this.userControl42h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl42h.MemValue = 0;
            this.userControl42h.Name = "userControl42h";
            this.userControl42h.Size = new System.Drawing.Size(164, 27);
            this.userControl42h.TabIndex = 825;
            // 
            // userControl43h
            // 
            this.userControl43h.Address = 67;
            this.userControl43h.AutoSize = true;
            this.userControl43h.BackColor = System.Drawing.Color.Transparent;
            this.userControl43h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl43h.Location = new System.Drawing.Point(513, 318);
            this.userControl43h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl43h.MemValue = 0;
            this.userControl43h.Name = "userControl43h";
            this.userControl43h.Size = new System.Drawing.Size(164, 27);
            this.userControl43h.TabIndex = 825;
            // 
            // userControl44h
            // 
            this.userControl44h.Address = 68;
            this.userControl44h.AutoSize = true;
            this.userControl44h.BackColor = System.Drawing.Color.Transparent;
            this.userControl44h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl44h.Location = new System.Drawing.Point(683, 318);
            this.userControl44h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl44h.MemValue = 0;
            this.userControl44h.Name = "userControl44h";
            this.userControl44h.Size = new System.Drawing.Size(164, 27);
            this.userControl44h.TabIndex = 825;
            // 
            // userControl45h
            // 
            this.userControl45h.Address = 69;
            this.userControl45h.AutoSize = true;
            this.userControl45h.BackColor = System.Drawing.Color.Transparent;
            this.userControl45h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl45h.Location = new System.Drawing.Point(853, 318);
            this.userControl45h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl45h.MemValue = 0;
            this.userControl45h.Name = "userControl45h";
            this.userControl45h.Size = new System.Drawing.Size(164, 27);
            this.userControl45h.TabIndex = 825;
            // 
            // userControl46h
            // 
            this.userControl46h.Address = 70;
            this.userControl46h.AutoSize = true;
            this.userControl46h.BackColor = System.Drawing.Color.Transparent;
            this.userControl46h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl46h.Location = new System.Drawing.Point(1023, 318);
            this.userControl46h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl46h.MemValue = 0;
            this.userControl46h.Name = "userControl46h";
            this.userControl46h.Size = new System.Drawing.Size(164, 27);
            this.userControl46h.TabIndex = 826;
            // 
            // userControl47h
            // 
            this.userControl47h.Address = 71;
            this.userControl47h.AutoSize = true;
            this.userControl47h.BackColor = System.Drawing.Color.Transparent;
            this.userControl47h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl47h.Location = new System.Drawing.Point(1193, 318);
            this.userControl47h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl47h.MemValue = 0;
            this.userControl47h.Name = "userControl47h";
            this.userControl47h.Size = new System.Drawing.Size(164, 27);
            this.userControl47h.TabIndex = 826;
            // 
            // userControl48h
            // 
            this.userControl48h.Address = 72;
            this.userControl48h.AutoSize = true;
            this.userControl48h.BackColor = System.Drawing.Color.Transparent;
            this.userControl48h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl48h.Location = new System.Drawing.Point(3, 357);
            this.userControl48h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl48h.MemValue = 0;
            this.userControl48h.Name = "userControl48h";
            this.userControl48h.Size = new System.Drawing.Size(164, 27);
            this.userControl48h.TabIndex = 826;
            // 
            // userControl49h
            // 
            this.userControl49h.Address = 73;
            this.userControl49h.AutoSize = true;
            this.userControl49h.BackColor = System.Drawing.Color.Transparent;
            this.userControl49h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl49h.Location = new System.Drawing.Point(173, 357);
            this.userControl49h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl49h.MemValue = 0;
            this.userControl49h.Name = "userControl49h";
            this.userControl49h.Size = new System.Drawing.Size(164, 27);
            this.userControl49h.TabIndex = 824;
            // 
            // userControl4Ah
            // 
            this.userControl4Ah.Address = 74;
            this.userControl4Ah.AutoSize = true;
            this.userControl4Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControl4Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4Ah.Location = new System.Drawing.Point(343, 357);
            this.userControl4Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl4Ah.MemValue = 0;
            this.userControl4Ah.Name = "userControl4Ah";
            this.userControl4Ah.Size = new System.Drawing.Size(164, 27);
            this.userControl4Ah.TabIndex = 825;
            // 
            // userControl4Bh
            // 
            this.userControl4Bh.Address = 75;
            this.userControl4Bh.AutoSize = true;
            this.userControl4Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControl4Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4Bh.Location = new System.Drawing.Point(513, 357);
            this.userControl4Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl4Bh.MemValue = 0;
            this.userControl4Bh.Name = "userControl4Bh";
            this.userControl4Bh.Size = new System.Drawing.Size(164, 27);
            this.userControl4Bh.TabIndex = 825;
            // 
            // userControl4Ch
            // 
            this.userControl4Ch.Address = 76;
            this.userControl4Ch.AutoSize = true;
            this.userControl4Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControl4Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4Ch.Location = new System.Drawing.Point(683, 357);
            this.userControl4Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl4Ch.MemValue = 0;
            this.userControl4Ch.Name = "userControl4Ch";
            this.userControl4Ch.Size = new System.Drawing.Size(164, 27);
            this.userControl4Ch.TabIndex = 825;
            // 
            // userControl4Dh
            // 
            this.userControl4Dh.Address = 77;
            this.userControl4Dh.AutoSize = true;
            this.userControl4Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControl4Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4Dh.Location = new System.Drawing.Point(853, 357);
            this.userControl4Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl4Dh.MemValue = 0;
            this.userControl4Dh.Name = "userControl4Dh";
            this.userControl4Dh.Size = new System.Drawing.Size(164, 27);
            this.userControl4Dh.TabIndex = 825;
            // 
            // userControl4Eh
            // 
            this.userControl4Eh.Address = 78;
            this.userControl4Eh.AutoSize = true;
            this.userControl4Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControl4Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4Eh.Location = new System.Drawing.Point(1023, 357);
            this.userControl4Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl4Eh.MemValue = 0;
            this.userControl4Eh.Name = "userControl4Eh";
            this.userControl4Eh.Size = new System.Drawing.Size(164, 27);
            this.userControl4Eh.TabIndex = 825;
            // 
            // userControl4Fh
            // 
            this.userControl4Fh.Address = 79;
            this.userControl4Fh.AutoSize = true;
            this.userControl4Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControl4Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4Fh.Location = new System.Drawing.Point(1193, 357);
            this.userControl4Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl4Fh.MemValue = 0;
            this.userControl4Fh.Name = "userControl4Fh";
            this.userControl4Fh.Size = new System.Drawing.Size(164, 27);
            this.userControl4Fh.TabIndex = 825;
            // 
            // userControl50h
            // 
            this.userControl50h.Address = 80;
            this.userControl50h.AutoSize = true;
            this.userControl50h.BackColor = System.Drawing.Color.Transparent;
            this.userControl50h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl50h.Location = new System.Drawing.Point(3, 396);
            this.userControl50h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl50h.MemValue = 0;
            this.userControl50h.Name = "userControl50h";
            this.userControl50h.Size = new System.Drawing.Size(164, 27);
            this.userControl50h.TabIndex = 825;
            // 
            // userControl51h
            // 
            this.userControl51h.Address = 81;
            this.userControl51h.AutoSize = true;
            this.userControl51h.BackColor = System.Drawing.Color.Transparent;
            this.userControl51h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl51h.Location = new System.Drawing.Point(173, 396);
            this.userControl51h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl51h.MemValue = 0;
            this.userControl51h.Name = "userControl51h";
            this.userControl51h.Size = new System.Drawing.Size(164, 27);
            this.userControl51h.TabIndex = 825;
            // 
            // userControl52h
            // 
            this.userControl52h.Address = 82;
            this.userControl52h.AutoSize = true;
            this.userControl52h.BackColor = System.Drawing.Color.Transparent;
            this.userControl52h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl52h.Location = new System.Drawing.Point(343, 396);
            this.userControl52h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl52h.MemValue = 0;
            this.userControl52h.Name = "userControl52h";
            this.userControl52h.Size = new System.Drawing.Size(164, 27);
            this.userControl52h.TabIndex = 825;
            // 
            // userControl53h
            // 
            this.userControl53h.Address = 83;
            this.userControl53h.AutoSize = true;
            this.userControl53h.BackColor = System.Drawing.Color.Transparent;
            this.userControl53h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl53h.Location = new System.Drawing.Point(513, 396);
            this.userControl53h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl53h.MemValue = 0;
            this.userControl53h.Name = "userControl53h";
            this.userControl53h.Size = new System.Drawing.Size(164, 27);
            this.userControl53h.TabIndex = 825;
            // 
            // userControl54h
            // 
            this.userControl54h.Address = 84;
            this.userControl54h.AutoSize = true;
            this.userControl54h.BackColor = System.Drawing.Color.Transparent;
            this.userControl54h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl54h.Location = new System.Drawing.Point(683, 396);
            this.userControl54h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl54h.MemValue = 0;
            this.userControl54h.Name = "userControl54h";
            this.userControl54h.Size = new System.Drawing.Size(164, 27);
            this.userControl54h.TabIndex = 825;
            // 
            // userControl55h
            // 
            this.userControl55h.Address = 85;
            this.userControl55h.AutoSize = true;
            this.userControl55h.BackColor = System.Drawing.Color.Transparent;
            this.userControl55h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl55h.Location = new System.Drawing.Point(853, 396);
            this.userControl55h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl55h.MemValue = 0;
            this.userControl55h.Name = "userControl55h";
            this.userControl55h.Size = new System.Drawing.Size(164, 27);
            this.userControl55h.TabIndex = 825;
            // 
            // userControl56h
            // 
            this.userControl56h.Address = 86;
            this.userControl56h.AutoSize = true;
            this.userControl56h.BackColor = System.Drawing.Color.Transparent;
            this.userControl56h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl56h.Location = new System.Drawing.Point(1023, 396);
            this.userControl56h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl56h.MemValue = 0;
            this.userControl56h.Name = "userControl56h";
            this.userControl56h.Size = new System.Drawing.Size(164, 27);
            this.userControl56h.TabIndex = 825;
            // 
            // userControl57h
            // 
            this.userControl57h.Address = 87;
            this.userControl57h.AutoSize = true;
            this.userControl57h.BackColor = System.Drawing.Color.Transparent;
            this.userControl57h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl57h.Location = new System.Drawing.Point(1193, 396);
            this.userControl57h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl57h.MemValue = 0;
            this.userControl57h.Name = "userControl57h";
            this.userControl57h.Size = new System.Drawing.Size(164, 27);
            this.userControl57h.TabIndex = 825;
            // 
            // userControl58h
            // 
            this.userControl58h.Address = 88;
            this.userControl58h.AutoSize = true;
            this.userControl58h.BackColor = System.Drawing.Color.Transparent;
            this.userControl58h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl58h.Location = new System.Drawing.Point(3, 435);
            this.userControl58h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl58h.MemValue = 0;
            this.userControl58h.Name = "userControl58h";
            this.userControl58h.Size = new System.Drawing.Size(164, 27);
            this.userControl58h.TabIndex = 825;
            // 
            // userControl59h
            // 
            this.userControl59h.Address = 89;
            this.userControl59h.AutoSize = true;
            this.userControl59h.BackColor = System.Drawing.Color.Transparent;
            this.userControl59h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl59h.Location = new System.Drawing.Point(173, 435);
            this.userControl59h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl59h.MemValue = 0;
            this.userControl59h.Name = "userControl59h";
            this.userControl59h.Size = new System.Drawing.Size(164, 27);
            this.userControl59h.TabIndex = 825;
            // 
            // userControl5Ah
            // 
            this.userControl5Ah.Address = 90;
            this.userControl5Ah.AutoSize = true;
            this.userControl5Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControl5Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5Ah.Location = new System.Drawing.Point(343, 435);
            this.userControl5Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl5Ah.MemValue = 0;
            this.userControl5Ah.Name = "userControl5Ah";
            this.userControl5Ah.Size = new System.Drawing.Size(164, 27);
            this.userControl5Ah.TabIndex = 825;
            // 
            // userControl5Bh
            // 
            this.userControl5Bh.Address = 91;
            this.userControl5Bh.AutoSize = true;
            this.userControl5Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControl5Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5Bh.Location = new System.Drawing.Point(513, 435);
            this.userControl5Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl5Bh.MemValue = 0;
            this.userControl5Bh.Name = "userControl5Bh";
            this.userControl5Bh.Size = new System.Drawing.Size(164, 27);
            this.userControl5Bh.TabIndex = 825;
            // 
            // userControl5Ch
            // 
            this.userControl5Ch.Address = 92;
            this.userControl5Ch.AutoSize = true;
            this.userControl5Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControl5Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5Ch.Location = new System.Drawing.Point(683, 435);
            this.userControl5Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl5Ch.MemValue = 0;
            this.userControl5Ch.Name = "userControl5Ch";
            this.userControl5Ch.Size = new System.Drawing.Size(164, 27);
            this.userControl5Ch.TabIndex = 825;
            // 
            // userControl5Dh
            // 
            this.userControl5Dh.Address = 93;
            this.userControl5Dh.AutoSize = true;
            this.userControl5Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControl5Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5Dh.Location = new System.Drawing.Point(853, 435);
            this.userControl5Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl5Dh.MemValue = 0;
            this.userControl5Dh.Name = "userControl5Dh";
            this.userControl5Dh.Size = new System.Drawing.Size(164, 27);
            this.userControl5Dh.TabIndex = 825;
            // 
            // userControl5Eh
            // 
            this.userControl5Eh.Address = 94;
            this.userControl5Eh.AutoSize = true;
            this.userControl5Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControl5Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5Eh.Location = new System.Drawing.Point(1023, 435);
            this.userControl5Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl5Eh.MemValue = 0;
            this.userControl5Eh.Name = "userControl5Eh";
            this.userControl5Eh.Size = new System.Drawing.Size(164, 27);
            this.userControl5Eh.TabIndex = 825;
            // 
            // userControl5Fh
            // 
            this.userControl5Fh.Address = 95;
            this.userControl5Fh.AutoSize = true;
            this.userControl5Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControl5Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5Fh.Location = new System.Drawing.Point(1193, 435);
            this.userControl5Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl5Fh.MemValue = 0;
            this.userControl5Fh.Name = "userControl5Fh";
            this.userControl5Fh.Size = new System.Drawing.Size(164, 27);
            this.userControl5Fh.TabIndex = 826;
            // 
            // userControl60h
            // 
            this.userControl60h.Address = 96;
            this.userControl60h.AutoSize = true;
            this.userControl60h.BackColor = System.Drawing.Color.Transparent;
            this.userControl60h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl60h.Location = new System.Drawing.Point(3, 474);
            this.userControl60h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl60h.MemValue = 0;
            this.userControl60h.Name = "userControl60h";
            this.userControl60h.Size = new System.Drawing.Size(164, 27);
            this.userControl60h.TabIndex = 826;
            // 
            // userControl61h
            // 
            this.userControl61h.Address = 97;
            this.userControl61h.AutoSize = true;
            this.userControl61h.BackColor = System.Drawing.Color.Transparent;
            this.userControl61h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl61h.Location = new System.Drawing.Point(173, 474);
            this.userControl61h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl61h.MemValue = 0;
            this.userControl61h.Name = "userControl61h";
            this.userControl61h.Size = new System.Drawing.Size(164, 27);
            this.userControl61h.TabIndex = 826;
            // 
            // userControl62h
            // 
            this.userControl62h.Address = 98;
            this.userControl62h.AutoSize = true;
            this.userControl62h.BackColor = System.Drawing.Color.Transparent;
            this.userControl62h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl62h.Location = new System.Drawing.Point(343, 474);
            this.userControl62h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl62h.MemValue = 0;
            this.userControl62h.Name = "userControl62h";
            this.userControl62h.Size = new System.Drawing.Size(164, 27);
            this.userControl62h.TabIndex = 824;
            // 
            // userControl63h
            // 
            this.userControl63h.Address = 99;
            this.userControl63h.AutoSize = true;
            this.userControl63h.BackColor = System.Drawing.Color.Transparent;
            this.userControl63h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl63h.Location = new System.Drawing.Point(513, 474);
            this.userControl63h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl63h.MemValue = 0;
            this.userControl63h.Name = "userControl63h";
            this.userControl63h.Size = new System.Drawing.Size(164, 27);
            this.userControl63h.TabIndex = 825;
            // 
            // userControl64h
            // 
            this.userControl64h.Address = 100;
            this.userControl64h.AutoSize = true;
            this.userControl64h.BackColor = System.Drawing.Color.Transparent;
            this.userControl64h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl64h.Location = new System.Drawing.Point(683, 474);
            this.userControl64h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl64h.MemValue = 0;
            this.userControl64h.Name = "userControl64h";
            this.userControl64h.Size = new System.Drawing.Size(164, 27);
            this.userControl64h.TabIndex = 825;
            // 
            // userControl65h
            // 
            this.userControl65h.Address = 101;
            this.userControl65h.AutoSize = true;
            this.userControl65h.BackColor = System.Drawing.Color.Transparent;
            this.userControl65h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl65h.Location = new System.Drawing.Point(853, 474);
            this.userControl65h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl65h.MemValue = 0;
            this.userControl65h.Name = "userControl65h";
            this.userControl65h.Size = new System.Drawing.Size(164, 27);
            this.userControl65h.TabIndex = 825;
            // 
            // userControl66h
            // 
            this.userControl66h.Address = 102;
            this.userControl66h.AutoSize = true;
            this.userControl66h.BackColor = System.Drawing.Color.Transparent;
            this.userControl66h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl66h.Location = new System.Drawing.Point(1023, 474);
            this.userControl66h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl66h.MemValue = 0;
            this.userControl66h.Name = "userControl66h";
            this.userControl66h.Size = new System.Drawing.Size(164, 27);
            this.userControl66h.TabIndex = 825;
            // 
            // userControl67h
            // 
            this.userControl67h.Address = 103;
            this.userControl67h.AutoSize = true;
            this.userControl67h.BackColor = System.Drawing.Color.Transparent;
            this.userControl67h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl67h.Location = new System.Drawing.Point(1193, 474);
            this.userControl67h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl67h.MemValue = 0;
            this.userControl67h.Name = "userControl67h";
            this.userControl67h.Size = new System.Drawing.Size(164, 27);
            this.userControl67h.TabIndex = 825;
            // 
            // userControl7Fh
            // 
            this.userControl7Fh.Address = 127;
            this.userControl7Fh.AutoSize = true;
            this.userControl7Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControl7Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7Fh.Location = new System.Drawing.Point(1193, 591);
            this.userControl7Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl7Fh.MemValue = 0;
            this.userControl7Fh.Name = "userControl7Fh";
            this.userControl7Fh.Size = new System.Drawing.Size(164, 27);
            this.userControl7Fh.TabIndex = 829;
            // 
            // userControl7Eh
            // 
            this.userControl7Eh.Address = 126;
            this.userControl7Eh.AutoSize = true;
            this.userControl7Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControl7Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7Eh.Location = new System.Drawing.Point(1023, 591);
            this.userControl7Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl7Eh.MemValue = 0;
            this.userControl7Eh.Name = "userControl7Eh";
            this.userControl7Eh.Size = new System.Drawing.Size(164, 27);
            this.userControl7Eh.TabIndex = 829;
            // 
            // userControl7Dh
            // 
            this.userControl7Dh.Address = 125;
            this.userControl7Dh.AutoSize = true;
            this.userControl7Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControl7Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7Dh.Location = new System.Drawing.Point(853, 591);
            this.userControl7Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl7Dh.MemValue = 0;
            this.userControl7Dh.Name = "userControl7Dh";
            this.userControl7Dh.Size = new System.Drawing.Size(164, 27);
            this.userControl7Dh.TabIndex = 828;
            // 
            // userControl7Ch
            // 
            this.userControl7Ch.Address = 124;
            this.userControl7Ch.AutoSize = true;
            this.userControl7Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControl7Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7Ch.Location = new System.Drawing.Point(683, 591);
            this.userControl7Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl7Ch.MemValue = 0;
            this.userControl7Ch.Name = "userControl7Ch";
            this.userControl7Ch.Size = new System.Drawing.Size(164, 27);
            this.userControl7Ch.TabIndex = 827;
            // 
            // userControl7Bh
            // 
            this.userControl7Bh.Address = 123;
            this.userControl7Bh.AutoSize = true;
            this.userControl7Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControl7Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7Bh.Location = new System.Drawing.Point(513, 591);
            this.userControl7Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl7Bh.MemValue = 0;
            this.userControl7Bh.Name = "userControl7Bh";
            this.userControl7Bh.Size = new System.Drawing.Size(164, 27);
            this.userControl7Bh.TabIndex = 826;
            // 
            // userControl7Ah
            // 
            this.userControl7Ah.Address = 122;
            this.userControl7Ah.AutoSize = true;
            this.userControl7Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControl7Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7Ah.Location = new System.Drawing.Point(343, 591);
            this.userControl7Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl7Ah.MemValue = 0;
            this.userControl7Ah.Name = "userControl7Ah";
            this.userControl7Ah.Size = new System.Drawing.Size(164, 27);
            this.userControl7Ah.TabIndex = 826;
            // 
            // userControl79h
            // 
            this.userControl79h.Address = 121;
            this.userControl79h.AutoSize = true;
            this.userControl79h.BackColor = System.Drawing.Color.Transparent;
            this.userControl79h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl79h.Location = new System.Drawing.Point(173, 591);
            this.userControl79h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl79h.MemValue = 0;
            this.userControl79h.Name = "userControl79h";
            this.userControl79h.Size = new System.Drawing.Size(164, 27);
            this.userControl79h.TabIndex = 826;
            // 
            // userControl78h
            // 
            this.userControl78h.Address = 120;
            this.userControl78h.AutoSize = true;
            this.userControl78h.BackColor = System.Drawing.Color.Transparent;
            this.userControl78h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl78h.Location = new System.Drawing.Point(3, 591);
            this.userControl78h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl78h.MemValue = 0;
            this.userControl78h.Name = "userControl78h";
            this.userControl78h.Size = new System.Drawing.Size(164, 27);
            this.userControl78h.TabIndex = 825;
            // 
            // userControl76h
            // 
            this.userControl76h.Address = 118;
            this.userControl76h.AutoSize = true;
            this.userControl76h.BackColor = System.Drawing.Color.Transparent;
            this.userControl76h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl76h.Location = new System.Drawing.Point(1023, 552);
            this.userControl76h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl76h.MemValue = 0;
            this.userControl76h.Name = "userControl76h";
            this.userControl76h.Size = new System.Drawing.Size(164, 27);
            this.userControl76h.TabIndex = 825;
            // 
            // userControl77h
            // 
            this.userControl77h.Address = 119;
            this.userControl77h.AutoSize = true;
            this.userControl77h.BackColor = System.Drawing.Color.Transparent;
            this.userControl77h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl77h.Location = new System.Drawing.Point(1193, 552);
            this.userControl77h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl77h.MemValue = 0;
            this.userControl77h.Name = "userControl77h";
            this.userControl77h.Size = new System.Drawing.Size(164, 27);
            this.userControl77h.TabIndex = 825;
            // 
            // userControl75h
            // 
            this.userControl75h.Address = 117;
            this.userControl75h.AutoSize = true;
            this.userControl75h.BackColor = System.Drawing.Color.Transparent;
            this.userControl75h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl75h.Location = new System.Drawing.Point(853, 552);
            this.userControl75h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl75h.MemValue = 0;
            this.userControl75h.Name = "userControl75h";
            this.userControl75h.Size = new System.Drawing.Size(164, 27);
            this.userControl75h.TabIndex = 825;
            // 
            // userControl74h
            // 
            this.userControl74h.Address = 116;
            this.userControl74h.AutoSize = true;
            this.userControl74h.BackColor = System.Drawing.Color.Transparent;
            this.userControl74h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl74h.Location = new System.Drawing.Point(683, 552);
            this.userControl74h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl74h.MemValue = 0;
            this.userControl74h.Name = "userControl74h";
            this.userControl74h.Size = new System.Drawing.Size(164, 27);
            this.userControl74h.TabIndex = 825;
            // 
            // userControl73h
            // 
            this.userControl73h.Address = 115;
            this.userControl73h.AutoSize = true;
            this.userControl73h.BackColor = System.Drawing.Color.Transparent;
            this.userControl73h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl73h.Location = new System.Drawing.Point(513, 552);
            this.userControl73h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl73h.MemValue = 0;
            this.userControl73h.Name = "userControl73h";
            this.userControl73h.Size = new System.Drawing.Size(164, 27);
            this.userControl73h.TabIndex = 825;
            // 
            // userControl72h
            // 
            this.userControl72h.Address = 114;
            this.userControl72h.AutoSize = true;
            this.userControl72h.BackColor = System.Drawing.Color.Transparent;
            this.userControl72h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl72h.Location = new System.Drawing.Point(343, 552);
            this.userControl72h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl72h.MemValue = 0;
            this.userControl72h.Name = "userControl72h";
            this.userControl72h.Size = new System.Drawing.Size(164, 27);
            this.userControl72h.TabIndex = 825;
            // 
            // userControl71h
            // 
            this.userControl71h.Address = 113;
            this.userControl71h.AutoSize = true;
            this.userControl71h.BackColor = System.Drawing.Color.Transparent;
            this.userControl71h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl71h.Location = new System.Drawing.Point(173, 552);
            this.userControl71h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl71h.MemValue = 0;
            this.userControl71h.Name = "userControl71h";
            this.userControl71h.Size = new System.Drawing.Size(164, 27);
            this.userControl71h.TabIndex = 825;
            // 
            // userControl70h
            // 
            this.userControl70h.Address = 112;
            this.userControl70h.AutoSize = true;
            this.userControl70h.BackColor = System.Drawing.Color.Transparent;
            this.userControl70h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl70h.Location = new System.Drawing.Point(3, 552);
            this.userControl70h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl70h.MemValue = 0;
            this.userControl70h.Name = "userControl70h";
            this.userControl70h.Size = new System.Drawing.Size(164, 27);
            this.userControl70h.TabIndex = 825;
            // 
            // userControl6Fh
            // 
            this.userControl6Fh.Address = 111;
            this.userControl6Fh.AutoSize = true;
            this.userControl6Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControl6Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6Fh.Location = new System.Drawing.Point(1193, 513);
            this.userControl6Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl6Fh.MemValue = 0;
            this.userControl6Fh.Name = "userControl6Fh";
            this.userControl6Fh.Size = new System.Drawing.Size(164, 27);
            this.userControl6Fh.TabIndex = 831;
            // 
            // userControl6Eh
            // 
            this.userControl6Eh.Address = 110;
            this.userControl6Eh.AutoSize = true;
            this.userControl6Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControl6Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6Eh.Location = new System.Drawing.Point(1023, 513);
            this.userControl6Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl6Eh.MemValue = 0;
            this.userControl6Eh.Name = "userControl6Eh";
            this.userControl6Eh.Size = new System.Drawing.Size(164, 27);
            this.userControl6Eh.TabIndex = 825;
            // 
            // userControl6Dh
            // 
            this.userControl6Dh.Address = 109;
            this.userControl6Dh.AutoSize = true;
            this.userControl6Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControl6Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6Dh.Location = new System.Drawing.Point(853, 513);
            this.userControl6Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl6Dh.MemValue = 0;
            this.userControl6Dh.Name = "userControl6Dh";
            this.userControl6Dh.Size = new System.Drawing.Size(164, 27);
            this.userControl6Dh.TabIndex = 825;
            // 
            // userControl6Ch
            // 
            this.userControl6Ch.Address = 108;
            this.userControl6Ch.AutoSize = true;
            this.userControl6Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControl6Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6Ch.Location = new System.Drawing.Point(683, 513);
            this.userControl6Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl6Ch.MemValue = 0;
            this.userControl6Ch.Name = "userControl6Ch";
            this.userControl6Ch.Size = new System.Drawing.Size(164, 27);
            this.userControl6Ch.TabIndex = 825;
            // 
            // userControl6Bh
            // 
            this.userControl6Bh.Address = 107;
            this.userControl6Bh.AutoSize = true;
            this.userControl6Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControl6Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6Bh.Location = new System.Drawing.Point(513, 513);
            this.userControl6Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl6Bh.MemValue = 0;
            this.userControl6Bh.Name = "userControl6Bh";
            this.userControl6Bh.Size = new System.Drawing.Size(164, 27);
            this.userControl6Bh.TabIndex = 825;
            // 
            // userControl6Ah
            // 
            this.userControl6Ah.Address = 106;
            this.userControl6Ah.AutoSize = true;
            this.userControl6Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControl6Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6Ah.Location = new System.Drawing.Point(343, 513);
            this.userControl6Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl6Ah.MemValue = 0;
            this.userControl6Ah.Name = "userControl6Ah";
            this.userControl6Ah.Size = new System.Drawing.Size(164, 27);
            this.userControl6Ah.TabIndex = 825;
            // 
            // userControl69h
            // 
            this.userControl69h.Address = 105;
            this.userControl69h.AutoSize = true;
            this.userControl69h.BackColor = System.Drawing.Color.Transparent;
            this.userControl69h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl69h.Location = new System.Drawing.Point(173, 513);
            this.userControl69h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl69h.MemValue = 0;
            this.userControl69h.Name = "userControl69h";
            this.userControl69h.Size = new System.Drawing.Size(164, 27);
            this.userControl69h.TabIndex = 825;
            // 
            // userControl68h
            // 
            this.userControl68h.Address = 104;
            this.userControl68h.AutoSize = true;
            this.userControl68h.BackColor = System.Drawing.Color.Transparent;
            this.userControl68h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl68h.Location = new System.Drawing.Point(3, 513);
            this.userControl68h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl68h.MemValue = 0;
            this.userControl68h.Name = "userControl68h";
            this.userControl68h.Size = new System.Drawing.Size(164, 27);
            this.userControl68h.TabIndex = 825;
            // 
            // flowLayoutPanel1
            // 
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
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1471, 861);
            this.flowLayoutPanel1.TabIndex = 850;
            // 
            // UserControlBinaryView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "UserControlBinaryView";
            this.Size = new System.Drawing.Size(1471, 861);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        public RenviBex.MemoryMapByte userControl19h;
        public RenviBex.MemoryMapByte userControl18h;
        public RenviBex.MemoryMapByte userControl17h;
        public RenviBex.MemoryMapByte userControl16h;
        public RenviBex.MemoryMapByte userControl15h;
        public RenviBex.MemoryMapByte userControl14h;
        public RenviBex.MemoryMapByte userControl13h;
        public RenviBex.MemoryMapByte userControl12h;
        public RenviBex.MemoryMapByte userControl11h;
        public RenviBex.MemoryMapByte userControl10h;
        public RenviBex.MemoryMapByte userControlFh;
        public RenviBex.MemoryMapByte userControlEh;
        public RenviBex.MemoryMapByte userControlDh;
        public RenviBex.MemoryMapByte userControlCh;
        public RenviBex.MemoryMapByte userControlBh;
        public RenviBex.MemoryMapByte userControlAh;
        public RenviBex.MemoryMapByte userControl9h;
        public RenviBex.MemoryMapByte userControl8h;
        public RenviBex.MemoryMapByte userControl7h;
        public RenviBex.MemoryMapByte userControl6h;
        public RenviBex.MemoryMapByte userControl5h;
        public RenviBex.MemoryMapByte userControl4h;
        public RenviBex.MemoryMapByte userControl3h;
        public RenviBex.MemoryMapByte userControl2h;
        public RenviBex.MemoryMapByte userControl1h;
        public RenviBex.MemoryMapByte userControl0h;
        public RenviBex.MemoryMapByte userControl33h;
        public RenviBex.MemoryMapByte userControl32h;
        public RenviBex.MemoryMapByte userControl31h;
        public RenviBex.MemoryMapByte userControl30h;
        public RenviBex.MemoryMapByte userControl2Fh;
        public RenviBex.MemoryMapByte userControl2Eh;
        public RenviBex.MemoryMapByte userControl2Dh;
        public RenviBex.MemoryMapByte userControl2Ch;
        public RenviBex.MemoryMapByte userControl2Bh;
        public RenviBex.MemoryMapByte userControl2Ah;
        public RenviBex.MemoryMapByte userControl29h;
        public RenviBex.MemoryMapByte userControl28h;
        public RenviBex.MemoryMapByte userControl27h;
        public RenviBex.MemoryMapByte userControl26h;
        public RenviBex.MemoryMapByte userControl25h;
        public RenviBex.MemoryMapByte userControl24h;
        public RenviBex.MemoryMapByte userControl23h;
        public RenviBex.MemoryMapByte userControl22h;
        public RenviBex.MemoryMapByte userControl21h;
        public RenviBex.MemoryMapByte userControl20h;
        public RenviBex.MemoryMapByte userControl1Fh;
        public RenviBex.MemoryMapByte userControl1Eh;
        public RenviBex.MemoryMapByte userControl1Dh;
        public RenviBex.MemoryMapByte userControl1Ch;
        public RenviBex.MemoryMapByte userControl1Bh;
        public RenviBex.MemoryMapByte userControl1Ah;
        public RenviBex.MemoryMapByte userControl34h;
        public RenviBex.MemoryMapByte userControl35h;
        public RenviBex.MemoryMapByte userControl36h;
        public RenviBex.MemoryMapByte userControl37h;
        public RenviBex.MemoryMapByte userControl38h;
        public RenviBex.MemoryMapByte userControl39h;
        public RenviBex.MemoryMapByte userControl3Ah;
        public RenviBex.MemoryMapByte userControl3Bh;
        public RenviBex.MemoryMapByte userControl3Ch;
        public RenviBex.MemoryMapByte userControl3Dh;
        public RenviBex.MemoryMapByte userControl3Eh;
        public RenviBex.MemoryMapByte userControl3Fh;
        public RenviBex.MemoryMapByte userControl40h;
        public RenviBex.MemoryMapByte userControl41h;
        public RenviBex.MemoryMapByte userControl42h;
        public RenviBex.MemoryMapByte userControl43h;
        public RenviBex.MemoryMapByte userControl44h;
        public RenviBex.MemoryMapByte userControl45h;
        public RenviBex.MemoryMapByte userControl46h;
        public RenviBex.MemoryMapByte userControl47h;
        public RenviBex.MemoryMapByte userControl48h;
        public RenviBex.MemoryMapByte userControl49h;
        public RenviBex.MemoryMapByte userControl4Ah;
        public RenviBex.MemoryMapByte userControl4Bh;
        public RenviBex.MemoryMapByte userControl4Ch;
        public RenviBex.MemoryMapByte userControl4Dh;
        public RenviBex.MemoryMapByte userControl4Eh;
        public RenviBex.MemoryMapByte userControl4Fh;
        public RenviBex.MemoryMapByte userControl50h;
        public RenviBex.MemoryMapByte userControl51h;
        public RenviBex.MemoryMapByte userControl52h;
        public RenviBex.MemoryMapByte userControl53h;
        public RenviBex.MemoryMapByte userControl54h;
        public RenviBex.MemoryMapByte userControl55h;
        public RenviBex.MemoryMapByte userControl56h;
        public RenviBex.MemoryMapByte userControl57h;
        public RenviBex.MemoryMapByte userControl58h;
        public RenviBex.MemoryMapByte userControl59h;
        public RenviBex.MemoryMapByte userControl5Ah;
        public RenviBex.MemoryMapByte userControl5Bh;
        public RenviBex.MemoryMapByte userControl5Ch;
        public RenviBex.MemoryMapByte userControl5Dh;
        public RenviBex.MemoryMapByte userControl5Eh;
        public RenviBex.MemoryMapByte userControl5Fh;
        public RenviBex.MemoryMapByte userControl60h;
        public RenviBex.MemoryMapByte userControl61h;
        public RenviBex.MemoryMapByte userControl62h;
        public RenviBex.MemoryMapByte userControl63h;
        public RenviBex.MemoryMapByte userControl64h;
        public RenviBex.MemoryMapByte userControl65h;
        public RenviBex.MemoryMapByte userControl66h;
        public RenviBex.MemoryMapByte userControl67h;
        public RenviBex.MemoryMapByte userControl7Fh;
        public RenviBex.MemoryMapByte userControl7Eh;
        public RenviBex.MemoryMapByte userControl7Dh;
        public RenviBex.MemoryMapByte userControl7Ch;
        public RenviBex.MemoryMapByte userControl7Bh;
        public RenviBex.MemoryMapByte userControl7Ah;
        public RenviBex.MemoryMapByte userControl79h;
        public RenviBex.MemoryMapByte userControl78h;
        public RenviBex.MemoryMapByte userControl76h;
        public RenviBex.MemoryMapByte userControl77h;
        public RenviBex.MemoryMapByte userControl75h;
        public RenviBex.MemoryMapByte userControl74h;
        public RenviBex.MemoryMapByte userControl73h;
        public RenviBex.MemoryMapByte userControl72h;
        public RenviBex.MemoryMapByte userControl71h;
        public RenviBex.MemoryMapByte userControl70h;
        public RenviBex.MemoryMapByte userControl6Fh;
        public RenviBex.MemoryMapByte userControl6Eh;
        public RenviBex.MemoryMapByte userControl6Dh;
        public RenviBex.MemoryMapByte userControl6Ch;
        public RenviBex.MemoryMapByte userControl6Bh;
        public RenviBex.MemoryMapByte userControl6Ah;
        public RenviBex.MemoryMapByte userControl69h;
        public RenviBex.MemoryMapByte userControl68h;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;

        #endregion
    }
}
