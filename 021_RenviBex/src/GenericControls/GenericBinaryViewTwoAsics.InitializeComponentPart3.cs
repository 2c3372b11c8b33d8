/*
 * Adds byte cells to flowLayoutPanel2, docks it, and sets cell addresses, positions and fonts.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;

namespace GenericControls
{
    public partial class GenericBinaryViewTwoAsics : System.Windows.Forms.Form
    {
        /// <summary>
        /// Cells sit six per row, 170 px apart (164 wide plus 3+3 margin), and rows are 39 px apart
        /// (27 high plus 6+6 margin); for example, memoryMapByte7 (Address 6) starts row two at (3,
        /// 45).
        /// </summary>
        private void InitializeComponentPart3() {
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte47);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte48);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte49);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte50);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte51);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte52);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte53);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte54);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte55);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte56);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte57);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte58);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte59);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte60);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte61);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte62);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte63);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte64);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte65);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte66);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte67);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte68);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte69);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte70);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte71);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte72);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte73);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte74);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte75);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte76);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte77);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte78);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte79);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte80);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte81);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte82);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte83);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte84);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte85);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte86);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte87);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte88);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte89);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte90);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte91);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte92);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte93);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte94);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte95);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte96);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte97);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte98);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte99);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte100);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte101);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte102);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte103);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte104);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte105);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte106);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte107);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte108);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte109);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte110);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte111);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte112);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte113);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte114);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte115);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte116);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte117);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte118);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte119);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte120);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte121);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte122);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte123);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte124);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte125);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte126);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte127);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte128);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1078, 729);
            this.flowLayoutPanel2.TabIndex = 851;
            // 
            // memoryMapByte1
            // 
            this.memoryMapByte1.Address = 0;
            this.memoryMapByte1.AddressLabel = null;
            this.memoryMapByte1.AutoSize = true;
            this.memoryMapByte1.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte1.Location = new System.Drawing.Point(3, 6);
            this.memoryMapByte1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte1.MemValue = 0;
            this.memoryMapByte1.Name = "memoryMapByte1";
            this.memoryMapByte1.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte1.TabIndex = 824;
            // 
            // memoryMapByte2
            // 
            this.memoryMapByte2.Address = 1;
            this.memoryMapByte2.AddressLabel = null;
            this.memoryMapByte2.AutoSize = true;
            this.memoryMapByte2.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte2.Location = new System.Drawing.Point(173, 6);
            this.memoryMapByte2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte2.MemValue = 0;
            this.memoryMapByte2.Name = "memoryMapByte2";
            this.memoryMapByte2.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte2.TabIndex = 825;
            // 
            // memoryMapByte3
            // 
            this.memoryMapByte3.Address = 2;
            this.memoryMapByte3.AddressLabel = null;
            this.memoryMapByte3.AutoSize = true;
            this.memoryMapByte3.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte3.Location = new System.Drawing.Point(343, 6);
            this.memoryMapByte3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte3.MemValue = 0;
            this.memoryMapByte3.Name = "memoryMapByte3";
            this.memoryMapByte3.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte3.TabIndex = 825;
            // 
            // memoryMapByte4
            // 
            this.memoryMapByte4.Address = 3;
            this.memoryMapByte4.AddressLabel = null;
            this.memoryMapByte4.AutoSize = true;
            this.memoryMapByte4.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte4.Location = new System.Drawing.Point(513, 6);
            this.memoryMapByte4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte4.MemValue = 0;
            this.memoryMapByte4.Name = "memoryMapByte4";
            this.memoryMapByte4.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte4.TabIndex = 825;
            // 
            // memoryMapByte5
            // 
            this.memoryMapByte5.Address = 4;
            this.memoryMapByte5.AddressLabel = null;
            this.memoryMapByte5.AutoSize = true;
            this.memoryMapByte5.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte5.Location = new System.Drawing.Point(683, 6);
            this.memoryMapByte5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte5.MemValue = 0;
            this.memoryMapByte5.Name = "memoryMapByte5";
            this.memoryMapByte5.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte5.TabIndex = 825;
            // 
            // memoryMapByte6
            // 
            this.memoryMapByte6.Address = 5;
            this.memoryMapByte6.AddressLabel = null;
            this.memoryMapByte6.AutoSize = true;
            this.memoryMapByte6.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte6.Location = new System.Drawing.Point(853, 6);
            this.memoryMapByte6.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte6.MemValue = 0;
            this.memoryMapByte6.Name = "memoryMapByte6";
            this.memoryMapByte6.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte6.TabIndex = 825;
            // 
            // memoryMapByte7
            // 
            this.memoryMapByte7.Address = 6;
            this.memoryMapByte7.AddressLabel = null;
            this.memoryMapByte7.AutoSize = true;
            this.memoryMapByte7.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte7.Location = new System.Drawing.Point(3, 45);
            this.memoryMapByte7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte7.MemValue = 0;
            this.memoryMapByte7.Name = "memoryMapByte7";
            this.memoryMapByte7.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte7.TabIndex = 825;
            // 
            // memoryMapByte8
            // 
            this.memoryMapByte8.Address = 7;
            this.memoryMapByte8.AddressLabel = null;
            this.memoryMapByte8.AutoSize = true;
            this.memoryMapByte8.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte8.Location = new System.Drawing.Point(173, 45);
            this.memoryMapByte8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte8.MemValue = 0;
            this.memoryMapByte8.Name = "memoryMapByte8";
            this.memoryMapByte8.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte8.TabIndex = 825;
            // 
            // memoryMapByte9
            // 
            this.memoryMapByte9.Address = 8;
            this.memoryMapByte9.AddressLabel = null;
            this.memoryMapByte9.AutoSize = true;
            this.memoryMapByte9.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte9.Location = new System.Drawing.Point(343, 45);
            this.memoryMapByte9.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte9.MemValue = 0;
            this.memoryMapByte9.Name = "memoryMapByte9";
            this.memoryMapByte9.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte9.TabIndex = 825;
            // 
            // memoryMapByte10
            // 
            this.memoryMapByte10.Address = 9;
            this.memoryMapByte10.AddressLabel = null;
            this.memoryMapByte10.AutoSize = true;
            this.memoryMapByte10.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte10.Location = new System.Drawing.Point(513, 45);
            this.memoryMapByte10.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte10.MemValue = 0;
            this.memoryMapByte10.Name = "memoryMapByte10";
            this.memoryMapByte10.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte10.TabIndex = 825;
            // 
            // memoryMapByte11
            // 
            this.memoryMapByte11.Address = 10;
            this.memoryMapByte11.AddressLabel = null;
            this.memoryMapByte11.AutoSize = true;
            this.memoryMapByte11.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte11.Location = new System.Drawing.Point(683, 45);
            this.memoryMapByte11.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte11.MemValue = 0;
            this.memoryMapByte11.Name = "memoryMapByte11";
            this.memoryMapByte11.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte11.TabIndex = 825;
            // 
            // memoryMapByte12
            // 
            this.memoryMapByte12.Address = 11;
            this.memoryMapByte12.AddressLabel = null;
            this.memoryMapByte12.AutoSize = true;
            this.memoryMapByte12.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte12.Location = new System.Drawing.Point(853, 45);
            this.memoryMapByte12.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte12.MemValue = 0;
            this.memoryMapByte12.Name = "memoryMapByte12";
            this.memoryMapByte12.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte12.TabIndex = 825;
            // 
            // memoryMapByte13
            // 
            this.memoryMapByte13.Address = 12;
            this.memoryMapByte13.AddressLabel = null;
            this.memoryMapByte13.AutoSize = true;
            this.memoryMapByte13.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte13.Location = new System.Drawing.Point(3, 84);
            this.memoryMapByte13.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte13.MemValue = 0;
            this.memoryMapByte13.Name = "memoryMapByte13";
            this.memoryMapByte13.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte13.TabIndex = 825;
            // 
            // memoryMapByte14
            // 
            this.memoryMapByte14.Address = 13;
            this.memoryMapByte14.AddressLabel = null;
            this.memoryMapByte14.AutoSize = true;
            this.memoryMapByte14.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte14.Location = new System.Drawing.Point(173, 84);
            this.memoryMapByte14.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte14.MemValue = 0;
            this.memoryMapByte14.Name = "memoryMapByte14";
            this.memoryMapByte14.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte14.TabIndex = 825;
            // 
            // memoryMapByte15
            // 
            this.memoryMapByte15.Address = 14;
            this.memoryMapByte15.AddressLabel = null;
            this.memoryMapByte15.AutoSize = true;
            this.memoryMapByte15.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte15.Location = new System.Drawing.Point(343, 84);
            this.memoryMapByte15.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte15.MemValue = 0;
            this.memoryMapByte15.Name = "memoryMapByte15";
            this.memoryMapByte15.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte15.TabIndex = 825;
            // 
            // memoryMapByte16
            // 
            this.memoryMapByte16.Address = 15;
            this.memoryMapByte16.AddressLabel = null;
            this.memoryMapByte16.AutoSize = true;
            this.memoryMapByte16.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte16.Location = new System.Drawing.Point(513, 84);
            this.memoryMapByte16.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte16.MemValue = 0;
            this.memoryMapByte16.Name = "memoryMapByte16";
            this.memoryMapByte16.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte16.TabIndex = 825;
            // 
            // memoryMapByte17
            // 
            this.memoryMapByte17.Address = 16;
            this.memoryMapByte17.AddressLabel = null;
            this.memoryMapByte17.AutoSize = true;
            this.memoryMapByte17.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte17.Location = new System.Drawing.Point(683, 84);
            this.memoryMapByte17.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte17.MemValue = 0;
            this.memoryMapByte17.Name = "memoryMapByte17";
            this.memoryMapByte17.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte17.TabIndex = 825;
            // 
            // memoryMapByte18
            // 
            this.memoryMapByte18.Address = 17;
            this.memoryMapByte18.AddressLabel = null;
            this.memoryMapByte18.AutoSize = true;
            this.memoryMapByte18.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte18.Location = new System.Drawing.Point(853, 84);
            this.memoryMapByte18.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte18.MemValue = 0;
            this.memoryMapByte18.Name = "memoryMapByte18";
            this.memoryMapByte18.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte18.TabIndex = 825;
            // 
            // memoryMapByte19
            // 
            this.memoryMapByte19.Address = 18;
            this.memoryMapByte19.AddressLabel = null;
            this.memoryMapByte19.AutoSize = true;
            this.memoryMapByte19.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte19.Location = new System.Drawing.Point(3, 123);
            this.memoryMapByte19.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte19.MemValue = 0;
            this.memoryMapByte19.Name = "memoryMapByte19";
            this.memoryMapByte19.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte19.TabIndex = 825;
            // 
            // memoryMapByte20
            // 
            this.memoryMapByte20.Address = 19;
            this.memoryMapByte20.AddressLabel = null;
            this.memoryMapByte20.AutoSize = true;
            this.memoryMapByte20.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte20.Location = new System.Drawing.Point(173, 123);
            this.memoryMapByte20.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte20.MemValue = 0;
            this.memoryMapByte20.Name = "memoryMapByte20";
            this.memoryMapByte20.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte20.TabIndex = 825;
            // 
            // memoryMapByte21
            // 
            this.memoryMapByte21.Address = 20;
            this.memoryMapByte21.AddressLabel = null;
            this.memoryMapByte21.AutoSize = true;
            this.memoryMapByte21.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte21.Location = new System.Drawing.Point(343, 123);
            this.memoryMapByte21.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte21.MemValue = 0;
            this.memoryMapByte21.Name = "memoryMapByte21";
            this.memoryMapByte21.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte21.TabIndex = 825;
            // 
            // memoryMapByte22
            // 
            this.memoryMapByte22.Address = 21;
            this.memoryMapByte22.AddressLabel = null;
            this.memoryMapByte22.AutoSize = true;
            this.memoryMapByte22.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte22.Location = new System.Drawing.Point(513, 123);
            this.memoryMapByte22.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte22.MemValue = 0;
            this.memoryMapByte22.Name = "memoryMapByte22";
            this.memoryMapByte22.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte22.TabIndex = 826;
            // 
            // memoryMapByte23
            // 
            this.memoryMapByte23.Address = 22;
            this.memoryMapByte23.AddressLabel = null;
            this.memoryMapByte23.AutoSize = true;
            this.memoryMapByte23.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte23.Location = new System.Drawing.Point(683, 123);
            this.memoryMapByte23.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte23.MemValue = 0;
            this.memoryMapByte23.Name = "memoryMapByte23";
            this.memoryMapByte23.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte23.TabIndex = 826;
            // 
            // memoryMapByte24
            // 
            this.memoryMapByte24.Address = 23;
            this.memoryMapByte24.AddressLabel = null;
            this.memoryMapByte24.AutoSize = true;
            this.memoryMapByte24.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte24.Location = new System.Drawing.Point(853, 123);
            this.memoryMapByte24.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte24.MemValue = 0;
            this.memoryMapByte24.Name = "memoryMapByte24";
            this.memoryMapByte24.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte24.TabIndex = 826;
            // 
            // memoryMapByte25
            // 
            this.memoryMapByte25.Address = 24;
            this.memoryMapByte25.AddressLabel = null;
            this.memoryMapByte25.AutoSize = true;
            this.memoryMapByte25.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte25.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte25.Location = new System.Drawing.Point(3, 162);
            this.memoryMapByte25.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte25.MemValue = 0;
            this.memoryMapByte25.Name = "memoryMapByte25";
            this.memoryMapByte25.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte25.TabIndex = 827;
            // 
            // memoryMapByte26
            // 
            this.memoryMapByte26.Address = 25;
            this.memoryMapByte26.AddressLabel = null;
            this.memoryMapByte26.AutoSize = true;
            this.memoryMapByte26.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte26.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte26.Location = new System.Drawing.Point(173, 162);
            this.memoryMapByte26.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte26.MemValue = 0;
            this.memoryMapByte26.Name = "memoryMapByte26";
            this.memoryMapByte26.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte26.TabIndex = 827;
            // 
            // memoryMapByte27
            // 
            this.memoryMapByte27.Address = 26;
            this.memoryMapByte27.AddressLabel = null;
            this.memoryMapByte27.AutoSize = true;
            this.memoryMapByte27.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte27.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte27.Location = new System.Drawing.Point(343, 162);
            this.memoryMapByte27.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte27.MemValue = 0;
            this.memoryMapByte27.Name = "memoryMapByte27";
            this.memoryMapByte27.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte27.TabIndex = 826;
            // 
            // memoryMapByte28
            // 
            this.memoryMapByte28.Address = 27;
            this.memoryMapByte28.AddressLabel = null;
            this.memoryMapByte28.AutoSize = true;
            this.memoryMapByte28.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte28.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte28.Location = new System.Drawing.Point(513, 162);
            this.memoryMapByte28.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte28.MemValue = 0;
            this.memoryMapByte28.Name = "memoryMapByte28";
            this.memoryMapByte28.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte28.TabIndex = 824;
            // 
            // memoryMapByte29
            // 
            this.memoryMapByte29.Address = 28;
            this.memoryMapByte29.AddressLabel = null;
            this.memoryMapByte29.AutoSize = true;
            this.memoryMapByte29.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte29.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte29.Location = new System.Drawing.Point(683, 162);
            this.memoryMapByte29.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte29.MemValue = 0;
            this.memoryMapByte29.Name = "memoryMapByte29";
            this.memoryMapByte29.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte29.TabIndex = 825;
            // 
            // memoryMapByte30
            // 
            this.memoryMapByte30.Address = 29;
            this.memoryMapByte30.AddressLabel = null;
            this.memoryMapByte30.AutoSize = true;
            this.memoryMapByte30.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte30.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte30.Location = new System.Drawing.Point(853, 162);
            this.memoryMapByte30.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte30.MemValue = 0;
            this.memoryMapByte30.Name = "memoryMapByte30";
            this.memoryMapByte30.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte30.TabIndex = 825;
            // 
            // memoryMapByte31
            // 
            this.memoryMapByte31.Address = 30;
            this.memoryMapByte31.AddressLabel = null;
            this.memoryMapByte31.AutoSize = true;
            this.memoryMapByte31.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte31.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte31.Location = new System.Drawing.Point(3, 201);
            this.memoryMapByte31.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte31.MemValue = 0;
            this.memoryMapByte31.Name = "memoryMapByte31";
            this.memoryMapByte31.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte31.TabIndex = 825;
            // 
            // memoryMapByte32
            // 
            this.memoryMapByte32.Address = 31;
            this.memoryMapByte32.AddressLabel = null;
            this.memoryMapByte32.AutoSize = true;
            this.memoryMapByte32.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte32.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte32.Location = new System.Drawing.Point(173, 201);
            this.memoryMapByte32.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte32.MemValue = 0;
            this.memoryMapByte32.Name = "memoryMapByte32";
            this.memoryMapByte32.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte32.TabIndex = 825;
            // 
            // memoryMapByte33
            // 
            this.memoryMapByte33.Address = 32;
            this.memoryMapByte33.AddressLabel = null;
            this.memoryMapByte33.AutoSize = true;
            this.memoryMapByte33.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte33.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte33.Location = new System.Drawing.Point(343, 201);
            this.memoryMapByte33.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte33.MemValue = 0;
            this.memoryMapByte33.Name = "memoryMapByte33";
            this.memoryMapByte33.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte33.TabIndex = 825;
            // 
            // memoryMapByte34
            // 
            this.memoryMapByte34.Address = 33;
            this.memoryMapByte34.AddressLabel = null;
            this.memoryMapByte34.AutoSize = true;
            this.memoryMapByte34.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte34.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte34.Location = new System.Drawing.Point(513, 201);
            this.memoryMapByte34.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte34.MemValue = 0;
            this.memoryMapByte34.Name = "memoryMapByte34";
            this.memoryMapByte34.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte34.TabIndex = 825;
            // 
            // memoryMapByte35
            // 
            this.memoryMapByte35.Address = 34;
            this.memoryMapByte35.AddressLabel = null;
            this.memoryMapByte35.AutoSize = true;
            this.memoryMapByte35.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte35.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte35.Location = new System.Drawing.Point(683, 201);
            this.memoryMapByte35.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte35.MemValue = 0;
            this.memoryMapByte35.Name = "memoryMapByte35";
            this.memoryMapByte35.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte35.TabIndex = 825;
            // 
            // memoryMapByte36
            // 
            this.memoryMapByte36.Address = 35;
            this.memoryMapByte36.AddressLabel = null;
            this.memoryMapByte36.AutoSize = true;
            this.memoryMapByte36.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte36.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte36.Location = new System.Drawing.Point(853, 201);
            this.memoryMapByte36.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte36.MemValue = 0;
            this.memoryMapByte36.Name = "memoryMapByte36";
            this.memoryMapByte36.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte36.TabIndex = 825;
            // 
            // memoryMapByte37
            // 
            this.memoryMapByte37.Address = 36;
            this.memoryMapByte37.AddressLabel = null;
            this.memoryMapByte37.AutoSize = true;
            this.memoryMapByte37.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte37.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte37.Location = new System.Drawing.Point(3, 240);
            this.memoryMapByte37.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte37.MemValue = 0;
            this.memoryMapByte37.Name = "memoryMapByte37";
            this.memoryMapByte37.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte37.TabIndex = 825;
            // 
            // memoryMapByte38
            // 
            this.memoryMapByte38.Address = 37;
            this.memoryMapByte38.AddressLabel = null;
            this.memoryMapByte38.AutoSize = true;
            this.memoryMapByte38.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte38.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte38.Location = new System.Drawing.Point(173, 240);
            this.memoryMapByte38.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte38.MemValue = 0;
            this.memoryMapByte38.Name = "memoryMapByte38";
            this.memoryMapByte38.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte38.TabIndex = 825;
            // 
            // memoryMapByte39
            // 
            this.memoryMapByte39.Address = 38;
            this.memoryMapByte39.AddressLabel = null;
            this.memoryMapByte39.AutoSize = true;
            this.memoryMapByte39.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte39.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte39.Location = new System.Drawing.Point(343, 240);
            this.memoryMapByte39.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte39.MemValue = 0;
            this.memoryMapByte39.Name = "memoryMapByte39";
            this.memoryMapByte39.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte39.TabIndex = 825;
            // 
            // memoryMapByte40
            // 
            this.memoryMapByte40.Address = 39;
            this.memoryMapByte40.AddressLabel = null;
            this.memoryMapByte40.AutoSize = true;
            this.memoryMapByte40.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte40.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte40.Location = new System.Drawing.Point(513, 240);
            this.memoryMapByte40.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte40.MemValue = 0;
            this.memoryMapByte40.Name = "memoryMapByte40";
            this.memoryMapByte40.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte40.TabIndex = 825;
            // 
            // memoryMapByte41
            // 
            this.memoryMapByte41.Address = 40;
            this.memoryMapByte41.AddressLabel = null;
            this.memoryMapByte41.AutoSize = true;
            this.memoryMapByte41.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte41.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte41.Location = new System.Drawing.Point(683, 240);
            this.memoryMapByte41.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte41.MemValue = 0;
            this.memoryMapByte41.Name = "memoryMapByte41";
            this.memoryMapByte41.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte41.TabIndex = 825;
            // 
            // memoryMapByte42
            // 
            this.memoryMapByte42.Address = 41;
            this.memoryMapByte42.AddressLabel = null;
            this.memoryMapByte42.AutoSize = true;
            this.memoryMapByte42.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte42.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte42.Location = new System.Drawing.Point(853, 240);
            this.memoryMapByte42.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte42.MemValue = 0;
            this.memoryMapByte42.Name = "memoryMapByte42";
            this.memoryMapByte42.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte42.TabIndex = 825;
            // 
            // memoryMapByte43
            // 
            this.memoryMapByte43.Address = 42;
            this.memoryMapByte43.AddressLabel = null;
            this.memoryMapByte43.AutoSize = true;
            this.memoryMapByte43.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte43.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte43.Location = new System.Drawing.Point(3, 279);
            this.memoryMapByte43.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte43.MemValue = 0;
            this.memoryMapByte43.Name = "memoryMapByte43";
            this.memoryMapByte43.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte43.TabIndex = 825;
            // 
            // memoryMapByte44
            // 
            this.memoryMapByte44.Address = 43;
            this.memoryMapByte44.AddressLabel = null;
            this.memoryMapByte44.AutoSize = true;
            this.memoryMapByte44.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte44.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte44.Location = new System.Drawing.Point(173, 279);
            this.memoryMapByte44.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte44.MemValue = 0;
            this.memoryMapByte44.Name = "memoryMapByte44";
            this.memoryMapByte44.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte44.TabIndex = 825;
            // 
            // memoryMapByte45
            // 
            this.memoryMapByte45.Address = 44;
            this.memoryMapByte45.AddressLabel = null;
            this.memoryMapByte45.AutoSize = true;
            this.memoryMapByte45.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte45.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte45.Location = new System.Drawing.Point(343, 279);
            this.memoryMapByte45.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte45.MemValue = 0;
            this.memoryMapByte45.Name = "memoryMapByte45";
            this.memoryMapByte45.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte45.TabIndex = 825;
            // 
            // memoryMapByte46
            // 
            this.memoryMapByte46.Address = 45;
            this.memoryMapByte46.AddressLabel = null;
            this.memoryMapByte46.AutoSize = true;
            this.memoryMapByte46.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte46.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte46.Location = new System.Drawing.Point(513, 279);
            this.memoryMapByte46.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte46.MemValue = 0;
            this.memoryMapByte46.Name = "memoryMapByte46";
            this.memoryMapByte46.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte46.TabIndex = 825;
            // 
            // memoryMapByte47
            // 
            this.memoryMapByte47.Address = 46;
            this.memoryMapByte47.AddressLabel = null;
            this.memoryMapByte47.AutoSize = true;
            this.memoryMapByte47.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte47.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte47.Location = new System.Drawing.Point(683, 279);
            this.memoryMapByte47.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte47.MemValue = 0;
            this.memoryMapByte47.Name = "memoryMapByte47";
            this.memoryMapByte47.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte47.TabIndex = 825;
            // 
            // memoryMapByte48
            // 
            this.memoryMapByte48.Address = 47;
            this.memoryMapByte48.AddressLabel = null;
            this.memoryMapByte48.AutoSize = true;
            this.memoryMapByte48.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte48.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte48.Location = new System.Drawing.Point(853, 279);
            this.memoryMapByte48.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte48.MemValue = 0;
            this.memoryMapByte48.Name = "memoryMapByte48";
            this.memoryMapByte48.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte48.TabIndex = 825;
            // 
            // memoryMapByte49
            // 
            this.memoryMapByte49.Address = 48;
            this.memoryMapByte49.AddressLabel = null;
            this.memoryMapByte49.AutoSize = true;
            this.memoryMapByte49.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte49.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte49.Location = new System.Drawing.Point(3, 318);
            this.memoryMapByte49.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte49.MemValue = 0;
            this.memoryMapByte49.Name = "memoryMapByte49";
            this.memoryMapByte49.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte49.TabIndex = 825;
            // 
            // memoryMapByte50
            // 
            this.memoryMapByte50.Address = 49;
            this.memoryMapByte50.AddressLabel = null;
            this.memoryMapByte50.AutoSize = true;
            this.memoryMapByte50.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte50.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte50.Location = new System.Drawing.Point(173, 318);
            this.memoryMapByte50.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte50.MemValue = 0;
            this.memoryMapByte50.Name = "memoryMapByte50";
            this.memoryMapByte50.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte50.TabIndex = 826;
            // 
            // memoryMapByte51
            // 
            this.memoryMapByte51.Address = 50;
            this.memoryMapByte51.AddressLabel = null;
            this.memoryMapByte51.AutoSize = true;
            this.memoryMapByte51.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte51.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte51.Location = new System.Drawing.Point(343, 318);
            this.memoryMapByte51.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte51.MemValue = 0;
            this.memoryMapByte51.Name = "memoryMapByte51";
            this.memoryMapByte51.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte51.TabIndex = 826;
            // 
            // memoryMapByte52
            // 
            this.memoryMapByte52.Address = 51;
            this.memoryMapByte52.AddressLabel = null;
            this.memoryMapByte52.AutoSize = true;
            this.memoryMapByte52.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte52.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte52.Location = new System.Drawing.Point(513, 318);
            this.memoryMapByte52.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte52.MemValue = 0;
            this.memoryMapByte52.Name = "memoryMapByte52";
            this.memoryMapByte52.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte52.TabIndex = 827;
            // 
            // memoryMapByte53
            // 
            this.memoryMapByte53.Address = 52;
            this.memoryMapByte53.AddressLabel = null;
            this.memoryMapByte53.AutoSize = true;
            this.memoryMapByte53.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte53.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte53.Location = new System.Drawing.Point(683, 318);
            this.memoryMapByte53.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte53.MemValue = 0;
            this.memoryMapByte53.Name = "memoryMapByte53";
            this.memoryMapByte53.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte53.TabIndex = 825;
            // 
            // memoryMapByte54
            // 
            this.memoryMapByte54.Address = 53;
            this.memoryMapByte54.AddressLabel = null;
            this.memoryMapByte54.AutoSize = true;
            this.memoryMapByte54.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte54.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte54.Location = new System.Drawing.Point(853, 318);
            this.memoryMapByte54.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte54.MemValue = 0;
            this.memoryMapByte54.Name = "memoryMapByte54";
            this.memoryMapByte54.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte54.TabIndex = 825;
            // 
            // memoryMapByte55
            // 
            this.memoryMapByte55.Address = 54;
            this.memoryMapByte55.AddressLabel = null;
            this.memoryMapByte55.AutoSize = true;
            this.memoryMapByte55.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte55.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte55.Location = new System.Drawing.Point(3, 357);
            this.memoryMapByte55.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte55.MemValue = 0;
            this.memoryMapByte55.Name = "memoryMapByte55";
            this.memoryMapByte55.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte55.TabIndex = 825;
            // 
            // memoryMapByte56
            // 
            this.memoryMapByte56.Address = 55;
            this.memoryMapByte56.AddressLabel = null;
            this.memoryMapByte56.AutoSize = true;
            this.memoryMapByte56.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte56.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte56.Location = new System.Drawing.Point(173, 357);
            this.memoryMapByte56.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte56.MemValue = 0;
            this.memoryMapByte56.Name = "memoryMapByte56";
            this.memoryMapByte56.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte56.TabIndex = 825;
            // 
            // memoryMapByte57
            // 
            this.memoryMapByte57.Address = 56;
            this.memoryMapByte57.AddressLabel = null;
            this.memoryMapByte57.AutoSize = true;
            this.memoryMapByte57.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte57.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte57.Location = new System.Drawing.Point(343, 357);
            this.memoryMapByte57.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte57.MemValue = 0;
            this.memoryMapByte57.Name = "memoryMapByte57";
            this.memoryMapByte57.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte57.TabIndex = 825;
            // 
            // memoryMapByte58
            // 
            this.memoryMapByte58.Address = 57;
            this.memoryMapByte58.AddressLabel = null;
            this.memoryMapByte58.AutoSize = true;
            this.memoryMapByte58.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte58.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte58.Location = new System.Drawing.Point(513, 357);
            this.memoryMapByte58.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte58.MemValue = 0;
            this.memoryMapByte58.Name = "memoryMapByte58";
            this.memoryMapByte58.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte58.TabIndex = 825;
            // 
            // memoryMapByte59
            // 
            this.memoryMapByte59.Address = 58;
            this.memoryMapByte59.AddressLabel = null;
            this.memoryMapByte59.AutoSize = true;
            this.memoryMapByte59.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte59.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte59.Location = new System.Drawing.Point(683, 357);
            this.memoryMapByte59.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte59.MemValue = 0;
            this.memoryMapByte59.Name = "memoryMapByte59";
            this.memoryMapByte59.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte59.TabIndex = 825;
            // 
            // memoryMapByte60
            // 
            this.memoryMapByte60.Address = 59;
            this.memoryMapByte60.AddressLabel = null;
            this.memoryMapByte60.AutoSize = true;
            this.memoryMapByte60.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte60.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte60.Location = new System.Drawing.Point(853, 357);
            this.memoryMapByte60.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte60.MemValue = 0;
            this.memoryMapByte60.Name = "memoryMapByte60";
            this.memoryMapByte60.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte60.TabIndex = 825;
            // 
            // memoryMapByte61
            // 
            this.memoryMapByte61.Address = 60;
            this.memoryMapByte61.AddressLabel = null;
            this.memoryMapByte61.AutoSize = true;
            this.memoryMapByte61.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte61.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte61.Location = new System.Drawing.Point(3, 396);
            this.memoryMapByte61.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte61.MemValue = 0;
            this.memoryMapByte61.Name = "memoryMapByte61";
            this.memoryMapByte61.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte61.TabIndex = 825;
            // 
            // memoryMapByte62
            // 
            this.memoryMapByte62.Address = 61;
            this.memoryMapByte62.AddressLabel = null;
            this.memoryMapByte62.AutoSize = true;
            this.memoryMapByte62.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte62.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte62.Location = new System.Drawing.Point(173, 396);
            this.memoryMapByte62.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte62.MemValue = 0;
            this.memoryMapByte62.Name = "memoryMapByte62";
            this.memoryMapByte62.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte62.TabIndex = 825;
            // 
            // memoryMapByte63
            // 
            this.memoryMapByte63.Address = 62;
            this.memoryMapByte63.AddressLabel = null;
            this.memoryMapByte63.AutoSize = true;
            this.memoryMapByte63.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte63.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte63.Location = new System.Drawing.Point(343, 396);
            this.memoryMapByte63.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte63.MemValue = 0;
            this.memoryMapByte63.Name = "memoryMapByte63";
            this.memoryMapByte63.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte63.TabIndex = 825;
            // 
            // memoryMapByte64
            // 
            this.memoryMapByte64.Address = 63;
            this.memoryMapByte64.AddressLabel = null;
            this.memoryMapByte64.AutoSize = true;
            this.memoryMapByte64.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte64.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte64.Location = new System.Drawing.Point(513, 396);
            this.memoryMapByte64.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte64.MemValue = 0;
            this.memoryMapByte64.Name = "memoryMapByte64";
            this.memoryMapByte64.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte64.TabIndex = 825;
            // 
            // memoryMapByte65
            // 
            this.memoryMapByte65.Address = 64;
            this.memoryMapByte65.AddressLabel = null;
            this.memoryMapByte65.AutoSize = true;
            this.memoryMapByte65.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte65.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte65.Location = new System.Drawing.Point(683, 396);
            this.memoryMapByte65.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte65.MemValue = 0;
            this.memoryMapByte65.Name = "memoryMapByte65";
            this.memoryMapByte65.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte65.TabIndex = 825;
            // 
            // memoryMapByte66
            // 
            this.memoryMapByte66.Address = 65;
            this.memoryMapByte66.AddressLabel = null;
            this.memoryMapByte66.AutoSize = true;
            this.memoryMapByte66.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte66.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte66.Location = new System.Drawing.Point(853, 396);
            this.memoryMapByte66.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte66.MemValue = 0;
            this.memoryMapByte66.Name = "memoryMapByte66";
            this.memoryMapByte66.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte66.TabIndex = 825;
            // 
            // memoryMapByte67
            // 
            this.memoryMapByte67.Address = 66;
            this.memoryMapByte67.AddressLabel = null;
            this.memoryMapByte67.AutoSize = true;
            this.memoryMapByte67.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte67.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte67.Location = new System.Drawing.Point(3, 435);
            this.memoryMapByte67.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte67.MemValue = 0;
            this.memoryMapByte67.Name = "memoryMapByte67";
            this.memoryMapByte67.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte67.TabIndex = 825;
            // 
            // memoryMapByte68
            // 
            this.memoryMapByte68.Address = 67;
            this.memoryMapByte68.AddressLabel = null;
            this.memoryMapByte68.AutoSize = true;
            this.memoryMapByte68.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte68.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte68.Location = new System.Drawing.Point(173, 435);
            this.memoryMapByte68.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte68.MemValue = 0;
            this.memoryMapByte68.Name = "memoryMapByte68";
            this.memoryMapByte68.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte68.TabIndex = 825;
            // 
            // memoryMapByte69
            // 
            this.memoryMapByte69.Address = 68;
            this.memoryMapByte69.AddressLabel = null;
            this.memoryMapByte69.AutoSize = true;
            this.memoryMapByte69.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte69.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte69.Location = new System.Drawing.Point(343, 435);
            this.memoryMapByte69.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte69.MemValue = 0;
            this.memoryMapByte69.Name = "memoryMapByte69";
            this.memoryMapByte69.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte69.TabIndex = 825;
            // 
            // memoryMapByte70
            // 
            this.memoryMapByte70.Address = 69;
            this.memoryMapByte70.AddressLabel = null;
            this.memoryMapByte70.AutoSize = true;
            this.memoryMapByte70.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte70.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte70.Location = new System.Drawing.Point(513, 435);
            this.memoryMapByte70.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte70.MemValue = 0;
            this.memoryMapByte70.Name = "memoryMapByte70";
            this.memoryMapByte70.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte70.TabIndex = 825;
            // 
            // memoryMapByte71
            // 
            this.memoryMapByte71.Address = 70;
            this.memoryMapByte71.AddressLabel = null;
            this.memoryMapByte71.AutoSize = true;
            this.memoryMapByte71.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte71.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte71.Location = new System.Drawing.Point(683, 435);
            this.memoryMapByte71.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte71.MemValue = 0;
            this.memoryMapByte71.Name = "memoryMapByte71";
            this.memoryMapByte71.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte71.TabIndex = 826;
            // 
            // memoryMapByte72
            // 
            this.memoryMapByte72.Address = 71;
            this.memoryMapByte72.AddressLabel = null;
            this.memoryMapByte72.AutoSize = true;
            this.memoryMapByte72.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte72.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte72.Location = new System.Drawing.Point(853, 435);
            this.memoryMapByte72.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte72.MemValue = 0;
            this.memoryMapByte72.Name = "memoryMapByte72";
            this.memoryMapByte72.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte72.TabIndex = 826;
            // 
            // memoryMapByte73
            // 
            this.memoryMapByte73.Address = 72;
            this.memoryMapByte73.AddressLabel = null;
            this.memoryMapByte73.AutoSize = true;
            this.memoryMapByte73.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte73.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte73.Location = new System.Drawing.Point(3, 474);
            this.memoryMapByte73.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte73.MemValue = 0;
            this.memoryMapByte73.Name = "memoryMapByte73";
            this.memoryMapByte73.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte73.TabIndex = 826;
            // 
            // memoryMapByte74
            // 
            this.memoryMapByte74.Address = 73;
            this.memoryMapByte74.AddressLabel = null;
            this.memoryMapByte74.AutoSize = true;
            this.memoryMapByte74.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte74.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte74.Location = new System.Drawing.Point(173, 474);
            this.memoryMapByte74.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte74.MemValue = 0;
            this.memoryMapByte74.Name = "memoryMapByte74";
            this.memoryMapByte74.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte74.TabIndex = 824;
            // 
            // memoryMapByte75
            // 
            this.memoryMapByte75.Address = 74;
            this.memoryMapByte75.AddressLabel = null;
            this.memoryMapByte75.AutoSize = true;
            this.memoryMapByte75.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte75.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte75.Location = new System.Drawing.Point(343, 474);
            this.memoryMapByte75.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte75.MemValue = 0;
            this.memoryMapByte75.Name = "memoryMapByte75";
            this.memoryMapByte75.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte75.TabIndex = 825;
            // 
            // memoryMapByte76
            // 
            this.memoryMapByte76.Address = 75;
            this.memoryMapByte76.AddressLabel = null;
            this.memoryMapByte76.AutoSize = true;
            this.memoryMapByte76.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte76.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte76.Location = new System.Drawing.Point(513, 474);
            this.memoryMapByte76.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte76.MemValue = 0;
            this.memoryMapByte76.Name = "memoryMapByte76";
            this.memoryMapByte76.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte76.TabIndex = 825;
            // 
            // memoryMapByte77
            // 
            this.memoryMapByte77.Address = 76;
            this.memoryMapByte77.AddressLabel = null;
            this.memoryMapByte77.AutoSize = true;
            this.memoryMapByte77.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte77.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte77.Location = new System.Drawing.Point(683, 474);
            this.memoryMapByte77.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte77.MemValue = 0;
            this.memoryMapByte77.Name = "memoryMapByte77";
            this.memoryMapByte77.Size = new System.Drawing.Size(164, 27);
            this.memoryMapByte77.TabIndex = 825;
            // 
            // memoryMapByte78
            // 
            this.memoryMapByte78.Address = 77;
            this.memoryMapByte78.AddressLabel = null;
            this.memoryMapByte78.AutoSize = true;
            this.memoryMapByte78.BackColor = System.Drawing.Color.Transparent;
            this.memoryMapByte78.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.memoryMapByte78.Location = new System.Drawing.Point(853, 474);
            this.memoryMapByte78.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.memoryMapByte78.MemValue = 0;
            this.memoryMapByte78.Name = "memoryMapByte78";
        }
    }
}
