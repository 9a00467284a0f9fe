/*
 * Site record for a company: reference id, category, subtier and internal flags, name and address,
 * impact rank and an emergency contact. SiteDetail, SitePoint and ImpactSite extend it, each
 * inheriting these fields.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class Site : BaseDataTransfer
    {
        public String CompanyId { get; set; }
        [Secure]
        public String CompanyName { get; set; }

        [Secure]
        public String RefId { get; set; }
        [Secure]
        public String Category { get; set; }
        public Boolean IsSubtier { get; set; }
        public Boolean IsInternal { get; set; }

        [Secure]
        public String Name { get; set; }
        [Secure]
        public String SubtierName { get; set; }
        [Secure]
        public String AddressLine { get; set; }
        [Secure]
        public String City { get; set; }
        [Secure]
        public String StateProvince { get; set; }
        [Secure]
        public String PostalCode { get; set; }
        [Secure]
        public String Country { get; set; }
        /// <summary>
        /// Non-nullable Int64, so an unset rank reads as 0.
        /// </summary>
        public Int64 ImpactRank { get; set; }

        /// <summary>
        /// EmergencedBy sits with the Emergency* name and contact fields; nothing here fills those
        /// from it, so each is set on its own.
        /// </summary>
        public String EmergencedBy { get; set; }
        [Secure]
        public String EmergencyFirstName { get; set; }
        [Secure]
        public String EmergencyLastName { get; set; }
        [Secure]
        public String EmergencyFullName { get; set; }
        [Secure]
        public String EmergencyJobTitle { get; set; }
        [Secure]
        public String EmergencyEmailAddress { get; set; }
        [Secure]
        public String EmergencyPhoneNumber { get; set; }
        [Secure]
        public String EmergencyPhoneExtension { get; set; }
    }
}
