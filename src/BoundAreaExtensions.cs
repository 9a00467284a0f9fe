/*
 * Collapses BoundArea rows that share a point into one row per point.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DraveRa.Core.DataTransfers
{
    public static class BoundAreaExtensions
    {
        /// <summary>
        /// Groups on PointId, Latitude and Longitude together; each group keeps its smallest Id and
        /// Rank, the Category of its first lowest-ranked row in input order, the Attributes of its
        /// lowest-ranked row with the smallest text, and its row count. Ranks 3,1,1 with Attributes
        /// "x","b","a" give Rank 1, Attributes "a", TotalObjects 3.
        /// </summary>
        public static IEnumerable<T> GroupByPoint<T>(this IEnumerable<T> values) where T : BoundArea, new() =>
            values.GroupBy(v => new { v.PointId, v.Latitude, v.Longitude })
                .Select(g => new T {
                    Id = g.Min(v => v.Id),
                    PointId = g.Key.PointId,
                    Latitude = g.Key.Latitude,
                    Longitude = g.Key.Longitude,
                    Rank = g.Min(v => v.Rank),
                    Category = g.OrderBy(v => v.Rank).First().Category,
                    Attributes = g.OrderBy(v => v.Rank).ThenBy(v => v.Attributes).First().Attributes,
                    TotalObjects = g.Count()
                });

    }
}
