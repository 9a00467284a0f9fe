/*
 * Location row with a point id, decimal coordinates, rank, category and attribute text, extended
 * by GeoEntity, GeoIncident and GeoSite.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class BoundArea : BaseDataTransfer
    {
        //
        // Properties
        #region Properties

        public String PointId { get; set; }
        [Secure]
        public Decimal Latitude { get; set; }
        [Secure]
        public Decimal Longitude { get; set; }
        public Int64 Rank { get; set; }
        [Secure]
        public String Category { get; set; }
        [Secure]
        public String Attributes { get; set; }
        [Secure]
        public String Boundary { get; set; }
        /// <summary>
        /// Defaults to 1 so an ungrouped row counts as one object; GroupByPoint overwrites it with
        /// the group size.
        /// </summary>
        public Int32 TotalObjects { get; set; } = 1;

        #endregion
    }
}
