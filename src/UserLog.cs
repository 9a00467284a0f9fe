/*
 * Log entry with an integer type, entry text, a parameters string and a mobile flag.
 */
namespace DraveRa.Core.DataTransfers
{    
    /// <summary>
    /// UserLog
    ///</summary>
    public class UserLog : BaseDataTransfer
    {
        public int TypeId { get; set; }
        public string Entry { get; set; }
        public string Parameters { get; set; }
        public bool IsMobile { get; set; }
    }

}
