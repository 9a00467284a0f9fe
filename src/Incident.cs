/*
 * Forecast with a PointId, a workflow count and a computed IsImpacted flag.
 */
using System;
using System.Text.Json.Serialization;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class Incident : Forecast
    {
        public String PointId { get; set; }

        public Int32 TotalWorkflows { get; set; }

        /// <summary>
        /// True once ImpactedSites exceeds zero; JsonIgnore keeps it out of System.Text.Json
        /// output.
        /// </summary>
        [JsonIgnore]
        public Boolean IsImpacted
        {
            get => ImpactedSites > 0;
        }
    }
}
