/*
 * Site extended with the point, part and incident it is linked to, an impact status and the
 * responder's details, matching the fields ImpactPart adds to Part. Because it derives from Site
 * it has both an inherited Id and its own SiteId, and nothing here keeps them equal.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class ImpactSite : Site
    {
        public String SiteId { get; set; }
        public String PointId { get; set; }
        public String PartId { get; set; }
        public String IncidentId { get; set; }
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
