/*
 * Names five color themes for gauges, implicitly numbered 0 through 4.
 */
namespace Dundas.Gauges.Utilities
{
    public enum GaugeColorTheme
    {
       PaleBlue, Midnight, SimpleBlack, PaleGrey, ElectricBlue	
    }
}
