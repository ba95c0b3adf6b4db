/*
 * Mutable progress record holding a percentage and two info strings, InfoLocId and InfoParameter.
 */
namespace Dalrotia.Spotlight.Common.Interface.Issues
{
    public class Progress
    {
        public double Percent { get; set; }
        public string InfoLocId { get; set; }
        public string InfoParameter { get; set; }
    }
}
