// This file containing the message codes used for communication channel id.

namespace BraviTra
{
    /// <summary>
    /// This enum contains the enum values that should be used for communication type
    /// </summary>
   public enum ECommunicationChannel : byte
   {
        /// <summary>
        /// Channel id passed with every received packet to say which link it came from.
        /// </summary>
        USB = 1,
        SERIAL = 2,
        BLUETOOTH = 3
    }
}
