/*
 * Checks how UserDevice builds its registration from a profile. A blank RegistrationId gets a
 * fresh GUID and tags from the two flags, while a set one keeps its id and filters its stored
 * tags. The OS picks the push platform name.
 */
using System;
using System.Text.Json;
using Xunit;

namespace DraveRa.Core.DataTransfers.Tests
{
    public class UserDeviceTests
    {
        private static UserProfile Profile(String registrationId, String storedTags, Boolean events, Boolean crises) =>
            new UserProfile { RegistrationId = registrationId, NotificationTags = storedTags, IsEventNotificationsAvailable = events, IsCrisesImpactAvailable = crises };

        [Fact]
        public void NewDeviceGetsAnIdAndTagsAndGoesOutAsJson()
        {
            // A blank id counts as unregistered. With both flags on, the tags are all four in
            // NotificationTag order, and only the joined Tags string goes into JSON.
            var device = new UserDevice("d1", "token", "1.0", "iOS", "en", Profile(" ", null, true, true));

            Assert.Equal("apns", device.Platform);
            Assert.True(Guid.TryParse(device.RegistrationId, out _));
            Assert.Equal(new[] { NotificationTag.IncidentNew.Value, NotificationTag.StoryNew.Value, NotificationTag.IncidentUpdate.Value, NotificationTag.IncidentImpact.Value }, device.TagValue);

            var json = JsonDocument.Parse(JsonSerializer.Serialize(device)).RootElement;
            Assert.Equal(device.Tags, json.GetProperty("Tags").GetString());
            Assert.Equal(device.RegistrationId, json.GetProperty("RegistrationId").GetString());
            Assert.False(json.TryGetProperty("TagValue", out _));
        }

        [Theory]
        [InlineData(false, false, "")]
        [InlineData(true, false, "IncidentNew,StoryNew")]
        [InlineData(false, true, "IncidentUpdate,IncidentImpact")]
        public void NewDeviceTakesItsTagsFromTheFlagsAlone(Boolean events, Boolean crises, String expected)
        {
            // The stored StoryNew is ignored for a new device. Events give IncidentNew and
            // StoryNew, and crises give IncidentUpdate and IncidentImpact.
            var device = new UserDevice("d1", "token", "1.0", "Android", "en", Profile(null, "StoryNew", events, crises));

            Assert.Equal(expected, device.Tags);
        }

        /// <summary>
        /// In every case here a stored tag stays, in place, only if its flag is on, and
        /// IncidentUpdate is present just when IncidentImpact stays: appended if missing, dropped
        /// if alone. For example, StoryNew,IncidentImpact with only crises gives
        /// IncidentImpact,IncidentUpdate.
        /// </summary>
        [Theory]
        [InlineData("StoryNew,IncidentImpact", true, true, "StoryNew,IncidentImpact,IncidentUpdate")]
        [InlineData("IncidentUpdate,IncidentImpact", true, true, "IncidentUpdate,IncidentImpact")]
        [InlineData("StoryNew,IncidentUpdate", true, true, "StoryNew")]
        [InlineData("StoryNew,IncidentUpdate,IncidentImpact", true, false, "StoryNew")]
        [InlineData("StoryNew,IncidentImpact", false, true, "IncidentImpact,IncidentUpdate")]
        [InlineData(null, true, true, "")]
        public void RegisteredDeviceKeepsItsIdAndTrimsItsStoredTags(String stored, Boolean events, Boolean crises, String expected)
        {
            var device = new UserDevice("d1", "token", "1.0", "UWP", "en", Profile("reg-1", stored, events, crises));

            Assert.Equal("reg-1", device.RegistrationId);
            Assert.Equal(expected, device.Tags);
            // RemoveEmptyEntries makes the empty Tags string match an empty TagValue.
            Assert.Equal(expected.Split(',', StringSplitOptions.RemoveEmptyEntries), device.TagValue);
        }

        [Theory]
        [InlineData("Android", "gcm")]
        [InlineData("WinPhone", "mpns")]
        [InlineData("UWP", "wns")]
        [InlineData("Linux", null)]
        public void PlatformFollowsTheOs(String os, String platform)
        {
            Assert.Equal(platform, new UserDevice("d1", "token", "1.0", os, "en", Profile("reg-1", null, true, true)).Platform);
        }
    }
}
