// Stand-in for the Syncfusion types and members that 021 RenviBex calls: plain Windows Forms controls and values.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms
{
    public partial class ButtonAdv
    {
        public bool KeepFocusRectangle { get; set; }
    }

    public partial class CaptionLabel : Label { }
}

namespace Syncfusion.Windows.Forms.Tools
{
    public enum RadioButtonAdvStyle { Default, Office2007, PlainText, Metro, IndependentRound }

    public partial class GradientPanel : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// Both border values are only stored and no border is drawn from them, whereas
        /// Syncfusion's GradientPanel paints its border from these settings.
        /// </summary>
        public ButtonBorderStyle BorderSingle { get; set; }
        public Border3DStyle Border3DStyle { get; set; }
    }

    public partial class GradientLabel
    {
        public BorderStyle BorderAppearance { get => base.BorderStyle; set => base.BorderStyle = value; }
        /// <summary>
        /// The 3D style is only stored and draws nothing, unlike in Syncfusion's GradientLabel; the
        /// plain border the label shows is set through BorderAppearance.
        /// </summary>
        public new Border3DStyle BorderStyle { get; set; }
        public Color BorderColor { get; set; }
    }

    public partial class ComboBoxAdv : ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// These are only stored, so the combo keeps the plain ComboBox look instead of
        /// Syncfusion's Metro and Office 2007 colours.
        /// </summary>
        public Color MetroColor { get; set; }
        public bool AllowMouseWheelSelection { get; set; } = true;
        public bool UseOffice2007ColorsInActiveMode { get; set; }

        public partial class ImageIndexItem
        {
            public ImageIndexItem(ComboBoxAdv owner, string text) : this(owner, -1) { Text = text; }
            public string Text { get; }
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            if (AllowMouseWheelSelection) base.OnMouseWheel(e);
            else ((HandledMouseEventArgs)e).Handled = true;
        }
    }

    public partial class RadioButtonAdv : RadioButton, ISupportInitialize
    {
        /// <summary>Groups only with the RadioButtonAdv beside it, not with plain radio buttons in the same container.</summary>
        public RadioButtonAdv()
        {
            AutoCheck = false;
            CheckedChanged += (s, e) =>
            {
                if (Checked && Parent != null)
                    foreach (Control sibling in Parent.Controls)
                        if (sibling != this && sibling is RadioButtonAdv) ((RadioButtonAdv)sibling).Checked = false;
                CheckChanged?.Invoke(this, e);
            };
        }
        protected override void OnClick(EventArgs e) { base.OnClick(e); Checked = true; }
        public void BeginInit() { }
        public void EndInit() { }
        public event EventHandler CheckChanged;
        /// <summary>
        /// Style, colours, image size and themes are only stored; the button draws as a plain
        /// Windows Forms radio button, not in Syncfusion's styles.
        /// </summary>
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
}

namespace Syncfusion.Windows.Forms.Tools.XPMenus
{
    /// <summary>An image of a bar item as a form's resources hold it.</summary>
    [Serializable]
    public partial class ImageExt
    {
        public ImageExt(Image image) { Image = image; }
        public Image Image { get; }
        public static implicit operator ImageExt(Image image) => image == null ? null : new ImageExt(image);
    }

    public partial class BarItem
    {
        public string Tooltip { get; set; }
        public bool ShowToolTipInPopUp { get; set; }
        /// <summary>
        /// The text colours are stored but Show never applies them, so entries keep the strip's
        /// colours, unlike Syncfusion's bar items.
        /// </summary>
        public Color CustomActiveTextColor { get; set; }
        public Color CustomNormalTextColor { get; set; }
        public Font CustomTextFont { get; set; }
        public ImageExt Image { get; set; }
        public ImageList ImageList { get; set; }
        public int ImageIndex { get; set; } = -1;

        /// <summary>The image shown: the one of ImageList at ImageIndex, else Image.</summary>
        internal Image ShownImage => ImageList != null && ImageIndex >= 0 && ImageIndex < ImageList.Images.Count ? ImageList.Images[ImageIndex] : Image?.Image;

        /// <summary>Brings a strip entry in line with this item.</summary>
        internal void Show(ToolStripItem shown)
        {
            shown.Text = Text;
            shown.ToolTipText = Tooltip;
            shown.Available = Visible;
            shown.Enabled = Enabled;
            shown.Image = ShownImage;
            shown.DisplayStyle = shown.Image != null ? ToolStripItemDisplayStyle.Image : ToolStripItemDisplayStyle.Text;
            if (CustomTextFont != null) shown.Font = CustomTextFont;
            if (shown is ToolStripMenuItem menu) menu.Checked = Checked;
            else if (shown is ToolStripButton button) button.Checked = Checked;
        }
    }

    public partial class ParentBarItem
    {
        public VisualStyle Style { get; set; }
        public void RemoveItem(BarItem item) { Items.Remove(item); }
    }

    /// <summary>The bar of a toolbar: its items are the toolbar's.</summary>
    public partial class Bar
    {
        internal Bar(BarItems items) { Items = items; }
        public string BarName { get; set; }
        public BarItems Items { get; }
        public object Manager { get; set; }
        public List<int> SeparatorIndices { get; } = new List<int>();
    }

    /// <summary>The toolbar shows its items as strip buttons, a parent item as a drop-down of its current items.</summary>
    public partial class XPToolBar
    {
        private Bar _bar;
        private bool _syncing;
        public Bar Bar => _bar ?? (_bar = new Bar(Items));
        public List<int> SeparatorIndices => Bar.SeparatorIndices;
        public Office2007Theme Office2007Theme { get; set; }

        // While the strip disposes its entries one by one, the bar is not put back on it.
        protected override void Dispose(bool disposing) { _syncing = true; base.Dispose(disposing); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            if (!_syncing) Sync();
            base.OnLayout(e);
        }

        /// <summary>Puts one strip entry per bar item on the strip, in the bar's order, and shows each item's state.</summary>
        private void Sync()
        {
            _syncing = true;
            try
            {
                bool same = base.Items.Count == Items.Count;
                for (int i = 0; same && i < Items.Count; i++) same = base.Items[i].Tag == Items[i];
                if (!same)
                {
                    base.Items.Clear();
                    foreach (BarItem item in Items) base.Items.Add(Entry(item));
                }
                foreach (ToolStripItem shown in base.Items) ((BarItem)shown.Tag).Show(shown);
            }
            finally { _syncing = false; }
        }

        private ToolStripItem Entry(BarItem item)
        {
            if (item is ParentBarItem parent)
            {
                var drop = new ToolStripDropDownButton { Tag = item };
                drop.DropDownOpening += (s, e) =>
                {
                    drop.DropDownItems.Clear();
                    foreach (BarItem child in parent.Items)
                    {
                        var entry = new ToolStripMenuItem { Tag = child };
                        child.Show(entry);
                        entry.Click += (s2, e2) => { child.PerformClick(); Sync(); };
                        drop.DropDownItems.Add(entry);
                    }
                };
                return drop;
            }
            var button = new ToolStripButton { Tag = item };
            button.Click += (s, e) => { item.PerformClick(); Sync(); };
            return button;
        }
    }
}
