/*
 * Converts several NCPDP medication element types into the shared RxMedication model, for use by
 * the other parts of RxMessageMapFromNCPDP. Each of the five medication RxMap overloads works the
 * same way. A null source gives null. Otherwise a single object initializer sends each field the
 * source type carries through a matching RxMap overload, and sets the members it has no source for
 * to null. The overloads differ in only a few members: the refill-request dispensed variant passes
 * a sold date into the date-times mapping, and the new-prescription variant also fills DoNotFill,
 * NeedNoLaterThan and TimeZone. The RxMapMulti helpers wrap one mapped value in a one-element
 * array, or return null, for RxMedication members typed as arrays. Every method is static and
 * reads only its argument, so calls may happen in any order.
 */
using System;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using TimeZone = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.TimeZone;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        
        #region Medication mapping functions
        /// <summary>
        /// Maps a prescribed-medication element to RxMedication. A null element returns null, so an
        /// absent medication stays absent in the result instead of becoming an object with every
        /// member empty.
        /// </summary>
        private static RxMedication RxMap(PrescribedMedicationType ss)
        {
            // Checked first, because the initializer below reads many members of ss and would
            // throw on a null reference.
            if (ss == null)
            {
                return null;
            }
            // The eight-argument RxMap gathers the source dates into DateTimes; its seventh
            // argument is null because this source type supplies no value for that slot (only the
            // refill-request dispensed overload fills it). Single source values whose targets are
            // arrays (DaysSupply, Note, DrugCoded, PriorAuthorizationStatus) become a one-element
            // array when present and null when absent. NumberOfRefills and Quantity get no such
            // check: they are always one-element arrays. If Refills is null, the ?. operator
            // passes null to RxMap, and the element is whatever that overload returns for null.
            // Prior authorization number and qualifier are both null when PriorAuthorization is
            // missing.
            return new RxMedication
            {
                CompoundInformation = null,
                CurrentTreatmentCycle = null,
                DateTimes = RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.EffectiveDate, ss.ExpirationDate, ss.LastFillDate, ss.PeriodEnd, null, ss.WrittenDate),
                DaysSupply = ss.DaysSupply == null ? null : new string[] { RxMap(ss.DaysSupply) },
                DeliveryLocation = null,
                DeliveryRequest = null,
                DiabeticSupply = null,
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = RxMap(ss.Directions),
                DispensedPackageMethod = null,
                DoNotFill = null,
                DrugCoded = ss.DrugCoded == null ? null : new RxMedication.RxDrugCoded[] { RxMap(ss.DrugCoded) },
                DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                FacilitySpecificHoursOfAdministrationTiming = null,
                FlavoringRequested = null, 
                HistoryPrescriberOrderNumber = null,
                HistorySource = null,
                InjuryRelated = null, 
                IVAdministration = null, 
                LotNumber = null,
                ManufacturerName = null,
                NeedNoLaterThan = null,
                Note = ss.Note == null ? null : new string[] { RxMap(ss.Note) },
                NumberOfCyclesPlanned = null,
                NumberOfPackagesDispensed = null,
                NumberOfPackagesToBeDispensed = null,
                NumberOfRefills = new string[] { RxMap(ss.Refills?.Value)},
                NumberOfRefillsQualifier = RxMap(ss.Refills?.Qualifier),
                OfficeOfPharmacyAffairsID = null,
                OrderCaptureMethod = null,
                PADaysSupplyDosePerDay = null,
                Patient = null,
                PatientCodifiedNote = null,
                Pharmacy = null,
                PharmacyRequestedRefills = null,
                PlaceOfServiceNonSelfAdministeredProduct = null,
                Prescriber = null,
                PrescriberCheckedREMS = null,
                PriorAuthorizationNumber = ss.PriorAuthorization != null ? RxMap(ss.PriorAuthorization.Value): null,
                PriorAuthorizationQualifier = ss.PriorAuthorization != null ? RxMap(ss.PriorAuthorization.Qualifier): null,
                PriorAuthorizationStatus = ss.PriorAuthorizationStatus == null ? null :new string[] { RxMap(ss.PriorAuthorizationStatus) },
                ProphylacticOrEpisodic = null,
                ProviderExplicitAuthorizationToAdminister = null,
                Quantity = new RxCode[] { RxMap(ss.Quantity) },
                ReasonForSubstitutionCodeUsed = null,
                RefillsRemaining = null,
                REMSAuthorizationNumber = null,
                REMSPatientRiskCategory = null,
                RxFillIndicator = null,
                Service = null,
                Sig = RxMap(ss.StructuredSIG),
                SplitScript = null,
                Substitutions = RxMap(ss.Substitutions),
                TimeZone = null,
                Titration = null,
                TreatmentIndicator = null, 
                WarningLabels = null,
                Wound = null
            };
        }
        /// <summary>
        /// Maps a fill-medication element with the same member-by-member rules as the
        /// prescribed-medication overload. The overloads are parallel copies, so a change to how
        /// one member is derived has to be made in each overload where it applies, or the message
        /// types will map differently.
        /// </summary>
        private static RxMedication RxMap(RxFillMedicationType ss)
        {
            // A null fill medication gives null instead of an RxMedication with nothing set.
            if (ss == null)
            {
                return null;
            }
            // Matches the prescribed-medication mapping: the sold-date slot of DateTimes is null,
            // NumberOfRefills and Quantity always hold one element, and DoNotFill, NeedNoLaterThan
            // and TimeZone stay null because only the new-prescription overload sets them.
            return new RxMedication
            {
                CompoundInformation = null,
                CurrentTreatmentCycle = null,
                DateTimes = RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.EffectiveDate, ss.ExpirationDate, ss.LastFillDate, ss.PeriodEnd, null, ss.WrittenDate),
                DaysSupply = ss.DaysSupply == null ? null : new string[] { RxMap(ss.DaysSupply) },
                DeliveryLocation = null,
                DeliveryRequest = null,
                DiabeticSupply = null,
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = RxMap(ss.Directions),
                DispensedPackageMethod = null,
                DoNotFill = null,
                DrugCoded = ss.DrugCoded == null ? null : new RxMedication.RxDrugCoded[] { RxMap(ss.DrugCoded) },
                DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                FacilitySpecificHoursOfAdministrationTiming = null,
                FlavoringRequested = null,
                HistoryPrescriberOrderNumber = null,
                HistorySource = null,
                InjuryRelated = null,
                IVAdministration = null,
                LotNumber = null,
                ManufacturerName = null,
                NeedNoLaterThan = null,
                Note = ss.Note == null ? null : new string[] { RxMap(ss.Note) },
                NumberOfCyclesPlanned = null,
                NumberOfPackagesDispensed = null,
                NumberOfPackagesToBeDispensed = null,
                NumberOfRefills = new string[] { RxMap(ss.Refills?.Value) },
                NumberOfRefillsQualifier = RxMap(ss.Refills?.Qualifier),
                OfficeOfPharmacyAffairsID = null,
                OrderCaptureMethod = null,
                PADaysSupplyDosePerDay = null,
                Patient = null,
                PatientCodifiedNote = null,
                Pharmacy = null,
                PharmacyRequestedRefills = null,
                PlaceOfServiceNonSelfAdministeredProduct = null,
                Prescriber = null,
                PrescriberCheckedREMS = null,
                PriorAuthorizationNumber = ss.PriorAuthorization != null ? RxMap(ss.PriorAuthorization.Value) : null,
                PriorAuthorizationQualifier = ss.PriorAuthorization != null ? RxMap(ss.PriorAuthorization.Qualifier) : null,
                PriorAuthorizationStatus = ss.PriorAuthorizationStatus == null ? null : new string[] { RxMap(ss.PriorAuthorizationStatus) },
                ProphylacticOrEpisodic = null,
                ProviderExplicitAuthorizationToAdminister = null,
                Quantity = new RxCode[] { RxMap(ss.Quantity) },
                ReasonForSubstitutionCodeUsed = null,
                RefillsRemaining = null,
                REMSAuthorizationNumber = null,
                REMSPatientRiskCategory = null,
                RxFillIndicator = null,
                Service = null,
                Sig = RxMap(ss.StructuredSIG),
                SplitScript = null,
                Substitutions = RxMap(ss.Substitutions),
                TimeZone = null,
                Titration = null,
                TreatmentIndicator = null,
                WarningLabels = null,
                Wound = null
            };
        }
        /// <summary>
        /// Maps the dispensed medication of a fill message, using the same rules as the two
        /// overloads above it.
        /// </summary>
        private static RxMedication RxMap(RxFillDispensedMedicationType ss)
        {
            // Returns null for a missing dispensed element, so callers can pass an optional
            // element straight through.
            if (ss == null)
            {
                return null;
            }
            // As in the other fill mappings, the seventh DateTimes argument is null, and Patient,
            // Pharmacy and Prescriber are left null here because they are not read from the
            // medication element.
            return new RxMedication
            {
                CompoundInformation = null,
                CurrentTreatmentCycle = null,
                DateTimes = RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.EffectiveDate, ss.ExpirationDate, ss.LastFillDate, ss.PeriodEnd, null, ss.WrittenDate),
                DaysSupply = ss.DaysSupply == null ? null : new string[] { RxMap(ss.DaysSupply) },
                DeliveryLocation = null,
                DeliveryRequest = null,
                DiabeticSupply = null,
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = RxMap(ss.Directions),
                DispensedPackageMethod = null,
                DoNotFill = null,
                DrugCoded = ss.DrugCoded == null ? null : new RxMedication.RxDrugCoded[] { RxMap(ss.DrugCoded) },
                DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                FacilitySpecificHoursOfAdministrationTiming = null,
                FlavoringRequested = null,
                HistoryPrescriberOrderNumber = null,
                HistorySource = null,
                InjuryRelated = null,
                IVAdministration = null,
                LotNumber = null,
                ManufacturerName = null,
                NeedNoLaterThan = null,
                Note = ss.Note == null ? null : new string[] { RxMap(ss.Note) },
                NumberOfCyclesPlanned = null,
                NumberOfPackagesDispensed = null,
                NumberOfPackagesToBeDispensed = null,
                NumberOfRefills = new string[] { RxMap(ss.Refills?.Value) },
                NumberOfRefillsQualifier = RxMap(ss.Refills?.Qualifier),
                OfficeOfPharmacyAffairsID = null,
                OrderCaptureMethod = null,
                PADaysSupplyDosePerDay = null,
                Patient = null,
                PatientCodifiedNote = null,
                Pharmacy = null,
                PharmacyRequestedRefills = null,
                PlaceOfServiceNonSelfAdministeredProduct = null,
                Prescriber = null,
                PrescriberCheckedREMS = null,
                PriorAuthorizationNumber = ss.PriorAuthorization != null ? RxMap(ss.PriorAuthorization.Value) : null,
                PriorAuthorizationQualifier = ss.PriorAuthorization != null ? RxMap(ss.PriorAuthorization.Qualifier) : null,
                PriorAuthorizationStatus = ss.PriorAuthorizationStatus == null ? null : new string[] { RxMap(ss.PriorAuthorizationStatus) },
                ProphylacticOrEpisodic = null,
                ProviderExplicitAuthorizationToAdminister = null,
                Quantity = new RxCode[] { RxMap(ss.Quantity) },
                ReasonForSubstitutionCodeUsed = null,
                RefillsRemaining = null,
                REMSAuthorizationNumber = null,
                REMSPatientRiskCategory = null,
                RxFillIndicator = null,
                Service = null,
                Sig = RxMap(ss.StructuredSIG),
                SplitScript = null,
                Substitutions = RxMap(ss.Substitutions),
                TimeZone = null,
                Titration = null,
                TreatmentIndicator = null,
                WarningLabels = null,
                Wound = null
            };
        }

        #region array helper functions
        /// <summary>
        /// Wraps a mapped time zone in an array because RxMedication.TimeZone is array-typed. Null
        /// gives null, not an empty array, so "absent" and "present" stay distinct. The
        /// new-prescription mapping uses it for its TimeZone member.
        /// </summary>
        private static RxTimeZone[] RxMapMulti(TimeZone ss)
        {
            // Keeps the result null, not a one-element array holding null, when the source has no
            // time zone.
            if (ss == null)
            {
                return null;
            }
            return new RxTimeZone[] { RxMap(ss) };
        }
        /// <summary>
        /// Same wrapping for a string: null input gives null; otherwise the result is a one-element
        /// array holding the value after it passes through RxMap(string).
        /// </summary>
        private static string[] RxMapMulti(string ss)
        {
            // Returning here keeps a missing string from turning into an array that contains a
            // mapped null.
            if (ss == null)
            {
                return null;
            }
            return new string[] { RxMap(ss) };
        }
        /// <summary>
        /// Wraps a mapped optional pharmacy in a one-element RxPharmacy array, or returns null when
        /// the source is null.
        /// </summary>
        private static RxPharmacy[] RxMapMulti(OptionalPharmacyType ss)
        {
            // A missing pharmacy yields null so that array-typed pharmacy members stay unset.
            if (ss == null)
            {
                return null;
            }
            return new RxPharmacy[] { RxMap(ss) };
        }
        /// <summary>
        /// Wraps a mapped history prescriber in a one-element RxProvider array, or returns null
        /// when the source is null.
        /// </summary>
        private static RxProvider[] RxMapMulti(HistoryPrescriberType ss)
        {
            // Null input gives a null array rather than an array containing null.
            if (ss == null)
            {
                return null;
            }
            return new RxProvider[] { RxMap(ss) };
        }
        #endregion
        
        /// <summary>
        /// Maps the prescribed medication of a new-prescription message. It follows the same rules
        /// as the other overloads and also sets three members they leave null: DoNotFill,
        /// NeedNoLaterThan and TimeZone.
        /// </summary>
        private static RxMedication RxMap(NewRxPrescribedMedicationType ss)
        {
            // A null medication element short-circuits to null before any member of ss is read.
            if (ss == null)
            {
                return null;
            }
            // DoNotFill becomes a one-element array only when the source value is non-null.
            // NeedNoLaterThan is built only when NeededNoLaterThanSpecified is true: the flag, not
            // the date itself, decides whether the member is present, so a set date with a false
            // flag is dropped. When the flag is true, Reason is always a one-element array, even
            // if NeededNoLaterThanReason is null. TimeZone goes through RxMapMulti, giving null or
            // a single RxTimeZone. The seventh DateTimes argument is again null.
            return new RxMedication
            {
                CompoundInformation = null,
                CurrentTreatmentCycle = null,
                DateTimes = RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.EffectiveDate, ss.ExpirationDate, ss.LastFillDate, ss.PeriodEnd, null, ss.WrittenDate),
                DaysSupply = ss.DaysSupply == null ? null : new string[] { RxMap(ss.DaysSupply) },
                DeliveryLocation = null,
                DeliveryRequest = null,
                DiabeticSupply = null,
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = RxMap(ss.Directions),
                DispensedPackageMethod = null,
                DoNotFill = ss.DoNotFill == null ? null : new string[] { RxMap(ss.DoNotFill) },
                DrugCoded = ss.DrugCoded == null ? null : new RxMedication.RxDrugCoded[] { RxMap(ss.DrugCoded) },
                DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                FacilitySpecificHoursOfAdministrationTiming = null,
                FlavoringRequested = null,
                HistoryPrescriberOrderNumber = null,
                HistorySource = null,
                InjuryRelated = null,
                IVAdministration = null,
                LotNumber = null,
                ManufacturerName = null,
                NeedNoLaterThan = ss.NeededNoLaterThanSpecified ? 
                    new RxMedication.RxDateTimeWithReason 
                    { 
                        DateTime = RxMap(ss.NeededNoLaterThan),
                        Reason = new string[] { RxMap(ss.NeededNoLaterThanReason) }
                    } : null,
                Note = ss.Note == null ? null : new string[] { RxMap(ss.Note) },
                NumberOfCyclesPlanned = null,
                NumberOfPackagesDispensed = null,
                NumberOfPackagesToBeDispensed = null,
                NumberOfRefills = new string[] { RxMap(ss.Refills?.Value) },
                NumberOfRefillsQualifier = RxMap(ss.Refills?.Qualifier),
                OfficeOfPharmacyAffairsID = null,
                OrderCaptureMethod = null,
                PADaysSupplyDosePerDay = null,
                Patient = null,
                PatientCodifiedNote = null,
                Pharmacy = null,
                PharmacyRequestedRefills = null,
                PlaceOfServiceNonSelfAdministeredProduct = null,
                Prescriber = null,
                PrescriberCheckedREMS = null,
                PriorAuthorizationNumber = ss.PriorAuthorization != null ? RxMap(ss.PriorAuthorization.Value) : null,
                PriorAuthorizationQualifier = ss.PriorAuthorization != null ? RxMap(ss.PriorAuthorization.Qualifier) : null,
                PriorAuthorizationStatus = ss.PriorAuthorizationStatus == null ? null : new string[] { RxMap(ss.PriorAuthorizationStatus) },
                ProphylacticOrEpisodic = null,
                ProviderExplicitAuthorizationToAdminister = null,
                Quantity = new RxCode[] { RxMap(ss.Quantity) },
                ReasonForSubstitutionCodeUsed = null,
                RefillsRemaining = null,
                REMSAuthorizationNumber = null,
                REMSPatientRiskCategory = null,
                RxFillIndicator = null,
                Service = null,
                Sig = RxMap(ss.StructuredSIG),
                SplitScript = null,
                Substitutions = RxMap(ss.Substitutions),
                TimeZone = RxMapMulti(ss.TimeZone),
                Titration = null,
                TreatmentIndicator = null,
                WarningLabels = null,
                Wound = null
            };
        }
        
        /// <summary>
        /// Copies the two time zone fields, the difference quantity and the identifier, into an
        /// RxTimeZone, each through its own RxMap overload. RxMapMulti(TimeZone) calls this
        /// overload to build the single element of its array.
        /// </summary>
        private static RxTimeZone RxMap(TimeZone ss)
        {
            // A null time zone maps to null, which RxMapMulti(TimeZone) never passes in because it
            // checks first.
            if (ss == null)
            {
                return null;
            }
            // Both fields are mapped unconditionally, so a time zone element that lacks one of
            // them still yields an RxTimeZone, with that member set to whatever its RxMap overload
            // returns for the missing value.
            return new RxTimeZone
            {
                TimeZoneDifferenceQuantity = RxMap(ss.TimeZoneDifferenceQuantity),
                TimeZoneIdentifier = RxMap(ss.TimeZoneIdentifier)
            };
        }
            /// <summary>
            /// Maps the dispensed medication of a refill-request message. It is the only medication
            /// overload here that supplies SoldDate as the seventh argument of the date-times
            /// mapping. In every other member it matches the prescribed and fill mappings.
            /// </summary>
            private static RxMedication RxMap(RefillRequestDispensedMedicationType ss)
        {
            // Null input returns null, as in every medication overload in this file.
            if (ss == null)
            {
                return null;
            }
            // Passing ss.SoldDate into the seventh slot lets DateTimes carry the sold date for
            // refill requests. Moving it to a different position would place it under a different
            // date in the result. NumberOfRefills and Quantity are still always one-element
            // arrays, and DoNotFill, NeedNoLaterThan and TimeZone stay null.
            return new RxMedication
            {
                CompoundInformation = null,
                CurrentTreatmentCycle = null,
                DateTimes = RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.EffectiveDate, ss.ExpirationDate, ss.LastFillDate, ss.PeriodEnd, ss.SoldDate, ss.WrittenDate),
                DaysSupply = ss.DaysSupply == null ? null : new string[] { RxMap(ss.DaysSupply) },
                DeliveryLocation = null,
                DeliveryRequest = null,
                DiabeticSupply = null,
                Diagnosis = RxMap(ss.Diagnosis),
                Directions = RxMap(ss.Directions),
                DispensedPackageMethod = null,
                DoNotFill = null,
                DrugCoded = ss.DrugCoded == null ? null : new RxMedication.RxDrugCoded[] { RxMap(ss.DrugCoded) },
                DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                DrugDescription = RxMap(ss.DrugDescription),
                DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                FacilitySpecificHoursOfAdministrationTiming = null,
                FlavoringRequested = null,
                HistoryPrescriberOrderNumber = null,
                HistorySource = null,
                InjuryRelated = null,
                IVAdministration = null,
                LotNumber = null,
                ManufacturerName = null,
                NeedNoLaterThan = null,
                Note = ss.Note == null ? null : new string[] { RxMap(ss.Note) },
                NumberOfCyclesPlanned = null,
                NumberOfPackagesDispensed = null,
                NumberOfPackagesToBeDispensed = null,
                NumberOfRefills = new string[] { RxMap(ss.Refills?.Value) },
                NumberOfRefillsQualifier = RxMap(ss.Refills?.Qualifier),
                OfficeOfPharmacyAffairsID = null,
                OrderCaptureMethod = null,
                PADaysSupplyDosePerDay = null,
                Patient = null,
                PatientCodifiedNote = null,
                Pharmacy = null,
                PharmacyRequestedRefills = null,
                PlaceOfServiceNonSelfAdministeredProduct = null,
                Prescriber = null,
                PrescriberCheckedREMS = null,
                PriorAuthorizationNumber = ss.PriorAuthorization != null ? RxMap(ss.PriorAuthorization.Value) : null,
                PriorAuthorizationQualifier = ss.PriorAuthorization != null ? RxMap(ss.PriorAuthorization.Qualifier) : null,
                PriorAuthorizationStatus = ss.PriorAuthorizationStatus == null ? null : new string[] { RxMap(ss.PriorAuthorizationStatus) },
                ProphylacticOrEpisodic = null,
                ProviderExplicitAuthorizationToAdminister = null,
                Quantity = new RxCode[] { RxMap(ss.Quantity) },
                ReasonForSubstitutionCodeUsed = null,
                RefillsRemaining = null,
                REMSAuthorizationNumber = null,
                REMSPatientRiskCategory = null,
                RxFillIndicator = null,
                Service = null,
                Sig = RxMap(ss.StructuredSIG),
                SplitScript = null,
                Substitutions = RxMap(ss.Substitutions),
                TimeZone = null,
                Titration = null,
                TreatmentIndicator = null,
                WarningLabels = null,
                Wound = null
            };
        }
        #endregion
    }
}
