/*
 * Builds a push registration for a user's device from that user's profile. The constructor maps
 * the OS name to a push service code, reuses or creates a registration id, and derives
 * notification tags from two profile flags. The tags are stored as one string in Tags, and
 * TagValue converts them through BaseValueOnly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Serialization;
using DraveRa.Application.Base;

namespace DraveRa.Core.DataTransfers
{    
    /// <summary>
    /// UserDevice
    ///</summary>
    public class UserDevice : BaseDataTransfer
    {
        public UserDevice(string id, string token, string appVersion, string os, string locale, UserProfile userProfile)
        {
            Id = id;
            Token = token;
            AppVersion = appVersion;
            Platform = SelectPlatform(os);
            Locale = locale;

            // userProfile must not be null. A blank RegistrationId gets a new GUID, and the tags
            // are built from scratch from the flags; otherwise the stored tags are kept and then
            // pruned or completed.
            var isRegenerated = string.IsNullOrWhiteSpace(userProfile.RegistrationId);
            RegistrationId = isRegenerated ? Guid.NewGuid().ToString() : userProfile.RegistrationId;

            var tagValue = isRegenerated ? new List<string>() : BaseValueOnly.ToValues(userProfile.NotificationTags).ToList();

            if (isRegenerated)
            {
                if (userProfile.IsEventNotificationsAvailable)
                {
                    tagValue.AddRange(new[] { NotificationTag.IncidentNew.Value, NotificationTag.StoryNew.Value });
                }

                if (userProfile.IsCrisesImpactAvailable)
                {
                    tagValue.AddRange(new[] { NotificationTag.IncidentUpdate.Value, NotificationTag.IncidentImpact.Value });
                }
            }
            else
            {
                if (!userProfile.IsEventNotificationsAvailable)
                {
                    // Without event notifications, the event tags go; crisis tags follow their own flag.
                    tagValue.Remove(NotificationTag.IncidentNew.Value);
                    tagValue.Remove(NotificationTag.StoryNew.Value);
                }

                // With crisis impact on, IncidentUpdate follows IncidentImpact: it is added when
                // IncidentImpact is present and removed when it is absent. Example: stored
                // IncidentNew and IncidentImpact, with events off, give IncidentImpact plus
                // IncidentUpdate.
                if (!userProfile.IsCrisesImpactAvailable)
                {
                    tagValue.Remove(NotificationTag.IncidentUpdate.Value);
                    tagValue.Remove(NotificationTag.IncidentImpact.Value);
                }
                else if (tagValue.Contains(NotificationTag.IncidentImpact.Value))
                {
                    tagValue.Add(NotificationTag.IncidentUpdate.Value);
                }
                else
                {
                    tagValue.Remove(NotificationTag.IncidentUpdate.Value);
                }                
            }

            // Distinct drops the duplicate IncidentUpdate that can appear when it was already
            // stored, and the TagValue setter writes the result into Tags.
            TagValue = tagValue.Distinct().ToArray();
        }

        public string Token { get; set; }
        public string AppVersion { get; set; }
        public string Platform { get; set; }
        public string Locale { get; set; }
        public string RegistrationId { get; set; }
        public string Tags { get; set; }

        /// <summary>
        /// Ignored by JSON, so only the Tags string is serialized; both accessors convert through
        /// BaseValueOnly.
        /// </summary>
        [JsonIgnore]
        public string[] TagValue
        {
            get
            {
                return BaseValueOnly.ToValues(Tags);
            }

            set
            {
                Tags = BaseValueOnly.ToList(value);
            }
        }

        /// <summary>
        /// Matches exact, case-sensitive OS names; any other value, including null, gives a null
        /// Platform.
        /// </summary>
        private static string SelectPlatform(string os)
        {
            switch (os)
            {
                case "iOS": return "apns";
                case "Android": return "gcm";
                case "WinPhone": return "mpns";
                case "UWP": return "wns";
            }

            return null;
        }
    }

}
