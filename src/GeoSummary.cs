/*
 * Named, coded summary row with two optional counts, each paired with its own title; a null Value1
 * or Value2 stays apart from zero.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class GeoSummary : BaseDataTransfer
    {
        public String Code { get; set; }
        [Secure]
        public String Name { get; set; }
        public Int64? Value1 { get; set; }
        public Int64? Value2 { get; set; }
        [Secure]
        public String Value1Title { get; set; }
        [Secure]
        public String Value2Title { get; set; }
    }
}
