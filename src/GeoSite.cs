/*
 * BoundArea that also carries an EventId string.
 */
using System;

namespace DraveRa.Core.DataTransfers
{
    public class GeoSite : BoundArea
    {
        public String EventId { get; set; }
    }
}
