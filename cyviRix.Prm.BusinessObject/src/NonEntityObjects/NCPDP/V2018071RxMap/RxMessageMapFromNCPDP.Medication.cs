/*
 * Converts medication elements read from a V2018071SCRIPT message into the RxMedication business
 * object. There are four static RxMap overloads, one for each source type. Each returns null for a
 * null source. Otherwise it builds the target in a single object initializer and hands every
 * property to another RxMap overload of this partial class, which the compiler picks from the
 * argument types. Optional members travel as a Specified flag paired with the value, and targets a
 * source does not feed are set to null explicitly. The overloads keep no state, so they can be
 * called in any order and each result is a new object.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody
    {
        /// <summary>
        /// Maps the general Medication element. Unlike the other three overloads, this one leaves
        /// sixteen extra targets null instead of mapping them: DeliveryLocation, DeliveryRequest,
        /// DispensedPackageMethod, FlavoringRequested, both package counts,
        /// OfficeOfPharmacyAffairsID, PADaysSupplyDosePerDay, Patient, PrescriberCheckedREMS,
        /// ProviderExplicitAuthorizationToAdminister, both REMS fields, Titration, WarningLabels
        /// and Wound. With Directions, NumberOfRefillsQualifier, PriorAuthorizationQualifier and
        /// TimeZone, which every overload here leaves null, that makes twenty null targets. Code
        /// reading Patient or Wound from a result built here will always find null.
        /// </summary>
        static BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication
            RxMap(V2018071SCRIPT.Medication ss)
        {
            // A null source gives null rather than an empty RxMedication, so callers have to check
            // the result. For DateTimes, the first slot gets a null DateType where the other
            // overloads pass DateRecertified, and the last slot gets DeliveredOnDate where they
            // pass a typed null array. The cast on the null gives it a type, so overload
            // resolution settles on a single RxMap. RxFillIndicator is wrapped in a new array that
            // always has exactly one element, holding whatever the flag-and-value overload
            // returns. For example, when RxFillIndicatorSpecified is false the array still has
            // length one.
            if (ss == null) return null; else
                return new BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication
                {
                    CompoundInformation = RxMap(ss.CompoundInformation),
                    CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
                    DateTimes = RxMap((V2018071SCRIPT.DateType) null, ss.LastFillDate, ss.OtherMedicationDate, ss.WrittenDate, ss.DeliveredOnDate),
                    DaysSupply = RxMap(ss.DaysSupply),
                    DeliveryLocation = null,
                    DeliveryRequest = null,
                    DiabeticSupply = RxMap(ss.DiabeticSupply),
                    Diagnosis = RxMap(ss.Diagnosis),
                    Directions = null,
                    DispensedPackageMethod = null,
                    DoNotFill = RxMap(ss.DoNotFill),
                    DrugCoded = RxMap(ss.DrugCoded),
                    DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                    DrugDescription = RxMap(ss.DrugDescription),
                    DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                    FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming),
                    FlavoringRequested = null,
                    HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber),
                    HistorySource = RxMap(ss.HistorySource),
                    InjuryRelated = RxMap(ss.InjuryRelatedSpecified, ss.InjuryRelated),
                    IVAdministration = RxMap(ss.IVAdministration),
                    LotNumber = RxMap(ss.LotNumber),
                    ManufacturerName = RxMap(ss.ManufacturerName),
                    NeedNoLaterThan = RxMap(ss.NeedNoLaterThan),
                    Note = RxMap(ss.Note),
                    NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned),
                    NumberOfPackagesDispensed = null,
                    NumberOfPackagesToBeDispensed = null,
                    NumberOfRefills = RxMap(ss.NumberOfRefills),
                    NumberOfRefillsQualifier = null,
                    OfficeOfPharmacyAffairsID = null,
                    OrderCaptureMethod = RxMap(ss.OrderCaptureMethod),
                    PADaysSupplyDosePerDay = null,
                    Patient = null,
                    PatientCodifiedNote = RxMap(ss.PatientCodifiedNote),
                    Pharmacy = RxMap(ss.Pharmacy),
                    PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills),
                    PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct),
                    Prescriber = RxMap(ss.Prescriber),
                    PrescriberCheckedREMS = null,
                    PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber),
                    PriorAuthorizationQualifier = null,
                    PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
                    ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic),
                    ProviderExplicitAuthorizationToAdminister = null,
                    Quantity = RxMap(ss.Quantity),
                    ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
                    RefillsRemaining = RxMap(ss.RefillsRemaining),
                    REMSAuthorizationNumber = null,
                    REMSPatientRiskCategory = null,
                    RxFillIndicator = new[] { RxMap(ss.RxFillIndicatorSpecified, ss.RxFillIndicator) },
                    Service = RxMap(ss.Service),
                    Sig = RxMap(ss.Sig),
                    SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
                    Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
                    TimeZone = null,
                    Titration = null,
                    TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified,ss.TreatmentIndicator),
                    WarningLabels = null,
                    Wound = null
                };
        }


        /// <summary>
        /// Maps MedicationAbstract into the same RxMedication shape. Every target except
        /// Directions, NumberOfRefillsQualifier, PriorAuthorizationQualifier and TimeZone is filled
        /// through an RxMap call. Two of those calls read a singularly named source member:
        /// DrugUseEvaluation feeds DrugUseEvaluations and WarningLabel feeds WarningLabels. The
        /// RxChangePrescribedMedication and NewRxPrescribedMedication overloads below make exactly
        /// the same assignments from the same member names. A change to one of these three bodies
        /// therefore needs the matching change in the other two, or results will differ by source
        /// type.
        /// </summary>
        static BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication
            RxMap(V2018071SCRIPT.MedicationAbstract ss)
        {
            // Null input returns null before any member is read, since every assignment below
            // dereferences ss. DateTimes takes DateRecertified, LastFillDate, OtherMedicationDate
            // and WrittenDate in that order, plus a typed null array in the last slot. The order
            // matters because the slots are positional, so swapping two arguments would file a
            // date under the wrong role without any compile error if their types match. Twelve
            // members are passed as flag-and-value pairs, from DeliveryLocation to
            // TreatmentIndicator. RxFillIndicator is passed straight through, not wrapped in a
            // one-element array as in the Medication overload.
            if (ss == null) return null; else
                return new BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication
                {
                    CompoundInformation = RxMap(ss.CompoundInformation),
                    CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
                    DateTimes = RxMap(ss.DateRecertified,ss.LastFillDate,ss.OtherMedicationDate, ss.WrittenDate,(V2018071SCRIPT.DateType[])null),

                    DaysSupply = RxMap(ss.DaysSupply),
                    DeliveryLocation = RxMap(ss.DeliveryLocationSpecified,ss.DeliveryLocation),
                    DeliveryRequest = RxMap(ss.DeliveryRequestSpecified,ss.DeliveryRequest),
                    DiabeticSupply = RxMap(ss.DiabeticSupply),
                    Diagnosis = RxMap(ss.Diagnosis),
                    Directions = null,
                    DispensedPackageMethod = RxMap(ss.DispensedPackageMethodSpecified,ss.DispensedPackageMethod),
                    DoNotFill = RxMap(ss.DoNotFill),
                    DrugCoded = RxMap(ss.DrugCoded),
                    DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                    DrugDescription = RxMap(ss.DrugDescription),
                    DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                    FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming),
                    FlavoringRequested=RxMap(ss.FlavoringRequestedSpecified,ss.FlavoringRequested),
                    HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber),
                    HistorySource = RxMap(ss.HistorySource),
                    InjuryRelated = RxMap(ss.InjuryRelatedSpecified,ss.InjuryRelated),
                    IVAdministration = RxMap(ss.IVAdministration),
                    LotNumber = RxMap(ss.LotNumber),
                    ManufacturerName = RxMap(ss.ManufacturerName),
                    NeedNoLaterThan = RxMap(ss.NeedNoLaterThan),
                    Note = RxMap(ss.Note),
                    NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned),
                    NumberOfPackagesDispensed = RxMap(ss.NumberOfPackagesDispensed),
                    NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed),
                    NumberOfRefills = RxMap(ss.NumberOfRefills),
                    NumberOfRefillsQualifier = null,
                    OfficeOfPharmacyAffairsID = RxMap(ss.OfficeOfPharmacyAffairsID),
                    OrderCaptureMethod = RxMap(ss.OrderCaptureMethod),
                    PADaysSupplyDosePerDay = RxMap(ss.PADaysSupplyDosePerDay),
                    Patient = RxMap(ss.Patient),
                    PatientCodifiedNote = RxMap(ss.PatientCodifiedNote),
                    Pharmacy = RxMap(ss.Pharmacy),
                    PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills),
                    PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct),
                    Prescriber = RxMap(ss.Prescriber),
                    PrescriberCheckedREMS = RxMap(ss.PrescriberCheckedREMSSpecified,ss.PrescriberCheckedREMS),
                    PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber),
                    PriorAuthorizationQualifier = null,
                    PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
                    ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified,ss.ProphylacticOrEpisodic),
                    ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified,ss.ProviderExplicitAuthorizationToAdminister),
                    Quantity = RxMap(ss.Quantity),
                    ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified,ss.ReasonForSubstitutionCodeUsed),
                    RefillsRemaining = RxMap(ss.RefillsRemaining),
                    REMSAuthorizationNumber = RxMap(ss.REMSAuthorizationNumber),
                    REMSPatientRiskCategory = RxMap(ss.REMSPatientRiskCategory),
                    RxFillIndicator = RxMap(ss.RxFillIndicator),
                    Service = RxMap(ss.Service),
                    Sig = RxMap(ss.Sig),
                    SplitScript = RxMap(ss.SplitScriptSpecified,ss.SplitScript),
                    Substitutions = RxMap(ss.SubstitutionsSpecified,ss.Substitutions),
                    TimeZone = null,
                    Titration = RxMap(ss.Titration),
                    TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator),
                    WarningLabels = RxMap(ss.WarningLabel),
                    Wound = RxMap(ss.Wound)
                };
        }

        /// <summary>
        /// Maps the prescribed medication of a change message. The assignment list is identical to
        /// the MedicationAbstract overload, so the same overloads handle each member and the same
        /// four targets stay null. Keeping a separate overload lets the compiler bind calls on this
        /// source type directly, without a conversion to another source type at the call site.
        /// </summary>
        static BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication
            RxMap(V2018071SCRIPT.RxChangePrescribedMedication ss)
        {
            // Returns null for a null source. Otherwise DateTimes gets DateRecertified first and a
            // typed null array last, as in the MedicationAbstract overload. Each optional member
            // goes with its Specified flag, so an element with a false flag is passed on together
            // with that flag instead of alone. An example is SplitScript with SplitScriptSpecified
            // false. Patient, Prescriber and Pharmacy are mapped here through their own RxMap
            // overloads, while the Medication overload sets Patient to null.
            if (ss == null) return null; else
                return new BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication
                {
                    CompoundInformation = RxMap(ss.CompoundInformation),
                    CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
                    DateTimes = RxMap(ss.DateRecertified, ss.LastFillDate, ss.OtherMedicationDate, ss.WrittenDate, (V2018071SCRIPT.DateType[])null),

                    DaysSupply = RxMap(ss.DaysSupply),
                    DeliveryLocation = RxMap(ss.DeliveryLocationSpecified, ss.DeliveryLocation),
                    DeliveryRequest = RxMap(ss.DeliveryRequestSpecified, ss.DeliveryRequest),
                    DiabeticSupply = RxMap(ss.DiabeticSupply),
                    Diagnosis = RxMap(ss.Diagnosis),
                    Directions = null,
                    DispensedPackageMethod = RxMap(ss.DispensedPackageMethodSpecified, ss.DispensedPackageMethod),
                    DoNotFill = RxMap(ss.DoNotFill),
                    DrugCoded = RxMap(ss.DrugCoded),
                    DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                    DrugDescription = RxMap(ss.DrugDescription),
                    DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                    FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming),
                    FlavoringRequested = RxMap(ss.FlavoringRequestedSpecified, ss.FlavoringRequested),
                    HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber),
                    HistorySource = RxMap(ss.HistorySource),
                    InjuryRelated = RxMap(ss.InjuryRelatedSpecified, ss.InjuryRelated),
                    IVAdministration = RxMap(ss.IVAdministration),
                    LotNumber = RxMap(ss.LotNumber),
                    ManufacturerName = RxMap(ss.ManufacturerName),
                    NeedNoLaterThan = RxMap(ss.NeedNoLaterThan),
                    Note = RxMap(ss.Note),
                    NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned),
                    NumberOfPackagesDispensed = RxMap(ss.NumberOfPackagesDispensed),
                    NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed),
                    NumberOfRefills = RxMap(ss.NumberOfRefills),
                    NumberOfRefillsQualifier = null,
                    OfficeOfPharmacyAffairsID = RxMap(ss.OfficeOfPharmacyAffairsID),
                    OrderCaptureMethod = RxMap(ss.OrderCaptureMethod),
                    PADaysSupplyDosePerDay = RxMap(ss.PADaysSupplyDosePerDay),
                    Patient = RxMap(ss.Patient),
                    PatientCodifiedNote = RxMap(ss.PatientCodifiedNote),
                    Pharmacy = RxMap(ss.Pharmacy),
                    PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills),
                    PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct),
                    Prescriber = RxMap(ss.Prescriber),
                    PrescriberCheckedREMS = RxMap(ss.PrescriberCheckedREMSSpecified, ss.PrescriberCheckedREMS),
                    PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber),
                    PriorAuthorizationQualifier = null,
                    PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
                    ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic),
                    ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister),
                    Quantity = RxMap(ss.Quantity),
                    ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
                    RefillsRemaining = RxMap(ss.RefillsRemaining),
                    REMSAuthorizationNumber = RxMap(ss.REMSAuthorizationNumber),
                    REMSPatientRiskCategory = RxMap(ss.REMSPatientRiskCategory),
                    RxFillIndicator = RxMap(ss.RxFillIndicator),
                    Service = RxMap(ss.Service),
                    Sig = RxMap(ss.Sig),
                    SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
                    Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
                    TimeZone = null,
                    Titration = RxMap(ss.Titration),
                    TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator),
                    WarningLabels = RxMap(ss.WarningLabel),
                    Wound = RxMap(ss.Wound)
                };
        }

        /// <summary>
        /// Maps the prescribed medication of a new-prescription message. Its body makes the same
        /// assignments as the MedicationAbstract and RxChangePrescribedMedication overloads, so a
        /// result built from any of the three carries the same set of filled and null properties
        /// for equal source values.
        /// </summary>
        static BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication
            RxMap(V2018071SCRIPT.NewRxPrescribedMedication ss)
        {
            // The null check runs first, so a missing medication element yields a null result
            // rather than an exception. The initializer evaluates its RxMap calls from top to
            // bottom. DateTimes receives DateRecertified, LastFillDate, OtherMedicationDate and
            // WrittenDate, with the cast null array keeping overload resolution unambiguous.
            // RxFillIndicator, WarningLabel and DrugUseEvaluation are handed to their overloads as
            // they stand. Directions, NumberOfRefillsQualifier, PriorAuthorizationQualifier and
            // TimeZone stay null here, as in every overload.
            if (ss == null) return null; else
                return new BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication
                {
                    CompoundInformation = RxMap(ss.CompoundInformation),
                    CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
                    DateTimes = RxMap(ss.DateRecertified, ss.LastFillDate, ss.OtherMedicationDate, ss.WrittenDate, (V2018071SCRIPT.DateType[]) null),
                    DaysSupply = RxMap(ss.DaysSupply),
                    DeliveryLocation = RxMap(ss.DeliveryLocationSpecified, ss.DeliveryLocation),
                    DeliveryRequest = RxMap(ss.DeliveryRequestSpecified, ss.DeliveryRequest),
                    DiabeticSupply = RxMap(ss.DiabeticSupply),
                    Diagnosis = RxMap(ss.Diagnosis),
                    Directions = null,
                    DispensedPackageMethod = RxMap(ss.DispensedPackageMethodSpecified, ss.DispensedPackageMethod),
                    DoNotFill = RxMap(ss.DoNotFill),
                    DrugCoded = RxMap(ss.DrugCoded),
                    DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
                    DrugDescription = RxMap(ss.DrugDescription),
                    DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
                    FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming),
                    FlavoringRequested = RxMap(ss.FlavoringRequestedSpecified, ss.FlavoringRequested),
                    HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber),
                    HistorySource = RxMap(ss.HistorySource),
                    InjuryRelated = RxMap(ss.InjuryRelatedSpecified, ss.InjuryRelated),
                    IVAdministration = RxMap(ss.IVAdministration),
                    LotNumber = RxMap(ss.LotNumber),
                    ManufacturerName = RxMap(ss.ManufacturerName),
                    NeedNoLaterThan = RxMap(ss.NeedNoLaterThan),
                    Note = RxMap(ss.Note),
                    NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned),
                    NumberOfPackagesDispensed = RxMap(ss.NumberOfPackagesDispensed),
                    NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed),
                    NumberOfRefills = RxMap(ss.NumberOfRefills),
                    NumberOfRefillsQualifier = null,
                    OfficeOfPharmacyAffairsID = RxMap(ss.OfficeOfPharmacyAffairsID),
                    OrderCaptureMethod = RxMap(ss.OrderCaptureMethod),
                    PADaysSupplyDosePerDay = RxMap(ss.PADaysSupplyDosePerDay),
                    Patient = RxMap(ss.Patient),
                    PatientCodifiedNote = RxMap(ss.PatientCodifiedNote),
                    Pharmacy = RxMap(ss.Pharmacy),
                    PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills),
                    PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct),
                    Prescriber = RxMap(ss.Prescriber),
                    PrescriberCheckedREMS = RxMap(ss.PrescriberCheckedREMSSpecified, ss.PrescriberCheckedREMS),
                    PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber),
                    PriorAuthorizationQualifier = null,
                    PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
                    ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic),
                    ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister),
                    Quantity = RxMap(ss.Quantity),
                    ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
                    RefillsRemaining = RxMap(ss.RefillsRemaining),
                    REMSAuthorizationNumber = RxMap(ss.REMSAuthorizationNumber),
                    REMSPatientRiskCategory = RxMap(ss.REMSPatientRiskCategory),
                    RxFillIndicator = RxMap(ss.RxFillIndicator),
                    Service = RxMap(ss.Service),
                    Sig = RxMap(ss.Sig),
                    SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
                    Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
                    TimeZone = null,
                    Titration = RxMap(ss.Titration),
                    TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator),
                    WarningLabels = RxMap(ss.WarningLabel),
                    Wound = RxMap(ss.Wound)
                }; ;
        }










    }
}
