/*
 * Person record linked to a company, with name, job title, email and phone details plus internal,
 * active-user and program-manager flags. Nothing here derives FullName from FirstName and
 * LastName, or PhoneNumber from its country code and local number, so each is set on its own.
 */
using System;
using DraveRa.Application.Base;
namespace DraveRa.Core.DataTransfers
{
    public class Contact : BaseDataTransfer
    {
        public DateTimeOffset CreatedOn { get; set; }
        public Boolean IsInternal { get; set; }
        public Boolean IsActiveUser { get; set; }
        public Boolean IsProgramManager { get; set; }

        public String CompanyId { get; set; }
        [Secure]
        public String CompanyName { get; set; }
        [Secure]
        public String FirstName { get; set; }
        [Secure]
        public String LastName { get; set; }
        [Secure]
        public String FullName { get; set; }
        [Secure]
        public String JobTitle { get; set; }
        [Secure]
        public String EmailAddress { get; set; }
        [Secure]
        public String PhoneCountryCode { get; set; }
        [Secure]
        public String PhoneLocalNumber { get; set; }
        [Secure]
        public String PhoneNumber { get; set; }
        [Secure]
        public String PhoneExtension { get; set; }
    }
}
