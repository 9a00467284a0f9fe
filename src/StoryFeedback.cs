/*
 * Records an EventId with a relevance flag, false unless set.
 */
using System;
namespace DraveRa.Core.DataTransfers
{
    public class StoryFeedback : BaseDataTransfer
    {
        public String EventId { get; set; }
        public Boolean IsRelevant { get; set; }
    }
}
