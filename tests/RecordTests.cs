/*
 * Checks derived members of several records: RenderContent validity and its media type fallback,
 * Incident and CompanyRisk flags that are computed but kept out of JSON, and where SecureAttribute
 * sits on ImpactSite.
 */
using System;
using System.Reflection;
using System.Text.Json;
using Xunit;

namespace DraveRa.Core.DataTransfers.Tests
{
    public class RecordTests
    {
        /// <summary>
        /// Null or empty content is invalid here, and a null or blank media type falls back to the
        /// generic binary type.
        /// </summary>
        [Theory]
        [InlineData(null, null, false, "application/octet-stream")]
        [InlineData(new Byte[0], " ", false, "application/octet-stream")]
        [InlineData(new Byte[] { 1 }, "application/pdf", true, "application/pdf")]
        public void RenderContentIsValidWithContentAndFallsBackToBinary(Byte[] content, String mediaType, Boolean valid, String mimeType)
        {
            var rendered = new RenderContent { FileName = "report.pdf", MediaType = mediaType, Content = content };

            Assert.Equal(valid, rendered.IsValid);
            Assert.Equal(mimeType, rendered.MimeType);
        }

        [Fact]
        public void IncidentGoesThroughJsonWithoutItsDerivedFlag()
        {
            var incident = new Incident { Id = "i1", PointId = "P", Title = "Flood", Latitude = 1.25m, Radius = 30, ImpactedSites = 2, TotalWorkflows = 4, CreatedOn = new DateTimeOffset(2026, 12, 1, 8, 0, 0, TimeSpan.FromHours(1)) };

            var json = JsonSerializer.Serialize(incident);
            // The round trip must reproduce the same JSON, so the CreatedOn offset and the decimal
            // Latitude survive it. IsImpacted still comes back true from ImpactedSites 2, and it
            // is false for 0.
            var back = JsonSerializer.Deserialize<Incident>(json);

            Assert.DoesNotContain("IsImpacted", json);
            Assert.Equal(JsonSerializer.Serialize(back), json);
            Assert.True(back.IsImpacted);
            Assert.False(new Incident { ImpactedSites = 0 }.IsImpacted);
        }

        /// <summary>
        /// SiteId 0 marks a company-level row, a null or blank SiteId marks a total row, and any
        /// other id marks neither.
        /// </summary>
        [Theory]
        [InlineData("0", true, false)]
        [InlineData("12", false, false)]
        [InlineData(null, false, true)]
        [InlineData(" ", false, true)]
        public void CompanyRiskLevelFollowsSiteIdAndStaysOutOfJson(String siteId, Boolean companyLevel, Boolean total)
        {
            var risk = new CompanyRisk { Id = "r1", SiteId = siteId };

            Assert.Equal((companyLevel, total), (risk.IsCompanyLevel, risk.IsTotal));
            var json = JsonSerializer.Serialize(risk);
            Assert.DoesNotContain("IsCompanyLevel", json);
            Assert.DoesNotContain("IsTotal", json);
        }

        [Fact]
        public void SecureMarksSensitivePropertiesAlsoWhenInherited()
        {
            // Passing true also asks for inherited attributes, so a mark declared on a base
            // property counts; SiteId must stay unmarked.
            Assert.NotNull(typeof(ImpactSite).GetProperty(nameof(ImpactSite.Name)).GetCustomAttribute<SecureAttribute>(true));
            Assert.NotNull(typeof(ImpactSite).GetProperty(nameof(ImpactSite.ImpactStatus)).GetCustomAttribute<SecureAttribute>(true));
            Assert.Null(typeof(ImpactSite).GetProperty(nameof(ImpactSite.SiteId)).GetCustomAttribute<SecureAttribute>(true));
        }
    }
}
