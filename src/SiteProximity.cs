/*
 * Distance record between two located points, each given by an id and decimal coordinates, with a
 * subcontractor flag, category and attribute text. Distance is stored, not computed from the
 * coordinates here.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class SiteProximity : BaseDataTransfer
    {
        [Secure]
        public String FromId { get; set; }
        [Secure]
        public Decimal FromLatitude { get; set; }
        [Secure]
        public Decimal FromLongitude { get; set; }
        [Secure]
        public String ToId { get; set; }
        [Secure]
        public Decimal ToLatitude { get; set; }
        [Secure]
        public Decimal ToLongitude { get; set; }
        public Decimal Distance { get; set; }
        public Boolean IsSubcontractor { get; set; }
        [Secure]
        public String Category { get; set; }
        [Secure]
        public String Attributes { get; set; }
    }
}
