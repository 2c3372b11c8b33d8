/*
 * A plain holder of two public doubles, a start and a stop.
 */
namespace BMI08x
{
    class PlotArea
    {
        public double _start;
        public double _stop;
    }
}
