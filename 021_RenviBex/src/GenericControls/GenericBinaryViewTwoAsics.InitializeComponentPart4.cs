namespace GenericControls
{
    partial class GenericBinaryViewTwoAsics
    {
        private void InitializeComponentPart4()
        {
            memoryMapByte78.Size = new System.Drawing.Size(164, 27);
            memoryMapByte78.TabIndex = 825;
            // 
            // memoryMapByte79
            // 
            memoryMapByte79.Address = 78;
            memoryMapByte79.AddressLabel = null;
            memoryMapByte79.AutoSize = true;
            memoryMapByte79.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte79.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte79.Location = new System.Drawing.Point(3, 513);
            memoryMapByte79.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte79.MemValue = 0;
            memoryMapByte79.Name = "memoryMapByte79";
            memoryMapByte79.Size = new System.Drawing.Size(164, 27);
            memoryMapByte79.TabIndex = 825;
            // 
            // memoryMapByte80
            // 
            memoryMapByte80.Address = 79;
            memoryMapByte80.AddressLabel = null;
            memoryMapByte80.AutoSize = true;
            memoryMapByte80.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte80.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte80.Location = new System.Drawing.Point(173, 513);
            memoryMapByte80.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte80.MemValue = 0;
            memoryMapByte80.Name = "memoryMapByte80";
            memoryMapByte80.Size = new System.Drawing.Size(164, 27);
            memoryMapByte80.TabIndex = 825;
            // 
            // memoryMapByte81
            // 
            memoryMapByte81.Address = 80;
            memoryMapByte81.AddressLabel = null;
            memoryMapByte81.AutoSize = true;
            memoryMapByte81.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte81.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte81.Location = new System.Drawing.Point(343, 513);
            memoryMapByte81.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte81.MemValue = 0;
            memoryMapByte81.Name = "memoryMapByte81";
            memoryMapByte81.Size = new System.Drawing.Size(164, 27);
            memoryMapByte81.TabIndex = 825;
            // 
            // memoryMapByte82
            // 
            memoryMapByte82.Address = 81;
            memoryMapByte82.AddressLabel = null;
            memoryMapByte82.AutoSize = true;
            memoryMapByte82.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte82.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte82.Location = new System.Drawing.Point(513, 513);
            memoryMapByte82.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte82.MemValue = 0;
            memoryMapByte82.Name = "memoryMapByte82";
            memoryMapByte82.Size = new System.Drawing.Size(164, 27);
            memoryMapByte82.TabIndex = 825;
            // 
            // memoryMapByte83
            // 
            memoryMapByte83.Address = 82;
            memoryMapByte83.AddressLabel = null;
            memoryMapByte83.AutoSize = true;
            memoryMapByte83.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte83.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte83.Location = new System.Drawing.Point(683, 513);
            memoryMapByte83.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte83.MemValue = 0;
            memoryMapByte83.Name = "memoryMapByte83";
            memoryMapByte83.Size = new System.Drawing.Size(164, 27);
            memoryMapByte83.TabIndex = 825;
            // 
            // memoryMapByte84
            // 
            memoryMapByte84.Address = 83;
            memoryMapByte84.AddressLabel = null;
            memoryMapByte84.AutoSize = true;
            memoryMapByte84.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte84.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte84.Location = new System.Drawing.Point(853, 513);
            memoryMapByte84.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte84.MemValue = 0;
            memoryMapByte84.Name = "memoryMapByte84";
            memoryMapByte84.Size = new System.Drawing.Size(164, 27);
            memoryMapByte84.TabIndex = 825;
            // 
            // memoryMapByte85
            // 
            memoryMapByte85.Address = 84;
            memoryMapByte85.AddressLabel = null;
            memoryMapByte85.AutoSize = true;
            memoryMapByte85.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte85.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte85.Location = new System.Drawing.Point(3, 552);
            memoryMapByte85.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte85.MemValue = 0;
            memoryMapByte85.Name = "memoryMapByte85";
            memoryMapByte85.Size = new System.Drawing.Size(164, 27);
            memoryMapByte85.TabIndex = 825;
            // 
            // memoryMapByte86
            // 
            memoryMapByte86.Address = 85;
            memoryMapByte86.AddressLabel = null;
            memoryMapByte86.AutoSize = true;
            memoryMapByte86.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte86.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte86.Location = new System.Drawing.Point(173, 552);
            memoryMapByte86.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte86.MemValue = 0;
            memoryMapByte86.Name = "memoryMapByte86";
            memoryMapByte86.Size = new System.Drawing.Size(164, 27);
            memoryMapByte86.TabIndex = 825;
            // 
            // memoryMapByte87
            // 
            memoryMapByte87.Address = 86;
            memoryMapByte87.AddressLabel = null;
            memoryMapByte87.AutoSize = true;
            memoryMapByte87.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte87.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte87.Location = new System.Drawing.Point(343, 552);
            memoryMapByte87.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte87.MemValue = 0;
            memoryMapByte87.Name = "memoryMapByte87";
            memoryMapByte87.Size = new System.Drawing.Size(164, 27);
            memoryMapByte87.TabIndex = 825;
            // 
            // memoryMapByte88
            // 
            memoryMapByte88.Address = 87;
            memoryMapByte88.AddressLabel = null;
            memoryMapByte88.AutoSize = true;
            memoryMapByte88.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte88.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte88.Location = new System.Drawing.Point(513, 552);
            memoryMapByte88.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte88.MemValue = 0;
            memoryMapByte88.Name = "memoryMapByte88";
            memoryMapByte88.Size = new System.Drawing.Size(164, 27);
            memoryMapByte88.TabIndex = 825;
            // 
            // memoryMapByte89
            // 
            memoryMapByte89.Address = 88;
            memoryMapByte89.AddressLabel = null;
            memoryMapByte89.AutoSize = true;
            memoryMapByte89.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte89.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte89.Location = new System.Drawing.Point(683, 552);
            memoryMapByte89.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte89.MemValue = 0;
            memoryMapByte89.Name = "memoryMapByte89";
            memoryMapByte89.Size = new System.Drawing.Size(164, 27);
            memoryMapByte89.TabIndex = 825;
            // 
            // memoryMapByte90
            // 
            memoryMapByte90.Address = 89;
            memoryMapByte90.AddressLabel = null;
            memoryMapByte90.AutoSize = true;
            memoryMapByte90.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte90.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte90.Location = new System.Drawing.Point(853, 552);
            memoryMapByte90.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte90.MemValue = 0;
            memoryMapByte90.Name = "memoryMapByte90";
            memoryMapByte90.Size = new System.Drawing.Size(164, 27);
            memoryMapByte90.TabIndex = 825;
            // 
            // memoryMapByte91
            // 
            memoryMapByte91.Address = 90;
            memoryMapByte91.AddressLabel = null;
            memoryMapByte91.AutoSize = true;
            memoryMapByte91.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte91.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte91.Location = new System.Drawing.Point(3, 591);
            memoryMapByte91.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte91.MemValue = 0;
            memoryMapByte91.Name = "memoryMapByte91";
            memoryMapByte91.Size = new System.Drawing.Size(164, 27);
            memoryMapByte91.TabIndex = 825;
            // 
            // memoryMapByte92
            // 
            memoryMapByte92.Address = 91;
            memoryMapByte92.AddressLabel = null;
            memoryMapByte92.AutoSize = true;
            memoryMapByte92.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte92.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte92.Location = new System.Drawing.Point(173, 591);
            memoryMapByte92.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte92.MemValue = 0;
            memoryMapByte92.Name = "memoryMapByte92";
            memoryMapByte92.Size = new System.Drawing.Size(164, 27);
            memoryMapByte92.TabIndex = 825;
            // 
            // memoryMapByte93
            // 
            memoryMapByte93.Address = 92;
            memoryMapByte93.AddressLabel = null;
            memoryMapByte93.AutoSize = true;
            memoryMapByte93.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte93.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte93.Location = new System.Drawing.Point(343, 591);
            memoryMapByte93.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte93.MemValue = 0;
            memoryMapByte93.Name = "memoryMapByte93";
            memoryMapByte93.Size = new System.Drawing.Size(164, 27);
            memoryMapByte93.TabIndex = 825;
            // 
            // memoryMapByte94
            // 
            memoryMapByte94.Address = 93;
            memoryMapByte94.AddressLabel = null;
            memoryMapByte94.AutoSize = true;
            memoryMapByte94.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte94.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte94.Location = new System.Drawing.Point(513, 591);
            memoryMapByte94.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte94.MemValue = 0;
            memoryMapByte94.Name = "memoryMapByte94";
            memoryMapByte94.Size = new System.Drawing.Size(164, 27);
            memoryMapByte94.TabIndex = 825;
            // 
            // memoryMapByte95
            // 
            memoryMapByte95.Address = 94;
            memoryMapByte95.AddressLabel = null;
            memoryMapByte95.AutoSize = true;
            memoryMapByte95.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte95.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte95.Location = new System.Drawing.Point(683, 591);
            memoryMapByte95.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte95.MemValue = 0;
            memoryMapByte95.Name = "memoryMapByte95";
            memoryMapByte95.Size = new System.Drawing.Size(164, 27);
            memoryMapByte95.TabIndex = 825;
            // 
            // memoryMapByte96
            // 
            memoryMapByte96.Address = 95;
            memoryMapByte96.AddressLabel = null;
            memoryMapByte96.AutoSize = true;
            memoryMapByte96.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte96.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte96.Location = new System.Drawing.Point(853, 591);
            memoryMapByte96.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte96.MemValue = 0;
            memoryMapByte96.Name = "memoryMapByte96";
            memoryMapByte96.Size = new System.Drawing.Size(164, 27);
            memoryMapByte96.TabIndex = 826;
            // 
            // memoryMapByte97
            // 
            memoryMapByte97.Address = 96;
            memoryMapByte97.AddressLabel = null;
            memoryMapByte97.AutoSize = true;
            memoryMapByte97.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte97.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte97.Location = new System.Drawing.Point(3, 630);
            memoryMapByte97.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte97.MemValue = 0;
            memoryMapByte97.Name = "memoryMapByte97";
            memoryMapByte97.Size = new System.Drawing.Size(164, 27);
            memoryMapByte97.TabIndex = 826;
            // 
            // memoryMapByte98
            // 
            memoryMapByte98.Address = 97;
            memoryMapByte98.AddressLabel = null;
            memoryMapByte98.AutoSize = true;
            memoryMapByte98.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte98.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte98.Location = new System.Drawing.Point(173, 630);
            memoryMapByte98.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte98.MemValue = 0;
            memoryMapByte98.Name = "memoryMapByte98";
            memoryMapByte98.Size = new System.Drawing.Size(164, 27);
            memoryMapByte98.TabIndex = 826;
            // 
            // memoryMapByte99
            // 
            memoryMapByte99.Address = 98;
            memoryMapByte99.AddressLabel = null;
            memoryMapByte99.AutoSize = true;
            memoryMapByte99.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte99.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte99.Location = new System.Drawing.Point(343, 630);
            memoryMapByte99.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte99.MemValue = 0;
            memoryMapByte99.Name = "memoryMapByte99";
            memoryMapByte99.Size = new System.Drawing.Size(164, 27);
            memoryMapByte99.TabIndex = 824;
            // 
            // memoryMapByte100
            // 
            memoryMapByte100.Address = 99;
            memoryMapByte100.AddressLabel = null;
            memoryMapByte100.AutoSize = true;
            memoryMapByte100.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte100.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte100.Location = new System.Drawing.Point(513, 630);
            memoryMapByte100.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte100.MemValue = 0;
            memoryMapByte100.Name = "memoryMapByte100";
            memoryMapByte100.Size = new System.Drawing.Size(164, 27);
            memoryMapByte100.TabIndex = 825;
            // 
            // memoryMapByte101
            // 
            memoryMapByte101.Address = 100;
            memoryMapByte101.AddressLabel = null;
            memoryMapByte101.AutoSize = true;
            memoryMapByte101.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte101.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte101.Location = new System.Drawing.Point(683, 630);
            memoryMapByte101.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte101.MemValue = 0;
            memoryMapByte101.Name = "memoryMapByte101";
            memoryMapByte101.Size = new System.Drawing.Size(164, 27);
            memoryMapByte101.TabIndex = 825;
            // 
            // memoryMapByte102
            // 
            memoryMapByte102.Address = 101;
            memoryMapByte102.AddressLabel = null;
            memoryMapByte102.AutoSize = true;
            memoryMapByte102.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte102.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte102.Location = new System.Drawing.Point(853, 630);
            memoryMapByte102.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte102.MemValue = 0;
            memoryMapByte102.Name = "memoryMapByte102";
            memoryMapByte102.Size = new System.Drawing.Size(164, 27);
            memoryMapByte102.TabIndex = 825;
            // 
            // memoryMapByte103
            // 
            memoryMapByte103.Address = 102;
            memoryMapByte103.AddressLabel = null;
            memoryMapByte103.AutoSize = true;
            memoryMapByte103.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte103.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte103.Location = new System.Drawing.Point(3, 669);
            memoryMapByte103.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte103.MemValue = 0;
            memoryMapByte103.Name = "memoryMapByte103";
            memoryMapByte103.Size = new System.Drawing.Size(164, 27);
            memoryMapByte103.TabIndex = 825;
            // 
            // memoryMapByte104
            // 
            memoryMapByte104.Address = 103;
            memoryMapByte104.AddressLabel = null;
            memoryMapByte104.AutoSize = true;
            memoryMapByte104.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte104.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte104.Location = new System.Drawing.Point(173, 669);
            memoryMapByte104.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte104.MemValue = 0;
            memoryMapByte104.Name = "memoryMapByte104";
            memoryMapByte104.Size = new System.Drawing.Size(164, 27);
            memoryMapByte104.TabIndex = 825;
            // 
            // memoryMapByte105
            // 
            memoryMapByte105.Address = 104;
            memoryMapByte105.AddressLabel = null;
            memoryMapByte105.AutoSize = true;
            memoryMapByte105.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte105.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte105.Location = new System.Drawing.Point(343, 669);
            memoryMapByte105.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte105.MemValue = 0;
            memoryMapByte105.Name = "memoryMapByte105";
            memoryMapByte105.Size = new System.Drawing.Size(164, 27);
            memoryMapByte105.TabIndex = 825;
            // 
            // memoryMapByte106
            // 
            memoryMapByte106.Address = 105;
            memoryMapByte106.AddressLabel = null;
            memoryMapByte106.AutoSize = true;
            memoryMapByte106.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte106.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte106.Location = new System.Drawing.Point(513, 669);
            memoryMapByte106.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte106.MemValue = 0;
            memoryMapByte106.Name = "memoryMapByte106";
            memoryMapByte106.Size = new System.Drawing.Size(164, 27);
            memoryMapByte106.TabIndex = 825;
            // 
            // memoryMapByte107
            // 
            memoryMapByte107.Address = 106;
            memoryMapByte107.AddressLabel = null;
            memoryMapByte107.AutoSize = true;
            memoryMapByte107.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte107.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte107.Location = new System.Drawing.Point(683, 669);
            memoryMapByte107.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte107.MemValue = 0;
            memoryMapByte107.Name = "memoryMapByte107";
            memoryMapByte107.Size = new System.Drawing.Size(164, 27);
            memoryMapByte107.TabIndex = 825;
            // 
            // memoryMapByte108
            // 
            memoryMapByte108.Address = 107;
            memoryMapByte108.AddressLabel = null;
            memoryMapByte108.AutoSize = true;
            memoryMapByte108.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte108.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte108.Location = new System.Drawing.Point(853, 669);
            memoryMapByte108.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte108.MemValue = 0;
            memoryMapByte108.Name = "memoryMapByte108";
            memoryMapByte108.Size = new System.Drawing.Size(164, 27);
            memoryMapByte108.TabIndex = 825;
            // 
            // memoryMapByte109
            // 
            memoryMapByte109.Address = 108;
            memoryMapByte109.AddressLabel = null;
            memoryMapByte109.AutoSize = true;
            memoryMapByte109.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte109.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte109.Location = new System.Drawing.Point(3, 708);
            memoryMapByte109.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte109.MemValue = 0;
            memoryMapByte109.Name = "memoryMapByte109";
            memoryMapByte109.Size = new System.Drawing.Size(164, 27);
            memoryMapByte109.TabIndex = 825;
            // 
            // memoryMapByte110
            // 
            memoryMapByte110.Address = 109;
            memoryMapByte110.AddressLabel = null;
            memoryMapByte110.AutoSize = true;
            memoryMapByte110.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte110.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte110.Location = new System.Drawing.Point(173, 708);
            memoryMapByte110.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte110.MemValue = 0;
            memoryMapByte110.Name = "memoryMapByte110";
            memoryMapByte110.Size = new System.Drawing.Size(164, 27);
            memoryMapByte110.TabIndex = 825;
            // 
            // memoryMapByte111
            // 
            memoryMapByte111.Address = 110;
            memoryMapByte111.AddressLabel = null;
            memoryMapByte111.AutoSize = true;
            memoryMapByte111.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte111.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte111.Location = new System.Drawing.Point(343, 708);
            memoryMapByte111.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte111.MemValue = 0;
            memoryMapByte111.Name = "memoryMapByte111";
            memoryMapByte111.Size = new System.Drawing.Size(164, 27);
            memoryMapByte111.TabIndex = 825;
            // 
            // memoryMapByte112
            // 
            memoryMapByte112.Address = 111;
            memoryMapByte112.AddressLabel = null;
            memoryMapByte112.AutoSize = true;
            memoryMapByte112.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte112.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte112.Location = new System.Drawing.Point(513, 708);
            memoryMapByte112.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte112.MemValue = 0;
            memoryMapByte112.Name = "memoryMapByte112";
            memoryMapByte112.Size = new System.Drawing.Size(164, 27);
            memoryMapByte112.TabIndex = 831;
            // 
            // memoryMapByte113
            // 
            memoryMapByte113.Address = 112;
            memoryMapByte113.AddressLabel = null;
            memoryMapByte113.AutoSize = true;
            memoryMapByte113.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte113.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte113.Location = new System.Drawing.Point(683, 708);
            memoryMapByte113.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte113.MemValue = 0;
            memoryMapByte113.Name = "memoryMapByte113";
            memoryMapByte113.Size = new System.Drawing.Size(164, 27);
            memoryMapByte113.TabIndex = 825;
            // 
            // memoryMapByte114
            // 
            memoryMapByte114.Address = 113;
            memoryMapByte114.AddressLabel = null;
            memoryMapByte114.AutoSize = true;
            memoryMapByte114.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte114.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte114.Location = new System.Drawing.Point(853, 708);
            memoryMapByte114.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte114.MemValue = 0;
            memoryMapByte114.Name = "memoryMapByte114";
            memoryMapByte114.Size = new System.Drawing.Size(164, 27);
            memoryMapByte114.TabIndex = 825;
            // 
            // memoryMapByte115
            // 
            memoryMapByte115.Address = 114;
            memoryMapByte115.AddressLabel = null;
            memoryMapByte115.AutoSize = true;
            memoryMapByte115.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte115.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte115.Location = new System.Drawing.Point(3, 747);
            memoryMapByte115.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte115.MemValue = 0;
            memoryMapByte115.Name = "memoryMapByte115";
            memoryMapByte115.Size = new System.Drawing.Size(164, 27);
            memoryMapByte115.TabIndex = 825;
            // 
            // memoryMapByte116
            // 
            memoryMapByte116.Address = 115;
            memoryMapByte116.AddressLabel = null;
            memoryMapByte116.AutoSize = true;
            memoryMapByte116.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte116.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte116.Location = new System.Drawing.Point(173, 747);
            memoryMapByte116.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte116.MemValue = 0;
            memoryMapByte116.Name = "memoryMapByte116";
            memoryMapByte116.Size = new System.Drawing.Size(164, 27);
            memoryMapByte116.TabIndex = 825;
            // 
            // memoryMapByte117
            // 
            memoryMapByte117.Address = 116;
            memoryMapByte117.AddressLabel = null;
            memoryMapByte117.AutoSize = true;
            memoryMapByte117.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte117.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte117.Location = new System.Drawing.Point(343, 747);
            memoryMapByte117.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte117.MemValue = 0;
            memoryMapByte117.Name = "memoryMapByte117";
            memoryMapByte117.Size = new System.Drawing.Size(164, 27);
            memoryMapByte117.TabIndex = 825;
            // 
            // memoryMapByte118
            // 
            memoryMapByte118.Address = 117;
            memoryMapByte118.AddressLabel = null;
            memoryMapByte118.AutoSize = true;
            memoryMapByte118.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte118.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte118.Location = new System.Drawing.Point(513, 747);
            memoryMapByte118.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte118.MemValue = 0;
            memoryMapByte118.Name = "memoryMapByte118";
            memoryMapByte118.Size = new System.Drawing.Size(164, 27);
            memoryMapByte118.TabIndex = 825;
            // 
            // memoryMapByte119
            // 
            memoryMapByte119.Address = 118;
            memoryMapByte119.AddressLabel = null;
            memoryMapByte119.AutoSize = true;
            memoryMapByte119.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte119.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte119.Location = new System.Drawing.Point(683, 747);
            memoryMapByte119.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte119.MemValue = 0;
            memoryMapByte119.Name = "memoryMapByte119";
            memoryMapByte119.Size = new System.Drawing.Size(164, 27);
            memoryMapByte119.TabIndex = 825;
            // 
            // memoryMapByte120
            // 
            memoryMapByte120.Address = 119;
            memoryMapByte120.AddressLabel = null;
            memoryMapByte120.AutoSize = true;
            memoryMapByte120.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte120.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte120.Location = new System.Drawing.Point(853, 747);
            memoryMapByte120.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte120.MemValue = 0;
            memoryMapByte120.Name = "memoryMapByte120";
            memoryMapByte120.Size = new System.Drawing.Size(164, 27);
            memoryMapByte120.TabIndex = 825;
            // 
            // memoryMapByte121
            // 
            memoryMapByte121.Address = 120;
            memoryMapByte121.AddressLabel = null;
            memoryMapByte121.AutoSize = true;
            memoryMapByte121.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte121.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte121.Location = new System.Drawing.Point(3, 786);
            memoryMapByte121.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte121.MemValue = 0;
            memoryMapByte121.Name = "memoryMapByte121";
            memoryMapByte121.Size = new System.Drawing.Size(164, 27);
            memoryMapByte121.TabIndex = 825;
            // 
            // memoryMapByte122
            // 
            memoryMapByte122.Address = 121;
            memoryMapByte122.AddressLabel = null;
            memoryMapByte122.AutoSize = true;
            memoryMapByte122.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte122.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte122.Location = new System.Drawing.Point(173, 786);
            memoryMapByte122.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte122.MemValue = 0;
            memoryMapByte122.Name = "memoryMapByte122";
            memoryMapByte122.Size = new System.Drawing.Size(164, 27);
            memoryMapByte122.TabIndex = 826;
            // 
            // memoryMapByte123
            // 
            memoryMapByte123.Address = 122;
            memoryMapByte123.AddressLabel = null;
            memoryMapByte123.AutoSize = true;
            memoryMapByte123.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte123.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte123.Location = new System.Drawing.Point(343, 786);
            memoryMapByte123.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte123.MemValue = 0;
            memoryMapByte123.Name = "memoryMapByte123";
            memoryMapByte123.Size = new System.Drawing.Size(164, 27);
            memoryMapByte123.TabIndex = 826;
            // 
            // memoryMapByte124
            // 
            memoryMapByte124.Address = 123;
            memoryMapByte124.AddressLabel = null;
            memoryMapByte124.AutoSize = true;
            memoryMapByte124.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte124.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte124.Location = new System.Drawing.Point(513, 786);
            memoryMapByte124.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte124.MemValue = 0;
            memoryMapByte124.Name = "memoryMapByte124";
            memoryMapByte124.Size = new System.Drawing.Size(164, 27);
            memoryMapByte124.TabIndex = 826;
            // 
            // memoryMapByte125
            // 
            memoryMapByte125.Address = 124;
            memoryMapByte125.AddressLabel = null;
            memoryMapByte125.AutoSize = true;
            memoryMapByte125.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte125.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte125.Location = new System.Drawing.Point(683, 786);
            memoryMapByte125.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte125.MemValue = 0;
            memoryMapByte125.Name = "memoryMapByte125";
            memoryMapByte125.Size = new System.Drawing.Size(164, 27);
            memoryMapByte125.TabIndex = 827;
            // 
            // memoryMapByte126
            // 
            memoryMapByte126.Address = 125;
            memoryMapByte126.AddressLabel = null;
            memoryMapByte126.AutoSize = true;
            memoryMapByte126.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte126.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte126.Location = new System.Drawing.Point(853, 786);
            memoryMapByte126.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte126.MemValue = 0;
            memoryMapByte126.Name = "memoryMapByte126";
            memoryMapByte126.Size = new System.Drawing.Size(164, 27);
            memoryMapByte126.TabIndex = 828;
            // 
            // memoryMapByte127
            // 
            memoryMapByte127.Address = 126;
            memoryMapByte127.AddressLabel = null;
            memoryMapByte127.AutoSize = true;
            memoryMapByte127.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte127.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte127.Location = new System.Drawing.Point(3, 825);
            memoryMapByte127.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte127.MemValue = 0;
            memoryMapByte127.Name = "memoryMapByte127";
            memoryMapByte127.Size = new System.Drawing.Size(164, 27);
            memoryMapByte127.TabIndex = 829;
            // 
            // memoryMapByte128
            // 
            memoryMapByte128.Address = 127;
            memoryMapByte128.AddressLabel = null;
            memoryMapByte128.AutoSize = true;
            memoryMapByte128.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte128.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte128.Location = new System.Drawing.Point(173, 825);
            memoryMapByte128.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte128.MemValue = 0;
            memoryMapByte128.Name = "memoryMapByte128";
            memoryMapByte128.Size = new System.Drawing.Size(164, 27);
            memoryMapByte128.TabIndex = 829;
            // 
            // panel3
            // 
            panel3.Controls.Add(tabCtrlBinaryView);
            panel3.Controls.Add(panReadWrite);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(0, 0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(1136, 790);
            panel3.TabIndex = 1;
            // 
            // panReadWrite
            // 
            panReadWrite.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            panReadWrite.Controls.Add(btnRead);
            panReadWrite.Controls.Add(btnWrite);
            panReadWrite.Dock = System.Windows.Forms.DockStyle.Bottom;
            panReadWrite.Location = new System.Drawing.Point(0, 759);
            panReadWrite.Name = "panReadWrite";
            panReadWrite.Size = new System.Drawing.Size(1136, 31);
            panReadWrite.TabIndex = 833;
            // 
            // btnRead
            // 
            btnRead.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnRead.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            btnRead.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnRead.ForeColor = System.Drawing.Color.White;
            btnRead.Location = new System.Drawing.Point(428, 2);
            btnRead.Name = "btnRead";
            btnRead.Size = new System.Drawing.Size(75, 23);
            btnRead.TabIndex = 1;
            btnRead.Text = "Read";
            btnRead.UseVisualStyleBackColor = false;
            btnRead.Click += btnRead_Click;
            // 
            // btnWrite
            // 
            btnWrite.Anchor = System.Windows.Forms.AnchorStyles.None;
            btnWrite.BackColor = System.Drawing.Color.FromArgb(0, 59, 106);
            btnWrite.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnWrite.ForeColor = System.Drawing.Color.White;
            btnWrite.Location = new System.Drawing.Point(596, 2);
            btnWrite.Name = "btnWrite";
            btnWrite.Size = new System.Drawing.Size(75, 23);
            btnWrite.TabIndex = 2;
            btnWrite.Text = "Write";
            btnWrite.UseVisualStyleBackColor = false;
            btnWrite.Click += btnWrite_Click;
            // 
            // GenericBinaryViewTwoAsics
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(1136, 790);
            Controls.Add(panel3);
            this.MaximizeBox = false;
            Name = "GenericBinaryViewTwoAsics";
            ShowIcon = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Binary View";
            FormClosing += GenericBinaryView_TwoAsicsFormClosing;
            Resize += GenericBinaryViewTwoAsics_Resize;
            ResizeEnd += GenericBinaryViewTwoAsics_ResizeEnd;
            tabCtrlBinaryView.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            panInnerBinaryView.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            tabPage2.ResumeLayout(false);
            panel1.ResumeLayout(false);
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            panel3.ResumeLayout(false);
            panReadWrite.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
