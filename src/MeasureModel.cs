/*
 * Measure data: MeasureGroup is a group entry with an integer GroupId, Value and name, and
 * MeasureValue is one measure row for a company and risk that embeds two such groups as flat
 * Group1 and Group2 fields, up to four optional values with titles, and an optional Ratio.
 * MeasureGroup compares and hashes on Id alone, so sets and dictionary keys treat two groups with
 * one Id as the same.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class MeasureGroup : BaseDataTransfer, IEquatable<MeasureGroup>
    {
        public Int32 GroupId { get; set; }

        public Int32 Value { get; set; }

        [Secure]
        public String Name { get; set; }

        /// <summary>
        /// Equal when the other is the same instance or has the same Id; GroupId, Value and Name
        /// are ignored, and a null other gives false.
        /// </summary>
        public bool Equals(MeasureGroup other)
        {
            if (other == null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }

            // The two-argument Equals is the static object.Equals, so two null Ids count as equal,
            // while "A1" and "a1" do not.
            return Equals(this.Id, other.Id);
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as MeasureGroup);
        }

        public override int GetHashCode()
        {
            if (this.Id != null)
            {
                // Lowercasing means Ids that differ only in case share a hash, which stays
                // consistent with Equals; a null Id hashes to 0.
                return this.Id.ToLower().GetHashCode();
            }

            return 0;
        }
    }

    public class MeasureValue : BaseDataTransfer
    {
        public Int32 MeasureId { get; set; }
        public String CompanyId { get; set; }
        public String RiskId { get; set; }

        public Int32 Group1Id { get; set; }
        public Int32 Group1Value { get; set; }
        [Secure]
        public String Group1Name { get; set; }
        public Int32 Group2Id { get; set; }
        public Int32 Group2Value { get; set; }
        [Secure]
        public String Group2Name { get; set; }

        public Int64? Value1 { get; set; }
        public Int64? Value2 { get; set; }
        public Int64? Value3 { get; set; }
        public Int64? Value4 { get; set; }
        public Decimal? Ratio { get; set; }

        public Boolean IsGrouped { get; set; }
        public Boolean IsLabeled { get; set; }
        public Boolean IsCounted { get; set; }

        [Secure]
        public String Title { get; set; }
        [Secure]
        public String Group1Title { get; set; }
        [Secure]
        public String Group1Hint { get; set; }
        [Secure]
        public String Group2Title { get; set; }
        [Secure]
        public String Group2Hint { get; set; }

        [Secure]
        public String Value1Title { get; set; }
        [Secure]
        public String Value2Title { get; set; }
        [Secure]
        public String Value3Title { get; set; }
        [Secure]
        public String Value4Title { get; set; }
        [Secure]
        public String ValueHint { get; set; }
    }
}
