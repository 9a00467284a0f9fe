/*
 * Site extended with a tier, a risk-sharing flag, impact, rating, recovery, exposure, events and
 * outage ranks, labels and scores, and a list of SiteAttribute rows.
 */
using System;
using System.Collections.Generic;
namespace DraveRa.Core.DataTransfers
{
    public class SiteDetail : Site
    {
        public String TierId { get; set; }
        public Boolean IsRiskShared { get; set; }

        public String ImpactLabel { get; set; }
        public Int64 RatingRank { get; set; }
        public String RatingLabel { get; set; }
        public Decimal RatingScore { get; set; }
        public Int64 RecoveryRank { get; set; }
        public Decimal RecoveryTime { get; set; }

        public Int64 ExposureRank { get; set; }
        public String ExposureLabel { get; set; }
        /// <summary>
        /// Unlike the other ranks here, EventsRank is Decimal rather than Int64.
        /// </summary>
        public Decimal EventsRank { get; set; }
        public Int64 EventsCount { get; set; }
        public Int64 OutageRank { get; set; }
        public String OutageLabel { get; set; }
        public Decimal OutageScore { get; set; }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        public IEnumerable<SiteAttribute> Attributes { get; set; }
    }
}
