/*
 * Story item with rank, category, title, description, links and optional severity and sentiment
 * scores, tied to a company and an entity. IsRelevant and HasAlerted are nullable so unset stays
 * apart from false, while the two feedback counters are plain Int32 values that nothing here keeps
 * in step with IsRelevant.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class Story : BaseDataTransfer
    {
        public DateTimeOffset CreatedOn { get; set; }
        public Int32 Rank { get; set; }
        [Secure]
        public String Category { get; set; }
        [Secure]
        public String Title { get; set; }
        [Secure]
        public String Description { get; set; }
        [Secure]
        public String Link { get; set; }
        public String ImageLink { get; set; }
        public Int64? Severity { get; set; }
        public Int64? Sentiment { get; set; }
        public Boolean? IsRelevant { get; set; }
        public Int32 RelevantFeedbacks { get; set; }
        public Int32 IrrelevantFeedbacks { get; set; }
        public Boolean? HasAlerted { get; set; }
        public String CompanyId { get; set; }
        public String EntityId { get; set; }
        [Secure]
        public String Attributes { get; set; }
        public Int32 Group { get; set; }
        public String StartDate { get; set; }
        public String EndDate { get; set; }
    }
}
