namespace DralaDor
{
    /// <summary>
    /// BMI284 register map of 16-bit registers, read and written as whole words by
    /// BMI284Configuration. The live map keeps what the board returned; a word written to it
    /// while TransmitToBoard is on goes to the board through DatatoWrite.
    /// </summary>
    public class BMI284MMP
    {
        public delegate void RegisterData(ushort Address, ushort MemoryMapValue, byte delay = 0);
        public event RegisterData DatatoWrite;

        private readonly bool _shadowMemoryMap;
        private ushort[] _regValue = new ushort[0x100];

        public BMI284MMP(bool shadowMemoryMap)
        {
            _shadowMemoryMap = shadowMemoryMap;
        }

        public bool UpdateControl { get; set; }
        public bool TransmitToBoard { get; set; }
        public ushort[] MemoryMap => _regValue;
        /// <summary>Replaces the map with a zero-filled one of this many registers.</summary>
        public byte MemorymapSize { get => (byte)_regValue.Length; set => _regValue = new ushort[value]; }

        public ushort this[ushort index]
        {
            get { return index < _regValue.Length ? _regValue[index] : (ushort)0; }
            set
            {
                if (index >= _regValue.Length) return;
                _regValue[index] = value;
                if (!_shadowMemoryMap && TransmitToBoard) DatatoWrite?.Invoke(index, value, 0);
            }
        }
    }
}
