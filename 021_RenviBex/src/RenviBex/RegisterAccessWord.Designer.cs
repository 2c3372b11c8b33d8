namespace RenviBex
{
    partial class RegisterAccessWord : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.btnReadRegAcces = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnWriteRegAcces = new Syncfusion.Windows.Forms.ButtonAdv();
            this.lblAdressRegAcess1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDataRegAcces1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblNoofwords1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.txtDataBinary = new System.Windows.Forms.TextBox();
            this.gradientLabel1 = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnBurstRead = new Syncfusion.Windows.Forms.ButtonAdv();
            this.btnBurstWrite = new Syncfusion.Windows.Forms.ButtonAdv();
            this.grbSingleReadWrite = new System.Windows.Forms.GroupBox();
            this.numAdressRegAccess = new RenviBex.FormattedUpDown(this.components);
            this.numDataRegAccess = new RenviBex.FormattedUpDown(this.components);
            this.grbBurstReadWrite = new System.Windows.Forms.GroupBox();
            this.numBurstReadCount = new RenviBex.FormattedUpDown(this.components);
            this.lblData = new System.Windows.Forms.Label();
            this.btnClear = new Syncfusion.Windows.Forms.ButtonAdv();
            this.numBurstReadAddress = new RenviBex.FormattedUpDown(this.components);
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.lblmessage = new System.Windows.Forms.Label();
            this.grbSingleReadWrite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAdressRegAccess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDataRegAccess)).BeginInit();
            this.grbBurstReadWrite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBurstReadCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBurstReadAddress)).BeginInit();
            this.SuspendLayout();
            // 
            // btnReadRegAcces
            // 
            this.btnReadRegAcces.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnReadRegAcces.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReadRegAcces.ForeColor = System.Drawing.Color.White;
            this.btnReadRegAcces.Location = new System.Drawing.Point(42, 129);
            this.btnReadRegAcces.Name = "btnReadRegAcces";
            this.btnReadRegAcces.Size = new System.Drawing.Size(87, 27);
            this.btnReadRegAcces.TabIndex = 2;
            this.btnReadRegAcces.Text = "Read";
            this.btnReadRegAcces.Click += new System.EventHandler(this.BtnReadRegAcces_Click);
            // 
            // btnWriteRegAcces
            // 
            this.btnWriteRegAcces.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnWriteRegAcces.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnWriteRegAcces.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnWriteRegAcces.ForeColor = System.Drawing.Color.White;
            this.btnWriteRegAcces.Location = new System.Drawing.Point(144, 129);
            this.btnWriteRegAcces.Name = "btnWriteRegAcces";
            this.btnWriteRegAcces.Size = new System.Drawing.Size(87, 27);
            this.btnWriteRegAcces.TabIndex = 3;
            this.btnWriteRegAcces.Text = "Write";
            this.btnWriteRegAcces.Click += new System.EventHandler(this.BtnWriteRegAcces_Click);
            // 
            // lblAdressRegAcess1
            // 
            this.lblAdressRegAcess1.AutoSize = true;
            this.lblAdressRegAcess1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.Transparent);
            this.lblAdressRegAcess1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblAdressRegAcess1.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblAdressRegAcess1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdressRegAcess1.Location = new System.Drawing.Point(6, 33);
            this.lblAdressRegAcess1.Name = "lblAdressRegAcess1";
            this.lblAdressRegAcess1.Size = new System.Drawing.Size(100, 21);
            this.lblAdressRegAcess1.TabIndex = 249;
            this.lblAdressRegAcess1.Text = "Address [h]";
            this.lblAdressRegAcess1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDataRegAcces1
            // 
            this.lblDataRegAcces1.AutoSize = true;
            this.lblDataRegAcces1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.Transparent);
            this.lblDataRegAcces1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDataRegAcces1.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblDataRegAcces1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataRegAcces1.Location = new System.Drawing.Point(6, 74);
            this.lblDataRegAcces1.Name = "lblDataRegAcces1";
            this.lblDataRegAcces1.Size = new System.Drawing.Size(73, 21);
            this.lblDataRegAcces1.TabIndex = 250;
            this.lblDataRegAcces1.Text = "Data [h]";
            this.lblDataRegAcces1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblNoofwords1
            // 
            this.lblNoofwords1.AutoSize = true;
            this.lblNoofwords1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.Transparent);
            this.lblNoofwords1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblNoofwords1.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.lblNoofwords1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoofwords1.Location = new System.Drawing.Point(7, 79);
            this.lblNoofwords1.Name = "lblNoofwords1";
            this.lblNoofwords1.Size = new System.Drawing.Size(135, 21);
            this.lblNoofwords1.TabIndex = 251;
            this.lblNoofwords1.Text = "No of Words [h]";
            this.lblNoofwords1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDataBinary
            // 
            this.txtDataBinary.BackColor = System.Drawing.Color.White;
            this.txtDataBinary.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataBinary.Location = new System.Drawing.Point(159, 73);
            this.txtDataBinary.Name = "txtDataBinary";
            this.txtDataBinary.ReadOnly = true;
            this.txtDataBinary.Size = new System.Drawing.Size(119, 28);
            this.txtDataBinary.TabIndex = 256;
            this.txtDataBinary.Text = "0000000000000000";
            this.txtDataBinary.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDataBinary_KeyPress);
            // 
            // gradientLabel1
            // 
            this.gradientLabel1.AutoSize = true;
            this.gradientLabel1.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(240)))), ((int)(((byte)(247))))), System.Drawing.Color.Transparent);
            this.gradientLabel1.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.gradientLabel1.BorderSides = System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top | System.Windows.Forms.Border3DSide.Right | System.Windows.Forms.Border3DSide.Bottom;
            this.gradientLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gradientLabel1.Location = new System.Drawing.Point(6, 30);
            this.gradientLabel1.Name = "gradientLabel1";
            this.gradientLabel1.Size = new System.Drawing.Size(100, 21);
            this.gradientLabel1.TabIndex = 257;
            this.gradientLabel1.Text = "Address [h]";
            this.gradientLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnBurstRead
            // 
            this.btnBurstRead.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnBurstRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBurstRead.ForeColor = System.Drawing.Color.White;
            this.btnBurstRead.Location = new System.Drawing.Point(7, 157);
            this.btnBurstRead.Name = "btnBurstRead";
            this.btnBurstRead.Size = new System.Drawing.Size(87, 27);
            this.btnBurstRead.TabIndex = 7;
            this.btnBurstRead.Text = "Read";
            this.btnBurstRead.Click += new System.EventHandler(this.btnBurstRead_Click);
            // 
            // btnBurstWrite
            // 
            this.btnBurstWrite.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnBurstWrite.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnBurstWrite.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBurstWrite.ForeColor = System.Drawing.Color.White;
            this.btnBurstWrite.Location = new System.Drawing.Point(100, 157);
            this.btnBurstWrite.Name = "btnBurstWrite";
            this.btnBurstWrite.Size = new System.Drawing.Size(87, 27);
            this.btnBurstWrite.TabIndex = 8;
            this.btnBurstWrite.Text = "Write";
            this.btnBurstWrite.Click += new System.EventHandler(this.btnBurstWrite_Click);
            // 
            // grbSingleReadWrite
            // 
            this.grbSingleReadWrite.Controls.Add(this.lblAdressRegAcess1);
            this.grbSingleReadWrite.Controls.Add(this.btnReadRegAcces);
            this.grbSingleReadWrite.Controls.Add(this.btnWriteRegAcces);
            this.grbSingleReadWrite.Controls.Add(this.lblDataRegAcces1);
            this.grbSingleReadWrite.Controls.Add(this.numAdressRegAccess);
            this.grbSingleReadWrite.Controls.Add(this.txtDataBinary);
            this.grbSingleReadWrite.Controls.Add(this.numDataRegAccess);
            this.grbSingleReadWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbSingleReadWrite.Location = new System.Drawing.Point(6, 4);
            this.grbSingleReadWrite.Name = "grbSingleReadWrite";
            this.grbSingleReadWrite.Size = new System.Drawing.Size(286, 173);
            this.grbSingleReadWrite.TabIndex = 261;
            this.grbSingleReadWrite.TabStop = false;
            this.grbSingleReadWrite.Text = "Normal Read/Write";
            // 
            // numAdressRegAccess
            // 
            this.numAdressRegAccess.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numAdressRegAccess.Hexadecimal = true;
            this.numAdressRegAccess.Location = new System.Drawing.Point(97, 33);
            this.numAdressRegAccess.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numAdressRegAccess.MaxLength = 2;
            this.numAdressRegAccess.Name = "numAdressRegAccess";
            this.numAdressRegAccess.Size = new System.Drawing.Size(57, 28);
            this.numAdressRegAccess.TabIndex = 0;
            this.numAdressRegAccess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numAdressRegAccess_KeyPress);
            // 
            // numDataRegAccess
            // 
            this.numDataRegAccess.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numDataRegAccess.Hexadecimal = true;
            this.numDataRegAccess.Location = new System.Drawing.Point(97, 73);
            this.numDataRegAccess.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            if (this.maxLength_2)
            {
                this.numDataRegAccess.MaxLength = 2;
            }
            else
            {
                this.numDataRegAccess.MaxLength = 4;
            }
            this.numDataRegAccess.Name = "numDataRegAccess";
            this.numDataRegAccess.Size = new System.Drawing.Size(57, 28);
            this.numDataRegAccess.TabIndex = 1;
            this.numDataRegAccess.ValueChanged += new System.EventHandler(this.numDataRegAccess_ValueChanged);
            this.numDataRegAccess.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numDataRegAccess_KeyPress);
            // 
            // grbBurstReadWrite
            // 
            this.grbBurstReadWrite.Controls.Add(this.numBurstReadCount);
            this.grbBurstReadWrite.Controls.Add(this.lblData);
            this.grbBurstReadWrite.Controls.Add(this.btnClear);
            this.grbBurstReadWrite.Controls.Add(this.gradientLabel1);
            this.grbBurstReadWrite.Controls.Add(this.lblNoofwords1);
            this.grbBurstReadWrite.Controls.Add(this.btnBurstWrite);
            this.grbBurstReadWrite.Controls.Add(this.btnBurstRead);
            this.grbBurstReadWrite.Controls.Add(this.numBurstReadAddress);
            this.grbBurstReadWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbBurstReadWrite.Location = new System.Drawing.Point(312, 3);
            this.grbBurstReadWrite.Name = "grbBurstReadWrite";
            this.grbBurstReadWrite.Size = new System.Drawing.Size(434, 197);
            this.grbBurstReadWrite.TabIndex = 262;
            this.grbBurstReadWrite.TabStop = false;
            this.grbBurstReadWrite.Text = "Burst Read/Write";
            // 
            // numBurstReadCount
            // 
            this.numBurstReadCount.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numBurstReadCount.Hexadecimal = true;
            this.numBurstReadCount.Location = new System.Drawing.Point(127, 76);
            this.numBurstReadCount.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numBurstReadCount.MaxLength = 2;
            this.numBurstReadCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numBurstReadCount.Name = "numBurstReadCount";
            this.numBurstReadCount.Size = new System.Drawing.Size(57, 28);
            this.numBurstReadCount.TabIndex = 5;
            this.numBurstReadCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(214, 10);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(49, 21);
            this.lblData.TabIndex = 262;
            this.lblData.Text = "Data";
            // 
            // btnClear
            // 
            this.btnClear.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(59)))), ((int)(((byte)(106)))));
            this.btnClear.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(341, 157);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(87, 27);
            this.btnClear.TabIndex = 261;
            this.btnClear.Text = "Clear";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // numBurstReadAddress
            // 
            this.numBurstReadAddress.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numBurstReadAddress.Hexadecimal = true;
            this.numBurstReadAddress.Location = new System.Drawing.Point(127, 27);
            this.numBurstReadAddress.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.numBurstReadAddress.MaxLength = 2;
            this.numBurstReadAddress.Name = "numBurstReadAddress";
            this.numBurstReadAddress.Size = new System.Drawing.Size(57, 28);
            this.numBurstReadAddress.TabIndex = 4;
            this.numBurstReadAddress.ValueChanged += new System.EventHandler(this.numBurstReadAddress_ValueChanged);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(526, 28);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(211, 124);
            this.textBox1.TabIndex = 6;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox1_KeyPress);
            // 
            // lblmessage
            // 
            this.lblmessage.Location = new System.Drawing.Point(6, 180);
            this.lblmessage.Name = "lblmessage";
            this.lblmessage.Size = new System.Drawing.Size(286, 52);
            this.lblmessage.TabIndex = 263;
            // 
            // RegisterAccessWord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(757, 211);
            this.Controls.Add(this.lblmessage);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.grbBurstReadWrite);
            this.Controls.Add(this.grbSingleReadWrite);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "RegisterAccessWord";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Register Access";
            this.grbSingleReadWrite.ResumeLayout(false);
            this.grbSingleReadWrite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAdressRegAccess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDataRegAccess)).EndInit();
            this.grbBurstReadWrite.ResumeLayout(false);
            this.grbBurstReadWrite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numBurstReadCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBurstReadAddress)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public Syncfusion.Windows.Forms.ButtonAdv btnReadRegAcces;
        public Syncfusion.Windows.Forms.ButtonAdv btnWriteRegAcces;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblAdressRegAcess1;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblDataRegAcces1;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblNoofwords1;
        public FormattedUpDown numAdressRegAccess;
        public FormattedUpDown numDataRegAccess;
        public System.Windows.Forms.TextBox txtDataBinary;
        public FormattedUpDown numBurstReadAddress;
        public Syncfusion.Windows.Forms.Tools.GradientLabel gradientLabel1;
        public Syncfusion.Windows.Forms.ButtonAdv btnBurstRead;
        public Syncfusion.Windows.Forms.ButtonAdv btnBurstWrite;
        public System.Windows.Forms.GroupBox grbSingleReadWrite;
        public System.Windows.Forms.GroupBox grbBurstReadWrite;
        private Syncfusion.Windows.Forms.ButtonAdv btnClear;
        public FormattedUpDown numBurstReadCount;
        public System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label lblData;
        public System.Windows.Forms.Label lblmessage;
    }
}
