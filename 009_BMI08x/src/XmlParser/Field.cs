namespace BMI08x.XmlParser
{
    /// <summary>
    /// Defines the Field type.
    /// </summary>
    public class Field
    {
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Gets or sets the name from sheet.
        /// </summary>
        public string DataSheetName { get; set; }

        /// <summary>
        /// Gets or sets Temp Name.
        /// </summary>
        public string TempName { get; set; }


        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the bit offset.
        /// </summary>
        public int BitOffset { get; set; }

        /// <summary>
        /// Gets or sets the bit width.
        /// </summary>
        public int BitWidth { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether writeable.
        /// </summary>
        public bool Writeable { get; set; }
    }
}
