/*
 * Checks that MeasureGroup equality and hashing follow Id alone. Other fields are ignored, the
 * comparison is case-sensitive, a null Id equals the default one, and a plain string never equals
 * a group.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace DraveRa.Core.DataTransfers.Tests
{
    public class MeasureGroupTests
    {
        [Fact]
        public void GroupsAreTheSameByIdAlone()
        {
            var first = new MeasureGroup { Id = "a", GroupId = 1, Value = 1, Name = "One" };
            var again = new MeasureGroup { Id = "a", GroupId = 2, Value = 2, Name = "Two" };
            var other = new MeasureGroup { Id = "A", GroupId = 1, Value = 1, Name = "One" };
            var nameless = new MeasureGroup { Id = null };

            Assert.Equal(new[] { first, other, nameless }, new[] { first, again, other, nameless, new MeasureGroup() }.Distinct());
            Assert.Equal(new[] { other }, new[] { first, other }.Except(new[] { again }));
            // Add returning false shows that the hash agrees with Equals for a group that matches
            // only by Id.
            Assert.False(new HashSet<MeasureGroup> { first, other }.Add(again));
            Assert.False(first.Equals((object)"a"));
        }
    }
}
