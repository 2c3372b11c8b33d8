using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataValidationUtility;
using RenviBex;
using Syncfusion.Windows.Forms.Tools;
namespace BMA510


{
    partial class InterruptView : System.Windows.Forms.Form
    {
        #region Windows Forms Designer generated code

        // <summary>Required method for Designer support - do not modify the contents of this method with the code editor.</summary>
        private void InitializeComponentPart4()
        {
            lblµCIntIBMA580.AutoSize = true;
            lblµCIntIBMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblµCIntIBMA580.BorderAppearance = BorderStyle.None;
            lblµCIntIBMA580.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblµCIntIBMA580.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblµCIntIBMA580.Location = new System.Drawing.Point(3, 171);
            lblµCIntIBMA580.Name = "lblµCIntIBMA580";
            lblµCIntIBMA580.Size = new Size(30, 17);
            lblµCIntIBMA580.TabIndex = 378;
            lblµCIntIBMA580.Text = "Int I";
            lblµCIntIBMA580.TextAlign = ContentAlignment.MiddleLeft;
            chkIntIEnableBMA580.AutoSize = true;
            chkIntIEnableBMA580.Location = new System.Drawing.Point(139, 169);
            chkIntIEnableBMA580.Name = "chkIntIEnableBMA580";
            chkIntIEnableBMA580.Size = new Size(18, 17);
            chkIntIEnableBMA580.TabIndex = 379;
            chkIntIEnableBMA580.UseVisualStyleBackColor = true;
            panel3.BackColor = System.Drawing.Color.FromArgb(241, 241, 241);
            panel3.BorderStyle = BorderStyle.FixedSingle;
            panel3.Controls.Add(gradientLabel14);
            panel3.Controls.Add(tblIntMappingBMA580);
            panel3.Location = new System.Drawing.Point(2, 0);
            panel3.Margin = new Padding(2);
            panel3.Name = "panel3";
            panel3.Size = new Size(278, 364);
            panel3.TabIndex = 382;
            gradientLabel14.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Syncfusion.Drawing.GradientStyle.Vertical, System.Drawing.Color.FromArgb(237, 240, 247), System.Drawing.Color.FromArgb(225, 225, 226));
            gradientLabel14.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            gradientLabel14.Dock = DockStyle.Top;
            gradientLabel14.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            gradientLabel14.Location = new System.Drawing.Point(0, 0);
            gradientLabel14.Name = "gradientLabel14";
            gradientLabel14.Size = new Size(276, 27);
            gradientLabel14.TabIndex = 792;
            gradientLabel14.Text = "Interrupt Mapping";
            gradientLabel14.TextAlign = ContentAlignment.MiddleLeft;
            tblIntMappingBMA580.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            tblIntMappingBMA580.ColumnCount = 3;
            tblIntMappingBMA580.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 47.31544F));
            tblIntMappingBMA580.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17.44967F));
            tblIntMappingBMA580.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 34.89933F));
            tblIntMappingBMA580.Controls.Add(lblDataReadyBMA580, 0, 0);
            tblIntMappingBMA580.Controls.Add(numDataReadyMap, 1, 0);
            tblIntMappingBMA580.Controls.Add(lblDataReadyBMA580map, 2, 0);
            tblIntMappingBMA580.Controls.Add(lblIntAMapBMA580, 0, 1);
            tblIntMappingBMA580.Controls.Add(numIntABMA580map, 1, 1);
            tblIntMappingBMA580.Controls.Add(lblIntABMA580map, 2, 1);
            tblIntMappingBMA580.Controls.Add(lblIntBMapBMA580, 0, 2);
            tblIntMappingBMA580.Controls.Add(numIntBBMA580map, 1, 2);
            tblIntMappingBMA580.Controls.Add(lblIntBBMA580map, 2, 2);
            tblIntMappingBMA580.Controls.Add(lblIntCMapBMA580, 0, 3);
            tblIntMappingBMA580.Controls.Add(numIntCBMA580map, 1, 3);
            tblIntMappingBMA580.Controls.Add(lblIntCBMA580map, 2, 3);
            tblIntMappingBMA580.Controls.Add(lblIntDMapBMA580, 0, 4);
            tblIntMappingBMA580.Controls.Add(numIntDBMA580map, 1, 4);
            tblIntMappingBMA580.Controls.Add(lblIntDBMA580map, 2, 4);
            tblIntMappingBMA580.Controls.Add(lblIntEMapBMA580, 0, 5);
            tblIntMappingBMA580.Controls.Add(numIntEBMA580map, 1, 5);
            tblIntMappingBMA580.Controls.Add(lblIntEBMA580map, 2, 5);
            tblIntMappingBMA580.Controls.Add(lblIntFMapBMA580, 0, 6);
            tblIntMappingBMA580.Controls.Add(numIntFBMA580map, 1, 6);
            tblIntMappingBMA580.Controls.Add(lblIntFBMA580map, 2, 6);
            tblIntMappingBMA580.Controls.Add(lblIntGMapBMA580, 0, 7);
            tblIntMappingBMA580.Controls.Add(numIntGBMA580map, 1, 7);
            tblIntMappingBMA580.Controls.Add(lblIntGBMA580map, 2, 7);
            tblIntMappingBMA580.Controls.Add(lblMCUErrorBMA580, 0, 8);
            tblIntMappingBMA580.Controls.Add(numMcuerrorBMA580map, 1, 8);
            tblIntMappingBMA580.Controls.Add(lblMCUErrorBMA580map, 2, 8);
            tblIntMappingBMA580.Controls.Add(lblSelfWakeupBMA580, 0, 9);
            tblIntMappingBMA580.Controls.Add(numSelfWakeupBMA580map, 1, 9);
            tblIntMappingBMA580.Controls.Add(lblSelfWakeupBMA580map, 2, 9);
            tblIntMappingBMA580.Controls.Add(lblAccFocIntValue, 2, 10);
            tblIntMappingBMA580.Controls.Add(numAccFocIntMap, 1, 10);
            tblIntMappingBMA580.Controls.Add(lblAccFocIntMap, 0, 10);
            tblIntMappingBMA580.Location = new System.Drawing.Point(0, 37);
            tblIntMappingBMA580.Margin = new Padding(2);
            tblIntMappingBMA580.Name = "tblIntMappingBMA580";
            tblIntMappingBMA580.RowCount = 1;
            tblIntMappingBMA580.RowStyles.Add(new RowStyle());
            tblIntMappingBMA580.RowStyles.Add(new RowStyle());
            tblIntMappingBMA580.RowStyles.Add(new RowStyle());
            tblIntMappingBMA580.RowStyles.Add(new RowStyle());
            tblIntMappingBMA580.RowStyles.Add(new RowStyle());
            tblIntMappingBMA580.RowStyles.Add(new RowStyle());
            tblIntMappingBMA580.RowStyles.Add(new RowStyle());
            tblIntMappingBMA580.RowStyles.Add(new RowStyle());
            tblIntMappingBMA580.RowStyles.Add(new RowStyle());
            tblIntMappingBMA580.RowStyles.Add(new RowStyle());
            tblIntMappingBMA580.RowStyles.Add(new RowStyle());
            tblIntMappingBMA580.Size = new Size(298, 303);
            tblIntMappingBMA580.TabIndex = 345;
            lblDataReadyBMA580.Anchor = AnchorStyles.Left;
            lblDataReadyBMA580.AutoSize = true;
            lblDataReadyBMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblDataReadyBMA580.BorderAppearance = BorderStyle.None;
            lblDataReadyBMA580.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblDataReadyBMA580.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDataReadyBMA580.Location = new System.Drawing.Point(3, 7);
            lblDataReadyBMA580.Name = "lblDataReadyBMA580";
            lblDataReadyBMA580.Size = new Size(79, 17);
            lblDataReadyBMA580.TabIndex = 311;
            lblDataReadyBMA580.Text = "Data ready";
            lblDataReadyBMA580.TextAlign = ContentAlignment.MiddleLeft;
            numDataReadyMap.Anchor = AnchorStyles.Left;
            numDataReadyMap.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numDataReadyMap.Location = new System.Drawing.Point(144, 3);
            numDataReadyMap.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numDataReadyMap.Name = "numDataReadyMap";
            numDataReadyMap.Size = new Size(45, 25);
            numDataReadyMap.TabIndex = 325;
            lblDataReadyBMA580map.Anchor = AnchorStyles.Left;
            lblDataReadyBMA580map.AutoSize = true;
            lblDataReadyBMA580map.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblDataReadyBMA580map.BorderAppearance = BorderStyle.None;
            lblDataReadyBMA580map.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblDataReadyBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblDataReadyBMA580map.Location = new System.Drawing.Point(196, 7);
            lblDataReadyBMA580map.Name = "lblDataReadyBMA580map";
            lblDataReadyBMA580map.Size = new Size(77, 17);
            lblDataReadyBMA580map.TabIndex = 326;
            lblDataReadyBMA580map.Text = "UnMapped";
            lblDataReadyBMA580map.TextAlign = ContentAlignment.MiddleLeft;
            lblIntAMapBMA580.Anchor = AnchorStyles.Left;
            lblIntAMapBMA580.AutoSize = true;
            lblIntAMapBMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblIntAMapBMA580.BorderAppearance = BorderStyle.None;
            lblIntAMapBMA580.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblIntAMapBMA580.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblIntAMapBMA580.Location = new System.Drawing.Point(3, 38);
            lblIntAMapBMA580.Name = "lblIntAMapBMA580";
            lblIntAMapBMA580.Size = new Size(35, 17);
            lblIntAMapBMA580.TabIndex = 336;
            lblIntAMapBMA580.Text = "Int A";
            lblIntAMapBMA580.TextAlign = ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(lblIntAMapBMA580, "Any Motion");
            numIntABMA580map.Anchor = AnchorStyles.Left;
            numIntABMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numIntABMA580map.Location = new System.Drawing.Point(144, 34);
            numIntABMA580map.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numIntABMA580map.Name = "numIntABMA580map";
            numIntABMA580map.Size = new Size(45, 25);
            numIntABMA580map.TabIndex = 337;
            numIntABMA580map.ValueChanged += new EventHandler(numIntABMA580map_ValueChanged);
            lblIntABMA580map.Anchor = AnchorStyles.Left;
            lblIntABMA580map.AutoSize = true;
            lblIntABMA580map.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblIntABMA580map.BorderAppearance = BorderStyle.None;
            lblIntABMA580map.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblIntABMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblIntABMA580map.Location = new System.Drawing.Point(196, 38);
            lblIntABMA580map.Name = "lblIntABMA580map";
            lblIntABMA580map.Size = new Size(77, 17);
            lblIntABMA580map.TabIndex = 338;
            lblIntABMA580map.Text = "UnMapped";
            lblIntABMA580map.TextAlign = ContentAlignment.MiddleLeft;
            lblIntBMapBMA580.Anchor = AnchorStyles.Left;
            lblIntBMapBMA580.AutoSize = true;
            lblIntBMapBMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblIntBMapBMA580.BorderAppearance = BorderStyle.None;
            lblIntBMapBMA580.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblIntBMapBMA580.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblIntBMapBMA580.Location = new System.Drawing.Point(3, 69);
            lblIntBMapBMA580.Name = "lblIntBMapBMA580";
            lblIntBMapBMA580.Size = new Size(37, 17);
            lblIntBMapBMA580.TabIndex = 339;
            lblIntBMapBMA580.Text = "Int B";
            lblIntBMapBMA580.TextAlign = ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(lblIntBMapBMA580, "No Motion");
            numIntBBMA580map.Anchor = AnchorStyles.Left;
            numIntBBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numIntBBMA580map.Location = new System.Drawing.Point(144, 65);
            numIntBBMA580map.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numIntBBMA580map.Name = "numIntBBMA580map";
            numIntBBMA580map.Size = new Size(45, 25);
            numIntBBMA580map.TabIndex = 340;
            numIntBBMA580map.ValueChanged += new EventHandler(numIntBBMA580map_ValueChanged);
            lblIntBBMA580map.Anchor = AnchorStyles.Left;
            lblIntBBMA580map.AutoSize = true;
            lblIntBBMA580map.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblIntBBMA580map.BorderAppearance = BorderStyle.None;
            lblIntBBMA580map.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblIntBBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblIntBBMA580map.Location = new System.Drawing.Point(196, 69);
            lblIntBBMA580map.Name = "lblIntBBMA580map";
            lblIntBBMA580map.Size = new Size(77, 17);
            lblIntBBMA580map.TabIndex = 341;
            lblIntBBMA580map.Text = "UnMapped";
            lblIntBBMA580map.TextAlign = ContentAlignment.MiddleLeft;
            lblIntCMapBMA580.Anchor = AnchorStyles.Left;
            lblIntCMapBMA580.AutoSize = true;
            lblIntCMapBMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblIntCMapBMA580.BorderAppearance = BorderStyle.None;
            lblIntCMapBMA580.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblIntCMapBMA580.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblIntCMapBMA580.Location = new System.Drawing.Point(3, 100);
            lblIntCMapBMA580.Name = "lblIntCMapBMA580";
            lblIntCMapBMA580.Size = new Size(38, 17);
            lblIntCMapBMA580.TabIndex = 342;
            lblIntCMapBMA580.Text = "Int C";
            lblIntCMapBMA580.TextAlign = ContentAlignment.MiddleLeft;
            toolTip1.SetToolTip(lblIntCMapBMA580, "Low-G");
            numIntCBMA580map.Anchor = AnchorStyles.Left;
            numIntCBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numIntCBMA580map.Location = new System.Drawing.Point(144, 96);
            numIntCBMA580map.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numIntCBMA580map.Name = "numIntCBMA580map";
            numIntCBMA580map.Size = new Size(45, 25);
            numIntCBMA580map.TabIndex = 343;
            numIntCBMA580map.ValueChanged += new EventHandler(numIntCBMA580map_ValueChanged);
            lblIntCBMA580map.Anchor = AnchorStyles.Left;
            lblIntCBMA580map.AutoSize = true;
            lblIntCBMA580map.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblIntCBMA580map.BorderAppearance = BorderStyle.None;
            lblIntCBMA580map.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblIntCBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblIntCBMA580map.Location = new System.Drawing.Point(196, 100);
            lblIntCBMA580map.Name = "lblIntCBMA580map";
            lblIntCBMA580map.Size = new Size(77, 17);
            lblIntCBMA580map.TabIndex = 344;
            lblIntCBMA580map.Text = "UnMapped";
            lblIntCBMA580map.TextAlign = ContentAlignment.MiddleLeft;
            lblIntDMapBMA580.Anchor = AnchorStyles.Left;
            lblIntDMapBMA580.AutoSize = true;
            lblIntDMapBMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblIntDMapBMA580.BorderAppearance = BorderStyle.None;
            lblIntDMapBMA580.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblIntDMapBMA580.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblIntDMapBMA580.Location = new System.Drawing.Point(3, 131);
            lblIntDMapBMA580.Name = "lblIntDMapBMA580";
            lblIntDMapBMA580.Size = new Size(38, 17);
            lblIntDMapBMA580.TabIndex = 336;
            lblIntDMapBMA580.Text = "Int D";
            lblIntDMapBMA580.TextAlign = ContentAlignment.MiddleLeft;
            numIntDBMA580map.Anchor = AnchorStyles.Left;
            numIntDBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numIntDBMA580map.Location = new System.Drawing.Point(144, 127);
            numIntDBMA580map.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numIntDBMA580map.Name = "numIntDBMA580map";
            numIntDBMA580map.Size = new Size(45, 25);
            numIntDBMA580map.TabIndex = 337;
            numIntDBMA580map.ValueChanged += new EventHandler(numIntDBMA580map_ValueChanged);
            lblIntDBMA580map.Anchor = AnchorStyles.Left;
            lblIntDBMA580map.AutoSize = true;
            lblIntDBMA580map.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblIntDBMA580map.BorderAppearance = BorderStyle.None;
            lblIntDBMA580map.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblIntDBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblIntDBMA580map.Location = new System.Drawing.Point(196, 131);
            lblIntDBMA580map.Name = "lblIntDBMA580map";
            lblIntDBMA580map.Size = new Size(77, 17);
            lblIntDBMA580map.TabIndex = 338;
            lblIntDBMA580map.Text = "UnMapped";
            lblIntDBMA580map.TextAlign = ContentAlignment.MiddleLeft;
            lblIntEMapBMA580.Anchor = AnchorStyles.Left;
            lblIntEMapBMA580.AutoSize = true;
            lblIntEMapBMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblIntEMapBMA580.BorderAppearance = BorderStyle.None;
            lblIntEMapBMA580.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblIntEMapBMA580.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblIntEMapBMA580.Location = new System.Drawing.Point(3, 162);
            lblIntEMapBMA580.Name = "lblIntEMapBMA580";
            lblIntEMapBMA580.Size = new Size(37, 17);
            lblIntEMapBMA580.TabIndex = 336;
            lblIntEMapBMA580.Text = "Int E";
            lblIntEMapBMA580.TextAlign = ContentAlignment.MiddleLeft;
            numIntEBMA580map.Anchor = AnchorStyles.Left;
            numIntEBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numIntEBMA580map.Location = new System.Drawing.Point(144, 158);
            numIntEBMA580map.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numIntEBMA580map.Name = "numIntEBMA580map";
            numIntEBMA580map.Size = new Size(45, 25);
            numIntEBMA580map.TabIndex = 337;
            numIntEBMA580map.ValueChanged += new EventHandler(numIntEBMA580map_ValueChanged);
            lblIntEBMA580map.Anchor = AnchorStyles.Left;
            lblIntEBMA580map.AutoSize = true;
            lblIntEBMA580map.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblIntEBMA580map.BorderAppearance = BorderStyle.None;
            lblIntEBMA580map.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblIntEBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblIntEBMA580map.Location = new System.Drawing.Point(196, 162);
            lblIntEBMA580map.Name = "lblIntEBMA580map";
            lblIntEBMA580map.Size = new Size(77, 17);
            lblIntEBMA580map.TabIndex = 338;
            lblIntEBMA580map.Text = "UnMapped";
            lblIntEBMA580map.TextAlign = ContentAlignment.MiddleLeft;
            lblIntFMapBMA580.Anchor = AnchorStyles.Left;
            lblIntFMapBMA580.AutoSize = true;
            lblIntFMapBMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblIntFMapBMA580.BorderAppearance = BorderStyle.None;
            lblIntFMapBMA580.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblIntFMapBMA580.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblIntFMapBMA580.Location = new System.Drawing.Point(3, 193);
            lblIntFMapBMA580.Name = "lblIntFMapBMA580";
            lblIntFMapBMA580.Size = new Size(36, 17);
            lblIntFMapBMA580.TabIndex = 336;
            lblIntFMapBMA580.Text = "Int F";
            lblIntFMapBMA580.TextAlign = ContentAlignment.MiddleLeft;
            numIntFBMA580map.Anchor = AnchorStyles.Left;
            numIntFBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numIntFBMA580map.Location = new System.Drawing.Point(144, 189);
            numIntFBMA580map.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numIntFBMA580map.Name = "numIntFBMA580map";
            numIntFBMA580map.Size = new Size(45, 25);
            numIntFBMA580map.TabIndex = 337;
            numIntFBMA580map.ValueChanged += new EventHandler(numIntFBMA580map_ValueChanged);
            lblIntFBMA580map.Anchor = AnchorStyles.Left;
            lblIntFBMA580map.AutoSize = true;
            lblIntFBMA580map.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblIntFBMA580map.BorderAppearance = BorderStyle.None;
            lblIntFBMA580map.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblIntFBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblIntFBMA580map.Location = new System.Drawing.Point(196, 193);
            lblIntFBMA580map.Name = "lblIntFBMA580map";
            lblIntFBMA580map.Size = new Size(77, 17);
            lblIntFBMA580map.TabIndex = 338;
            lblIntFBMA580map.Text = "UnMapped";
            lblIntFBMA580map.TextAlign = ContentAlignment.MiddleLeft;
            lblIntGMapBMA580.Anchor = AnchorStyles.Left;
            lblIntGMapBMA580.AutoSize = true;
            lblIntGMapBMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblIntGMapBMA580.BorderAppearance = BorderStyle.None;
            lblIntGMapBMA580.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblIntGMapBMA580.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblIntGMapBMA580.Location = new System.Drawing.Point(3, 224);
            lblIntGMapBMA580.Name = "lblIntGMapBMA580";
            lblIntGMapBMA580.Size = new Size(38, 17);
            lblIntGMapBMA580.TabIndex = 336;
            lblIntGMapBMA580.Text = "Int G";
            lblIntGMapBMA580.TextAlign = ContentAlignment.MiddleLeft;
            numIntGBMA580map.Anchor = AnchorStyles.Left;
            numIntGBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numIntGBMA580map.Location = new System.Drawing.Point(144, 220);
            numIntGBMA580map.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numIntGBMA580map.Name = "numIntGBMA580map";
            numIntGBMA580map.Size = new Size(45, 25);
            numIntGBMA580map.TabIndex = 337;
            numIntGBMA580map.ValueChanged += new EventHandler(numIntGBMA580map_ValueChanged);
            lblIntGBMA580map.Anchor = AnchorStyles.Left;
            lblIntGBMA580map.AutoSize = true;
            lblIntGBMA580map.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblIntGBMA580map.BorderAppearance = BorderStyle.None;
            lblIntGBMA580map.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblIntGBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblIntGBMA580map.Location = new System.Drawing.Point(196, 224);
            lblIntGBMA580map.Name = "lblIntGBMA580map";
            lblIntGBMA580map.Size = new Size(77, 17);
            lblIntGBMA580map.TabIndex = 338;
            lblIntGBMA580map.Text = "UnMapped";
            lblIntGBMA580map.TextAlign = ContentAlignment.MiddleLeft;
            lblMCUErrorBMA580.Anchor = AnchorStyles.Left;
            lblMCUErrorBMA580.AutoSize = true;
            lblMCUErrorBMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblMCUErrorBMA580.BorderAppearance = BorderStyle.None;
            lblMCUErrorBMA580.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblMCUErrorBMA580.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMCUErrorBMA580.Location = new System.Drawing.Point(3, 255);
            lblMCUErrorBMA580.Name = "lblMCUErrorBMA580";
            lblMCUErrorBMA580.Size = new Size(77, 17);
            lblMCUErrorBMA580.TabIndex = 363;
            lblMCUErrorBMA580.Text = "MCU Error";
            lblMCUErrorBMA580.TextAlign = ContentAlignment.MiddleLeft;
            numMcuerrorBMA580map.Anchor = AnchorStyles.Left;
            numMcuerrorBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numMcuerrorBMA580map.Location = new System.Drawing.Point(144, 251);
            numMcuerrorBMA580map.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            numMcuerrorBMA580map.Name = "numMcuerrorBMA580map";
            numMcuerrorBMA580map.Size = new Size(45, 25);
            numMcuerrorBMA580map.TabIndex = 364;
            numMcuerrorBMA580map.ValueChanged += new EventHandler(numMcuerrorBMA580map_ValueChanged);
            lblMCUErrorBMA580map.Anchor = AnchorStyles.Left;
            lblMCUErrorBMA580map.AutoSize = true;
            lblMCUErrorBMA580map.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblMCUErrorBMA580map.BorderAppearance = BorderStyle.None;
            lblMCUErrorBMA580map.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblMCUErrorBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblMCUErrorBMA580map.Location = new System.Drawing.Point(196, 255);
            lblMCUErrorBMA580map.Name = "lblMCUErrorBMA580map";
            lblMCUErrorBMA580map.Size = new Size(77, 17);
            lblMCUErrorBMA580map.TabIndex = 365;
            lblMCUErrorBMA580map.Text = "UnMapped";
            lblMCUErrorBMA580map.TextAlign = ContentAlignment.MiddleLeft;
            lblSelfWakeupBMA580.Anchor = AnchorStyles.Left;
            lblSelfWakeupBMA580.AutoSize = true;
            lblSelfWakeupBMA580.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblSelfWakeupBMA580.BorderAppearance = BorderStyle.None;
            lblSelfWakeupBMA580.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblSelfWakeupBMA580.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSelfWakeupBMA580.Location = new System.Drawing.Point(3, 286);
            lblSelfWakeupBMA580.Name = "lblSelfWakeupBMA580";
            lblSelfWakeupBMA580.Size = new Size(95, 17);
            lblSelfWakeupBMA580.TabIndex = 367;
            lblSelfWakeupBMA580.Text = "Self Wake-up";
            lblSelfWakeupBMA580.TextAlign = ContentAlignment.MiddleLeft;
            numSelfWakeupBMA580map.Anchor = AnchorStyles.Left;
            numSelfWakeupBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            numSelfWakeupBMA580map.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            numSelfWakeupBMA580map.Location = new System.Drawing.Point(144, 282);
            numSelfWakeupBMA580map.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            numSelfWakeupBMA580map.Name = "numSelfWakeupBMA580map";
            numSelfWakeupBMA580map.Size = new Size(45, 25);
            numSelfWakeupBMA580map.TabIndex = 367;
            numSelfWakeupBMA580map.ValueChanged += new EventHandler(numSelfWakeup_featureChanged);
            lblSelfWakeupBMA580map.Anchor = AnchorStyles.Left;
            lblSelfWakeupBMA580map.AutoSize = true;
            lblSelfWakeupBMA580map.BackgroundColor = new Syncfusion.Drawing.BrushInfo(Color.Transparent);
            lblSelfWakeupBMA580map.BorderAppearance = BorderStyle.None;
            lblSelfWakeupBMA580map.BorderSides = ((Border3DSide)(((((Border3DSide.Left | Border3DSide.Top) | Border3DSide.Right) | Border3DSide.Bottom))));
            lblSelfWakeupBMA580map.Font = new Font("Arial", 9.0F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblSelfWakeupBMA580map.Location = new System.Drawing.Point(196, 286);
            lblSelfWakeupBMA580map.Name = "lblSelfWakeupBMA580map";
            lblSelfWakeupBMA580map.Size = new Size(77, 17);
            lblSelfWakeupBMA580map.TabIndex = 367;
            lblSelfWakeupBMA580map.Text = "UnMapped";
            lblSelfWakeupBMA580map.TextAlign = ContentAlignment.MiddleLeft;
            AutoScaleDimensions = new System.Drawing.SizeF(8F, 17F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new Size(822, 481);
            Controls.Add(tabPageInterrupts);
            Controls.Add(lblHwInt1Mapping);
            Controls.Add(btnWrite);
            Controls.Add(btnRead);
            Controls.Add(winpanInOutControlInterrupt2);
            Controls.Add(winpanInOutControlInterrupt1);
            Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.Fixed3D;
            MaximizeBox = false;
            Name = "InterruptView";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Interrupt View";
            FormClosing += InterruptView_FormClosing;
            Load += InterruptView_Load;
            winpanInOutControlInterrupt2.ResumeLayout(false);
            tlbInOutControlInterrupt2.ResumeLayout(false);
            tlbInOutControlInterrupt2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(numInt2Trigger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numInt2Level)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numInt2Behaviour)).EndInit();
            winpanInOutControlInterrupt1.ResumeLayout(false);
            tlbInOutControlInterrupt1.ResumeLayout(false);
            tlbInOutControlInterrupt1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(numInt1Trigger)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numInt1Level)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numInt1Behaviour)).EndInit();
            winpanInterruptMappingwithAxes.ResumeLayout(false);
            tblIntEnablingBMA530.ResumeLayout(false);
            tblIntEnablingBMA530.PerformLayout();
            panIntMapping.ResumeLayout(false);
            tblIntMappingBMA530.ResumeLayout(false);
            tblIntMappingBMA530.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(numAccDrdyMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numGenInt1Map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numGenInt2Map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numGenInt3Map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numStepDetMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numStepCntMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numSigMoMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numTiltMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numOrientMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numAccFocIntMap530)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numMCUErrIntMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numAccFocIntMap)).EndInit();
            tabPageInterrupts.ResumeLayout(false);
            tabpageBMA530.ResumeLayout(false);
            tabPageBMA510.ResumeLayout(false);
            panel2.ResumeLayout(false);
            tblIntEnablingBMA510.ResumeLayout(false);
            tblIntEnablingBMA510.PerformLayout();
            panel1.ResumeLayout(false);
            tblIntMappingBMA510.ResumeLayout(false);
            tblIntMappingBMA510.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(numDataReadyBMA510)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numIntABMA510)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numIntBBMA510)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numIntCBMA510)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numFOCBMA510)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numMCUErrorBMA510)).EndInit();
            tabPageBMA580.ResumeLayout(false);
            tabPageBMA580.PerformLayout();
            panel4.ResumeLayout(false);
            tblIntEnablingBMA580.ResumeLayout(false);
            tblIntEnablingBMA580.PerformLayout();
            panel3.ResumeLayout(false);
            tblIntMappingBMA580.ResumeLayout(false);
            tblIntMappingBMA580.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(numDataReadyMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numIntABMA580map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numIntBBMA580map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numIntCBMA580map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numIntDBMA580map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numIntEBMA580map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numIntFBMA580map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numIntGBMA580map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numMcuerrorBMA580map)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numSelfWakeupBMA580map)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
