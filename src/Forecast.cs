/*
 * Event record with category, title, place, link and decimal coordinates, plus site counts, an
 * impact rank and attribute text; Incident extends it. Radius and ClosestSite are Int16, so they
 * hold at most 32767, and StartDate and EndDate stay strings. Nothing here keeps ImpactedSites at
 * or below TotalSites.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class Forecast : BaseDataTransfer
    {
        public DateTimeOffset CreatedOn { get; set; }
        [Secure]
        public String RefId { get; set; }

        public Int64 EpisodeId { get; set; }
        [Secure]
        public String Category { get; set; }
        [Secure]
        public String Title { get; set; }
        [Secure]
        public String Location { get; set; }
        [Secure]
        public String Country { get; set; }
        [Secure]
        public String Link { get; set; }
        [Secure]
        public Decimal Latitude { get; set; }
        [Secure]
        public Decimal Longitude { get; set; }
        public Int16 Radius { get; set; }
        public Int16 ClosestSite { get; set; }

        public Int32 TotalSites { get; set; }
        public Int32 ImpactedSites { get; set; }
        public Int64 ImpactRank { get; set; }
        [Secure]
        public String Attributes { get; set; }
        public String StartDate { get; set; }
        public String EndDate { get; set; }
    }
}
