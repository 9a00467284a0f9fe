/*
 * Part extended with the id and name of a site.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class PartSite : Part
    {
        public String SiteId { get; set; }
        [Secure]
        public String SiteName { get; set; }
    }
}
