// Stand-in for the Syncfusion types and members that 010 BMI3xy calls: plain Windows Forms controls and values.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>Rich tool tips: a plain component here.</summary>
    public partial class SuperToolTip : Component
    {
        /// <summary>
        /// The owner is ignored and no tip ever shows, whereas Syncfusion's SuperToolTip displays
        /// rich tips over the owner's controls.
        /// </summary>
        public SuperToolTip(Control owner) { }
        public int InitialDelay { get; set; }
        public int MaxWidth { get; set; }
        public int ToolTipDuration { get; set; }
    }

    public partial class TabControlAdv : TabControl, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public Font ActiveTabFont { get; set; }
        public Color InactiveTabColor { get; set; }
        public Syncfusion.Windows.Forms.Office2007Theme Office2007ColorScheme { get; set; }
        public Color TabPanelBackColor { get; set; }
        /// <summary>The renderer type of the tabs; drawing stays the plain tab control's.</summary>
        public Type TabStyle { get; set; }
        public bool ThemesEnabled { get; set; }
    }

    public partial class TabRendererOffice2007 { }

    public partial class TabPageAdv : TabPage
    {
        /// <summary>
        /// Image, close button and tab font are only stored and the plain TabPage draws none of
        /// them, whereas Syncfusion's TabPageAdv shows them on its tab.
        /// </summary>
        public Image Image { get; set; }
        public Size ImageSize { get; set; }
        public bool ShowCloseButton { get; set; }
        public Font TabFont { get; set; }
        public bool ThemesEnabled { get; set; }
    }

    public partial class RadioButtonAdv
    {
    }

    public partial class ComboBoxAdv
    {
        public Color FlatBorderColor { get; set; }
    }

    public partial class DockingManager
    {
        public SuperToolTip SuperToolTip { get; set; }
    }

    public partial class TextBoxExt
    {
        public Size BeforeTouchSize { get; set; }
    }
}

namespace Syncfusion.Windows.Forms
{
    public partial class ButtonAdv
    {
        public string ThemeName { get; set; }
    }
}

namespace Syncfusion.Windows.Forms.Tools.XPMenus
{
    /// <summary>A bar item's image, read from a form's resources as the bytes of an image file.</summary>
    [TypeConverter(typeof(ImageExtConverter))]
    public partial class ImageExt { }

    public class ImageExtConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(byte[]) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            var bytes = value as byte[];
            return bytes == null ? base.ConvertFrom(context, culture, value) : new ImageExt(Image.FromStream(new MemoryStream(bytes)));
        }
    }
}
