namespace BMA510
{
    /// <summary>
    /// One bit field of a register, with its first bit at BitOffset and BitWidth bits; for example
    /// offset 4 and width 3 covers bits 4 to 6.
    /// </summary>
    public class Field
    {
        /// <summary>
        /// Field name
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// Field datasheet name
        /// </summary>
        public string DataSheetName { get; set; }

        /// <summary>
        /// Field name to save a temporary value
        /// </summary>
        public string TempName { get; set; }

        /// <summary>
        /// Field description
        /// </summary>
        public string Description { get; set; }
        /// <summary>
        /// Index of first bit
        /// </summary>
        public int BitOffset { get; set; }
        /// <summary>
        /// Field width
        /// </summary>
        public int BitWidth { get; set; }
        /// <summary>
        /// Write-ability
        /// </summary>
        public bool Writeable { get; set; }
    }
}
