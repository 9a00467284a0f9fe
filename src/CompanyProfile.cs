/*
 * Transfer object for a company, adding a source reference string and an IsSignupable flag.
 */
namespace DraveRa.Core.DataTransfers
{
    /// <summary>
    /// CompanyProfile
    ///</summary>
    public class CompanyProfile : BaseDataTransfer
    {
        public string SrcRef { get; set; }
        public bool IsSignupable { get; set; }
    }

}
