/*
 * Part extended with the site and incident it is linked to, an impact rank, a status and the
 * responder's details. It inherits CompanyId and PartId from Part, so only SiteId and IncidentId
 * are added as links; RespondedOn stays null until set.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class ImpactPart : Part
    {
        public String SiteId { get; set; }
        public String IncidentId { get; set; }

        public Int64 ImpactRank { get; set; }
        [Secure]
        public String ImpactStatus { get; set; }
        public DateTimeOffset? RespondedOn { get; set; }
        [Secure]
        public String RespondedBy { get; set; }
        [Secure]
        public String RespondeeFirstName { get; set; }
        [Secure]
        public String RespondeeLastName { get; set; }
        [Secure]
        public String RespondeeFullName { get; set; }
        [Secure]
        public String RespondeeJobTitle { get; set; }
        [Secure]
        public String RespondeeEmailAddress { get; set; }
        [Secure]
        public String RespondeePhoneNumber { get; set; }
        [Secure]
        public String RespondeePhoneExtension { get; set; }
    }
}
