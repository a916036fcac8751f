/*
 * Converts NCPDP SCRIPT 2017071 medication history requests, history responses and drug
 * administration messages from the schema classes into the internal Rx business objects. Each
 * RxMap overload handles one source type, returns null for null input, and hands nested fields to
 * other RxMap, RxMapSingle and RxMapMulti overloads chosen by the argument's static type. Optional
 * schema values that come with a "Specified" flag are passed together with that flag, so an unset
 * value becomes null instead of the type's default. The response's medication list arrives as two
 * parallel arrays, element-name tags and untyped items. These are paired by index, dispatched on
 * the item's runtime type, and tagged with the matching internal medication kind.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;
using System;
using System.Collections.Generic;
using System.Linq;
using RxHistoryRequest = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxHistoryRequest;
using RxHistoryResponse = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxHistoryResponse;
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
	public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
	{
		/// <summary>
		/// Request fields that the schema holds in a different shape from the internal model go
		/// through RxMapSingle; plain fields use RxMap. DispensingRequestCode has no source in this
		/// schema, so it is always null.
		/// </summary>
		private static RxHistoryRequest RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.RxHistoryRequest ss)
		{
			if (ss == null) return null;

			return new RxHistoryRequest
			{
				AllergyOrAdverseEvent = RxMap(ss.AllergyOrAdverseEvent),
				BenefitsCoordination = RxMapSingle(ss.BenefitsCoordination),
				ChangeOfPrescriptionStatusFlag = RxMapSingle(ss.ChangeOfPrescriptionStatusFlag),
				ChangeReasonText = RxMap(ss.ChangeReasonText),
				DispensingRequestCode = null,
				DrugAdministrationRequest = RxMapSingle(ss.DrugAdministrationRequest),
				Facility = RxMapSingle(ss.Facility),
				FillStatus = RxMapSingle(ss.FillStatus),
				FollowUpRequest = RxMapSingle(ss.FollowUpRequest),
				MedicationDispensed = RxMapSingle(ss.MedicationDispensed),
				MedicationPrescribed = RxMapSingle(ss.MedicationPrescribed),
				MedicationRequested = RxMapSingle(ss.MedicationRequested),
				MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
				Observation = RxMapSingle(ss.Observation),
				Patient = RxMapSingle(ss.Patient),
				Pharmacy = RxMapSingle(ss.Pharmacy),
				PDMPStatesRequested = RxMap(ss.PDMPStatesRequested),
				Prescriber = RxMapSingle(ss.Prescriber),
				ProhibitRenewalRequest = RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest),
				RequestedDates = RxMapSingle(ss.RequestedDates),
				RequestorRole = RxMap(ss.RequestorRoleSpecified, ss.RequestorRole),
				RequestReferenceNumber = RxMapSingle(ss.RequestReferenceNumber),
				ReturnReceipt = RxMap(RxExtractType.Bool, RxMapSingle(ss.ReturnReceipt)),
				Supervisor = RxMapSingle(ss.Supervisor),
			};
		}

		/// <summary>
		/// Returns the enum's member name, or null when the schema's Specified flag is false, so an
		/// unset enum's default member is never reported as a real role.
		/// </summary>
		private static string RxMap(bool specified, RequestorRole ss)
		{
			if (!specified) return null;
			return ss.ToString();
		}

		/// <summary>
		/// Converts the schema choice tag that labels each history item into the internal
		/// medication kind. Any tag not listed, such as one for a requested medication, becomes
		/// None instead of throwing.
		/// </summary>
		private static RxMedicationWithType.RxMedicationTypeEnum RxMap(ItemsChoiceType2 typ)
		{
			switch (typ)
			{
				case ItemsChoiceType2.MedicationDispensed: return RxMedicationWithType.RxMedicationTypeEnum.MedicationDispensed;
				case ItemsChoiceType2.MedicationDispensedAdministered: return RxMedicationWithType.RxMedicationTypeEnum.MedicationDispensedAdministered;
				case ItemsChoiceType2.MedicationPrescribed: return RxMedicationWithType.RxMedicationTypeEnum.MedicationPrescribed;
				default: return RxMedicationWithType.RxMedicationTypeEnum.None;
			}
		}

		/// <summary>
		/// Builds the internal medication from a dispensed history item. Each Specified-flagged
		/// value is passed with its flag, so missing values stay null. RxMedicationType comes from
		/// the tag argument, not from the object's type, so the caller decides the kind.
		/// </summary>
		private static RxMedicationWithType RxMap(ItemsChoiceType2 typ, HistoryDispensedMedication ss)
		{
			if (ss == null) return null;

			return new RxMedicationWithType
			{
				CompoundInformation = RxMap(ss.CompoundInformation),
				CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle),
				DateTimes = RxMap(ss.DateRecertified, ss.LastFillDate, ss.OtherMedicationDate, ss.WrittenDate),
				DaysSupply = RxMap(ss.DaysSupply),
				DeliveryLocation = RxMap(ss.DeliveryLocationSpecified, ss.DeliveryLocation),
				DeliveryRequest = RxMap(ss.DeliveryRequestSpecified, ss.DeliveryRequest),
				DiabeticSupply = RxMap(ss.DiabeticSupply),
				Diagnosis = RxMap(ss.Diagnosis),
				Directions = RxMapDirectionsFromSig(ss.Sig),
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
				PriorAuthorizationNumber = RxMapSingle(ss.PriorAuthorization),
				PriorAuthorizationQualifier = "PriorAuthorizationNumber",
				PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
				ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic),
				ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister),
				Quantity = RxMap(ss.Quantity),
				ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
				RefillsRemaining = RxMap(ss.RefillsRemaining),
				REMSAuthorizationNumber = RxMap(ss.REMSAuthorizationNumber),
				REMSPatientRiskCategory = RxMap(ss.REMSPatientRiskCategory),
				RxFillIndicator = RxMap(ss.RxFillIndicator),
				RxMedicationType = RxMap(typ),
				Service = RxMap(ss.Service),
				Sig = RxMap(ss.Sig),
				SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
				Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
				TimeZone = RxMap(ss.TimeZone),
				Titration = RxMap(ss.Titration),
				TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator),
				WarningLabels = RxMap(ss.WarningLabel),
				Wound = RxMap(ss.Wound),
			};
		}

		/// <summary>
		/// Gates the single-argument DoNotFill overload on its Specified flag: it returns null when
		/// the flag is false and otherwise delegates.
		/// </summary>
		private static string RxMap(bool specified, DoNotFill ss)
		{
			if (!specified) return null;
			return RxMap(ss);
		}

		/// <summary>
		/// Builds the same internal medication from a prescribed history item. This schema type has
		/// fewer fields, so about twenty targets are set to null outright. Fields the prescribed
		/// type holds in another shape go through RxMapMulti instead of RxMap.
		/// </summary>
		private static RxMedicationWithType RxMap(ItemsChoiceType2 typ, HistoryPrescribedMedication ss)
		{
			if (ss == null) return null;

			return new RxMedicationWithType
			{
				CompoundInformation = RxMap(ss.CompoundInformation),
				CurrentTreatmentCycle = null,
				DateTimes = RxMap(null, SSMapMulti(ss.LastFillDate), ss.OtherMedicationDate, SSMapMulti(ss.WrittenDate)),
				DaysSupply = RxMapMulti(ss.DaysSupply),
				DeliveryLocation = null,
				DeliveryRequest = null,
				DiabeticSupply = null,
				Diagnosis = RxMap(ss.Diagnosis),
				Directions = RxMapDirectionsFromSig(ss.Sig),
				DispensedPackageMethod = null,
				DoNotFill = RxMapMulti(ss.DoNotFillSpecified, ss.DoNotFill),
				DrugCoded = RxMapMulti(ss.DrugCoded),
				DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
				DrugDescription = RxMap(ss.DrugDescription),
				DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
				FacilitySpecificHoursOfAdministrationTiming = null,
				FlavoringRequested = default(Nullable<Boolean>),
				HistoryPrescriberOrderNumber = RxMapMulti(ss.HistoryPrescriberOrderNumber),
				HistorySource = RxMapMulti(ss.HistorySource),
				InjuryRelated = null,
				IVAdministration = null,
				LotNumber = RxMapMulti(ss.LotNumber),
				ManufacturerName = RxMapMulti(ss.ManufacturerName),
				NeedNoLaterThan = RxMap(ss.NeedNoLaterThan),
				Note = RxMapMulti(ss.Note),
				NumberOfCyclesPlanned = null,
				NumberOfPackagesDispensed = null,
				NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed),
				NumberOfRefills = RxMapMulti(ss.NumberOfRefills),
				NumberOfRefillsQualifier = null,
				OfficeOfPharmacyAffairsID = null,
				OrderCaptureMethod = RxMapMulti(ss.OrderCaptureMethod),
				PADaysSupplyDosePerDay = null,
				Patient = RxMap(ss.Patient),
				PatientCodifiedNote = null,
				Pharmacy = RxMapMulti(ss.Pharmacy),
				PharmacyRequestedRefills = RxMapMulti(ss.PharmacyRequestedRefills),
				PlaceOfServiceNonSelfAdministeredProduct = null,
				Prescriber = RxMapMulti(ss.Prescriber),
				PrescriberCheckedREMS = null,
				PriorAuthorizationNumber = RxMap(ss.PriorAuthorization),
				PriorAuthorizationQualifier = "PriorAuthorizationNumber",
				PriorAuthorizationStatus = RxMapMulti(ss.PriorAuthorizationStatus),
				ProphylacticOrEpisodic = null,
				ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister),
				Quantity = RxMapMulti(ss.Quantity),
				ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
				RefillsRemaining = RxMapMulti(ss.RefillsRemaining),
				REMSAuthorizationNumber = null,
				REMSPatientRiskCategory = null,
				RxFillIndicator = RxMapMulti(ss.RxFillIndicatorSpecified, ss.RxFillIndicator),
				RxMedicationType = RxMap(typ),
				Service = null,
				Sig = RxMapMulti(ss.Sig),
				SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
				Substitutions = RxMap(true, ss.Substitutions),
				TimeZone = RxMapMulti(ss.TimeZone),
				Titration = null,
				TreatmentIndicator = null,
				WarningLabels = null,
				Wound = RxMap(ss.Wound),
			};
		}

		/// <summary>
		/// Dispatches an untyped history item by its runtime type. Items of any other type return
		/// null, and the list mapper drops them.
		/// </summary>
		private static RxMedicationWithType RxMap(ItemsChoiceType2 typ, object ss)
		{
			if (ss == null) return null;

			if (ss is HistoryDispensedMedication)
			{
				return RxMap(typ, (HistoryDispensedMedication)ss);
			}

			if (ss is HistoryPrescribedMedication)
			{
				return RxMap(typ, (HistoryPrescribedMedication)ss);
			}

			return null;
		}

		/// <summary>
		/// Pairs each item with the tag at the same index. Example: three items and two tags, where
		/// the second item is of an unknown type. Item 0 maps, item 1 returns null and is skipped,
		/// and item 2 has no tag and is ignored, so the result holds one element.
		/// </summary>
		private static RxMedicationWithType[] RxMap(ItemsChoiceType2[] typ, object[] ss)
		{
			if (ss == null) return null;
			// An empty array gives the same null result as a missing one, so callers only need to
			// check for null.
			if (ss.Length == 0) return null;

			List<RxMedicationWithType> lst = new List<RxMedicationWithType>();

			for (Int32 i = 0; i < ss.Length; i++)
			{
				if (i < typ.Length)
				{
					var itemCandidate = RxMap(typ[i], ss[i]);
					if (itemCandidate != null)
					{
						lst.Add(itemCandidate);
					}
				}
			}

			// When nothing maps, the result is null rather than an empty array, which matches the
			// empty-input case.
			if (lst.Count == 0) return null;

			return lst.ToArray();
		}

		/// <summary>
		/// ReportURL and ScoreName are copied as-is; the source and the value are converted by
		/// their own overloads.
		/// </summary>
		private static RxHistoryResponse.RxScore RxMap(ScoreType ss)
		{
			if (ss == null) return null;

			return new RxHistoryResponse.RxScore
			{
				ReportURL = ss.ReportURL,
				ScoreName = ss.ScoreName,
				ScoreSource = RxMap(ss.ScoreSource),
				ScoreValue = RxMap(ss.ScoreValue),
			};
		}

		private static RxHistoryResponse.RxScore[] RxMap(ScoreType[] ss)
		{
			if (ss == null) return null;

			// Null elements map to null entries, so the output keeps the input's length and order.
			return ss.Select(x => RxMap(x)).ToArray();
		}

		/// <summary>
		/// Unlike the request mapping, the response fields go through plain RxMap overloads.
		/// PDMPStatesRequested has no response counterpart and stays null.
		/// </summary>
		private static RxHistoryResponse RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.RxHistoryResponse ss)
		{
			if (ss == null) return null;

			return new RxHistoryResponse
			{
				BenefitsCoordination = RxMap(ss.BenefitsCoordination),
				ChangeOfPrescriptionStatusFlag = RxMap(ss.ChangeOfPrescriptionStatusFlagSpecified, ss.ChangeOfPrescriptionStatusFlag),
				Facility = RxMap(ss.Facility),
				MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
				Observation = RxMap(ss.Observation),
				Patient = RxMap((PatientFullTypeAbstract)ss.Patient),
				Pharmacy = RxMap(ss.Pharmacy),
				PDMPStatesRequested = null,
				Prescriber = RxMap(ss.Prescriber),
				RequestedDates = RxMap(ss.RequestedDates),
				RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
				Response = RxMap((ResponseAbstractType)ss.Response),
				ReturnReceipt = RxMap(RxExtractType.Bool, ss.ReturnReceipt),
				RxMedication = RxMap(ss.ItemsElementName, ss.Items),
				Scores = RxMap(ss.Scores),
				Supervisor = RxMap(ss.Supervisor),
			};
		}

		/// <summary>
		/// Mirrors the history request mapping field for field. It leaves out PDMP states,
		/// requestor role and dispensing request code, which this output type does not set. The
		/// receipt is handled in the same two steps.
		/// </summary>
		private static RxDrugAdministration RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.DrugAdministration ss)
		{
			if (ss == null) return null;
			
			return new RxDrugAdministration
			{
				AllergyOrAdverseEvent = RxMap(ss.AllergyOrAdverseEvent),
				BenefitsCoordination = RxMapSingle(ss.BenefitsCoordination),
				ChangeOfPrescriptionStatusFlag = RxMapSingle(ss.ChangeOfPrescriptionStatusFlag),
				ChangeReasonText = RxMap(ss.ChangeReasonText),
				DrugAdministrationRequest = RxMapSingle(ss.DrugAdministrationRequest),
				Facility = RxMapSingle(ss.Facility),
				FillStatus = RxMapSingle(ss.FillStatus),
				FollowUpRequest = RxMapSingle(ss.FollowUpRequest),
				MedicationDispensed = RxMapSingle(ss.MedicationDispensed),
				MedicationPrescribed = RxMapSingle(ss.MedicationPrescribed),
				MedicationRequested = RxMapSingle(ss.MedicationRequested),
				MessageRequestCode = RxMap(ss.MessageRequestCodeSpecified, ss.MessageRequestCode),
				Observation = RxMapSingle(ss.Observation),
				Patient = RxMapSingle(ss.Patient),
				Pharmacy = RxMapSingle(ss.Pharmacy),
				Prescriber = RxMapSingle(ss.Prescriber),
				ProhibitRenewalRequest = RxMap(ss.ProhibitRenewalRequestSpecified, ss.ProhibitRenewalRequest),
				RequestedDates = RxMapSingle(ss.RequestedDates),
				RequestReferenceNumber = RxMapSingle(ss.RequestReferenceNumber),
				ReturnReceipt = RxMap(RxExtractType.Bool, RxMapSingle(ss.ReturnReceipt)),
				Supervisor = RxMapSingle(ss.Supervisor),
			};
		}
	}
}
