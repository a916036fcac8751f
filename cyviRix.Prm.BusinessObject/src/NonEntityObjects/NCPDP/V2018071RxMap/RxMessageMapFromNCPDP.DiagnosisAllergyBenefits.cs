/*
 * Converts parsed NCPDP SCRIPT message parts for diagnoses, allergies, coordination of benefits
 * and identifiers into the matching Script business objects, as one slice of a partial mapper
 * class. Every converter is a static overload named RxMap, so the compile-time type of each source
 * field picks the converter, and composite converters call the smaller ones for each property.
 * Null reference inputs map to null, arrays map element by element in order, and code values
 * become their ToString text. Optional codes arrive with a companion Specified flag, and the
 * flag-taking overloads turn an unset value into null instead of text. The methods share no state
 * and need no call order.
 */
using System;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071RxMap
{
    using NCPDP = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT;

    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        #region Map RxDiagnosis

        /// <summary>
        /// Builds the diagnosis wrapper. The qualifier becomes text through the
        /// ClinicalInformationQualifier overload, while Primary and Secondary each go through the
        /// overload that matches their own type.
        /// </summary>
        private static Script.RxMedication.RxDiagnosis RxMap(NCPDP.Diagnosis ss)
        {
            // A missing diagnosis block yields null, so callers must null-check the RxDiagnosis
            // they get back.
            if (ss == null)
                return null;

            return new Script.RxMedication.RxDiagnosis
            {
                ClinicalInformationQualifier = RxMap(ss.ClinicalInformationQualifier),
                Primary = RxMap(ss.Primary),
                Secondary = RxMap(ss.Secondary)
            };
        }

        /// <summary>
        /// Turns one coded diagnosis into an RxDiagnosisInfo that holds an RxCode plus the date of
        /// the last office visit.
        /// </summary>
        private static Script.RxMedication.RxDiagnosis.RxDiagnosisInfo RxMap(NCPDP.DiagnosisQualifiedEldeNorhDescription ss)
        {
            if (ss == null)
                return null;

            // The source supplies only Code, Description and Qualifier. Modifier, Text,
            // UnitOfMeasure and Value are set to null explicitly, so in the shared RxCode shape
            // they read as not present for a diagnosis.
            return new Script.RxMedication.RxDiagnosis.RxDiagnosisInfo
            {
                Code = new Script.RxCode
                {
                    Code = RxMap(ss.Code),
                    Description = RxMap(ss.Description),
                    Modifier = null,
                    Qualifier = RxMap(ss.Qualifier),
                    Text = null,
                    UnitOfMeasure = null,
                    Value = null
                },
                DateOfLastOfficeVisit = RxMap(ss.DateOfLastOfficeVisit)
            };
        }

        /// <summary>
        /// Takes no Specified flag, so the qualifier is converted unconditionally and this overload
        /// has no null path of its own.
        /// </summary>
        private static string RxMap(NCPDP.PrimaryDiagnosisCodeQualifierCode ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// Same direct ToString conversion, used for the diagnosis ClinicalInformationQualifier.
        /// </summary>
        private static string RxMap(NCPDP.ClinicalInformationQualifier ss)
        {
            return ss.ToString();
        }

        #endregion

        #region Map RxLevelOfService

        /// <summary>
        /// Worked case for every flag-taking overload in this file. A message with no
        /// level-of-change element arrives with specified false, and the result is null rather than
        /// the text of whatever value ss happens to hold. With specified true, the value's ToString
        /// text is returned.
        /// </summary>
        private static string RxMap(bool specified, NCPDP.LTCLevelOfChangeCode ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }

        #endregion

        #region Map ChangeOfPrescriptionStatusCode

        private static string RxMap(bool specified, NCPDP.ChangeOfPrescriptionStatusCode ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }

        #endregion

        #region Map DispensingRequestCode

        private static string RxMap(bool specified, NCPDP.DispensingRequestCode ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }

        #endregion

        #region Map MessageRequestSubCode

        /// <summary>
        /// Converts one sub-code with no presence check; the array overload below calls it once per
        /// element.
        /// </summary>
        private static string RxMap(NCPDP.MessageRequestSubCode ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// Keeps input order and length: a null array stays null, and an empty array gives an empty
        /// array.
        /// </summary>
        private static string[] RxMap(NCPDP.MessageRequestSubCode[] ss)
        {
            if (ss == null)
                return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }

        #endregion

        #region Map RxMessageBody_RxChange

        /// <summary>
        /// RxChange codes carry no Specified flag here, so the text is produced unconditionally.
        /// </summary>
        private static string RxMap(NCPDP.RxChangeCode ss)
        {
            return ss.ToString();
        }

        #endregion

        #region Map UrgencyIndicatorCode

        private static string RxMap(bool specified, NCPDP.UrgencyIndicatorCode ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }

        #endregion

        #region Map OptionalAllergyItem

        /// <summary>
        /// Maps one recorded allergy. NoKnownAllergies is left null so that entries of this kind
        /// can be told apart from no-known-allergies entries, whose flag is true or false.
        /// SourceOfInformation is optional and goes through its Specified flag.
        /// </summary>
        private static Script.RxAllergy RxMap(Script.RxAllergy.RxAllergyItemType type, NCPDP.AllergyOptional ss)
        {
            if (ss == null)
                return null;

            return new Script.RxAllergy
            {
                Type = type,
                AdverseEvent = RxMap(ss.AdverseEvent),
                DrugProductCoded = RxMap(ss.DrugProductCoded),
                EffectiveDate = RxMap(ss.EffectiveDate),
                ExpirationDate = RxMap(ss.ExpirationDate),
                NoKnownAllergies = null,
                ReactionCoded = RxMap(ss.ReactionCoded),
                SeverityCoded = RxMap(ss.SeverityCoded),
                SourceOfInformation = RxMap(ss.SourceOfInformationSpecified, ss.SourceOfInformation)
            };
        }

        /// <summary>
        /// Builds an entry that carries only the type and the no-known-allergies flag, with every
        /// clinical field null. The flag is true only for the Y value, so any other value yields
        /// false rather than null.
        /// </summary>
        private static Script.RxAllergy RxMap(Script.RxAllergy.RxAllergyItemType type, NCPDP.NoKnownAllergies ss)
        {
            return new Script.RxAllergy
            {
                Type = type,
                AdverseEvent = null,
                DrugProductCoded = null,
                EffectiveDate = null,
                ExpirationDate = null,
                NoKnownAllergies = ss == NCPDP.NoKnownAllergies.Y,
                ReactionCoded = null,
                SeverityCoded = null,
                SourceOfInformation = null
            };
        }

        #endregion

        #region Map OptionalAllergy

        /// <summary>
        /// Items holds a mix of allergy records and no-known-allergies markers. Each element is
        /// routed by its runtime type to the matching overload and tagged with the matching item
        /// type, keeping input order. An element of any other type becomes a null entry, so the
        /// returned array has as many entries as Items.
        /// </summary>
        private static Script.RxAllergy[] RxMap(NCPDP.AllergyRestrictedChoice ss)
        {
            if (ss == null)
                return null;
            return ss.Items.Select(x =>
            {
                if (x is NCPDP.AllergyOptional)
                    return RxMap(RxAllergy.RxAllergyItemType.Allergies, (NCPDP.AllergyOptional)x);
                else if (x is NCPDP.NoKnownAllergies)
                    return RxMap(RxAllergy.RxAllergyItemType.NoKnownAllergies, (NCPDP.NoKnownAllergies)x);
                else
                    return null;
            }).ToArray();
        }

        /// <summary>
        /// The body is identical to the restricted-choice mapper above, so a change to the dispatch
        /// rules has to be made in both to keep the two message forms consistent.
        /// </summary>
        private static Script.RxAllergy[] RxMap(NCPDP.AllergyChoice ss)
        {
            if (ss == null)
                return null;
            return ss.Items.Select(x =>
            {
                if (x is NCPDP.AllergyOptional)
                    return RxMap(RxAllergy.RxAllergyItemType.Allergies, (NCPDP.AllergyOptional)x);
                else if (x is NCPDP.NoKnownAllergies)
                    return RxMap(RxAllergy.RxAllergyItemType.NoKnownAllergies, (NCPDP.NoKnownAllergies)x);
                else
                    return null;
            }).ToArray();
        }

        #endregion

        #region Map SourceOfInformation

        /// <summary>
        /// The allergy mapper passes SourceOfInformationSpecified here, so an allergy without a
        /// source gets a null SourceOfInformation.
        /// </summary>
        private static string RxMap(bool specified, NCPDP.SourceOfInformation ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }

        #endregion

        #region Map SNOMEDCode

        /// <summary>
        /// Maps a SNOMED code and its text into an RxCode. The code goes through an overload that
        /// takes no presence flag.
        /// </summary>
        private static Script.RxCode RxMap(NCPDP.SNOMEDCode ss)
        {
            if (ss == null)
                return null;
            return new Script.RxCode
            {
                Code = RxMap(ss.Code),
                Text = RxMap(ss.Text)
            };
        }

        /// <summary>
        /// Differs from the plain SNOMED mapper only in that its code is optional: when
        /// CodeSpecified is false, the result has Text set but a null Code.
        /// </summary>
        private static Script.RxCode RxMap(NCPDP.SNOMEDAdverseEventCode ss)
        {
            if (ss == null)
                return null;
            return new Script.RxCode
            {
                Code = RxMap(ss.CodeSpecified, ss.Code),
                Text = RxMap(ss.Text)
            };
        }

        #endregion

        #region Map eclSNOMEDAdverseEventCode

        private static string RxMap(bool specified, NCPDP.eclSNOMEDAdverseEventCode ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }

        #endregion

        #region Map RxDrugProductCoded

        /// <summary>
        /// Copies only Code and Text into an RxCode for the coded drug product; other RxCode
        /// members are not set here.
        /// </summary>
        private static Script.RxCode RxMap(NCPDP.DrugProductEldeNorhText ss)
        {
            if (ss == null)
                return null;
            return new Script.RxCode
            {
                Code = RxMap(ss.Code),
                Text = RxMap(ss.Text)
            };
        }

        #endregion

        #region Map RxBenefitsCoordination

        /// <summary>
        /// Copies twenty coordination-of-benefits fields into one RxBenefitsCoordination. The
        /// overloads for BaseBenefitsCoordination, BenefitsCoordinationRestricted,
        /// BenefitsCoordination and BenefitsCoordinationForCensus share this exact body, so any
        /// change to the field mapping must be repeated in all four. Consent, PatientRelationship,
        /// PayerResponsibilityCode, PayerType and ServiceTypeCoded are read through their Specified
        /// flags and map to null when absent.
        /// </summary>
        private static Script.RxBenefitsCoordination RxMap(NCPDP.BaseBenefitsCoordination ss)
        {
            if (ss == null)
                return null;

            return new Script.RxBenefitsCoordination
            {
                Address = RxMap(ss.Address),
                AvailabilityDate = RxMap(ss.AvailabilityDate),
                CardholderID = RxMap(ss.CardholderID),
                CardHolderName = RxMap(ss.CardHolderName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                Consent = RxMap(ss.ConsentSpecified, ss.Consent),
                GroupID = RxMap(ss.GroupID),
                GroupName = RxMap(ss.GroupName),
                InterchangeControlNumber = RxMap(ss.InterchangeControlNumber),
                PatientRelationship = RxMap(ss.PatientRelationshipSpecified, ss.PatientRelationship),
                PayerIdentification = RxMap(ss.PayerIdentification),
                PayerName = RxMap(ss.PayerName),
                PayerResponsibilityCode = RxMap(ss.PayerResponsibilityCodeSpecified, ss.PayerResponsibilityCode),
                PayerType = RxMap(ss.PayerTypeSpecified, ss.PayerType),
                PBMMemberID = RxMap(ss.PBMMemberID),
                PersonCode = RxMap(ss.PersonCode),
                PriorPeriodCorrection = RxMap(ss.PriorPeriodCorrection),
                ResponsibilityDate = RxMap(ss.ResponsibilityDate),
                ResponsibleParty = RxMap(ss.ResponsibleParty),
                ServiceTypeCoded = RxMap(ss.ServiceTypeCodedSpecified, ss.ServiceTypeCoded)
            };
        }

        private static Script.RxBenefitsCoordination RxMap(NCPDP.BenefitsCoordinationRestricted ss)
        {
            if (ss == null)
                return null;

            return new Script.RxBenefitsCoordination
            {
                Address = RxMap(ss.Address),
                AvailabilityDate = RxMap(ss.AvailabilityDate),
                CardholderID = RxMap(ss.CardholderID),
                CardHolderName = RxMap(ss.CardHolderName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                Consent = RxMap(ss.ConsentSpecified, ss.Consent),
                GroupID = RxMap(ss.GroupID),
                GroupName = RxMap(ss.GroupName),
                InterchangeControlNumber = RxMap(ss.InterchangeControlNumber),
                PatientRelationship = RxMap(ss.PatientRelationshipSpecified, ss.PatientRelationship),
                PayerIdentification = RxMap(ss.PayerIdentification),
                PayerName = RxMap(ss.PayerName),
                PayerResponsibilityCode = RxMap(ss.PayerResponsibilityCodeSpecified, ss.PayerResponsibilityCode),
                PayerType = RxMap(ss.PayerTypeSpecified, ss.PayerType),
                PBMMemberID = RxMap(ss.PBMMemberID),
                PersonCode = RxMap(ss.PersonCode),
                PriorPeriodCorrection = RxMap(ss.PriorPeriodCorrection),
                ResponsibilityDate = RxMap(ss.ResponsibilityDate),
                ResponsibleParty = RxMap(ss.ResponsibleParty),
                ServiceTypeCoded = RxMap(ss.ServiceTypeCodedSpecified, ss.ServiceTypeCoded)
            };
        }

        private static Script.RxBenefitsCoordination RxMap(NCPDP.BenefitsCoordination ss)
        {
            if (ss == null)
                return null;

            return new Script.RxBenefitsCoordination
            {
                Address = RxMap(ss.Address),
                AvailabilityDate = RxMap(ss.AvailabilityDate),
                CardholderID = RxMap(ss.CardholderID),
                CardHolderName = RxMap(ss.CardHolderName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                Consent = RxMap(ss.ConsentSpecified, ss.Consent),
                GroupID = RxMap(ss.GroupID),
                GroupName = RxMap(ss.GroupName),
                InterchangeControlNumber = RxMap(ss.InterchangeControlNumber),
                PatientRelationship = RxMap(ss.PatientRelationshipSpecified, ss.PatientRelationship),
                PayerIdentification = RxMap(ss.PayerIdentification),
                PayerName = RxMap(ss.PayerName),
                PayerResponsibilityCode = RxMap(ss.PayerResponsibilityCodeSpecified, ss.PayerResponsibilityCode),
                PayerType = RxMap(ss.PayerTypeSpecified, ss.PayerType),
                PBMMemberID = RxMap(ss.PBMMemberID),
                PersonCode = RxMap(ss.PersonCode),
                PriorPeriodCorrection = RxMap(ss.PriorPeriodCorrection),
                ResponsibilityDate = RxMap(ss.ResponsibilityDate),
                ResponsibleParty = RxMap(ss.ResponsibleParty),
                ServiceTypeCoded = RxMap(ss.ServiceTypeCodedSpecified, ss.ServiceTypeCoded)
            };
        }

        private static Script.RxBenefitsCoordination RxMap(NCPDP.BenefitsCoordinationForCensus ss)
        {
            if (ss == null)
                return null;

            return new Script.RxBenefitsCoordination
            {
                Address = RxMap(ss.Address),
                AvailabilityDate = RxMap(ss.AvailabilityDate),
                CardholderID = RxMap(ss.CardholderID),
                CardHolderName = RxMap(ss.CardHolderName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                Consent = RxMap(ss.ConsentSpecified, ss.Consent),
                GroupID = RxMap(ss.GroupID),
                GroupName = RxMap(ss.GroupName),
                InterchangeControlNumber = RxMap(ss.InterchangeControlNumber),
                PatientRelationship = RxMap(ss.PatientRelationshipSpecified, ss.PatientRelationship),
                PayerIdentification = RxMap(ss.PayerIdentification),
                PayerName = RxMap(ss.PayerName),
                PayerResponsibilityCode = RxMap(ss.PayerResponsibilityCodeSpecified, ss.PayerResponsibilityCode),
                PayerType = RxMap(ss.PayerTypeSpecified, ss.PayerType),
                PBMMemberID = RxMap(ss.PBMMemberID),
                PersonCode = RxMap(ss.PersonCode),
                PriorPeriodCorrection = RxMap(ss.PriorPeriodCorrection),
                ResponsibilityDate = RxMap(ss.ResponsibilityDate),
                ResponsibleParty = RxMap(ss.ResponsibleParty),
                ServiceTypeCoded = RxMap(ss.ServiceTypeCodedSpecified, ss.ServiceTypeCoded)
            };
        }

        /// <summary>
        /// List mappers for each coordination type. Order is kept, and a null element becomes a
        /// null entry because the element overload returns null for it.
        /// </summary>
        private static Script.RxBenefitsCoordination[] RxMap(NCPDP.BenefitsCoordination[] ss)
        {
            if (ss == null)
                return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        private static Script.RxBenefitsCoordination[] RxMap(NCPDP.BenefitsCoordinationRestricted[] ss)
        {
            if (ss == null)
                return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        private static Script.RxBenefitsCoordination[] RxMap(NCPDP.BenefitsCoordinationForCensus[] ss)
        {
            if (ss == null)
                return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        private static Script.RxBenefitsCoordination[] RxMap(NCPDP.BaseBenefitsCoordination[] ss)
        {
            if (ss == null)
                return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Maps a prior-period correction. Its nested BenefitsCoordination goes back through the
        /// coordination mappers above, so a correction can carry coordination data of its own
        /// alongside the correction date and type.
        /// </summary>
        private static Script.RxBenefitsCoordination.RxPriorPeriodCorrection RxMap(NCPDP.PriorPeriodCorrectionType ss)
        {
            if (ss == null)
                return null;
            return new Script.RxBenefitsCoordination.RxPriorPeriodCorrection
            {
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                CorrectionDate = RxMap(ss.CorrectionDate),
                CorrectionType = RxMap(ss.CorrectionType)
            };
        }

        /// <summary>
        /// Flag-taking converters for the optional coded fields of the coordination mappers. Each
        /// returns null when its Specified flag is false.
        /// </summary>
        private static string RxMap(bool specified, NCPDP.ServiceTypeCoded ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }

        private static string RxMap(bool specified, NCPDP.Consent ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }

        private static string RxMap(bool specified, NCPDP.PatientRelationshipCode ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }

        private static string RxMap(bool specified, NCPDP.PayerResponsibilityCode ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }

        private static string RxMap(bool specified, NCPDP.PayerType ss)
        {
            if (!specified)
                return null;
            return ss.ToString();
        }

        #endregion

        #region Map RxIdentification

        /// <summary>
        /// Wraps an identifier string with its type. Only a null string is dropped; any non-null
        /// text is kept as is. Example: a given type with a null ss returns null, not an
        /// RxIdentification with a null Identifier.
        /// </summary>
        private static Script.RxIdentification RxMap(Script.RxIdentification.RxIdentificationType type, string ss)
        {
            if (ss == null)
                return null;

            return new RxIdentification
            {
                Identifier = ss,
                Type = type
            };
        }

        #endregion
    }
}
