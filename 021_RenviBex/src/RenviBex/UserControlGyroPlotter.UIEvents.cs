/*
 * Click handlers for the menu items that UnitNames, AxesNames and ConfigureAxesColor build at run
 * time. Each handler finds its target by the clicked item's text, so that text must be a unit in
 * _unitsList or a channel name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools.XPMenus;


namespace RenviBex
{
    public partial class UserControlGyroPlotter : UserControl
    {
        private void UnitBarItem_Click(object sender, EventArgs e)
        {
            BarItem unitBarItem = (BarItem)sender;
            SelectedUnit(unitBarItem.Text);
            // Listeners are told only after the plot has switched its title and cleared its data.
            UnitChangedEvent(unitBarItem.Text);
        }

        private void AxesBarItem_Click(object sender, EventArgs e)
        {
            BarItem axesBarItem = (BarItem)sender;
            axesBarItem.Checked = !axesBarItem.Checked; // Toggle
            GyroPlot.Channels[axesBarItem.Text].Visible = axesBarItem.Checked;
        }

        private void AxesColorChanged_Click(object sender, EventArgs e)
        {
            BarItem colorBarItem = (BarItem)sender;

            if (ColorSelector.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            GyroPlot.Channels[colorBarItem.Text].Color = ColorSelector.Color;
            colorBarItem.CustomNormalTextColor = ColorSelector.Color;
        }
    }
}
