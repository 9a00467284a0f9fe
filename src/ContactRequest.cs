/*
 * Carries a contact request: company name, referrer, and first and last names, all marked Secure,
 * plus DoCreateUser; it extends BaseUpdatableDataTransfer.
 */
namespace DraveRa.Core.DataTransfers
{    
    /// <summary>
    /// ContactRequest
    ///</summary>
    public class ContactRequest : BaseUpdatableDataTransfer
    {
        [Secure] public string CompanyName { get; set; }
        [Secure] public string ReferencedBy { get; set; }
        [Secure] public string FirstName { get; set; }
        [Secure] public string LastName { get; set; }
        public bool DoCreateUser { get; set; }
    }

}
