/*
 * Converts NCPDP SCRIPT 2017071 supervisor, follow-up prescriber, practice location, name and
 * prescribed-medication elements into the program's RxProvider, RxFacility, RxPerson and
 * RxMedication models. Wrapper types that carry an Item are unwrapped by runtime type tests and
 * sent to an overload that builds a provider from the concrete element. A null wrapper or an
 * unrecognised Item yields null. Medication arrays are projected one element at a time. The
 * prescribed-medication overload fills RxMedication from other RxMap overloads, passing optional
 * values together with their Specified flags. It also joins all Sig texts into one directions
 * string.
 */
using System;
using System.Linq;
using System.Text;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Copies the supervisor's person fields, practice location and specialty into a new
        /// provider, and always leaves PrescriberAgent and PrescriberPlaceOfService null. There is
        /// no null check here, so the argument must be non-null; the wrapper overloads only call
        /// this after an is test, which is false for null.
        /// </summary>
        static RxProvider RxMap(V2017071SCRIPT.Supervisor ss)
        {
            return new RxProvider() { Person = new RxPerson() { Address = RxMap(ss.Address), CommunicationNumbers = RxMap(ss.CommunicationNumbers), FormerName = RxMap(ss.FormerName), Identifications = RxMap(ss.Identification), Name = RxMap(ss.Name), }, PracticeLocation = RxMap(ss.PracticeLocation), PrescriberAgent = null, PrescriberPlaceOfService = null, Specialty = RxMap(ss.Specialty) };
        }
        /// <summary>
        /// Same field mapping as the plain Supervisor overload, applied to the optional variant;
        /// here too ss must be non-null.
        /// </summary>
        static RxProvider RxMap(V2017071SCRIPT.SupervisorOptional ss)
        {
            return new RxProvider() { Person = new RxPerson() { Address = RxMap(ss.Address), CommunicationNumbers = RxMap(ss.CommunicationNumbers), FormerName = RxMap(ss.FormerName), Identifications = RxMap(ss.Identification), Name = RxMap(ss.Name), }, PracticeLocation = RxMap(ss.PracticeLocation), PrescriberAgent = null, PrescriberPlaceOfService = null, Specialty = RxMap(ss.Specialty) };
        }
        /// <summary>
        /// Unwraps the choice element: the plain and optional supervisors and their veterinary
        /// mirrors are recognised, and any other Item type, like a null wrapper, yields null rather
        /// than an error.
        /// </summary>
        static RxProvider RxMap(V2017071SCRIPT.SupervisorTypeAbstract ss)
        {
            if (ss == null) { return null; }
            // The tests run in this order and the first match wins, so an Item matching more than
            // one test is mapped by the earliest overload.
            if (ss.Item is V2017071SCRIPT.SupervisorOptional) { return RxMap((V2017071SCRIPT.SupervisorOptional)ss.Item); }
            if (ss.Item is V2017071SCRIPT.VetSupervisorMirrorSupervisorOptional) { return RxMap((V2017071SCRIPT.VetSupervisorMirrorSupervisorOptional)ss.Item); }
            if (ss.Item is V2017071SCRIPT.Supervisor) { return RxMap((V2017071SCRIPT.Supervisor)ss.Item); }
            if (ss.Item is V2017071SCRIPT.VetSupervisorMirrorSupervisor) { return RxMap((V2017071SCRIPT.VetSupervisorMirrorSupervisor)ss.Item); }
            return null;
        }
        /// <summary>
        /// Unlike the non-veterinary overloads, this maps PrescriberPlaceOfService and routes
        /// specialty through RxMapSpecialty instead of RxMap.
        /// </summary>
        static RxProvider RxMap(V2017071SCRIPT.VetSupervisorMirrorSupervisor ss)
        {
            return new RxProvider() { Person = new RxPerson() { Address = RxMap(ss.Address), CommunicationNumbers = RxMap(ss.CommunicationNumbers), FormerName = RxMap(ss.FormerName), Identifications = RxMap(ss.Identification), Name = RxMap(ss.Name), }, PracticeLocation = RxMap(ss.PracticeLocation), PrescriberAgent = null, PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService), Specialty = RxMapSpecialty(ss.Specialty) };
        }
        static RxProvider RxMap(V2017071SCRIPT.FollowUpPrescriber ss)
        {
            return new RxProvider() { Person = new RxPerson() { Address = RxMap(ss.Address), CommunicationNumbers = RxMap(ss.CommunicationNumbers), FormerName = RxMap(ss.FormerName), Identifications = RxMap(ss.Identification), Name = RxMap(ss.Name), }, PracticeLocation = RxMap(ss.PracticeLocation), PrescriberAgent = null, PrescriberPlaceOfService = null, Specialty = RxMap(ss.Specialty) };
        }
        /// <summary>
        /// The mandatory-address veterinary variant uses RxMapSpecialty like the other veterinary
        /// overloads, but it leaves PrescriberPlaceOfService null.
        /// </summary>
        static RxProvider RxMap(V2017071SCRIPT.VetSupervisorMirrorSupervisorMandatoryAddress ss)
        {
            return new RxProvider() { Person = new RxPerson() { Address = RxMap(ss.Address), CommunicationNumbers = RxMap(ss.CommunicationNumbers), FormerName = RxMap(ss.FormerName), Identifications = RxMap(ss.Identification), Name = RxMap(ss.Name), }, PracticeLocation = RxMap(ss.PracticeLocation), PrescriberAgent = null, PrescriberPlaceOfService = null, Specialty = RxMapSpecialty(ss.Specialty) };
        }
        /// <summary>
        /// Reached from both the SupervisorTypeAbstract and FollowUpPrescriberType wrappers. It
        /// maps place of service and uses RxMapSpecialty, matching the plain veterinary supervisor
        /// overload.
        /// </summary>
        static RxProvider RxMap(V2017071SCRIPT.VetSupervisorMirrorSupervisorOptional ss)
        {
            return new RxProvider() { Person = new RxPerson() { Address = RxMap(ss.Address), CommunicationNumbers = RxMap(ss.CommunicationNumbers), FormerName = RxMap(ss.FormerName), Identifications = RxMap(ss.Identification), Name = RxMap(ss.Name), }, PracticeLocation = RxMap(ss.PracticeLocation), PrescriberAgent = null, PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService), Specialty = RxMapSpecialty(ss.Specialty) };
        }
        /// <summary>
        /// Only the business name and identifications carry over; the facility's Address and
        /// CommunicationNumbers stay null.
        /// </summary>
        static RxFacility RxMap(V2017071SCRIPT.PracticeLocationType ss)
        {
            if (ss == null) { return null; }
            return new RxFacility() { Address = null, CommunicationNumbers = null, FacilityName = RxMap(ss.BusinessName), Identifications = RxMap(ss.Identification) };
        }
        /// <summary>
        /// Produces a person holding just Name and FormerName, with address, communication numbers
        /// and identifications left null.
        /// </summary>
        static RxPerson RxMap(V2017071SCRIPT.NameComposite ss)
        {
            if (ss == null) { return null; }
            return new RxPerson() { Address = null, CommunicationNumbers = null, FormerName = RxMap(ss.FormerName), Identifications = null, Name = RxMap(ss.Name) };
        }
        /// <summary>
        /// Accepts only the two non-optional supervisor choices; an optional variant in Item falls
        /// through to null.
        /// </summary>
        static RxProvider RxMap(V2017071SCRIPT.SupervisorType ss)
        {
            if (ss == null) { return null; }
            if (ss.Item is V2017071SCRIPT.Supervisor) { return RxMap((V2017071SCRIPT.Supervisor)ss.Item); }
            if (ss.Item is V2017071SCRIPT.VetSupervisorMirrorSupervisor) { return RxMap((V2017071SCRIPT.VetSupervisorMirrorSupervisor)ss.Item); }
            return null;
        }
        static RxProvider RxMap(V2017071SCRIPT.SupervisorMandatoryAddressType ss)
        {
            if (ss == null) { return null; }
            // The double cast makes overload resolution pick the Supervisor overload, so a
            // mandatory-address supervisor is mapped with exactly the plain supervisor's fields.
            if (ss.Item is V2017071SCRIPT.SupervisorMandatoryAddress) { return RxMap((V2017071SCRIPT.Supervisor)(V2017071SCRIPT.SupervisorMandatoryAddress)ss.Item); }
            if (ss.Item is V2017071SCRIPT.VetSupervisorMirrorSupervisorMandatoryAddress) { return RxMap((V2017071SCRIPT.VetSupervisorMirrorSupervisorMandatoryAddress)ss.Item); }
            return null;
        }
        /// <summary>
        /// A follow-up prescriber wrapper may hold either a FollowUpPrescriber or the optional
        /// veterinary supervisor mirror; anything else gives null.
        /// </summary>
        static RxProvider RxMap(V2017071SCRIPT.FollowUpPrescriberType ss)
        {
            if (ss == null) { return null; }
            if (ss.Item is V2017071SCRIPT.FollowUpPrescriber) { return RxMap((V2017071SCRIPT.FollowUpPrescriber)ss.Item); }
            if (ss.Item is V2017071SCRIPT.VetSupervisorMirrorSupervisorOptional) { return RxMap((V2017071SCRIPT.VetSupervisorMirrorSupervisorOptional)ss.Item); }
            return null;
        }
        /// <summary>
        /// A null array gives null rather than an empty array; otherwise the result has the same
        /// length and order as the input.
        /// </summary>
        static RxMedication[] RxMap(V2017071SCRIPT.MedicationAbstract[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => { return RxMap(x); }).ToArray();
        }
        /// <summary>
        /// Same projection as the MedicationAbstract array overload; null in gives null out.
        /// </summary>
        static RxMedication[] RxMap(V2017071SCRIPT.RefillResponseReplacedMedication[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => { return RxMap(x); }).ToArray();
        }
        /// <summary>
        /// The Specified flag decides presence: when false, null is returned whatever ss holds;
        /// when true, the value's ToString text is returned.
        /// </summary>
        static string RxMap(bool specified, V2017071SCRIPT.SplitScript ss)
        {
            if (!specified) { return null; }
            return ss.ToString();
        }
        /// <summary>
        /// Joins the text of every Sig with "; ". For example, texts "Take 1 tablet" and "with
        /// food" give "Take 1 tablet; with food". A null array gives null, but an empty array gives
        /// an empty string.
        /// </summary>
        static string RxMapDirectionsFromSig(V2017071SCRIPT.Sig[] ss)
        {
            if (ss == null) { return null; }
            var sb = new StringBuilder();
            foreach (var s in ss)
            {
                // The separator is added only once something has been appended. So ["A", null,
                // "B"] yields "A; ; B", while a leading null or empty text adds no separator at
                // all.
                if (sb.Length > 0) { sb.Append("; "); }
                sb.Append(RxMapDirectionsFromSig(s));
            }
            return sb.ToString();
        }
        static string RxMapDirectionsFromSig(V2017071SCRIPT.Sig ss)
        {
            // A null Sig yields null, which StringBuilder.Append treats as nothing to add, so the
            // join above does not fail on null elements.
            if (ss == null) { return null; }
            return ss.SigText;
        }
        /// <summary>
        /// Builds the full medication from a prescribed-medication element and returns null for a
        /// null input. Each field is delegated to a matching RxMap overload, and optional values
        /// are passed with their Specified flags so an unset value becomes null.
        /// </summary>
        static RxMedication RxMap(V2017071SCRIPT.PrescribedMedication ss)
        {
            if (ss == null) { return null; }
            // DateTimes receives a typed null DateType array so the call binds to the overload
            // that takes that parameter. Directions joins the Sig texts, while Sig itself is still
            // mapped separately. PriorAuthorizationQualifier is always the literal
            // "PriorAuthorizationNumber", paired with the value from RxMapSingle.
            // NumberOfRefillsQualifier is always null.
            return new RxMedication() { CompoundInformation = RxMap(ss.CompoundInformation), CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle), DateTimes = RxMap(ss.DateRecertified, ss.LastFillDate, ss.OtherMedicationDate, ss.WrittenDate, (V2017071SCRIPT.DateType[])null), DaysSupply = RxMap(ss.DaysSupply), DeliveryLocation = RxMap(ss.DeliveryLocationSpecified, ss.DeliveryLocation), DeliveryRequest = RxMap(ss.DeliveryRequestSpecified, ss.DeliveryRequest), DiabeticSupply = RxMap(ss.DiabeticSupply), Diagnosis = RxMap(ss.Diagnosis), Directions = RxMapDirectionsFromSig(ss.Sig), DispensedPackageMethod = RxMap(ss.DispensedPackageMethodSpecified, ss.DispensedPackageMethod), DoNotFill = RxMap(ss.DoNotFill), DrugCoded = RxMap(ss.DrugCoded), DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode), DrugDescription = RxMap(ss.DrugDescription), DrugUseEvaluations = RxMap(ss.DrugUseEvaluation), FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming), FlavoringRequested = RxMap(ss.FlavoringRequestedSpecified, ss.FlavoringRequested), HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber), HistorySource = RxMap(ss.HistorySource), InjuryRelated = RxMap(ss.InjuryRelatedSpecified, ss.InjuryRelated), IVAdministration = RxMap(ss.IVAdministration), LotNumber = RxMap(ss.LotNumber), ManufacturerName = RxMap(ss.ManufacturerName), NeedNoLaterThan = RxMap(ss.NeedNoLaterThan), Note = RxMap(ss.Note), NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned), NumberOfPackagesDispensed = RxMap(ss.NumberOfPackagesDispensed), NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed), NumberOfRefills = RxMap(ss.NumberOfRefills), NumberOfRefillsQualifier = null, OfficeOfPharmacyAffairsID = RxMap(ss.OfficeOfPharmacyAffairsID), OrderCaptureMethod = RxMap(ss.OrderCaptureMethod), PADaysSupplyDosePerDay = RxMap(ss.PADaysSupplyDosePerDay), Patient = RxMap(ss.Patient), PatientCodifiedNote = RxMap(ss.PatientCodifiedNote), Pharmacy = RxMap(ss.Pharmacy), PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills), PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct), Prescriber = RxMap(ss.Prescriber), PrescriberCheckedREMS = RxMap(ss.PrescriberCheckedREMSSpecified, ss.PrescriberCheckedREMS), PriorAuthorizationNumber = RxMapSingle(ss.PriorAuthorization), PriorAuthorizationQualifier = "PriorAuthorizationNumber", PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus), ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic), ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister), Quantity = RxMap(ss.Quantity), ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed), RefillsRemaining = RxMap(ss.RefillsRemaining), REMSAuthorizationNumber = RxMap(ss.REMSAuthorizationNumber), REMSPatientRiskCategory = RxMap(ss.REMSPatientRiskCategory), RxFillIndicator = RxMap(ss.RxFillIndicator), Service = RxMap(ss.Service), Sig = RxMap(ss.Sig), SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript), Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions), TimeZone = RxMap(ss.TimeZone), Titration = RxMap(ss.Titration), TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator), WarningLabels = RxMap(ss.WarningLabel), Wound = RxMap(ss.Wound) };
        }
    }
}
