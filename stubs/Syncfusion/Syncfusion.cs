// Stand-in for the Syncfusion Windows Forms controls: the types and members that the project's code calls,
// each a plain Windows Forms control or value. Every class is partial so that each part can add the members it calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Syncfusion.Drawing;
using Syncfusion.Windows.Forms.Tools.XPMenus;

namespace Syncfusion.Drawing
{
    public enum GradientStyle { None, Vertical, Horizontal, ForwardDiagonal, BackwardDiagonal, PathEllipse, PathRectangle }

    /// <summary>A fill: one colour, or a gradient of several (drawn with the first colour here).</summary>
    public partial class BrushInfo
    {
        public Color BackColor { get; }
        public GradientStyle GradientStyle { get; }
        public Color[] GradientColors { get; }
        public BrushInfo() : this(SystemColors.Control) { }
        public BrushInfo(Color color) { BackColor = color; GradientColors = new[] { color }; }
        public BrushInfo(GradientStyle style, Color color1, Color color2) { BackColor = color1; GradientStyle = style; GradientColors = new[] { color1, color2 }; }
        public BrushInfo(GradientStyle style, Color[] colors) { BackColor = colors.Length > 0 ? colors[0] : SystemColors.Control; GradientStyle = style; GradientColors = colors; }
    }
}

namespace Syncfusion.Windows.Forms
{
    public enum Office2007Theme { Custom = -1, Default, Blue, Black, Silver, Managed }
    public enum VisualStyle { Default, Office2003, Office2007, Office2007Outlook, OfficeXP, Office2010, Metro, Office2016Colorful, Office2016White, Office2016Black, Office2016DarkGray, Office2013, Office2007Silver, Office2010Silver, Classic }
    public enum ButtonAppearance { Classic, Office2000, OfficeXP, Office2003, Office2007, Office2010, Metro, Office2016, Office2016Colorful, Office2016White, Office2016Black, Office2016DarkGray }

    /// <summary>The main and sensor forms: a plain form.</summary>
    public partial class Office2007Form : Form
    {
        public Office2007Theme ColorScheme { get; set; }
        public bool UseOffice2010SchemeBackColor { get; set; }
    }

    public partial class ButtonAdv : Button
    {
        public ButtonAppearance Appearance { get; set; }
        public Office2007Theme Office2007ColorScheme { get; set; }
        public bool UseVisualStyle { get; set; }
        public bool IsBackStageButton { get; set; }
        public Size BeforeTouchSize { get; set; }
    }
}

namespace Syncfusion.Windows.Forms.Tools
{
    public enum DockingStyle { Top, Bottom, Left, Right, Fill, Tabbed, None }
    public enum CaptionButtonType { Close, Pin, Maximize, Restore, Menu, Minimize, Custom }
    public enum AutoHideSelectionStyle { Auto, Click, Whole, Underline, MatchSystem, BlueMetro, AutoHideSelectionStyleBoth }

    public partial class GradientPanel : Panel
    {
        private BrushInfo _background;
        public BrushInfo BackgroundColor { get { return _background; } set { _background = value; if (value != null) BackColor = value.BackColor; } }
        public Color BorderColor { get; set; }
        public Size BeforeTouchSize { get; set; }
    }

    public partial class GradientLabel : Label
    {
        private BrushInfo _background;
        public BrushInfo BackgroundColor { get { return _background; } set { _background = value; if (value != null) BackColor = value.BackColor; } }
        public Border3DSide BorderSides { get; set; }
    }

    public partial class ComboBoxAdv : ComboBoxBaseDataBound
    {
        public VisualStyle Style { get; set; }
        public Office2007Theme Office2007ColorTheme { get; set; }
        public Size BeforeTouchSize { get; set; }
        public List<ImageIndexItem> ItemsImageIndexes { get; } = new List<ImageIndexItem>();
        /// <summary>An object that is not in the list leaves the selection as it is; null clears it (Mono's box would clear it for both).</summary>
        public new object SelectedItem { get { return base.SelectedItem; } set { if (value == null || Items.Contains(value)) base.SelectedItem = value; } }

        public partial class ImageIndexItem
        {
            public ImageIndexItem(ComboBoxAdv owner, int index) { Owner = owner; ImageIndex = index; }
            public ComboBoxAdv Owner { get; }
            public int ImageIndex { get; set; }
        }
    }

    public partial class ToolTipInfo
    {
        public Color BackColor { get; set; }
        public Label Header { get; } = new Label();
        public Label Body { get; } = new Label();
    }

    public partial class CaptionButton
    {
        public CaptionButton() { }
        public CaptionButton(CaptionButtonType type, string name, int imageIndex, Color transparentColor, string toolTip)
        { Type = type; Name = name; ImageIndex = imageIndex; TransparentImageColor = transparentColor; ToolTip = toolTip; }
        public string Name { get; set; }
        public int ImageIndex { get; set; }
        public CaptionButtonType Type { get; set; }
        public Color TransparentImageColor { get; set; }
        public string ToolTip { get; set; }
        public ToolTipInfo SuperToolTipInfo { get; set; }
        public event CancelEventHandler Click;
        /// <summary>
        /// Raises Click with a new CancelEventArgs. The Cancel value the handlers set is never
        /// read, so it changes nothing here.
        /// </summary>
        public void PerformClick() { Click?.Invoke(this, new CancelEventArgs()); }
    }

    public partial class CaptionButtonsCollection : List<CaptionButton>
    {
        public void MergeWith(CaptionButtonsCollection other, bool replace)
        {
            foreach (var button in other)
            {
                // Buttons are matched by Name. A new name is appended, and an existing name is
                // overwritten only when replace is true; otherwise the button already in the list
                // stays.
                if (!this.Any(b => b.Name == button.Name)) Add(button);
                else if (replace) this[FindIndex(b => b.Name == button.Name)] = button;
            }
        }
    }

    /// <summary>The container a docked or floating panel sits in.</summary>
    public partial class DockHost : Panel
    {
        public new Form ParentForm { get { return FindForm(); } }
    }

    /// <summary>The window of a floating panel.</summary>
    public partial class FloatingForm : Form
    {
        public FloatingForm() { FormBorderStyle = FormBorderStyle.SizableToolWindow; ShowInTaskbar = false; StartPosition = FormStartPosition.Manual; }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing a floating panel hides it; the docking manager keeps it.
            if (e.CloseReason == CloseReason.UserClosing) { e.Cancel = true; Hide(); }
            base.OnFormClosing(e);
        }
    }

    public partial class DockContextMenuEventArgs : EventArgs
    {
        public DockContextMenuEventArgs(Control control) { Control = control; }
        public Control Control { get; }
        public PopupMenu ContextMenu { get; } = new PopupMenu();
    }

    public partial class PopupMenu
    {
        public ParentBarItem ParentBarItem { get; } = new ParentBarItem();
    }

    public partial class AutoHideAnimationEventArgs : EventArgs
    {
        public AutoHideAnimationEventArgs(Control control) { Control = control; }
        public Control Control { get; }
    }

    public partial class DockVisibilityChangedEventArgs : EventArgs
    {
        public DockVisibilityChangedEventArgs(Control control) { Control = control; }
        public Control Control { get; }
    }

    public delegate void DockContextMenuEventHandler(object sender, DockContextMenuEventArgs arg);
    public delegate void AutoHideAnimationEventHandler(object sender, AutoHideAnimationEventArgs arg);
    public delegate void DockVisibilityChangedEventHandler(object sender, DockVisibilityChangedEventArgs arg);

    /// <summary>
    /// Docking manager: each panel enabled for docking sits in a DockHost, which floats in its own FloatingForm
    /// (owned by the host's top form) or is docked into the host control; visibility shows or hides it.
    /// </summary>
    public partial class DockingManager : Component, ISupportInitialize
    {
        private sealed class Entry
        {
            public DockHost Host;
            public FloatingForm Floating;
            public bool Visible = true;
            public bool FloatOnly;
            public string Label;
        }

        private readonly Dictionary<Control, Entry> _entries = new Dictionary<Control, Entry>();
        private Control _hostControl;

        public DockingManager() { }
        public DockingManager(IContainer container) { container?.Add(this); }

        public event DockVisibilityChangedEventHandler DockVisibilityChanged;
        public event DockContextMenuEventHandler DockContextMenu;
        public event AutoHideAnimationEventHandler AutoHideAnimationStop;

        public Control HostControl
        {
            get { return _hostControl; }
            set
            {
                if (_hostControl != null) _hostControl.VisibleChanged -= HostVisibleChanged;
                _hostControl = value;
                if (_hostControl != null) _hostControl.VisibleChanged += HostVisibleChanged;
            }
        }

        public CaptionButtonsCollection CaptionButtons { get; } = new CaptionButtonsCollection();
        public int DockTabHeight { get; set; }
        public Font ActiveCaptionFont { get; set; }
        public Font InActiveCaptionFont { get; set; }
        public Font AutoHideTabFont { get; set; }
        public Font DockTabFont { get; set; }
        public int AutoHideInterval { get; set; }
        public AutoHideSelectionStyle AutoHideSelectionStyle { get; set; }
        public int AutoHideTabHeight { get; set; }
        public Color BorderColor { get; set; }
        public System.IO.MemoryStream DockLayoutStream { get; set; }
        public bool FreezeResizing { get; set; }
        public bool HostFormClientBorder { get; set; }
        public ImageList ImageList { get; set; }
        public Office2007Theme Office2007Theme { get; set; }
        public bool PaintBorders { get; set; }
        public bool ReduceFlickeringInRtl { get; set; }
        public bool ShowCustomButtonsInFloating { get; set; }
        public int SplitterWidth { get; set; }
        public VisualStyle VisualStyle { get; set; }

        public IEnumerable<Control> ControlsArray { get { return _entries.Keys.ToArray(); } }
        public IEnumerator Controls { get { return _entries.Keys.ToArray().GetEnumerator(); } }

        private bool _initializing;

        public void BeginInit() { _initializing = true; }

        /// <summary>The panels registered since BeginInit take the sizes that the designer gave them after registering them.</summary>
        public void EndInit()
        {
            _initializing = false;
            foreach (var pair in _entries.Where(p => p.Key.Dock != DockStyle.Fill))
            {
                pair.Value.Host.Size = pair.Key.Size;
                if (pair.Value.Floating != null) pair.Value.Floating.ClientSize = pair.Key.Size;
                pair.Key.Dock = DockStyle.Fill;
            }
        }

        private Entry EntryOf(Control control)
        {
            Entry entry;
            if (!_entries.TryGetValue(control, out entry))
            {
                entry = new Entry { Host = new DockHost { Dock = DockStyle.Fill }, Label = control.Text };
                entry.Host.Size = control.Size;
                if (!_initializing) control.Dock = DockStyle.Fill;
                entry.Host.Controls.Add(control);
                _entries[control] = entry;
            }
            return entry;
        }

        public void SetEnableDocking(Control control, bool enable)
        {
            if (!enable) return;
            var entry = EntryOf(control);
            if (entry.Floating == null && entry.Host.Parent == null) Float(control, entry);
        }

        private void Float(Control control, Entry entry)
        {
            if (entry.Floating == null)
            {
                entry.Floating = new FloatingForm { Text = entry.Label, Size = entry.Host.Size };
                entry.Floating.VisibleChanged += (s, e) => { if (!entry.Floating.Visible && entry.Visible && entry.Host.Parent == entry.Floating && !(_hostControl?.IsDisposed ?? true) && _hostControl.Visible) { entry.Visible = false; DockVisibilityChanged?.Invoke(this, new DockVisibilityChangedEventArgs(control)); } };
                // A panel hidden itself (Hide()) in a shown floating form takes the form with it.
                control.VisibleChanged += (s, e) => { if (!control.Visible && entry.Host.Visible && entry.Floating.Visible && entry.Host.Parent == entry.Floating) entry.Floating.Hide(); };
            }
            entry.Host.Dock = DockStyle.Fill;
            entry.Floating.Controls.Add(entry.Host);
            ShowFloating(entry);
        }

        private void ShowFloating(Entry entry)
        {
            if (entry.Floating == null || entry.Host.Parent != entry.Floating) return;
            bool show = entry.Visible && _hostControl != null && _hostControl.Visible && !_hostControl.IsDisposed;
            if (show && !entry.Floating.Visible)
            {
                var top = _hostControl.FindForm();
                if (top?.MdiParent != null) top = top.MdiParent;
                if (top != null && entry.Floating.Owner == null) entry.Floating.Owner = top;
                entry.Floating.Show();
            }
            else if (!show && entry.Floating.Visible) entry.Floating.Hide();
        }

        private void HostVisibleChanged(object sender, EventArgs e)
        {
            foreach (var entry in _entries.Values) ShowFloating(entry);
        }

        public void SetFloatOnly(Control control, bool floatOnly)
        {
            var entry = EntryOf(control);
            entry.FloatOnly = floatOnly;
            if (floatOnly && entry.Host.Parent != entry.Floating) Float(control, entry);
        }

        public bool IsFloating(Control control) { return _entries.ContainsKey(control) && _entries[control].Host.Parent is FloatingForm; }

        public void DockControl(Control control, Control host, DockingStyle style, int size)
        {
            // Without a HostControl set, the control docked into becomes the host (the form that holds the manager).
            if (HostControl == null) HostControl = host;
            var entry = EntryOf(control);
            // DockingStyle.Tabbed and None both map to DockStyle.Bottom here, and the panel's
            // DockHost goes straight into host.Controls. In Syncfusion, Tabbed instead adds the
            // panel as a tab beside the docked control passed as host.
            entry.Host.Dock = style == DockingStyle.Top ? DockStyle.Top : style == DockingStyle.Left ? DockStyle.Left
                : style == DockingStyle.Right ? DockStyle.Right : style == DockingStyle.Fill ? DockStyle.Fill : DockStyle.Bottom;
            if (size > 0) entry.Host.Height = entry.Host.Width = size;
            host.Controls.Add(entry.Host);
            // Hidden after the panel has left it, so that docking is not taken for closing the panel.
            if (entry.Floating != null && entry.Floating.Visible) entry.Floating.Hide();
            entry.Host.Visible = entry.Visible;
        }

        public void DockControlInAutoHideMode(Control control, DockingStyle style, int size)
        {
            // Docks the panel like DockControl, onto the HostControl or else the panel's own form,
            // and raises AutoHideAnimationStop at once. No auto-hide tab or slide animation is
            // made, unlike Syncfusion, where the panel collapses to a tab on that edge of the
            // host.
            DockControl(control, _hostControl ?? control.FindForm(), style, size);
            AutoHideAnimationStop?.Invoke(this, new AutoHideAnimationEventArgs(control));
        }

        public void SetDockVisibility(Control control, bool visible)
        {
            var entry = EntryOf(control);
            if (visible) control.Show(); // a panel hidden with Hide() shows with its dock
            if (entry.Visible == visible) return;
            entry.Visible = visible;
            entry.Host.Visible = visible || entry.Host.Parent is FloatingForm;
            ShowFloating(entry);
            DockVisibilityChanged?.Invoke(this, new DockVisibilityChangedEventArgs(control));
        }

        public bool GetDockVisibility(Control control) { return _entries.ContainsKey(control) && _entries[control].Visible; }

        public void SetHiddenOnLoad(Control control, bool hidden) { EntryOf(control).Visible = !hidden; }

        public void SetDockLabel(Control control, string label)
        {
            var entry = EntryOf(control);
            entry.Label = label;
            if (entry.Floating != null) entry.Floating.Text = label;
        }

        public string GetDockLabel(Control control) { return EntryOf(control).Label; }

        /// <summary>
        /// Empty in this stub, so a panel can still be docked on any side, unlike Syncfusion's
        /// DockingManager, where the ability string limits the sides a panel may dock to. The same
        /// holds for SetOuterDockAbility on the next line, which limits docking at the host's outer
        /// edges.
        /// </summary>
        public void SetDockAbility(Control control, string ability) { }
        public void SetOuterDockAbility(Control control, string ability) { }
        /// <summary>
        /// Empty in this stub: the buttons given are dropped and never shown on the panel's
        /// caption, unlike Syncfusion, which puts them on that panel's caption bar.
        /// </summary>
        public void SetCustomCaptionButtons(Control control, CaptionButtonsCollection buttons) { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                HostControl = null;
                foreach (var entry in _entries.Values) entry.Floating?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

namespace Syncfusion.Windows.Forms.Tools.XPMenus
{
    public partial class BarItem : Component
    {
        public BarItem() { }
        public BarItem(string text) { Text = text; }
        public string Text { get; set; }
        private string _id;
        /// <summary>The item's ID; an item given none goes by its text.</summary>
        public string ID { get => _id ?? Text; set => _id = value; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public bool Checked { get; set; }
        public event EventHandler Click;
        /// <summary>
        /// Does nothing while Enabled is false. Visible is not checked, so a hidden item still
        /// raises Click.
        /// </summary>
        public void PerformClick() { if (Enabled) Click?.Invoke(this, EventArgs.Empty); }
    }

    public partial class BarItems : List<BarItem>
    {
        /// <summary>
        /// Matches an item when either its ID or its Text equals id. ID already falls back to Text
        /// when none was set, and the first match in list order is returned.
        /// </summary>
        public BarItem FindItem(string id) { return this.FirstOrDefault(i => i.ID == id || i.Text == id); }
        public void AddRange(BarItem[] items) { base.AddRange(items); }
    }

    public partial class ParentBarItem : BarItem
    {
        public BarItems Items { get; } = new BarItems();
    }

    public partial class XPToolBar : ToolStrip
    {
        public new BarItems Items { get; } = new BarItems();
    }
}
