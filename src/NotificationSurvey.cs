/*
 * Transfer object for a notification, carrying company and risk ids, type and status ids,
 * recipient details, subject and message; personal and company fields are marked Secure.
 */
using System;

namespace DraveRa.Core.DataTransfers
{    
    /// <summary>
    /// NotificationSurvey
    ///</summary>
    public class NotificationSurvey : BaseDataTransfer
    {
        public DateTimeOffset CreatedOn { get; set; }
        public string CompanyId { get; set; }
        [Secure] public string CompanyName { get; set; }
        public string RiskId { get; set; }
        public string TypeId { get; set; }
        public string StatusId { get; set; }
        /// <summary>
        /// Nullable, so null is a third state alongside true and false.
        /// </summary>
        public bool? HasRead { get; set; }
        [Secure] public string FirstName { get; set; }
        [Secure] public string FullName { get; set; }
        [Secure] public string EmailAddress { get; set; }
        public string Subject { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// StartDate and EndDate are plain strings, unlike the DateTimeOffset CreatedOn, so no date
        /// parsing happens here.
        /// </summary>
        public string StartDate { get; set; }
        public string EndDate { get; set; }
    }

}
