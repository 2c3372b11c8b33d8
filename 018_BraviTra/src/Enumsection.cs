// This file contains the dummy enumeration

namespace BraviTra
{
    /// <summary>
    /// This is a dummy enumeration
    /// </summary>
    public enum Enumsection
    {
        /// <summary>
        /// Placeholder with a single zero value.
        /// </summary>
        dummy = 0
    }
}
