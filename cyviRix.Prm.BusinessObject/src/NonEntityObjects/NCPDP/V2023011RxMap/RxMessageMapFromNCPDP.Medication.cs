/*
 * Converts NCPDP SCRIPT medication elements into the shared Script.RxMedication model. Three
 * builders, for PrescribedMedication, PrescribedMedicationForCancelRx and Medication, each create
 * a new RxMedication and fill it field by field. Each nested element is handed to an RxMap or
 * RxMapMulti overload, and the compiler picks the overload from the argument's type. The array
 * overloads run each element through the single-item mapping and keep a null array as null.
 * Directions text comes from the Sig elements' SigText, joined with "; ". Every method is static
 * and only reads its input, so no state is shared between calls.
 */
using System;
using System.Linq;
using System.Text;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
	/// <summary>
	/// This function only transfer refillResponse as Response or renewalResponse as Response.
	/// </summary>
	public partial class RxMessageMapFromNCPDP<T> where T : Script.RxMessageBody
	{
		/// <summary>
		/// Maps each dispensed-medication entry through the single-item RxMap overload for that
		/// type. A null array returns null, and an empty array returns an empty array, so callers
		/// can tell an absent element from an empty one.
		/// </summary>
		private static Script.RxMedication[] RxMap(V2023011SCRIPT.RefillResponseDispensedMedication[] ss)
		{
			if (ss == null)
				return null;
			return ss.Select(x => RxMap(x)).ToArray();
		}
		/// <summary>
		/// Works like the dispensed-medication overload above, but for replaced-medication entries.
		/// It keeps the same rule that null stays null and empty stays empty.
		/// </summary>
		private static Script.RxMedication[] RxMap(V2023011SCRIPT.RefillResponseReplacedMedication[] ss)
		{
			if (ss == null)
				return null;
			return ss.Select(x => RxMap(x)).ToArray();
		}
		/// <summary>
		/// Joins the directions text of several Sig elements into one string. A null array gives
		/// null, but an empty array gives an empty string.
		/// </summary>
		private static String RxMapDirectionsFromSig(V2023011SCRIPT.Sig[] ss)
		{
			if (ss == null)
				return null;
			StringBuilder ret = new StringBuilder();
			// The separator is chosen by whether anything has been written yet. For example, texts
			// "A" and "B" give "A; B". If the first Sig yields null or empty text, no separator is
			// written ahead of the next one.
			foreach (var s in ss)
			{
				/* merge sig if exists multiple sig*/
				if (ret.Length > 0)
					ret.Append("; ");  // sig is separated by ';'
				// Appending a null string adds nothing, so a Sig with no SigText adds no text of
				// its own.
				ret.Append(RxMapDirectionsFromSig(s));
			}
			return ret.ToString();
		}
		/// <summary>
		/// Sig (a.k.a. Directions from NCPDP 8.x) may merge all the data in SingleActionGroup, IterationGroup and BRIRIRENDescription
		/// //memo# Sig cannot be mapped now.
		/// </summary>
		private static String RxMapDirectionsFromSig(V2023011SCRIPT.Sig ss)
		{
			if (ss == null)
				return null;
			// Only the free-text SigText reaches Directions. The structured Sig content is passed
			// on separately, through ret.Sig, by the builders.
			return ss.SigText; //memo# all the data are stripped. 
		}
		/// <summary>
		///  This function only transfer refillResponse's prescibedMedication.
		/// </summary>
		private static Script.RxMedication RxMap(V2023011SCRIPT.PrescribedMedication ss)
		{
			// A null prescribed medication maps to null instead of an empty RxMedication.
			if (ss == null)
				return null;

			Script.RxMedication ret = new Script.RxMedication();
			// The pattern match yields null when Product or its Item is null, or when Item is not
			// a Compound. Compound data is therefore filled only for compounded products.
			ret.CompoundInformation = ss.Product?.Item is V2023011SCRIPT.Compound a ? RxMap(a) : null;
			ret.CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle);
			// The last-fill date, the written date and the other medication dates are merged into
			// the single DateTimes field.
			ret.DateTimes = RxMap(ss.LastFillDate, ss.WrittenDate, ss.OtherMedicationDates);
			ret.DaysSupply = RxMapMulti(ss.DaysSupply);
			// Fields set to null or default in this builder take no data from this source. Every
			// target field is still listed, so the three builders can be compared line by line.
			ret.DeliveryLocation = null;
			ret.DeliveryRequest = null;
			ret.DiabeticSupply = RxMap(ss.DiabeticSupply);
			ret.Diagnosis = RxMap(ss.Diagnosis);
			ret.Directions = RxMapDirectionsFromSig(ss.Sig);
			ret.DispensedPackageMethod = null;
			ret.DoNotFill = RxMapMulti(ss.DoNotFillSpecified, ss.DoNotFill);
			// Product.Item holds one choice. A mandatory drug-coded product is checked first, then
			// a non-drug-coded product, and any other item leaves DrugCoded null.
			ret.DrugCoded = ss.Product?.Item is V2023011SCRIPT.DrugCodedProductMandatory a1 ? RxMapMulti(a1)
							: ss.Product?.Item is V2023011SCRIPT.NonDrugCoded a2 ? RxMapMulti(a2) : null;
			ret.DrugCoverageStatusCode = null;
			ret.DrugDescription = RxMap(ss.DrugDescription);
			ret.DrugUseEvaluations = RxMap(ss.DrugUseEvaluation);
			ret.Extension = RxMap(ss.Extension);
			ret.FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming);
			// Value-typed fields come with a separate Specified flag. Both are handed on together,
			// so the overload gets presence as well as the value.
			ret.FlavoringRequested = RxMap(ss.FlavoringRequestedSpecified, ss.FlavoringRequested);
			ret.HistoryPrescriberOrderNumber = RxMapMulti(ss.HistoryPrescriberOrderNumber);
			ret.HistorySource = RxMapMulti(ss.HistorySource);
			ret.InjuryRelated = RxMap(ss.InjuryRelatedSpecified, ss.InjuryRelated);
			ret.IVAdministration = RxMap(ss.IVAdministration);
			ret.LotNumber = RxMapMulti(ss.LotNumber);
			ret.ManufacturerName = RxMapMulti(ss.ManufacturerName);
			ret.NeedNoLaterThan = RxMap(ss.NeedNoLaterThan);
			ret.Note = RxMapMulti(ss.Note);
			ret.NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned);
			ret.NumberOfPackagesDispensed = null;
			ret.NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed);
			ret.NumberOfRefills = RxMapMulti(ss.NumberOfRefills);
			ret.NumberOfRefillsQualifier = null;
			ret.OfficeOfPharmacyAffairsID = RxMap(ss.OfficeOfPharmacyAffairsID);
			ret.OrderCaptureMethod = RxMapMulti(ss.OrderCaptureMethodSpecified, ss.OrderCaptureMethod);
			ret.PADaysSupplyDosePerDay = null;
			ret.Patient = null;
			ret.PatientCodifiedNote = RxMap(ss.PatientCodifiedNote);
			// The as cast turns a Pharmacy of any other runtime type into null instead of
			// throwing.
			ret.Pharmacy = RxMapMulti(ss.Pharmacy as V2023011SCRIPT.OptionalPharmacy);
			ret.PharmacyRequestedRefills = RxMapMulti(ss.PharmacyRequestedRefills);
			ret.PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct);
			ret.Prescriber = RxMapMulti(ss.Prescriber);
			ret.PrescriberCheckedREMS = null;
			ret.PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber);
			// The qualifier is a fixed literal. It is set even when no prior authorization number
			// is present.
			ret.PriorAuthorizationQualifier = "PriorAuthorizationNumber";
			ret.PriorAuthorizationStatus = RxMapMulti(ss.PriorAuthorizationStatusSpecified, ss.PriorAuthorizationStatus);
			ret.ProcedureCodes = RxMap(ss.ProcedureCodes);
			ret.ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic);
			ret.ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister);
			ret.Quantity = RxMapMulti(ss.Quantity);
			ret.ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed);
			ret.RefillsRemaining = RxMapMulti(ss.RefillsRemaining);
			ret.REMSAuthorizationNumber = null;
			ret.REMSPatientRiskCategory = null;
			ret.REMSReproductivePotential = null;
			ret.RxBarCode = null;
			ret.RxFillIndicator = RxMapMulti(ss.RxFillIndicatorSpecified, ss.RxFillIndicator);
			ret.Service = RxMap(ss.Service);
			// Besides the flattened Directions string, the full Sig elements are also mapped into
			// ret.Sig.
			ret.Sig = RxMapMulti(ss.Sig);
			ret.SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript);
			ret.Substitutions = RxMap(ss.Substitutions);
			// The null-conditional reads give null for both the flag and the value when
			// Substitutions is null, so the overload must accept nullable arguments.
			ret.TherapeuticSubstitutionIndicator = RxMap(ss.Substitutions?.TherapeuticSubstitutionIndicatorSpecified, ss.Substitutions?.TherapeuticSubstitutionIndicator);
			// This reads the extension nested under Substitutions, which is separate from the
			// medication-level Extension mapped earlier.
			ret.SubstitutionsExtension = RxMap(ss.Substitutions?.Extension);
			ret.TimeZone = null;
			ret.Titration = RxMap(ss.Titration);
			ret.TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator);
			ret.TypeOfDose = RxMap(ss.TypeOfDoseSpecified, ss.TypeOfDose);
			ret.WarningLabels = null;
			ret.Wound = RxMap(ss.Wound);
			return ret;
		}
		/// <summary>
		///  This function only transfer renewalResponse's prescibedMedication.
		/// </summary>
		private static Script.RxMedication RxMap(V2023011SCRIPT.PrescribedMedicationForCancelRx ss)
		{
			// This builder repeats the PrescribedMedication mapping for the
			// PrescribedMedicationForCancelRx type. Only the differing lines carry their own
			// comments.
			if (ss == null)
				return null;

			Script.RxMedication ret = new Script.RxMedication();
			ret.CompoundInformation = ss.Product?.Item is V2023011SCRIPT.Compound a ? RxMap(a) : null;
			ret.CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle);
			ret.DateTimes = RxMap(ss.LastFillDate, ss.WrittenDate, ss.OtherMedicationDates);
			ret.DaysSupply = RxMapMulti(ss.DaysSupply);
			ret.DeliveryLocation = null;
			ret.DeliveryRequest = null;
			// Here DiabeticSupply is left null, while the PrescribedMedication builder maps it.
			ret.DiabeticSupply = null;
			ret.Diagnosis = RxMap(ss.Diagnosis);
			ret.Directions = RxMapDirectionsFromSig(ss.Sig);
			ret.DispensedPackageMethod = null;
			ret.DoNotFill = RxMapMulti(ss.DoNotFillSpecified, ss.DoNotFill);
			ret.DrugCoded = ss.Product?.Item is V2023011SCRIPT.DrugCodedProductMandatory a1 ? RxMapMulti(a1)
							: ss.Product?.Item is V2023011SCRIPT.NonDrugCoded a2 ? RxMapMulti(a2) : null;
			ret.DrugCoverageStatusCode = null;
			ret.DrugDescription = RxMap(ss.DrugDescription);
			ret.DrugUseEvaluations = RxMap(ss.DrugUseEvaluation);
			ret.Extension = RxMap(ss.Extension);
			ret.FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming);
			// FlavoringRequested gets the type's default value here instead of being mapped from
			// the source.
			ret.FlavoringRequested = default;
			ret.HistoryPrescriberOrderNumber = RxMapMulti(ss.HistoryPrescriberOrderNumber);
			ret.HistorySource = RxMapMulti(ss.HistorySource);
			ret.InjuryRelated = RxMap(ss.InjuryRelatedSpecified, ss.InjuryRelated);
			ret.IVAdministration = RxMap(ss.IVAdministration);
			ret.LotNumber = RxMapMulti(ss.LotNumber);
			ret.ManufacturerName = RxMapMulti(ss.ManufacturerName);
			ret.NeedNoLaterThan = RxMap(ss.NeedNoLaterThan);
			ret.Note = RxMapMulti(ss.Note);
			ret.NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned);
			ret.NumberOfPackagesDispensed = null;
			ret.NumberOfPackagesToBeDispensed = RxMap(ss.NumberOfPackagesToBeDispensed);
			ret.NumberOfRefills = RxMapMulti(ss.NumberOfRefills);
			ret.NumberOfRefillsQualifier = null;
			// OfficeOfPharmacyAffairsID goes through RxMapMulti here, but through RxMap in the
			// PrescribedMedication builder. The overload is resolved by the source property's
			// type.
			ret.OfficeOfPharmacyAffairsID = RxMapMulti(ss.OfficeOfPharmacyAffairsID);
			ret.OrderCaptureMethod = RxMapMulti(ss.OrderCaptureMethodSpecified, ss.OrderCaptureMethod);
			ret.PADaysSupplyDosePerDay = null;
			ret.Patient = null;
			// PatientCodifiedNote is not carried over from this source type.
			ret.PatientCodifiedNote = null;
			ret.Pharmacy = RxMapMulti(ss.Pharmacy as V2023011SCRIPT.OptionalPharmacy);
			ret.PharmacyRequestedRefills = RxMapMulti(ss.PharmacyRequestedRefills);
			ret.PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct);
			ret.Prescriber = RxMapMulti(ss.Prescriber);
			ret.PrescriberCheckedREMS = null;
			ret.PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber);
			ret.PriorAuthorizationQualifier = "PriorAuthorizationNumber";
			ret.PriorAuthorizationStatus = RxMapMulti(ss.PriorAuthorizationStatusSpecified, ss.PriorAuthorizationStatus);
			ret.ProcedureCodes = RxMap(ss.ProcedureCodes);
			ret.ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic);
			ret.ProviderExplicitAuthorizationToAdminister = RxMap(ss.ProviderExplicitAuthorizationToAdministerSpecified, ss.ProviderExplicitAuthorizationToAdminister);
			ret.Quantity = RxMapMulti(ss.Quantity);
			ret.ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed);
			ret.RefillsRemaining = RxMapMulti(ss.RefillsRemaining);
			ret.REMSAuthorizationNumber = null;
			ret.REMSPatientRiskCategory = null;
			ret.REMSReproductivePotential = null;
			ret.RxBarCode = null;
			ret.RxFillIndicator = RxMapMulti(ss.RxFillIndicatorSpecified, ss.RxFillIndicator);
			ret.Service = RxMap(ss.Service);
			ret.Sig = RxMapMulti(ss.Sig);
			ret.SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript);
			ret.Substitutions = RxMap(ss.Substitutions);
			// This is the same null-conditional pair as in the other builders. A missing
			// Substitutions element yields null for both arguments.
			ret.TherapeuticSubstitutionIndicator = RxMap( ss.Substitutions?.TherapeuticSubstitutionIndicatorSpecified, ss.Substitutions?.TherapeuticSubstitutionIndicator );
			ret.SubstitutionsExtension = RxMap(ss.Substitutions?.Extension);
			ret.TimeZone = null;
			ret.Titration = RxMap(ss.Titration);
			ret.TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator);
			ret.TypeOfDose = RxMap(ss.TypeOfDoseSpecified, ss.TypeOfDose);
			ret.WarningLabels = null;
			ret.Wound = RxMap(ss.Wound);
			return ret;
		}
		/// <summary>
		/// Maps a Medication element the same way as the builders above. Most nested fields use
		/// RxMap overloads here where the other builders use RxMapMulti, because the overload
		/// follows each property's type. DeliveredOnDate is added to DateTimes. The drug-coded
		/// branch expects the optional drug-coded product type. Several fields stay null that the
		/// other builders fill: packages to be dispensed, the pharmacy-affairs ID, provider
		/// authorization, titration and wound.
		/// </summary>
		private static Script.RxMedication RxMap(V2023011SCRIPT.Medication ss)
		{
			if (ss == null)
				return null;
			Script.RxMedication ret = new Script.RxMedication();

			ret.CompoundInformation = ss.Product?.Item is V2023011SCRIPT.Compound a ? RxMap(a) : null;
			ret.CurrentTreatmentCycle = RxMap(ss.CurrentTreatmentCycle);
			// Compared with the other builders, DeliveredOnDate is one extra date in the merged
			// DateTimes field.
			ret.DateTimes = RxMap(ss.LastFillDate, ss.WrittenDate, ss.DeliveredOnDate, ss.OtherMedicationDates);
			ret.DaysSupply = RxMap(ss.DaysSupply);
			ret.DeliveryLocation = null;
			ret.DeliveryRequest = null;
			ret.DiabeticSupply = RxMap(ss.DiabeticSupply);
			ret.Diagnosis = RxMap(ss.Diagnosis);
			ret.Directions = RxMapDirectionsFromSig(ss.Sig);
			ret.DispensedPackageMethod = null;
			ret.DoNotFill = RxMap(ss.DoNotFill);
			// This branch matches DrugCodedProductOptional instead of DrugCodedProductMandatory. A
			// mandatory-type item would fall through to the NonDrugCoded check.
			ret.DrugCoded = ss.Product?.Item is V2023011SCRIPT.DrugCodedProductOptional a1 ? RxMapMulti(a1)
							: ss.Product?.Item is V2023011SCRIPT.NonDrugCoded a2 ? RxMapMulti(a2) : null;
			ret.DrugCoverageStatusCode = null;
			ret.DrugDescription = RxMap(ss.DrugDescription);
			ret.DrugUseEvaluations = RxMap(ss.DrugUseEvaluation);
			ret.Extension = RxMap(ss.Extension);
			ret.FacilitySpecificHoursOfAdministrationTiming = RxMap(ss.FacilitySpecificHoursOfAdministrationTiming);
			ret.FlavoringRequested = default;
			ret.HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber);
			ret.HistorySource = RxMap(ss.HistorySource);
			ret.InjuryRelated = RxMap(ss.InjuryRelatedSpecified, ss.InjuryRelated);
			ret.IVAdministration = RxMap(ss.IVAdministration);
			ret.LotNumber = RxMap(ss.LotNumber);
			ret.ManufacturerName = RxMap(ss.ManufacturerName);
			ret.NeedNoLaterThan = RxMap(ss.NeedNoLaterThan);
			ret.Note = RxMap(ss.Note);
			ret.NumberOfCyclesPlanned = RxMap(ss.NumberOfCyclesPlanned);
			ret.NumberOfPackagesDispensed = null;
			ret.NumberOfPackagesToBeDispensed = null;
			ret.NumberOfRefills = RxMap(ss.NumberOfRefills);
			ret.NumberOfRefillsQualifier = null;
			ret.OfficeOfPharmacyAffairsID = null;
			ret.OrderCaptureMethod = RxMap(ss.OrderCaptureMethod);
			ret.PADaysSupplyDosePerDay = null;
			ret.Patient = null;
			ret.PatientCodifiedNote = RxMap(ss.PatientCodifiedNote);
			// Pharmacy is passed directly, without the OptionalPharmacy cast used by the other
			// builders, so its declared type picks the overload.
			ret.Pharmacy = RxMap(ss.Pharmacy);
			ret.PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills);
			ret.PlaceOfServiceNonSelfAdministeredProduct = RxMap(ss.PlaceOfServiceNonSelfAdministeredProduct);
			ret.Prescriber = RxMap(ss.Prescriber);
			ret.PrescriberCheckedREMS = null;
			ret.PriorAuthorizationNumber = RxMap(ss.PriorAuthorizationNumber);
			ret.PriorAuthorizationQualifier = "PriorAuthorizationNumber";
			ret.PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus);
			ret.ProcedureCodes = RxMap(ss.ProcedureCodes);
			ret.ProphylacticOrEpisodic = RxMap(ss.ProphylacticOrEpisodicSpecified, ss.ProphylacticOrEpisodic);
			ret.ProviderExplicitAuthorizationToAdminister = null;
			ret.Quantity = RxMap(ss.Quantity);
			ret.ReasonForSubstitutionCodeUsed = RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed);
			ret.RefillsRemaining = RxMap(ss.RefillsRemaining);
			ret.REMSAuthorizationNumber = null;
			ret.REMSPatientRiskCategory = null;
			ret.REMSReproductivePotential = null;
			ret.RxBarCode = null;
			// RxFillIndicator still goes through RxMapMulti with its Specified flag, unlike most
			// fields in this builder.
			ret.RxFillIndicator = RxMapMulti(ss.RxFillIndicatorSpecified, ss.RxFillIndicator);
			ret.Service = RxMap(ss.Service);
			ret.Sig = RxMap(ss.Sig);
			ret.SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript);
			ret.Substitutions = RxMap(ss.Substitutions);
			ret.TherapeuticSubstitutionIndicator = RxMap(ss.Substitutions?.TherapeuticSubstitutionIndicatorSpecified, ss.Substitutions?.TherapeuticSubstitutionIndicator);
			ret.SubstitutionsExtension = RxMap(ss.Substitutions?.Extension);
			ret.TimeZone = null;
			// Titration and Wound, which the other builders map, stay null for this source type.
			ret.Titration = null;
			ret.TreatmentIndicator = RxMap(ss.TreatmentIndicatorSpecified, ss.TreatmentIndicator);
			ret.TypeOfDose = RxMap(ss.TypeOfDoseSpecified, ss.TypeOfDose);
			ret.WarningLabels = null;
			ret.Wound = null;
			return ret;
		}

	}
}
