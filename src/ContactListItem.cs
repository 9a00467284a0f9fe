/*
 * Pairs a ListId with a ContactId by their string ids.
 */
using System;
namespace DraveRa.Core.DataTransfers
{
    public class ContactListItem : BaseDataTransfer
    {
        public String ListId { get; set; }
        public String ContactId { get; set; }
    }
}
