namespace PRILAVO
{
    public partial class CAALZ409MMP
    {
        /// <summary>
        /// A register byte of the map. Setting it stores the byte and interprets it into the
        /// fields the register holds (AssignInterpretedValue).
        /// </summary>
        public byte this[byte index]
        {
            get { return _regValue[index]; }
            set
            {
                _regValue[index] = value;
                AssignInterpretedValue(index);
            }
        }
    }
}
