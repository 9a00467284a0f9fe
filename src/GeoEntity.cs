/*
 * BoundArea with three Only* boolean flags, each false unless set.
 */
namespace DraveRa.Core.DataTransfers
{
    public class GeoEntity : BoundArea
    {
        public bool OnlyConflicts { get; set; }
        public bool OnlyShippings { get; set; }
        public bool OnlyLocals { get; set; }
    }
}
