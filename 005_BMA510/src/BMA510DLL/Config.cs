
// @cond
// Doxygen_Suppress
namespace BMA510DLL
{
    /// <summary>
    /// BMA510 code
    /// </summary>
    partial class Config
	{
	}
}
// @endcond
