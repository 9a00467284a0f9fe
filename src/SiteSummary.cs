/*
 * Site count for a company and country, with subtier and internal flags.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class SiteSummary : BaseDataTransfer
    {
        public String CompanyId { get; set; }
        public Boolean IsSubtier { get; set; }
        public Boolean IsInternal { get; set; }
        [Secure]
        public String Country { get; set; }
        public Int32 TotalSites { get; set; }
    }
}
