/*
 * Per-incident part summary with impact rank, an impacted flag, a part count and attribute text;
 * IsImpacted is stored here, not derived as on Incident.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class IncidentPart : BaseDataTransfer
    {
        public String IncidentId { get; set; }
        public Int64 ImpactRank { get; set; }
        public Boolean IsImpacted { get; set; }
        public Int32 TotalParts { get; set; }
        [Secure]
        public String Attributes { get; set; }
    }
}
