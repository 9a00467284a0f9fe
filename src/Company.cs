/*
 * Company record with sharing, submission and completion state; the nullable SharedOn, SubmittedOn
 * and IsCompleted keep an unset value apart from a real one, while an unset CreatedOn reads as
 * DateTimeOffset.MinValue.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class Company : BaseDataTransfer
    {
        public DateTimeOffset CreatedOn { get; set; }

        [Secure]
        public string RefId { get; set; }
        [Secure]
        public string Name { get; set; }
        [Secure]
        public Boolean IsShared { get; set; }
        public DateTimeOffset? SharedOn { get; set; }
        [Secure]
        public String SharedBy { get; set; }
        [Secure]
        public Boolean IsRiskShared { get; set; }
        public Boolean? IsCompleted { get; set; }
        [Secure]
        public String CompletionStatus { get; set; }
        public DateTimeOffset? SubmittedOn { get; set; }
        [Secure]
        public String SubmittedBy { get; set; }
        [Secure]
        public String AssessmentStatus { get; set; }
        [Secure]
        public String MitigationStatus { get; set; }
    }
}
