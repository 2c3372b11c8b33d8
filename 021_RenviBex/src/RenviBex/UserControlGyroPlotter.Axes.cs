/*
 * Builds the plot's channels and the Axes, Units and Color drop-down menus at run time, and sets
 * the range of the main Y axis (YAxes index 2). AddChannels appends traces and colours them
 * through ChannelColor. AxesNames then renames the first _numberOfAxes channels and rebuilds the
 * Axes menu, and through ConfigureAxesColor and SetColor it builds a Color menu whose text follows
 * the same palette. Each rebuild first detaches the old items' click handlers with
 * UnsubscribeEvents. The click handlers find channels by item text, so the names passed to
 * AxesNames must also be the channel names.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Tools.XPMenus;
using Iocomp.Classes;

namespace RenviBex
{
    public partial class UserControlGyroPlotter : UserControl
    {
        /// <summary>
        /// Count of channels the menus are built for. The Channels property sets it, and AxesNames,
        /// ConfigureAxesColor and SetColor read it.
        /// </summary>
        private int _numberOfAxes;

        /// <summary>
        /// Position in GyroUnits.Items of the checked unit. SelectedUnit unchecks this entry before
        /// it moves the index.
        /// </summary>
        private int _selectedUnitIndex;

        /// <summary>
        /// The list passed to UnitNames, kept by reference. SelectedUnit searches it, so its order
        /// must match the order of the menu items.
        /// </summary>
        private List<string> _unitsList;

        private double _xValue;

        /// <summary>
        /// Appends noofchannels new traces after any channels already on the plot. Each is visible,
        /// left out of the legend, not user-editable and bound to the axis named "Y-Axis 0", with
        /// titles Channel0, Channel1 and so on.
        /// </summary>
        public void AddChannels(int noofchannels)
        {
            Iocomp.Classes.PlotChannelTrace[] channelList = new Iocomp.Classes.PlotChannelTrace[noofchannels];

            for (int vLoop = 0; vLoop < noofchannels; vLoop++)
            {
                Iocomp.Classes.PlotChannelTrace channel = new Iocomp.Classes.PlotChannelTrace();
                channelList[vLoop] = channel;
                channelList[vLoop].Visible = true;
                channelList[vLoop].CanFocus = false;
                channelList[vLoop].ContextMenuEnabled = false;
                channelList[vLoop].TitleText = "Channel" + Convert.ToString(vLoop);
                channelList[vLoop].UserCanEdit = false;
                channelList[vLoop].VisibleInLegend = false;
                channelList[vLoop].YAxisName = "Y-Axis 0";
                GyroPlot.Channels.Add(channelList[vLoop]);
            }

            // Color for the channels
            ChannelColor(noofchannels);
        }

        /// <summary>
        /// Colours channels from index 0 onward with a fixed palette. With 4 channels the order is
        /// Aqua, green, yellow, red. With any other count green, yellow and red go to indices 0 to
        /// 2, so for 3 channels index 0 is green, 1 yellow and 2 red.
        /// </summary>
        private void ChannelColor(int noofchannels)
        {
            int index = 0;
            if (noofchannels == 4)
            {
                GyroPlot.Channels[index++].Color = System.Drawing.Color.Aqua;
            }

            GyroPlot.Channels[index++].Color = System.Drawing.Color.FromArgb(0, 255, 0);
            GyroPlot.Channels[index++].Color = System.Drawing.Color.Yellow;
            GyroPlot.Channels[index++].Color = System.Drawing.Color.Red;
        }

        #region Public API


        /// <summary>
        /// Replaces the Units menu with one item per name, each wired to UnitBarItem_Click, and
        /// checks the first. A null or empty list leaves the menu empty and keeps the previous
        /// _unitsList and _selectedUnitIndex.
        /// </summary>
        public void UnitNames(List<string> units)
        {
            // Handlers are removed before Clear, so the discarded items no longer call back into
            // this control.
            UnsubscribeEvents(GyroUnits.Items, 1);
            GyroUnits.Items.Clear();

            if (units != null && units.Count > 0)
            {
                _unitsList = units;
                BarItem[] unitlist = new BarItem[units.Count];

                for (int loop = 0; loop < units.Count; loop++)
                {
                    BarItem item = new BarItem();
                    item.Text = units[loop];

                    item.Click += UnitBarItem_Click;

                    unitlist[loop] = item;
                }
                _selectedUnitIndex = 0;
                unitlist[_selectedUnitIndex].Checked = true;
                GyroUnits.Items.AddRange(unitlist);
            }
        }

        /// <summary>
        /// Moves the check mark to the item whose text equals unitName, puts that name on the main
        /// Y axis title and drops all plotted data. It relies on the menu items being in the same
        /// order as _unitsList, which is how UnitNames builds them.
        /// </summary>
        public void SelectedUnit(string unitName)
        {
            GyroUnits.Items[_selectedUnitIndex].Checked = false;
            _selectedUnitIndex = _unitsList.FindIndex(str => str == unitName);
            GyroUnits.Items[_selectedUnitIndex].Checked = true;

            GyroPlot.YAxes[2].TitleText = unitName;

            // Uses the same lock(this) as addData, so no sample is added between the clear and the
            // counter reset.
            lock (this)
            {
                GyroPlot.ClearAllData();
                _xValue = 0;
            }
        }



        /// <summary>
        /// Channels must be set first. This method reads axesName[0] to axesName[_numberOfAxes-1]
        /// and renames that many channels. Every axis item starts checked and every renamed channel
        /// visible, and the Color menu is then rebuilt from the same names.
        /// </summary>
        public void AxesNames(List<string> axesName)
        {
            UnsubscribeEvents(GyroAxes.Items, 0);
            BarItem[] itemList = new BarItem[_numberOfAxes];

            for (int loop = 0; loop < _numberOfAxes; loop++)
            {
                BarItem item = new BarItem();
                item.Text = axesName[loop];
                item.Checked = true;

                item.Click += AxesBarItem_Click;

                itemList[loop] = item;

                GyroPlot.Channels[loop].Name = axesName[loop];
                GyroPlot.Channels[loop].Visible = true;
            }

            // The old items are cleared only after the new ones are built. Their handlers were
            // already removed at the top.
            GyroAxes.Items.Clear();
            GyroAxes.Items.AddRange(itemList);

            ConfigureAxesColor(axesName);
        }

        private void ConfigureAxesColor(List<string> axesName)
        {
            UnsubscribeEvents(GyroColor.Items, 2);

            BarItem[] itemList = new BarItem[_numberOfAxes];

            for (int loop = 0; loop < _numberOfAxes; loop++)
            {
                BarItem item = new BarItem();
                item.Text = axesName[loop];
                SetColor(item, loop);

                item.Click += AxesColorChanged_Click;
                itemList[loop] = item;
            }

            GyroColor.Items.Clear();
            GyroColor.Items.AddRange(itemList);
        }

        /// <summary>
        /// Gives the menu text the same palette as ChannelColor. With 4 axes, index 0 to 3 maps
        /// straight to Aqua, green, yellow, red. Otherwise the index is shifted up by one, so index
        /// 0 gets green. For example, 3 axes and index 2 gives case 3, Red. Any shifted value
        /// outside 0 to 3 keeps the Red default.
        /// </summary>
        private void SetColor(BarItem item, int index)
        {
            Color color = Color.Red ;
            switch (_numberOfAxes != 4 ? index + 1 : index)
            {
                case 0:
                    color = Color.Aqua;
                    break;

                case 1:
                    color = Color.FromArgb(0, 255, 0);
                    break;

                case 2:
                    color = Color.Yellow;
                    break;

                case 3:
                    color = Color.Red;
                    break;
            }

            item.CustomNormalTextColor = color;
            return;
        }

        private double _yMin;
        private double _ySpan;
        private int _yPrecision;

        /// <summary>
        /// Stores the main Y axis range as a minimum plus a span, then applies it. The span is
        /// |yMin| + yMax, which equals yMax - yMin when yMin &lt;= 0. For example, -2000 and 2000
        /// give span 4000 and an upper limit of -2000 + 4000 = 2000.
        /// </summary>
        public void SetYAxisRange(double yMin, double yMax, int precision)
        {
            _yMin = yMin;
            _ySpan = Math.Abs(yMin) + yMax;
            _yPrecision = precision;

            SetYAxisRange();
        }

        /// <summary>
        /// Turns every scale limit off, writes the new limits, Min and Span, then turns the limits
        /// back on. This stops the old limits from clamping the new Min and Span while they change.
        /// LimitSpanLowerValue is left as it was.
        /// </summary>
        private void SetYAxisRange()
        {
            GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperEnabled = false;
            GyroPlot.YAxes[2].ScaleRange.LimitMinLowerEnabled = false;
            GyroPlot.YAxes[2].ScaleRange.LimitSpanLowerEnabled = false;
            GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperEnabled = false;

            GyroPlot.YAxes[2].ScaleRange.LimitMinLowerValue = _yMin;
            GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperValue = _yMin + _ySpan;
            GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperValue = _ySpan;

            GyroPlot.YAxes[2].Min = _yMin;
            GyroPlot.YAxes[2].Span = _ySpan;


            // Sets the number of decimals on the axis labels. zoomIn and BeforeZoomBox derive the
            // finest allowed Y step from this value.
            GyroPlot.YAxes[2].TextFormatting.Precision = _yPrecision;

            GyroPlot.YAxes[2].ScaleRange.LimitMaxUpperEnabled = true;
            GyroPlot.YAxes[2].ScaleRange.LimitMinLowerEnabled = true;
            GyroPlot.YAxes[2].ScaleRange.LimitSpanLowerEnabled = true;
            GyroPlot.YAxes[2].ScaleRange.LimitSpanUpperEnabled = true;
        }

        #endregion
    }
}
