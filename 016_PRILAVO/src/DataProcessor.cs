using System.Windows;

namespace PrilaVo
{
    /// <summary>
    /// Represents the enums
    /// </summary>
    public enum MemoryMapType : byte
    {
        /// <summary>
        /// Represents read only memory
        /// </summary>
        ReadOnly,

        /// <summary>
        /// Represents read and write access memory
        /// </summary>
        ReadWrite,

        /// <summary>
        /// Represents write-only mode
        /// </summary>
        WriteOnly,
    }

    
    /// <summary>
    /// Determines the crc Reader Utility
    /// </summary>
    public interface ICrcReaderUtility
    {

        /// <summary>
        /// Reads the specified byaddr memory.
        /// </summary>
        /// <param name="byaddr">By memory address.</param>
        void Read(byte byaddr);

        /// <summary>
        /// Reads the bytes.
        /// </summary>
        /// <param name="byaddr">By memory address.</param>
        /// <param name="noofBytes">The noof bytes.</param>
        void ReadBytes(byte byaddr, byte noofBytes);

    }
}
