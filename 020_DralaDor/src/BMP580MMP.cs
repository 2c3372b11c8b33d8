using System.Collections.Generic;

namespace DralaDor
{
    /// <summary>
    /// BMP580 register map. BMP380Configuration reads and writes it as whole bytes (MemoryMap and
    /// the indexer); no field is named by its callers.
    /// </summary>
    public class BMP580MMP : RegisterMap<BMP580MMP>
    {
        public BMP580MMP(bool shadowMemoryMap) : base(shadowMemoryMap, new Dictionary<string, (byte, byte)>()) { }
    }
}
