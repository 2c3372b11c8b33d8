/*
 * Places memory byte cells in a six-column grid, then resumes form layout and hooks events.
 */
namespace GenericControls
{
    public partial class GenericBinaryViewThreeAsics : System.Windows.Forms.Form
    {
        private void InitializeComponentPart6()
        {
            memoryMapByte216.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte216.Location = new System.Drawing.Point(513, 552);
            memoryMapByte216.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte216.MemValue = 0;
            memoryMapByte216.Name = "memoryMapByte216";
            memoryMapByte216.Size = new System.Drawing.Size(164, 27);
            memoryMapByte216.TabIndex = 825;

            memoryMapByte217.Address = 88;
            memoryMapByte217.AddressLabel = null;
            memoryMapByte217.AutoSize = true;
            memoryMapByte217.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte217.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte217.Location = new System.Drawing.Point(683, 552);
            memoryMapByte217.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte217.MemValue = 0;
            memoryMapByte217.Name = "memoryMapByte217";
            memoryMapByte217.Size = new System.Drawing.Size(164, 27);
            memoryMapByte217.TabIndex = 825;

            memoryMapByte218.Address = 89;
            memoryMapByte218.AddressLabel = null;
            memoryMapByte218.AutoSize = true;
            memoryMapByte218.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte218.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte218.Location = new System.Drawing.Point(853, 552);
            memoryMapByte218.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte218.MemValue = 0;
            memoryMapByte218.Name = "memoryMapByte218";
            memoryMapByte218.Size = new System.Drawing.Size(164, 27);
            memoryMapByte218.TabIndex = 825;

            memoryMapByte219.Address = 90;
            memoryMapByte219.AddressLabel = null;
            memoryMapByte219.AutoSize = true;
            memoryMapByte219.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte219.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte219.Location = new System.Drawing.Point(3, 591);
            memoryMapByte219.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte219.MemValue = 0;
            memoryMapByte219.Name = "memoryMapByte219";
            memoryMapByte219.Size = new System.Drawing.Size(164, 27);
            memoryMapByte219.TabIndex = 825;

            memoryMapByte220.Address = 91;
            memoryMapByte220.AddressLabel = null;
            memoryMapByte220.AutoSize = true;
            memoryMapByte220.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte220.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte220.Location = new System.Drawing.Point(173, 591);
            memoryMapByte220.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte220.MemValue = 0;
            memoryMapByte220.Name = "memoryMapByte220";
            memoryMapByte220.Size = new System.Drawing.Size(164, 27);
            memoryMapByte220.TabIndex = 825;

            memoryMapByte221.Address = 92;
            memoryMapByte221.AddressLabel = null;
            memoryMapByte221.AutoSize = true;
            memoryMapByte221.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte221.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte221.Location = new System.Drawing.Point(343, 591);
            memoryMapByte221.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte221.MemValue = 0;
            memoryMapByte221.Name = "memoryMapByte221";
            memoryMapByte221.Size = new System.Drawing.Size(164, 27);
            memoryMapByte221.TabIndex = 825;

            memoryMapByte222.Address = 93;
            memoryMapByte222.AddressLabel = null;
            memoryMapByte222.AutoSize = true;
            memoryMapByte222.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte222.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte222.Location = new System.Drawing.Point(513, 591);
            memoryMapByte222.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte222.MemValue = 0;
            memoryMapByte222.Name = "memoryMapByte222";
            memoryMapByte222.Size = new System.Drawing.Size(164, 27);
            memoryMapByte222.TabIndex = 825;

            memoryMapByte223.Address = 94;
            memoryMapByte223.AddressLabel = null;
            memoryMapByte223.AutoSize = true;
            memoryMapByte223.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte223.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte223.Location = new System.Drawing.Point(683, 591);
            memoryMapByte223.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte223.MemValue = 0;
            memoryMapByte223.Name = "memoryMapByte223";
            memoryMapByte223.Size = new System.Drawing.Size(164, 27);
            memoryMapByte223.TabIndex = 825;

            memoryMapByte224.Address = 95;
            memoryMapByte224.AddressLabel = null;
            memoryMapByte224.AutoSize = true;
            memoryMapByte224.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte224.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte224.Location = new System.Drawing.Point(853, 591);
            memoryMapByte224.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte224.MemValue = 0;
            memoryMapByte224.Name = "memoryMapByte224";
            memoryMapByte224.Size = new System.Drawing.Size(164, 27);
            memoryMapByte224.TabIndex = 826;

            memoryMapByte225.Address = 96;
            memoryMapByte225.AddressLabel = null;
            memoryMapByte225.AutoSize = true;
            memoryMapByte225.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte225.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte225.Location = new System.Drawing.Point(3, 630);
            memoryMapByte225.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte225.MemValue = 0;
            memoryMapByte225.Name = "memoryMapByte225";
            memoryMapByte225.Size = new System.Drawing.Size(164, 27);
            memoryMapByte225.TabIndex = 826;

            memoryMapByte226.Address = 97;
            memoryMapByte226.AddressLabel = null;
            memoryMapByte226.AutoSize = true;
            memoryMapByte226.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte226.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte226.Location = new System.Drawing.Point(173, 630);
            memoryMapByte226.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte226.MemValue = 0;
            memoryMapByte226.Name = "memoryMapByte226";
            memoryMapByte226.Size = new System.Drawing.Size(164, 27);
            memoryMapByte226.TabIndex = 826;

            memoryMapByte227.Address = 98;
            memoryMapByte227.AddressLabel = null;
            memoryMapByte227.AutoSize = true;
            memoryMapByte227.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte227.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte227.Location = new System.Drawing.Point(343, 630);
            memoryMapByte227.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte227.MemValue = 0;
            memoryMapByte227.Name = "memoryMapByte227";
            memoryMapByte227.Size = new System.Drawing.Size(164, 27);
            memoryMapByte227.TabIndex = 824;

            memoryMapByte228.Address = 99;
            memoryMapByte228.AddressLabel = null;
            memoryMapByte228.AutoSize = true;
            memoryMapByte228.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte228.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte228.Location = new System.Drawing.Point(513, 630);
            memoryMapByte228.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte228.MemValue = 0;
            memoryMapByte228.Name = "memoryMapByte228";
            memoryMapByte228.Size = new System.Drawing.Size(164, 27);
            memoryMapByte228.TabIndex = 825;

            memoryMapByte229.Address = 100;
            memoryMapByte229.AddressLabel = null;
            memoryMapByte229.AutoSize = true;
            memoryMapByte229.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte229.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte229.Location = new System.Drawing.Point(683, 630);
            memoryMapByte229.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte229.MemValue = 0;
            memoryMapByte229.Name = "memoryMapByte229";
            memoryMapByte229.Size = new System.Drawing.Size(164, 27);
            memoryMapByte229.TabIndex = 825;

            memoryMapByte230.Address = 101;
            memoryMapByte230.AddressLabel = null;
            memoryMapByte230.AutoSize = true;
            memoryMapByte230.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte230.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte230.Location = new System.Drawing.Point(853, 630);
            memoryMapByte230.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte230.MemValue = 0;
            memoryMapByte230.Name = "memoryMapByte230";
            memoryMapByte230.Size = new System.Drawing.Size(164, 27);
            memoryMapByte230.TabIndex = 825;

            memoryMapByte231.Address = 102;
            memoryMapByte231.AddressLabel = null;
            memoryMapByte231.AutoSize = true;
            memoryMapByte231.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte231.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte231.Location = new System.Drawing.Point(3, 669);
            memoryMapByte231.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte231.MemValue = 0;
            memoryMapByte231.Name = "memoryMapByte231";
            memoryMapByte231.Size = new System.Drawing.Size(164, 27);
            memoryMapByte231.TabIndex = 825;

            memoryMapByte232.Address = 103;
            memoryMapByte232.AddressLabel = null;
            memoryMapByte232.AutoSize = true;
            memoryMapByte232.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte232.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte232.Location = new System.Drawing.Point(173, 669);
            memoryMapByte232.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte232.MemValue = 0;
            memoryMapByte232.Name = "memoryMapByte232";
            memoryMapByte232.Size = new System.Drawing.Size(164, 27);
            memoryMapByte232.TabIndex = 825;

            memoryMapByte233.Address = 104;
            memoryMapByte233.AddressLabel = null;
            memoryMapByte233.AutoSize = true;
            memoryMapByte233.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte233.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte233.Location = new System.Drawing.Point(343, 669);
            memoryMapByte233.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte233.MemValue = 0;
            memoryMapByte233.Name = "memoryMapByte233";
            memoryMapByte233.Size = new System.Drawing.Size(164, 27);
            memoryMapByte233.TabIndex = 825;

            memoryMapByte234.Address = 105;
            memoryMapByte234.AddressLabel = null;
            memoryMapByte234.AutoSize = true;
            memoryMapByte234.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte234.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte234.Location = new System.Drawing.Point(513, 669);
            memoryMapByte234.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte234.MemValue = 0;
            memoryMapByte234.Name = "memoryMapByte234";
            memoryMapByte234.Size = new System.Drawing.Size(164, 27);
            memoryMapByte234.TabIndex = 825;

            memoryMapByte235.Address = 106;
            memoryMapByte235.AddressLabel = null;
            memoryMapByte235.AutoSize = true;
            memoryMapByte235.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte235.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte235.Location = new System.Drawing.Point(683, 669);
            memoryMapByte235.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte235.MemValue = 0;
            memoryMapByte235.Name = "memoryMapByte235";
            memoryMapByte235.Size = new System.Drawing.Size(164, 27);
            memoryMapByte235.TabIndex = 825;

            memoryMapByte236.Address = 107;
            memoryMapByte236.AddressLabel = null;
            memoryMapByte236.AutoSize = true;
            memoryMapByte236.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte236.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte236.Location = new System.Drawing.Point(853, 669);
            memoryMapByte236.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte236.MemValue = 0;
            memoryMapByte236.Name = "memoryMapByte236";
            memoryMapByte236.Size = new System.Drawing.Size(164, 27);
            memoryMapByte236.TabIndex = 825;

            memoryMapByte237.Address = 108;
            memoryMapByte237.AddressLabel = null;
            memoryMapByte237.AutoSize = true;
            memoryMapByte237.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte237.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte237.Location = new System.Drawing.Point(3, 708);
            memoryMapByte237.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte237.MemValue = 0;
            memoryMapByte237.Name = "memoryMapByte237";
            memoryMapByte237.Size = new System.Drawing.Size(164, 27);
            memoryMapByte237.TabIndex = 825;

            memoryMapByte238.Address = 109;
            memoryMapByte238.AddressLabel = null;
            memoryMapByte238.AutoSize = true;
            memoryMapByte238.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte238.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte238.Location = new System.Drawing.Point(173, 708);
            memoryMapByte238.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte238.MemValue = 0;
            memoryMapByte238.Name = "memoryMapByte238";
            memoryMapByte238.Size = new System.Drawing.Size(164, 27);
            memoryMapByte238.TabIndex = 825;

            memoryMapByte239.Address = 110;
            memoryMapByte239.AddressLabel = null;
            memoryMapByte239.AutoSize = true;
            memoryMapByte239.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte239.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte239.Location = new System.Drawing.Point(343, 708);
            memoryMapByte239.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte239.MemValue = 0;
            memoryMapByte239.Name = "memoryMapByte239";
            memoryMapByte239.Size = new System.Drawing.Size(164, 27);
            memoryMapByte239.TabIndex = 825;

            memoryMapByte240.Address = 111;
            memoryMapByte240.AddressLabel = null;
            memoryMapByte240.AutoSize = true;
            memoryMapByte240.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte240.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte240.Location = new System.Drawing.Point(513, 708);
            memoryMapByte240.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte240.MemValue = 0;
            memoryMapByte240.Name = "memoryMapByte240";
            memoryMapByte240.Size = new System.Drawing.Size(164, 27);
            memoryMapByte240.TabIndex = 831;

            memoryMapByte241.Address = 112;
            memoryMapByte241.AddressLabel = null;
            memoryMapByte241.AutoSize = true;
            memoryMapByte241.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte241.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte241.Location = new System.Drawing.Point(683, 708);
            memoryMapByte241.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte241.MemValue = 0;
            memoryMapByte241.Name = "memoryMapByte241";
            memoryMapByte241.Size = new System.Drawing.Size(164, 27);
            memoryMapByte241.TabIndex = 825;

            memoryMapByte242.Address = 113;
            memoryMapByte242.AddressLabel = null;
            memoryMapByte242.AutoSize = true;
            memoryMapByte242.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte242.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte242.Location = new System.Drawing.Point(853, 708);
            memoryMapByte242.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte242.MemValue = 0;
            memoryMapByte242.Name = "memoryMapByte242";
            memoryMapByte242.Size = new System.Drawing.Size(164, 27);
            memoryMapByte242.TabIndex = 825;

            memoryMapByte243.Address = 114;
            memoryMapByte243.AddressLabel = null;
            memoryMapByte243.AutoSize = true;
            memoryMapByte243.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte243.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte243.Location = new System.Drawing.Point(3, 747);
            memoryMapByte243.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte243.MemValue = 0;
            memoryMapByte243.Name = "memoryMapByte243";
            memoryMapByte243.Size = new System.Drawing.Size(164, 27);
            memoryMapByte243.TabIndex = 825;

            memoryMapByte244.Address = 115;
            memoryMapByte244.AddressLabel = null;
            memoryMapByte244.AutoSize = true;
            memoryMapByte244.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte244.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte244.Location = new System.Drawing.Point(173, 747);
            memoryMapByte244.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte244.MemValue = 0;
            memoryMapByte244.Name = "memoryMapByte244";
            memoryMapByte244.Size = new System.Drawing.Size(164, 27);
            memoryMapByte244.TabIndex = 825;

            memoryMapByte245.Address = 116;
            memoryMapByte245.AddressLabel = null;
            memoryMapByte245.AutoSize = true;
            memoryMapByte245.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte245.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte245.Location = new System.Drawing.Point(343, 747);
            memoryMapByte245.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte245.MemValue = 0;
            memoryMapByte245.Name = "memoryMapByte245";
            memoryMapByte245.Size = new System.Drawing.Size(164, 27);
            memoryMapByte245.TabIndex = 825;

            memoryMapByte246.Address = 117;
            memoryMapByte246.AddressLabel = null;
            memoryMapByte246.AutoSize = true;
            memoryMapByte246.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte246.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte246.Location = new System.Drawing.Point(513, 747);
            memoryMapByte246.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte246.MemValue = 0;
            memoryMapByte246.Name = "memoryMapByte246";
            memoryMapByte246.Size = new System.Drawing.Size(164, 27);
            memoryMapByte246.TabIndex = 825;

            memoryMapByte247.Address = 118;
            memoryMapByte247.AddressLabel = null;
            memoryMapByte247.AutoSize = true;
            memoryMapByte247.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte247.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte247.Location = new System.Drawing.Point(683, 747);
            memoryMapByte247.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte247.MemValue = 0;
            memoryMapByte247.Name = "memoryMapByte247";
            memoryMapByte247.Size = new System.Drawing.Size(164, 27);
            memoryMapByte247.TabIndex = 825;

            memoryMapByte248.Address = 119;
            memoryMapByte248.AddressLabel = null;
            memoryMapByte248.AutoSize = true;
            memoryMapByte248.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte248.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte248.Location = new System.Drawing.Point(853, 747);
            memoryMapByte248.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte248.MemValue = 0;
            memoryMapByte248.Name = "memoryMapByte248";
            memoryMapByte248.Size = new System.Drawing.Size(164, 27);
            memoryMapByte248.TabIndex = 825;

            memoryMapByte249.Address = 120;
            memoryMapByte249.AddressLabel = null;
            memoryMapByte249.AutoSize = true;
            memoryMapByte249.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte249.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte249.Location = new System.Drawing.Point(3, 786);
            memoryMapByte249.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte249.MemValue = 0;
            memoryMapByte249.Name = "memoryMapByte249";
            memoryMapByte249.Size = new System.Drawing.Size(164, 27);
            memoryMapByte249.TabIndex = 825;

            memoryMapByte250.Address = 121;
            memoryMapByte250.AddressLabel = null;
            memoryMapByte250.AutoSize = true;
            memoryMapByte250.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte250.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte250.Location = new System.Drawing.Point(173, 786);
            memoryMapByte250.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte250.MemValue = 0;
            memoryMapByte250.Name = "memoryMapByte250";
            memoryMapByte250.Size = new System.Drawing.Size(164, 27);
            memoryMapByte250.TabIndex = 826;

            memoryMapByte251.Address = 122;
            memoryMapByte251.AddressLabel = null;
            memoryMapByte251.AutoSize = true;
            memoryMapByte251.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte251.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte251.Location = new System.Drawing.Point(343, 786);
            memoryMapByte251.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte251.MemValue = 0;
            memoryMapByte251.Name = "memoryMapByte251";
            memoryMapByte251.Size = new System.Drawing.Size(164, 27);
            memoryMapByte251.TabIndex = 826;

            memoryMapByte252.Address = 123;
            memoryMapByte252.AddressLabel = null;
            memoryMapByte252.AutoSize = true;
            memoryMapByte252.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte252.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte252.Location = new System.Drawing.Point(513, 786);
            memoryMapByte252.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte252.MemValue = 0;
            memoryMapByte252.Name = "memoryMapByte252";
            memoryMapByte252.Size = new System.Drawing.Size(164, 27);
            memoryMapByte252.TabIndex = 826;

            memoryMapByte253.Address = 124;
            memoryMapByte253.AddressLabel = null;
            memoryMapByte253.AutoSize = true;
            memoryMapByte253.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte253.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte253.Location = new System.Drawing.Point(683, 786);
            memoryMapByte253.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte253.MemValue = 0;
            memoryMapByte253.Name = "memoryMapByte253";
            memoryMapByte253.Size = new System.Drawing.Size(164, 27);
            memoryMapByte253.TabIndex = 827;

            memoryMapByte254.Address = 125;
            memoryMapByte254.AddressLabel = null;
            memoryMapByte254.AutoSize = true;
            memoryMapByte254.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte254.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte254.Location = new System.Drawing.Point(853, 786);
            memoryMapByte254.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte254.MemValue = 0;
            memoryMapByte254.Name = "memoryMapByte254";
            memoryMapByte254.Size = new System.Drawing.Size(164, 27);
            memoryMapByte254.TabIndex = 828;

            memoryMapByte255.Address = 126;
            memoryMapByte255.AddressLabel = null;
            memoryMapByte255.AutoSize = true;
            memoryMapByte255.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte255.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte255.Location = new System.Drawing.Point(3, 825);
            memoryMapByte255.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte255.MemValue = 0;
            memoryMapByte255.Name = "memoryMapByte255";
            memoryMapByte255.Size = new System.Drawing.Size(164, 27);
            memoryMapByte255.TabIndex = 829;

            memoryMapByte256.Address = 127;
            memoryMapByte256.AddressLabel = null;
            memoryMapByte256.AutoSize = true;
            memoryMapByte256.BackColor = System.Drawing.Color.Transparent;
            memoryMapByte256.Font = new System.Drawing.Font("Arial", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            memoryMapByte256.Location = new System.Drawing.Point(173, 825);
            memoryMapByte256.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            memoryMapByte256.MemValue = 0;
            memoryMapByte256.Name = "memoryMapByte256";
            memoryMapByte256.Size = new System.Drawing.Size(164, 27);
            memoryMapByte256.TabIndex = 829;

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1090, 760);
            Controls.Add(panel3);
            MaximizeBox = false;
            Name = "GenericBinaryViewThreeAsics";
            ShowIcon = false;
            SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Binary View";
            panel3.ResumeLayout(false);
            tabCtrlBinaryView.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            panInnerBinaryView.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            panInnerBinaryView2.ResumeLayout(false);
            panReadWrite.ResumeLayout(false);
            flowLayoutPanel1.ResumeLayout(false);
            flowLayoutPanel1.PerformLayout();
            flowLayoutPanel2.ResumeLayout(false);
            flowLayoutPanel2.PerformLayout();
            tabPage3.ResumeLayout(false);
            panel1.ResumeLayout(false);
            flowLayoutPanel3.ResumeLayout(false);
            flowLayoutPanel3.PerformLayout();
            ResumeLayout(false);
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GenericBinaryViewThreeAsics_FormClosing);
            Resize += new System.EventHandler(this.GenericBinaryViewThreeAsics_Resize);
            ResizeEnd += new System.EventHandler(this.GenericBinaryViewThreeAsics_ResizeEnd);
        }
    }
}
