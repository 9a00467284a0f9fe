/*
 * Checks how GroupByPoint folds map rows. Rows merge only when PointId and coordinates both match,
 * and the merged row reports how many rows it stands for.
 */
using System;
using System.Linq;
using Xunit;

namespace DraveRa.Core.DataTransfers.Tests
{
    public class BoundAreaExtensionsTests
    {
        [Fact]
        public void GroupByPoint_MergesOnePlaceIntoOneRow()
        {
            // The coordinates 1.5 and 1.50 are equal decimals, so all three rows merge. The
            // expected row keeps Rank 1, the lowest of the three, and Category high from the
            // rank-1 rows.
            var points = new[]
            {
                new GeoSite { Id = "7", PointId = "P", Latitude = 1.5m, Longitude = 2m, Rank = 3, Category = "low", Attributes = "c" },
                new GeoSite { Id = "4", PointId = "P", Latitude = 1.50m, Longitude = 2.0m, Rank = 1, Category = "high", Attributes = "b" },
                new GeoSite { Id = "9", PointId = "P", Latitude = 1.5m, Longitude = 2m, Rank = 1, Category = "high", Attributes = "a" },
            };

            var merged = Assert.Single(points.GroupByPoint());

            Assert.Equal("4", merged.Id);
            Assert.Equal(1, merged.Rank);
            Assert.Equal("high", merged.Category);
            Assert.Equal("a", merged.Attributes);
            Assert.Equal(3, merged.TotalObjects);
        }

        [Fact]
        public void GroupByPoint_KeepsOtherPointsAndNearbyCoordinatesApart()
        {
            // Row 2 shares the place but not the PointId, and row 3 is off by 0.0001, so nothing
            // merges. The rows come back in input order, each counting one object.
            var points = new[]
            {
                new GeoIncident { Id = "1", PointId = "P", Latitude = 1.5m, Longitude = 2m },
                new GeoIncident { Id = "2", PointId = "Q", Latitude = 1.5m, Longitude = 2m },
                new GeoIncident { Id = "3", PointId = "P", Latitude = 1.5001m, Longitude = 2m },
            };

            var merged = points.GroupByPoint().ToList();

            Assert.Equal(new[] { "1", "2", "3" }, merged.Select(p => p.Id));
            Assert.All(merged, p => Assert.Equal(1, p.TotalObjects));
        }
    }
}
