/*
 * Report catalogue entry with name, category, title, description, format and container, plus
 * favourite, detailed and external flags. The subscription fields hold a subscribable flag, a
 * linked SubscriptionReport, its format and an IsSubscribed flag, and EntityRef holds a string
 * reference.
 */
using System;
using DraveRa.Application.Base;

namespace DraveRa.Core.DataTransfers
{
    public class Report : BaseDataTransfer
    {
        [Secure]
        public String Name { get; set; }
        public String Category { get; set; }
        public String Title { get; set; }
        public String Description { get; set; }
        [Secure]
        public String Format { get; set; }
        [Secure]
        public String Container { get; set; }
        public Boolean IsFavorite { get; set; }
        public Boolean IsDetailed { get; set; }
        public Boolean IsExternal { get; set; }

        public Boolean IsSubscribable { get; set; }
        public String SubscriptionReport { get; set; }
        [Secure]
        public String SubscriptionFormat { get; set; }
        public Boolean IsSubscribed { get; set; }
        [Secure]
        public String EntityRef { get; set; }
    }
}
