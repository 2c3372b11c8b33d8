using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace DralaDor
{
    /// <summary>
    /// Register memory map of a sensor driven through WriteReadProcess or BAPE680Configuration
    /// (BMP380MMP, BMP482MMP, BMP580MMP, BMP284MMP, BAPE680MMP, BMI262MMP, BMI284MMP). Each field
    /// is read from, and merged into, the register byte it lives in.
    /// The live map (shadow false) holds what the board last returned: a field set on it is sent
    /// through DatatoWrite while TransmitToBoard is on, and a byte arriving through the indexer
    /// announces its fields with ASICPropertyUpdateEvent. The shadow map keeps field changes until
    /// the configuration writes its MemoryMap; it raises PropertyChanged while UpdateControl is on
    /// and BinaryViewUpdateEvent for each changed register. T is the map itself, so each map type
    /// has its own static events.
    /// </summary>
    public abstract class RegisterMap<T> : INotifyPropertyChanged where T : RegisterMap<T>
    {
        public delegate void RegisterData(byte Address, byte MemoryMapValue, byte delay = 0);
        public delegate void AsicProperty(string property, byte value);
        public delegate void BinaryViewUpdate(byte byindex);

        public static event AsicProperty ASICPropertyUpdateEvent;
        public static event BinaryViewUpdate BinaryViewUpdateEvent;
        public event RegisterData DatatoWrite;
        public event PropertyChangedEventHandler PropertyChanged;

        private readonly bool _shadowMemoryMap;
        private readonly Dictionary<string, (byte Addr, int Pos, int Len)> _fields;
        private byte[] _regValue = new byte[0x100];

        protected RegisterMap(bool shadowMemoryMap, Dictionary<string, (byte, int, int)> fields)
        {
            _shadowMemoryMap = shadowMemoryMap;
            _fields = fields;
        }

        public bool UpdateControl { get; set; }
        public bool TransmitToBoard { get; set; }
        /// <summary>When set, a byte equal to the stored one is taken and announced again.</summary>
        public bool AllowIndexToUpdateAgain { get; set; }
        public byte[] MemoryMap => _regValue;
        /// <summary>Replaces the map with a zero-filled one of this many registers.</summary>
        public byte MemorymapSize { get => (byte)_regValue.Length; set => _regValue = new byte[value]; }

        public byte this[byte index]
        {
            get { return index < _regValue.Length ? _regValue[index] : (byte)0; }
            set
            {
                if (index >= _regValue.Length || (_regValue[index] == value && !AllowIndexToUpdateAgain))
                    return;
                _regValue[index] = value;
                foreach (var field in _fields)
                {
                    if (field.Value.Addr != index) continue;
                    if (!_shadowMemoryMap) ASICPropertyUpdateEvent?.Invoke(field.Key, Get(field.Key));
                    else if (UpdateControl) OnPropertyChanged(field.Key);
                }
                if (_shadowMemoryMap) BinaryViewUpdateEvent?.Invoke(index);
            }
        }

        protected void OnPropertyChanged(string property)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(property));
        }

        /// <summary>Value of the named bit field.</summary>
        protected byte Get([CallerMemberName] string name = null)
        {
            var f = _fields[name];
            return (byte)((this[f.Addr] >> f.Pos) & ((1 << f.Len) - 1));
        }

        /// <summary>Merges the value into the field's register and stores or sends the byte.</summary>
        protected void Set(int value, [CallerMemberName] string name = null)
        {
            var f = _fields[name];
            int mask = ((1 << f.Len) - 1) << f.Pos;
            WriteRegister(f.Addr, (byte)((this[f.Addr] & ~mask) | ((value << f.Pos) & mask)), name);
        }

        /// <summary>Stores a whole register byte; the live map also sends it while TransmitToBoard is on.</summary>
        protected void WriteRegister(byte addr, byte value, [CallerMemberName] string name = null)
        {
            if (addr >= _regValue.Length) return;
            _regValue[addr] = value;
            if (!_shadowMemoryMap)
            {
                if (TransmitToBoard) DatatoWrite?.Invoke(addr, value, 0);
            }
            else if (UpdateControl) OnPropertyChanged(name);
            else BinaryViewUpdateEvent?.Invoke(addr);
        }

        protected sbyte S8(byte addr) => (sbyte)this[addr];
        protected ushort U16(byte lsb) => (ushort)(this[lsb] | this[(byte)(lsb + 1)] << 8);
        protected short S16(byte lsb) => (short)U16(lsb);
    }
}
