/*
 * Filter entries. ProfileFilter holds a group number, category, name, integer value and text.
 * SiteFilter adds a site id, IsExact and an optional SelectedMode, and UserFilter adds a contact,
 * selection state and update stamp.
 */
using System;

namespace DraveRa.Core.DataTransfers
{    
    /// <summary>
    /// ProfileFilter
    ///</summary>
    public class ProfileFilter : BaseDataTransfer
    {
        public int Group { get; set; }
        public string Category { get; set; }
        public string Name { get; set; }
        public int Value { get; set; }
        public string Text { get; set; }
    }

    /// <summary>
    /// SiteFilter
    ///</summary>
    public class SiteFilter : ProfileFilter
    {
        public string SiteId { get; set; }
        public bool IsExact { get; set; }
        public bool? SelectedMode { get; set; }
    }

    /// <summary>
    /// UserFilter
    ///</summary>
    public class UserFilter : ProfileFilter
    {
        public string ContactId { get; set; }
        public bool IsSelected { get; set; }
        public DateTimeOffset? UpdatedOn { get; set; }
        public string UpdatedBy { get; set; }
        public bool? SelectedMode { get; set; }
    }

}
