/*
 * Transfer objects for risks. Risk carries profile text, flags for which kinds of data exist,
 * scoring settings, rating bands and grid fields. The other types hold per-company or per-site
 * records for one risk (assessment, compliance, evidence), a company row with one score property
 * per listed code, and a rating band. Many text fields carry the Secure marker.
 */
using System;
using System.Collections.Generic;

namespace DraveRa.Core.DataTransfers
{    
    /// <summary>
    /// Risk
    ///</summary>
    public class Risk : BaseDataTransfer
    {
        #region Profile
        [Secure] public string Code { get; set; }
        [Secure] public string Name { get; set; }
        [Secure] public string Description { get; set; }
        [Secure] public string PartnerRef { get; set; }
        #endregion
        #region Features
        /// <summary>
        /// Independent flags that each default to false, so a Risk built without setting them
        /// reports no data of any kind.
        /// </summary>
        public bool IsCompletionDataAvailable { get; set; }
        public bool IsResponseDataAvailable { get; set; }
        public bool IsEvidenceDataAvailable { get; set; }
        public bool IsComplianceDataAvailable { get; set; }
        public bool IsMitigationDataAvailable { get; set; }
        public bool IsIncidentDataAvailable { get; set; }
        public bool IsOutageDataAvailable { get; set; }
        public bool IsDetailDataAvailable { get; set; }
        public bool IsDetailMitigationDataAvailable { get; set; }
        public bool IsCategoryDataAvailable { get; set; }
        public bool IsSourceDataAvailable { get; set; }
        public bool IsSourceDataEditable { get; set; }
        public bool IsAssessmentReportAvailable { get; set; } 
        #endregion
        #region Score
        public DateTimeOffset? UpdatedOn { get; set; }
        /// <summary>
        /// A byte, so it can hold only 0 to 255.
        /// </summary>
        public byte ScoreUnit { get; set; }
        public bool InverseRating { get; set; }
        #endregion
        #region Filter
        /// <summary>
        /// May be null when not set; each RiskRating gives a Start to End band with a Rank.
        /// </summary>
        public IEnumerable<RiskRating> Ratings { get; set; }
        #endregion
        #region Grid
        public string Excerpt { get; set; }
        /// <summary>
        /// Rank and Score are nullable, so a grid row can lack either one.
        /// </summary>
        public long? Rank { get; set; }
        public long? Score { get; set; }
        #endregion
    }

    /// <summary>
    /// RiskAction
    ///</summary>
    public class RiskAction : CompanyAction
    {
        /// <summary>
        /// Adds only RiskId to the CompanyAction it extends.
        /// </summary>
        public string RiskId { get; set; }
    }

    /// <summary>
    /// RiskAssessment
    ///</summary>
    public class RiskAssessment : BaseDataTransfer
    {
        public string CompanyId { get; set; }
        public string SiteId { get; set; }
        public string RiskId { get; set; }
        [Secure] public string RiskName { get; set; }
        [Secure] public string Name { get; set; }
        [Secure] public string Label { get; set; }
        [Secure] public string Response { get; set; }
        /// <summary>
        /// ComplianceDate and UpdatedOn are nullable and stay null until they are set.
        /// </summary>
        public DateTimeOffset? ComplianceDate { get; set; }
        [Secure] public string OwnedBy { get; set; }
        [Secure] public string Hint { get; set; }
        [Secure] public string AvailableResponses { get; set; }
        public DateTimeOffset? UpdatedOn { get; set; }
        [Secure] public string UpdatedBy { get; set; }
    }

    /// <summary>
    /// RiskCompany
    ///</summary>
    public class RiskCompany : BaseDataTransfer
    {
        [Secure] public string Name { get; set; }
        [Secure] public string Attributes { get; set; }
        /// <summary>
        /// One nullable long per uppercase property; null leaves that column without a value, which
        /// is distinct from 0.
        /// </summary>
        public long? AUDIT { get; set; }
        public long? BCM { get; set; }
        public long? BCMC { get; set; }
        public long? BCMM { get; set; }
        public long? CONFLICT { get; set; }
        public long? CUSTOMS { get; set; }
        public long? ENVIRON { get; set; }
        public long? ETHIC { get; set; }
        public long? FINANCIAL { get; set; }
        public long? GEOPOLIT { get; set; }
        public long? SAFETY { get; set; }
        public long? LABOR { get; set; }
        public long? NCT { get; set; }
        public long? OUTAGE { get; set; }
        public long? REACH { get; set; }
        public long? SECURITY { get; set; }
        public long? SOURCING { get; set; }
    }

    /// <summary>
    /// RiskCompliance
    ///</summary>
    public class RiskCompliance : BaseDataTransfer
    {
        public string CompanyId { get; set; }
        public string SiteId { get; set; }
        public string RiskId { get; set; }
        [Secure] public string Name { get; set; }
        public long? Rank { get; set; }
        /// <summary>
        /// Defaults to false, while both dates stay null until set.
        /// </summary>
        public bool IsMitigated { get; set; }
        public DateTimeOffset? ComplianceDate { get; set; }
        public DateTimeOffset? UpdatedOn { get; set; }
        [Secure] public string UpdatedBy { get; set; }
    }

    /// <summary>
    /// RiskEvidence
    ///</summary>
    public class RiskEvidence : BaseDataTransfer
    {
        public string CompanyId { get; set; }
        public string SiteId { get; set; }
        public string RiskId { get; set; }
        [Secure] public string Name { get; set; }
        public long? Rank { get; set; }
        [Secure] public string DocumentId { get; set; }
        [Secure] public string DocumentName { get; set; }
        /// <summary>
        /// Non-nullable, so it reads 0 when never set.
        /// </summary>
        public long DocumentSize { get; set; }
        public DateTimeOffset? UpdatedOn { get; set; }
        [Secure] public string UpdatedBy { get; set; }
    }

    /// <summary>
    /// RiskRating
    ///</summary>
    public class RiskRating : BaseDataTransfer
    {
        [Secure] public string RiskId { get; set; }
        [Secure] public string Code { get; set; }
        [Secure] public string Name { get; set; }
        /// <summary>
        /// Non-nullable here, unlike the nullable Rank on Risk and on the record types.
        /// </summary>
        public long Rank { get; set; }
        /// <summary>
        /// Start and End are the decimal bounds of the band.
        /// </summary>
        public decimal Start { get; set; }
        public decimal End { get; set; }
    }

}
