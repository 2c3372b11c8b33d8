/*
 * Holds a start and stop value, stored as public double fields.
 */
namespace BMA510
{
    class PlotArea
    {
        public double _start;
        public double _stop;
    }
}
