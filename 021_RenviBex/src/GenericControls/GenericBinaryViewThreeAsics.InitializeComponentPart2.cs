namespace GenericControls {
    public partial class GenericBinaryViewThreeAsics : System.Windows.Forms.Form {
        private void InitializeComponentPart2() {
            this.userControl1Ah.Name = "userControl1Ah";
            this.userControl1Ah.Size = new System.Drawing.Size(164, 27);
            this.userControl1Ah.TabIndex = 826;
            // 
            // userControl1Bh
            // 
            userControl1Bh.Address = 27;
            userControl1Bh.AddressLabel = null;
            userControl1Bh.AutoSize = true;
            userControl1Bh.BackColor = System.Drawing.Color.Transparent;
            userControl1Bh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl1Bh.Location = new System.Drawing.Point(513, 162);
            userControl1Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl1Bh.MemValue = 0;
            userControl1Bh.Name = "userControl1Bh";
            userControl1Bh.Size = new System.Drawing.Size(164, 27);
            userControl1Bh.TabIndex = 824;
            // 
            // userControl1Ch
            // 
            userControl1Ch.Address = 28;
            userControl1Ch.AddressLabel = null;
            userControl1Ch.AutoSize = true;
            userControl1Ch.BackColor = System.Drawing.Color.Transparent;
            userControl1Ch.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl1Ch.Location = new System.Drawing.Point(683, 162);
            userControl1Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl1Ch.MemValue = 0;
            userControl1Ch.Name = "userControl1Ch";
            userControl1Ch.Size = new System.Drawing.Size(164, 27);
            userControl1Ch.TabIndex = 825;
            // 
            // userControl1Dh
            // 
            userControl1Dh.Address = 29;
            userControl1Dh.AddressLabel = null;
            userControl1Dh.AutoSize = true;
            userControl1Dh.BackColor = System.Drawing.Color.Transparent;
            userControl1Dh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl1Dh.Location = new System.Drawing.Point(853, 162);
            userControl1Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl1Dh.MemValue = 0;
            userControl1Dh.Name = "userControl1Dh";
            userControl1Dh.Size = new System.Drawing.Size(164, 27);
            userControl1Dh.TabIndex = 825;
            // 
            // userControl1Eh
            // 
            userControl1Eh.Address = 30;
            userControl1Eh.AddressLabel = null;
            userControl1Eh.AutoSize = true;
            userControl1Eh.BackColor = System.Drawing.Color.Transparent;
            userControl1Eh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl1Eh.Location = new System.Drawing.Point(3, 201);
            userControl1Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl1Eh.MemValue = 0;
            userControl1Eh.Name = "userControl1Eh";
            userControl1Eh.Size = new System.Drawing.Size(164, 27);
            userControl1Eh.TabIndex = 825;
            // 
            // userControl1Fh
            // 
            userControl1Fh.Address = 31;
            userControl1Fh.AddressLabel = null;
            userControl1Fh.AutoSize = true;
            userControl1Fh.BackColor = System.Drawing.Color.Transparent;
            userControl1Fh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl1Fh.Location = new System.Drawing.Point(173, 201);
            userControl1Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl1Fh.MemValue = 0;
            userControl1Fh.Name = "userControl1Fh";
            userControl1Fh.Size = new System.Drawing.Size(164, 27);
            userControl1Fh.TabIndex = 825;
            // 
            // userControl20h
            // 
            userControl20h.Address = 32;
            userControl20h.AddressLabel = null;
            userControl20h.AutoSize = true;
            userControl20h.BackColor = System.Drawing.Color.Transparent;
            userControl20h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl20h.Location = new System.Drawing.Point(343, 201);
            userControl20h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl20h.MemValue = 0;
            userControl20h.Name = "userControl20h";
            userControl20h.Size = new System.Drawing.Size(164, 27);
            userControl20h.TabIndex = 825;
            // 
            // userControl21h
            // 
            userControl21h.Address = 33;
            userControl21h.AddressLabel = null;
            userControl21h.AutoSize = true;
            userControl21h.BackColor = System.Drawing.Color.Transparent;
            userControl21h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl21h.Location = new System.Drawing.Point(513, 201);
            userControl21h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl21h.MemValue = 0;
            userControl21h.Name = "userControl21h";
            userControl21h.Size = new System.Drawing.Size(164, 27);
            userControl21h.TabIndex = 825;
            // 
            // userControl22h
            // 
            userControl22h.Address = 34;
            userControl22h.AddressLabel = null;
            userControl22h.AutoSize = true;
            userControl22h.BackColor = System.Drawing.Color.Transparent;
            userControl22h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl22h.Location = new System.Drawing.Point(683, 201);
            userControl22h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl22h.MemValue = 0;
            userControl22h.Name = "userControl22h";
            userControl22h.Size = new System.Drawing.Size(164, 27);
            userControl22h.TabIndex = 825;
            // 
            // userControl23h
            // 
            userControl23h.Address = 35;
            userControl23h.AddressLabel = null;
            userControl23h.AutoSize = true;
            userControl23h.BackColor = System.Drawing.Color.Transparent;
            userControl23h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl23h.Location = new System.Drawing.Point(853, 201);
            userControl23h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl23h.MemValue = 0;
            userControl23h.Name = "userControl23h";
            userControl23h.Size = new System.Drawing.Size(164, 27);
            userControl23h.TabIndex = 825;
            // 
            // userControl24h
            // 
            userControl24h.Address = 36;
            userControl24h.AddressLabel = null;
            userControl24h.AutoSize = true;
            userControl24h.BackColor = System.Drawing.Color.Transparent;
            userControl24h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl24h.Location = new System.Drawing.Point(3, 240);
            userControl24h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl24h.MemValue = 0;
            userControl24h.Name = "userControl24h";
            userControl24h.Size = new System.Drawing.Size(164, 27);
            userControl24h.TabIndex = 825;
            // 
            // userControl25h
            // 
            userControl25h.Address = 37;
            userControl25h.AddressLabel = null;
            userControl25h.AutoSize = true;
            userControl25h.BackColor = System.Drawing.Color.Transparent;
            userControl25h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl25h.Location = new System.Drawing.Point(173, 240);
            userControl25h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl25h.MemValue = 0;
            userControl25h.Name = "userControl25h";
            userControl25h.Size = new System.Drawing.Size(164, 27);
            userControl25h.TabIndex = 825;
            // 
            // userControl26h
            // 
            userControl26h.Address = 38;
            userControl26h.AddressLabel = null;
            userControl26h.AutoSize = true;
            userControl26h.BackColor = System.Drawing.Color.Transparent;
            userControl26h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl26h.Location = new System.Drawing.Point(343, 240);
            userControl26h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl26h.MemValue = 0;
            userControl26h.Name = "userControl26h";
            userControl26h.Size = new System.Drawing.Size(164, 27);
            userControl26h.TabIndex = 825;
            // 
            // userControl27h
            // 
            userControl27h.Address = 39;
            userControl27h.AddressLabel = null;
            userControl27h.AutoSize = true;
            userControl27h.BackColor = System.Drawing.Color.Transparent;
            userControl27h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl27h.Location = new System.Drawing.Point(513, 240);
            userControl27h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl27h.MemValue = 0;
            userControl27h.Name = "userControl27h";
            userControl27h.Size = new System.Drawing.Size(164, 27);
            userControl27h.TabIndex = 825;
            // 
            // userControl28h
            // 
            userControl28h.Address = 40;
            userControl28h.AddressLabel = null;
            userControl28h.AutoSize = true;
            userControl28h.BackColor = System.Drawing.Color.Transparent;
            userControl28h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl28h.Location = new System.Drawing.Point(683, 240);
            userControl28h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl28h.MemValue = 0;
            userControl28h.Name = "userControl28h";
            userControl28h.Size = new System.Drawing.Size(164, 27);
            userControl28h.TabIndex = 825;
            // 
            // userControl29h
            // 
            userControl29h.Address = 41;
            userControl29h.AddressLabel = null;
            userControl29h.AutoSize = true;
            userControl29h.BackColor = System.Drawing.Color.Transparent;
            userControl29h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl29h.Location = new System.Drawing.Point(853, 240);
            userControl29h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl29h.MemValue = 0;
            userControl29h.Name = "userControl29h";
            userControl29h.Size = new System.Drawing.Size(164, 27);
            userControl29h.TabIndex = 825;
            // 
            // userControl2Ah
            // 
            userControl2Ah.Address = 42;
            userControl2Ah.AddressLabel = null;
            userControl2Ah.AutoSize = true;
            userControl2Ah.BackColor = System.Drawing.Color.Transparent;
            userControl2Ah.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl2Ah.Location = new System.Drawing.Point(3, 279);
            userControl2Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl2Ah.MemValue = 0;
            userControl2Ah.Name = "userControl2Ah";
            userControl2Ah.Size = new System.Drawing.Size(164, 27);
            userControl2Ah.TabIndex = 825;
            // 
            // userControl2Bh
            // 
            userControl2Bh.Address = 43;
            userControl2Bh.AddressLabel = null;
            userControl2Bh.AutoSize = true;
            userControl2Bh.BackColor = System.Drawing.Color.Transparent;
            userControl2Bh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl2Bh.Location = new System.Drawing.Point(173, 279);
            userControl2Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl2Bh.MemValue = 0;
            userControl2Bh.Name = "userControl2Bh";
            userControl2Bh.Size = new System.Drawing.Size(164, 27);
            userControl2Bh.TabIndex = 825;
            // 
            // userControl2Ch
            // 
            userControl2Ch.Address = 44;
            userControl2Ch.AddressLabel = null;
            userControl2Ch.AutoSize = true;
            userControl2Ch.BackColor = System.Drawing.Color.Transparent;
            userControl2Ch.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl2Ch.Location = new System.Drawing.Point(343, 279);
            userControl2Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl2Ch.MemValue = 0;
            userControl2Ch.Name = "userControl2Ch";
            userControl2Ch.Size = new System.Drawing.Size(164, 27);
            userControl2Ch.TabIndex = 825;
            // 
            // userControl2Dh
            // 
            userControl2Dh.Address = 45;
            userControl2Dh.AddressLabel = null;
            userControl2Dh.AutoSize = true;
            userControl2Dh.BackColor = System.Drawing.Color.Transparent;
            userControl2Dh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl2Dh.Location = new System.Drawing.Point(513, 279);
            userControl2Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl2Dh.MemValue = 0;
            userControl2Dh.Name = "userControl2Dh";
            userControl2Dh.Size = new System.Drawing.Size(164, 27);
            userControl2Dh.TabIndex = 825;
            // 
            // userControl2Eh
            // 
            userControl2Eh.Address = 46;
            userControl2Eh.AddressLabel = null;
            userControl2Eh.AutoSize = true;
            userControl2Eh.BackColor = System.Drawing.Color.Transparent;
            userControl2Eh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl2Eh.Location = new System.Drawing.Point(683, 279);
            userControl2Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl2Eh.MemValue = 0;
            userControl2Eh.Name = "userControl2Eh";
            userControl2Eh.Size = new System.Drawing.Size(164, 27);
            userControl2Eh.TabIndex = 825;
            // 
            // userControl2Fh
            // 
            userControl2Fh.Address = 47;
            userControl2Fh.AddressLabel = null;
            userControl2Fh.AutoSize = true;
            userControl2Fh.BackColor = System.Drawing.Color.Transparent;
            userControl2Fh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl2Fh.Location = new System.Drawing.Point(853, 279);
            userControl2Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl2Fh.MemValue = 0;
            userControl2Fh.Name = "userControl2Fh";
            userControl2Fh.Size = new System.Drawing.Size(164, 27);
            userControl2Fh.TabIndex = 825;
            // 
            // userControl30h
            // 
            userControl30h.Address = 48;
            userControl30h.AddressLabel = null;
            userControl30h.AutoSize = true;
            userControl30h.BackColor = System.Drawing.Color.Transparent;
            userControl30h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl30h.Location = new System.Drawing.Point(3, 318);
            userControl30h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl30h.MemValue = 0;
            userControl30h.Name = "userControl30h";
            userControl30h.Size = new System.Drawing.Size(164, 27);
            userControl30h.TabIndex = 825;
            // 
            // userControl31h
            // 
            userControl31h.Address = 49;
            userControl31h.AddressLabel = null;
            userControl31h.AutoSize = true;
            userControl31h.BackColor = System.Drawing.Color.Transparent;
            userControl31h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl31h.Location = new System.Drawing.Point(173, 318);
            userControl31h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl31h.MemValue = 0;
            userControl31h.Name = "userControl31h";
            userControl31h.Size = new System.Drawing.Size(164, 27);
            userControl31h.TabIndex = 826;
            // 
            // userControl32h
            // 
            userControl32h.Address = 50;
            userControl32h.AddressLabel = null;
            userControl32h.AutoSize = true;
            userControl32h.BackColor = System.Drawing.Color.Transparent;
            userControl32h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl32h.Location = new System.Drawing.Point(343, 318);
            userControl32h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl32h.MemValue = 0;
            userControl32h.Name = "userControl32h";
            userControl32h.Size = new System.Drawing.Size(164, 27);
            userControl32h.TabIndex = 826;
            // 
            // userControl33h
            // 
            userControl33h.Address = 51;
            userControl33h.AddressLabel = null;
            userControl33h.AutoSize = true;
            userControl33h.BackColor = System.Drawing.Color.Transparent;
            userControl33h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl33h.Location = new System.Drawing.Point(513, 318);
            userControl33h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl33h.MemValue = 0;
            userControl33h.Name = "userControl33h";
            userControl33h.Size = new System.Drawing.Size(164, 27);
            userControl33h.TabIndex = 827;
            // 
            // userControl34h
            // 
            userControl34h.Address = 52;
            userControl34h.AddressLabel = null;
            userControl34h.AutoSize = true;
            userControl34h.BackColor = System.Drawing.Color.Transparent;
            userControl34h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl34h.Location = new System.Drawing.Point(683, 318);
            userControl34h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl34h.MemValue = 0;
            userControl34h.Name = "userControl34h";
            userControl34h.Size = new System.Drawing.Size(164, 27);
            userControl34h.TabIndex = 825;
            // 
            // userControl35h
            // 
            userControl35h.Address = 53;
            userControl35h.AddressLabel = null;
            userControl35h.AutoSize = true;
            userControl35h.BackColor = System.Drawing.Color.Transparent;
            userControl35h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl35h.Location = new System.Drawing.Point(853, 318);
            userControl35h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl35h.MemValue = 0;
            userControl35h.Name = "userControl35h";
            userControl35h.Size = new System.Drawing.Size(164, 27);
            userControl35h.TabIndex = 825;
            // 
            // userControl36h
            // 
            userControl36h.Address = 54;
            userControl36h.AddressLabel = null;
            userControl36h.AutoSize = true;
            userControl36h.BackColor = System.Drawing.Color.Transparent;
            userControl36h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl36h.Location = new System.Drawing.Point(3, 357);
            userControl36h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl36h.MemValue = 0;
            userControl36h.Name = "userControl36h";
            userControl36h.Size = new System.Drawing.Size(164, 27);
            userControl36h.TabIndex = 825;
            // 
            // userControl37h
            // 
            userControl37h.Address = 55;
            userControl37h.AddressLabel = null;
            userControl37h.AutoSize = true;
            userControl37h.BackColor = System.Drawing.Color.Transparent;
            userControl37h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl37h.Location = new System.Drawing.Point(173, 357);
            userControl37h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl37h.MemValue = 0;
            userControl37h.Name = "userControl37h";
            userControl37h.Size = new System.Drawing.Size(164, 27);
            userControl37h.TabIndex = 825;
            // 
            // userControl38h
            // 
            userControl38h.Address = 56;
            userControl38h.AddressLabel = null;
            userControl38h.AutoSize = true;
            userControl38h.BackColor = System.Drawing.Color.Transparent;
            userControl38h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl38h.Location = new System.Drawing.Point(343, 357);
            userControl38h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl38h.MemValue = 0;
            userControl38h.Name = "userControl38h";
            userControl38h.Size = new System.Drawing.Size(164, 27);
            userControl38h.TabIndex = 825;
            // 
            // userControl39h
            // 
            userControl39h.Address = 57;
            userControl39h.AddressLabel = null;
            userControl39h.AutoSize = true;
            userControl39h.BackColor = System.Drawing.Color.Transparent;
            userControl39h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl39h.Location = new System.Drawing.Point(513, 357);
            userControl39h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl39h.MemValue = 0;
            userControl39h.Name = "userControl39h";
            userControl39h.Size = new System.Drawing.Size(164, 27);
            userControl39h.TabIndex = 825;
            // 
            // userControl3Ah
            // 
            userControl3Ah.Address = 58;
            userControl3Ah.AddressLabel = null;
            userControl3Ah.AutoSize = true;
            userControl3Ah.BackColor = System.Drawing.Color.Transparent;
            userControl3Ah.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl3Ah.Location = new System.Drawing.Point(683, 357);
            userControl3Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl3Ah.MemValue = 0;
            userControl3Ah.Name = "userControl3Ah";
            userControl3Ah.Size = new System.Drawing.Size(164, 27);
            userControl3Ah.TabIndex = 825;
            // 
            // userControl3Bh
            // 
            userControl3Bh.Address = 59;
            userControl3Bh.AddressLabel = null;
            userControl3Bh.AutoSize = true;
            userControl3Bh.BackColor = System.Drawing.Color.Transparent;
            userControl3Bh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl3Bh.Location = new System.Drawing.Point(853, 357);
            userControl3Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl3Bh.MemValue = 0;
            userControl3Bh.Name = "userControl3Bh";
            userControl3Bh.Size = new System.Drawing.Size(164, 27);
            userControl3Bh.TabIndex = 825;
            // 
            // userControl3Ch
            // 
            userControl3Ch.Address = 60;
            userControl3Ch.AddressLabel = null;
            userControl3Ch.AutoSize = true;
            userControl3Ch.BackColor = System.Drawing.Color.Transparent;
            userControl3Ch.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl3Ch.Location = new System.Drawing.Point(3, 396);
            userControl3Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl3Ch.MemValue = 0;
            userControl3Ch.Name = "userControl3Ch";
            userControl3Ch.Size = new System.Drawing.Size(164, 27);
            userControl3Ch.TabIndex = 825;
            // 
            // userControl3Dh
            // 
            userControl3Dh.Address = 61;
            userControl3Dh.AddressLabel = null;
            userControl3Dh.AutoSize = true;
            userControl3Dh.BackColor = System.Drawing.Color.Transparent;
            userControl3Dh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl3Dh.Location = new System.Drawing.Point(173, 396);
            userControl3Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl3Dh.MemValue = 0;
            userControl3Dh.Name = "userControl3Dh";
            userControl3Dh.Size = new System.Drawing.Size(164, 27);
            userControl3Dh.TabIndex = 825;
            // 
            // userControl3Eh
            // 
            userControl3Eh.Address = 62;
            userControl3Eh.AddressLabel = null;
            userControl3Eh.AutoSize = true;
            userControl3Eh.BackColor = System.Drawing.Color.Transparent;
            userControl3Eh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl3Eh.Location = new System.Drawing.Point(343, 396);
            userControl3Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl3Eh.MemValue = 0;
            userControl3Eh.Name = "userControl3Eh";
            userControl3Eh.Size = new System.Drawing.Size(164, 27);
            userControl3Eh.TabIndex = 825;
            // 
            // userControl3Fh
            // 
            userControl3Fh.Address = 63;
            userControl3Fh.AddressLabel = null;
            userControl3Fh.AutoSize = true;
            userControl3Fh.BackColor = System.Drawing.Color.Transparent;
            userControl3Fh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl3Fh.Location = new System.Drawing.Point(513, 396);
            userControl3Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl3Fh.MemValue = 0;
            userControl3Fh.Name = "userControl3Fh";
            userControl3Fh.Size = new System.Drawing.Size(164, 27);
            userControl3Fh.TabIndex = 825;
            // 
            // userControl40h
            // 
            userControl40h.Address = 64;
            userControl40h.AddressLabel = null;
            userControl40h.AutoSize = true;
            userControl40h.BackColor = System.Drawing.Color.Transparent;
            userControl40h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl40h.Location = new System.Drawing.Point(683, 396);
            userControl40h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl40h.MemValue = 0;
            userControl40h.Name = "userControl40h";
            userControl40h.Size = new System.Drawing.Size(164, 27);
            userControl40h.TabIndex = 825;
            // 
            // userControl41h
            // 
            userControl41h.Address = 65;
            userControl41h.AddressLabel = null;
            userControl41h.AutoSize = true;
            userControl41h.BackColor = System.Drawing.Color.Transparent;
            userControl41h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl41h.Location = new System.Drawing.Point(853, 396);
            userControl41h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl41h.MemValue = 0;
            userControl41h.Name = "userControl41h";
            userControl41h.Size = new System.Drawing.Size(164, 27);
            userControl41h.TabIndex = 825;
            // 
            // userControl42h
            // 
            userControl42h.Address = 66;
            userControl42h.AddressLabel = null;
            userControl42h.AutoSize = true;
            userControl42h.BackColor = System.Drawing.Color.Transparent;
            userControl42h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl42h.Location = new System.Drawing.Point(3, 435);
            userControl42h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl42h.MemValue = 0;
            userControl42h.Name = "userControl42h";
            userControl42h.Size = new System.Drawing.Size(164, 27);
            userControl42h.TabIndex = 825;
            // 
            // userControl43h
            // 
            userControl43h.Address = 67;
            userControl43h.AddressLabel = null;
            userControl43h.AutoSize = true;
            userControl43h.BackColor = System.Drawing.Color.Transparent;
            userControl43h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl43h.Location = new System.Drawing.Point(173, 435);
            userControl43h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl43h.MemValue = 0;
            userControl43h.Name = "userControl43h";
            userControl43h.Size = new System.Drawing.Size(164, 27);
            userControl43h.TabIndex = 825;
            // 
            // userControl44h
            // 
            userControl44h.Address = 68;
            userControl44h.AddressLabel = null;
            userControl44h.AutoSize = true;
            userControl44h.BackColor = System.Drawing.Color.Transparent;
            userControl44h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl44h.Location = new System.Drawing.Point(343, 435);
            userControl44h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl44h.MemValue = 0;
            userControl44h.Name = "userControl44h";
            userControl44h.Size = new System.Drawing.Size(164, 27);
            userControl44h.TabIndex = 825;
            // 
            // userControl45h
            // 
            userControl45h.Address = 69;
            userControl45h.AddressLabel = null;
            userControl45h.AutoSize = true;
            userControl45h.BackColor = System.Drawing.Color.Transparent;
            userControl45h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl45h.Location = new System.Drawing.Point(513, 435);
            userControl45h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl45h.MemValue = 0;
            userControl45h.Name = "userControl45h";
            userControl45h.Size = new System.Drawing.Size(164, 27);
            userControl45h.TabIndex = 825;
            // 
            // userControl46h
            // 
            userControl46h.Address = 70;
            userControl46h.AddressLabel = null;
            userControl46h.AutoSize = true;
            userControl46h.BackColor = System.Drawing.Color.Transparent;
            userControl46h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl46h.Location = new System.Drawing.Point(683, 435);
            userControl46h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl46h.MemValue = 0;
            userControl46h.Name = "userControl46h";
            userControl46h.Size = new System.Drawing.Size(164, 27);
            userControl46h.TabIndex = 826;
            // 
            // userControl47h
            // 
            userControl47h.Address = 71;
            userControl47h.AddressLabel = null;
            userControl47h.AutoSize = true;
            userControl47h.BackColor = System.Drawing.Color.Transparent;
            userControl47h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl47h.Location = new System.Drawing.Point(853, 435);
            userControl47h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl47h.MemValue = 0;
            userControl47h.Name = "userControl47h";
            userControl47h.Size = new System.Drawing.Size(164, 27);
            userControl47h.TabIndex = 826;
            // 
            // userControl48h
            // 
            userControl48h.Address = 72;
            userControl48h.AddressLabel = null;
            userControl48h.AutoSize = true;
            userControl48h.BackColor = System.Drawing.Color.Transparent;
            userControl48h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl48h.Location = new System.Drawing.Point(3, 474);
            userControl48h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl48h.MemValue = 0;
            userControl48h.Name = "userControl48h";
            userControl48h.Size = new System.Drawing.Size(164, 27);
            userControl48h.TabIndex = 826;
            // 
            // userControl49h
            // 
            userControl49h.Address = 73;
            userControl49h.AddressLabel = null;
            userControl49h.AutoSize = true;
            userControl49h.BackColor = System.Drawing.Color.Transparent;
            userControl49h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl49h.Location = new System.Drawing.Point(173, 474);
            userControl49h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl49h.MemValue = 0;
            userControl49h.Name = "userControl49h";
            userControl49h.Size = new System.Drawing.Size(164, 27);
            userControl49h.TabIndex = 824;
            // 
            // userControl4Ah
            // 
            userControl4Ah.Address = 74;
            userControl4Ah.AddressLabel = null;
            userControl4Ah.AutoSize = true;
            userControl4Ah.BackColor = System.Drawing.Color.Transparent;
            userControl4Ah.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl4Ah.Location = new System.Drawing.Point(343, 474);
            userControl4Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl4Ah.MemValue = 0;
            userControl4Ah.Name = "userControl4Ah";
            userControl4Ah.Size = new System.Drawing.Size(164, 27);
            userControl4Ah.TabIndex = 825;
            // 
            // userControl4Bh
            // 
            userControl4Bh.Address = 75;
            userControl4Bh.AddressLabel = null;
            userControl4Bh.AutoSize = true;
            userControl4Bh.BackColor = System.Drawing.Color.Transparent;
            userControl4Bh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl4Bh.Location = new System.Drawing.Point(513, 474);
            userControl4Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl4Bh.MemValue = 0;
            userControl4Bh.Name = "userControl4Bh";
            userControl4Bh.Size = new System.Drawing.Size(164, 27);
            userControl4Bh.TabIndex = 825;
            // 
            // userControl4Ch
            // 
            userControl4Ch.Address = 76;
            userControl4Ch.AddressLabel = null;
            userControl4Ch.AutoSize = true;
            userControl4Ch.BackColor = System.Drawing.Color.Transparent;
            userControl4Ch.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl4Ch.Location = new System.Drawing.Point(683, 474);
            userControl4Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl4Ch.MemValue = 0;
            userControl4Ch.Name = "userControl4Ch";
            userControl4Ch.Size = new System.Drawing.Size(164, 27);
            userControl4Ch.TabIndex = 825;
            // 
            // userControl4Dh
            // 
            userControl4Dh.Address = 77;
            userControl4Dh.AddressLabel = null;
            userControl4Dh.AutoSize = true;
            userControl4Dh.BackColor = System.Drawing.Color.Transparent;
            userControl4Dh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl4Dh.Location = new System.Drawing.Point(853, 474);
            userControl4Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl4Dh.MemValue = 0;
            userControl4Dh.Name = "userControl4Dh";
            userControl4Dh.Size = new System.Drawing.Size(164, 27);
            userControl4Dh.TabIndex = 825;
            // 
            // userControl4Eh
            // 
            userControl4Eh.Address = 78;
            userControl4Eh.AddressLabel = null;
            userControl4Eh.AutoSize = true;
            userControl4Eh.BackColor = System.Drawing.Color.Transparent;
            userControl4Eh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl4Eh.Location = new System.Drawing.Point(3, 513);
            userControl4Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl4Eh.MemValue = 0;
            userControl4Eh.Name = "userControl4Eh";
            userControl4Eh.Size = new System.Drawing.Size(164, 27);
            userControl4Eh.TabIndex = 825;
            // 
            // userControl4Fh
            // 
            userControl4Fh.Address = 79;
            userControl4Fh.AddressLabel = null;
            userControl4Fh.AutoSize = true;
            userControl4Fh.BackColor = System.Drawing.Color.Transparent;
            userControl4Fh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl4Fh.Location = new System.Drawing.Point(173, 513);
            userControl4Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl4Fh.MemValue = 0;
            userControl4Fh.Name = "userControl4Fh";
            userControl4Fh.Size = new System.Drawing.Size(164, 27);
            userControl4Fh.TabIndex = 825;
            // 
            // userControl50h
            // 
            userControl50h.Address = 80;
            userControl50h.AddressLabel = null;
            userControl50h.AutoSize = true;
            userControl50h.BackColor = System.Drawing.Color.Transparent;
            userControl50h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl50h.Location = new System.Drawing.Point(343, 513);
            userControl50h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl50h.MemValue = 0;
            userControl50h.Name = "userControl50h";
            userControl50h.Size = new System.Drawing.Size(164, 27);
            userControl50h.TabIndex = 825;
            // 
            // userControl51h
            // 
            userControl51h.Address = 81;
            userControl51h.AddressLabel = null;
            userControl51h.AutoSize = true;
            userControl51h.BackColor = System.Drawing.Color.Transparent;
            userControl51h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl51h.Location = new System.Drawing.Point(513, 513);
            userControl51h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl51h.MemValue = 0;
            userControl51h.Name = "userControl51h";
            userControl51h.Size = new System.Drawing.Size(164, 27);
            userControl51h.TabIndex = 825;
            // 
            // userControl52h
            // 
            userControl52h.Address = 82;
            userControl52h.AddressLabel = null;
            userControl52h.AutoSize = true;
            userControl52h.BackColor = System.Drawing.Color.Transparent;
            userControl52h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl52h.Location = new System.Drawing.Point(683, 513);
            userControl52h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl52h.MemValue = 0;
            userControl52h.Name = "userControl52h";
            userControl52h.Size = new System.Drawing.Size(164, 27);
            userControl52h.TabIndex = 825;
            // 
            // userControl53h
            // 
            userControl53h.Address = 83;
            userControl53h.AddressLabel = null;
            userControl53h.AutoSize = true;
            userControl53h.BackColor = System.Drawing.Color.Transparent;
            userControl53h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl53h.Location = new System.Drawing.Point(853, 513);
            userControl53h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl53h.MemValue = 0;
            userControl53h.Name = "userControl53h";
            userControl53h.Size = new System.Drawing.Size(164, 27);
            userControl53h.TabIndex = 825;
            // 
            // userControl54h
            // 
            userControl54h.Address = 84;
            userControl54h.AddressLabel = null;
            userControl54h.AutoSize = true;
            userControl54h.BackColor = System.Drawing.Color.Transparent;
            userControl54h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl54h.Location = new System.Drawing.Point(3, 552);
            userControl54h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl54h.MemValue = 0;
            userControl54h.Name = "userControl54h";
            userControl54h.Size = new System.Drawing.Size(164, 27);
            userControl54h.TabIndex = 825;
            // 
            // userControl55h
            // 
            userControl55h.Address = 85;
            userControl55h.AddressLabel = null;
            userControl55h.AutoSize = true;
            userControl55h.BackColor = System.Drawing.Color.Transparent;
            userControl55h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl55h.Location = new System.Drawing.Point(173, 552);
            userControl55h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl55h.MemValue = 0;
            userControl55h.Name = "userControl55h";
            userControl55h.Size = new System.Drawing.Size(164, 27);
            userControl55h.TabIndex = 825;
            // 
            // userControl56h
            // 
            userControl56h.Address = 86;
            userControl56h.AddressLabel = null;
            userControl56h.AutoSize = true;
            userControl56h.BackColor = System.Drawing.Color.Transparent;
            userControl56h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl56h.Location = new System.Drawing.Point(343, 552);
            userControl56h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl56h.MemValue = 0;
            userControl56h.Name = "userControl56h";
            userControl56h.Size = new System.Drawing.Size(164, 27);
            userControl56h.TabIndex = 825;
            // 
            // userControl57h
            // 
            userControl57h.Address = 87;
            userControl57h.AddressLabel = null;
            userControl57h.AutoSize = true;
            userControl57h.BackColor = System.Drawing.Color.Transparent;
            userControl57h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl57h.Location = new System.Drawing.Point(513, 552);
            userControl57h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl57h.MemValue = 0;
            userControl57h.Name = "userControl57h";
            userControl57h.Size = new System.Drawing.Size(164, 27);
            userControl57h.TabIndex = 825;
            // 
            // userControl58h
            // 
            userControl58h.Address = 88;
            userControl58h.AddressLabel = null;
            userControl58h.AutoSize = true;
            userControl58h.BackColor = System.Drawing.Color.Transparent;
            userControl58h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl58h.Location = new System.Drawing.Point(683, 552);
            userControl58h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl58h.MemValue = 0;
            userControl58h.Name = "userControl58h";
            userControl58h.Size = new System.Drawing.Size(164, 27);
            userControl58h.TabIndex = 825;
            // 
            // userControl59h
            // 
            userControl59h.Address = 89;
            userControl59h.AddressLabel = null;
            userControl59h.AutoSize = true;
            userControl59h.BackColor = System.Drawing.Color.Transparent;
            userControl59h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl59h.Location = new System.Drawing.Point(853, 552);
            userControl59h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl59h.MemValue = 0;
            userControl59h.Name = "userControl59h";
            userControl59h.Size = new System.Drawing.Size(164, 27);
            userControl59h.TabIndex = 825;
            // 
            // userControl5Ah
            // 
            userControl5Ah.Address = 90;
            userControl5Ah.AddressLabel = null;
            userControl5Ah.AutoSize = true;
            userControl5Ah.BackColor = System.Drawing.Color.Transparent;
            userControl5Ah.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl5Ah.Location = new System.Drawing.Point(3, 591);
            userControl5Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl5Ah.MemValue = 0;
            userControl5Ah.Name = "userControl5Ah";
            userControl5Ah.Size = new System.Drawing.Size(164, 27);
            userControl5Ah.TabIndex = 825;
            // 
            // userControl5Bh
            // 
            userControl5Bh.Address = 91;
            userControl5Bh.AddressLabel = null;
            userControl5Bh.AutoSize = true;
            userControl5Bh.BackColor = System.Drawing.Color.Transparent;
            userControl5Bh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl5Bh.Location = new System.Drawing.Point(173, 591);
            userControl5Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl5Bh.MemValue = 0;
            userControl5Bh.Name = "userControl5Bh";
            userControl5Bh.Size = new System.Drawing.Size(164, 27);
            userControl5Bh.TabIndex = 825;
            // 
            // userControl5Ch
            // 
            userControl5Ch.Address = 92;
            userControl5Ch.AddressLabel = null;
            userControl5Ch.AutoSize = true;
            userControl5Ch.BackColor = System.Drawing.Color.Transparent;
            userControl5Ch.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl5Ch.Location = new System.Drawing.Point(343, 591);
            userControl5Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl5Ch.MemValue = 0;
            userControl5Ch.Name = "userControl5Ch";
            userControl5Ch.Size = new System.Drawing.Size(164, 27);
            userControl5Ch.TabIndex = 825;
            // 
            // userControl5Dh
            // 
            userControl5Dh.Address = 93;
            userControl5Dh.AddressLabel = null;
            userControl5Dh.AutoSize = true;
            userControl5Dh.BackColor = System.Drawing.Color.Transparent;
            userControl5Dh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl5Dh.Location = new System.Drawing.Point(513, 591);
            userControl5Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl5Dh.MemValue = 0;
            userControl5Dh.Name = "userControl5Dh";
            userControl5Dh.Size = new System.Drawing.Size(164, 27);
            userControl5Dh.TabIndex = 825;
            // 
            // userControl5Eh
            // 
            userControl5Eh.Address = 94;
            userControl5Eh.AddressLabel = null;
            userControl5Eh.AutoSize = true;
            userControl5Eh.BackColor = System.Drawing.Color.Transparent;
            userControl5Eh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl5Eh.Location = new System.Drawing.Point(683, 591);
            userControl5Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl5Eh.MemValue = 0;
            userControl5Eh.Name = "userControl5Eh";
            userControl5Eh.Size = new System.Drawing.Size(164, 27);
            userControl5Eh.TabIndex = 825;
            // 
            // userControl5Fh
            // 
            userControl5Fh.Address = 95;
            userControl5Fh.AddressLabel = null;
            userControl5Fh.AutoSize = true;
            userControl5Fh.BackColor = System.Drawing.Color.Transparent;
            userControl5Fh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl5Fh.Location = new System.Drawing.Point(853, 591);
            userControl5Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl5Fh.MemValue = 0;
            userControl5Fh.Name = "userControl5Fh";
            userControl5Fh.Size = new System.Drawing.Size(164, 27);
            userControl5Fh.TabIndex = 826;
            // 
            // userControl60h
            // 
            userControl60h.Address = 96;
            userControl60h.AddressLabel = null;
            userControl60h.AutoSize = true;
            userControl60h.BackColor = System.Drawing.Color.Transparent;
            userControl60h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl60h.Location = new System.Drawing.Point(3, 630);
            userControl60h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl60h.MemValue = 0;
            userControl60h.Name = "userControl60h";
            userControl60h.Size = new System.Drawing.Size(164, 27);
            userControl60h.TabIndex = 826;
            // 
            // userControl61h
            // 
            userControl61h.Address = 97;
            userControl61h.AddressLabel = null;
            userControl61h.AutoSize = true;
            userControl61h.BackColor = System.Drawing.Color.Transparent;
            userControl61h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl61h.Location = new System.Drawing.Point(173, 630);
            userControl61h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl61h.MemValue = 0;
            userControl61h.Name = "userControl61h";
            userControl61h.Size = new System.Drawing.Size(164, 27);
            userControl61h.TabIndex = 826;
            // 
            // userControl62h
            // 
            userControl62h.Address = 98;
            userControl62h.AddressLabel = null;
            userControl62h.AutoSize = true;
            userControl62h.BackColor = System.Drawing.Color.Transparent;
            userControl62h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl62h.Location = new System.Drawing.Point(343, 630);
            userControl62h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl62h.MemValue = 0;
            userControl62h.Name = "userControl62h";
            userControl62h.Size = new System.Drawing.Size(164, 27);
            userControl62h.TabIndex = 824;
            // 
            // userControl63h
            // 
            userControl63h.Address = 99;
            userControl63h.AddressLabel = null;
            userControl63h.AutoSize = true;
            userControl63h.BackColor = System.Drawing.Color.Transparent;
            userControl63h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl63h.Location = new System.Drawing.Point(513, 630);
            userControl63h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl63h.MemValue = 0;
            userControl63h.Name = "userControl63h";
            userControl63h.Size = new System.Drawing.Size(164, 27);
            userControl63h.TabIndex = 825;
            // 
            // userControl64h
            // 
            userControl64h.Address = 100;
            userControl64h.AddressLabel = null;
            userControl64h.AutoSize = true;
            userControl64h.BackColor = System.Drawing.Color.Transparent;
            userControl64h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl64h.Location = new System.Drawing.Point(683, 630);
            userControl64h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl64h.MemValue = 0;
            userControl64h.Name = "userControl64h";
            userControl64h.Size = new System.Drawing.Size(164, 27);
            userControl64h.TabIndex = 825;
            // 
            // userControl65h
            // 
            userControl65h.Address = 101;
            userControl65h.AddressLabel = null;
            userControl65h.AutoSize = true;
            userControl65h.BackColor = System.Drawing.Color.Transparent;
            userControl65h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl65h.Location = new System.Drawing.Point(853, 630);
            userControl65h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl65h.MemValue = 0;
            userControl65h.Name = "userControl65h";
            userControl65h.Size = new System.Drawing.Size(164, 27);
            userControl65h.TabIndex = 825;
            // 
            // userControl66h
            // 
            userControl66h.Address = 102;
            userControl66h.AddressLabel = null;
            userControl66h.AutoSize = true;
            userControl66h.BackColor = System.Drawing.Color.Transparent;
            userControl66h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl66h.Location = new System.Drawing.Point(3, 669);
            userControl66h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl66h.MemValue = 0;
            userControl66h.Name = "userControl66h";
            userControl66h.Size = new System.Drawing.Size(164, 27);
            userControl66h.TabIndex = 825;
            // 
            // userControl67h
            // 
            userControl67h.Address = 103;
            userControl67h.AddressLabel = null;
            userControl67h.AutoSize = true;
            userControl67h.BackColor = System.Drawing.Color.Transparent;
            userControl67h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl67h.Location = new System.Drawing.Point(173, 669);
            userControl67h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl67h.MemValue = 0;
            userControl67h.Name = "userControl67h";
            userControl67h.Size = new System.Drawing.Size(164, 27);
            userControl67h.TabIndex = 825;
            // 
            // userControl68h
            // 
            userControl68h.Address = 104;
            userControl68h.AddressLabel = null;
            userControl68h.AutoSize = true;
            userControl68h.BackColor = System.Drawing.Color.Transparent;
            userControl68h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl68h.Location = new System.Drawing.Point(343, 669);
            userControl68h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl68h.MemValue = 0;
            userControl68h.Name = "userControl68h";
            userControl68h.Size = new System.Drawing.Size(164, 27);
            userControl68h.TabIndex = 825;
            // 
            // userControl69h
            // 
            userControl69h.Address = 105;
            userControl69h.AddressLabel = null;
            userControl69h.AutoSize = true;
            userControl69h.BackColor = System.Drawing.Color.Transparent;
            userControl69h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl69h.Location = new System.Drawing.Point(513, 669);
            userControl69h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl69h.MemValue = 0;
            userControl69h.Name = "userControl69h";
            userControl69h.Size = new System.Drawing.Size(164, 27);
            userControl69h.TabIndex = 825;
            // 
            // userControl6Ah
            // 
            userControl6Ah.Address = 106;
            userControl6Ah.AddressLabel = null;
            userControl6Ah.AutoSize = true;
            userControl6Ah.BackColor = System.Drawing.Color.Transparent;
            userControl6Ah.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl6Ah.Location = new System.Drawing.Point(683, 669);
            userControl6Ah.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl6Ah.MemValue = 0;
            userControl6Ah.Name = "userControl6Ah";
            userControl6Ah.Size = new System.Drawing.Size(164, 27);
            userControl6Ah.TabIndex = 825;
            // 
            // userControl6Bh
            // 
            userControl6Bh.Address = 107;
            userControl6Bh.AddressLabel = null;
            userControl6Bh.AutoSize = true;
            userControl6Bh.BackColor = System.Drawing.Color.Transparent;
            userControl6Bh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl6Bh.Location = new System.Drawing.Point(853, 669);
            userControl6Bh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl6Bh.MemValue = 0;
            userControl6Bh.Name = "userControl6Bh";
            userControl6Bh.Size = new System.Drawing.Size(164, 27);
            userControl6Bh.TabIndex = 825;
            // 
            // userControl6Ch
            // 
            userControl6Ch.Address = 108;
            userControl6Ch.AddressLabel = null;
            userControl6Ch.AutoSize = true;
            userControl6Ch.BackColor = System.Drawing.Color.Transparent;
            userControl6Ch.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl6Ch.Location = new System.Drawing.Point(3, 708);
            userControl6Ch.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl6Ch.MemValue = 0;
            userControl6Ch.Name = "userControl6Ch";
            userControl6Ch.Size = new System.Drawing.Size(164, 27);
            userControl6Ch.TabIndex = 825;
            // 
            // userControl6Dh
            // 
            userControl6Dh.Address = 109;
            userControl6Dh.AddressLabel = null;
            userControl6Dh.AutoSize = true;
            userControl6Dh.BackColor = System.Drawing.Color.Transparent;
            userControl6Dh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl6Dh.Location = new System.Drawing.Point(173, 708);
            userControl6Dh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl6Dh.MemValue = 0;
            userControl6Dh.Name = "userControl6Dh";
            userControl6Dh.Size = new System.Drawing.Size(164, 27);
            userControl6Dh.TabIndex = 825;
            // 
            // userControl6Eh
            // 
            userControl6Eh.Address = 110;
            userControl6Eh.AddressLabel = null;
            userControl6Eh.AutoSize = true;
            userControl6Eh.BackColor = System.Drawing.Color.Transparent;
            userControl6Eh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl6Eh.Location = new System.Drawing.Point(343, 708);
            userControl6Eh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl6Eh.MemValue = 0;
            userControl6Eh.Name = "userControl6Eh";
            userControl6Eh.Size = new System.Drawing.Size(164, 27);
            userControl6Eh.TabIndex = 825;
            // 
            // userControl6Fh
            // 
            userControl6Fh.Address = 111;
            userControl6Fh.AddressLabel = null;
            userControl6Fh.AutoSize = true;
            userControl6Fh.BackColor = System.Drawing.Color.Transparent;
            userControl6Fh.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl6Fh.Location = new System.Drawing.Point(513, 708);
            userControl6Fh.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl6Fh.MemValue = 0;
            userControl6Fh.Name = "userControl6Fh";
            userControl6Fh.Size = new System.Drawing.Size(164, 27);
            userControl6Fh.TabIndex = 831;
            // 
            // userControl70h
            // 
            userControl70h.Address = 112;
            userControl70h.AddressLabel = null;
            userControl70h.AutoSize = true;
            userControl70h.BackColor = System.Drawing.Color.Transparent;
            userControl70h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl70h.Location = new System.Drawing.Point(683, 708);
            userControl70h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl70h.MemValue = 0;
            userControl70h.Name = "userControl70h";
            userControl70h.Size = new System.Drawing.Size(164, 27);
            userControl70h.TabIndex = 825;
            // 
            // userControl71h
            // 
            userControl71h.Address = 113;
            userControl71h.AddressLabel = null;
            userControl71h.AutoSize = true;
            userControl71h.BackColor = System.Drawing.Color.Transparent;
            userControl71h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl71h.Location = new System.Drawing.Point(853, 708);
            userControl71h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl71h.MemValue = 0;
            userControl71h.Name = "userControl71h";
            userControl71h.Size = new System.Drawing.Size(164, 27);
            userControl71h.TabIndex = 825;
            // 
            // userControl72h
            // 
            userControl72h.Address = 114;
            userControl72h.AddressLabel = null;
            userControl72h.AutoSize = true;
            userControl72h.BackColor = System.Drawing.Color.Transparent;
            userControl72h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl72h.Location = new System.Drawing.Point(3, 747);
            userControl72h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl72h.MemValue = 0;
            userControl72h.Name = "userControl72h";
            userControl72h.Size = new System.Drawing.Size(164, 27);
            userControl72h.TabIndex = 825;
            // 
            // userControl73h
            // 
            userControl73h.Address = 115;
            userControl73h.AddressLabel = null;
            userControl73h.AutoSize = true;
            userControl73h.BackColor = System.Drawing.Color.Transparent;
            userControl73h.Font = new System.Drawing.Font("Arial", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            userControl73h.Location = new System.Drawing.Point(173, 747);
            userControl73h.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            userControl73h.MemValue = 0;
            userControl73h.Name = "userControl73h";
            userControl73h.Size = new System.Drawing.Size(164, 27);
        }
    }
}
