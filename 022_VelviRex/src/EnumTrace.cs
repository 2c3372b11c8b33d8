
/*
 * Holds one constant, fileMaximumSize, 0x500000, which is 5,242,880.
 */
namespace VelviRex
{
    public enum EnumTrace
    {
	    fileMaximumSize = 0x500000,
    };
   
}
