/*
 * Extends EntitySearchRequest with person filters on full, first and last name, birth and death
 * dates, deceased flag, gender, language code, social security number and a list of person IDs;
 * PatientSearchRequest builds on it.
 */
using Dralerex.ServiceContracts.CodeMaps;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    public class PersonSearchRequest : EntitySearchRequest
    {
        public string Name { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public Nullable<DateTime> DateOfBirth { get; set; }

        public Nullable<DateTime> DateOfDeath { get; set; }

        public Nullable<bool> IsDeceased { get; set; }

        /// <summary>
        /// Gender, the dates and IsDeceased are nullable, so an unset filter is null rather than a
        /// default date, enum member or false.
        /// </summary>
        public Nullable<CodeMapName.Gender> Gender { get; set; }

        public string LanguageCode { get; set; }

        public string SocialSecurityNumber { get; set; }

        public IList<string> PersonIDs { get; set; }
    }
}
