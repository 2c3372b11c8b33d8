/*
 * Shows a sensor's magnetometer interrupt and status flags as nine LEDs. AssignReference must
 * supply the sensor before UpdateLEDStatus is called. UpdateLEDStatus reads each flag from the
 * sensor's oCAAZL161STR and writes an LED only when the flag differs from its cached prev* field.
 * Repeated polls with unchanged flags therefore leave the controls untouched. ClearLEDStatus turns
 * every LED off and resets every cache to false or 0, so the caches and LEDs stay in step.
 */
using PrilaVo;

using System;

using System.ComponentModel;

using System.Windows.Forms;



namespace RenviBex

{
    /// <summary>

    /// A user control class which Displays all the Interrupts present in BAM050

    /// </summary> 

    public class BAM050Interrupts : System.Windows.Forms.UserControl
    {

        /// <summary>
        /// Null until AssignReference is called, and dereferenced without a check in
        /// UpdateLEDStatus.
        /// </summary>
        PrilaVo.CAAZL161 _objSensor; 

        #region Global

        /// <summary>
        /// Bool variable to store the latest Magneto X High Interrupt status of sensor
        /// </summary>
        private bool prevMagHighXStatus;

        /// <summary>
        /// Bool variable to store the latest Magneto Y High Interrupt status of sensor
        /// </summary>
        private bool prevMagHighYStatus;

        /// <summary>
        /// Bool variable to store the latest Magneto Z High Interrupt status of sensor
        /// </summary>
        private bool prevMagHighZStatus;

        /// <summary>
        /// Bool variable to store the latest Magneto X Low Interrupt status of sensor
        /// </summary>
        private bool prevMagLowXStatus;

        /// <summary>
        /// Bool variable to store the latest Magneto Y Low Interrupt status of sensor
        /// </summary>
        private bool prevMagLowYStatus;

        /// <summary>
        /// Bool variable to store the latest Magneto Z Low Interrupt status of sensor
        /// </summary>
        private bool prevMagLowZStatus;

        /// <summary>
        /// Bool variable to store the latest Magneto Data Overrun status of sensor
        /// </summary>
        private bool prevMagDataOverrun;

        /// <summary>
        /// Bool variable to store the latest Magneto Overflow status of sensor
        /// </summary>
        private bool prevMagOverflow;

        /// <summary>
        /// Byte variable to store the latest Magneto Interrupt 1 status of sensor
        /// </summary>
        private byte prevMagInt1;

        #endregion Global

        private System.ComponentModel.IContainer components;

        public LedControl LedLowX;

        public LedControl ledHighX;

        public IntLedControl ledInt1;

        public LedControl ledOverflow;

        public LedControl ledLowZ;

        public LedControl ledDataOverrun;

        public LedControl ledHighZ;

        public LedControl ledHighY;

        public LedControl ledLowY;



        /// <param name="new">

        /// +++++++++++++++++++++++++++++++++++++++++++Constructor+++++++++++++++++++++++++++++++++++++++++++++
        
        /// # BrF 1 - Public               : Constructor of the interface user control.
        
        /// ++++++++++++++++++++++++++++++++++++++++++Constructor+++++++++++++++++++++++++++++++++++++++++++++++
        
        /// </param> 

        public BAM050Interrupts()

        {

            InitializeComponent();


        }
        /// <summary>
        /// Stores the sensor whose oCAAZL161STR flags UpdateLEDStatus reads; call this before the
        /// first update.
        /// </summary>
        public void AssignReference(PrilaVo.CAAZL161 obj)
        {
            _objSensor = obj;
        }

        /// <summary>

        /// Updates Interrupt LED status according to the Magnetometer Interrupts reported by the sensor.

        /// </summary>

        public void UpdateLEDStatus()

        {

            // Each block follows the same pattern: compare with the cache, then write the LED and
            // the cache together. For example, with the cache false and the sensor true, the LED
            // turns on and the cache becomes true; a later poll that still reads true writes
            // nothing. The caches start false, matching the LedState = false set by the designer,
            // so an initial false reading needs no write.
            if (this.prevMagHighXStatus != this._objSensor.oCAAZL161STR.HighINTXStatus)

            {

                this.ledHighX.LedState = this._objSensor.oCAAZL161STR.HighINTXStatus;

                this.prevMagHighXStatus = this._objSensor.oCAAZL161STR.HighINTXStatus;

            }

            if (prevMagHighYStatus != this._objSensor.oCAAZL161STR.HighINTYStatus)
            {

                this.ledHighY.LedState = this._objSensor.oCAAZL161STR.HighINTYStatus;

                this.prevMagHighYStatus = this._objSensor.oCAAZL161STR.HighINTYStatus;

            }

            if (prevMagHighZStatus != this._objSensor.oCAAZL161STR.HighINTZStatus)
            {

                this.ledHighZ.LedState = this._objSensor.oCAAZL161STR.HighINTZStatus;

                this.prevMagHighZStatus = this._objSensor.oCAAZL161STR.HighINTZStatus;

            }

            if (prevMagLowXStatus != this._objSensor.oCAAZL161STR.LOWINTXStatus)
            {

                this.LedLowX.LedState = this._objSensor.oCAAZL161STR.LOWINTXStatus;

                this.prevMagLowXStatus = this._objSensor.oCAAZL161STR.LOWINTXStatus;

            }

            if (prevMagLowYStatus != this._objSensor.oCAAZL161STR.LOWINTYStatus)
            {

                this.ledLowY.LedState = this._objSensor.oCAAZL161STR.LOWINTYStatus;

                this.prevMagLowYStatus = this._objSensor.oCAAZL161STR.LOWINTYStatus;

            }

            if (prevMagLowZStatus != this._objSensor.oCAAZL161STR.LOWINTZStatus)
            {

                this.ledLowZ.LedState = this._objSensor.oCAAZL161STR.LOWINTZStatus;

                this.prevMagLowZStatus = this._objSensor.oCAAZL161STR.LOWINTZStatus;

            }

            if (prevMagDataOverrun != this._objSensor.oCAAZL161STR.DataOverRunStatus)
            {

                this.ledDataOverrun.LedState = this._objSensor.oCAAZL161STR.DataOverRunStatus;

                this.prevMagDataOverrun = this._objSensor.oCAAZL161STR.DataOverRunStatus;

            }

            if (prevMagOverflow != this._objSensor.oCAAZL161STR.ADCOverflowStatus)
            {

                this.ledOverflow.LedState = this._objSensor.oCAAZL161STR.ADCOverflowStatus;

                prevMagOverflow = this._objSensor.oCAAZL161STR.ADCOverflowStatus;

            }

            // HWINT1 is a byte and is compared as a whole value. Convert.ToBoolean maps any
            // nonzero byte to true, so a change from 1 to 2 rewrites the LED with the same lit
            // state, and only 0 turns it off.
            if (prevMagInt1 != this._objSensor.oCAAZL161STR.HWINT1)
            {

                this.ledInt1.LedState = Convert.ToBoolean(this._objSensor.oCAAZL161STR.HWINT1);

                this.prevMagInt1 = this._objSensor.oCAAZL161STR.HWINT1;

            }

        }



        /// <summary>

        /// Clears all LED and resets previous state variables.

        /// </summary>

        public void ClearLEDStatus()
        {

            // Switches every LED off directly, without consulting the sensor, so this works even
            // before AssignReference.
            this.ledDataOverrun.LedState = false;

            this.ledHighX.LedState = false;

            this.ledHighY.LedState = false;

            this.ledHighZ.LedState = false;

            this.ledInt1.LedState = false;

            this.LedLowX.LedState = false;

            this.ledLowY.LedState = false;

            this.ledLowZ.LedState = false;

            this.ledOverflow.LedState = false;

            // The caches must be reset along with the LEDs. If a cache kept true while its LED was
            // off, a later true reading would equal the cache and the LED would stay dark.
            this.prevMagHighXStatus = false;

            this.prevMagHighYStatus = false;

            this.prevMagHighZStatus = false;

            this.prevMagLowXStatus = false;

            this.prevMagLowYStatus = false;

            this.prevMagLowZStatus = false;

            this.prevMagDataOverrun = false;

            this.prevMagOverflow = false;

            // 0 corresponds to the off state that Convert.ToBoolean would give, keeping ledInt1
            // and its cache consistent.
            this.prevMagInt1 = 0;

        }



        // <param name="method">
        // +++++++++++++++++++++++++++++++++++++++++++Destructor++++++++++++++++++++++++++++++++++++++++++++++
        // # BrF 3 - Protected            : This function releases resources of the user control object.
        // ++++++++++++++++++++++++++++++++++++++++++Destructor+++++++++++++++++++++++++++++++++++++++++++++++
        //
        // </param>
        protected override void Dispose(bool disposing)
        {

            // The components container is released only on an explicit dispose, not during
            // finalization.
            if (disposing)
            {

                if (this.components != null)
                {

                    this.components.Dispose();

                }

            }

            // The base class then disposes the child LED controls along with the control itself.
            base.Dispose(disposing);

        }



        #region Component Designer generated code



        // <param name="method">
        // ++++++++++++++++++++++++++++++++++++++InitializeComponent+++++++++++++++++++++++++++++++++++++++++
        // # BrF 4 - Private            : This is a designer generated code to initialize the components, 
        //                              the UI elements added from the designer.
        // ++++++++++++++++++++++++++++++++++++++InitializeComponent+++++++++++++++++++++++++++++++++++++++++
        //
        // </param>

        private void InitializeComponent()
        {
            this.LedLowX = new LedControl();
            this.ledHighX = new LedControl();
            this.ledInt1 = new IntLedControl();
            this.ledOverflow = new LedControl();
            this.ledLowZ = new LedControl();
            this.ledDataOverrun = new LedControl();
            this.ledHighZ = new LedControl();
            this.ledHighY = new LedControl();
            this.ledLowY = new LedControl();
            this.SuspendLayout();
            // 
            // LedLowX
            // 
            this.LedLowX.AutoSize = true;
            this.LedLowX.BackColor = System.Drawing.Color.Transparent;
            this.LedLowX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LedLowX.LedState = false;
            this.LedLowX.LedText = "Low X";
            this.LedLowX.Location = new System.Drawing.Point(9, 7);
            this.LedLowX.Name = "LedLowX";
            this.LedLowX.Size = new System.Drawing.Size(65, 20);
            this.LedLowX.TabIndex = 84;
            // 
            // ledHighX
            // 
            this.ledHighX.AutoSize = true;
            this.ledHighX.BackColor = System.Drawing.Color.Transparent;
            this.ledHighX.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledHighX.LedState = false;
            this.ledHighX.LedText = "High X";
            this.ledHighX.Location = new System.Drawing.Point(102, 7);
            this.ledHighX.Name = "ledHighX";
            this.ledHighX.Size = new System.Drawing.Size(68, 20);
            this.ledHighX.TabIndex = 87;
            // 
            // ledInt1
            // 
            this.ledInt1.AutoSize = true;
            this.ledInt1.BackColor = System.Drawing.Color.Transparent;
            this.ledInt1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledInt1.LedState = false;
            this.ledInt1.LedText = "Interrupt 1";
            this.ledInt1.Location = new System.Drawing.Point(423, 7);
            this.ledInt1.Name = "ledInt1";
            this.ledInt1.Size = new System.Drawing.Size(87, 20);
            this.ledInt1.TabIndex = 94;
            // 
            // ledOverflow
            // 
            this.ledOverflow.AutoSize = true;
            this.ledOverflow.BackColor = System.Drawing.Color.Transparent;
            this.ledOverflow.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledOverflow.LedState = false;
            this.ledOverflow.LedText = "Overflow";
            this.ledOverflow.Location = new System.Drawing.Point(308, 7);
            this.ledOverflow.Name = "ledOverflow";
            this.ledOverflow.Size = new System.Drawing.Size(79, 20);
            this.ledOverflow.TabIndex = 93;
            // 
            // ledLowZ
            // 
            this.ledLowZ.AutoSize = true;
            this.ledLowZ.BackColor = System.Drawing.Color.Transparent;
            this.ledLowZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledLowZ.LedState = false;
            this.ledLowZ.LedText = "Low Z";
            this.ledLowZ.Location = new System.Drawing.Point(201, 7);
            this.ledLowZ.Name = "ledLowZ";
            this.ledLowZ.Size = new System.Drawing.Size(65, 20);
            this.ledLowZ.TabIndex = 92;
            // 
            // ledDataOverrun
            // 
            this.ledDataOverrun.AutoSize = true;
            this.ledDataOverrun.BackColor = System.Drawing.Color.Transparent;
            this.ledDataOverrun.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledDataOverrun.LedState = false;
            this.ledDataOverrun.LedText = "Data Overrun";
            this.ledDataOverrun.Location = new System.Drawing.Point(308, 51);
            this.ledDataOverrun.Name = "ledDataOverrun";
            this.ledDataOverrun.Size = new System.Drawing.Size(104, 20);
            this.ledDataOverrun.TabIndex = 98;
            // 
            // ledHighZ
            // 
            this.ledHighZ.AutoSize = true;
            this.ledHighZ.BackColor = System.Drawing.Color.Transparent;
            this.ledHighZ.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledHighZ.LedState = false;
            this.ledHighZ.LedText = "High Z";
            this.ledHighZ.Location = new System.Drawing.Point(201, 51);
            this.ledHighZ.Name = "ledHighZ";
            this.ledHighZ.Size = new System.Drawing.Size(68, 20);
            this.ledHighZ.TabIndex = 97;
            // 
            // ledHighY
            // 
            this.ledHighY.AutoSize = true;
            this.ledHighY.BackColor = System.Drawing.Color.Transparent;
            this.ledHighY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledHighY.LedState = false;
            this.ledHighY.LedText = "High Y";
            this.ledHighY.Location = new System.Drawing.Point(102, 51);
            this.ledHighY.Name = "ledHighY";
            this.ledHighY.Size = new System.Drawing.Size(68, 20);
            this.ledHighY.TabIndex = 96;
            // 
            // ledLowY
            // 
            this.ledLowY.AutoSize = true;
            this.ledLowY.BackColor = System.Drawing.Color.Transparent;
            this.ledLowY.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ledLowY.LedState = false;
            this.ledLowY.LedText = "Low Y";
            this.ledLowY.Location = new System.Drawing.Point(9, 51);
            this.ledLowY.Name = "ledLowY";
            this.ledLowY.Size = new System.Drawing.Size(65, 20);
            this.ledLowY.TabIndex = 95;
            // 
            // BAM050Interrupts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.ledDataOverrun);
            this.Controls.Add(this.ledHighZ);
            this.Controls.Add(this.ledHighY);
            this.Controls.Add(this.ledLowY);
            this.Controls.Add(this.ledInt1);
            this.Controls.Add(this.ledOverflow);
            this.Controls.Add(this.ledLowZ);
            this.Controls.Add(this.ledHighX);
            this.Controls.Add(this.LedLowX);
            this.Name = "BAM050Interrupts";
            this.Size = new System.Drawing.Size(512, 75);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Component Designer generated code

    }

}
