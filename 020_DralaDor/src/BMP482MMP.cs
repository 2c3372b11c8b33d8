using System.Collections.Generic;

namespace DralaDor
{
    /// <summary>
    /// BMP482 register map. BMP380Configuration reads and writes it as whole bytes; the
    /// compensation in PressureSensorbmp380Streaming reads its trim words. No published layout
    /// gives their places, so they lie as signed 16-bit little-endian words from 0x31 on, in the
    /// order the compensation reads them.
    /// </summary>
    public class BMP482MMP : RegisterMap<BMP482MMP>
    {
        public BMP482MMP(bool shadowMemoryMap) : base(shadowMemoryMap, new Dictionary<string, (byte, byte)>()) { }

        public short D0 => S16(0x31);
        public short DTK1 => S16(0x33);
        public short DTK2 => S16(0x35);
        public short O => S16(0x37);
        public short TK1O => S16(0x39);
        public short TK2O => S16(0x3B);
        public short TK3O => S16(0x3D);
        public short S => S16(0x3F);
        public short TK1S => S16(0x41);
        public short TK2S => S16(0x43);
        public short TK3S => S16(0x45);
        public short NLS => S16(0x47);
        public short TKNLS => S16(0x49);
        public short NLS3 => S16(0x4B);
        public short TransO => S16(0x4D);
        public short TransTK1O => S16(0x4F);
        public short TransTK1S => S16(0x51);
        public short TransS => S16(0x53);
        public short LGS => S16(0x55);
        public short LGTK1S => S16(0x57);
        public short LGTK2S => S16(0x59);
        public short LGNLS => S16(0x5B);
        public short LGTKNLS => S16(0x5D);
    }
}
