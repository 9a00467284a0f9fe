/*
 * Holds a set of GeoArea shapes under one Id.
 */
using System.Collections.Generic;

namespace DraveRa.Core.DataTransfers
{
    public class ForecastIncident : BaseDataTransfer
    {
        public IEnumerable<GeoArea> Areas { get; set; }
    }
}
