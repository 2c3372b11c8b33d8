/*
 * Shows accelerometer interrupt status flags as LED indicators on a WinForms user control. The
 * caller hands over the device object through AssignAccelReference; after that, each
 * UpdateLEDStatus call reads the flags from its oCAAZZ366STR member. A flag is written to its LED
 * only when it differs from the value cached in the matching prev field. ClearLEDStatus turns
 * every LED off and resets those caches, so the LEDs and the cache stay in step. The designer code
 * builds a gradient panel holding thirteen LEDs in two rows.
 */
using System;
using System.Windows.Forms;
using PrilaVo;
using Syncfusion.Windows.Forms.Tools;
using System.Drawing;
using System.ComponentModel;

namespace RenviBex
{
	/// <summary>
	///Summarizes the LEDs which turn ON when the corresponding interrupts take place; UserControl in Interrupts tab
	/// </summary>
	public class AccelInterrupts : UserControl
	{

		/// <summary>
		/// Each prev field holds the last value pushed to its LED. All start false or 0, which
		/// matches the LedState = false set by the designer, so the first update writes only the
		/// flags that are true.
		/// </summary>
		private bool prevLowGstatus;
		private bool prevHighGstatus;
		private bool prevSlopestatus;
		private bool prevSlowNoMotionstatus;
		private bool prevDtapstatus;
		private bool prevStapstatus;
		private bool prevOrientstatus;
		private bool prevFlatStatus;
		private bool prevDatastatus;
		private bool prevFIFOFullstatus;
		private bool prevFIFOWM;
		/// <summary>
		/// The two hardware interrupt lines are cached as raw bytes. A change from 1 to 2 therefore
		/// counts as a change and rewrites the LED, even though it stays on.
		/// </summary>
		byte prevAccelInt1;
		byte prevAccelInt2;
		
		/// <summary>
		/// Stays null until AssignAccelReference is called. UpdateLEDStatus dereferences it, so
		/// that call must come first.
		/// </summary>
		private CAAZZ366 _objAsicAccel;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public IntLedControl ledAccelInt2;
		public IntLedControl ledAccelInt1;
		public LedControl ledFIFOFull;
		public LedControl ledFIFOWm;
		public LedControl ledAccelData;
		public LedControl ledAccelFlat;
		public LedControl ledAccelOrient;
		public LedControl ledSingleTap;
		public LedControl ledAccelDTap;
		public LedControl ledAccelSlowNo;
		public LedControl ledAccelSlope;
		public LedControl ledAccelHighG;
		public LedControl ledAccelLowG;
		public GradientPanel panUserControlAccelInterrupts;


		/// <summary>
		/// Only creates the LEDs, all off. The device reference has to be supplied separately
		/// before any update.
		/// </summary>
		public AccelInterrupts()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Public Methods
		/// <summary>
		/// Assigns Accelerometer values to the object of the class
		/// </summary>
		/// <param name="objTempAsicAccel">object of the Accelerometer Class</param>
		public void AssignAccelReference(CAAZZ366 objTempAsicAccel)
		{
			// Stores the reference without reading any flag, so the LEDs keep their current state
			// until the next UpdateLEDStatus.
			_objAsicAccel = objTempAsicAccel;
		}

		/// <summary>
		/// Turns ON the LEDs when the corresponding interrupt takes place
		/// </summary>
 		public void UpdateLEDStatus()
		{
			// Every block follows the same compare-then-write pattern. For example, LowGStatus
			// true with a cached false turns the LED on and caches true; a following call that
			// still reads true writes nothing.
			if(prevLowGstatus != _objAsicAccel.oCAAZZ366STR.LowGStatus)
			{
				ledAccelLowG.LedState = _objAsicAccel.oCAAZZ366STR.LowGStatus;
				prevLowGstatus = _objAsicAccel.oCAAZZ366STR.LowGStatus;
			}
			
			if(prevHighGstatus != _objAsicAccel.oCAAZZ366STR.HighGStatus)
			{
				ledAccelHighG.LedState = _objAsicAccel.oCAAZZ366STR.HighGStatus;
				prevHighGstatus = _objAsicAccel.oCAAZZ366STR.HighGStatus;
			}

			if(prevSlopestatus != _objAsicAccel.oCAAZZ366STR.SlopeIntStatus)
			{
				ledAccelSlope.LedState = _objAsicAccel.oCAAZZ366STR.SlopeIntStatus;
				prevSlopestatus = _objAsicAccel.oCAAZZ366STR.SlopeIntStatus;
			}
			
			if(prevSlowNoMotionstatus != _objAsicAccel.oCAAZZ366STR.SlowNoIntStatus)
			{
				ledAccelSlowNo.LedState = _objAsicAccel.oCAAZZ366STR.SlowNoIntStatus;
				prevSlowNoMotionstatus = _objAsicAccel.oCAAZZ366STR.SlowNoIntStatus;
			}

			if(prevDtapstatus != _objAsicAccel.oCAAZZ366STR.DTapIntStatus)
			{
				ledAccelDTap.LedState = _objAsicAccel.oCAAZZ366STR.DTapIntStatus;
				prevDtapstatus = _objAsicAccel.oCAAZZ366STR.DTapIntStatus;
			}

			if(prevStapstatus != _objAsicAccel.oCAAZZ366STR.STapIntStatus)
			{
				ledSingleTap.LedState = _objAsicAccel.oCAAZZ366STR.STapIntStatus;
				prevStapstatus = _objAsicAccel.oCAAZZ366STR.STapIntStatus;
			}

			if(prevOrientstatus != _objAsicAccel.oCAAZZ366STR.OrientIntStatus)
			{
				ledAccelOrient.LedState = _objAsicAccel.oCAAZZ366STR.OrientIntStatus;
				prevOrientstatus = _objAsicAccel.oCAAZZ366STR.OrientIntStatus;
			}

			if(prevFlatStatus != _objAsicAccel.oCAAZZ366STR.FlatIntStatus)
			{
				ledAccelFlat.LedState = _objAsicAccel.oCAAZZ366STR.FlatIntStatus;
				prevFlatStatus = _objAsicAccel.oCAAZZ366STR.FlatIntStatus;
			}

			if(prevDatastatus != _objAsicAccel.oCAAZZ366STR.DataIntStatus)
			{
				ledAccelData.LedState = _objAsicAccel.oCAAZZ366STR.DataIntStatus;
				prevDatastatus = _objAsicAccel.oCAAZZ366STR.DataIntStatus;
			}

			if(prevFIFOFullstatus != _objAsicAccel.oCAAZZ366STR.FIFOFullIntStatus)
			{
				ledFIFOFull.LedState = _objAsicAccel.oCAAZZ366STR.FIFOFullIntStatus;
				prevFIFOFullstatus = _objAsicAccel.oCAAZZ366STR.FIFOFullIntStatus;
			}

			if(prevFIFOWM != _objAsicAccel.oCAAZZ366STR.FIFOWMIntStatus)
			{
				ledFIFOWm.LedState = _objAsicAccel.oCAAZZ366STR.FIFOWMIntStatus;
				prevFIFOWM = _objAsicAccel.oCAAZZ366STR.FIFOWMIntStatus;
			}

			// Convert.ToBoolean maps any nonzero byte to true. HWINT1 = 1 lights the LED and 0
			// turns it off.
			if(prevAccelInt1 != _objAsicAccel.oCAAZZ366STR.HWINT1)
			{
				ledAccelInt1.LedState = System.Convert.ToBoolean(_objAsicAccel.oCAAZZ366STR.HWINT1);
				prevAccelInt1 = _objAsicAccel.oCAAZZ366STR.HWINT1;
			}

			if(prevAccelInt2 != _objAsicAccel.oCAAZZ366STR.HWINT2)
			{
				ledAccelInt2.LedState = System.Convert.ToBoolean(_objAsicAccel.oCAAZZ366STR.HWINT2);
				prevAccelInt2 = _objAsicAccel.oCAAZZ366STR.HWINT2;
			}
		}
 
 		/// <summary>
 		/// Turns OFF all LEDs
 		/// </summary>
		public void ClearLEDStatus()
		{
			// Forces every LED off whatever the device currently reports.
			ledAccelData.LedState = false;
			ledAccelDTap.LedState = false;
			ledAccelFlat.LedState = false;
			ledAccelHighG.LedState = false;
			ledAccelInt1.LedState = false;
			ledAccelInt2.LedState = false;
			ledAccelLowG.LedState = false;
			ledAccelOrient.LedState = false;
			ledAccelSlope.LedState = false;
			ledAccelSlowNo.LedState = false;
			ledSingleTap.LedState = false;
			ledFIFOFull.LedState = false;
			ledFIFOWm.LedState = false;

			// Resets the caches so they match the now-dark LEDs. Without this, a flag still true
			// would equal its cached true, and the next update would leave that LED off.
			prevLowGstatus = false;
			prevHighGstatus = false;
			prevSlopestatus = false;
			prevSlowNoMotionstatus = false;
			prevDtapstatus = false;
			prevStapstatus = false;
			prevOrientstatus = false;
			prevFlatStatus = false;
			prevDatastatus = false;
			prevFIFOFullstatus = false;
			prevFIFOWM = false;
			// The byte caches go back to 0, so any nonzero pin value on the next update counts as
			// a change.
			prevAccelInt1 = 0;
			prevAccelInt2 = 0;

		}
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is true, the designer container is released; the base Dispose runs in
			// both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panUserControlAccelInterrupts = new Syncfusion.Windows.Forms.Tools.GradientPanel();
			this.ledAccelInt2 = new RenviBex.IntLedControl();
			this.ledAccelInt1 = new RenviBex.IntLedControl();
			this.ledFIFOFull = new RenviBex.LedControl();
			this.ledFIFOWm = new RenviBex.LedControl();
			this.ledAccelData = new RenviBex.LedControl();
			this.ledAccelFlat = new RenviBex.LedControl();
			this.ledAccelOrient = new RenviBex.LedControl();
			this.ledSingleTap = new RenviBex.LedControl();
			this.ledAccelDTap = new RenviBex.LedControl();
			this.ledAccelSlowNo = new RenviBex.LedControl();
			this.ledAccelSlope = new RenviBex.LedControl();
			this.ledAccelHighG = new RenviBex.LedControl();
			this.ledAccelLowG = new RenviBex.LedControl();
			((System.ComponentModel.ISupportInitialize)(this.panUserControlAccelInterrupts)).BeginInit();
			this.panUserControlAccelInterrupts.SuspendLayout();
			this.SuspendLayout();
			// 
			// panUserControlAccelInterrupts
			// 
			this.panUserControlAccelInterrupts.AccessibleName = "";
			this.panUserControlAccelInterrupts.AutoScroll = true;
			this.panUserControlAccelInterrupts.BackColor = System.Drawing.Color.White;
			this.panUserControlAccelInterrupts.BackgroundColor = new Syncfusion.Drawing.BrushInfo(System.Drawing.Color.Transparent);
			this.panUserControlAccelInterrupts.Border3DStyle = System.Windows.Forms.Border3DStyle.Adjust;
			this.panUserControlAccelInterrupts.BorderSingle = System.Windows.Forms.ButtonBorderStyle.None;
			this.panUserControlAccelInterrupts.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.panUserControlAccelInterrupts.Controls.Add(this.ledAccelInt2);
			this.panUserControlAccelInterrupts.Controls.Add(this.ledAccelInt1);
			this.panUserControlAccelInterrupts.Controls.Add(this.ledFIFOFull);
			this.panUserControlAccelInterrupts.Controls.Add(this.ledFIFOWm);
			this.panUserControlAccelInterrupts.Controls.Add(this.ledAccelData);
			this.panUserControlAccelInterrupts.Controls.Add(this.ledAccelFlat);
			this.panUserControlAccelInterrupts.Controls.Add(this.ledAccelOrient);
			this.panUserControlAccelInterrupts.Controls.Add(this.ledSingleTap);
			this.panUserControlAccelInterrupts.Controls.Add(this.ledAccelDTap);
			this.panUserControlAccelInterrupts.Controls.Add(this.ledAccelSlowNo);
			this.panUserControlAccelInterrupts.Controls.Add(this.ledAccelSlope);
			this.panUserControlAccelInterrupts.Controls.Add(this.ledAccelHighG);
			this.panUserControlAccelInterrupts.Controls.Add(this.ledAccelLowG);
			this.panUserControlAccelInterrupts.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.panUserControlAccelInterrupts.Location = new System.Drawing.Point(0, 3);
			this.panUserControlAccelInterrupts.Name = "panUserControlAccelInterrupts";
			this.panUserControlAccelInterrupts.Size = new System.Drawing.Size(819, 78);
			this.panUserControlAccelInterrupts.TabIndex = 9;
			// 
			// ledAccelInt2
			// 
			this.ledAccelInt2.AutoSize = true;
			this.ledAccelInt2.BackColor = System.Drawing.Color.Transparent;
			this.ledAccelInt2.Font = new System.Drawing.Font("Arial", 9F);
			this.ledAccelInt2.LedState = false;
			this.ledAccelInt2.LedText = "Interrupt 2";
			this.ledAccelInt2.Location = new System.Drawing.Point(692, 49);
			this.ledAccelInt2.Name = "ledAccelInt2";
			this.ledAccelInt2.Size = new System.Drawing.Size(118, 20);
			this.ledAccelInt2.TabIndex = 104;
			// 
			// ledAccelInt1
			// 
			this.ledAccelInt1.AutoSize = true;
			this.ledAccelInt1.BackColor = System.Drawing.Color.Transparent;
			this.ledAccelInt1.Font = new System.Drawing.Font("Arial", 9F);
			this.ledAccelInt1.LedState = false;
			this.ledAccelInt1.LedText = "Interrupt 1";
			this.ledAccelInt1.Location = new System.Drawing.Point(692, 12);
			this.ledAccelInt1.Name = "ledAccelInt1";
			this.ledAccelInt1.Size = new System.Drawing.Size(87, 20);
			this.ledAccelInt1.TabIndex = 103;
			// 
			// ledFIFOFull
			// 
			this.ledFIFOFull.AutoSize = true;
			this.ledFIFOFull.BackColor = System.Drawing.Color.Transparent;
			this.ledFIFOFull.Font = new System.Drawing.Font("Arial", 9F);
			this.ledFIFOFull.LedState = false;
			this.ledFIFOFull.LedText = "FIFO Full";
			this.ledFIFOFull.Location = new System.Drawing.Point(337, 49);
			this.ledFIFOFull.Name = "ledFIFOFull";
			this.ledFIFOFull.Size = new System.Drawing.Size(81, 20);
			this.ledFIFOFull.TabIndex = 102;
			// 
			// ledFIFOWm
			// 
			this.ledFIFOWm.AutoSize = true;
			this.ledFIFOWm.BackColor = System.Drawing.Color.Transparent;
			this.ledFIFOWm.Font = new System.Drawing.Font("Arial", 9F);
			this.ledFIFOWm.LedState = false;
			this.ledFIFOWm.LedText = "FIFO WaterMark";
			this.ledFIFOWm.Location = new System.Drawing.Point(337, 12);
			this.ledFIFOWm.Name = "ledFIFOWm";
			this.ledFIFOWm.Size = new System.Drawing.Size(119, 20);
			this.ledFIFOWm.TabIndex = 101;
			// 
			// ledAccelData
			// 
			this.ledAccelData.AutoSize = true;
			this.ledAccelData.BackColor = System.Drawing.Color.Transparent;
			this.ledAccelData.Font = new System.Drawing.Font("Arial", 9F);
			this.ledAccelData.LedState = false;
			this.ledAccelData.LedText = "Data";
			this.ledAccelData.Location = new System.Drawing.Point(470, 12);
			this.ledAccelData.Name = "ledAccelData";
			this.ledAccelData.Size = new System.Drawing.Size(58, 20);
			this.ledAccelData.TabIndex = 100;
			// 
			// ledAccelFlat
			// 
			this.ledAccelFlat.AutoSize = true;
			this.ledAccelFlat.BackColor = System.Drawing.Color.Transparent;
			this.ledAccelFlat.Font = new System.Drawing.Font("Arial", 9F);
			this.ledAccelFlat.LedState = false;
			this.ledAccelFlat.LedText = "Flat";
			this.ledAccelFlat.Location = new System.Drawing.Point(248, 49);
			this.ledAccelFlat.Name = "ledAccelFlat";
			this.ledAccelFlat.Size = new System.Drawing.Size(53, 20);
			this.ledAccelFlat.TabIndex = 99;
			// 
			// ledAccelOrient
			// 
			this.ledAccelOrient.AutoSize = true;
			this.ledAccelOrient.BackColor = System.Drawing.Color.Transparent;
			this.ledAccelOrient.Font = new System.Drawing.Font("Arial", 9F);
			this.ledAccelOrient.LedState = false;
			this.ledAccelOrient.LedText = "Orient";
			this.ledAccelOrient.Location = new System.Drawing.Point(248, 12);
			this.ledAccelOrient.Name = "ledAccelOrient";
			this.ledAccelOrient.Size = new System.Drawing.Size(65, 20);
			this.ledAccelOrient.TabIndex = 98;
			// 
			// ledSingleTap
			// 
			this.ledSingleTap.AutoSize = true;
			this.ledSingleTap.BackColor = System.Drawing.Color.Transparent;
			this.ledSingleTap.Font = new System.Drawing.Font("Arial", 9F);
			this.ledSingleTap.LedState = false;
			this.ledSingleTap.LedText = "Single Tap";
			this.ledSingleTap.Location = new System.Drawing.Point(470, 49);
			this.ledSingleTap.Name = "ledSingleTap";
			this.ledSingleTap.Size = new System.Drawing.Size(91, 20);
			this.ledSingleTap.TabIndex = 97;
			// 
			// ledAccelDTap
			// 
			this.ledAccelDTap.AutoSize = true;
			this.ledAccelDTap.BackColor = System.Drawing.Color.Transparent;
			this.ledAccelDTap.Font = new System.Drawing.Font("Arial", 9F);
			this.ledAccelDTap.LedState = false;
			this.ledAccelDTap.LedText = "Double Tap";
			this.ledAccelDTap.Location = new System.Drawing.Point(118, 49);
			this.ledAccelDTap.Name = "ledAccelDTap";
			this.ledAccelDTap.Size = new System.Drawing.Size(96, 20);
			this.ledAccelDTap.TabIndex = 96;
			// 
			// ledAccelSlowNo
			// 
			this.ledAccelSlowNo.AutoSize = true;
			this.ledAccelSlowNo.BackColor = System.Drawing.Color.Transparent;
			this.ledAccelSlowNo.Font = new System.Drawing.Font("Arial", 9F);
			this.ledAccelSlowNo.LedState = false;
			this.ledAccelSlowNo.LedText = "Slow/No Motion";
			this.ledAccelSlowNo.Location = new System.Drawing.Point(118, 12);
			this.ledAccelSlowNo.Name = "ledAccelSlowNo";
			this.ledAccelSlowNo.Size = new System.Drawing.Size(117, 20);
			this.ledAccelSlowNo.TabIndex = 95;
			// 
			// ledAccelSlope
			// 
			this.ledAccelSlope.AutoSize = true;
			this.ledAccelSlope.BackColor = System.Drawing.Color.Transparent;
			this.ledAccelSlope.Font = new System.Drawing.Font("Arial", 9F);
			this.ledAccelSlope.LedState = false;
			this.ledAccelSlope.LedText = "Slope";
			this.ledAccelSlope.Location = new System.Drawing.Point(571, 12);
			this.ledAccelSlope.Name = "ledAccelSlope";
			this.ledAccelSlope.Size = new System.Drawing.Size(64, 20);
			this.ledAccelSlope.TabIndex = 94;
			// 
			// ledAccelHighG
			// 
			this.ledAccelHighG.AutoSize = true;
			this.ledAccelHighG.BackColor = System.Drawing.Color.Transparent;
			this.ledAccelHighG.Font = new System.Drawing.Font("Arial", 9F);
			this.ledAccelHighG.LedState = false;
			this.ledAccelHighG.LedText = "High-G";
			this.ledAccelHighG.Location = new System.Drawing.Point(32, 49);
			this.ledAccelHighG.Name = "ledAccelHighG";
			this.ledAccelHighG.Size = new System.Drawing.Size(71, 20);
			this.ledAccelHighG.TabIndex = 93;
			// 
			// ledAccelLowG
			// 
			this.ledAccelLowG.AutoSize = true;
			this.ledAccelLowG.BackColor = System.Drawing.Color.Transparent;
			this.ledAccelLowG.Font = new System.Drawing.Font("Arial", 9F);
			this.ledAccelLowG.LedState = false;
			this.ledAccelLowG.LedText = "Low-G";
			this.ledAccelLowG.Location = new System.Drawing.Point(32, 12);
			this.ledAccelLowG.Name = "ledAccelLowG";
			this.ledAccelLowG.Size = new System.Drawing.Size(68, 20);
			this.ledAccelLowG.TabIndex = 92;
			// 
			// AccelInterrupts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.Controls.Add(this.panUserControlAccelInterrupts);
			this.Name = "AccelInterrupts";
			this.Size = new System.Drawing.Size(839, 81);
			((System.ComponentModel.ISupportInitialize)(this.panUserControlAccelInterrupts)).EndInit();
			this.panUserControlAccelInterrupts.ResumeLayout(false);
			this.panUserControlAccelInterrupts.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
