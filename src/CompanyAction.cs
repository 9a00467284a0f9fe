/*
 * Action item tied to a company, status and item by string ids, with owner contact, comment and
 * update stamps. DueDate and UpdatedOn are nullable dates, while StartDate and EndDate are plain
 * strings with no parsing here.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class CompanyAction : BaseDataTransfer
    {
        public String CompanyId { get; set; }
        public String StatusId { get; set; }
        public String ItemId { get; set; }
        public DateTimeOffset? DueDate { get; set; }
        [Secure]
        public String OwnedBy { get; set; }
        [Secure]
        public String FullName { get; set; }
        [Secure]
        public String EmailAddress { get; set; }
        [Secure]
        public String Comment { get; set; }
        public DateTimeOffset? UpdatedOn { get; set; }
        [Secure]
        public String UpdatedBy { get; set; }
        public String StartDate { get; set; }
        public String EndDate { get; set; }
    }
}
