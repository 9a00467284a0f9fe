/*
 * File metadata tied to a company, site and risk by string ids; it inherits timestamps, the
 * Deleted flag and Version from BaseUpdatableDataTransfer.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class Document : BaseUpdatableDataTransfer
    {
        public String CompanyId { get; set; }
        public String SiteId { get; set; }
        public String RiskId { get; set; }
        [Secure]
        public String FileName { get; set; }
        public Int64 FileSize { get; set; }
        public String MimeType { get; set; }
    }
}
