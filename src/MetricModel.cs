/*
 * Company metric rows: completion and notification state per company and risk, coded exposure
 * values, and CompanyRisk rows with scores, completion and update stamps per site. Most flags and
 * numbers are nullable so an unknown value stays apart from false or zero, and CompanyRisk
 * classifies its row from SiteId.
 */
using System;
using System.Text.Json.Serialization;
using DraveRa.Application.Base;

namespace DraveRa.Core.DataTransfers
{
    public class CompanyCompletion : BaseDataTransfer
    {
        public String CompanyId { get; set; }
        public String RiskId { get; set; }

        public DateTimeOffset? CompletedOn { get; set; }
        public Boolean? IsCompleted { get; set; }
        public Boolean? IsOverdue { get; set; }
    }

    public class CompanyExposure : BaseDataTransfer
    {
        public String CompanyId { get; set; }

        [Secure]
        public string Code { get; set; }
        [Secure]
        public string Name { get; set; }
        public int Value { get; set; }
    }

    public class CompanyNotification : BaseDataTransfer
    {
        public String CompanyId { get; set; }
        public String RiskId { get; set; }
        public DateTimeOffset? CompletedOn { get; set; }
        public Boolean? IsOverdue { get; set; }
    }

    public class CompanyRisk : BaseDataTransfer
    {
        public String CompanyId { get; set; }
        [Secure]
        public String CompanyName { get; set; }
        public String SiteId { get; set; }
        public String SiteName { get; set; }
        public String RiskId { get; set; }
        [Secure]
        public String Name { get; set; }
        public Int64? Rank { get; set; }
        public Int64? Score { get; set; }
        public Byte? ScoreUnit { get; set; }
        [Secure]
        public String Excerpt { get; set; }
        public DateTimeOffset? CompletedOn { get; set; }
        [Secure]
        public String CompletedBy { get; set; }
        public Boolean? IsOverdue { get; set; }
        public DateTimeOffset? UpdatedOn { get; set; }
        [Secure]
        public String UpdatedBy { get; set; }
        public Int32? Gaps { get; set; }

        /// <summary>
        /// Both computed flags carry JsonIgnore, so they stay out of System.Text.Json output and
        /// are worked out again on each read.
        /// </summary>
        [JsonIgnore]
        public Boolean IsCompanyLevel
        {
            // True only for a SiteId of exactly "0"; "00" or " 0" do not match.
            get => !String.IsNullOrWhiteSpace(this.SiteId) && this.SiteId.Equals("0");
        }

        [JsonIgnore]
        public Boolean IsTotal
        {
            // True for a null, empty or whitespace SiteId, so it never overlaps IsCompanyLevel; a
            // SiteId of "12" makes both false.
            get => String.IsNullOrWhiteSpace(this.SiteId);
        }
    }
}
