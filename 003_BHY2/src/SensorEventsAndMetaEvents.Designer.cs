namespace BHY2
{
    partial class SensorEventsAndMetaEvents
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(new string[] {
            global::BHY2.Properties.Resources.EmptyMessage,
            global::BHY2.Properties.Resources.EmptyMessage,
            global::BHY2.Properties.Resources.EmptyMessage,
            global::BHY2.Properties.Resources.EmptyMessage,
            global::BHY2.Properties.Resources.EmptyMessage}, -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorEventsAndMetaEvents));
            this.listViewInterruptsAndMetaEvents = new System.Windows.Forms.ListView();
            this.columnTimeStamp = new System.Windows.Forms.ColumnHeader();
            this.columnMteaEventType = new System.Windows.Forms.ColumnHeader();
            this.columnMetaEventName = new System.Windows.Forms.ColumnHeader();
            this.columnByte1 = new System.Windows.Forms.ColumnHeader();
            this.columnByte2 = new System.Windows.Forms.ColumnHeader();
            this.btnWriteMetaEvents = new System.Windows.Forms.Button();
            this.btnRead = new System.Windows.Forms.Button();
            this.IntAndMetaEventtabControl = new System.Windows.Forms.TabControl();
            this.WakeuptabPage = new System.Windows.Forms.TabPage();
            this.objWakeupIntAndMetaEvent = new IntAndMetaEventUserControl();
            this.NonWakeuptabPage = new System.Windows.Forms.TabPage();
            this.objNonWakeupIntAndMetaEvent = new IntAndMetaEventUserControl();
            this.IntAndMetaEventtabControl.SuspendLayout();
            this.WakeuptabPage.SuspendLayout();
            this.NonWakeuptabPage.SuspendLayout();
            this.SuspendLayout();
            // 
            // listViewInterruptsAndMetaEvents
            // 
            this.listViewInterruptsAndMetaEvents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnTimeStamp,
            this.columnMteaEventType,
            this.columnMetaEventName,
            this.columnByte1,
            this.columnByte2});
            this.listViewInterruptsAndMetaEvents.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewInterruptsAndMetaEvents.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1});
            this.listViewInterruptsAndMetaEvents.Location = new System.Drawing.Point(1260, 9);
            this.listViewInterruptsAndMetaEvents.MultiSelect = false;
            this.listViewInterruptsAndMetaEvents.Name = "listViewInterruptsAndMetaEvents";
            this.listViewInterruptsAndMetaEvents.Size = new System.Drawing.Size(554, 884);
            this.listViewInterruptsAndMetaEvents.TabIndex = 53;
            this.listViewInterruptsAndMetaEvents.UseCompatibleStateImageBehavior = false;
            this.listViewInterruptsAndMetaEvents.View = System.Windows.Forms.View.Details;
            // 
            // columnTimeStamp
            // 
            this.columnTimeStamp.Text = "TimeStamp";
            this.columnTimeStamp.Width = 80;
            // 
            // columnMteaEventType
            // 
            this.columnMteaEventType.Text = "Meta Event Type";
            this.columnMteaEventType.Width = 104;
            // 
            // columnMetaEventName
            // 
            this.columnMetaEventName.Text = "Meta Event Name";
            this.columnMetaEventName.Width = 203;
            // 
            // columnByte1
            // 
            this.columnByte1.Text = "Byte1";
            this.columnByte1.Width = 69;
            // 
            // columnByte2
            // 
            this.columnByte2.Text = "Byte 2";
            this.columnByte2.Width = 73;
            // 
            // btnWriteMetaEvents
            // 
            this.btnWriteMetaEvents.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnWriteMetaEvents.ForeColor = System.Drawing.Color.White;
            this.btnWriteMetaEvents.Location = new System.Drawing.Point(956, 930);
            this.btnWriteMetaEvents.Name = "btnWriteMetaEvents";
            this.btnWriteMetaEvents.Size = new System.Drawing.Size(96, 25);
            this.btnWriteMetaEvents.TabIndex = 54;
            this.btnWriteMetaEvents.Text = "Write";
            this.btnWriteMetaEvents.UseVisualStyleBackColor = false;
            this.btnWriteMetaEvents.Click += new System.EventHandler(this.BtnWriteMetaEvents_Click);
            // 
            // btnRead
            // 
            this.btnRead.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            this.btnRead.ForeColor = System.Drawing.Color.White;
            this.btnRead.Location = new System.Drawing.Point(835, 929);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(96, 25);
            this.btnRead.TabIndex = 55;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = false;
            this.btnRead.Click += new System.EventHandler(this.BtnRead_Click);
            // 
            // IntAndMetaEventtabControl
            // 
            this.IntAndMetaEventtabControl.Controls.Add(this.WakeuptabPage);
            this.IntAndMetaEventtabControl.Controls.Add(this.NonWakeuptabPage);
            this.IntAndMetaEventtabControl.Location = new System.Drawing.Point(12, 3);
            this.IntAndMetaEventtabControl.Name = "IntAndMetaEventtabControl";
            this.IntAndMetaEventtabControl.SelectedIndex = 0;
            this.IntAndMetaEventtabControl.Size = new System.Drawing.Size(1202, 890);
            this.IntAndMetaEventtabControl.TabIndex = 56;
            this.IntAndMetaEventtabControl.SelectedIndexChanged += new System.EventHandler(this.IntAndMetaEventtabControl_SelectedIndexChanged);
            // 
            // WakeuptabPage
            // 
            this.WakeuptabPage.Controls.Add(this.objWakeupIntAndMetaEvent);
            this.WakeuptabPage.Location = new System.Drawing.Point(4, 24);
            this.WakeuptabPage.Name = "WakeuptabPage";
            this.WakeuptabPage.Padding = new System.Windows.Forms.Padding(3);
            this.WakeuptabPage.Size = new System.Drawing.Size(1194, 862);
            this.WakeuptabPage.TabIndex = 0;
            this.WakeuptabPage.Text = "Wakeup";
            this.WakeuptabPage.UseVisualStyleBackColor = true;
            // 
            // objWakeupIntAndMetaEvent
            // 
            this.objWakeupIntAndMetaEvent.AutoScroll = true;
            this.objWakeupIntAndMetaEvent.Location = new System.Drawing.Point(4, 2);
            this.objWakeupIntAndMetaEvent.Name = "objWakeupIntAndMetaEvent";
            this.objWakeupIntAndMetaEvent.Size = new System.Drawing.Size(1184, 854);
            this.objWakeupIntAndMetaEvent.TabIndex = 0;
            // 
            // NonWakeuptabPage
            // 
            this.NonWakeuptabPage.Controls.Add(this.objNonWakeupIntAndMetaEvent);
            this.NonWakeuptabPage.Location = new System.Drawing.Point(4, 24);
            this.NonWakeuptabPage.Name = "NonWakeuptabPage";
            this.NonWakeuptabPage.Padding = new System.Windows.Forms.Padding(3);
            this.NonWakeuptabPage.Size = new System.Drawing.Size(1194, 862);
            this.NonWakeuptabPage.TabIndex = 1;
            this.NonWakeuptabPage.Text = "Non-Wakeup";
            this.NonWakeuptabPage.UseVisualStyleBackColor = true;
            // 
            // objNonWakeupIntAndMetaEvent
            // 
            this.objNonWakeupIntAndMetaEvent.AutoScroll = true;
            this.objNonWakeupIntAndMetaEvent.Location = new System.Drawing.Point(4, 2);
            this.objNonWakeupIntAndMetaEvent.Name = "objNonWakeupIntAndMetaEvent";
            this.objNonWakeupIntAndMetaEvent.Size = new System.Drawing.Size(1184, 854);
            this.objNonWakeupIntAndMetaEvent.TabIndex = 0;
            // 
            // SensorEventsAndMetaEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1536, 924);
            this.Controls.Add(this.IntAndMetaEventtabControl);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.btnWriteMetaEvents);
            this.Controls.Add(this.listViewInterruptsAndMetaEvents);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "InterruptsAndMetaEvents";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SensorEvents and MetaEvents";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.InterruptsAndMetaEvents_FormClosing);
            this.IntAndMetaEventtabControl.ResumeLayout(false);
            this.WakeuptabPage.ResumeLayout(false);
            this.NonWakeuptabPage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView listViewInterruptsAndMetaEvents;
        private System.Windows.Forms.Button btnWriteMetaEvents;
        private System.Windows.Forms.ColumnHeader columnMteaEventType;
        private System.Windows.Forms.ColumnHeader columnByte1;
        private System.Windows.Forms.ColumnHeader columnByte2;
        private System.Windows.Forms.ColumnHeader columnMetaEventName;
        private System.Windows.Forms.Button btnRead;
        private System.Windows.Forms.ColumnHeader columnTimeStamp;
        private System.Windows.Forms.TabControl IntAndMetaEventtabControl;
        private System.Windows.Forms.TabPage WakeuptabPage;
        private System.Windows.Forms.TabPage NonWakeuptabPage;
        private IntAndMetaEventUserControl objWakeupIntAndMetaEvent;
        private IntAndMetaEventUserControl objNonWakeupIntAndMetaEvent;
    }
}
