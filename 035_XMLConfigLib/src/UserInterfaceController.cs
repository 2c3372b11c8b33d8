using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using RenviBex;
using Syncfusion.Windows.Forms.Tools;
using Syncfusion.Windows.Forms.Tools.XPMenus;

namespace XMLConfigLib
{
    /// <summary>
    /// A class for the XML Config Reader class implementation
    /// </summary>
    public class UserInterfaceController
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UserInterfaceController"/> class.
        /// </summary>
        /// <param name="xns">Parameter for xml namespace</param>
        /// <param name="xmlFile">Parameter for xml file</param>
        /// <param name="dockMgr">Parameter for docking manager</param>
        /// <param name="menu">Parameter for menu</param>
        public UserInterfaceController(XNamespace xns, XDocument xmlFile, DockingManager dockMgr, ToolStripMenuItem menu)
        {
            // The namespace is prefixed to element names in ReadXML. Without it, elements in a
            // namespaced file would not match.
            this.NameSpace = xns;
            this.XMLFile = xmlFile;
            this.DockingMgr = dockMgr;
            this.MenuItem = menu;
        }

        #region Properties
        /// <summary>
        /// Gets or sets the namespace associated with the UI.
        /// </summary>
        private XNamespace NameSpace { get; set; }

        /// <summary>
        /// Gets or sets the XML document defining the UI structure.
        /// </summary>
        private XDocument XMLFile { get; set; }

        /// <summary>
        /// Gets or sets the docking manager responsible for managing dockable panels.
        /// </summary>
        private DockingManager DockingMgr { get; set; }

        /// <summary>
        /// Gets or sets the menu item associated with the UI.
        /// </summary>
        private ToolStripMenuItem MenuItem { get; set; }

        /// <summary>
        /// Gets or sets the acceleration memory map minimum value.
        /// </summary>    
        public int AccelMemMapMin { get; set; }

        /// <summary>
        /// Gets or sets the magnetic memory map minimum value.
        /// </summary>
        public int MagMemMapMin { get; set; }

        /// <summary>
        /// Gets or sets the gyro memory map minimum value.
        /// </summary>
        public int GyroMemMapMin { get; set; }

        /// <summary>
        /// Gets or sets the BNO memory map minimum value.
        /// </summary>
        public int BnoMemMapMin { get; set; }

        /// <summary>
        /// Gets or sets the BMI memory map minimum value.
        /// </summary>
        public int BmiMemMapMin { get; set; }

        /// <summary>
        /// Gets or sets the acceleration memory map maximum value.
        /// </summary>
        public int AccelMemMapMax { get; set; }

        /// <summary>
        /// Gets or sets the magnetic memory map maximum value.
        /// </summary>
        public int MagMemMapMax { get; set; }

        /// <summary>
        /// Gets or sets the gyro memory map maximum value.
        /// </summary>
        public int GyroMemMapMax { get; set; }

        /// <summary>
        /// Gets or sets the BNO memory map maximum value.
        /// </summary>
        public int BnoMemMapMax { get; set; }

        /// <summary>
        /// Gets or sets the BMI memory map maximum value.
        /// </summary>
        public int BmiMemMapMax { get; set; }
        #endregion

        #region Method
        /// <summary>
        /// Reads the XML file, iterates all the elements, control and sub controls recursively.
        /// </summary>
        public void ReadXML()
        {
            // Only top-level GradientPanel elements under the root are processed. The name
            // attribute must match the Name of a control held by the docking manager.
            foreach (var element in XMLFile.Elements().Elements(this.NameSpace + "GradientPanel"))            
            {
               if (element.HasAttributes && element.Attribute("name") != null) 
               {
                    var controlName = element.Attribute("name").Value;
                    // Find returns the first control with that name, or null when none matches. In
                    // that case the element is skipped.
                    var controlInstance = DockingMgr.ControlsArray.ToList().Find(control => control.Name.Equals(controlName));
                    if (controlInstance != null)
                        {
                            // A panel is hidden only when visibility is exactly "false"
                            // (case-sensitive) and a dock_label attribute is present. Without
                            // dock_label, nothing is changed.
                            if (element.Attribute("visibility") != null && element.Attribute("visibility").Value.Equals("false"))
                            {
                                var dockLabel = element.Attribute("dock_label");
                                if (dockLabel != null)
                                {
                                    DockingMgr.SetDockVisibility(controlInstance, false);
                                    foreach (var subElement in element.Elements())
                                    {
                                        if (subElement.HasAttributes && subElement.Attribute("name") != null)
                                        {
                                            var subControlName = subElement.Attribute("name").Value;
                                            // Indexing [0] assumes every named sub-element exists
                                            // somewhere under the panel. A missing name throws
                                            // IndexOutOfRangeException.
                                            controlInstance.Controls.Find(subControlName, true)[0].Visible = false;
                                        }
                                    }

                                    // menu_name must be present on a hidden panel element, or
                                    // .Value throws. The menu item is hidden only when exactly one
                                    // match is found.
                                    ToolStripItem[] itemsFound = MenuItem.DropDownItems.Find(element.Attribute("menu_name").Value, true);
                                    if (itemsFound.Count() == 1)
                                    {
                                        itemsFound[0].Enabled = false;
                                        itemsFound[0].Visible = false;
                                    }
                                }
                            }
                            else
                            {
                                //set the docking pane label
                                var dockLabel = element.Attribute("dock_label");
                                // Visible panels get their dock label replaced, and then their
                                // children are updated recursively.
                                if (dockLabel != null)
                                {
                                    var labelText = element.Attribute("dock_label").Value;
                                    DockingMgr.SetDockLabel(controlInstance, labelText);
                                }
                                
                                this.UpdateControl(element, controlInstance);
                            }
                        }
                }
            }

            //set toolstripmenu items visibility
            foreach (var menuItems in XMLFile.Elements().Elements(this.NameSpace + "toolstripmenuvisibility"))
            {
                // Each toolstripmenuvisibility element needs both menu_name and visibility.
                // Convert.ToBoolean accepts "true" or "false" in any case and throws on anything
                // else.
                ToolStripItem[] itemsFound = MenuItem.DropDownItems.Find(menuItems.Attribute("menu_name").Value, true);
                var isVisible = Convert.ToBoolean(menuItems.Attribute("visibility").Value.ToString());
                if (itemsFound.Length > 0 && itemsFound[0] != null)
                {
                    // Only the first match is changed. Visible and Enabled are set together, so a
                    // hidden item cannot still be triggered.
                    itemsFound[0].Visible = isVisible;
                    itemsFound[0].Enabled = isVisible;
                }
            }

        }

        /// <summary>
        /// Updates the controls existing on the UI as per the Xml tags.
        /// </summary>
        /// <param name="controlElement">Parameter for xml element</param>
        /// <param name="parentControl">Parameter object for control</param>
        private void UpdateControl(XElement controlElement, Control parentControl)
        {
            //based on the parent child logic in XML iterate the controls
            foreach (var element in controlElement.Elements())
            {
                // Elements without a name attribute are skipped. Only a single unique match under
                // the parent is updated, and zero or several matches are ignored.
                if (element.HasAttributes && element.Attribute("name") != null)
                { 
                    var controlName = element.Attribute("name").Value;
                    Control[] res = parentControl.Controls.Find(controlName, true);
                    if (res.Length.Equals(1))
                    {
                        // Hidden controls are removed from their parent, not just made invisible.
                        // Their bindings are cleared first so that no bound source still refers to
                        // a detached control.
                        if (element.Attribute("visibility") != null && element.Attribute("visibility").Value.Equals("false"))
                        {
                            //clear the data bindings and remove the control from its parent
                            res[0].DataBindings.Clear();
                            var parent = res[0].Parent;
                            parent?.Controls.Remove(res[0]);
                        }
                        else
                        {
                            // enabled="false" only ever disables. This code never re-enables a
                            // control.
                            if (element.Attribute("enabled") != null && element.Attribute("enabled").Value.Equals("false"))
                            {
                                res[0].Enabled = false;
                            }

                            // The element name, not the control's type, decides how the control is
                            // populated.
                            this.PopulateControl(element, res[0]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// polulates the control based on element local name
        /// </summary>
        /// <param name="controlNode">Parameter for the control node</param>
        /// <param name="control">Parameter for base control</param>
        private void PopulateControl(XElement controlNode, Control control)
        {
            // The XML element name must match one of the case labels exactly. Unknown names are
            // left untouched.
            string localName = controlNode.Name.LocalName;

            switch (localName)
            {
                case "GradientLabel":
                 case "Label":                
                case "ButtonAdv":
                case "CheckBoxAdv":
                case "RadioButtonAdv":
                case "RadioButton":  
                case "TextBoxExt":
                case "TextBox":
                    {
                        // Nodes() counts text and child nodes. With one node the element text is
                        // used. With several, the last node's XML is used, for example "<b>x</b>",
                        // not its inner text.
                        int elementCount = controlNode.Nodes().Count(); 

                        switch (elementCount)
                        {
                            case 0:
                                break;

                            case 1:
                                control.Text = controlNode.Value;
                                break;

                            default:
                                control.Text = controlNode.LastNode.ToString();
                                break;
                        }

                        break;
                    }

                case "ComboBox":
                    {
                        this.PopulateComboBox(controlNode, control);
                        break;
                    }

                case "ComboBoxAdv":
                    {
                        this.PopulateComboBoxAdv(controlNode, control);                        
                        break;
                    }
                
                // Casting assumes the named control really is an LedControl. Any other type throws
                // InvalidCastException.
                case "LedControl1":
                    {
                        ((LedControl)control).LedText = controlNode.Value;
                        break;
                    }
                
                case "IntLedControl":
                    {
                        ((IntLedControl)control).LedText = controlNode.Value;
                        break;
                    }

                // Tab pages need a text attribute, or .Value throws. The page's children are then
                // processed like a container's.
                case "TabPageAdv":
                    {
                        control.Text = controlNode.Attribute("text").Value;
                        this.UpdateControl(controlNode, control);
                        break;
                    }

                // Container elements carry no value of their own and only recurse into their
                // children.
                case "TabControlAdv":
                case "Panel":
                case "GradientPanel":
                case "usercontrol_binaryview":
                case "usercontrol_selftest":
                case "usercontrol_fifoview":
                case "usercontrol_trim":
                case "usercontrol_interruptview":
                case "UserControlPlotter":
                    {
                        this.UpdateControl(controlNode, control);
                        break;
                    }

                case "TableLayoutPanel":
                    {
                        this.PopulateTableLayoutPanel(controlNode, control);
                        break;
                    }

                case "XPToolBar":
                case "xpToolBarMag":
                    {
                        this.ControlToolbarMenus(controlNode, control);
                        break;
                    }
            }
        }

        /// <summary>
        /// Function for the control XP Toolbar menus
        /// </summary>
        /// <param name="controlElement">Parameter for xml element</param>
        /// <param name="parentControl">Parameter object for control</param>
        private void ControlToolbarMenus(XElement controlElement, Control parentControl)
        {
            // Only a control whose exact type is XPToolBar is handled. Derived types fail the
            // GetType comparison and are skipped.
            BarItem itemFound = new BarItem();
            if (parentControl.GetType() == typeof(XPToolBar))
            {
                var control = ((XPToolBar)parentControl).Items;
                ControlToolbarMenuItem(controlElement, null, control);
            }
        }

        /// <summary>
        /// Function for xp toolbar items updation
        /// </summary>
        /// <param name="controlElement">Parameter for xml element</param>
        /// <param name="parentControl">Parameter object for control</param>
        /// <param name="control">Parameter object for control</param>
        private void ControlToolbarMenuItem(XElement controlElement, ParentBarItem parentControl, BarItems control = null)
        {
            // Leaf items have no children to walk, so recursion stops here.
            if (controlElement.Elements().Count() == 0) {
                return;
            }

            foreach (var element in controlElement.Elements())
            {
                if (element.HasAttributes && element.Attribute("name") != null)
                { 
                    var controlName = element.Attribute("name").Value;

                    bool canShowControl = true;
                    bool enableClickEvent = false;

                    var visibilityAttribute = element.Attribute("visibility");
                    var raiseclickevent = element.Attribute("raiseclickevent");

                    if (visibilityAttribute != null)
                    {
                        // visibility and raiseclickevent are compared without regard to case.
                        // Missing attributes default to shown and no click.
                        canShowControl = string.Compare(visibilityAttribute.Value, "true", true) == 0 ? true : false;
                    }
                    if (raiseclickevent != null)
                    {
                        enableClickEvent = string.Compare(raiseclickevent.Value, "true", true) == 0 ? true : false;
                    }

                    BarItems bars = null;
                    if (parentControl == null )
                    {
                        bars = control;
                    }
                    else
                    {
                        bars = parentControl.Items;
                    }

                    //Find the control                   
                    BarItem res = null;
                    // ParentBarItem entries are handled first by recursing into their children,
                    // and then have their own visibility applied.
                    var innerBar = (bars.FindItem(controlName) as ParentBarItem);
                    if (innerBar == null)
                    {
                        res = bars.FindItem(controlName);
                        if (res == null)
                        {
                            // An unknown name ends the whole loop for this level, so any siblings
                            // listed after it are not processed.
                            return;
                        }
                    }
                    else
                    {
                        ControlToolbarMenuItem(element, innerBar, null);
                    }

                    if (res == null) {

                        res = innerBar;
                    }

                    if (canShowControl == false)
                    {
                        // The click fires before the item is hidden, so its handler runs while the
                        // item is still visible.
                        if (enableClickEvent)
                        {
                            res.PerformClick();
                        }

                        res.Visible = false;                        
                    }
                    else
                    {
                        res.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Method for populating combobox in UI
        /// </summary>
        /// <param name="controlNode">Parameter for xml element</param>
        /// <param name="control">Parameter object for control</param>
        private void PopulateComboBox(XElement controlNode, Control control)
        {
            // A control that is not a ComboBox is left unchanged.
            var cbControl = control as ComboBox;
            if (cbControl == null)
            {
                return;
            }

            //first clear all the entries in CB
            cbControl.Items.Clear();

            //save in dictionary for coding/decoding purpose
            Dictionary<string, int> objectVsValue = new Dictionary<string, int>();

            //add in dictionary entries first
            foreach (var element in controlNode.Descendants())
            {
                cbControl.Items.Add(new System.Collections.DictionaryEntry(element.Value, element.Attribute("value").Value));

                int parsedResult = Convert.ToInt32(element.Attribute("value").Value);
                // Dictionary.Add throws on a duplicate display text, so item texts must be unique
                // within one combo box.
                objectVsValue.Add(element.Value, parsedResult);
            }

            // DictionaryEntry exposes Key and Value properties, so the text is displayed and the
            // string value is the value member.
            cbControl.DisplayMember = "Key";
            cbControl.ValueMember = "Value";

            //Attach object vs desc for encoding decoding purpose
            cbControl.Tag = objectVsValue;
        }

        /// <summary>
        /// Method for populating combobox in UI
        /// </summary>
        /// <param name="controlNode">Parameter for xml element</param>
        /// <param name="control">Parameter object for control</param>
        private void PopulateComboBoxAdv(XElement controlNode, Control control)
        {
            // The ComboBoxAdv version follows the same rules: the control type must match, value
            // attributes must hold integers, and display texts must be unique.
            ComboBoxAdv cbControl = control as ComboBoxAdv;
            if (cbControl == null)
            {
                return;
            }

            //first clear all the entries in CB
            cbControl.Items.Clear();

            //save in dictionary for coding/decoding purpose
            Dictionary<string, int> objectVsValue = new Dictionary<string, int>();

            //add in dictionary entries first
            foreach (var element in controlNode.Descendants())
            {
                cbControl.Items.Add(new System.Collections.DictionaryEntry(element.Value, element.Attribute("value").Value));

                int parsedResult = Convert.ToInt32(element.Attribute("value").Value);
                objectVsValue.Add(element.Value, parsedResult);
            }

            cbControl.DisplayMember = "Key";
            cbControl.ValueMember = "Value";

            //Attach object vs desc for encoding decoding purpose
            cbControl.Tag = objectVsValue;
        }

        /// <summary>
        /// Method for populating TableLayout panel
        /// </summary>
        /// <param name="controlNode">Parameter for xml element</param>
        /// <param name="control">Parameter object for control</param>
        private void PopulateTableLayoutPanel(XElement controlNode, Control control)
        {
            //set the table row and column visibility
            int deleteCount = 0;
            
            // Without mem_map_type the range 0 to 127 applies, but it is only checked when the
            // attribute exists. Unknown types keep these defaults.
            int minBound = 0;
            int maxBound = 127;
            bool deviceSenssVerExists = controlNode.Attribute("mem_map_type") != null;
            if (deviceSenssVerExists)
            {
                switch (controlNode.Attribute("mem_map_type").Value)
                {
                    case "mag":
                        //message type updates as per device type logic
                        maxBound = this.MagMemMapMax;
                        minBound = this.MagMemMapMin;
                        break;

                    case "accel":
                        //message type updates as per device type logic
                        maxBound = this.AccelMemMapMax;
                        minBound = this.AccelMemMapMin;
                        break;

                    case "gyro":
                        //message type updates as per device type logic
                        maxBound = this.GyroMemMapMax;
                        minBound = this.GyroMemMapMin;
                        break;
                }
            }

            foreach (var element in controlNode.Elements())
            {
                //Get The Register value and TableRow/Column Visiblility Flag
                bool isRowColumnItem = element.Name.LocalName.Equals("TableRow") || element.Name.LocalName.Equals("TableColumn");
                bool hasAttributes = element.HasAttributes;
                // Explicitly hidden rows and columns are removed whatever their register address.
                bool isVisibilityFalse = element.Attribute("visibility") != null && element.Attribute("visibility").Value.Equals("false");

                if (isRowColumnItem)
                {
                    //if bool value is "False" then Column & Row can be validated and Deleted (based upon XML reference id count
                    if (hasAttributes && isVisibilityFalse) {

                        this.UpdateRowColumn(element, control, ref deleteCount);
                        continue;
                    }
                    else if (deviceSenssVerExists && element.Descendants().Count() > 0) {

                        // The first descendant must carry a hexadecimal register attribute. For
                        // example, "1A" is 26, and the row is dropped when 26 is outside the min
                        // to max range.
                        string regValue = element.Descendants().First().Attribute("register").Value;

                        bool lower = Convert.ToInt32(regValue, 16) < minBound;
                        bool upper = Convert.ToInt32(regValue, 16) > maxBound;
                        if (lower || upper) {

                             // The row is removed and its children are not populated, because they
                             // no longer exist.
                             this.UpdateRowColumn(element, control, ref deleteCount);
                             continue; 
                        }
                    }
                }

                //if bool value is "TRUE" then Column & Row can be validated using XML reference id count with value from UI
                foreach (var subElement in element.Descendants())
                {
                    // Item elements are combo box entries, already handled by the combo box
                    // population, so they are not looked up as controls.
                    if (!subElement.Name.LocalName.Equals("Item"))
                    {
                        var controlName = subElement.Attribute("name").Value;
                        Control[] res = control.Controls.Find(controlName, true);
                        if (res.Length.Equals(1))
                        {
                            if (subElement.Attribute("visibility") != null && subElement.Attribute("visibility").Value.Equals("false"))
                            {
                               // Inside tables, hidden cells are only made invisible rather than
                               // removed, so the row layout is kept.
                               res[0].Visible = false;
                            }
                            else if (subElement.Attribute("enabled") != null && subElement.Attribute("enabled").Value.Equals("false"))
                            {
                                res[0].Enabled = false;
                            }
                            
                            this.PopulateControl(subElement, res[0]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method for updating Table Layout row & column
        /// </summary>
        /// <param name="controlNode">Parameter for xml element</param>
        /// <param name="control">Parameter object for declared control</param>
        /// <param name="deleteCount">Parameter for the count of removed rows and columns</param>
        private void UpdateRowColumn(XElement controlNode, Control control, ref int deleteCount)
        {
            // Only a TableLayoutPanel can have rows or columns removed. For any other control this
            // call does nothing and deleteCount is not incremented.
            TableLayoutPanel panelControl = control as TableLayoutPanel;
            if (panelControl == null)
            {
                return;
            }

            if (controlNode.Name.LocalName.Equals("TableRow"))
            {
                //delete row from the panel
                int rowIndex = Convert.ToInt32(controlNode.Attribute("index").Value, CultureInfo.InvariantCulture) - deleteCount;
                this.RemoveRow(panelControl, rowIndex);
            }
            else if (controlNode.Name.LocalName.Equals("TableColumn"))
            {
                int colIndex = Convert.ToInt32(controlNode.Attribute("index").Value, CultureInfo.InvariantCulture) - deleteCount;
                this.RemoveColumn(panelControl, colIndex);
            }

            // One counter is shared by rows and columns, so mixing the two in a single table
            // shifts the indexes of both.
            deleteCount++;
        }

        /// <summary>
        /// Method to remove row from Table layout panel
        /// </summary>
        /// <param name="panel">Parameter for panel control</param>
        /// <param name="rowIndex">Parameter for row index</param>
        private void RemoveRow(TableLayoutPanel panel, int rowIndex)
        {
            // Also updates the Container size if the TLP has a Container as Parent
            int rowHeight = Convert.ToInt32(panel.RowStyles[panel.RowCount - 1].Height);

            //Delete the Row from the table layout
            panel.RowStyles.RemoveAt(rowIndex);

            // Out-of-range indexes are caught and ignored, leaving the table partly updated rather
            // than failing.
            try
            {
                for (int col = 0; col < panel.ColumnCount; col++)
                {
                    Control control = panel.GetControlFromPosition(col, rowIndex);
                    if (control != null)
                    {
                        control.DataBindings.Clear();
                        panel.Controls.Remove(control);
                    }
                }

                // Controls below the removed row move up one so the grid has no gap before
                // RowCount shrinks.
                for (int row = rowIndex + 1; row < panel.RowCount; row++)
                {
                    for (int col = 0; col < panel.ColumnCount; col++)
                    {
                        Control control = panel.GetControlFromPosition(col, row);
                        if (control != null)
                        {
                            panel.SetRow(control, row - 1);
                        }
                    }
                }

                panel.RowCount = panel.RowCount - 1;
                // The panel and a parent GradientPanel both shrink by the row height to avoid
                // leaving blank space.
                panel.Size = new System.Drawing.Size(panel.Size.Width, panel.Size.Height - rowHeight);

                // now change Container size if TLP has it as Parent
                var parentContainer = panel.Parent as GradientPanel;
                if (parentContainer != null)
                {
                    parentContainer.Size = new System.Drawing.Size(parentContainer.Size.Width, parentContainer.Size.Height - rowHeight);
                }
            }
            catch (ArgumentNullException anex)
            {
                anex.Message.ToString();
            }
            catch (ArgumentOutOfRangeException aoorex)
            {
                aoorex.Message.ToString();
            }
        }

        /// <summary>
        /// Method for remove cloumn from table layout panel
        /// </summary>
        /// <param name="panel">Parameter for table layout panel</param>
        /// <param name="colIndex">Parameter for column index</param>
        private void RemoveColumn(TableLayoutPanel panel, int colIndex)
        {
            // Unlike rows, the removed column's own width is used. This read happens outside the
            // try, so a bad index throws here.
            int colWidth = (int)panel.ColumnStyles[colIndex].Width;
            
            //Remove the column from the table layout
            panel.ColumnStyles.RemoveAt(colIndex);

            try
            {
                //remove the controls that belong to the column
                for (int row = 0; row < panel.RowCount; row++)
                {
                    Control control = panel.GetControlFromPosition(colIndex, row);
                    if (control != null)
                    {
                        control.DataBindings.Clear();
                        panel.Controls.Remove(control);
                    }
                }

                //now reset the panel for columns
                for (int col = colIndex + 1; col < panel.ColumnCount; col++)
                {
                    for (int row = 0; row < panel.RowCount; row++)
                    {
                        Control control = panel.GetControlFromPosition(col, row);
                        if (control != null)
                        {
                            panel.SetColumn(control, col - 1);
                        }
                    }
                }

                panel.ColumnCount = panel.ColumnCount - 1;
                // Only the parent widens or narrows, and the parent must exist. A null parent
                // raises NullReferenceException, which is not caught.
                panel.Parent.Width -= colWidth;
            }
            catch (ArgumentNullException anex)
            {
                anex.Message.ToString();
            }
        }
        #endregion
    }
}
