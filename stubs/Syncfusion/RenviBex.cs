// Stand-in for the Syncfusion types and members that 021 RenviBex calls: plain Windows Forms controls and values.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.Drawing;

namespace Syncfusion.Drawing
{
    public enum GradientStyle { None, Vertical, Horizontal, ForwardDiagonal, BackwardDiagonal }

    /// <summary>A fill: one colour, or a gradient between two.</summary>
    public partial class BrushInfo
    {
        public BrushInfo(Color color) { BackColor = ForeColor = color; }
        public BrushInfo(GradientStyle style, Color foreColor, Color backColor) { Style = style; ForeColor = foreColor; BackColor = backColor; }
        public GradientStyle Style { get; }
        public Color ForeColor { get; }
        public Color BackColor { get; }
    }
}

namespace Syncfusion.Windows.Forms
{
    public enum ButtonAppearance { Classic, Office2000, OfficeXP, Office2003, Office2007, Metro, Office2010 }
    public enum Office2007Theme { Custom = -1, Blue, Silver, Black, Managed, Default }
    public enum VisualStyle { Default, OfficeXP, Office2003, Office2007, Office2010, Metro }

    public partial class ButtonAdv : Button
    {
        public ButtonAppearance Appearance { get; set; }
        public Office2007Theme Office2007ColorScheme { get; set; }
        public Size BeforeTouchSize { get; set; }
        public bool KeepFocusRectangle { get; set; }
        public bool UseVisualStyle { get; set; }
    }

    public partial class CaptionLabel : Label { }
}

namespace Syncfusion.Windows.Forms.Tools
{
    public enum RadioButtonAdvStyle { Default, Office2007, PlainText, Metro }

    public partial class GradientPanel : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        private BrushInfo _background;
        /// <summary>The fill of the panel; its back colour is taken as the panel's colour.</summary>
        public BrushInfo BackgroundColor { get => _background; set { _background = value; if (value != null) BackColor = value.BackColor; } }
        public Color BorderColor { get; set; }
        public ButtonBorderStyle BorderSingle { get; set; }
        public Border3DStyle Border3DStyle { get; set; }
    }

    public partial class GradientLabel : Label
    {
        private BrushInfo _background;
        /// <summary>The fill of the label; its back colour is taken as the label's colour.</summary>
        public BrushInfo BackgroundColor { get => _background; set { _background = value; if (value != null) BackColor = value.BackColor; } }
        public BorderStyle BorderAppearance { get => base.BorderStyle; set => base.BorderStyle = value; }
        public new Border3DStyle BorderStyle { get; set; }
        public Color BorderColor { get; set; }
        public Border3DSide BorderSides { get; set; }
    }

    public partial class ComboBoxAdv : ComboBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public VisualStyle Style { get; set; }
        public Color MetroColor { get; set; }
        public Office2007Theme Office2007ColorTheme { get; set; }
        public bool AllowMouseWheelSelection { get; set; } = true;
        public List<ImageIndexItem> ItemsImageIndexes { get; } = new List<ImageIndexItem>();

        public class ImageIndexItem
        {
            public ImageIndexItem(ComboBoxAdv owner, string text) { Text = text; }
            public string Text { get; }
            public int ImageIndex { get; set; } = -1;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (AllowMouseWheelSelection) base.OnMouseWheel(e);
            else ((HandledMouseEventArgs)e).Handled = true;
        }
    }

    public partial class RadioButtonAdv : RadioButton, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public RadioButtonAdv() { CheckedChanged += (s, e) => CheckChanged?.Invoke(this, e); }
        public event EventHandler CheckChanged;
        public RadioButtonAdvStyle Style { get; set; }
        public Color MetroColor { get; set; }
        public Size ImageCheckBoxSize { get; set; }
        public bool AutoHeight { get; set; }
        public ContentAlignment TextContentAlignment { get => TextAlign; set => TextAlign = value; }
        public string ThemeName { get; set; }
        public bool ThemesEnabled { get; set; }
        public Office2007Theme Office2007ColorScheme { get; set; }
    }

    public partial class TextBoxExt : TextBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class AutoLabel : Label { }

    public partial class NumericUpDownExt : NumericUpDown
    {
        public Color BorderColor { get; set; }
        public Size BeforeTouchSize { get; set; }
    }

    /// <summary>Docks panels in a form; a panel's visibility is the control's own.</summary>
    public partial class DockingManager : Component
    {
        public void SetDockVisibility(Control control, bool visible) { control.Visible = visible; }
        public void SetFloatOnly(Control control, bool floatOnly) { }
    }

    public partial class DockHost : ContainerControl { }
    public partial class FloatingForm : Form { }
}

namespace Syncfusion.Windows.Forms.Tools.XPMenus
{
    /// <summary>An image of a bar item as a form's resources hold it.</summary>
    [Serializable]
    public partial class ImageExt
    {
        public ImageExt(Image image) { Image = image; }
        public Image Image { get; }
        public static implicit operator Image(ImageExt image) => image?.Image;
    }

    /// <summary>A toolbar or menu entry; it is shown through a menu item of the strip it sits in.</summary>
    public partial class BarItem : Component
    {
        internal readonly ToolStripMenuItem Strip = new ToolStripMenuItem { ImageScaling = ToolStripItemImageScaling.None };
        private ImageExt _image;
        private ImageList _imageList;
        private int _imageIndex = -1;

        public BarItem() { Strip.Click += (s, e) => Click?.Invoke(this, e); }
        public event EventHandler Click;
        public void PerformClick() { Click?.Invoke(this, EventArgs.Empty); }
        public string ID { get; set; }
        public string Text { get => Strip.Text; set => Strip.Text = value; }
        public string Tooltip { get => Strip.ToolTipText; set => Strip.ToolTipText = value; }
        public bool Checked { get => Strip.Checked; set => Strip.Checked = value; }
        public bool Visible { get => Strip.Available; set => Strip.Available = value; }
        public bool Enabled { get => Strip.Enabled; set => Strip.Enabled = value; }
        public bool ShowToolTipInPopUp { get; set; }
        public Color CustomActiveTextColor { get; set; }
        public Color CustomNormalTextColor { get => Strip.ForeColor; set => Strip.ForeColor = value; }
        public Font CustomTextFont { get => Strip.Font; set => Strip.Font = value; }
        public ImageExt Image { get => _image; set { _image = value; ShowImage(); } }
        public ImageList ImageList { get => _imageList; set { _imageList = value; ShowImage(); } }
        public int ImageIndex { get => _imageIndex; set { _imageIndex = value; ShowImage(); } }

        private void ShowImage()
        {
            Strip.DisplayStyle = ToolStripItemDisplayStyle.Image;
            if (_imageList != null && _imageIndex >= 0 && _imageIndex < _imageList.Images.Count) Strip.Image = _imageList.Images[_imageIndex];
            else if (_image != null) Strip.Image = _image.Image;
            else Strip.DisplayStyle = ToolStripItemDisplayStyle.Text;
        }
    }

    /// <summary>A bar item that opens a menu of other bar items.</summary>
    public partial class ParentBarItem : BarItem
    {
        public ParentBarItem() { Items = new BarItems(Strip.DropDownItems); }
        public BarItems Items { get; }
        public VisualStyle Style { get; set; }
        public void RemoveItem(BarItem item) { Items.Remove(item); }
    }

    /// <summary>The items of a bar or menu, kept in step with the strip that shows them.</summary>
    public partial class BarItems : Collection<BarItem>
    {
        private readonly ToolStripItemCollection _shown;
        internal BarItems(ToolStripItemCollection shown) { _shown = shown; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, BarItem item) { base.InsertItem(index, item); _shown.Insert(index, item.Strip); }
        protected override void RemoveItem(int index) { _shown.Remove(this[index].Strip); base.RemoveItem(index); }
        protected override void ClearItems() { foreach (var i in this) _shown.Remove(i.Strip); base.ClearItems(); }
        protected override void SetItem(int index, BarItem item) { RemoveItem(index); InsertItem(index, item); }
    }

    public partial class Bar
    {
        internal Bar(ToolStrip strip) { Items = new BarItems(strip.Items); }
        public string BarName { get; set; }
        public BarItems Items { get; }
        public object Manager { get; set; }
        public List<int> SeparatorIndices { get; } = new List<int>();
    }

    /// <summary>A toolbar: its bar's items are shown on a tool strip that fills it.</summary>
    public partial class XPToolBar : Control
    {
        private readonly ToolStrip _strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden };
        public XPToolBar() { Bar = new Bar(_strip); Controls.Add(_strip); }
        public Bar Bar { get; }
        public BarItems Items => Bar.Items;
        public List<int> SeparatorIndices => Bar.SeparatorIndices;
        public Office2007Theme Office2007Theme { get; set; }
    }
}
