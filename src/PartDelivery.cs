/*
 * Order row linking a company's part to a product and a customer, with an order id, an optional
 * order date and a decimal order total. OrderTotal is non-nullable, so an unset value reads as 0.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class PartDelivery : BaseDataTransfer
    {
        public String CompanyId { get; set; }
        public String PartId { get; set; }

        public String ProductId { get; set; }
        [Secure]
        public String ProductName { get; set; }
        [Secure]
        public String ProductDescription { get; set; }

        public String CustomerId { get; set; }
        [Secure]
        public String CustomerName { get; set; }
        [Secure]
        public String CustomerDescription { get; set; }

        [Secure]
        public String OrderId { get; set; }
        public DateTimeOffset? OrderDate { get; set; }
        public Decimal OrderTotal { get; set; }
    }
}
