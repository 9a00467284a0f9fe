/*
 * Category and attribute text attached to a company by its string CompanyId.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class CompanyAttribute : BaseDataTransfer
    {
        public String CompanyId { get; set; }

        [Secure]
        public String Category { get; set; }
        [Secure]
        public String Attributes { get; set; }
    }
}
