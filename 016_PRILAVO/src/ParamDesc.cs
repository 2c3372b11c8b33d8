namespace PrilaVo
{
    /// <summary>
    /// Parameter descriptors
    /// </summary>
    public class ParamDesc
    {
        #region Fields

        /// <summary>
        /// Bit position
        /// </summary>
        public byte BitPosition;

        /// <summary>
        /// Bit Mask
        /// </summary>
        public byte BitMask;
        
        /// <summary>
        /// Address
        /// </summary>
        public byte Address;

        #endregion
    }
}
