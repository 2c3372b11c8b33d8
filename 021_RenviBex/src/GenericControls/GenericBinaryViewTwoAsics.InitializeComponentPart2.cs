/*
 * Places address cells 46–127 in six 170-pixel columns, then builds the second tab's scrolling
 * panel.
 */
using System.Drawing;
using System.Windows.Forms;









namespace GenericControls
{
    public partial class GenericBinaryViewTwoAsics : Form
    {
        #region Subroutine InitializeComponentPart2

        private void InitializeComponentPart2()
        {
            userControl2Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl2Dh.Location = new System.Drawing.Point(513, 279);
            userControl2Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl2Dh.MemValue = 0;
            userControl2Dh.Name = "userControl2Dh";
            userControl2Dh.Size = new System.Drawing.Size(164, 27);
            userControl2Dh.TabIndex = 825;
            // 
            // userControl2Eh
            // 
            this.userControl2Eh.Address = 46;
            this.userControl2Eh.AddressLabel = null;
            this.userControl2Eh.AutoSize = true;
            this.userControl2Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControl2Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl2Eh.Location = new System.Drawing.Point(683, 279);
            this.userControl2Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl2Eh.MemValue = 0;
            this.userControl2Eh.Name = "userControl2Eh";
            this.userControl2Eh.Size = new System.Drawing.Size(164, 27);
            this.userControl2Eh.TabIndex = 825;
            // 
            // userControl2Fh
            // 
            this.userControl2Fh.Address = 47;
            this.userControl2Fh.AddressLabel = null;
            this.userControl2Fh.AutoSize = true;
            this.userControl2Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControl2Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl2Fh.Location = new System.Drawing.Point(853, 279);
            this.userControl2Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl2Fh.MemValue = 0;
            this.userControl2Fh.Name = "userControl2Fh";
            this.userControl2Fh.Size = new System.Drawing.Size(164, 27);
            this.userControl2Fh.TabIndex = 825;
            // 
            // userControl30h
            // 
            this.userControl30h.Address = 48;
            this.userControl30h.AddressLabel = null;
            this.userControl30h.AutoSize = true;
            this.userControl30h.BackColor = System.Drawing.Color.Transparent;
            this.userControl30h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl30h.Location = new System.Drawing.Point(3, 318);
            this.userControl30h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl30h.MemValue = 0;
            this.userControl30h.Name = "userControl30h";
            this.userControl30h.Size = new System.Drawing.Size(164, 27);
            this.userControl30h.TabIndex = 825;
            // 
            // userControl31h
            // 
            this.userControl31h.Address = 49;
            this.userControl31h.AddressLabel = null;
            this.userControl31h.AutoSize = true;
            this.userControl31h.BackColor = System.Drawing.Color.Transparent;
            this.userControl31h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl31h.Location = new System.Drawing.Point(173, 318);
            this.userControl31h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl31h.MemValue = 0;
            this.userControl31h.Name = "userControl31h";
            this.userControl31h.Size = new System.Drawing.Size(164, 27);
            this.userControl31h.TabIndex = 826;
            // 
            // userControl32h
            // 
            this.userControl32h.Address = 50;
            this.userControl32h.AddressLabel = null;
            this.userControl32h.AutoSize = true;
            this.userControl32h.BackColor = System.Drawing.Color.Transparent;
            this.userControl32h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl32h.Location = new System.Drawing.Point(343, 318);
            this.userControl32h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl32h.MemValue = 0;
            this.userControl32h.Name = "userControl32h";
            this.userControl32h.Size = new System.Drawing.Size(164, 27);
            this.userControl32h.TabIndex = 826;
            // 
            // userControl33h
            // 
            this.userControl33h.Address = 51;
            this.userControl33h.AddressLabel = null;
            this.userControl33h.AutoSize = true;
            this.userControl33h.BackColor = System.Drawing.Color.Transparent;
            this.userControl33h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl33h.Location = new System.Drawing.Point(513, 318);
            this.userControl33h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl33h.MemValue = 0;
            this.userControl33h.Name = "userControl33h";
            this.userControl33h.Size = new System.Drawing.Size(164, 27);
            this.userControl33h.TabIndex = 827;
            // 
            // userControl34h
            // 
            this.userControl34h.Address = 52;
            this.userControl34h.AddressLabel = null;
            this.userControl34h.AutoSize = true;
            this.userControl34h.BackColor = System.Drawing.Color.Transparent;
            this.userControl34h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl34h.Location = new System.Drawing.Point(683, 318);
            this.userControl34h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl34h.MemValue = 0;
            this.userControl34h.Name = "userControl34h";
            this.userControl34h.Size = new System.Drawing.Size(164, 27);
            this.userControl34h.TabIndex = 825;
            // 
            // userControl35h
            // 
            this.userControl35h.Address = 53;
            this.userControl35h.AddressLabel = null;
            this.userControl35h.AutoSize = true;
            this.userControl35h.BackColor = System.Drawing.Color.Transparent;
            this.userControl35h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl35h.Location = new System.Drawing.Point(853, 318);
            this.userControl35h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl35h.MemValue = 0;
            this.userControl35h.Name = "userControl35h";
            this.userControl35h.Size = new System.Drawing.Size(164, 27);
            this.userControl35h.TabIndex = 825;
            // 
            // userControl36h
            // 
            this.userControl36h.Address = 54;
            this.userControl36h.AddressLabel = null;
            this.userControl36h.AutoSize = true;
            this.userControl36h.BackColor = System.Drawing.Color.Transparent;
            this.userControl36h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl36h.Location = new System.Drawing.Point(3, 357);
            this.userControl36h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl36h.MemValue = 0;
            this.userControl36h.Name = "userControl36h";
            this.userControl36h.Size = new System.Drawing.Size(164, 27);
            this.userControl36h.TabIndex = 825;
            // 
            // userControl37h
            // 
            this.userControl37h.Address = 55;
            this.userControl37h.AddressLabel = null;
            this.userControl37h.AutoSize = true;
            this.userControl37h.BackColor = System.Drawing.Color.Transparent;
            this.userControl37h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl37h.Location = new System.Drawing.Point(173, 357);
            this.userControl37h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl37h.MemValue = 0;
            this.userControl37h.Name = "userControl37h";
            this.userControl37h.Size = new System.Drawing.Size(164, 27);
            this.userControl37h.TabIndex = 825;
            // 
            // userControl38h
            // 
            this.userControl38h.Address = 56;
            this.userControl38h.AddressLabel = null;
            this.userControl38h.AutoSize = true;
            this.userControl38h.BackColor = System.Drawing.Color.Transparent;
            this.userControl38h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl38h.Location = new System.Drawing.Point(343, 357);
            this.userControl38h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl38h.MemValue = 0;
            this.userControl38h.Name = "userControl38h";
            this.userControl38h.Size = new System.Drawing.Size(164, 27);
            this.userControl38h.TabIndex = 825;
            // 
            // userControl39h
            // 
            this.userControl39h.Address = 57;
            this.userControl39h.AddressLabel = null;
            this.userControl39h.AutoSize = true;
            this.userControl39h.BackColor = System.Drawing.Color.Transparent;
            this.userControl39h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl39h.Location = new System.Drawing.Point(513, 357);
            this.userControl39h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl39h.MemValue = 0;
            this.userControl39h.Name = "userControl39h";
            this.userControl39h.Size = new System.Drawing.Size(164, 27);
            this.userControl39h.TabIndex = 825;
            // 
            // userControl3Ah
            // 
            this.userControl3Ah.Address = 58;
            this.userControl3Ah.AddressLabel = null;
            this.userControl3Ah.AutoSize = true;
            this.userControl3Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControl3Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl3Ah.Location = new System.Drawing.Point(683, 357);
            this.userControl3Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl3Ah.MemValue = 0;
            this.userControl3Ah.Name = "userControl3Ah";
            this.userControl3Ah.Size = new System.Drawing.Size(164, 27);
            this.userControl3Ah.TabIndex = 825;
            // 
            // userControl3Bh
            // 
            this.userControl3Bh.Address = 59;
            this.userControl3Bh.AddressLabel = null;
            this.userControl3Bh.AutoSize = true;
            this.userControl3Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControl3Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl3Bh.Location = new System.Drawing.Point(853, 357);
            this.userControl3Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl3Bh.MemValue = 0;
            this.userControl3Bh.Name = "userControl3Bh";
            this.userControl3Bh.Size = new System.Drawing.Size(164, 27);
            this.userControl3Bh.TabIndex = 825;
            // 
            // userControl3Ch
            // 
            this.userControl3Ch.Address = 60;
            this.userControl3Ch.AddressLabel = null;
            this.userControl3Ch.AutoSize = true;
            this.userControl3Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControl3Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl3Ch.Location = new System.Drawing.Point(3, 396);
            this.userControl3Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl3Ch.MemValue = 0;
            this.userControl3Ch.Name = "userControl3Ch";
            this.userControl3Ch.Size = new System.Drawing.Size(164, 27);
            this.userControl3Ch.TabIndex = 825;
            // 
            // userControl3Dh
            // 
            this.userControl3Dh.Address = 61;
            this.userControl3Dh.AddressLabel = null;
            this.userControl3Dh.AutoSize = true;
            this.userControl3Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControl3Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl3Dh.Location = new System.Drawing.Point(173, 396);
            this.userControl3Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl3Dh.MemValue = 0;
            this.userControl3Dh.Name = "userControl3Dh";
            this.userControl3Dh.Size = new System.Drawing.Size(164, 27);
            this.userControl3Dh.TabIndex = 825;
            // 
            // userControl3Eh
            // 
            this.userControl3Eh.Address = 62;
            this.userControl3Eh.AddressLabel = null;
            this.userControl3Eh.AutoSize = true;
            this.userControl3Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControl3Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl3Eh.Location = new System.Drawing.Point(343, 396);
            this.userControl3Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl3Eh.MemValue = 0;
            this.userControl3Eh.Name = "userControl3Eh";
            this.userControl3Eh.Size = new System.Drawing.Size(164, 27);
            this.userControl3Eh.TabIndex = 825;
            // 
            // userControl3Fh
            // 
            this.userControl3Fh.Address = 63;
            this.userControl3Fh.AddressLabel = null;
            this.userControl3Fh.AutoSize = true;
            this.userControl3Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControl3Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl3Fh.Location = new System.Drawing.Point(513, 396);
            this.userControl3Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl3Fh.MemValue = 0;
            this.userControl3Fh.Name = "userControl3Fh";
            this.userControl3Fh.Size = new System.Drawing.Size(164, 27);
            this.userControl3Fh.TabIndex = 825;
            // 
            // userControl40h
            // 
            this.userControl40h.Address = 64;
            this.userControl40h.AddressLabel = null;
            this.userControl40h.AutoSize = true;
            this.userControl40h.BackColor = System.Drawing.Color.Transparent;
            this.userControl40h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl40h.Location = new System.Drawing.Point(683, 396);
            this.userControl40h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl40h.MemValue = 0;
            this.userControl40h.Name = "userControl40h";
            this.userControl40h.Size = new System.Drawing.Size(164, 27);
            this.userControl40h.TabIndex = 825;
            // 
            // userControl41h
            // 
            this.userControl41h.Address = 65;
            this.userControl41h.AddressLabel = null;
            this.userControl41h.AutoSize = true;
            this.userControl41h.BackColor = System.Drawing.Color.Transparent;
            this.userControl41h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl41h.Location = new System.Drawing.Point(853, 396);
            this.userControl41h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl41h.MemValue = 0;
            this.userControl41h.Name = "userControl41h";
            this.userControl41h.Size = new System.Drawing.Size(164, 27);
            this.userControl41h.TabIndex = 825;
            // 
            // userControl42h
            // 
            this.userControl42h.Address = 66;
            this.userControl42h.AddressLabel = null;
            this.userControl42h.AutoSize = true;
            this.userControl42h.BackColor = System.Drawing.Color.Transparent;
            this.userControl42h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl42h.Location = new System.Drawing.Point(3, 435);
            this.userControl42h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl42h.MemValue = 0;
            this.userControl42h.Name = "userControl42h";
            this.userControl42h.Size = new System.Drawing.Size(164, 27);
            this.userControl42h.TabIndex = 825;
            // 
            // userControl43h
            // 
            this.userControl43h.Address = 67;
            this.userControl43h.AddressLabel = null;
            this.userControl43h.AutoSize = true;
            this.userControl43h.BackColor = System.Drawing.Color.Transparent;
            this.userControl43h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl43h.Location = new System.Drawing.Point(173, 435);
            this.userControl43h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl43h.MemValue = 0;
            this.userControl43h.Name = "userControl43h";
            this.userControl43h.Size = new System.Drawing.Size(164, 27);
            this.userControl43h.TabIndex = 825;
            // 
            // userControl44h
            // 
            this.userControl44h.Address = 68;
            this.userControl44h.AddressLabel = null;
            this.userControl44h.AutoSize = true;
            this.userControl44h.BackColor = System.Drawing.Color.Transparent;
            this.userControl44h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl44h.Location = new System.Drawing.Point(343, 435);
            this.userControl44h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl44h.MemValue = 0;
            this.userControl44h.Name = "userControl44h";
            this.userControl44h.Size = new System.Drawing.Size(164, 27);
            this.userControl44h.TabIndex = 825;
            // 
            // userControl45h
            // 
            this.userControl45h.Address = 69;
            this.userControl45h.AddressLabel = null;
            this.userControl45h.AutoSize = true;
            this.userControl45h.BackColor = System.Drawing.Color.Transparent;
            this.userControl45h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl45h.Location = new System.Drawing.Point(513, 435);
            this.userControl45h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl45h.MemValue = 0;
            this.userControl45h.Name = "userControl45h";
            this.userControl45h.Size = new System.Drawing.Size(164, 27);
            this.userControl45h.TabIndex = 825;
            // 
            // userControl46h
            // 
            this.userControl46h.Address = 70;
            this.userControl46h.AddressLabel = null;
            this.userControl46h.AutoSize = true;
            this.userControl46h.BackColor = System.Drawing.Color.Transparent;
            this.userControl46h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl46h.Location = new System.Drawing.Point(683, 435);
            this.userControl46h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl46h.MemValue = 0;
            this.userControl46h.Name = "userControl46h";
            this.userControl46h.Size = new System.Drawing.Size(164, 27);
            this.userControl46h.TabIndex = 826;
            // 
            // userControl47h
            // 
            this.userControl47h.Address = 71;
            this.userControl47h.AddressLabel = null;
            this.userControl47h.AutoSize = true;
            this.userControl47h.BackColor = System.Drawing.Color.Transparent;
            this.userControl47h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl47h.Location = new System.Drawing.Point(853, 435);
            this.userControl47h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl47h.MemValue = 0;
            this.userControl47h.Name = "userControl47h";
            this.userControl47h.Size = new System.Drawing.Size(164, 27);
            this.userControl47h.TabIndex = 826;
            // 
            // userControl48h
            // 
            this.userControl48h.Address = 72;
            this.userControl48h.AddressLabel = null;
            this.userControl48h.AutoSize = true;
            this.userControl48h.BackColor = System.Drawing.Color.Transparent;
            this.userControl48h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl48h.Location = new System.Drawing.Point(3, 474);
            this.userControl48h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl48h.MemValue = 0;
            this.userControl48h.Name = "userControl48h";
            this.userControl48h.Size = new System.Drawing.Size(164, 27);
            this.userControl48h.TabIndex = 826;
            // 
            // userControl49h
            // 
            this.userControl49h.Address = 73;
            this.userControl49h.AddressLabel = null;
            this.userControl49h.AutoSize = true;
            this.userControl49h.BackColor = System.Drawing.Color.Transparent;
            this.userControl49h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl49h.Location = new System.Drawing.Point(173, 474);
            this.userControl49h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl49h.MemValue = 0;
            this.userControl49h.Name = "userControl49h";
            this.userControl49h.Size = new System.Drawing.Size(164, 27);
            this.userControl49h.TabIndex = 824;
            // 
            // userControl4Ah
            // 
            this.userControl4Ah.Address = 74;
            this.userControl4Ah.AddressLabel = null;
            this.userControl4Ah.AutoSize = true;
            this.userControl4Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControl4Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4Ah.Location = new System.Drawing.Point(343, 474);
            this.userControl4Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl4Ah.MemValue = 0;
            this.userControl4Ah.Name = "userControl4Ah";
            this.userControl4Ah.Size = new System.Drawing.Size(164, 27);
            this.userControl4Ah.TabIndex = 825;
            // 
            // userControl4Bh
            // 
            this.userControl4Bh.Address = 75;
            this.userControl4Bh.AddressLabel = null;
            this.userControl4Bh.AutoSize = true;
            this.userControl4Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControl4Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4Bh.Location = new System.Drawing.Point(513, 474);
            this.userControl4Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl4Bh.MemValue = 0;
            this.userControl4Bh.Name = "userControl4Bh";
            this.userControl4Bh.Size = new System.Drawing.Size(164, 27);
            this.userControl4Bh.TabIndex = 825;
            // 
            // userControl4Ch
            // 
            this.userControl4Ch.Address = 76;
            this.userControl4Ch.AddressLabel = null;
            this.userControl4Ch.AutoSize = true;
            this.userControl4Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControl4Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4Ch.Location = new System.Drawing.Point(683, 474);
            this.userControl4Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl4Ch.MemValue = 0;
            this.userControl4Ch.Name = "userControl4Ch";
            this.userControl4Ch.Size = new System.Drawing.Size(164, 27);
            this.userControl4Ch.TabIndex = 825;
            // 
            // userControl4Dh
            // 
            this.userControl4Dh.Address = 77;
            this.userControl4Dh.AddressLabel = null;
            this.userControl4Dh.AutoSize = true;
            this.userControl4Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControl4Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4Dh.Location = new System.Drawing.Point(853, 474);
            this.userControl4Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl4Dh.MemValue = 0;
            this.userControl4Dh.Name = "userControl4Dh";
            this.userControl4Dh.Size = new System.Drawing.Size(164, 27);
            this.userControl4Dh.TabIndex = 825;
            // 
            // userControl4Eh
            // 
            this.userControl4Eh.Address = 78;
            this.userControl4Eh.AddressLabel = null;
            this.userControl4Eh.AutoSize = true;
            this.userControl4Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControl4Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4Eh.Location = new System.Drawing.Point(3, 513);
            this.userControl4Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl4Eh.MemValue = 0;
            this.userControl4Eh.Name = "userControl4Eh";
            this.userControl4Eh.Size = new System.Drawing.Size(164, 27);
            this.userControl4Eh.TabIndex = 825;
            // 
            // userControl4Fh
            // 
            this.userControl4Fh.Address = 79;
            this.userControl4Fh.AddressLabel = null;
            this.userControl4Fh.AutoSize = true;
            this.userControl4Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControl4Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl4Fh.Location = new System.Drawing.Point(173, 513);
            this.userControl4Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl4Fh.MemValue = 0;
            this.userControl4Fh.Name = "userControl4Fh";
            this.userControl4Fh.Size = new System.Drawing.Size(164, 27);
            this.userControl4Fh.TabIndex = 825;
            // 
            // userControl50h
            // 
            this.userControl50h.Address = 80;
            this.userControl50h.AddressLabel = null;
            this.userControl50h.AutoSize = true;
            this.userControl50h.BackColor = System.Drawing.Color.Transparent;
            this.userControl50h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl50h.Location = new System.Drawing.Point(343, 513);
            this.userControl50h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl50h.MemValue = 0;
            this.userControl50h.Name = "userControl50h";
            this.userControl50h.Size = new System.Drawing.Size(164, 27);
            this.userControl50h.TabIndex = 825;
            // 
            // userControl51h
            // 
            this.userControl51h.Address = 81;
            this.userControl51h.AddressLabel = null;
            this.userControl51h.AutoSize = true;
            this.userControl51h.BackColor = System.Drawing.Color.Transparent;
            this.userControl51h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl51h.Location = new System.Drawing.Point(513, 513);
            this.userControl51h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl51h.MemValue = 0;
            this.userControl51h.Name = "userControl51h";
            this.userControl51h.Size = new System.Drawing.Size(164, 27);
            this.userControl51h.TabIndex = 825;
            // 
            // userControl52h
            // 
            this.userControl52h.Address = 82;
            this.userControl52h.AddressLabel = null;
            this.userControl52h.AutoSize = true;
            this.userControl52h.BackColor = System.Drawing.Color.Transparent;
            this.userControl52h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl52h.Location = new System.Drawing.Point(683, 513);
            this.userControl52h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl52h.MemValue = 0;
            this.userControl52h.Name = "userControl52h";
            this.userControl52h.Size = new System.Drawing.Size(164, 27);
            this.userControl52h.TabIndex = 825;
            // 
            // userControl53h
            // 
            this.userControl53h.Address = 83;
            this.userControl53h.AddressLabel = null;
            this.userControl53h.AutoSize = true;
            this.userControl53h.BackColor = System.Drawing.Color.Transparent;
            this.userControl53h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl53h.Location = new System.Drawing.Point(853, 513);
            this.userControl53h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl53h.MemValue = 0;
            this.userControl53h.Name = "userControl53h";
            this.userControl53h.Size = new System.Drawing.Size(164, 27);
            this.userControl53h.TabIndex = 825;
            // 
            // userControl54h
            // 
            this.userControl54h.Address = 84;
            this.userControl54h.AddressLabel = null;
            this.userControl54h.AutoSize = true;
            this.userControl54h.BackColor = System.Drawing.Color.Transparent;
            this.userControl54h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl54h.Location = new System.Drawing.Point(3, 552);
            this.userControl54h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl54h.MemValue = 0;
            this.userControl54h.Name = "userControl54h";
            this.userControl54h.Size = new System.Drawing.Size(164, 27);
            this.userControl54h.TabIndex = 825;
            // 
            // userControl55h
            // 
            this.userControl55h.Address = 85;
            this.userControl55h.AddressLabel = null;
            this.userControl55h.AutoSize = true;
            this.userControl55h.BackColor = System.Drawing.Color.Transparent;
            this.userControl55h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl55h.Location = new System.Drawing.Point(173, 552);
            this.userControl55h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl55h.MemValue = 0;
            this.userControl55h.Name = "userControl55h";
            this.userControl55h.Size = new System.Drawing.Size(164, 27);
            this.userControl55h.TabIndex = 825;
            // 
            // userControl56h
            // 
            this.userControl56h.Address = 86;
            this.userControl56h.AddressLabel = null;
            this.userControl56h.AutoSize = true;
            this.userControl56h.BackColor = System.Drawing.Color.Transparent;
            this.userControl56h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl56h.Location = new System.Drawing.Point(343, 552);
            this.userControl56h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl56h.MemValue = 0;
            this.userControl56h.Name = "userControl56h";
            this.userControl56h.Size = new System.Drawing.Size(164, 27);
            this.userControl56h.TabIndex = 825;
            // 
            // userControl57h
            // 
            this.userControl57h.Address = 87;
            this.userControl57h.AddressLabel = null;
            this.userControl57h.AutoSize = true;
            this.userControl57h.BackColor = System.Drawing.Color.Transparent;
            this.userControl57h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl57h.Location = new System.Drawing.Point(513, 552);
            this.userControl57h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl57h.MemValue = 0;
            this.userControl57h.Name = "userControl57h";
            this.userControl57h.Size = new System.Drawing.Size(164, 27);
            this.userControl57h.TabIndex = 825;
            // 
            // userControl58h
            // 
            this.userControl58h.Address = 88;
            this.userControl58h.AddressLabel = null;
            this.userControl58h.AutoSize = true;
            this.userControl58h.BackColor = System.Drawing.Color.Transparent;
            this.userControl58h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl58h.Location = new System.Drawing.Point(683, 552);
            this.userControl58h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl58h.MemValue = 0;
            this.userControl58h.Name = "userControl58h";
            this.userControl58h.Size = new System.Drawing.Size(164, 27);
            this.userControl58h.TabIndex = 825;
            // 
            // userControl59h
            // 
            this.userControl59h.Address = 89;
            this.userControl59h.AddressLabel = null;
            this.userControl59h.AutoSize = true;
            this.userControl59h.BackColor = System.Drawing.Color.Transparent;
            this.userControl59h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl59h.Location = new System.Drawing.Point(853, 552);
            this.userControl59h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl59h.MemValue = 0;
            this.userControl59h.Name = "userControl59h";
            this.userControl59h.Size = new System.Drawing.Size(164, 27);
            this.userControl59h.TabIndex = 825;
            // 
            // userControl5Ah
            // 
            this.userControl5Ah.Address = 90;
            this.userControl5Ah.AddressLabel = null;
            this.userControl5Ah.AutoSize = true;
            this.userControl5Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControl5Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5Ah.Location = new System.Drawing.Point(3, 591);
            this.userControl5Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl5Ah.MemValue = 0;
            this.userControl5Ah.Name = "userControl5Ah";
            this.userControl5Ah.Size = new System.Drawing.Size(164, 27);
            this.userControl5Ah.TabIndex = 825;
            // 
            // userControl5Bh
            // 
            this.userControl5Bh.Address = 91;
            this.userControl5Bh.AddressLabel = null;
            this.userControl5Bh.AutoSize = true;
            this.userControl5Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControl5Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5Bh.Location = new System.Drawing.Point(173, 591);
            this.userControl5Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl5Bh.MemValue = 0;
            this.userControl5Bh.Name = "userControl5Bh";
            this.userControl5Bh.Size = new System.Drawing.Size(164, 27);
            this.userControl5Bh.TabIndex = 825;
            // 
            // userControl5Ch
            // 
            this.userControl5Ch.Address = 92;
            this.userControl5Ch.AddressLabel = null;
            this.userControl5Ch.AutoSize = true;
            this.userControl5Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControl5Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5Ch.Location = new System.Drawing.Point(343, 591);
            this.userControl5Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl5Ch.MemValue = 0;
            this.userControl5Ch.Name = "userControl5Ch";
            this.userControl5Ch.Size = new System.Drawing.Size(164, 27);
            this.userControl5Ch.TabIndex = 825;
            // 
            // userControl5Dh
            // 
            this.userControl5Dh.Address = 93;
            this.userControl5Dh.AddressLabel = null;
            this.userControl5Dh.AutoSize = true;
            this.userControl5Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControl5Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5Dh.Location = new System.Drawing.Point(513, 591);
            this.userControl5Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl5Dh.MemValue = 0;
            this.userControl5Dh.Name = "userControl5Dh";
            this.userControl5Dh.Size = new System.Drawing.Size(164, 27);
            this.userControl5Dh.TabIndex = 825;
            // 
            // userControl5Eh
            // 
            this.userControl5Eh.Address = 94;
            this.userControl5Eh.AddressLabel = null;
            this.userControl5Eh.AutoSize = true;
            this.userControl5Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControl5Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5Eh.Location = new System.Drawing.Point(683, 591);
            this.userControl5Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl5Eh.MemValue = 0;
            this.userControl5Eh.Name = "userControl5Eh";
            this.userControl5Eh.Size = new System.Drawing.Size(164, 27);
            this.userControl5Eh.TabIndex = 825;
            // 
            // userControl5Fh
            // 
            this.userControl5Fh.Address = 95;
            this.userControl5Fh.AddressLabel = null;
            this.userControl5Fh.AutoSize = true;
            this.userControl5Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControl5Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl5Fh.Location = new System.Drawing.Point(853, 591);
            this.userControl5Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl5Fh.MemValue = 0;
            this.userControl5Fh.Name = "userControl5Fh";
            this.userControl5Fh.Size = new System.Drawing.Size(164, 27);
            this.userControl5Fh.TabIndex = 826;
            // 
            // userControl60h
            // 
            this.userControl60h.Address = 96;
            this.userControl60h.AddressLabel = null;
            this.userControl60h.AutoSize = true;
            this.userControl60h.BackColor = System.Drawing.Color.Transparent;
            this.userControl60h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl60h.Location = new System.Drawing.Point(3, 630);
            this.userControl60h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl60h.MemValue = 0;
            this.userControl60h.Name = "userControl60h";
            this.userControl60h.Size = new System.Drawing.Size(164, 27);
            this.userControl60h.TabIndex = 826;
            // 
            // userControl61h
            // 
            this.userControl61h.Address = 97;
            this.userControl61h.AddressLabel = null;
            this.userControl61h.AutoSize = true;
            this.userControl61h.BackColor = System.Drawing.Color.Transparent;
            this.userControl61h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl61h.Location = new System.Drawing.Point(173, 630);
            this.userControl61h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl61h.MemValue = 0;
            this.userControl61h.Name = "userControl61h";
            this.userControl61h.Size = new System.Drawing.Size(164, 27);
            this.userControl61h.TabIndex = 826;
            // 
            // userControl62h
            // 
            this.userControl62h.Address = 98;
            this.userControl62h.AddressLabel = null;
            this.userControl62h.AutoSize = true;
            this.userControl62h.BackColor = System.Drawing.Color.Transparent;
            this.userControl62h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl62h.Location = new System.Drawing.Point(343, 630);
            this.userControl62h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl62h.MemValue = 0;
            this.userControl62h.Name = "userControl62h";
            this.userControl62h.Size = new System.Drawing.Size(164, 27);
            this.userControl62h.TabIndex = 824;
            // 
            // userControl63h
            // 
            this.userControl63h.Address = 99;
            this.userControl63h.AddressLabel = null;
            this.userControl63h.AutoSize = true;
            this.userControl63h.BackColor = System.Drawing.Color.Transparent;
            this.userControl63h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl63h.Location = new System.Drawing.Point(513, 630);
            this.userControl63h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl63h.MemValue = 0;
            this.userControl63h.Name = "userControl63h";
            this.userControl63h.Size = new System.Drawing.Size(164, 27);
            this.userControl63h.TabIndex = 825;
            // 
            // userControl64h
            // 
            this.userControl64h.Address = 100;
            this.userControl64h.AddressLabel = null;
            this.userControl64h.AutoSize = true;
            this.userControl64h.BackColor = System.Drawing.Color.Transparent;
            this.userControl64h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl64h.Location = new System.Drawing.Point(683, 630);
            this.userControl64h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl64h.MemValue = 0;
            this.userControl64h.Name = "userControl64h";
            this.userControl64h.Size = new System.Drawing.Size(164, 27);
            this.userControl64h.TabIndex = 825;
            // 
            // userControl65h
            // 
            this.userControl65h.Address = 101;
            this.userControl65h.AddressLabel = null;
            this.userControl65h.AutoSize = true;
            this.userControl65h.BackColor = System.Drawing.Color.Transparent;
            this.userControl65h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl65h.Location = new System.Drawing.Point(853, 630);
            this.userControl65h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl65h.MemValue = 0;
            this.userControl65h.Name = "userControl65h";
            this.userControl65h.Size = new System.Drawing.Size(164, 27);
            this.userControl65h.TabIndex = 825;
            // 
            // userControl66h
            // 
            this.userControl66h.Address = 102;
            this.userControl66h.AddressLabel = null;
            this.userControl66h.AutoSize = true;
            this.userControl66h.BackColor = System.Drawing.Color.Transparent;
            this.userControl66h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl66h.Location = new System.Drawing.Point(3, 669);
            this.userControl66h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl66h.MemValue = 0;
            this.userControl66h.Name = "userControl66h";
            this.userControl66h.Size = new System.Drawing.Size(164, 27);
            this.userControl66h.TabIndex = 825;
            // 
            // userControl67h
            // 
            this.userControl67h.Address = 103;
            this.userControl67h.AddressLabel = null;
            this.userControl67h.AutoSize = true;
            this.userControl67h.BackColor = System.Drawing.Color.Transparent;
            this.userControl67h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl67h.Location = new System.Drawing.Point(173, 669);
            this.userControl67h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl67h.MemValue = 0;
            this.userControl67h.Name = "userControl67h";
            this.userControl67h.Size = new System.Drawing.Size(164, 27);
            this.userControl67h.TabIndex = 825;
            // 
            // userControl68h
            // 
            this.userControl68h.Address = 104;
            this.userControl68h.AddressLabel = null;
            this.userControl68h.AutoSize = true;
            this.userControl68h.BackColor = System.Drawing.Color.Transparent;
            this.userControl68h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl68h.Location = new System.Drawing.Point(343, 669);
            this.userControl68h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl68h.MemValue = 0;
            this.userControl68h.Name = "userControl68h";
            this.userControl68h.Size = new System.Drawing.Size(164, 27);
            this.userControl68h.TabIndex = 825;
            // 
            // userControl69h
            // 
            this.userControl69h.Address = 105;
            this.userControl69h.AddressLabel = null;
            this.userControl69h.AutoSize = true;
            this.userControl69h.BackColor = System.Drawing.Color.Transparent;
            this.userControl69h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl69h.Location = new System.Drawing.Point(513, 669);
            this.userControl69h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl69h.MemValue = 0;
            this.userControl69h.Name = "userControl69h";
            this.userControl69h.Size = new System.Drawing.Size(164, 27);
            this.userControl69h.TabIndex = 825;
            // 
            // userControl6Ah
            // 
            this.userControl6Ah.Address = 106;
            this.userControl6Ah.AddressLabel = null;
            this.userControl6Ah.AutoSize = true;
            this.userControl6Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControl6Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6Ah.Location = new System.Drawing.Point(683, 669);
            this.userControl6Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl6Ah.MemValue = 0;
            this.userControl6Ah.Name = "userControl6Ah";
            this.userControl6Ah.Size = new System.Drawing.Size(164, 27);
            this.userControl6Ah.TabIndex = 825;
            // 
            // userControl6Bh
            // 
            this.userControl6Bh.Address = 107;
            this.userControl6Bh.AddressLabel = null;
            this.userControl6Bh.AutoSize = true;
            this.userControl6Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControl6Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6Bh.Location = new System.Drawing.Point(853, 669);
            this.userControl6Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl6Bh.MemValue = 0;
            this.userControl6Bh.Name = "userControl6Bh";
            this.userControl6Bh.Size = new System.Drawing.Size(164, 27);
            this.userControl6Bh.TabIndex = 825;
            // 
            // userControl6Ch
            // 
            this.userControl6Ch.Address = 108;
            this.userControl6Ch.AddressLabel = null;
            this.userControl6Ch.AutoSize = true;
            this.userControl6Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControl6Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6Ch.Location = new System.Drawing.Point(3, 708);
            this.userControl6Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl6Ch.MemValue = 0;
            this.userControl6Ch.Name = "userControl6Ch";
            this.userControl6Ch.Size = new System.Drawing.Size(164, 27);
            this.userControl6Ch.TabIndex = 825;
            // 
            // userControl6Dh
            // 
            this.userControl6Dh.Address = 109;
            this.userControl6Dh.AddressLabel = null;
            this.userControl6Dh.AutoSize = true;
            this.userControl6Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControl6Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6Dh.Location = new System.Drawing.Point(173, 708);
            this.userControl6Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl6Dh.MemValue = 0;
            this.userControl6Dh.Name = "userControl6Dh";
            this.userControl6Dh.Size = new System.Drawing.Size(164, 27);
            this.userControl6Dh.TabIndex = 825;
            // 
            // userControl6Eh
            // 
            this.userControl6Eh.Address = 110;
            this.userControl6Eh.AddressLabel = null;
            this.userControl6Eh.AutoSize = true;
            this.userControl6Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControl6Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6Eh.Location = new System.Drawing.Point(343, 708);
            this.userControl6Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl6Eh.MemValue = 0;
            this.userControl6Eh.Name = "userControl6Eh";
            this.userControl6Eh.Size = new System.Drawing.Size(164, 27);
            this.userControl6Eh.TabIndex = 825;
            // 
            // userControl6Fh
            // 
            this.userControl6Fh.Address = 111;
            this.userControl6Fh.AddressLabel = null;
            this.userControl6Fh.AutoSize = true;
            this.userControl6Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControl6Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl6Fh.Location = new System.Drawing.Point(513, 708);
            this.userControl6Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl6Fh.MemValue = 0;
            this.userControl6Fh.Name = "userControl6Fh";
            this.userControl6Fh.Size = new System.Drawing.Size(164, 27);
            this.userControl6Fh.TabIndex = 831;
            // 
            // userControl70h
            // 
            this.userControl70h.Address = 112;
            this.userControl70h.AddressLabel = null;
            this.userControl70h.AutoSize = true;
            this.userControl70h.BackColor = System.Drawing.Color.Transparent;
            this.userControl70h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl70h.Location = new System.Drawing.Point(683, 708);
            this.userControl70h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl70h.MemValue = 0;
            this.userControl70h.Name = "userControl70h";
            this.userControl70h.Size = new System.Drawing.Size(164, 27);
            this.userControl70h.TabIndex = 825;
            // 
            // userControl71h
            // 
            this.userControl71h.Address = 113;
            this.userControl71h.AddressLabel = null;
            this.userControl71h.AutoSize = true;
            this.userControl71h.BackColor = System.Drawing.Color.Transparent;
            this.userControl71h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl71h.Location = new System.Drawing.Point(853, 708);
            this.userControl71h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl71h.MemValue = 0;
            this.userControl71h.Name = "userControl71h";
            this.userControl71h.Size = new System.Drawing.Size(164, 27);
            this.userControl71h.TabIndex = 825;
            // 
            // userControl72h
            // 
            this.userControl72h.Address = 114;
            this.userControl72h.AddressLabel = null;
            this.userControl72h.AutoSize = true;
            this.userControl72h.BackColor = System.Drawing.Color.Transparent;
            this.userControl72h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl72h.Location = new System.Drawing.Point(3, 747);
            this.userControl72h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl72h.MemValue = 0;
            this.userControl72h.Name = "userControl72h";
            this.userControl72h.Size = new System.Drawing.Size(164, 27);
            this.userControl72h.TabIndex = 825;
            // 
            // userControl73h
            // 
            this.userControl73h.Address = 115;
            this.userControl73h.AddressLabel = null;
            this.userControl73h.AutoSize = true;
            this.userControl73h.BackColor = System.Drawing.Color.Transparent;
            this.userControl73h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl73h.Location = new System.Drawing.Point(173, 747);
            this.userControl73h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl73h.MemValue = 0;
            this.userControl73h.Name = "userControl73h";
            this.userControl73h.Size = new System.Drawing.Size(164, 27);
            this.userControl73h.TabIndex = 825;
            // 
            // userControl74h
            // 
            this.userControl74h.Address = 116;
            this.userControl74h.AddressLabel = null;
            this.userControl74h.AutoSize = true;
            this.userControl74h.BackColor = System.Drawing.Color.Transparent;
            this.userControl74h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl74h.Location = new System.Drawing.Point(343, 747);
            this.userControl74h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl74h.MemValue = 0;
            this.userControl74h.Name = "userControl74h";
            this.userControl74h.Size = new System.Drawing.Size(164, 27);
            this.userControl74h.TabIndex = 825;
            // 
            // userControl75h
            // 
            this.userControl75h.Address = 117;
            this.userControl75h.AddressLabel = null;
            this.userControl75h.AutoSize = true;
            this.userControl75h.BackColor = System.Drawing.Color.Transparent;
            this.userControl75h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl75h.Location = new System.Drawing.Point(513, 747);
            this.userControl75h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl75h.MemValue = 0;
            this.userControl75h.Name = "userControl75h";
            this.userControl75h.Size = new System.Drawing.Size(164, 27);
            this.userControl75h.TabIndex = 825;
            // 
            // userControl76h
            // 
            this.userControl76h.Address = 118;
            this.userControl76h.AddressLabel = null;
            this.userControl76h.AutoSize = true;
            this.userControl76h.BackColor = System.Drawing.Color.Transparent;
            this.userControl76h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl76h.Location = new System.Drawing.Point(683, 747);
            this.userControl76h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl76h.MemValue = 0;
            this.userControl76h.Name = "userControl76h";
            this.userControl76h.Size = new System.Drawing.Size(164, 27);
            this.userControl76h.TabIndex = 825;
            // 
            // userControl77h
            // 
            this.userControl77h.Address = 119;
            this.userControl77h.AddressLabel = null;
            this.userControl77h.AutoSize = true;
            this.userControl77h.BackColor = System.Drawing.Color.Transparent;
            this.userControl77h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl77h.Location = new System.Drawing.Point(853, 747);
            this.userControl77h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl77h.MemValue = 0;
            this.userControl77h.Name = "userControl77h";
            this.userControl77h.Size = new System.Drawing.Size(164, 27);
            this.userControl77h.TabIndex = 825;
            // 
            // userControl78h
            // 
            this.userControl78h.Address = 120;
            this.userControl78h.AddressLabel = null;
            this.userControl78h.AutoSize = true;
            this.userControl78h.BackColor = System.Drawing.Color.Transparent;
            this.userControl78h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl78h.Location = new System.Drawing.Point(3, 786);
            this.userControl78h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl78h.MemValue = 0;
            this.userControl78h.Name = "userControl78h";
            this.userControl78h.Size = new System.Drawing.Size(164, 27);
            this.userControl78h.TabIndex = 825;
            // 
            // userControl79h
            // 
            this.userControl79h.Address = 121;
            this.userControl79h.AddressLabel = null;
            this.userControl79h.AutoSize = true;
            this.userControl79h.BackColor = System.Drawing.Color.Transparent;
            this.userControl79h.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl79h.Location = new System.Drawing.Point(173, 786);
            this.userControl79h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl79h.MemValue = 0;
            this.userControl79h.Name = "userControl79h";
            this.userControl79h.Size = new System.Drawing.Size(164, 27);
            this.userControl79h.TabIndex = 826;
            // 
            // userControl7Ah
            // 
            this.userControl7Ah.Address = 122;
            this.userControl7Ah.AddressLabel = null;
            this.userControl7Ah.AutoSize = true;
            this.userControl7Ah.BackColor = System.Drawing.Color.Transparent;
            this.userControl7Ah.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7Ah.Location = new System.Drawing.Point(343, 786);
            this.userControl7Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl7Ah.MemValue = 0;
            this.userControl7Ah.Name = "userControl7Ah";
            this.userControl7Ah.Size = new System.Drawing.Size(164, 27);
            this.userControl7Ah.TabIndex = 826;
            // 
            // userControl7Bh
            // 
            this.userControl7Bh.Address = 123;
            this.userControl7Bh.AddressLabel = null;
            this.userControl7Bh.AutoSize = true;
            this.userControl7Bh.BackColor = System.Drawing.Color.Transparent;
            this.userControl7Bh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7Bh.Location = new System.Drawing.Point(513, 786);
            this.userControl7Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl7Bh.MemValue = 0;
            this.userControl7Bh.Name = "userControl7Bh";
            this.userControl7Bh.Size = new System.Drawing.Size(164, 27);
            this.userControl7Bh.TabIndex = 826;
            // 
            // userControl7Ch
            // 
            this.userControl7Ch.Address = 124;
            this.userControl7Ch.AddressLabel = null;
            this.userControl7Ch.AutoSize = true;
            this.userControl7Ch.BackColor = System.Drawing.Color.Transparent;
            this.userControl7Ch.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7Ch.Location = new System.Drawing.Point(683, 786);
            this.userControl7Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl7Ch.MemValue = 0;
            this.userControl7Ch.Name = "userControl7Ch";
            this.userControl7Ch.Size = new System.Drawing.Size(164, 27);
            this.userControl7Ch.TabIndex = 827;
            // 
            // userControl7Dh
            // 
            this.userControl7Dh.Address = 125;
            this.userControl7Dh.AddressLabel = null;
            this.userControl7Dh.AutoSize = true;
            this.userControl7Dh.BackColor = System.Drawing.Color.Transparent;
            this.userControl7Dh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7Dh.Location = new System.Drawing.Point(853, 786);
            this.userControl7Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl7Dh.MemValue = 0;
            this.userControl7Dh.Name = "userControl7Dh";
            this.userControl7Dh.Size = new System.Drawing.Size(164, 27);
            this.userControl7Dh.TabIndex = 828;
            // 
            // userControl7Eh
            // 
            this.userControl7Eh.Address = 126;
            this.userControl7Eh.AddressLabel = null;
            this.userControl7Eh.AutoSize = true;
            this.userControl7Eh.BackColor = System.Drawing.Color.Transparent;
            this.userControl7Eh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7Eh.Location = new System.Drawing.Point(3, 825);
            this.userControl7Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl7Eh.MemValue = 0;
            this.userControl7Eh.Name = "userControl7Eh";
            this.userControl7Eh.Size = new System.Drawing.Size(164, 27);
            this.userControl7Eh.TabIndex = 829;
            // 
            // userControl7Fh
            // 
            this.userControl7Fh.Address = 127;
            this.userControl7Fh.AddressLabel = null;
            this.userControl7Fh.AutoSize = true;
            this.userControl7Fh.BackColor = System.Drawing.Color.Transparent;
            this.userControl7Fh.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.userControl7Fh.Location = new System.Drawing.Point(173, 825);
            this.userControl7Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.userControl7Fh.MemValue = 0;
            this.userControl7Fh.Name = "userControl7Fh";
            this.userControl7Fh.Size = new System.Drawing.Size(164, 27);
            this.userControl7Fh.TabIndex = 829;
            tabPage2.Controls.Add(this.panel1);
            tabPage2.Location = new Point(4, 24);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(1086, 737);
            tabPage2.TabIndex = 1;
            tabPage2.UseVisualStyleBackColor = true;
            panel1.AutoScroll = true;
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(flowLayoutPanel2);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new Size(1080, 731);
            panel1.TabIndex = 8;
            flowLayoutPanel2.AutoScroll = true;
            flowLayoutPanel2.Controls.Add(this.memoryMapByte1);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte2);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte3);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte4);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte5);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte6);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte7);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte8);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte9);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte10);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte11);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte12);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte13);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte14);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte15);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte16);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte17);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte18);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte19);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte20);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte21);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte22);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte23);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte24);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte25);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte26);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte27);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte28);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte29);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte30);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte31);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte32);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte33);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte34);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte35);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte36);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte37);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte38);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte39);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte40);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte41);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte42);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte43);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte44);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte45);
            flowLayoutPanel2.Controls.Add(this.memoryMapByte46);
        }

        #endregion
    }

}
