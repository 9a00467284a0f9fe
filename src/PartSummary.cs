/*
 * Part count for a company and country, with an IsSubtier flag.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class PartSummary : BaseDataTransfer
    {
        public String CompanyId { get; set; }
        [Secure]
        public String Country { get; set; }
        public Boolean IsSubtier { get; set; }
        public Int32 TotalParts { get; set; }
    }
}
