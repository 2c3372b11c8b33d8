using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace PrilaVo
{
    /// <summary>
    /// What the register maps of one chip share: the register bytes, a live copy that writes each
    /// changed byte to the chip and a shadow copy that only tells the views, and the indexer
    /// through which bytes read back from the chip come in. Each field is read from and merged
    /// into its register byte with a mask.
    /// </summary>
    [TypeDescriptionProvider(typeof(PropertyChangedEvents))]
    public abstract class RegisterMap : INotifyPropertyChanged
    {
        protected byte[] _regValue = new byte[256];
        protected readonly bool _shadowMemoryMap;

        protected RegisterMap(bool shadowMemoryMap)
        {
            _shadowMemoryMap = shadowMemoryMap;
        }

        public delegate void BinaryViewUpdate(byte byindex);

        public event PropertyChangedEventHandler PropertyChanged;

        public bool TransmitToBoard { get; set; }
        public bool UpdateControl { get; set; }
        /// <summary>The names some plug-ins use for TransmitToBoard and UpdateControl.</summary>
        public bool bTransmittoBoard { get { return TransmitToBoard; } set { TransmitToBoard = value; } }
        public bool bUpdateControl { get { return UpdateControl; } set { UpdateControl = value; } }
        public bool FirstTimeUpdate { get; set; }
        public bool AllowIndexToUpdateAgain { get; set; }

        public byte[] MemoryMap { get { return _regValue; } }

        public virtual byte MemorymapSize
        {
            get { return (byte)_regValue.Length; }
            set { _regValue = new byte[value]; }
        }

        /// <summary>
        /// Takes a byte read back from the chip; a changed byte (or any byte while FirstTimeUpdate
        /// or AllowIndexToUpdateAgain is set) updates the fields of that register.
        /// </summary>
        public byte this[byte index]
        {
            get { return _regValue[index]; }
            set
            {
                if (_regValue[index] == value && !FirstTimeUpdate && !AllowIndexToUpdateAgain)
                    return;
                _regValue[index] = value;
                RegisterChanged(index);
            }
        }

        /// <summary>Writes one register byte to the chip.</summary>
        protected abstract void WriteRegister(byte index, byte value);

        /// <summary>Tells the binary view of the chip that a register byte changed.</summary>
        protected abstract void UpdateBinaryView(byte index);

        /// <summary>
        /// Tells the views that the fields of a register changed: the bound controls when
        /// UpdateControl is set, else the binary view.
        /// </summary>
        protected virtual void RegisterChanged(byte index, string name = null)
        {
            if (UpdateControl)
            {
                // A field may show in texts worked out from it, so the views refresh them all.
                if (name != null)
                    OnPropertyChanged(name);
                OnPropertyChanged(null);
            }
            else
                UpdateBinaryView(index);
        }

        protected void OnPropertyChanged([CallerMemberName] string name = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        /// <summary>The field under mask of a register, shifted down to bit 0.</summary>
        protected byte Field(byte index, byte mask)
        {
            return (byte)((_regValue[index] & mask) >> Shift(mask));
        }

        protected bool Flag(byte index, byte mask)
        {
            return (_regValue[index] & mask) != 0;
        }

        /// <summary>
        /// Merges a field into its register byte. The shadow copy keeps the byte and tells the
        /// views; the live copy keeps it and writes it to the chip when TransmitToBoard is set.
        /// </summary>
        protected void SetField(byte index, byte mask, int value, [CallerMemberName] string name = null)
        {
            byte registerValue = (byte)((_regValue[index] & ~mask) | ((value << Shift(mask)) & mask));
            _regValue[index] = registerValue;
            if (_shadowMemoryMap)
                RegisterChanged(index, name);
            else if (TransmitToBoard)
                WriteRegister(index, registerValue);
        }

        protected void SetFlag(byte index, byte mask, bool value, [CallerMemberName] string name = null)
        {
            SetField(index, mask, value ? 1 : 0, name);
        }

        private static int Shift(byte mask)
        {
            int shift = 0;
            while (mask != 0 && (mask & (1 << shift)) == 0)
                shift++;
            return shift;
        }
    }
}
