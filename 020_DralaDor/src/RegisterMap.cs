using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace DralaDor
{
    /// <summary>
    /// PrilaVo.RegisterMap for the sensors driven through WriteReadProcess or BAPE680Configuration
    /// (BMP380MMP, BMP482MMP, BMP580MMP, BMP284MMP, BAPE680MMP, BMI262MMP): the live map hands a
    /// changed register to its configuration through DatatoWrite, and announces the named fields of
    /// a byte read back from the board with ASICPropertyUpdateEvent. T is the map itself, so each
    /// map type has its own static events.
    /// </summary>
    public abstract class RegisterMap<T> : PrilaVo.RegisterMap where T : RegisterMap<T>
    {
        public delegate void RegisterData(byte Address, byte MemoryMapValue, byte delay = 0);
        public delegate void AsicProperty(string property, byte value);

        public static event AsicProperty ASICPropertyUpdateEvent;
        public static event BinaryViewUpdate BinaryViewUpdateEvent;
        public event RegisterData DatatoWrite;

        /// <summary>Named fields: register address and bit mask.</summary>
        private readonly Dictionary<string, (byte Addr, byte Mask)> _fields;

        protected RegisterMap(bool shadowMemoryMap, Dictionary<string, (byte, byte)> fields) : base(shadowMemoryMap)
        {
            _fields = fields;
        }

        protected override void WriteRegister(byte index, byte value) => DatatoWrite?.Invoke(index, value, 0);

        protected override void UpdateBinaryView(byte index) => BinaryViewUpdateEvent?.Invoke(index);

        protected override void RegisterChanged(byte index, string name = null)
        {
            base.RegisterChanged(index, name);
            if (name != null || _shadowMemoryMap) return;
            foreach (var field in _fields)
            {
                if (field.Value.Addr == index)
                    ASICPropertyUpdateEvent?.Invoke(field.Key, Field(index, field.Value.Mask));
            }
        }

        protected byte Get([CallerMemberName] string name = null) => Field(_fields[name].Addr, _fields[name].Mask);

        protected void Set(int value, [CallerMemberName] string name = null) => SetField(_fields[name].Addr, _fields[name].Mask, value, name);

        protected sbyte S8(byte addr) => (sbyte)_regValue[addr];
        protected ushort U16(byte lsb) => (ushort)(_regValue[lsb] | _regValue[lsb + 1] << 8);
        protected short S16(byte lsb) => (short)U16(lsb);
    }
}
