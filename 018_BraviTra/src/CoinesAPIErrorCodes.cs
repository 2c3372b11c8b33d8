// This file contains the result code that the links return on success.

namespace BraviTra
{
    /// <summary>
    /// Result codes of the link functions; every other value is an error code (129 to 145).
    /// </summary>
    public static class CoinesAPIErrorCodes
    {
        public const int COINES_SUCCESS = 0;
    }
}
