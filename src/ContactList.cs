/*
 * Named list record with a ContactId and a creation time.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class ContactList : BaseDataTransfer
    {
        public String ContactId { get; set; }
        public DateTimeOffset CreatedOn { get; set; }
        [Secure]
        public String Name { get; set; }
    }
}
