/*
 * Links a company's part to a product with its name, description and a decimal ProductTotal that
 * reads 0 when unset.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class PartImpact : BaseDataTransfer
    {
        public String CompanyId { get; set; }
        public String PartId { get; set; }

        public String ProductId { get; set; }
        [Secure]
        public String ProductName { get; set; }
        [Secure]
        public String ProductDescription { get; set; }

        public Decimal ProductTotal { get; set; }
    }
}
