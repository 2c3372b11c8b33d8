namespace GenericControls
{
    partial class GenericBinaryViewThreeAsics
    {
        private void InitializeComponentPart3()
        {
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
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte1);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte2);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte3);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte4);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte5);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte6);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte7);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte8);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte9);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte10);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte11);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte12);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte13);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte14);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte15);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte16);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte17);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte18);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte19);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte20);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte21);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte22);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte23);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte24);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte25);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte26);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte27);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte28);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte29);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte30);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte31);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte32);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte33);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte34);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte35);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte36);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte37);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte38);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte39);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte40);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte41);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte42);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte43);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte44);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte45);
            this.flowLayoutPanel2.Controls.Add(this.memoryMapByte46);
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
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1074, 693);
            this.flowLayoutPanel2.TabIndex = 853;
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
        }
    }
}
