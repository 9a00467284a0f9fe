/*
 * Transfer objects for a user. UserLicense pairs each Reqiured flag with the id and content, and
 * sometimes a link, of the terms or note it refers to. UserProfile groups identity roles, feature
 * flags, device registration, company data, licensing text, property values and contact settings.
 */
using System.Collections.Generic;

namespace DraveRa.Core.DataTransfers
{    
    /// <summary>
    /// License
    ///</summary>
    public class UserLicense : BaseDataTransfer
    {
        /// <summary>
        /// The flags default to false, so an unset license asks for nothing.
        /// </summary>
        public bool IsAcceptanceReqiured { get; set; }
        public string PreventionTermsId { get; set; }        
        public string PreventionTermsContent { get; set; }
        public string PreventionTermsLink { get; set; }
        public bool IsQuickStartReqiured { get; set; }
        public string QuickStartTermsId { get; set; }
        public string QuickStartTermsContent { get; set; }
        public bool IsUpgradeNoteReqiured { get; set; }
        public string UpgradeNoteId { get; set; }
        public string UpgradeNoteContent { get; set; }
        public bool IsUpgradeTermsReqiured { get; set; }
        public string UpgradeTermsId { get; set; }
        public string UpgradeTermsContent { get; set; }
        public string UpgradeTermsLink { get; set; }
        /// <summary>
        /// UpgradeMessageId and UpgradeMessageContent have no flag of their own.
        /// </summary>
        public string UpgradeMessageId { get; set; }
        public string UpgradeMessageContent { get; set; }
    }
    /// <summary>
    /// UserProfile
    ///</summary>
    public class UserProfile : BaseDataTransfer
    {
        #region Identity
        /// <summary>
        /// Independent booleans; nothing here stops several roles from being true at once.
        /// </summary>
        public bool IsLocalDirectory { get; set; }
        public bool IsMember { get; set; }
        public bool IsCustomer { get; set; }
        public bool IsAdministrator { get; set; }
        public bool IsSupportAccount { get; set; }
        public bool IsProgramManager { get; set; }
        #endregion
        #region Features
        public bool IsPreventFeatureAvailable { get; set; }
        public bool IsBcmSurveyAvailable { get; set; }
        public bool IsPartsAvailable { get; set; }
        public bool IsFinancialFeatureAvailable { get; set; }
        public bool IsActionsFeatureAvailable { get; set; }
        public bool IsCrisesFeatureAvailable { get; set; }
        /// <summary>
        /// Together with IsEventNotificationsAvailable, decides which notification tags a new
        /// UserDevice adds or keeps.
        /// </summary>
        public bool IsCrisesImpactAvailable { get; set; }
        public bool IsBusinessImpactAvailable { get; set; }
        public bool IsNewsFeatureAvailable { get; set; }
        public bool IsEventNotificationsAvailable { get; set; }
        public bool IsImpactNotificationsAvailable { get; set; }
        #endregion
        #region Device
        public string DeviceId { get; set; }
        /// <summary>
        /// UserDevice treats a blank RegistrationId as unregistered and creates a GUID. Otherwise
        /// it reuses this value and starts from NotificationTags, read through
        /// BaseValueOnly.ToValues.
        /// </summary>
        public string RegistrationId { get; set; }
        public string NotificationTags { get; set; }
        #endregion
        #region Company
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public bool IsCompanySignupable { get; set; }
        #endregion
        #region Licensing
        public string Confidentiality { get; set; }
        public string Copyright { get; set; }
        public string PrimaryEntity { get; set; }
        public string PrimaryEntities { get; set; }
        #endregion
        #region Properties
        public string ActivityProperty { get; set; }
        public string CommodityProperty { get; set; }
        public string DivisionProperty { get; set; }
        #endregion
        #region Contact
        /// <summary>
        /// May be null when not set.
        /// </summary>
        public IEnumerable<Domain> Domains { get; set; }
        public string ContactId { get; set; }
        public int FilterGroup { get; set; }
        public bool HasFirstLogIn { get; set; }
        public bool IsUpgradeable { get; set; }
        public string TrainingResourceId { get; set; }
        public string TrainingResourceLink { get; set; }
        #endregion
    }

}
