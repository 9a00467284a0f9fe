/*
 * Map point for an incident with its coordinates, category, attribute text and counts of companies
 * and sites. It holds ImpactRank and Rank as two separate Int64 values.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class ImpactPoint : BaseDataTransfer
    {
        public String IncidentId { get; set; }
        public Int64 ImpactRank { get; set; }
        public Boolean IsInternal { get; set; }
        public String PartId { get; set; }
        [Secure]
        public Decimal Latitude { get; set; }
        [Secure]
        public Decimal Longitude { get; set; }
        public Int32 TotalCompanies { get; set; }
        public Int32 TotalSites { get; set; }
        public Int64 Rank { get; set; }
        [Secure]
        public String Category { get; set; }
        [Secure]
        public String Attributes { get; set; }
    }
}
