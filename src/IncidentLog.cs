/*
 * Response entry for an incident item, with responder details, response text and a comment.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class IncidentLog : BaseDataTransfer
    {
        public String IncidentId { get; set; }
        public String ItemId { get; set; }
        [Secure]
        public String ItemName { get; set; }
        public DateTimeOffset? RespondedOn { get; set; }
        [Secure]
        public String RespondedBy { get; set; }
        [Secure]
        public String FullName { get; set; }
        [Secure]
        public String EmailAddress { get; set; }
        [Secure]
        public String Response { get; set; }
        [Secure]
        public String Comment { get; set; }
        /// <summary>
        /// Explicitly starts false, the same as the bool default; StartDate and EndDate below stay
        /// plain strings.
        /// </summary>
        public Boolean IsLatestItems { get; set; } = false;
        public String StartDate { get; set; }
        public String EndDate { get; set; }
    }
}
