/*
 * Per-incident site summary with impact rank, impacted and internal flags, a site count and
 * attribute text; IsImpacted is stored, not computed.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class IncidentSite : BaseDataTransfer
    {
        public String IncidentId { get; set; }
        public Int64 ImpactRank { get; set; }
        public Boolean IsImpacted { get; set; }
        public Boolean IsInternal { get; set; }
        public Int32 TotalSites { get; set; }
        [Secure]
        public String Attributes { get; set; }
    }
}
