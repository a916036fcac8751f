/*
 * Turns each kind of search DTO into a DynamicQualifier. Each overload starts with an empty
 * qualifier and returns it bare for null input. Otherwise it opens one condition group, adds a
 * condition for each field that is filled in, and closes the group. Text fields become prefix
 * matches, while identifiers and dates become exact or range comparisons. GetLogLocation stands
 * apart and only reports the logging folder.
 */
using System;
using AppService.Core.Models.External;
using AppService.Core.Models.Superbills;
using Neo.Core.Qualifiers;

namespace AppService.PrmUtilities
{
    public class CommonUtilities
    {
        /// <summary>
        /// Patient demographics: five text fields become prefix Like conditions and the birthdate
        /// an exact match; e.g. last name "Ada" gives Person.LastName LIKE "Ada%", which also
        /// matches "Adams".
        /// </summary>
        public static DynamicQualifier ReformatSearchToSqlQualifier(PatientDemographicsSearchExternalDto patientSearch)
        {
            var q = new DynamicQualifier();
            // Null input gets a qualifier with no group at all, rather than an empty group.
            if (patientSearch == null)
                return q;

            // Begin and End must stay paired; with every field blank the group is still opened and
            // closed with no conditions inside.
            q.BeginGroupCondition();

            // Null and empty strings are both skipped, so an empty field never becomes a bare "%"
            // pattern that matches everything.
            if (!string.IsNullOrEmpty(patientSearch.PatientId))
                q.AppendCondition("ExternalID", DynamicQualifier.ComparisonType.Like, patientSearch.PatientId + "%");

            if (!string.IsNullOrEmpty(patientSearch.PatientLastName))
                q.AppendCondition("Person.LastName", DynamicQualifier.ComparisonType.Like, patientSearch.PatientLastName + "%");

            if (!string.IsNullOrEmpty(patientSearch.PatientFirstName))
                q.AppendCondition("Person.FirstName", DynamicQualifier.ComparisonType.Like, patientSearch.PatientFirstName + "%");

            if (!string.IsNullOrEmpty(patientSearch.MedicalRecordNumber))
                q.AppendCondition("MedicalRecordNumber", DynamicQualifier.ComparisonType.Like, patientSearch.MedicalRecordNumber + "%");

            if (!string.IsNullOrEmpty(patientSearch.SocialSecurityNumber))
                q.AppendCondition("Person.SocialSecurityNumber", DynamicQualifier.ComparisonType.Like, patientSearch.SocialSecurityNumber + "%");

            // The cast to DateTime relies on the null check above; birthdate is matched exactly,
            // not by prefix.
            if (patientSearch.Birthdate != null)
                q.AppendCondition("Person.Birthdate", DynamicQualifier.ComparisonType.Equal, (DateTime)patientSearch.Birthdate);

            q.EndGroupCondition();

            return q;
        }

        /// <summary>
        /// User search maps Username to the Login column and UserEmail to Person.Email1; all five
        /// fields are prefix Like matches.
        /// </summary>
        public static DynamicQualifier ReformatSearchToSqlQualifier(PrmUserSearchDto userSearch)
        {
            var q = new DynamicQualifier();
            if (userSearch == null)
                return q;

            q.BeginGroupCondition();

            if (!string.IsNullOrEmpty(userSearch.Username))
                q.AppendCondition("Login", DynamicQualifier.ComparisonType.Like, userSearch.Username + "%");

            if (!string.IsNullOrEmpty(userSearch.ExternalId))
                q.AppendCondition("ExternalID", DynamicQualifier.ComparisonType.Like, userSearch.ExternalId + "%");

            if (!string.IsNullOrEmpty(userSearch.UserFirstName))
                q.AppendCondition("Person.FirstName", DynamicQualifier.ComparisonType.Like, userSearch.UserFirstName + "%");

            if (!string.IsNullOrEmpty(userSearch.UserLastName))
                q.AppendCondition("Person.LastName", DynamicQualifier.ComparisonType.Like, userSearch.UserLastName + "%");

            if (!string.IsNullOrEmpty(userSearch.UserEmail))
                q.AppendCondition("Person.Email1", DynamicQualifier.ComparisonType.Like, userSearch.UserEmail + "%");

            q.EndGroupCondition();

            return q;
        }

        /// <summary>
        /// Visit search compares patient and provider identifiers by equality and uses VisitDate
        /// for the date range.
        /// </summary>
        public static DynamicQualifier ReformatSearchToSqlQualifier(VisitSearchExternalDto visitSearch)
        {
            var q = new DynamicQualifier();
            if (visitSearch == null)
                return q;

            q.BeginGroupCondition();

            if (visitSearch.PatientUid != null)
                q.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, visitSearch.PatientUid.Value);

            if (visitSearch.ProviderUid != null)
                q.AppendCondition("ProviderUid", DynamicQualifier.ComparisonType.Equal, visitSearch.ProviderUid.Value);

            // The range applies only when both bounds are set, so a lone start or end date is
            // ignored; both ends are inclusive, e.g. start S and end E give VisitDate >= S and
            // VisitDate <= E.
            if (visitSearch.StartDate != null && visitSearch.EndDate != null)
            {
                    q.AppendCondition("VisitDate", DynamicQualifier.ComparisonType.GreaterThanOrEqual, visitSearch.StartDate.Value);
                    q.AppendCondition("VisitDate", DynamicQualifier.ComparisonType.LessThanOrEqual, visitSearch.EndDate.Value);
            }

            q.EndGroupCondition();

            return q;
        }

                /// <summary>
                /// Superbill search: every field is an optional identifier matched with Equal, and
                /// each DTO ...Id property maps to a ...Uid column, e.g. AccountId to AccountUid.
                /// </summary>
                public static DynamicQualifier ReformatSearchToSqlQualifier(SuperbillSearchDto superbillSearch)
        {
            var q = new DynamicQualifier();
            if (superbillSearch == null)
                return q;

            q.BeginGroupCondition();

            if (superbillSearch.AccountId != null)
                q.AppendCondition("AccountUid", DynamicQualifier.ComparisonType.Equal, superbillSearch.AccountId.Value);

            if (superbillSearch.PatientId != null)
                q.AppendCondition("PatientUid", DynamicQualifier.ComparisonType.Equal, superbillSearch.PatientId.Value);

            if (superbillSearch.PatientCaseId != null)
                q.AppendCondition("PatientCaseUid", DynamicQualifier.ComparisonType.Equal, superbillSearch.PatientCaseId.Value);

            if (superbillSearch.AppointmentId != null)
                q.AppendCondition("AppointmentUid", DynamicQualifier.ComparisonType.Equal, superbillSearch.AppointmentId.Value);

            if(superbillSearch.VisitId != null)
                q.AppendCondition("VisitUid", DynamicQualifier.ComparisonType.Equal, superbillSearch.VisitId.Value);

            if(superbillSearch.SuperbillStatusId != null)
                q.AppendCondition("SuperbillStatusUid", DynamicQualifier.ComparisonType.Equal, superbillSearch.SuperbillStatusId.Value);

            q.EndGroupCondition();

            return q;
        }

        /// <summary>
        /// Wraps the logging framework's current log folder in a DTO; no search input is involved.
        /// </summary>
        public static LogInfoDto GetLogLocation()
        {
            return new LogInfoDto()
            {
                Location = cyviRix.Framework.Util.Logging.LogFolder
            };
        }
    }
}
