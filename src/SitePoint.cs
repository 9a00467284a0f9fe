/*
 * Site placed at a map point, with PointId, PartId, decimal coordinates, a rank and attribute
 * text.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class SitePoint : Site
    {
        public String PointId { get; set; }
        public String PartId { get; set; }
        [Secure]
        public Decimal Latitude { get; set; }
        [Secure]
        public Decimal Longitude { get; set; }
        public Int64 Rank { get; set; }
        [Secure]
        public String Attributes { get; set; }
    }
}
