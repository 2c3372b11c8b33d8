/*
 * Lays out sensor radio buttons, which share one change handler, and buttons beside a graph tab
 * area.
 */
using System;
using System.Windows.Forms;
using BSTMVDLLInterface;


/// <summary>
/// BMA510 code
/// </summary>
namespace BMA510
{
    public partial class BMA510Control : Control
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlSensor = new System.Windows.Forms.TableLayoutPanel();
            this.pnlSideBar = new System.Windows.Forms.Panel();
            this.pnlSideBarControl = new System.Windows.Forms.Panel();
            this.tblSideBarControl = new System.Windows.Forms.TableLayoutPanel();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnViewRegisterGlobal = new System.Windows.Forms.Button();
            this.pnlSideBarStatus = new System.Windows.Forms.Panel();
            this.pnlSideBarRegister = new System.Windows.Forms.Panel();
            this.chkWriteEachByte = new System.Windows.Forms.CheckBox();
            this.pnlSideBarSensorDataStream = new System.Windows.Forms.Panel();
            this.chkBMA530 = new System.Windows.Forms.RadioButton();
            this.chkBMA510 = new System.Windows.Forms.RadioButton();
            this.pnlCenter = new System.Windows.Forms.Panel();
            this.tabPagesForGraphs = new System.Windows.Forms.TabControl();
            this.pnlSensor.SuspendLayout();
            this.pnlSideBar.SuspendLayout();
            this.pnlSideBarControl.SuspendLayout();
            this.tblSideBarControl.SuspendLayout();
            this.pnlSideBarRegister.SuspendLayout();
            this.pnlSideBarSensorDataStream.SuspendLayout();
            this.pnlCenter.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSensor
            // 
            this.pnlSensor.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.InsetDouble;
            this.pnlSensor.ColumnCount = 2;
            this.pnlSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.59567F));
            this.pnlSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.40433F));
            this.pnlSensor.Controls.Add(this.pnlSideBar, 0, 0);
            this.pnlSensor.Controls.Add(this.pnlCenter, 1, 0);
            this.pnlSensor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSensor.Location = new System.Drawing.Point(0, 0);
            this.pnlSensor.Name = "pnlSensor";
            this.pnlSensor.RowCount = 1;
            this.pnlSensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlSensor.Size = new System.Drawing.Size(843, 714);
            this.pnlSensor.TabIndex = 1;
            // 
            // pnlSideBar
            // 
            this.pnlSideBar.Controls.Add(this.pnlSideBarControl);
            this.pnlSideBar.Controls.Add(this.pnlSideBarStatus);
            this.pnlSideBar.Controls.Add(this.pnlSideBarRegister);
            this.pnlSideBar.Controls.Add(this.pnlSideBarSensorDataStream);
            this.pnlSideBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSideBar.Location = new System.Drawing.Point(1, 1);
            this.pnlSideBar.Margin = new System.Windows.Forms.Padding(0);
            this.pnlSideBar.Name = "pnlSideBar";
            this.pnlSideBar.Size = new System.Drawing.Size(213, 710);
            this.pnlSideBar.TabIndex = 1;
            // 
            // pnlSideBarControl
            // 
            this.pnlSideBarControl.Controls.Add(this.tblSideBarControl);
            this.pnlSideBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSideBarControl.Location = new System.Drawing.Point(0, 374);
            this.pnlSideBarControl.Name = "pnlSideBarControl";
            this.pnlSideBarControl.Size = new System.Drawing.Size(213, 232);
            this.pnlSideBarControl.TabIndex = 0;
            // 
            // tblSideBarControl
            // 
            this.tblSideBarControl.ColumnCount = 1;
            this.tblSideBarControl.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblSideBarControl.Controls.Add(this.btnReset, 0, 1);
            this.tblSideBarControl.Controls.Add(this.btnViewRegisterGlobal, 0, 0);
            this.tblSideBarControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblSideBarControl.Location = new System.Drawing.Point(0, 0);
            this.tblSideBarControl.Name = "tblSideBarControl";
            this.tblSideBarControl.RowCount = 6;
            this.tblSideBarControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblSideBarControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblSideBarControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblSideBarControl.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tblSideBarControl.Size = new System.Drawing.Size(213, 232);
            this.tblSideBarControl.TabIndex = 332;
            // 
            // btnReset
            // 
            this.btnReset.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnReset.AutoSize = true;
            this.btnReset.BackColor = System.Drawing.SystemColors.Control;
            this.btnReset.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnReset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnReset.Location = new System.Drawing.Point(6, 80);
            this.btnReset.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnReset.Name = "btnReset";
            this.btnReset.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnReset.Size = new System.Drawing.Size(42, 25);
            this.btnReset.TabIndex = 5;
            this.btnReset.Text = "Reset";
            this.btnReset.UseVisualStyleBackColor = false;
            // 
            // btnViewRegisterGlobal
            // 
            this.btnViewRegisterGlobal.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnViewRegisterGlobal.AutoSize = true;
            this.btnViewRegisterGlobal.BackColor = System.Drawing.SystemColors.Control;
            this.btnViewRegisterGlobal.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnViewRegisterGlobal.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnViewRegisterGlobal.Location = new System.Drawing.Point(6, 12);
            this.btnViewRegisterGlobal.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.btnViewRegisterGlobal.Name = "btnViewRegisterGlobal";
            this.btnViewRegisterGlobal.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.btnViewRegisterGlobal.Size = new System.Drawing.Size(124, 25);
            this.btnViewRegisterGlobal.TabIndex = 1;
            this.btnViewRegisterGlobal.Text = "View Selected Register";
            this.btnViewRegisterGlobal.UseVisualStyleBackColor = false;
            // 
            // pnlSideBarStatus
            // 
            this.pnlSideBarStatus.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSideBarStatus.Location = new System.Drawing.Point(0, 436);
            this.pnlSideBarStatus.Name = "pnlSideBarStatus";
            this.pnlSideBarStatus.Size = new System.Drawing.Size(213, 200);
            this.pnlSideBarStatus.TabIndex = 22;
            // 
            // pnlSideBarRegister
            // 
            this.pnlSideBarRegister.Controls.Add(this.chkWriteEachByte);
            this.pnlSideBarRegister.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSideBarRegister.Location = new System.Drawing.Point(0, 331);
            this.pnlSideBarRegister.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlSideBarRegister.Name = "pnlSideBarRegister";
            this.pnlSideBarRegister.Size = new System.Drawing.Size(213, 43);
            this.pnlSideBarRegister.TabIndex = 1;
            // 
            // chkWriteEachByte
            // 
            this.chkWriteEachByte.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkWriteEachByte.AutoSize = true;
            this.chkWriteEachByte.Checked = true;
            this.chkWriteEachByte.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkWriteEachByte.Location = new System.Drawing.Point(5, 10);
            this.chkWriteEachByte.Name = "chkWriteEachByte";
            this.chkWriteEachByte.Size = new System.Drawing.Size(109, 21);
            this.chkWriteEachByte.TabIndex = 334;
            this.chkWriteEachByte.Text = "Write Each Byte";
            this.chkWriteEachByte.UseVisualStyleBackColor = true;
            // 
            // pnlSideBarSensorDataStream
            // 
            this.pnlSideBarSensorDataStream.Controls.Add(this.chkBMA530);
            this.pnlSideBarSensorDataStream.Controls.Add(this.chkBMA510);
            this.pnlSideBarSensorDataStream.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSideBarSensorDataStream.Location = new System.Drawing.Point(0, 0);
            this.pnlSideBarSensorDataStream.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlSideBarSensorDataStream.Name = "pnlSideBarSensorDataStream";
            this.pnlSideBarSensorDataStream.Size = new System.Drawing.Size(213, 95);
            this.pnlSideBarSensorDataStream.TabIndex = 0;
            // 
            // chkBMA530
            // 
            this.chkBMA530.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkBMA530.AutoSize = true;
            this.chkBMA530.Location = new System.Drawing.Point(8, 14);
            this.chkBMA530.Name = "chkBMA530";
            this.chkBMA530.Size = new System.Drawing.Size(88, 21);
            this.chkBMA530.TabIndex = 434;
            this.chkBMA530.TabStop = true;
            this.chkBMA530.Text = "BMA530";
            this.chkBMA530.UseVisualStyleBackColor = true;
            this.chkBMA530.CheckedChanged += new System.EventHandler(this.chkBMA_CheckedChanged);
            // 
            // chkBMA510
            // 
            this.chkBMA510.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.chkBMA510.AutoSize = true;
            this.chkBMA510.Checked = true;
            this.chkBMA510.Location = new System.Drawing.Point(8, 44);
            this.chkBMA510.Name = "chkBMA510";
            this.chkBMA510.Size = new System.Drawing.Size(88, 21);
            this.chkBMA510.TabIndex = 433;
            this.chkBMA510.TabStop = true;
            this.chkBMA510.Text = "BMA510";
            this.chkBMA510.UseVisualStyleBackColor = true;
            this.chkBMA510.CheckedChanged += new System.EventHandler(this.chkBMA_CheckedChanged);
            // 
            // pnlCenter
            // 
            this.pnlCenter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlCenter.Controls.Add(this.tabPagesForGraphs);
            this.pnlCenter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCenter.Location = new System.Drawing.Point(216, 1);
            this.pnlCenter.Margin = new System.Windows.Forms.Padding(1);
            this.pnlCenter.Name = "pnlCenter";
            this.pnlCenter.Size = new System.Drawing.Size(626, 710);
            this.pnlCenter.TabIndex = 323;
            // 
            // tabPagesForGraphs
            // 
            this.tabPagesForGraphs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPagesForGraphs.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabPagesForGraphs.Location = new System.Drawing.Point(0, 0);
            this.tabPagesForGraphs.Name = "tabPagesForGraphs";
            this.tabPagesForGraphs.Padding = new System.Drawing.Point(6, 4);
            this.tabPagesForGraphs.SelectedIndex = 0;
            this.tabPagesForGraphs.Size = new System.Drawing.Size(624, 708);
            this.tabPagesForGraphs.TabIndex = 2;
            // 
            // BMA510Control
            // 
            this.Controls.Add(this.pnlSensor);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "BMA510Control";
            this.Size = new System.Drawing.Size(843, 714);
            this.pnlSensor.ResumeLayout(false);
            this.pnlSideBar.ResumeLayout(false);
            this.pnlSideBarControl.ResumeLayout(false);
            this.tblSideBarControl.ResumeLayout(false);
            this.tblSideBarControl.PerformLayout();
            this.pnlSideBarRegister.ResumeLayout(false);
            this.pnlSideBarRegister.PerformLayout();
            this.pnlSideBarSensorDataStream.ResumeLayout(false);
            this.pnlSideBarSensorDataStream.PerformLayout();
            this.pnlCenter.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
