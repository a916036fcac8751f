/*
 * Finds the active person record that best matches the patient details from an incoming document
 * and returns its uid, or Guid.Empty. For each distinct set of details it first tries a lookup by
 * social security number and then a lookup by first and last name. Each lookup scores agreement on
 * name, birth date, medical record number and external id, and the first lookup whose score
 * reaches the minimum wins. Both lookups write into shared fields, which LocatePatient resets at
 * the start of each call and reads after each lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using cyviRix.Prm.BusinessObject;
using Neo.Core;
using FrameworkBO.Util.DirectMail;
using System.Globalization;

namespace cyviRix.Framework.DirectMail.Helpers
{
    public class PatientLocator
    {
        private readonly double minimumScoreForMatch;
        private Guid foundPersonUid;
        private bool isPatient;
        public string FullName { get; private set; }

        /// <summary>
        /// At the default of 2.0, a name match needs one more agreeing field, and an SSN hit needs
        /// another full point, such as the birth date or both names.
        /// </summary>
        public PatientLocator(double minimumScoreForMatch = 2.0)
        {
            this.minimumScoreForMatch = minimumScoreForMatch;
        }

        public Guid LocatePatient(ObjectContext objectContext, List<PatientInformation> patientInformationList)
        {
            Reset();

            if (patientInformationList == null)
            {
                return Guid.Empty;
            }
            // Distinct drops repeated entries according to PatientInformation's equality, so the
            // same details are not searched twice.
            var uniquePatientInformationList = patientInformationList.Distinct();
            foreach (var patientInformation in uniquePatientInformationList)
            {
                FindPersonBySsn(objectContext, patientInformation);
                if (isPatient)
                {
                    return foundPersonUid;
                }
                FindPersonByName(objectContext, patientInformation);
                if (isPatient)
                {
                    return foundPersonUid;
                }
            }
            return Guid.Empty;
        }

        private void Reset()
        {
            foundPersonUid = Guid.Empty;
            isPatient = false;
            this.FullName = string.Empty;
        }

        /// <summary>
        /// A unique SSN hit scores 1, a matching first or last name 0.5 each, and a matching birth
        /// date, MRN or external id 1 each. SSN plus birth date gives 2.0 and matches at the
        /// default, while SSN plus first name gives 1.5 and does not. The uid and name are stored
        /// as soon as the hit is found, before the score is known.
        /// </summary>
        private void FindPersonBySsn(ObjectContext objectContext, PatientInformation patientInformation)
        {
            double score = 0.0;
            // Any of these may be missing; CompareFields treats empty values as a mismatch, so
            // missing data never adds points.
            string ssn = patientInformation.GetIdentifier(PatientInformation.IdentificationIssuers.SoceialSecurityNumber);
            string mrn = patientInformation.GetIdentifier(PatientInformation.IdentificationIssuers.MedicalRecordNumber);
            string externalId = patientInformation.GetIdentifier(PatientInformation.IdentificationIssuers.ExternalId);
            string firstname = patientInformation.FirstName;
            string lastname = patientInformation.LastName;
            string dob = patientInformation.DateOfBirth;

            ViewFindPatient foundPerson = FindPatientBySSN(objectContext, ssn);
            if (foundPerson != null)
            {
                score++;
                this.foundPersonUid = foundPerson.PersonUid;
                this.FullName = foundPerson.FullName;
                if (CompareFields(foundPerson.FirstName, firstname))
                {
                    score += 0.5;
                }
                if (CompareFields(foundPerson.LastName, lastname))
                {
                    score += 0.5;
                }
                if (!string.IsNullOrEmpty(foundPerson.Birthdate.ToString(CultureInfo.InvariantCulture)))
                {
                    // The stored birth date is rewritten as yyyyMMdd, so the document's date must
                    // be in that exact form, such as 19800115, to count.
                    if (CompareFields(NormalizeBirthDate(foundPerson.Birthdate.ToString(CultureInfo.InvariantCulture)), dob))
                    {
                        score++;
                    }
                }
                if (!string.IsNullOrEmpty(mrn))
                {
                    if (CompareFields(mrn, foundPerson.MedicalRecordNumber))
                    {
                        score++;
                    }
                }
                if (!string.IsNullOrEmpty(externalId))
                {
                    if (CompareFields(externalId, foundPerson.ExternalID))
                    {
                        score++;
                    }
                }
                // When the document uses one value as both MRN and external id and both fields
                // agree, the two points above collapse into one.
                if ((!string.IsNullOrEmpty(mrn)) && (!string.IsNullOrEmpty(externalId)) && (externalId == mrn))
                {
                    if (CompareFields(externalId, foundPerson.ExternalID) && CompareFields(mrn, foundPerson.MedicalRecordNumber))
                    {
                        score--; // only count once 
                    }
                }
            }
            // Without an SSN hit the score stays 0, so this branch cannot match.
            if (score >= this.minimumScoreForMatch)
            {
                this.isPatient = true;
            }
        }

        /// <summary>
        /// Name search scores each same-named record on its own: the score is reset per person,
        /// so points from earlier candidates do not carry into later ones.
        /// </summary>
        private void FindPersonByName(ObjectContext objectContext, PatientInformation patientInformation)
        {
            string mrn = patientInformation.GetIdentifier(PatientInformation.IdentificationIssuers.MedicalRecordNumber);
            string externalId = patientInformation.GetIdentifier(PatientInformation.IdentificationIssuers.ExternalId);
            string firstname = patientInformation.FirstName;
            string lastname = patientInformation.LastName;
            string dob = patientInformation.DateOfBirth;

            double score = 0.0;

            var foundPersons = FindPatientByName(objectContext, firstname, lastname);
            if (foundPersons != null && foundPersons.Count > 0)
            {
                foreach (var person in foundPersons)
                {
                    // Each candidate starts at 1 for the name match the query already made; at the
                    // default minimum, name plus birth date gives 2.0 and matches.
                    score = 1.0;
                    if (CompareFields(NormalizeBirthDate(person.Birthdate.ToString(CultureInfo.InvariantCulture)), dob))
                    {
                        score++;
                    }
                    // Identifier points are counted only for candidates with a real uid.
                    if (person.PersonUid != Guid.Empty)
                    {
                        if (!string.IsNullOrEmpty(mrn))
                        {
                            if (CompareFields(mrn, person.MedicalRecordNumber))
                            {
                                score++;
                            }
                        }
                        if (!string.IsNullOrEmpty(externalId))
                        {
                            if (CompareFields(externalId, person.ExternalID))
                            {
                                score++;
                            }
                        }
                        if ((!string.IsNullOrEmpty(mrn)) && (!string.IsNullOrEmpty(externalId)) && (externalId == mrn))
                        {
                            if (CompareFields(externalId, person.ExternalID) && CompareFields(mrn, person.MedicalRecordNumber))
                            {
                                score--; // only count once 
                            }
                        }
                    }
                    // The first candidate whose own score reaches the minimum is
                    // taken.
                    if (score >= this.minimumScoreForMatch)
                    {
                        this.foundPersonUid = person.PersonUid;
                        this.FullName = person.FullName;
                        break;
                    }
                }
            }
            // Without a break, score holds the last candidate's value, which is below the minimum,
            // or 0 when nothing was found, so isPatient stays false.
            if (score >= this.minimumScoreForMatch)
            {
                this.isPatient = true;
            }
        }

        /// <summary>
        /// Parses the date text with the invariant culture and rewrites it as yyyyMMdd; text that
        /// does not parse makes Convert.ToDateTime throw FormatException, which is not caught here.
        /// </summary>
        private string NormalizeBirthDate(string personBirthDate)
        {
            if (!string.IsNullOrEmpty(personBirthDate))
            {
                return Convert.ToDateTime(personBirthDate, CultureInfo.InvariantCulture).ToString("yyyyMMdd", CultureInfo.InvariantCulture);
            }
            return "";
        }

        /// <summary>
        /// Returns null rather than an empty list when either name is missing, and searches only
        /// active records.
        /// </summary>
        private IEntityObjectList<ViewFindPatient> FindPatientByName(ObjectContext oc, string firstname, string lastname)
        {
            IEntityObjectList<ViewFindPatient> patientList = null;
            if (!string.IsNullOrEmpty(firstname) && !string.IsNullOrEmpty(lastname))
            {
                var factory = new ViewFindPatientFactory(oc);
                patientList = factory.Find("FirstName={0} and LastName={1} and Inactive={2}", firstname, lastname, false);
            }
            return patientList;
        }

        /// <summary>
        /// A hit counts only when exactly one active record has the SSN; zero or several records
        /// give null.
        /// </summary>
        private ViewFindPatient FindPatientBySSN(ObjectContext oc, string ssn)
        {
            ViewFindPatient foundPatient = null;

            if (string.IsNullOrEmpty(ssn))
            {
                return null;
            }

            var factory = new ViewFindPatientFactory(oc);
            var searchResults = factory.Find("SocialSecurityNumber={0} and Inactive={1}", ssn, false);
            if (searchResults.Count == 1)
            {
                foundPatient = searchResults[0];
            }
            return foundPatient;
        }

        /// <summary>
        /// Empty on either side is a mismatch, so two blank values never agree; otherwise it is an
        /// ordinal, case-insensitive comparison in which "smith" matches "SMITH".
        /// </summary>
        private bool CompareFields(object o1, object o2)
        {
            string s1 = ConvertToString(o1);
            string s2 = ConvertToString(o2);

            if ((s1 == "") || (s2 == ""))
            {
                return false;
            }
            return (String.Compare(s1, s2, StringComparison.OrdinalIgnoreCase) == 0);
        }

        /// <summary>
        /// Null becomes an empty string, NeoDate and DateTime values are written as yyyy-MM-dd, and
        /// anything else uses its own ToString.
        /// </summary>
        private string ConvertToString(object o1)
        {
            if (o1 == null)
            {
                return "";
            }
            string v1 = o1 as string;
            if (v1 != null)
            {
                return v1;
            }
            if (o1 is NeoDate)
            {
                NeoDate c1 = (NeoDate)o1;
                {
                    return c1.ToString("yyyy-MM-dd");
                }
            }
            if (o1 is DateTime)
            {
                DateTime c2 = (DateTime)o1;
                {
                    return c2.ToString("yyyy-MM-dd");
                }
            }
            return o1.ToString();
        }
    }
}
