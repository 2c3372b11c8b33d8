/*
 * Form for choosing whether the sensor interface is SPI or I2C, and its speed, length, mode and
 * address settings. The SPI and I2C panels sit at the same spot, and the radio buttons decide
 * which one is visible. Loading the form raises LoadUIEvent, and Apply raises ApplyButtonEvent
 * before closing. Closing the form by any path detaches all six combo boxes from their data.
 */
using VelviRex;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Specialized;
using System.Windows.Forms;

namespace RenviBex
{
	public partial class InterfaceSelection : Form
	{
		public event LoadUIDelegate LoadUIEvent;
		public delegate void LoadUIDelegate();
		public event ApplyButtonDelegate ApplyButtonEvent;
		public delegate void ApplyButtonDelegate();
		public InterfaceSelection()
		{
			InitializeComponent();
		}


		public string SelectedSPILength { get; set; }

		public string SelectedSPIMode { get; set; }

		public string SelectedSPISpeed { get; set; }

		public string SelectedI2CAddress { get; set; }

		public string SelectedI2CSpeed { get; set; }

		public OrderedDictionary SPILength { get; set; }

		public OrderedDictionary SPIMode { get; set; }

		public OrderedDictionary SPISpeed { get; set; }

		public OrderedDictionary I2CSpeed { get; set; }

		public OrderedDictionary I2CAddress { get; set; }

		public RadioButtonAdv RadioButtonSPI
		{
			get { return radBtnSPI; }
			set { radBtnSPI = value; }
		}

		public RadioButtonAdv RadioButtonI2C
		{
			get { return radBtnI2C; }
			set { radBtnI2C = value; }
		}

		public ComboBoxAdv ComboSPISpeed { get { return cmbSPISpeed; } }
		public ComboBoxAdv ComboSPILength { get { return cmbSPILength; } }
		public ComboBoxAdv ComboSPIMode { get { return cmbSPIMode; } }
		public ComboBoxAdv ComboI2CAddress { get { return cmbI2CAddr; } }
		public ComboBoxAdv ComboSecondASICI2CAddress { get { return cmbSecondASICI2CAddress; } }
		public ComboBoxAdv ComboI2CSpeed { get { return cmbI2CSpeed; } }

		private byte _numberofAsics = 1;

		public byte NumberofAsics
		{
			get { return _numberofAsics; }
			set { _numberofAsics = value; }
		}

		public string SecondI2CAddressString
		{
			set
			{
				// The value becomes the caption of the second address row as well as being stored.
				_secondASICI2CAddressString = value;
				lblI2CAddress2.Text = value;
			}
		}

		public string FirstI2CAddressString
		{
			set
			{
				_firstASICI2CAddressString = value;
				lblAccelAddr.Text = value;
			}
		}

		/// <summary>
		/// Both panels share location (20,72) and size, so setting Visible from each radio button's
		/// Checked state shows exactly the settings of the chosen interface.
		/// </summary>
		public void RadBtnSPI_CheckChanged(Object sender, EventArgs e)
		{
			panSPIsettings.Visible = radBtnSPI.Checked;
			panI2CSettings.Visible = radBtnI2C.Checked;
		}
		/// <summary>
		/// An OrderedDictionary is shown by its keys, while SelectedValue maps to its values. Other
		/// types are bound without setting these members. The data is wrapped in a fresh
		/// BindingSource on each call.
		/// </summary>
		public void UpdateComboboxCollection<T>(ComboBoxAdv cmb, T ordDict, string selectedItem)
		{
			BindingSource bsOrdDict = new BindingSource();
			if (ordDict.GetType() == typeof(OrderedDictionary))
			{
				cmb.DisplayMember = "Key";
				cmb.ValueMember = "Value";
			}
			bsOrdDict.DataSource = ordDict;
			cmb.DataSource = bsOrdDict;
			cmb.SelectedItem = selectedItem;
		}
		public void UpdateSelectedValue(ComboBoxAdv cmb, string selectedValue)
		{
			// A null value leaves the current selection unchanged rather than clearing it.
			if (selectedValue != null)
			{
				cmb.SelectedValue = selectedValue;
			}
		}

		private void BtnApply_Click(Object sender, EventArgs e)
		{
			ApplyButtonEvent();
			this.Close();
		}

		private void BtnCancel_Click(Object sender, EventArgs e)
		{
			this.Close();
		}

		private void InterfaceSelection_Load(Object sender, EventArgs e)
		{
			LoadUIEvent();
			// Row 2 of the I2C table holds the second address label and combo box, so with one
			// ASIC that row is dropped. This runs after LoadUIEvent handlers have finished.
			if (NumberofAsics == 1)
			{
				Utility.RemoveRow(tlbI2CSettings, 2, false);
			}
		}

		private void InterfaceSelection_FormClosing(Object sender, FormClosingEventArgs e)
		{
			// Clears the bindings made by UpdateComboboxCollection.
			cmbSPILength.DataSource = null;
			cmbSPIMode.DataSource = null;
			cmbSPISpeed.DataSource = null;
			cmbI2CSpeed.DataSource = null;
			cmbI2CAddr.DataSource = null;
			cmbSecondASICI2CAddress.DataSource = null;
		}

		private String _secondASICI2CAddressString = string.Empty;
		private String _firstASICI2CAddressString = string.Empty;

		/// <summary>
		/// Mirrors the index into the other address combo box so both addresses stay paired.
		/// SelectionChangeCommitted fires only on user changes, so the two handlers don't trigger
		/// each other.
		/// </summary>
		private void CmbI2CAddr_SelectionChangeCommitted(Object sender, EventArgs e)
		{
			if (cmbSecondASICI2CAddress.Items.Count > 0)
			{
				cmbSecondASICI2CAddress.SelectedIndex = cmbI2CAddr.SelectedIndex;
			}
		}

		private void CmbSecondASICI2CAddress_SelectionChangeCommitted(Object sender, EventArgs e)
		{
			if (cmbI2CAddr.Items.Count > 0)
			{
				cmbI2CAddr.SelectedIndex = cmbSecondASICI2CAddress.SelectedIndex;
			}
		}
	}
}
