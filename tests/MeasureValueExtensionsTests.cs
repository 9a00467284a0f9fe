/*
 * Checks the two chart steps. AlignByGroup gives each stack a zero row for every group it lacks,
 * and StackPercent turns each stack's Value1 into two-place shares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DraveRa.Core.DataTransfers.Tests
{
    public class MeasureValueExtensionsTests
    {
        /// <summary>
        /// Groups[0] is b and Groups[1] is a, so the row Ids below follow the group Id, not the
        /// index.
        /// </summary>
        private static readonly MeasureGroup[] Groups =
        {
            new MeasureGroup { Id = "b", GroupId = 20, Value = 2, Name = "B" },
            new MeasureGroup { Id = "a", GroupId = 10, Value = 1, Name = "A" },
            new MeasureGroup { Id = "c", GroupId = 30, Value = 3, Name = "C" },
        };

        private static MeasureValue Row(Int32 stack, MeasureGroup group, Int64? value1) =>
            new MeasureValue { Id = $"{stack}{group.Id}", Group1Value = stack, Group2Id = group.GroupId, Group2Value = group.Value, Group2Name = group.Name, Value1 = value1 };

        /// <summary>
        /// ToDictionary throws on a repeated Id, so this helper fits only rows with unique Ids, not
        /// filled rows that share the Id -1.
        /// </summary>
        private static Dictionary<String, Decimal?> Ratios(IEnumerable<MeasureValue> rows) =>
            rows.ToDictionary(v => v.Id, v => v.Ratio);

        [Fact]
        public void AlignByGroup_AddsAZeroRowForEachMissingGroup()
        {
            var given = new[] { Row(1, Groups[0], 5), Row(2, Groups[0], 6), Row(2, Groups[1], 7), Row(2, Groups[2], 8) };

            var aligned = given.AlignByGroup(Groups).ToList();

            Assert.Equal(6, aligned.Count);
            Assert.Equal(given, aligned.Take(4));
            var filled = aligned.Skip(4).ToList();
            Assert.All(filled, v => Assert.Equal(("-1", 1, 0L, 0L, 0L, 0L, 0M), (v.Id, v.Group1Value, v.Value1, v.Value2, v.Value3, v.Value4, v.Ratio)));
            // Stack 1 held only B, so the filled rows are A and C; they are sorted here because
            // their order is not asserted.
            Assert.Equal(new[] { (10, 1, "A"), (30, 3, "C") }, filled.Select(v => (v.Group2Id, v.Group2Value, v.Group2Name)).OrderBy(g => g.Item1));
        }

        [Fact]
        public void StackPercent_PutsTheRemainderOnTheLowestGroup()
        {
            var rows = new[] { Row(1, Groups[0], 1), Row(1, Groups[1], 1), Row(1, Groups[2], 1) };

            var stacked = rows.StackPercent(Groups).ToList();

            Assert.Equal(3, stacked.Count);
            // Three equal thirds round to 0.33 and sum to 0.99, so a, the lowest group by GroupId
            // and Value, takes the missing 0.01.
            Assert.Equal(new Dictionary<String, Decimal?> { ["1a"] = 0.34M, ["1b"] = 0.33M, ["1c"] = 0.33M }, Ratios(stacked));
        }

        [Fact]
        public void StackPercent_SharesEachStackApartAndCountsNullAsNothing()
        {
            var rows = new[]
            {
                Row(1, Groups[1], 1), Row(1, Groups[0], 3), Row(1, Groups[2], null),
                Row(2, Groups[1], 0), Row(2, Groups[0], 0), Row(2, Groups[2], 0),
                Row(3, Groups[1], 1), Row(3, Groups[0], 1), Row(3, Groups[2], 4),
            };

            var stacked = rows.StackPercent(Groups);

            // Stack 3 rounds 1/6, 1/6 and 4/6 to 0.17, 0.17 and 0.67, which sum to 1.01, so a
            // gives back 0.01. The all-zero stack 2 stays at zero, and the null in stack 1 counts
            // as 0.
            var expected = new Dictionary<String, Decimal?>
            {
                ["1a"] = 0.25M, ["1b"] = 0.75M, ["1c"] = 0M,
                ["2a"] = 0M, ["2b"] = 0M, ["2c"] = 0M,
                ["3a"] = 0.16M, ["3b"] = 0.17M, ["3c"] = 0.67M,
            };
            Assert.Equal(expected, Ratios(stacked));
            // stacked is a lazy sequence, so this second check shows that enumerating it again
            // yields the same ratios.
            Assert.Equal(expected, Ratios(stacked));
        }
    }
}
