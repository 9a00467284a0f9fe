/*
 * Labelled, titled collection of GeoArea shapes; Areas is null until assigned.
 */
using System;
using System.Collections.Generic;

namespace DraveRa.Core.DataTransfers
{
    public class GeoGroup : BaseDataTransfer
    {
        public String Label { get; set; }
        public String Title { get; set; }
        public IEnumerable<GeoArea> Areas { get; set; }
    }
}
