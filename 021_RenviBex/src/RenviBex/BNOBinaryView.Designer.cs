using System.Drawing;
using System.Windows.Forms;

namespace RenviBex
{
    partial class BNOBinaryView
    {
        private System.ComponentModel.IContainer components = null;

        public TableLayoutPanel tlbBinaryView3;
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
        public TableLayoutPanel tlbBinaryView2;
        public MemoryMapByte userControl33h;
        public MemoryMapByte userControl32h;
        public MemoryMapByte userControl31h;
        public MemoryMapByte userControl30h;
        public MemoryMapByte userControl2Fh;
        public MemoryMapByte userControl2Eh;
        public MemoryMapByte userControl2Dh;
        public MemoryMapByte userControl2Ch;
        public MemoryMapByte userControl2Bh;
        public MemoryMapByte userControl2Ah;
        public MemoryMapByte userControl29h;
        public MemoryMapByte userControl28h;
        public MemoryMapByte userControl27h;
        public MemoryMapByte userControl26h;
        public MemoryMapByte userControl25h;
        public MemoryMapByte userControl24h;
        public MemoryMapByte userControl23h;
        public MemoryMapByte userControl22h;
        public MemoryMapByte userControl21h;
        public MemoryMapByte userControl20h;
        public MemoryMapByte userControl1Fh;
        public MemoryMapByte userControl1Eh;
        public MemoryMapByte userControl1Dh;
        public MemoryMapByte userControl1Ch;
        public MemoryMapByte userControl1Bh;
        public MemoryMapByte userControl1Ah;
        public TableLayoutPanel tlbBinaryView4;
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
        public TableLayoutPanel tlbBinaryView5;
        public MemoryMapByte userControl7Fh;
        public MemoryMapByte userControl7Eh;
        public MemoryMapByte userControl7Dh;
        public MemoryMapByte userControl7Ch;
        public MemoryMapByte userControl7Bh;
        public MemoryMapByte userControl7Ah;
        public MemoryMapByte userControl79h;
        public MemoryMapByte userControl78h;
        public MemoryMapByte userControl76h;
        public MemoryMapByte userControl77h;
        public MemoryMapByte userControl75h;
        public MemoryMapByte userControl74h;
        public MemoryMapByte userControl73h;
        public MemoryMapByte userControl72h;
        public MemoryMapByte userControl71h;
        public MemoryMapByte userControl70h;
        public MemoryMapByte userControl6Fh;
        public MemoryMapByte userControl6Eh;
        public MemoryMapByte userControl6Dh;
        public MemoryMapByte userControl6Ch;
        public MemoryMapByte userControl6Bh;
        public MemoryMapByte userControl6Ah;
        public MemoryMapByte userControl69h;
        public MemoryMapByte userControl68h;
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
        public TableLayoutPanel tlbBinaryView1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tlbBinaryView3 = new TableLayoutPanel();
            this.tlbBinaryView2 = new TableLayoutPanel();
            this.tlbBinaryView4 = new TableLayoutPanel();
            this.tlbBinaryView5 = new TableLayoutPanel();
            this.tlbBinaryView1 = new TableLayoutPanel();
            this.tlbBinaryView3.SuspendLayout();
            this.tlbBinaryView2.SuspendLayout();
            this.tlbBinaryView4.SuspendLayout();
            this.tlbBinaryView5.SuspendLayout();
            this.tlbBinaryView1.SuspendLayout();
            this.SuspendLayout();

            // tlbBinaryView3
            ConfigureTable(this.tlbBinaryView3, "tlbBinaryView3", new Point(395, 10), new Size(169, 886), 26, 846, true);
            this.userControl34h = AddMemoryMapByte(this.tlbBinaryView3, 52, 25, 825, 163, 26);
            this.userControl35h = AddMemoryMapByte(this.tlbBinaryView3, 53, 24, 825, 163, 24);
            this.userControl36h = AddMemoryMapByte(this.tlbBinaryView3, 54, 23, 825, 163, 24);
            this.userControl37h = AddMemoryMapByte(this.tlbBinaryView3, 55, 22, 825, 163, 24);
            this.userControl38h = AddMemoryMapByte(this.tlbBinaryView3, 56, 21, 825, 163, 24);
            this.userControl39h = AddMemoryMapByte(this.tlbBinaryView3, 57, 20, 825, 163, 24);
            this.userControl3Ah = AddMemoryMapByte(this.tlbBinaryView3, 58, 19, 825, 163, 24);
            this.userControl3Bh = AddMemoryMapByte(this.tlbBinaryView3, 59, 18, 825, 163, 24);
            this.userControl3Ch = AddMemoryMapByte(this.tlbBinaryView3, 60, 17, 825, 163, 24);
            this.userControl3Dh = AddMemoryMapByte(this.tlbBinaryView3, 61, 16, 825, 163, 24);
            this.userControl3Eh = AddMemoryMapByte(this.tlbBinaryView3, 62, 15, 825, 163, 24);
            this.userControl3Fh = AddMemoryMapByte(this.tlbBinaryView3, 63, 14, 825, 163, 24);
            this.userControl40h = AddMemoryMapByte(this.tlbBinaryView3, 64, 13, 825, 163, 24);
            this.userControl41h = AddMemoryMapByte(this.tlbBinaryView3, 65, 12, 825, 163, 24);
            this.userControl42h = AddMemoryMapByte(this.tlbBinaryView3, 66, 11, 825, 163, 24);
            this.userControl43h = AddMemoryMapByte(this.tlbBinaryView3, 67, 10, 825, 163, 24);
            this.userControl44h = AddMemoryMapByte(this.tlbBinaryView3, 68, 9, 825, 163, 24);
            this.userControl45h = AddMemoryMapByte(this.tlbBinaryView3, 69, 8, 825, 163, 24);
            this.userControl46h = AddMemoryMapByte(this.tlbBinaryView3, 70, 7, 826, 163, 24);
            this.userControl47h = AddMemoryMapByte(this.tlbBinaryView3, 71, 6, 826, 163, 24);
            this.userControl48h = AddMemoryMapByte(this.tlbBinaryView3, 72, 5, 826, 163, 24);
            this.userControl49h = AddMemoryMapByte(this.tlbBinaryView3, 73, 4, 824, 163, 24);
            this.userControl4Ah = AddMemoryMapByte(this.tlbBinaryView3, 74, 3, 825, 163, 24);
            this.userControl4Bh = AddMemoryMapByte(this.tlbBinaryView3, 75, 2, 825, 163, 24);
            this.userControl4Ch = AddMemoryMapByte(this.tlbBinaryView3, 76, 1, 825, 163, 24);
            this.userControl4Dh = AddMemoryMapByte(this.tlbBinaryView3, 77, 0, 825, 163, 24);

            // tlbBinaryView2
            ConfigureTable(this.tlbBinaryView2, "tlbBinaryView2", new Point(201, 10), new Size(172, 886), 26, 842, true);
            this.userControl33h = AddMemoryMapByte(this.tlbBinaryView2, 51, 0, 827, 164, 24);
            this.userControl32h = AddMemoryMapByte(this.tlbBinaryView2, 50, 1, 826, 164, 24);
            this.userControl31h = AddMemoryMapByte(this.tlbBinaryView2, 49, 2, 826, 164, 24);
            this.userControl30h = AddMemoryMapByte(this.tlbBinaryView2, 48, 3, 825, 164, 24);
            this.userControl2Fh = AddMemoryMapByte(this.tlbBinaryView2, 47, 4, 825, 164, 24);
            this.userControl2Eh = AddMemoryMapByte(this.tlbBinaryView2, 46, 5, 825, 164, 24);
            this.userControl2Dh = AddMemoryMapByte(this.tlbBinaryView2, 45, 6, 825, 164, 24);
            this.userControl2Ch = AddMemoryMapByte(this.tlbBinaryView2, 44, 7, 825, 164, 24);
            this.userControl2Bh = AddMemoryMapByte(this.tlbBinaryView2, 43, 8, 825, 164, 24);
            this.userControl2Ah = AddMemoryMapByte(this.tlbBinaryView2, 42, 9, 825, 164, 24);
            this.userControl29h = AddMemoryMapByte(this.tlbBinaryView2, 41, 10, 825, 164, 24);
            this.userControl28h = AddMemoryMapByte(this.tlbBinaryView2, 40, 11, 825, 164, 24);
            this.userControl27h = AddMemoryMapByte(this.tlbBinaryView2, 39, 12, 825, 164, 24);
            this.userControl26h = AddMemoryMapByte(this.tlbBinaryView2, 38, 13, 825, 164, 24);
            this.userControl25h = AddMemoryMapByte(this.tlbBinaryView2, 37, 14, 825, 164, 24);
            this.userControl24h = AddMemoryMapByte(this.tlbBinaryView2, 36, 15, 825, 164, 24);
            this.userControl23h = AddMemoryMapByte(this.tlbBinaryView2, 35, 16, 825, 164, 24);
            this.userControl22h = AddMemoryMapByte(this.tlbBinaryView2, 34, 17, 825, 164, 24);
            this.userControl21h = AddMemoryMapByte(this.tlbBinaryView2, 33, 18, 825, 164, 24);
            this.userControl20h = AddMemoryMapByte(this.tlbBinaryView2, 32, 19, 825, 164, 24);
            this.userControl1Fh = AddMemoryMapByte(this.tlbBinaryView2, 31, 20, 825, 164, 24);
            this.userControl1Eh = AddMemoryMapByte(this.tlbBinaryView2, 30, 21, 825, 164, 24);
            this.userControl1Dh = AddMemoryMapByte(this.tlbBinaryView2, 29, 22, 825, 164, 24);
            this.userControl1Ch = AddMemoryMapByte(this.tlbBinaryView2, 28, 23, 825, 164, 24);
            this.userControl1Bh = AddMemoryMapByte(this.tlbBinaryView2, 27, 24, 824, 164, 24);
            this.userControl1Ah = AddMemoryMapByte(this.tlbBinaryView2, 26, 25, 826, 164, 26);

            // tlbBinaryView4
            ConfigureTable(this.tlbBinaryView4, "tlbBinaryView4", new Point(586, 10), new Size(170, 886), 26, 844, false);
            this.userControl4Eh = AddMemoryMapByte(this.tlbBinaryView4, 78, 25, 825, 164, 26);
            this.userControl4Fh = AddMemoryMapByte(this.tlbBinaryView4, 79, 24, 825, 164, 24);
            this.userControl50h = AddMemoryMapByte(this.tlbBinaryView4, 80, 23, 825, 164, 24);
            this.userControl51h = AddMemoryMapByte(this.tlbBinaryView4, 81, 22, 825, 164, 24);
            this.userControl52h = AddMemoryMapByte(this.tlbBinaryView4, 82, 21, 825, 164, 24);
            this.userControl53h = AddMemoryMapByte(this.tlbBinaryView4, 83, 20, 825, 164, 24);
            this.userControl54h = AddMemoryMapByte(this.tlbBinaryView4, 84, 19, 825, 164, 24);
            this.userControl55h = AddMemoryMapByte(this.tlbBinaryView4, 85, 18, 825, 164, 24);
            this.userControl56h = AddMemoryMapByte(this.tlbBinaryView4, 86, 17, 825, 164, 24);
            this.userControl57h = AddMemoryMapByte(this.tlbBinaryView4, 87, 16, 825, 164, 24);
            this.userControl58h = AddMemoryMapByte(this.tlbBinaryView4, 88, 15, 825, 164, 24);
            this.userControl59h = AddMemoryMapByte(this.tlbBinaryView4, 89, 14, 825, 164, 24);
            this.userControl5Ah = AddMemoryMapByte(this.tlbBinaryView4, 90, 13, 825, 164, 24);
            this.userControl5Bh = AddMemoryMapByte(this.tlbBinaryView4, 91, 12, 825, 164, 24);
            this.userControl5Ch = AddMemoryMapByte(this.tlbBinaryView4, 92, 11, 825, 164, 24);
            this.userControl5Dh = AddMemoryMapByte(this.tlbBinaryView4, 93, 10, 825, 164, 24);
            this.userControl5Eh = AddMemoryMapByte(this.tlbBinaryView4, 94, 9, 825, 164, 24);
            this.userControl5Fh = AddMemoryMapByte(this.tlbBinaryView4, 95, 8, 826, 164, 24);
            this.userControl60h = AddMemoryMapByte(this.tlbBinaryView4, 96, 7, 826, 164, 24);
            this.userControl61h = AddMemoryMapByte(this.tlbBinaryView4, 97, 6, 826, 164, 24);
            this.userControl62h = AddMemoryMapByte(this.tlbBinaryView4, 98, 5, 824, 164, 24);
            this.userControl63h = AddMemoryMapByte(this.tlbBinaryView4, 99, 4, 825, 164, 24);
            this.userControl64h = AddMemoryMapByte(this.tlbBinaryView4, 100, 3, 825, 164, 24);
            this.userControl65h = AddMemoryMapByte(this.tlbBinaryView4, 101, 2, 825, 164, 24);
            this.userControl66h = AddMemoryMapByte(this.tlbBinaryView4, 102, 1, 825, 164, 24);
            this.userControl67h = AddMemoryMapByte(this.tlbBinaryView4, 103, 0, 825, 164, 24);

            // tlbBinaryView5
            ConfigureTable(this.tlbBinaryView5, "tlbBinaryView5", new Point(773, 79), new Size(172, 817), 24, 845, true);
            this.userControl7Fh = AddMemoryMapByte(this.tlbBinaryView5, 127, 0, 829, 164, 24);
            this.userControl7Eh = AddMemoryMapByte(this.tlbBinaryView5, 126, 1, 829, 164, 24);
            this.userControl7Dh = AddMemoryMapByte(this.tlbBinaryView5, 125, 2, 828, 164, 24);
            this.userControl7Ch = AddMemoryMapByte(this.tlbBinaryView5, 124, 3, 827, 164, 24);
            this.userControl7Bh = AddMemoryMapByte(this.tlbBinaryView5, 123, 4, 826, 164, 24);
            this.userControl7Ah = AddMemoryMapByte(this.tlbBinaryView5, 122, 5, 826, 164, 24);
            this.userControl79h = AddMemoryMapByte(this.tlbBinaryView5, 121, 6, 826, 164, 24);
            this.userControl78h = AddMemoryMapByte(this.tlbBinaryView5, 120, 7, 825, 164, 24);
            this.userControl76h = AddMemoryMapByte(this.tlbBinaryView5, 118, 9, 825, 164, 24);
            this.userControl77h = AddMemoryMapByte(this.tlbBinaryView5, 119, 8, 825, 164, 24);
            this.userControl75h = AddMemoryMapByte(this.tlbBinaryView5, 117, 10, 825, 164, 24);
            this.userControl74h = AddMemoryMapByte(this.tlbBinaryView5, 116, 11, 825, 164, 24);
            this.userControl73h = AddMemoryMapByte(this.tlbBinaryView5, 115, 12, 825, 164, 24);
            this.userControl72h = AddMemoryMapByte(this.tlbBinaryView5, 114, 13, 825, 164, 24);
            this.userControl71h = AddMemoryMapByte(this.tlbBinaryView5, 113, 14, 825, 164, 24);
            this.userControl70h = AddMemoryMapByte(this.tlbBinaryView5, 112, 15, 825, 164, 24);
            this.userControl6Fh = AddMemoryMapByte(this.tlbBinaryView5, 111, 16, 831, 164, 24);
            this.userControl6Eh = AddMemoryMapByte(this.tlbBinaryView5, 110, 17, 825, 164, 24);
            this.userControl6Dh = AddMemoryMapByte(this.tlbBinaryView5, 109, 18, 825, 164, 24);
            this.userControl6Ch = AddMemoryMapByte(this.tlbBinaryView5, 108, 19, 825, 164, 24);
            this.userControl6Bh = AddMemoryMapByte(this.tlbBinaryView5, 107, 20, 825, 164, 24);
            this.userControl6Ah = AddMemoryMapByte(this.tlbBinaryView5, 106, 21, 825, 164, 24);
            this.userControl69h = AddMemoryMapByte(this.tlbBinaryView5, 105, 22, 825, 164, 24);
            this.userControl68h = AddMemoryMapByte(this.tlbBinaryView5, 104, 23, 825, 164, 25);

            // tlbBinaryView1
            ConfigureTable(this.tlbBinaryView1, "tlbBinaryView1", new Point(8, 10), new Size(171, 886), 26, 841, false);
            this.userControl19h = AddMemoryMapByte(this.tlbBinaryView1, 25, 0, 827, 164, 24);
            this.userControl18h = AddMemoryMapByte(this.tlbBinaryView1, 24, 1, 827, 164, 24);
            this.userControl17h = AddMemoryMapByte(this.tlbBinaryView1, 23, 2, 826, 164, 24);
            this.userControl16h = AddMemoryMapByte(this.tlbBinaryView1, 22, 3, 826, 164, 24);
            this.userControl15h = AddMemoryMapByte(this.tlbBinaryView1, 21, 4, 826, 164, 24);
            this.userControl14h = AddMemoryMapByte(this.tlbBinaryView1, 20, 5, 825, 164, 24);
            this.userControl13h = AddMemoryMapByte(this.tlbBinaryView1, 19, 6, 825, 164, 24);
            this.userControl12h = AddMemoryMapByte(this.tlbBinaryView1, 18, 7, 825, 164, 24);
            this.userControl11h = AddMemoryMapByte(this.tlbBinaryView1, 17, 8, 825, 164, 24);
            this.userControl10h = AddMemoryMapByte(this.tlbBinaryView1, 16, 9, 825, 164, 24);
            this.userControlFh = AddMemoryMapByte(this.tlbBinaryView1, 15, 10, 825, 164, 24);
            this.userControlEh = AddMemoryMapByte(this.tlbBinaryView1, 14, 11, 825, 164, 24);
            this.userControlDh = AddMemoryMapByte(this.tlbBinaryView1, 13, 12, 825, 164, 24);
            this.userControlCh = AddMemoryMapByte(this.tlbBinaryView1, 12, 13, 825, 164, 24);
            this.userControlBh = AddMemoryMapByte(this.tlbBinaryView1, 11, 14, 825, 164, 24);
            this.userControlAh = AddMemoryMapByte(this.tlbBinaryView1, 10, 15, 825, 164, 24);
            this.userControl9h = AddMemoryMapByte(this.tlbBinaryView1, 9, 16, 825, 164, 24);
            this.userControl8h = AddMemoryMapByte(this.tlbBinaryView1, 8, 17, 825, 164, 24);
            this.userControl7h = AddMemoryMapByte(this.tlbBinaryView1, 7, 18, 825, 164, 24);
            this.userControl6h = AddMemoryMapByte(this.tlbBinaryView1, 6, 19, 825, 164, 24);
            this.userControl5h = AddMemoryMapByte(this.tlbBinaryView1, 5, 20, 825, 164, 24);
            this.userControl4h = AddMemoryMapByte(this.tlbBinaryView1, 4, 21, 825, 164, 24);
            this.userControl3h = AddMemoryMapByte(this.tlbBinaryView1, 3, 22, 825, 164, 24);
            this.userControl2h = AddMemoryMapByte(this.tlbBinaryView1, 2, 23, 825, 164, 24);
            this.userControl1h = AddMemoryMapByte(this.tlbBinaryView1, 1, 24, 825, 164, 24);
            this.userControl0h = AddMemoryMapByte(this.tlbBinaryView1, 0, 25, 824, 164, 26);

            // BNOBinaryView
            this.AutoScaleDimensions = new SizeF(7F, 15F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.tlbBinaryView3);
            this.Controls.Add(this.tlbBinaryView5);
            this.Controls.Add(this.tlbBinaryView4);
            this.Controls.Add(this.tlbBinaryView1);
            this.Controls.Add(this.tlbBinaryView2);
            this.DoubleBuffered = true;
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "BNOBinaryView";
            this.Size = new Size(964, 902);
            this.tlbBinaryView3.ResumeLayout(false);
            this.tlbBinaryView3.PerformLayout();
            this.tlbBinaryView2.ResumeLayout(false);
            this.tlbBinaryView2.PerformLayout();
            this.tlbBinaryView4.ResumeLayout(false);
            this.tlbBinaryView4.PerformLayout();
            this.tlbBinaryView5.ResumeLayout(false);
            this.tlbBinaryView5.PerformLayout();
            this.tlbBinaryView1.ResumeLayout(false);
            this.tlbBinaryView1.PerformLayout();
            this.ResumeLayout(false);
        }

        private void ConfigureTable(TableLayoutPanel table, string name, Point location, Size size, int rowCount, int tabIndex, bool autoScroll)
        {
            table.AutoScroll = autoScroll;
            table.ColumnCount = 1;
            table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            table.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            table.Location = location;
            table.Name = name;
            table.RowCount = rowCount;
            for (int row = 0; row < rowCount; row++)
            {
                table.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            }
            table.Size = size;
            table.TabIndex = tabIndex;
        }

        private MemoryMapByte AddMemoryMapByte(TableLayoutPanel table, byte address, int row, int tabIndex, int width, int height)
        {
            MemoryMapByte memoryMapByte = new MemoryMapByte();
            memoryMapByte.Address = address;
            memoryMapByte.AutoSize = true;
            memoryMapByte.BackColor = Color.Transparent;
            memoryMapByte.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte.Location = new Point(3, 5 + row * 34);
            memoryMapByte.Margin = new Padding(3, 5, 3, 5);
            memoryMapByte.MemValue = 0;
            memoryMapByte.Name = "userControl" + address.ToString("X") + "h";
            memoryMapByte.Size = new Size(width, height);
            memoryMapByte.TabIndex = tabIndex;
            memoryMapByte.UserControlEvent += new MemoryMapByte.CustomEventWithTwoArgs(userControl_UpDownValueChanged);
            table.Controls.Add(memoryMapByte, 0, row);
            return memoryMapByte;
        }
    }
}
