/*
 * Declares an empty class with no fields or methods.
 */
using PrilaVo;
using LorveZo;

namespace DralaDor
{
    public class CSALH19xSRM
    {
    }
}
