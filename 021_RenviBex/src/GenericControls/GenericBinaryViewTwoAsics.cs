/*
 * Shows two banks of byte cells, one per tab, with Read and Write buttons. It passes every button
 * press and the close request to outside subscribers through events and acts on none of them
 * itself. Each tab holds a flow panel of MemoryMapByte controls, which callers reach through the
 * public fields, the flowLayout pair or TabCtrl. BinaryViewMinMaxConfiguration walks the leading
 * cells of each tab and shows only those whose Address lies inside a given inclusive range. The
 * two resize handlers share frmSize and isminimized so that the height the user last chose is put
 * back after a minimize.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenviBex;

namespace GenericControls
{
    public partial class GenericBinaryViewTwoAsics : Form
    {
        /// <summary>
        /// Container whose contents Dispose releases; the check there allows it to be null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private TabControl tabCtrlBinaryView;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Panel panInnerBinaryView;
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// First-tab cells. BinaryViewMinMaxConfiguration finds them only by the name "userControl"
        /// + hex index + "h", so renaming one of these controls breaks that lookup.
        /// </summary>
        public MemoryMapByte userControl0h;
        public MemoryMapByte userControl1h;
        public MemoryMapByte userControl2h;
        public MemoryMapByte userControl3h;
        public MemoryMapByte userControl4h;
        public MemoryMapByte userControl5h;
        public MemoryMapByte userControl6h;
        public MemoryMapByte userControl7h;
        public MemoryMapByte userControl8h;
        public MemoryMapByte userControl9h;
        public MemoryMapByte userControlAh;
        public MemoryMapByte userControlBh;
        public MemoryMapByte userControlCh;
        public MemoryMapByte userControlDh;
        public MemoryMapByte userControlEh;
        public MemoryMapByte userControlFh;
        public MemoryMapByte userControl10h;
        public MemoryMapByte userControl11h;
        public MemoryMapByte userControl12h;
        public MemoryMapByte userControl13h;
        public MemoryMapByte userControl14h;
        public MemoryMapByte userControl15h;
        public MemoryMapByte userControl16h;
        public MemoryMapByte userControl17h;
        public MemoryMapByte userControl18h;
        public MemoryMapByte userControl19h;
        public MemoryMapByte userControl1Ah;
        public MemoryMapByte userControl1Bh;
        public MemoryMapByte userControl1Ch;
        public MemoryMapByte userControl1Dh;
        public MemoryMapByte userControl1Eh;
        public MemoryMapByte userControl1Fh;
        public MemoryMapByte userControl20h;
        public MemoryMapByte userControl21h;
        public MemoryMapByte userControl22h;
        public MemoryMapByte userControl23h;
        public MemoryMapByte userControl24h;
        public MemoryMapByte userControl25h;
        public MemoryMapByte userControl26h;
        public MemoryMapByte userControl27h;
        public MemoryMapByte userControl28h;
        public MemoryMapByte userControl29h;
        public MemoryMapByte userControl2Ah;
        public MemoryMapByte userControl2Bh;
        public MemoryMapByte userControl2Ch;
        public MemoryMapByte userControl2Dh;
        public MemoryMapByte userControl2Eh;
        public MemoryMapByte userControl2Fh;
        public MemoryMapByte userControl30h;
        public MemoryMapByte userControl31h;
        public MemoryMapByte userControl32h;
        public MemoryMapByte userControl33h;
        public MemoryMapByte userControl34h;
        public MemoryMapByte userControl35h;
        public MemoryMapByte userControl36h;
        public MemoryMapByte userControl37h;
        public MemoryMapByte userControl38h;
        public MemoryMapByte userControl39h;
        public MemoryMapByte userControl3Ah;
        public MemoryMapByte userControl3Bh;
        public MemoryMapByte userControl3Ch;
        public MemoryMapByte userControl3Dh;
        public MemoryMapByte userControl3Eh;
        public MemoryMapByte userControl3Fh;
        public MemoryMapByte userControl40h;
        public MemoryMapByte userControl41h;
        public MemoryMapByte userControl42h;
        public MemoryMapByte userControl43h;
        public MemoryMapByte userControl44h;
        public MemoryMapByte userControl45h;
        public MemoryMapByte userControl46h;
        public MemoryMapByte userControl47h;
        public MemoryMapByte userControl48h;
        public MemoryMapByte userControl49h;
        public MemoryMapByte userControl4Ah;
        public MemoryMapByte userControl4Bh;
        public MemoryMapByte userControl4Ch;
        public MemoryMapByte userControl4Dh;
        public MemoryMapByte userControl4Eh;
        public MemoryMapByte userControl4Fh;
        public MemoryMapByte userControl50h;
        public MemoryMapByte userControl51h;
        public MemoryMapByte userControl52h;
        public MemoryMapByte userControl53h;
        public MemoryMapByte userControl54h;
        public MemoryMapByte userControl55h;
        public MemoryMapByte userControl56h;
        public MemoryMapByte userControl57h;
        public MemoryMapByte userControl58h;
        public MemoryMapByte userControl59h;
        public MemoryMapByte userControl5Ah;
        public MemoryMapByte userControl5Bh;
        public MemoryMapByte userControl5Ch;
        public MemoryMapByte userControl5Dh;
        public MemoryMapByte userControl5Eh;
        public MemoryMapByte userControl5Fh;
        public MemoryMapByte userControl60h;
        public MemoryMapByte userControl61h;
        public MemoryMapByte userControl62h;
        public MemoryMapByte userControl63h;
        public MemoryMapByte userControl64h;
        public MemoryMapByte userControl65h;
        public MemoryMapByte userControl66h;
        public MemoryMapByte userControl67h;
        public MemoryMapByte userControl68h;
        public MemoryMapByte userControl69h;
        public MemoryMapByte userControl6Ah;
        public MemoryMapByte userControl6Bh;
        public MemoryMapByte userControl6Ch;
        public MemoryMapByte userControl6Dh;
        public MemoryMapByte userControl6Eh;
        public MemoryMapByte userControl6Fh;
        public MemoryMapByte userControl70h;
        public MemoryMapByte userControl71h;
        public MemoryMapByte userControl72h;
        public MemoryMapByte userControl73h;
        public MemoryMapByte userControl74h;
        public MemoryMapByte userControl75h;
        public MemoryMapByte userControl76h;
        public MemoryMapByte userControl77h;
        public MemoryMapByte userControl78h;
        public MemoryMapByte userControl79h;
        public MemoryMapByte userControl7Ah;
        public MemoryMapByte userControl7Bh;
        public MemoryMapByte userControl7Ch;
        public MemoryMapByte userControl7Dh;
        public MemoryMapByte userControl7Eh;
        public MemoryMapByte userControl7Fh;
        private Panel panel1;
        private FlowLayoutPanel flowLayoutPanel2;
        /// <summary>
        /// Second-tab cells. Their designer names are replaced at run time by
        /// BinaryViewMinMaxConfiguration with the same hex pattern the first tab uses, and they are
        /// then picked by their position in the panel.
        /// </summary>
        public MemoryMapByte memoryMapByte1;
        public MemoryMapByte memoryMapByte2;
        public MemoryMapByte memoryMapByte3;
        public MemoryMapByte memoryMapByte4;
        public MemoryMapByte memoryMapByte5;
        public MemoryMapByte memoryMapByte6;
        public MemoryMapByte memoryMapByte7;
        public MemoryMapByte memoryMapByte8;
        public MemoryMapByte memoryMapByte9;
        public MemoryMapByte memoryMapByte10;
        public MemoryMapByte memoryMapByte11;
        public MemoryMapByte memoryMapByte12;
        public MemoryMapByte memoryMapByte13;
        public MemoryMapByte memoryMapByte14;
        public MemoryMapByte memoryMapByte15;
        public MemoryMapByte memoryMapByte16;
        public MemoryMapByte memoryMapByte17;
        public MemoryMapByte memoryMapByte18;
        public MemoryMapByte memoryMapByte19;
        public MemoryMapByte memoryMapByte20;
        public MemoryMapByte memoryMapByte21;
        public MemoryMapByte memoryMapByte22;
        public MemoryMapByte memoryMapByte23;
        public MemoryMapByte memoryMapByte24;
        public MemoryMapByte memoryMapByte25;
        public MemoryMapByte memoryMapByte26;
        public MemoryMapByte memoryMapByte27;
        public MemoryMapByte memoryMapByte28;
        public MemoryMapByte memoryMapByte29;
        public MemoryMapByte memoryMapByte30;
        public MemoryMapByte memoryMapByte31;
        public MemoryMapByte memoryMapByte32;
        public MemoryMapByte memoryMapByte33;
        public MemoryMapByte memoryMapByte34;
        public MemoryMapByte memoryMapByte35;
        public MemoryMapByte memoryMapByte36;
        public MemoryMapByte memoryMapByte37;
        public MemoryMapByte memoryMapByte38;
        public MemoryMapByte memoryMapByte39;
        public MemoryMapByte memoryMapByte40;
        public MemoryMapByte memoryMapByte41;
        public MemoryMapByte memoryMapByte42;
        public MemoryMapByte memoryMapByte43;
        public MemoryMapByte memoryMapByte44;
        public MemoryMapByte memoryMapByte45;
        public MemoryMapByte memoryMapByte46;
        public MemoryMapByte memoryMapByte47;
        public MemoryMapByte memoryMapByte48;
        public MemoryMapByte memoryMapByte49;
        public MemoryMapByte memoryMapByte50;
        public MemoryMapByte memoryMapByte51;
        public MemoryMapByte memoryMapByte52;
        public MemoryMapByte memoryMapByte53;
        public MemoryMapByte memoryMapByte54;
        public MemoryMapByte memoryMapByte55;
        public MemoryMapByte memoryMapByte56;
        public MemoryMapByte memoryMapByte57;
        public MemoryMapByte memoryMapByte58;
        public MemoryMapByte memoryMapByte59;
        public MemoryMapByte memoryMapByte60;
        public MemoryMapByte memoryMapByte61;
        public MemoryMapByte memoryMapByte62;
        public MemoryMapByte memoryMapByte63;
        public MemoryMapByte memoryMapByte64;
        public MemoryMapByte memoryMapByte65;
        public MemoryMapByte memoryMapByte66;
        public MemoryMapByte memoryMapByte67;
        public MemoryMapByte memoryMapByte68;
        public MemoryMapByte memoryMapByte69;
        public MemoryMapByte memoryMapByte70;
        public MemoryMapByte memoryMapByte71;
        public MemoryMapByte memoryMapByte72;
        public MemoryMapByte memoryMapByte73;
        public MemoryMapByte memoryMapByte74;
        public MemoryMapByte memoryMapByte75;
        public MemoryMapByte memoryMapByte76;
        public MemoryMapByte memoryMapByte77;
        public MemoryMapByte memoryMapByte78;
        public MemoryMapByte memoryMapByte79;
        public MemoryMapByte memoryMapByte80;
        public MemoryMapByte memoryMapByte81;
        public MemoryMapByte memoryMapByte82;
        public MemoryMapByte memoryMapByte83;
        public MemoryMapByte memoryMapByte84;
        public MemoryMapByte memoryMapByte85;
        public MemoryMapByte memoryMapByte86;
        public MemoryMapByte memoryMapByte87;
        public MemoryMapByte memoryMapByte88;
        public MemoryMapByte memoryMapByte89;
        public MemoryMapByte memoryMapByte90;
        public MemoryMapByte memoryMapByte91;
        public MemoryMapByte memoryMapByte92;
        public MemoryMapByte memoryMapByte93;
        public MemoryMapByte memoryMapByte94;
        public MemoryMapByte memoryMapByte95;
        public MemoryMapByte memoryMapByte96;
        public MemoryMapByte memoryMapByte97;
        public MemoryMapByte memoryMapByte98;
        public MemoryMapByte memoryMapByte99;
        public MemoryMapByte memoryMapByte100;
        public MemoryMapByte memoryMapByte101;
        public MemoryMapByte memoryMapByte102;
        public MemoryMapByte memoryMapByte103;
        public MemoryMapByte memoryMapByte104;
        public MemoryMapByte memoryMapByte105;
        public MemoryMapByte memoryMapByte106;
        public MemoryMapByte memoryMapByte107;
        public MemoryMapByte memoryMapByte108;
        public MemoryMapByte memoryMapByte109;
        public MemoryMapByte memoryMapByte110;
        public MemoryMapByte memoryMapByte111;
        public MemoryMapByte memoryMapByte112;
        public MemoryMapByte memoryMapByte113;
        public MemoryMapByte memoryMapByte114;
        public MemoryMapByte memoryMapByte115;
        public MemoryMapByte memoryMapByte116;
        public MemoryMapByte memoryMapByte117;
        public MemoryMapByte memoryMapByte118;
        public MemoryMapByte memoryMapByte119;
        public MemoryMapByte memoryMapByte120;
        public MemoryMapByte memoryMapByte121;
        public MemoryMapByte memoryMapByte122;
        public MemoryMapByte memoryMapByte123;
        public MemoryMapByte memoryMapByte124;
        public MemoryMapByte memoryMapByte125;
        public MemoryMapByte memoryMapByte126;
        public MemoryMapByte memoryMapByte127;
        public MemoryMapByte memoryMapByte128;
        private Panel panel3;
        private Panel panReadWrite;
        private Button btnRead;
        private Button btnWrite;

        /// <summary>
        /// Exposes the two-page tab control so callers can switch pages or read the selected tab.
        /// </summary>
        public TabControl TabCtrl
        {
          get { return tabCtrlBinaryView; }
        }

        /// <summary>
        /// The click handlers invoke these delegates directly, so a subscriber must be attached
        /// before the matching button is pressed.
        /// </summary>
        public event ReadButtonEvent readButtonEvent;
        public event WriteButtonEvent writeButtonEvent;
        /// <summary>
        /// Subscribers receive the FormClosingEventArgs, so setting Cancel there keeps the form
        /// open.
        /// </summary>
        public event FormClosingEvent formClose;

        /// <summary>
        /// Size at the end of the last user resize or move; read only when restoring from a
        /// minimize.
        /// </summary>
        private Size frmSize;
        /// <summary>
        /// True from a minimize until the next resize in the Normal state; a Maximized state leaves
        /// it unchanged.
        /// </summary>
        private bool isminimized;
        public FlowLayoutPanel[] flowLayout
        {
            // A new array is built on each read, with the first tab's panel at index 0 and the
            // second tab's at index 1; changes to the array do not reach the form.
            get { return new FlowLayoutPanel[] { this.flowLayoutPanel1, this.flowLayoutPanel2 }; }
        }

        public GenericBinaryViewTwoAsics()
        {
            // Fields that are not initialised are null until this runs, so nothing may touch the
            // controls before construction finishes.
            InitializeComponent();
        }

        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Takes no arguments; subscribers decide what to write and where.
            writeButtonEvent();
        }

        private void btnRead_Click(object sender, EventArgs e)
        {
            // Same contract as Write: the form only signals the click.
            readButtonEvent();
        }

        private void GenericBinaryView_TwoAsicsFormClosing(object sender, FormClosingEventArgs e)
        {
            // Hands the live event args to the subscriber before the form closes.
            formClose(e);
        }

        private void GenericBinaryViewTwoAsics_ResizeEnd(object sender, EventArgs e)
        {
            // ResizeEnd is raised once the user finishes dragging, not at every step, so frmSize
            // holds the final size rather than an intermediate one.
            frmSize = this.Size;
        }

        private void GenericBinaryViewTwoAsics_Resize(object sender, EventArgs e)
        {
            // On minimize, only the flag is set, so the restore that follows knows to put the
            // height back.
            if (this.WindowState == FormWindowState.Minimized)
            {
                isminimized = true;
                return;
            }

            if (this.WindowState == FormWindowState.Normal)
            {
                // Only the height is restored. For example, a last user size of 600×400 gives a
                // height of 405 on restore, and the width is left as the window manager restored
                // it.
                if (true == isminimized && !frmSize.IsEmpty)
                {
                    // frmSize is set only in ResizeEnd, so before any user resize it is Size.Empty
                    // and the height is left as it is.
                    this.Height = frmSize.Height + 5;
                }
                // Cleared so later Normal-state resizes, such as the user dragging an edge, do not
                // reapply the saved height.
                isminimized = false;
            }
        }

        /// <summary>
        /// Hides cells outside per-tab address windows. For each tab it visits indexes 0 through
        /// the given count inclusive, fetches the cell for each index and sets Visible from an
        /// inclusive Address check. Cells beyond the count keep whatever visibility they had. The
        /// local arrays are discarded, so visibility and the second-tab renames are the only
        /// lasting effects.
        /// </summary>
        public void BinaryViewMinMaxConfiguration(int minAddress1, int maxAddress1, int minAddress2, int maxAddress2, int registerCountinTab1, int registerCountinTab2)
        {
            string controlName;
            // Size 128 bounds both counts: a count of 127 fills the array, and 128 or more
            // overruns it with an IndexOutOfRangeException.
            MemoryMapByte[] memoryMap_tab1 = new MemoryMapByte[128];
            MemoryMapByte[] memoryMap_tab2 = new MemoryMapByte[128];

            //for tab 2, find controlls in the panel containg outter memory map byte user controls
            Control ctr_panel = tabCtrlBinaryView.TabPages[1].Controls[0].Controls[0];

            // Inclusive upper bound, so a count of 15 visits 16 cells, indexes 0 to 0xF.
            for (int i = 0; i <= (int)registerCountinTab1; i++)
            {
                //dynamically assigning the instance of memory byte useer controls
                controlName = "userControl" + i.ToString("X", System.Globalization.CultureInfo.InvariantCulture) + "h";
                // Searches the whole form recursively. The index is formatted as uppercase hex
                // without padding, so i = 26 gives "userControl1Ah", matching the field names. A
                // name with no match leaves ctrs empty, and the next line then throws.
                Control[] ctrs = this.Controls.Find(controlName, true);
                // The cast requires the named control to be a MemoryMapByte.
                memoryMap_tab1[i] = (MemoryMapByte)ctrs[0];

                // Both bounds are inclusive. With min 0x10 and max 0x1F, a cell at Address 0x1F is
                // shown and one at 0x20 is hidden.
                if (memoryMap_tab1[i].Address >= minAddress1 && memoryMap_tab1[i].Address <= maxAddress1)
                    memoryMap_tab1[i].Visible = true;
                else
                    memoryMap_tab1[i].Visible = false;
            }

            // Runs over the panel taken from the second tab page, first child of its first child,
            // so it depends on that nesting order. It visits indexes 0 through the second count
            // inclusive.
            for (int i = 0; i <= (int)registerCountinTab2; i++)
            {
                //dynamically assigning the instance of memory byte useer controls
                controlName = "userControl" + i.ToString("X", System.Globalization.CultureInfo.InvariantCulture) + "h";
                // The cell is chosen by its position i in the panel and renamed to the hex
                // pattern. The count must therefore stay below both the panel's child count and
                // 128.
                ctr_panel.Controls[i].Name = controlName;
                // The search is scoped to the second tab's panel, so it finds the control just
                // renamed rather than the first-tab cell with the same name.
                Control[] ctrs = ctr_panel.Controls.Find(controlName, true);
                memoryMap_tab2[i] = (MemoryMapByte)ctrs[0];

                // Same inclusive window test as the first tab, using the second pair of bounds.
                if (memoryMap_tab2[i].Address >= minAddress2 && memoryMap_tab2[i].Address <= maxAddress2)
                    memoryMap_tab2[i].Visible = true;
                else
                    memoryMap_tab2[i].Visible = false;
            }
        }

        /// <summary>
        /// Releases the component container when called from Dispose, not from a finalizer, and
        /// always hands on to the base form so its controls are disposed too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
