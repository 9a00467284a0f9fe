/*
 * One area's AreaWkt text tagged with a numeric GroupId.
 */
using System;

namespace DraveRa.Core.DataTransfers
{
    public class GeoArea : BaseDataTransfer
    {
        public Int64 GroupId { get; set; }
        public String AreaWkt { get; set; }
    }
}
