/*
 * Defines a closed set of four push tags; the private constructor lets no outside code make
 * others. Each Value is a name without commas, so a list of them survives the comma-joined stored
 * form.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    /// <summary>
    /// The push notification tags that a device subscribes to.
    /// </summary>
    public sealed class NotificationTag : BaseValueOnly
    {
        public static readonly NotificationTag IncidentNew = new NotificationTag("IncidentNew");
        public static readonly NotificationTag StoryNew = new NotificationTag("StoryNew");
        public static readonly NotificationTag IncidentUpdate = new NotificationTag("IncidentUpdate");
        public static readonly NotificationTag IncidentImpact = new NotificationTag("IncidentImpact");

        private NotificationTag(String value) : base(value)
        {
        }
    }
}
