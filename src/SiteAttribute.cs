/*
 * Type and value pair attached to a site by its SiteId.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class SiteAttribute : BaseDataTransfer
    {
        public String SiteId { get; set; }

        [Secure]
        public String Type { get; set; }
        [Secure]
        public String Value { get; set; }
    }
}
