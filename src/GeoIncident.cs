/*
 * BoundArea with OnlyWithSites and OnlyNoSites flags, both false by default.
 */
namespace DraveRa.Core.DataTransfers
{
    public class GeoIncident : BoundArea
    {
        public bool OnlyWithSites { get; set; }
        public bool OnlyNoSites { get; set; }
    }
}
