/*
 * Runs three console demos in turn. Map sites are merged by place, chart rows are filled out per
 * group and stacked into shares, and a device is built from a registered profile and printed as
 * JSON. Each demo builds its own data and shares no state with the others.
 */
using System;
using System.Linq;
using System.Text.Json;
using DraveRa.Core.DataTransfers;

// Map points: two sites at one place merge into one row.
var sites = new[]
{
    new GeoSite { Id = "s2", PointId = "Lyon", Latitude = 45.76m, Longitude = 4.84m, Rank = 3, Category = "Supplier" },
    new GeoSite { Id = "s1", PointId = "Lyon", Latitude = 45.760m, Longitude = 4.840m, Rank = 1, Category = "Plant" },
    new GeoSite { Id = "s3", PointId = "Turin", Latitude = 45.07m, Longitude = 7.69m, Rank = 2, Category = "Supplier" },
};
Console.WriteLine("Merged points:");
// Both Lyon sites share a PointId, and their coordinates differ only in decimal scale. The tests
// expect such rows to merge into one point whose TotalObjects counts them, so Turin prints alone.
foreach (var point in sites.GroupByPoint())
{
    Console.WriteLine($"  {point.PointId} ({point.Latitude}, {point.Longitude}): Id {point.Id}, Rank {point.Rank}, {point.Category}, {point.TotalObjects} object(s)");
}

// Chart series: fill the missing groups, then stack each Group1 to 100 %.
var groups = new[]
{
    new MeasureGroup { Id = "low", GroupId = 1, Value = 1, Name = "Low" },
    new MeasureGroup { Id = "mid", GroupId = 2, Value = 2, Name = "Medium" },
    new MeasureGroup { Id = "high", GroupId = 3, Value = 3, Name = "High" },
};
var values = new[]
{
    new MeasureValue { Id = "1", Group1Value = 2025, Group1Name = "2025", Group2Id = 1, Group2Value = 1, Group2Name = "Low", Value1 = 1 },
    new MeasureValue { Id = "2", Group1Value = 2025, Group1Name = "2025", Group2Id = 2, Group2Value = 2, Group2Name = "Medium", Value1 = 1 },
    new MeasureValue { Id = "3", Group1Value = 2025, Group1Name = "2025", Group2Id = 3, Group2Value = 3, Group2Name = "High", Value1 = 1 },
    new MeasureValue { Id = "4", Group1Value = 2026, Group1Name = "2026", Group2Id = 3, Group2Value = 3, Group2Name = "High", Value1 = 4 },
};
Console.WriteLine("Aligned and stacked ratios:");
// AlignByGroup puts its zero rows after the given ones, here Low and Medium for 2026, so the sort
// restores year and group order. The tests expect StackPercent to share 2025 as 0.34, 0.33 and
// 0.33, with Low taking the spare hundredth.
foreach (var row in values.AlignByGroup(groups).StackPercent(groups).OrderBy(v => v.Group1Value).ThenBy(v => v.Group2Value))
{
    Console.WriteLine($"  {row.Group1Name} {row.Group2Name,-6} Id {row.Id,2}: Value1 {row.Value1}, Ratio {row.Ratio}");
}

// Device registration: a registered profile keeps its id and its allowed tags.
var profile = new UserProfile { RegistrationId = "reg-42", NotificationTags = "StoryNew,IncidentImpact", IsEventNotificationsAvailable = true, IsCrisesImpactAvailable = true };
// With both flags on, the tests expect this profile to keep reg-42, end with the tags
// StoryNew,IncidentImpact,IncidentUpdate, and get the gcm platform.
var device = new UserDevice("device-1", "push-token", "3.2.0", "Android", "fr-FR", profile);
Console.WriteLine("Registered device:");
Console.WriteLine("  " + JsonSerializer.Serialize(device));
