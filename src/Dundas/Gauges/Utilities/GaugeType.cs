/*
 * Names three gauge kinds, implicitly numbered 0 through 2.
 */
namespace Dundas.Gauges.Utilities
{
    public enum GaugeType
    {
        Circular, Linear, All
    }
}
