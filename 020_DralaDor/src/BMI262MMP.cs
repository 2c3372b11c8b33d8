using System.Collections.Generic;

namespace DralaDor
{
    /// <summary>BMI262 register map, read and written as whole bytes by BMI262Configuration.</summary>
    public class BMI262MMP : RegisterMap<BMI262MMP>
    {
        public BMI262MMP(bool shadowMemoryMap) : base(shadowMemoryMap, new Dictionary<string, (byte, byte)>()) { }
    }
}
