/*
 * Reshapes measure values grouped on two levels, Group1 and Group2. AlignByGroup fills missing
 * Group2 cells with zero placeholders, and StackPercent writes each value's share of its Group1
 * stack into Ratio. Rows are matched through anonymous types, so they compare by field values
 * rather than by object identity.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DraveRa.Core.DataTransfers
{
    /// <summary>
    /// Extension methods for MeasureValue
    ///</summary> 
    public static class MeasureValueExtensions
    {

        /// <summary>
        /// Removes Group2 from the distinct filled tuples, crosses each remaining row with every
        /// group, and drops tuples that already exist; what is left becomes new MeasureValues with
        /// Id "-1" and zero values. Example: rows A/X and B/Y with groups X and Y add A/Y and B/X.
        /// Empty groups add nothing.
        /// </summary>
        public static IEnumerable<MeasureValue> AlignByGroup(this IEnumerable<MeasureValue> values, IEnumerable<MeasureGroup> groups)
        {
            var filledSoFar = values.Select(v => new { v.MeasureId, v.CompanyId, v.RiskId, v.Group1Id, v.Group1Value, v.Group1Name, v.Group2Id, v.Group2Value, v.Group2Name, v.ValueHint, v.IsGrouped, v.IsLabeled }).Distinct();
            var toBeFilled = filledSoFar
                .Select(v => new { v.MeasureId, v.CompanyId, v.RiskId, v.Group1Id, v.Group1Value, v.Group1Name, v.ValueHint, v.IsGrouped, v.IsLabeled })
                .Distinct()
                .SelectMany(g => groups, (x, y) => new { x.MeasureId, x.CompanyId, x.RiskId, x.Group1Id, x.Group1Value, x.Group1Name, Group2Id = y.GroupId, Group2Value = y.Value, Group2Name = y.Name, x.ValueHint, x.IsGrouped, x.IsLabeled })
                .Except(filledSoFar);
            return values.Union(toBeFilled.Select(g => new MeasureValue { Id = (-1).ToString(), MeasureId = g.MeasureId, CompanyId = g.CompanyId, RiskId = g.RiskId, Group1Id = g.Group1Id, Group1Value = g.Group1Value, Group1Name = g.Group1Name, Group2Id = g.Group2Id, Group2Value = g.Group2Value, Group2Name = g.Group2Name, Value1 = 0, Value2 = 0, Value3 = 0, Value4 = 0, Ratio = 0, ValueHint = g.ValueHint, IsGrouped = g.IsGrouped, IsLabeled = g.IsLabeled }));
        }

        /// <summary>
        /// Ratio becomes Value1 over its Group1 total, rounded to two places, or 0 when Value1 is
        /// null or the total is zero; ToList forces these writes. The rounding remainder goes to
        /// the value in the lowest-Value group. Example: 1, 1, 1 give 0.33 each with a remainder of
        /// 0.01, so that value gets 0.34. A remainder of exactly 1 means every ratio was 0, and it
        /// is not added. Values whose Group2Value matches no group are dropped.
        /// </summary>
        public static IEnumerable<MeasureValue> StackPercent(this IEnumerable<MeasureValue> values, IEnumerable<MeasureGroup> groups)
        {
            var totals = values.GroupBy(v => v.Group1Value).Select(g => new { groupValue = g.First().Group1Value, total = Convert.ToDecimal(g.Sum(v => v.Value1)) });
            var updatedRatio = values.Join(totals, v => v.Group1Value, t => t.groupValue, (v, t) => new { v, t })
                .Select(d => new { t = d, g = d.v.Ratio = (d.t.total != 0 && d.v.Value1.HasValue) ? (Math.Round(Convert.ToDecimal(d.v.Value1.Value) / d.t.total, 2)) : 0M })
                .Select(d => d.t.v)
                .ToList();
            var groupOneDifferences = updatedRatio.GroupBy(v => v.Group1Value).Select(g => new { groupValue = g.First().Group1Value, difference = 1M - g.Sum(v => v.Ratio) });

            var orderedGroups = groups
                .OrderBy(v => v.Value)
                .ToList();
            var stackedRatios = orderedGroups
                .Take(1)
                .Join(updatedRatio, s => s.Value, v => v.Group2Value, (s, v) => new { s, v })
                .Join(groupOneDifferences, d => d.v.Group1Value, d => d.groupValue, (g, d) => new { g, d })
                .Select(d => new { t = d, g = d.g.v.Ratio = d.d.difference == 1 ? 0M : d.g.v.Ratio + d.d.difference })
                .Select(d => d.t.g.v);
            // This result is lazy; enumerating it applies the remainder. Enumerating it again finds
            // each stack already summing to 1, so nothing more is added.
            return stackedRatios.Union(orderedGroups.Skip(1).Join(updatedRatio, s => s.Value, v => v.Group2Value, (s, v) => v));
        }

    }

}
