/*
 * Defines a Windows Forms window that holds a tab control, three flow layout panels and 384 public
 * RenviBex.MemoryMapByte controls in three sets of 128, which outside code reaches directly
 * through the public fields. The form holds no byte data and does no reading or writing itself.
 * Its Read and Write buttons and its closing step only raise the events readButtonEvent,
 * writeButtonEvent and formClose, so the owning code subscribes to them and does the work. Outside
 * code reaches the layout through TabCtrl and the flowLayout array. The only state the form keeps
 * for itself is the last user-set size and a minimized flag. The Resize and ResizeEnd handlers
 * share these two fields to put the height back after the window returns from being minimized.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GenericControls
{
    public partial class GenericBinaryViewThreeAsics : Form
    {
        /// <summary>
        /// Size recorded by the ResizeEnd handler when the user finishes a drag. It stays
        /// Size.Empty (0 by 0) until that first happens, and the Resize handler skips the height
        /// restore while it is empty.
        /// </summary>
        Size frmSize;
        /// <summary>
        /// Set while the window is minimized and cleared only on the next change to the Normal
        /// state. A switch from Minimized straight to Maximized leaves it true, so the restore
        /// still runs when the window later returns to Normal.
        /// </summary>
        private bool isminimized = false;
        private System.ComponentModel.IContainer components;
        private Panel panel3;
        /// <summary>
        /// Exposed unchanged through TabCtrl; tabPage1, tabPage2 and tabPage3 are the page fields
        /// declared alongside it.
        /// </summary>
        private TabControl tabCtrlBinaryView;
        private TabPage tabPage1;
        private Panel panInnerBinaryView;
        private TabPage tabPage2;
        private Panel panInnerBinaryView2;
        /// <summary>
        /// Panel declared with the Read and Write buttons. Their clicks only raise readButtonEvent
        /// and writeButtonEvent, so the buttons have no effect of their own beyond what the
        /// attached handlers do.
        /// </summary>
        private Panel panReadWrite;
        private Button btnRead;
        private Button btnWrite;
        /// <summary>
        /// First of the three flow panels returned by flowLayout, at index 0; flowLayoutPanel2 is
        /// at index 1 and flowLayoutPanel3 at index 2.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// First of 128 public byte controls named with a hex suffix from userControl0h to
        /// userControl7Fh, so the suffixes run 0x00 through 0x7F. For example, userControl1Ah is
        /// 0x1A, which is 26 counting from zero. As public fields, they are read and set by outside
        /// code directly; the class offers no indexer or array over them.
        /// </summary>
        public RenviBex.MemoryMapByte userControl0h;
        public RenviBex.MemoryMapByte userControl1h;
        public RenviBex.MemoryMapByte userControl2h;
        public RenviBex.MemoryMapByte userControl3h;
        public RenviBex.MemoryMapByte userControl4h;
        public RenviBex.MemoryMapByte userControl5h;
        public RenviBex.MemoryMapByte userControl6h;
        public RenviBex.MemoryMapByte userControl7h;
        public RenviBex.MemoryMapByte userControl8h;
        public RenviBex.MemoryMapByte userControl9h;
        public RenviBex.MemoryMapByte userControlAh;
        public RenviBex.MemoryMapByte userControlBh;
        public RenviBex.MemoryMapByte userControlCh;
        public RenviBex.MemoryMapByte userControlDh;
        public RenviBex.MemoryMapByte userControlEh;
        public RenviBex.MemoryMapByte userControlFh;
        public RenviBex.MemoryMapByte userControl10h;
        public RenviBex.MemoryMapByte userControl11h;
        public RenviBex.MemoryMapByte userControl12h;
        public RenviBex.MemoryMapByte userControl13h;
        public RenviBex.MemoryMapByte userControl14h;
        public RenviBex.MemoryMapByte userControl15h;
        public RenviBex.MemoryMapByte userControl16h;
        public RenviBex.MemoryMapByte userControl17h;
        public RenviBex.MemoryMapByte userControl18h;
        public RenviBex.MemoryMapByte userControl19h;
        public RenviBex.MemoryMapByte userControl1Ah;
        public RenviBex.MemoryMapByte userControl1Bh;
        public RenviBex.MemoryMapByte userControl1Ch;
        public RenviBex.MemoryMapByte userControl1Dh;
        public RenviBex.MemoryMapByte userControl1Eh;
        public RenviBex.MemoryMapByte userControl1Fh;
        public RenviBex.MemoryMapByte userControl20h;
        public RenviBex.MemoryMapByte userControl21h;
        public RenviBex.MemoryMapByte userControl22h;
        public RenviBex.MemoryMapByte userControl23h;
        public RenviBex.MemoryMapByte userControl24h;
        public RenviBex.MemoryMapByte userControl25h;
        public RenviBex.MemoryMapByte userControl26h;
        public RenviBex.MemoryMapByte userControl27h;
        public RenviBex.MemoryMapByte userControl28h;
        public RenviBex.MemoryMapByte userControl29h;
        public RenviBex.MemoryMapByte userControl2Ah;
        public RenviBex.MemoryMapByte userControl2Bh;
        public RenviBex.MemoryMapByte userControl2Ch;
        public RenviBex.MemoryMapByte userControl2Dh;
        public RenviBex.MemoryMapByte userControl2Eh;
        public RenviBex.MemoryMapByte userControl2Fh;
        public RenviBex.MemoryMapByte userControl30h;
        public RenviBex.MemoryMapByte userControl31h;
        public RenviBex.MemoryMapByte userControl32h;
        public RenviBex.MemoryMapByte userControl33h;
        public RenviBex.MemoryMapByte userControl34h;
        public RenviBex.MemoryMapByte userControl35h;
        public RenviBex.MemoryMapByte userControl36h;
        public RenviBex.MemoryMapByte userControl37h;
        public RenviBex.MemoryMapByte userControl38h;
        public RenviBex.MemoryMapByte userControl39h;
        public RenviBex.MemoryMapByte userControl3Ah;
        public RenviBex.MemoryMapByte userControl3Bh;
        public RenviBex.MemoryMapByte userControl3Ch;
        public RenviBex.MemoryMapByte userControl3Dh;
        public RenviBex.MemoryMapByte userControl3Eh;
        public RenviBex.MemoryMapByte userControl3Fh;
        public RenviBex.MemoryMapByte userControl40h;
        public RenviBex.MemoryMapByte userControl41h;
        public RenviBex.MemoryMapByte userControl42h;
        public RenviBex.MemoryMapByte userControl43h;
        public RenviBex.MemoryMapByte userControl44h;
        public RenviBex.MemoryMapByte userControl45h;
        public RenviBex.MemoryMapByte userControl46h;
        public RenviBex.MemoryMapByte userControl47h;
        public RenviBex.MemoryMapByte userControl48h;
        public RenviBex.MemoryMapByte userControl49h;
        public RenviBex.MemoryMapByte userControl4Ah;
        public RenviBex.MemoryMapByte userControl4Bh;
        public RenviBex.MemoryMapByte userControl4Ch;
        public RenviBex.MemoryMapByte userControl4Dh;
        public RenviBex.MemoryMapByte userControl4Eh;
        public RenviBex.MemoryMapByte userControl4Fh;
        public RenviBex.MemoryMapByte userControl50h;
        public RenviBex.MemoryMapByte userControl51h;
        public RenviBex.MemoryMapByte userControl52h;
        public RenviBex.MemoryMapByte userControl53h;
        public RenviBex.MemoryMapByte userControl54h;
        public RenviBex.MemoryMapByte userControl55h;
        public RenviBex.MemoryMapByte userControl56h;
        public RenviBex.MemoryMapByte userControl57h;
        public RenviBex.MemoryMapByte userControl58h;
        public RenviBex.MemoryMapByte userControl59h;
        public RenviBex.MemoryMapByte userControl5Ah;
        public RenviBex.MemoryMapByte userControl5Bh;
        public RenviBex.MemoryMapByte userControl5Ch;
        public RenviBex.MemoryMapByte userControl5Dh;
        public RenviBex.MemoryMapByte userControl5Eh;
        public RenviBex.MemoryMapByte userControl5Fh;
        public RenviBex.MemoryMapByte userControl60h;
        public RenviBex.MemoryMapByte userControl61h;
        public RenviBex.MemoryMapByte userControl62h;
        public RenviBex.MemoryMapByte userControl63h;
        public RenviBex.MemoryMapByte userControl64h;
        public RenviBex.MemoryMapByte userControl65h;
        public RenviBex.MemoryMapByte userControl66h;
        public RenviBex.MemoryMapByte userControl67h;
        public RenviBex.MemoryMapByte userControl68h;
        public RenviBex.MemoryMapByte userControl69h;
        public RenviBex.MemoryMapByte userControl6Ah;
        public RenviBex.MemoryMapByte userControl6Bh;
        public RenviBex.MemoryMapByte userControl6Ch;
        public RenviBex.MemoryMapByte userControl6Dh;
        public RenviBex.MemoryMapByte userControl6Eh;
        public RenviBex.MemoryMapByte userControl6Fh;
        public RenviBex.MemoryMapByte userControl70h;
        public RenviBex.MemoryMapByte userControl71h;
        public RenviBex.MemoryMapByte userControl72h;
        public RenviBex.MemoryMapByte userControl73h;
        public RenviBex.MemoryMapByte userControl74h;
        public RenviBex.MemoryMapByte userControl75h;
        public RenviBex.MemoryMapByte userControl76h;
        public RenviBex.MemoryMapByte userControl77h;
        public RenviBex.MemoryMapByte userControl78h;
        public RenviBex.MemoryMapByte userControl79h;
        public RenviBex.MemoryMapByte userControl7Ah;
        public RenviBex.MemoryMapByte userControl7Bh;
        public RenviBex.MemoryMapByte userControl7Ch;
        public RenviBex.MemoryMapByte userControl7Dh;
        public RenviBex.MemoryMapByte userControl7Eh;
        public RenviBex.MemoryMapByte userControl7Fh;
        /// <summary>
        /// Second flow panel, at index 1 of the flowLayout array.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel2;
        /// <summary>
        /// memoryMapByte1 through memoryMapByte128 are a second set of 128 public byte controls,
        /// numbered in decimal from 1 unlike the hex names above that start at 0. Nothing in this
        /// class maps one set onto the other.
        /// </summary>
        public RenviBex.MemoryMapByte memoryMapByte1;
        public RenviBex.MemoryMapByte memoryMapByte2;
        public RenviBex.MemoryMapByte memoryMapByte3;
        public RenviBex.MemoryMapByte memoryMapByte4;
        public RenviBex.MemoryMapByte memoryMapByte5;
        public RenviBex.MemoryMapByte memoryMapByte6;
        public RenviBex.MemoryMapByte memoryMapByte7;
        public RenviBex.MemoryMapByte memoryMapByte8;
        public RenviBex.MemoryMapByte memoryMapByte9;
        public RenviBex.MemoryMapByte memoryMapByte10;
        public RenviBex.MemoryMapByte memoryMapByte11;
        public RenviBex.MemoryMapByte memoryMapByte12;
        public RenviBex.MemoryMapByte memoryMapByte13;
        public RenviBex.MemoryMapByte memoryMapByte14;
        public RenviBex.MemoryMapByte memoryMapByte15;
        public RenviBex.MemoryMapByte memoryMapByte16;
        public RenviBex.MemoryMapByte memoryMapByte17;
        public RenviBex.MemoryMapByte memoryMapByte18;
        public RenviBex.MemoryMapByte memoryMapByte19;
        public RenviBex.MemoryMapByte memoryMapByte20;
        public RenviBex.MemoryMapByte memoryMapByte21;
        public RenviBex.MemoryMapByte memoryMapByte22;
        public RenviBex.MemoryMapByte memoryMapByte23;
        public RenviBex.MemoryMapByte memoryMapByte24;
        public RenviBex.MemoryMapByte memoryMapByte25;
        public RenviBex.MemoryMapByte memoryMapByte26;
        public RenviBex.MemoryMapByte memoryMapByte27;
        public RenviBex.MemoryMapByte memoryMapByte28;
        public RenviBex.MemoryMapByte memoryMapByte29;
        public RenviBex.MemoryMapByte memoryMapByte30;
        public RenviBex.MemoryMapByte memoryMapByte31;
        public RenviBex.MemoryMapByte memoryMapByte32;
        public RenviBex.MemoryMapByte memoryMapByte33;
        public RenviBex.MemoryMapByte memoryMapByte34;
        public RenviBex.MemoryMapByte memoryMapByte35;
        public RenviBex.MemoryMapByte memoryMapByte36;
        public RenviBex.MemoryMapByte memoryMapByte37;
        public RenviBex.MemoryMapByte memoryMapByte38;
        public RenviBex.MemoryMapByte memoryMapByte39;
        public RenviBex.MemoryMapByte memoryMapByte40;
        public RenviBex.MemoryMapByte memoryMapByte41;
        public RenviBex.MemoryMapByte memoryMapByte42;
        public RenviBex.MemoryMapByte memoryMapByte43;
        public RenviBex.MemoryMapByte memoryMapByte44;
        public RenviBex.MemoryMapByte memoryMapByte45;
        public RenviBex.MemoryMapByte memoryMapByte46;
        public RenviBex.MemoryMapByte memoryMapByte47;
        public RenviBex.MemoryMapByte memoryMapByte48;
        public RenviBex.MemoryMapByte memoryMapByte49;
        public RenviBex.MemoryMapByte memoryMapByte50;
        public RenviBex.MemoryMapByte memoryMapByte51;
        public RenviBex.MemoryMapByte memoryMapByte52;
        public RenviBex.MemoryMapByte memoryMapByte53;
        public RenviBex.MemoryMapByte memoryMapByte54;
        public RenviBex.MemoryMapByte memoryMapByte55;
        public RenviBex.MemoryMapByte memoryMapByte56;
        public RenviBex.MemoryMapByte memoryMapByte57;
        public RenviBex.MemoryMapByte memoryMapByte58;
        public RenviBex.MemoryMapByte memoryMapByte59;
        public RenviBex.MemoryMapByte memoryMapByte60;
        public RenviBex.MemoryMapByte memoryMapByte61;
        public RenviBex.MemoryMapByte memoryMapByte62;
        public RenviBex.MemoryMapByte memoryMapByte63;
        public RenviBex.MemoryMapByte memoryMapByte64;
        public RenviBex.MemoryMapByte memoryMapByte65;
        public RenviBex.MemoryMapByte memoryMapByte66;
        public RenviBex.MemoryMapByte memoryMapByte67;
        public RenviBex.MemoryMapByte memoryMapByte68;
        public RenviBex.MemoryMapByte memoryMapByte69;
        public RenviBex.MemoryMapByte memoryMapByte70;
        public RenviBex.MemoryMapByte memoryMapByte71;
        public RenviBex.MemoryMapByte memoryMapByte72;
        public RenviBex.MemoryMapByte memoryMapByte73;
        public RenviBex.MemoryMapByte memoryMapByte74;
        public RenviBex.MemoryMapByte memoryMapByte75;
        public RenviBex.MemoryMapByte memoryMapByte76;
        public RenviBex.MemoryMapByte memoryMapByte77;
        public RenviBex.MemoryMapByte memoryMapByte78;
        public RenviBex.MemoryMapByte memoryMapByte79;
        public RenviBex.MemoryMapByte memoryMapByte80;
        public RenviBex.MemoryMapByte memoryMapByte81;
        public RenviBex.MemoryMapByte memoryMapByte82;
        public RenviBex.MemoryMapByte memoryMapByte83;
        public RenviBex.MemoryMapByte memoryMapByte84;
        public RenviBex.MemoryMapByte memoryMapByte85;
        public RenviBex.MemoryMapByte memoryMapByte86;
        public RenviBex.MemoryMapByte memoryMapByte87;
        public RenviBex.MemoryMapByte memoryMapByte88;
        public RenviBex.MemoryMapByte memoryMapByte89;
        public RenviBex.MemoryMapByte memoryMapByte90;
        public RenviBex.MemoryMapByte memoryMapByte91;
        public RenviBex.MemoryMapByte memoryMapByte92;
        public RenviBex.MemoryMapByte memoryMapByte93;
        public RenviBex.MemoryMapByte memoryMapByte94;
        public RenviBex.MemoryMapByte memoryMapByte95;
        public RenviBex.MemoryMapByte memoryMapByte96;
        public RenviBex.MemoryMapByte memoryMapByte97;
        public RenviBex.MemoryMapByte memoryMapByte98;
        public RenviBex.MemoryMapByte memoryMapByte99;
        public RenviBex.MemoryMapByte memoryMapByte100;
        public RenviBex.MemoryMapByte memoryMapByte101;
        public RenviBex.MemoryMapByte memoryMapByte102;
        public RenviBex.MemoryMapByte memoryMapByte103;
        public RenviBex.MemoryMapByte memoryMapByte104;
        public RenviBex.MemoryMapByte memoryMapByte105;
        public RenviBex.MemoryMapByte memoryMapByte106;
        public RenviBex.MemoryMapByte memoryMapByte107;
        public RenviBex.MemoryMapByte memoryMapByte108;
        public RenviBex.MemoryMapByte memoryMapByte109;
        public RenviBex.MemoryMapByte memoryMapByte110;
        public RenviBex.MemoryMapByte memoryMapByte111;
        public RenviBex.MemoryMapByte memoryMapByte112;
        public RenviBex.MemoryMapByte memoryMapByte113;
        public RenviBex.MemoryMapByte memoryMapByte114;
        public RenviBex.MemoryMapByte memoryMapByte115;
        public RenviBex.MemoryMapByte memoryMapByte116;
        public RenviBex.MemoryMapByte memoryMapByte117;
        public RenviBex.MemoryMapByte memoryMapByte118;
        public RenviBex.MemoryMapByte memoryMapByte119;
        public RenviBex.MemoryMapByte memoryMapByte120;
        public RenviBex.MemoryMapByte memoryMapByte121;
        public RenviBex.MemoryMapByte memoryMapByte122;
        public RenviBex.MemoryMapByte memoryMapByte123;
        public RenviBex.MemoryMapByte memoryMapByte124;
        public RenviBex.MemoryMapByte memoryMapByte125;
        public RenviBex.MemoryMapByte memoryMapByte126;
        public RenviBex.MemoryMapByte memoryMapByte127;
        public RenviBex.MemoryMapByte memoryMapByte128;
        private TabPage tabPage3;
        private Panel panel1;
        /// <summary>
        /// Third flow panel, at index 2 of the flowLayout array.
        /// </summary>
        private FlowLayoutPanel flowLayoutPanel3;
        /// <summary>
        /// memoryMapByte129 through memoryMapByte256 continue the decimal numbering for a third set
        /// of 128, bringing the public byte controls to 384 across the three sets.
        /// </summary>
        public RenviBex.MemoryMapByte memoryMapByte129;
        public RenviBex.MemoryMapByte memoryMapByte130;
        public RenviBex.MemoryMapByte memoryMapByte131;
        public RenviBex.MemoryMapByte memoryMapByte132;
        public RenviBex.MemoryMapByte memoryMapByte133;
        public RenviBex.MemoryMapByte memoryMapByte134;
        public RenviBex.MemoryMapByte memoryMapByte135;
        public RenviBex.MemoryMapByte memoryMapByte136;
        public RenviBex.MemoryMapByte memoryMapByte137;
        public RenviBex.MemoryMapByte memoryMapByte138;
        public RenviBex.MemoryMapByte memoryMapByte139;
        public RenviBex.MemoryMapByte memoryMapByte140;
        public RenviBex.MemoryMapByte memoryMapByte141;
        public RenviBex.MemoryMapByte memoryMapByte142;
        public RenviBex.MemoryMapByte memoryMapByte143;
        public RenviBex.MemoryMapByte memoryMapByte144;
        public RenviBex.MemoryMapByte memoryMapByte145;
        public RenviBex.MemoryMapByte memoryMapByte146;
        public RenviBex.MemoryMapByte memoryMapByte147;
        public RenviBex.MemoryMapByte memoryMapByte148;
        public RenviBex.MemoryMapByte memoryMapByte149;
        public RenviBex.MemoryMapByte memoryMapByte150;
        public RenviBex.MemoryMapByte memoryMapByte151;
        public RenviBex.MemoryMapByte memoryMapByte152;
        public RenviBex.MemoryMapByte memoryMapByte153;
        public RenviBex.MemoryMapByte memoryMapByte154;
        public RenviBex.MemoryMapByte memoryMapByte155;
        public RenviBex.MemoryMapByte memoryMapByte156;
        public RenviBex.MemoryMapByte memoryMapByte157;
        public RenviBex.MemoryMapByte memoryMapByte158;
        public RenviBex.MemoryMapByte memoryMapByte159;
        public RenviBex.MemoryMapByte memoryMapByte160;
        public RenviBex.MemoryMapByte memoryMapByte161;
        public RenviBex.MemoryMapByte memoryMapByte162;
        public RenviBex.MemoryMapByte memoryMapByte163;
        public RenviBex.MemoryMapByte memoryMapByte164;
        public RenviBex.MemoryMapByte memoryMapByte165;
        public RenviBex.MemoryMapByte memoryMapByte166;
        public RenviBex.MemoryMapByte memoryMapByte167;
        public RenviBex.MemoryMapByte memoryMapByte168;
        public RenviBex.MemoryMapByte memoryMapByte169;
        public RenviBex.MemoryMapByte memoryMapByte170;
        public RenviBex.MemoryMapByte memoryMapByte171;
        public RenviBex.MemoryMapByte memoryMapByte172;
        public RenviBex.MemoryMapByte memoryMapByte173;
        public RenviBex.MemoryMapByte memoryMapByte174;
        public RenviBex.MemoryMapByte memoryMapByte175;
        public RenviBex.MemoryMapByte memoryMapByte176;
        public RenviBex.MemoryMapByte memoryMapByte177;
        public RenviBex.MemoryMapByte memoryMapByte178;
        public RenviBex.MemoryMapByte memoryMapByte179;
        public RenviBex.MemoryMapByte memoryMapByte180;
        public RenviBex.MemoryMapByte memoryMapByte181;
        public RenviBex.MemoryMapByte memoryMapByte182;
        public RenviBex.MemoryMapByte memoryMapByte183;
        public RenviBex.MemoryMapByte memoryMapByte184;
        public RenviBex.MemoryMapByte memoryMapByte185;
        public RenviBex.MemoryMapByte memoryMapByte186;
        public RenviBex.MemoryMapByte memoryMapByte187;
        public RenviBex.MemoryMapByte memoryMapByte188;
        public RenviBex.MemoryMapByte memoryMapByte189;
        public RenviBex.MemoryMapByte memoryMapByte190;
        public RenviBex.MemoryMapByte memoryMapByte191;
        public RenviBex.MemoryMapByte memoryMapByte192;
        public RenviBex.MemoryMapByte memoryMapByte193;
        public RenviBex.MemoryMapByte memoryMapByte194;
        public RenviBex.MemoryMapByte memoryMapByte195;
        public RenviBex.MemoryMapByte memoryMapByte196;
        public RenviBex.MemoryMapByte memoryMapByte197;
        public RenviBex.MemoryMapByte memoryMapByte198;
        public RenviBex.MemoryMapByte memoryMapByte199;
        public RenviBex.MemoryMapByte memoryMapByte200;
        public RenviBex.MemoryMapByte memoryMapByte201;
        public RenviBex.MemoryMapByte memoryMapByte202;
        public RenviBex.MemoryMapByte memoryMapByte203;
        public RenviBex.MemoryMapByte memoryMapByte204;
        public RenviBex.MemoryMapByte memoryMapByte205;
        public RenviBex.MemoryMapByte memoryMapByte206;
        public RenviBex.MemoryMapByte memoryMapByte207;
        public RenviBex.MemoryMapByte memoryMapByte208;
        public RenviBex.MemoryMapByte memoryMapByte209;
        public RenviBex.MemoryMapByte memoryMapByte210;
        public RenviBex.MemoryMapByte memoryMapByte211;
        public RenviBex.MemoryMapByte memoryMapByte212;
        public RenviBex.MemoryMapByte memoryMapByte213;
        public RenviBex.MemoryMapByte memoryMapByte214;
        public RenviBex.MemoryMapByte memoryMapByte215;
        public RenviBex.MemoryMapByte memoryMapByte216;
        public RenviBex.MemoryMapByte memoryMapByte217;
        public RenviBex.MemoryMapByte memoryMapByte218;
        public RenviBex.MemoryMapByte memoryMapByte219;
        public RenviBex.MemoryMapByte memoryMapByte220;
        public RenviBex.MemoryMapByte memoryMapByte221;
        public RenviBex.MemoryMapByte memoryMapByte222;
        public RenviBex.MemoryMapByte memoryMapByte223;
        public RenviBex.MemoryMapByte memoryMapByte224;
        public RenviBex.MemoryMapByte memoryMapByte225;
        public RenviBex.MemoryMapByte memoryMapByte226;
        public RenviBex.MemoryMapByte memoryMapByte227;
        public RenviBex.MemoryMapByte memoryMapByte228;
        public RenviBex.MemoryMapByte memoryMapByte229;
        public RenviBex.MemoryMapByte memoryMapByte230;
        public RenviBex.MemoryMapByte memoryMapByte231;
        public RenviBex.MemoryMapByte memoryMapByte232;
        public RenviBex.MemoryMapByte memoryMapByte233;
        public RenviBex.MemoryMapByte memoryMapByte234;
        public RenviBex.MemoryMapByte memoryMapByte235;
        public RenviBex.MemoryMapByte memoryMapByte236;
        public RenviBex.MemoryMapByte memoryMapByte237;
        public RenviBex.MemoryMapByte memoryMapByte238;
        public RenviBex.MemoryMapByte memoryMapByte239;
        public RenviBex.MemoryMapByte memoryMapByte240;
        public RenviBex.MemoryMapByte memoryMapByte241;
        public RenviBex.MemoryMapByte memoryMapByte242;
        public RenviBex.MemoryMapByte memoryMapByte243;
        public RenviBex.MemoryMapByte memoryMapByte244;
        public RenviBex.MemoryMapByte memoryMapByte245;
        public RenviBex.MemoryMapByte memoryMapByte246;
        public RenviBex.MemoryMapByte memoryMapByte247;
        public RenviBex.MemoryMapByte memoryMapByte248;
        public RenviBex.MemoryMapByte memoryMapByte249;
        public RenviBex.MemoryMapByte memoryMapByte250;
        public RenviBex.MemoryMapByte memoryMapByte251;
        public RenviBex.MemoryMapByte memoryMapByte252;
        public RenviBex.MemoryMapByte memoryMapByte253;
        public RenviBex.MemoryMapByte memoryMapByte254;
        public RenviBex.MemoryMapByte memoryMapByte255;
        public RenviBex.MemoryMapByte memoryMapByte256;

        /// <summary>
        /// Calls InitializeComponent, which the public fields and the handlers below rely on having
        /// run. None of the three events has a handler at this point, so the creator attaches
        /// readButtonEvent, writeButtonEvent and formClose before the user can click a button or
        /// close the form.
        /// </summary>
        public GenericBinaryViewThreeAsics()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the same TabControl instance every time, so changes such as SelectedIndex made
        /// through it act on the live form.
        /// </summary>
        public TabControl TabCtrl { get { return tabCtrlBinaryView; } }

        /// <summary>
        /// Builds a new three-element array on every get, always in the order flowLayoutPanel1,
        /// flowLayoutPanel2, flowLayoutPanel3. Indexes 0 to 2 are valid, and index 3 throws
        /// IndexOutOfRangeException.
        /// </summary>
        public FlowLayoutPanel[] flowLayout
        {
            // Replacing an element of the returned array has no effect on the form, because only
            // the array is new. The panels inside it are the form's own controls, so changes to
            // their properties or children are live. Each access allocates, so code reading this
            // property in a loop gets a fresh array every pass.
            get { return new FlowLayoutPanel[3] { flowLayoutPanel1, flowLayoutPanel2, flowLayoutPanel3 }; }
        }

        /// <summary>
        /// Parameterless, so handlers receive no sender or arguments and must reach the form
        /// through their own reference to it.
        /// </summary>
        public delegate void ReadButtonEvent();
        /// <summary>
        /// Read Button Event and for Calling the External Events while clicking on read button
        /// </summary>
        public event ReadButtonEvent readButtonEvent;

        /// <summary>
        /// Write Event for calling the External Events when the write button is clicked
        /// </summary>
        public delegate void WriteButtonEvent();
        /// <summary>
        /// Handlers run in the order they were attached, one after another, on the thread that
        /// handles the button click.
        /// </summary>
        public event WriteButtonEvent writeButtonEvent;

        /// <summary>
        /// Clicking on Write Button for calling the external events which are associated with the 
        /// write button click event
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            // Invoked directly, so at least one handler must be attached before the button is
            // clicked. With none, the event field is null and this call throws
            // NullReferenceException. An exception thrown by any handler stops the handlers after
            // it and propagates out of the click.
            writeButtonEvent();

        }

        /// <summary>
        /// Clicking on Read Button for calling the external events which are associated with the 
        /// read button click event.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // Same rule as the Write button: readButtonEvent needs a subscriber first, and an
            // exception in one handler keeps the handlers attached after it from running.
            readButtonEvent();
        }

        /// <summary>
        /// Passes the framework's FormClosingEventArgs through unchanged, so a subscriber can set
        /// Cancel to true to keep the form open or read CloseReason to see what started the close.
        /// </summary>
        public delegate void FormClosingEvent(FormClosingEventArgs e);

        /// <summary>
        /// Must have a handler before the form is closed by any route, since the closing handler
        /// below invokes it without checking.
        /// </summary>
        public event FormClosingEvent formClose;

        private void GenericBinaryViewThreeAsics_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The same args object is handed on, so whatever Cancel holds after the subscribers
            // return is what the framework acts on. With several subscribers, the last one to
            // assign Cancel decides.
            formClose(e);
        }

        /// <summary>
        /// Raised when the user finishes resizing or moving the window. It is not raised by
        /// programmatic changes to the size, including the Height assignment in the Resize handler
        /// below.
        /// </summary>
        private void GenericBinaryViewThreeAsics_ResizeEnd(object sender, EventArgs e)
        {
            // Records the whole Size, though only its Height is used later; a plain move also
            // lands here and stores the unchanged size. Example: after the user drags the form to
            // 600 by 400, frmSize becomes 600 by 400.
            frmSize = Size;
        }

        /// <summary>
        /// Tracks minimize and restore so that a window coming back to Normal from Minimized gets
        /// the height from the last user resize plus 5 pixels, while ordinary resizes are left
        /// alone.
        /// </summary>
        private void GenericBinaryViewThreeAsics_Resize(object sender, EventArgs e)
        {
            // Minimized is tested first so the flag is set on the way down. Sizes seen while
            // minimized are never stored, because frmSize is written only by ResizeEnd.
            if (WindowState == FormWindowState.Minimized)
            {
                isminimized = true;
            }
            else
            {
                // A Maximized state matches neither branch, so the flag keeps its value. Going
                // Minimized, then Maximized, then Normal still restores the height on the final
                // step, while Normal to Maximized to Normal does not.
                if (WindowState == FormWindowState.Normal)
                {
                    // Skips the restore when the window was not minimized just before, as in an
                    // ordinary resize or a return from Maximized. It also skips when no ResizeEnd
                    // has recorded a size yet, since the empty size would otherwise set the height
                    // to 5.
                    if (isminimized && !frmSize.IsEmpty)
                    {
                        // Worked example: frmSize is 600 by 400, the user minimizes and then
                        // restores, so Height becomes 405 and Width is left to the framework. This
                        // assignment does not raise ResizeEnd, so frmSize stays at 400 and
                        // repeated minimize and restore cycles keep giving 405 instead of growing
                        // by 5 each time.
                        Height = frmSize.Height + 5;
                    }
                    // Cleared only after the assignment above, so a nested Resize raised by
                    // setting Height still sees true and assigns the same 405 again. Clearing it
                    // afterwards means later user resizes in the Normal state keep whatever height
                    // the user chose.
                    isminimized = false;
                }
            }
        }
    }
}
