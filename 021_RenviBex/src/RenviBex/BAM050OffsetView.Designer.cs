namespace RenviBex
{
    partial class BAM050OffsetView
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

        private void InitializeComponent()
        {
            this.winpanTrimmValues = new System.Windows.Forms.Panel();
            this.tlbTrimRegsiters = new System.Windows.Forms.TableLayoutPanel();
            this.txtDigZ4Trim = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtDigZ3Trim = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtDigZ2Trim = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtDigZ1Trim = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtDigXYZ1Trim = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtDigXY2Trim = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtDigXY1Trim = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtDigY2Trim = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtDigX2Trim = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtDigY1Trim = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lblDigZ4Trim = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDigX1Trim = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDigY1Trim = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDigX2Trim = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDigY2Trim = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDigXY2Trim = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDigZ1Trim = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDigXYZ1Trim = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDigXY1Trim = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDigZ2Trim = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.lblDigZ3Trim = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.txtDigX1Trim = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lblTrimValues = new Syncfusion.Windows.Forms.Tools.GradientLabel();
            this.btnOffsetViewRead = new Syncfusion.Windows.Forms.ButtonAdv();
            this.winpanTrimmValues.SuspendLayout();
            this.tlbTrimRegsiters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigZ4Trim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigZ3Trim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigZ2Trim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigZ1Trim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigXYZ1Trim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigXY2Trim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigXY1Trim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigY2Trim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigX2Trim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigY1Trim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigX1Trim)).BeginInit();
            this.SuspendLayout();
            // 
            // winpanTrimmValues
            // 
            this.winpanTrimmValues.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.winpanTrimmValues.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.winpanTrimmValues.Controls.Add(this.tlbTrimRegsiters);
            this.winpanTrimmValues.Controls.Add(this.lblTrimValues);
            this.winpanTrimmValues.Location = new System.Drawing.Point(3, 0);
            this.winpanTrimmValues.Name = "winpanTrimmValues";
            this.winpanTrimmValues.Size = new System.Drawing.Size(288, 437);
            this.winpanTrimmValues.TabIndex = 63;
            // 
            // tlbTrimRegsiters
            // 
            this.tlbTrimRegsiters.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            this.tlbTrimRegsiters.ColumnCount = 2;
            this.tlbTrimRegsiters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbTrimRegsiters.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlbTrimRegsiters.Controls.Add(this.txtDigZ4Trim, 1, 10);
            this.tlbTrimRegsiters.Controls.Add(this.txtDigZ3Trim, 1, 9);
            this.tlbTrimRegsiters.Controls.Add(this.txtDigZ2Trim, 1, 8);
            this.tlbTrimRegsiters.Controls.Add(this.txtDigZ1Trim, 1, 7);
            this.tlbTrimRegsiters.Controls.Add(this.txtDigXYZ1Trim, 1, 6);
            this.tlbTrimRegsiters.Controls.Add(this.txtDigXY2Trim, 1, 5);
            this.tlbTrimRegsiters.Controls.Add(this.txtDigXY1Trim, 1, 4);
            this.tlbTrimRegsiters.Controls.Add(this.txtDigY2Trim, 1, 3);
            this.tlbTrimRegsiters.Controls.Add(this.txtDigX2Trim, 1, 2);
            this.tlbTrimRegsiters.Controls.Add(this.txtDigY1Trim, 1, 1);
            this.tlbTrimRegsiters.Controls.Add(this.lblDigZ4Trim, 0, 10);
            this.tlbTrimRegsiters.Controls.Add(this.lblDigX1Trim, 0, 0);
            this.tlbTrimRegsiters.Controls.Add(this.lblDigY1Trim, 0, 1);
            this.tlbTrimRegsiters.Controls.Add(this.lblDigX2Trim, 0, 2);
            this.tlbTrimRegsiters.Controls.Add(this.lblDigY2Trim, 0, 3);
            this.tlbTrimRegsiters.Controls.Add(this.lblDigXY2Trim, 0, 5);
            this.tlbTrimRegsiters.Controls.Add(this.lblDigZ1Trim, 0, 7);
            this.tlbTrimRegsiters.Controls.Add(this.lblDigXYZ1Trim, 0, 6);
            this.tlbTrimRegsiters.Controls.Add(this.lblDigXY1Trim, 0, 4);
            this.tlbTrimRegsiters.Controls.Add(this.lblDigZ2Trim, 0, 8);
            this.tlbTrimRegsiters.Controls.Add(this.lblDigZ3Trim, 0, 9);
            this.tlbTrimRegsiters.Controls.Add(this.txtDigX1Trim, 1, 0);
            this.tlbTrimRegsiters.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tlbTrimRegsiters.Location = new System.Drawing.Point(0, 37);
            this.tlbTrimRegsiters.Name = "tlbTrimRegsiters";
            this.tlbTrimRegsiters.RowCount = 11;
            this.tlbTrimRegsiters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.09091F));
            this.tlbTrimRegsiters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.09091F));
            this.tlbTrimRegsiters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.09091F));
            this.tlbTrimRegsiters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.09091F));
            this.tlbTrimRegsiters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.09091F));
            this.tlbTrimRegsiters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.09091F));
            this.tlbTrimRegsiters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.09091F));
            this.tlbTrimRegsiters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.09091F));
            this.tlbTrimRegsiters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.09091F));
            this.tlbTrimRegsiters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.09091F));
            this.tlbTrimRegsiters.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.09091F));
            this.tlbTrimRegsiters.Size = new System.Drawing.Size(286, 398);
            this.tlbTrimRegsiters.TabIndex = 792;
            // 
            // txtDigZ4Trim
            // 
            this.txtDigZ4Trim.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDigZ4Trim.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDigZ4Trim.Location = new System.Drawing.Point(146, 369);
            this.txtDigZ4Trim.Name = "txtDigZ4Trim";
            this.txtDigZ4Trim.ReadOnly = true;
            this.txtDigZ4Trim.Size = new System.Drawing.Size(117, 20);
            this.txtDigZ4Trim.TabIndex = 333;
            this.txtDigZ4Trim.Text = "00";
            // 
            // txtDigZ3Trim
            // 
            this.txtDigZ3Trim.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDigZ3Trim.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDigZ3Trim.Location = new System.Drawing.Point(146, 332);
            this.txtDigZ3Trim.Name = "txtDigZ3Trim";
            this.txtDigZ3Trim.ReadOnly = true;
            this.txtDigZ3Trim.Size = new System.Drawing.Size(117, 20);
            this.txtDigZ3Trim.TabIndex = 332;
            this.txtDigZ3Trim.Text = "00";
            // 
            // txtDigZ2Trim
            // 
            this.txtDigZ2Trim.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDigZ2Trim.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDigZ2Trim.Location = new System.Drawing.Point(146, 296);
            this.txtDigZ2Trim.Name = "txtDigZ2Trim";
            this.txtDigZ2Trim.ReadOnly = true;
            this.txtDigZ2Trim.Size = new System.Drawing.Size(117, 20);
            this.txtDigZ2Trim.TabIndex = 331;
            this.txtDigZ2Trim.Text = "00";
            // 
            // txtDigZ1Trim
            // 
            this.txtDigZ1Trim.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDigZ1Trim.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDigZ1Trim.Location = new System.Drawing.Point(146, 260);
            this.txtDigZ1Trim.Name = "txtDigZ1Trim";
            this.txtDigZ1Trim.ReadOnly = true;
            this.txtDigZ1Trim.Size = new System.Drawing.Size(117, 20);
            this.txtDigZ1Trim.TabIndex = 330;
            this.txtDigZ1Trim.Text = "00";
            // 
            // txtDigXYZ1Trim
            // 
            this.txtDigXYZ1Trim.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDigXYZ1Trim.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDigXYZ1Trim.Location = new System.Drawing.Point(146, 224);
            this.txtDigXYZ1Trim.Name = "txtDigXYZ1Trim";
            this.txtDigXYZ1Trim.ReadOnly = true;
            this.txtDigXYZ1Trim.Size = new System.Drawing.Size(117, 20);
            this.txtDigXYZ1Trim.TabIndex = 329;
            this.txtDigXYZ1Trim.Text = "00";
            // 
            // txtDigXY2Trim
            // 
            this.txtDigXY2Trim.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDigXY2Trim.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDigXY2Trim.Location = new System.Drawing.Point(146, 188);
            this.txtDigXY2Trim.Name = "txtDigXY2Trim";
            this.txtDigXY2Trim.ReadOnly = true;
            this.txtDigXY2Trim.Size = new System.Drawing.Size(117, 20);
            this.txtDigXY2Trim.TabIndex = 328;
            this.txtDigXY2Trim.Text = "00";
            // 
            // txtDigXY1Trim
            // 
            this.txtDigXY1Trim.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDigXY1Trim.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDigXY1Trim.Location = new System.Drawing.Point(146, 152);
            this.txtDigXY1Trim.Name = "txtDigXY1Trim";
            this.txtDigXY1Trim.ReadOnly = true;
            this.txtDigXY1Trim.Size = new System.Drawing.Size(117, 20);
            this.txtDigXY1Trim.TabIndex = 327;
            this.txtDigXY1Trim.Text = "00";
            // 
            // txtDigY2Trim
            // 
            this.txtDigY2Trim.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDigY2Trim.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDigY2Trim.Location = new System.Drawing.Point(146, 116);
            this.txtDigY2Trim.Name = "txtDigY2Trim";
            this.txtDigY2Trim.ReadOnly = true;
            this.txtDigY2Trim.Size = new System.Drawing.Size(117, 20);
            this.txtDigY2Trim.TabIndex = 326;
            this.txtDigY2Trim.Text = "00";
            // 
            // txtDigX2Trim
            // 
            this.txtDigX2Trim.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDigX2Trim.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDigX2Trim.Location = new System.Drawing.Point(146, 80);
            this.txtDigX2Trim.Name = "txtDigX2Trim";
            this.txtDigX2Trim.ReadOnly = true;
            this.txtDigX2Trim.Size = new System.Drawing.Size(117, 20);
            this.txtDigX2Trim.TabIndex = 325;
            this.txtDigX2Trim.Text = "00";
            // 
            // txtDigY1Trim
            // 
            this.txtDigY1Trim.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDigY1Trim.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDigY1Trim.Location = new System.Drawing.Point(146, 44);
            this.txtDigY1Trim.Name = "txtDigY1Trim";
            this.txtDigY1Trim.ReadOnly = true;
            this.txtDigY1Trim.Size = new System.Drawing.Size(117, 20);
            this.txtDigY1Trim.TabIndex = 324;
            this.txtDigY1Trim.Text = "00";
            // 
            // lblDigZ4Trim
            // 
            this.lblDigZ4Trim.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDigZ4Trim.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDigZ4Trim.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDigZ4Trim.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblDigZ4Trim.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigZ4Trim.Location = new System.Drawing.Point(45, 369);
            this.lblDigZ4Trim.Name = "lblDigZ4Trim";
            this.lblDigZ4Trim.Size = new System.Drawing.Size(53, 20);
            this.lblDigZ4Trim.TabIndex = 322;
            this.lblDigZ4Trim.Text = "Dig Z4";
            this.lblDigZ4Trim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDigX1Trim
            // 
            this.lblDigX1Trim.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDigX1Trim.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDigX1Trim.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDigX1Trim.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblDigX1Trim.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigX1Trim.Location = new System.Drawing.Point(47, 8);
            this.lblDigX1Trim.Name = "lblDigX1Trim";
            this.lblDigX1Trim.Size = new System.Drawing.Size(49, 20);
            this.lblDigX1Trim.TabIndex = 312;
            this.lblDigX1Trim.Text = "Dig X1";
            this.lblDigX1Trim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDigY1Trim
            // 
            this.lblDigY1Trim.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDigY1Trim.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDigY1Trim.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDigY1Trim.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblDigY1Trim.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigY1Trim.Location = new System.Drawing.Point(47, 44);
            this.lblDigY1Trim.Name = "lblDigY1Trim";
            this.lblDigY1Trim.Size = new System.Drawing.Size(49, 20);
            this.lblDigY1Trim.TabIndex = 313;
            this.lblDigY1Trim.Text = "Dig Y1";
            this.lblDigY1Trim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDigX2Trim
            // 
            this.lblDigX2Trim.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDigX2Trim.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDigX2Trim.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDigX2Trim.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblDigX2Trim.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigX2Trim.Location = new System.Drawing.Point(47, 80);
            this.lblDigX2Trim.Name = "lblDigX2Trim";
            this.lblDigX2Trim.Size = new System.Drawing.Size(49, 20);
            this.lblDigX2Trim.TabIndex = 314;
            this.lblDigX2Trim.Text = "Dig X2";
            this.lblDigX2Trim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDigY2Trim
            // 
            this.lblDigY2Trim.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDigY2Trim.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDigY2Trim.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDigY2Trim.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblDigY2Trim.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigY2Trim.Location = new System.Drawing.Point(47, 116);
            this.lblDigY2Trim.Name = "lblDigY2Trim";
            this.lblDigY2Trim.Size = new System.Drawing.Size(49, 20);
            this.lblDigY2Trim.TabIndex = 315;
            this.lblDigY2Trim.Text = "Dig Y2";
            this.lblDigY2Trim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDigXY2Trim
            // 
            this.lblDigXY2Trim.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDigXY2Trim.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDigXY2Trim.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDigXY2Trim.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblDigXY2Trim.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigXY2Trim.Location = new System.Drawing.Point(42, 188);
            this.lblDigXY2Trim.Name = "lblDigXY2Trim";
            this.lblDigXY2Trim.Size = new System.Drawing.Size(59, 20);
            this.lblDigXY2Trim.TabIndex = 317;
            this.lblDigXY2Trim.Text = "Dig XY2";
            this.lblDigXY2Trim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDigZ1Trim
            // 
            this.lblDigZ1Trim.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDigZ1Trim.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDigZ1Trim.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDigZ1Trim.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblDigZ1Trim.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigZ1Trim.Location = new System.Drawing.Point(45, 260);
            this.lblDigZ1Trim.Name = "lblDigZ1Trim";
            this.lblDigZ1Trim.Size = new System.Drawing.Size(53, 20);
            this.lblDigZ1Trim.TabIndex = 319;
            this.lblDigZ1Trim.Text = "Dig Z1";
            this.lblDigZ1Trim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDigXYZ1Trim
            // 
            this.lblDigXYZ1Trim.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDigXYZ1Trim.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDigXYZ1Trim.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDigXYZ1Trim.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblDigXYZ1Trim.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigXYZ1Trim.Location = new System.Drawing.Point(39, 224);
            this.lblDigXYZ1Trim.Name = "lblDigXYZ1Trim";
            this.lblDigXYZ1Trim.Size = new System.Drawing.Size(65, 20);
            this.lblDigXYZ1Trim.TabIndex = 318;
            this.lblDigXYZ1Trim.Text = "Dig XYZ1";
            this.lblDigXYZ1Trim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDigXY1Trim
            // 
            this.lblDigXY1Trim.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDigXY1Trim.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDigXY1Trim.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDigXY1Trim.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblDigXY1Trim.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigXY1Trim.Location = new System.Drawing.Point(42, 152);
            this.lblDigXY1Trim.Name = "lblDigXY1Trim";
            this.lblDigXY1Trim.Size = new System.Drawing.Size(59, 20);
            this.lblDigXY1Trim.TabIndex = 316;
            this.lblDigXY1Trim.Text = "Dig XY1";
            this.lblDigXY1Trim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDigZ2Trim
            // 
            this.lblDigZ2Trim.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDigZ2Trim.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDigZ2Trim.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDigZ2Trim.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblDigZ2Trim.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigZ2Trim.Location = new System.Drawing.Point(45, 296);
            this.lblDigZ2Trim.Name = "lblDigZ2Trim";
            this.lblDigZ2Trim.Size = new System.Drawing.Size(53, 20);
            this.lblDigZ2Trim.TabIndex = 321;
            this.lblDigZ2Trim.Text = "Dig Z2";
            this.lblDigZ2Trim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDigZ3Trim
            // 
            this.lblDigZ3Trim.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblDigZ3Trim.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
            this.lblDigZ3Trim.BorderAppearance = System.Windows.Forms.BorderStyle.None;
            this.lblDigZ3Trim.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblDigZ3Trim.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDigZ3Trim.Location = new System.Drawing.Point(45, 332);
            this.lblDigZ3Trim.Name = "lblDigZ3Trim";
            this.lblDigZ3Trim.Size = new System.Drawing.Size(53, 20);
            this.lblDigZ3Trim.TabIndex = 320;
            this.lblDigZ3Trim.Text = "Dig Z3";
            this.lblDigZ3Trim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtDigX1Trim
            // 
            this.txtDigX1Trim.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtDigX1Trim.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDigX1Trim.Location = new System.Drawing.Point(146, 8);
            this.txtDigX1Trim.Name = "txtDigX1Trim";
            this.txtDigX1Trim.ReadOnly = true;
            this.txtDigX1Trim.Size = new System.Drawing.Size(117, 20);
            this.txtDigX1Trim.TabIndex = 323;
            this.txtDigX1Trim.Text = "00";
            // 
            // lblTrimValues
            // 
            this.lblTrimValues.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            this.lblTrimValues.BorderSides = ((System.Windows.Forms.Border3DSide)((((System.Windows.Forms.Border3DSide.Left | System.Windows.Forms.Border3DSide.Top) | System.Windows.Forms.Border3DSide.Right) | System.Windows.Forms.Border3DSide.Bottom)));
            this.lblTrimValues.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTrimValues.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTrimValues.Location = new System.Drawing.Point(0, 0);
            this.lblTrimValues.Name = "lblTrimValues";
            this.lblTrimValues.Size = new System.Drawing.Size(286, 23);
            this.lblTrimValues.TabIndex = 792;
            this.lblTrimValues.Text = "Mag TrimmingValues";
            this.lblTrimValues.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnOffsetViewRead
            // 
            this.btnOffsetViewRead.Appearance = Syncfusion.Windows.Forms.ButtonAppearance.Metro;
            this.btnOffsetViewRead.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnOffsetViewRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOffsetViewRead.ForeColor = System.Drawing.Color.White;
            this.btnOffsetViewRead.Location = new System.Drawing.Point(91, 455);
            this.btnOffsetViewRead.Name = "btnOffsetViewRead";
            this.btnOffsetViewRead.Office2007ColorScheme = Syncfusion.Windows.Forms.Office2007Theme.Managed;
            this.btnOffsetViewRead.Size = new System.Drawing.Size(94, 27);
            this.btnOffsetViewRead.TabIndex = 789;
            this.btnOffsetViewRead.Text = "Read";
            this.btnOffsetViewRead.UseVisualStyle = false;
            this.btnOffsetViewRead.Click += new System.EventHandler(this.btnOffsetViewRead_Click);
            // 
            // BAM050OffsetView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.btnOffsetViewRead);
            this.Controls.Add(this.winpanTrimmValues);
            this.Name = "BAM050OffsetView";
            this.Size = new System.Drawing.Size(294, 485);
            this.winpanTrimmValues.ResumeLayout(false);
            this.tlbTrimRegsiters.ResumeLayout(false);
            this.tlbTrimRegsiters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigZ4Trim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigZ3Trim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigZ2Trim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigZ1Trim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigXYZ1Trim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigXY2Trim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigXY1Trim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigY2Trim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigX2Trim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigY1Trim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDigX1Trim)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel winpanTrimmValues;
        public System.Windows.Forms.TableLayoutPanel tlbTrimRegsiters;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtDigZ4Trim;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtDigZ3Trim;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtDigZ2Trim;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtDigZ1Trim;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtDigXYZ1Trim;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtDigXY2Trim;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtDigXY1Trim;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtDigY2Trim;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtDigX2Trim;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtDigY1Trim;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblDigZ4Trim;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblDigX1Trim;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblDigY1Trim;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblDigX2Trim;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblDigY2Trim;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblDigXY2Trim;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblDigZ1Trim;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblDigXYZ1Trim;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblDigXY1Trim;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblDigZ2Trim;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblDigZ3Trim;
        public Syncfusion.Windows.Forms.Tools.TextBoxExt txtDigX1Trim;
        public Syncfusion.Windows.Forms.Tools.GradientLabel lblTrimValues;
        public Syncfusion.Windows.Forms.ButtonAdv btnOffsetViewRead;
    }
}
