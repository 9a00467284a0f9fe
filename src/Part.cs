/*
 * Part record for a company with code, description, MfgCode, country, a subtier flag and attribute
 * text; ImpactPart and PartSite extend it. It holds a PartId besides its inherited Id.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class Part : BaseDataTransfer
    {
        public String CompanyId { get; set; }
        [Secure]
        public String CompanyName { get; set; }
        [Secure]
        public String Country { get; set; }

        public String PartId { get; set; }
        [Secure]
        public String PartCode { get; set; }
        [Secure]
        public String PartDescription { get; set; }
        [Secure]
        public String MfgCode { get; set; }
        public Boolean IsSubtier { get; set; }
        [Secure]
        public String Attributes { get; set; }
    }
}
