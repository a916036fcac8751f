/*
 * Converts objects deserialized from NCPDP SCRIPT XML into the program's own Rx* message objects
 * through a family of private static RxMap overloads. The C# compiler picks each overload from the
 * static type of its argument, so one nested object initializer can call RxMap on every source
 * field and reach the matching converter. Class-typed sources follow one rule: a null input gives
 * a null output, and a non-null input gives a new target object whose fields are converted one by
 * one, which can recurse into further overloads. Optional enum fields come with a separate
 * Specified flag and become null when the flag is false; otherwise they become the enum member
 * name, or a digit string for members named ItemN. None of the methods touch shared state, so they
 * can be called in any order.
 */
using System;
using System.Linq;
using System.Xml.Serialization;

using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        #region RxMap
        /// <summary>
        /// Identity conversion for strings, so string fields can be written as RxMap(x) like every
        /// other field in the initializers; a null string stays null and the same reference is
        /// returned.
        /// </summary>
        private static string RxMap(string ss)
        {
            return ss;
        }


        #region RxMedication

        #region RxMedication.RxDiagnosis

        /// <summary>
        /// Builds the diagnosis with only Code, Description and Qualifier copied into the RxCode;
        /// Modifier, Text, UnitOfMeasure and Value are always set to null because this source has
        /// no matching data. The visit date goes through whichever RxMap overload fits its type.
        /// </summary>
        private static RxMedication.RxDiagnosis.RxDiagnosisInfo RxMap(DiagnosisQualifiedEldeNorhDescription ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxDiagnosis.RxDiagnosisInfo
            {
                Code = new RxCode
                {
                    Code = RxMap(ss.Code),
                    Description = RxMap(ss.Description),
                    Modifier = null,
                    Qualifier = RxMap(ss.Qualifier),
                    Text = null,
                    UnitOfMeasure = null,
                    Value = null,
                },
                DateOfLastOfficeVisit = RxMap(ss.DateOfLastOfficeVisit),
            };
        }

        #endregion RxMedication.RxDiagnosis

        #endregion RxMedication

        #region RxMessageBody

        #region RxMessageBody.Patient

        /// <summary>
        /// This enum has no Specified flag, so a value is always returned. ToString on the enum
        /// would give the member name "Item1", so the switch returns the bare digit instead, e.g.
        /// Item2 becomes "2"; a member not listed returns its name unchanged.
        /// </summary>
        private static String RxMap(ClinicalInformationQualifier ss)
        {
            switch (ss)
            {
                case ClinicalInformationQualifier.Item1: return "1";
                case ClinicalInformationQualifier.Item2: return "2";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// The flag has to be checked first because an enum field that was absent still holds its
        /// default member; e.g. specified false with any value gives null, while specified true
        /// gives that member's name.
        /// </summary>
        private static String RxMap(Boolean specified, LTCLevelOfChangeCode ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        #endregion RxMessageBody.Patient

        #region RxMessageBody.AllRequests

        /// <summary>
        /// Same Specified rule as above: null when the flag is false, otherwise the enum member
        /// name.
        /// </summary>
        private static String RxMap(Boolean specified, ChangeOfPrescriptionStatusCode ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        private static String RxMap(Boolean specified, DispensingRequestCode ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        /// <summary>
        /// Returns the enum member name; there is no Specified flag here, so every value gives a
        /// string.
        /// </summary>
        private static String RxMap(MessageRequestSubCode ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// A null array gives null. Otherwise the output has the same length and order as the
        /// input, one name per element, e.g. two codes give two strings.
        /// </summary>
        private static String[] RxMap(MessageRequestSubCode[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Null when not specified, otherwise the member name.
        /// </summary>
        private static String RxMap(Boolean specified, UrgencyIndicatorCode ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        #endregion RxMessageBody.AllRequests

        #region RxMessageBody.RxMessageAllergy

        #region RxMessageBody.RxMessageAllergy.RxAllergy

        /// <summary>
        /// The caller supplies the item type, and NoKnownAllergies is left null because this path
        /// carries an actual allergy. Source of information goes through the Specified rule, so an
        /// absent value becomes null.
        /// </summary>
        private static RxAllergy RxMap(RxAllergy.RxAllergyItemType type, AllergyOptional ss)
        {
            if (ss == null) return null;
            return new RxAllergy
            {
                Type = type,

                AdverseEvent = RxMap(ss.AdverseEvent),
                DrugProductCoded = RxMap(ss.DrugProductCoded),
                EffectiveDate = RxMap(ss.EffectiveDate),
                ExpirationDate = RxMap(ss.ExpirationDate),
                NoKnownAllergies = null,
                ReactionCoded = RxMap(ss.ReactionCoded),
                SeverityCoded = RxMap(ss.SeverityCoded),
                SourceOfInformation = RxMap(ss.SourceOfInformationSpecified, ss.SourceOfInformation),
            };
        }

        /// <summary>
        /// The content of ss is never read. Any object that reaches this overload produces a marker
        /// item with NoKnownAllergies set to true and every detail field null. It is chosen only
        /// when the argument's static type is Object, which is why the callers cast AllergyOptional
        /// items before calling.
        /// </summary>
        private static RxAllergy RxMap(RxAllergy.RxAllergyItemType type, Object ss)
        {
            return new RxAllergy
            {
                Type = type,

                AdverseEvent = null,
                DrugProductCoded = null,
                EffectiveDate = null,
                ExpirationDate = null,
                NoKnownAllergies = true,
                ReactionCoded = null,
                SeverityCoded = null,
                SourceOfInformation = null,
            };
        }

        /// <summary>
        /// Each element of Items is classified in order. An AllergyOptional is cast so the compiler
        /// binds the detailed overload and it becomes an Allergies item. Any other non-null object
        /// becomes a NoKnownAllergies marker. A null element stays null, so the result keeps the
        /// input's length and position of each element.
        /// </summary>
        private static RxAllergy[] RxMap(AllergyRestrictedChoice ss)
        {
            if (ss == null) return null;
            return ss.Items.Select(x =>
            {
                if (x is AllergyOptional) return RxMap(RxAllergy.RxAllergyItemType.Allergies, x as AllergyOptional);
                else if (x != null) return RxMap(RxAllergy.RxAllergyItemType.NoKnownAllergies, x);
                else return null;
            }).ToArray();
        }

        /// <summary>
        /// Uses the same per-element classification as the restricted variant, applied to the items
        /// of an AllergyChoice; the output keeps element order and any null entries.
        /// </summary>
        private static RxAllergy[] RxMap(AllergyChoice ss)
        {
            if (ss == null) return null;
            var ret = ss.Items.Select(x =>
            {
                if (x is AllergyOptional) return RxMap(RxAllergy.RxAllergyItemType.Allergies, x as AllergyOptional);
                else if (x != null) return RxMap(RxAllergy.RxAllergyItemType.NoKnownAllergies, x);
                else return null;
            }).ToArray();

            return ret;
        }

        /// <summary>
        /// Null when not specified, otherwise the member name.
        /// </summary>
        private static String RxMap(Boolean specified, SourceOfInformation ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        #region RxMessageBody.RxMessageAllergy.RxAllergy.AdverseEventCode

        /// <summary>
        /// Only Code and Text are copied; every other RxCode property keeps whatever value the type
        /// gives it by default.
        /// </summary>
        private static RxCode RxMap(SNOMEDCode ss)
        {
            if (ss == null) return null;
            return new RxCode
            {
                Code = RxMap(ss.Code),
                Text = RxMap(ss.Text),
            };
        }

        /// <summary>
        /// Same Code and Text copy as the SNOMED code overload, written separately because the
        /// source type differs.
        /// </summary>
        private static RxCode RxMap(SNOMEDAdverseEventCode ss)
        {
            if (ss == null) return null;
            return new RxCode
            {
                Code = RxMap(ss.Code),
                Text = RxMap(ss.Text),
            };
        }

        #endregion RxMessageBody.RxMessageAllergy.RxAllergy.AdverseEventCode

        #region RxMessageBody.RxMessageAllergy.RxAllergy.DrugProductCoded

        /// <summary>
        /// Copies just Code and Text of the drug product into an RxCode.
        /// </summary>
        private static RxCode RxMap(DrugProductEldeNorhText ss)
        {
            if (ss == null) return null;
            return new RxCode
            {
                Code = RxMap(ss.Code),
                Text = RxMap(ss.Text),
            };
        }

        #endregion RxMessageBody.RxMessageAllergy.RxAllergy.DrugProductCoded

        #endregion RxMessageBody.RxMessageAllergy.RxAllergy

        #endregion RxMessageBody.RxMessageAllergy

        #region RxMessageBody.RxMessageBenefitsCoordination

        #region RxMessageBody.RxMessageBenefitsCoordination.RxBenefitsCoordination

        #region RxMessageBody.RxMessageBenefitsCoordination.RxBenefitsCoordination.PriorPeriodCorrection

        #region RxMessageBody.RxMessageBenefitsCoordination.RxBenefitsCoordination.PriorPeriodCorrection.BenefitsCoordination

        /// <summary>
        /// Field-by-field copy into RxBenefitsCoordination. InterchangeControlNumber is always
        /// null. Optional enums pass their Specified flags so that absent values become null. The
        /// four source variants share one target and fill the same fields the same way, so a field
        /// added or changed in one overload has to be repeated in the other three to keep results
        /// consistent.
        /// </summary>
        private static RxBenefitsCoordination RxMap(BaseBenefitsCoordination ss)
        {
            if (ss == null) return null;
            return new RxBenefitsCoordination
            {
                Address = RxMap(ss.Address),
                AvailabilityDate = RxMap(ss.AvailabilityDate),
                CardholderID = RxMap(ss.CardholderID),
                CardHolderName = RxMap(ss.CardHolderName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                Consent = RxMap(ss.ConsentSpecified, ss.Consent),
                GroupID = RxMap(ss.GroupID),
                GroupName = RxMap(ss.GroupName),
                InterchangeControlNumber = null,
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
                ServiceTypeCoded = RxMap(ss.ServiceTypeCodedSpecified, ss.ServiceTypeCoded),
            };
        }

        /// <summary>
        /// Same mapping as the base variant, applied to the restricted source type.
        /// </summary>
        private static RxBenefitsCoordination RxMap(BenefitsCoordinationRestricted ss)
        {
            if (ss == null) return null;
            return new RxBenefitsCoordination
            {
                Address = RxMap(ss.Address),
                AvailabilityDate = RxMap(ss.AvailabilityDate),
                CardholderID = RxMap(ss.CardholderID),
                CardHolderName = RxMap(ss.CardHolderName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                Consent = RxMap(ss.ConsentSpecified, ss.Consent),
                GroupID = RxMap(ss.GroupID),
                GroupName = RxMap(ss.GroupName),
                InterchangeControlNumber = null,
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
                ServiceTypeCoded = RxMap(ss.ServiceTypeCodedSpecified, ss.ServiceTypeCoded),
            };
        }

        /// <summary>
        /// Same mapping, applied to the plain BenefitsCoordination source type.
        /// </summary>
        private static RxBenefitsCoordination RxMap(BenefitsCoordination ss)
        {
            if (ss == null) return null;
            return new RxBenefitsCoordination
            {
                Address = RxMap(ss.Address),
                AvailabilityDate = RxMap(ss.AvailabilityDate),
                CardholderID = RxMap(ss.CardholderID),
                CardHolderName = RxMap(ss.CardHolderName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                Consent = RxMap(ss.ConsentSpecified, ss.Consent),
                GroupID = RxMap(ss.GroupID),
                GroupName = RxMap(ss.GroupName),
                InterchangeControlNumber = null,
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
                ServiceTypeCoded = RxMap(ss.ServiceTypeCodedSpecified, ss.ServiceTypeCoded),
            };
        }

        /// <summary>
        /// Same mapping, applied to the census source type.
        /// </summary>
        private static RxBenefitsCoordination RxMap(BenefitsCoordinationForCensus ss)
        {
            if (ss == null) return null;
            return new RxBenefitsCoordination
            {
                Address = RxMap(ss.Address),
                AvailabilityDate = RxMap(ss.AvailabilityDate),
                CardholderID = RxMap(ss.CardholderID),
                CardHolderName = RxMap(ss.CardHolderName),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                Consent = RxMap(ss.ConsentSpecified, ss.Consent),
                GroupID = RxMap(ss.GroupID),
                GroupName = RxMap(ss.GroupName),
                InterchangeControlNumber = null,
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
                ServiceTypeCoded = RxMap(ss.ServiceTypeCodedSpecified, ss.ServiceTypeCoded),
            };
        }

        /// <summary>
        /// A null array gives null. Each element goes through the single-item overload, so a null
        /// element becomes a null entry and the length is kept.
        /// </summary>
        private static RxBenefitsCoordination[] RxMap(BenefitsCoordination[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Array form for the restricted type, with the same null and length behaviour.
        /// </summary>
        private static RxBenefitsCoordination[] RxMap(BenefitsCoordinationRestricted[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Array form for the census type, with the same null and length behaviour.
        /// </summary>
        private static RxBenefitsCoordination[] RxMap(BenefitsCoordinationForCensus[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Array form for the base type, with the same null and length behaviour.
        /// </summary>
        private static RxBenefitsCoordination[] RxMap(BaseBenefitsCoordination[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        #endregion RxMessageBody.RxMessageBenefitsCoordination.RxBenefitsCoordination.PriorPeriodCorrection.BenefitsCoordination

        #region RxMessageBody.RxMessageBenefitsCoordination.RxBenefitsCoordination.PriorPeriodCorrection.PriorPeriodCorrection

        /// <summary>
        /// The nested BenefitsCoordination is converted by the overload that matches its declared
        /// type, so a correction can carry a full benefits record that is mapped recursively with
        /// the same rules.
        /// </summary>
        private static RxBenefitsCoordination.RxPriorPeriodCorrection RxMap(PriorPeriodCorrectionType ss)
        {
            if (ss == null) return null;
            return new RxBenefitsCoordination.RxPriorPeriodCorrection
            {
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                CorrectionDate = RxMap(ss.CorrectionDate),
                CorrectionType = RxMap(ss.CorrectionType),
            };
        }

        #endregion RxMessageBody.RxMessageBenefitsCoordination.RxBenefitsCoordination.PriorPeriodCorrection.PriorPeriodCorrection

        /// <summary>
        /// Null when not specified, otherwise the member name.
        /// </summary>
        private static String RxMap(Boolean specified, ServiceTypeCode ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        #endregion RxMessageBody.RxMessageBenefitsCoordination.RxBenefitsCoordination.PriorPeriodCorrection

        /// <summary>
        /// Null when not specified, otherwise the member name.
        /// </summary>
        private static String RxMap(Boolean specified, Consent ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        /// <summary>
        /// Once specified, members Item1 to Item4 become the digits "1" to "4" instead of their
        /// member names; e.g. Item3 gives "3", and any other member keeps its name.
        /// </summary>
        private static String RxMap(Boolean specified, PatientRelationshipCode ss)
        {
            if (!specified) return null;
            switch (ss)
            {
                case PatientRelationshipCode.Item1: return "1";
                case PatientRelationshipCode.Item2: return "2";
                case PatientRelationshipCode.Item3: return "3";
                case PatientRelationshipCode.Item4: return "4";
                default: return ss.ToString();
            }
        }

        /// <summary>
        /// Null when not specified, otherwise the member name.
        /// </summary>
        private static String RxMap(Boolean specified, PayerResponsibilityCode ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        /// <summary>
        /// Null when not specified, otherwise the member name.
        /// </summary>
        private static String RxMap(Boolean specified, PayerType ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        #endregion RxMessageBody.RxMessageBenefitsCoordination.RxBenefitsCoordination

        #endregion RxMessageBody.RxMessageBenefitsCoordination

        #endregion RxMessageBody

        #region RxCommon
        #region RxCommon.*.Header.Identification

        /// <summary>
        /// Wraps an identifier string with the kind chosen by the caller. A null identifier gives
        /// no RxIdentification at all rather than one with an empty Identifier. ToString on a
        /// string returns the same string.
        /// </summary>
        private static RxIdentification RxMap(RxIdentification.RxIdentificationType type, String ss)
        {
            if (ss == null) return null;
            return new RxIdentification
            {
                Identifier = ss.ToString(),
                Type = type,
            };
        }
        #endregion RxCommon.*.Header.Identification
        #endregion RxCommon

        #endregion RxMap
    }
}
