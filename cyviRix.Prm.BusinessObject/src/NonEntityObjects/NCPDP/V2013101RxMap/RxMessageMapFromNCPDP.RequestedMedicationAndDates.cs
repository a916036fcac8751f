/*
 * Converts the medication parts of NCPDP SCRIPT messages into one Script.RxMedication shape,
 * whichever of four source medication types a message carries. Each medication overload builds the
 * result by handing each source field to a matching RxMap helper, and sets to null every target
 * field that has no counterpart in these source types. The seven separate date arrays of a source
 * medication are merged into one tagged RxDateTime array. Each element of a date array is resolved
 * by the XML choice it holds, either a plain date or a full date-time. Small overloads turn code
 * enums into their names and map arrays element by element, keeping null as null.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT;
using System;
using System.Collections.Generic;
using System.Linq;
using Script = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101RxMap
{
  public partial class RxMessageMapFromNCPDP<T> where T : Script.RxMessageBody
  {

    /// <summary>
    /// Maps a NewRxPrescribedMedication, returning null for a null input. The body matches the
    /// PAPrescribedMedication, RequestedMedication and NewRxRequestMedication overloads field for
    /// field, so a change to the mapping of one field has to be repeated in all four to keep the
    /// results consistent.
    /// </summary>
    static Script.RxMedication RxMap(NewRxPrescribedMedication ss)
    {
      if (ss == null) return null;
      // Overload resolution on each source property's type picks the helper. Both Directions and
      // Sig are built from the same ss.Sig. The Specified flags are passed next to their values,
      // following the XmlSerializer convention where such a flag marks whether an optional
      // value-type element was present.
      return new Script.RxMedication
      {
        CompoundInformation = null,
        CurrentTreatmentCycle = null,
        DateTimes = RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.LastFillDate, ss.WrittenDate, ss.EffectiveDate, ss.ExpirationDate, ss.SoldDate),
        DaysSupply = RxMap(ss.DaysSupply),
        DeliveryLocation = null,
        DeliveryRequest = null,
        DiabeticSupply = null,
        Diagnosis = RxMap(ss.Diagnosis),
        Directions = RxMapDirectionsFromSig(ss.Sig),
        DispensedPackageMethod = null,
        DoNotFill = RxMap(ss.DoNotFill),
        DrugCoded = RxMap(ss.DrugCoded),
        DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
        DrugDescription = RxMap(ss.DrugDescription),
        DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
        FacilitySpecificHoursOfAdministrationTiming = null,
        FlavoringRequested = null,
        HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber),
        HistorySource = RxMap(ss.HistorySource),
        InjuryRelated = null,
        IVAdministration = null,
        LotNumber = RxMap(ss.LotNumber),
        ManufacturerName = RxMap(ss.ManufacturerName),
        NeedNoLaterThan = null,
        Note = RxMap(ss.Note),
        NumberOfCyclesPlanned = null,
        NumberOfPackagesDispensed = null,
        NumberOfPackagesToBeDispensed = null,
        NumberOfRefills = RxMap(ss.NumberOfRefills),
        NumberOfRefillsQualifier = null,
        OfficeOfPharmacyAffairsID = null,
        OrderCaptureMethod = RxMap(ss.OrderCaptureMethod),
        PADaysSupplyDosePerDay = null,
        Patient = null,
        PatientCodifiedNote = null,
        Pharmacy = RxMap(ss.Pharmacy),
        PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills),
        PlaceOfServiceNonSelfAdministeredProduct = null,
        Prescriber = RxMap(ss.Prescriber),
        PrescriberCheckedREMS = null,
        PriorAuthorizationNumber = RxMapSingle(ss.PriorAuthorization),
        PriorAuthorizationQualifier = null,
        PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
        ProphylacticOrEpisodic = null,
        ProviderExplicitAuthorizationToAdminister = null,
        Quantity = RxMap(ss.Quantity),
        ReasonForSubstitutionCodeUsed =  RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
        RefillsRemaining = RxMap(ss.RefillsRemaining),
        REMSAuthorizationNumber = null,
        REMSPatientRiskCategory = null,
        RxFillIndicator = null,
        Service = null,
        Sig =  RxMap(ss.Sig),
        SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
        Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
        TimeZone = RxMap(ss.TimeZone),
        Titration = null,
        TreatmentIndicator = null,
        WarningLabels = null,
        Wound = null
      };
    }

    /// <summary>
    /// Same mapping as the NewRxPrescribedMedication overload, applied to the
    /// PAPrescribedMedication source type; null in gives null out.
    /// </summary>
    static Script.RxMedication RxMap(PAPrescribedMedication ss)
    {
      if (ss == null) return null;
      return new Script.RxMedication
      {
        CompoundInformation = null,
        CurrentTreatmentCycle = null,
        DateTimes = RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.LastFillDate, ss.WrittenDate, ss.EffectiveDate, ss.ExpirationDate, ss.SoldDate),
        DaysSupply = RxMap(ss.DaysSupply),
        DeliveryLocation = null,
        DeliveryRequest = null,
        DiabeticSupply = null,
        Diagnosis = RxMap(ss.Diagnosis),
        Directions = RxMapDirectionsFromSig(ss.Sig),
        DispensedPackageMethod = null,
        DoNotFill = RxMap(ss.DoNotFill),
        DrugCoded = RxMap(ss.DrugCoded),
        DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
        DrugDescription = RxMap(ss.DrugDescription),
        DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
        FacilitySpecificHoursOfAdministrationTiming = null,
        FlavoringRequested = null,
        HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber),
        HistorySource = RxMap(ss.HistorySource),
        InjuryRelated = null,
        IVAdministration = null,
        LotNumber = RxMap(ss.LotNumber),
        ManufacturerName = RxMap(ss.ManufacturerName),
        NeedNoLaterThan = null,
        Note = RxMap(ss.Note),
        NumberOfCyclesPlanned = null,
        NumberOfPackagesDispensed = null,
        NumberOfPackagesToBeDispensed = null,
        NumberOfRefills = RxMap(ss.NumberOfRefills),
        NumberOfRefillsQualifier = null,
        OfficeOfPharmacyAffairsID = null,
        OrderCaptureMethod = RxMap(ss.OrderCaptureMethod),
        PADaysSupplyDosePerDay = null,
        Patient = null,
        PatientCodifiedNote = null,
        Pharmacy = RxMap(ss.Pharmacy),
        PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills),
        PlaceOfServiceNonSelfAdministeredProduct = null,
        Prescriber = RxMap(ss.Prescriber),
        PrescriberCheckedREMS = null,
        PriorAuthorizationNumber = RxMapSingle(ss.PriorAuthorization),
        PriorAuthorizationQualifier = null,
        PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
        ProphylacticOrEpisodic = null,
        ProviderExplicitAuthorizationToAdminister = null,
        Quantity = RxMap(ss.Quantity),
        ReasonForSubstitutionCodeUsed =  RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
        RefillsRemaining = RxMap(ss.RefillsRemaining),
        REMSAuthorizationNumber = null,
        REMSPatientRiskCategory = null,
        RxFillIndicator = null,
        Service = null,
        Sig =  RxMap(ss.Sig),
        SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
        Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
        TimeZone = RxMap(ss.TimeZone),
        Titration = null,
        TreatmentIndicator = null,
        WarningLabels = null,
        Wound = null
      };
    }

    #region RxDateTime
    /// <summary>
    /// Merges the seven date arrays into one array, tagging each entry with the RxDateType of the
    /// array it came from. The entries are added in a fixed order that differs from the parameter
    /// order: written, last fill, effective, validated, delivered, expiration, sold. Inside each
    /// group the source order is kept. For example, one written date and two sold dates give three
    /// entries, with the written date first.
    /// </summary>
    static Script.RxMedication.RxDateTime[] RxMap(
      DateType[] DateValidated,
      DateType[] DeliveredOnDate,
      DateType[] LastFillDate,
      DateType[] WrittenDate,
      DateType[] EffectiveDate,
      DateType[] ExpirationDate,
      DateType[] SoldDate)
    {
      // The result collects here, so a null or empty source array adds nothing to it.
      List<Script.RxMedication.RxDateTime> vdt = new List<Script.RxMedication.RxDateTime>();
      // The per-type mapper returns null for an empty array, and AddRange cannot take null, so an
      // empty array is put in its place.
      if (WrittenDate != null) vdt.AddRange(RxMap(Script.RxMedication.RxDateType.WrittenDate, WrittenDate) ?? new Script.RxMedication.RxDateTime[0]);
      if (LastFillDate != null) vdt.AddRange(RxMap(Script.RxMedication.RxDateType.LastFillDate, LastFillDate) ?? new Script.RxMedication.RxDateTime[0]);
      if (EffectiveDate != null) vdt.AddRange(RxMap(Script.RxMedication.RxDateType.EffectiveDate, EffectiveDate) ?? new Script.RxMedication.RxDateTime[0]);
      if (DateValidated != null) vdt.AddRange(RxMap(Script.RxMedication.RxDateType.DateValidated, DateValidated) ?? new Script.RxMedication.RxDateTime[0]);
      if (DeliveredOnDate != null) vdt.AddRange(RxMap(Script.RxMedication.RxDateType.DeliveredOnDate, DeliveredOnDate) ?? new Script.RxMedication.RxDateTime[0]);
      if (ExpirationDate != null) vdt.AddRange(RxMap(Script.RxMedication.RxDateType.ExpirationDate, ExpirationDate) ?? new Script.RxMedication.RxDateTime[0]);
      if (SoldDate != null) vdt.AddRange(RxMap(Script.RxMedication.RxDateType.SoldDate, SoldDate) ?? new Script.RxMedication.RxDateTime[0]);
      // When no source array had any entries, the result is null rather than an empty array.
      if (vdt.Count == 0) 
        return null;
      return vdt.ToArray();
    }

    #endregion RxDateTime

    /// <summary>
    /// Same mapping as the NewRxPrescribedMedication overload, applied to the RequestedMedication
    /// source type; null in gives null out.
    /// </summary>
    static Script.RxMedication RxMap(RequestedMedication ss)
    {
      if (ss == null) return null;
      return new Script.RxMedication
      {
        CompoundInformation = null,
        CurrentTreatmentCycle = null,
        DateTimes = RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.LastFillDate, ss.WrittenDate, ss.EffectiveDate, ss.ExpirationDate, ss.SoldDate),
        DaysSupply = RxMap(ss.DaysSupply),
        DeliveryLocation = null,
        DeliveryRequest = null,
        DiabeticSupply = null,
        Diagnosis = RxMap(ss.Diagnosis),
        Directions = RxMapDirectionsFromSig(ss.Sig),
        DispensedPackageMethod = null,
        DoNotFill = RxMap(ss.DoNotFill),
        DrugCoded = RxMap(ss.DrugCoded),
        DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
        DrugDescription = RxMap(ss.DrugDescription),
        DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
        FacilitySpecificHoursOfAdministrationTiming = null,
        FlavoringRequested = null,
        HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber),
        HistorySource = RxMap(ss.HistorySource),
        InjuryRelated = null,
        IVAdministration = null,
        LotNumber = RxMap(ss.LotNumber),
        ManufacturerName = RxMap(ss.ManufacturerName),
        NeedNoLaterThan = null,
        Note = RxMap(ss.Note),
        NumberOfCyclesPlanned = null,
        NumberOfPackagesDispensed = null,
        NumberOfPackagesToBeDispensed = null,
        NumberOfRefills = RxMap(ss.NumberOfRefills),
        NumberOfRefillsQualifier = null,
        OfficeOfPharmacyAffairsID = null,
        OrderCaptureMethod = RxMap(ss.OrderCaptureMethod),
        PADaysSupplyDosePerDay = null,
        Patient = null,
        PatientCodifiedNote = null,
        Pharmacy = RxMap(ss.Pharmacy),
        PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills),
        PlaceOfServiceNonSelfAdministeredProduct = null,
        Prescriber = RxMap(ss.Prescriber),
        PrescriberCheckedREMS = null,
        PriorAuthorizationNumber = RxMapSingle(ss.PriorAuthorization),
        PriorAuthorizationQualifier = null,
        PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
        ProphylacticOrEpisodic = null,
        ProviderExplicitAuthorizationToAdminister = null,
        Quantity = RxMap(ss.Quantity),
        ReasonForSubstitutionCodeUsed =  RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
        RefillsRemaining = RxMap(ss.RefillsRemaining),
        REMSAuthorizationNumber = null,
        REMSPatientRiskCategory = null,
        RxFillIndicator = null,
        Service = null,
        Sig =  RxMap(ss.Sig),
        SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
        Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
        TimeZone = RxMap(ss.TimeZone),
        Titration = null,
        TreatmentIndicator = null,
        WarningLabels = null,
        Wound = null
      };
    }

    /// <summary>
    /// Same mapping as the NewRxPrescribedMedication overload, applied to the
    /// NewRxRequestMedication source type; null in gives null out.
    /// </summary>
    static Script.RxMedication RxMap(NewRxRequestMedication ss)
    {
      if (ss == null) return null;
      return new Script.RxMedication
      {
        CompoundInformation = null,
        CurrentTreatmentCycle = null,
        DateTimes = RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.LastFillDate, ss.WrittenDate, ss.EffectiveDate, ss.ExpirationDate, ss.SoldDate),
        DaysSupply = RxMap(ss.DaysSupply),
        DeliveryLocation = null,
        DeliveryRequest = null,
        DiabeticSupply = null,
        Diagnosis = RxMap(ss.Diagnosis),
        Directions = RxMapDirectionsFromSig(ss.Sig),
        DispensedPackageMethod = null,
        DoNotFill = RxMap(ss.DoNotFill),
        DrugCoded = RxMap(ss.DrugCoded),
        DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode),
        DrugDescription = RxMap(ss.DrugDescription),
        DrugUseEvaluations = RxMap(ss.DrugUseEvaluation),
        FacilitySpecificHoursOfAdministrationTiming = null,
        FlavoringRequested = null,
        HistoryPrescriberOrderNumber = RxMap(ss.HistoryPrescriberOrderNumber),
        HistorySource = RxMap(ss.HistorySource),
        InjuryRelated = null,
        IVAdministration = null,
        LotNumber = RxMap(ss.LotNumber),
        ManufacturerName = RxMap(ss.ManufacturerName),
        NeedNoLaterThan = null,
        Note = RxMap(ss.Note),
        NumberOfCyclesPlanned = null,
        NumberOfPackagesDispensed = null,
        NumberOfPackagesToBeDispensed = null,
        NumberOfRefills = RxMap(ss.NumberOfRefills),
        NumberOfRefillsQualifier = null,
        OfficeOfPharmacyAffairsID = null,
        OrderCaptureMethod = RxMap(ss.OrderCaptureMethod),
        PADaysSupplyDosePerDay = null,
        Patient = null,
        PatientCodifiedNote = null,
        Pharmacy = RxMap(ss.Pharmacy),
        PharmacyRequestedRefills = RxMap(ss.PharmacyRequestedRefills),
        PlaceOfServiceNonSelfAdministeredProduct = null,
        Prescriber = RxMap(ss.Prescriber),
        PrescriberCheckedREMS = null,
        PriorAuthorizationNumber = RxMapSingle(ss.PriorAuthorization),
        PriorAuthorizationQualifier = null,
        PriorAuthorizationStatus = RxMap(ss.PriorAuthorizationStatus),
        ProphylacticOrEpisodic = null,
        ProviderExplicitAuthorizationToAdminister = null,
        Quantity = RxMap(ss.Quantity),
        ReasonForSubstitutionCodeUsed =  RxMap(ss.ReasonForSubstitutionCodeUsedSpecified, ss.ReasonForSubstitutionCodeUsed),
        RefillsRemaining = RxMap(ss.RefillsRemaining),
        REMSAuthorizationNumber = null,
        REMSPatientRiskCategory = null,
        RxFillIndicator = null,
        Service = null,
        Sig =  RxMap(ss.Sig),
        SplitScript = RxMap(ss.SplitScriptSpecified, ss.SplitScript),
        Substitutions = RxMap(ss.SubstitutionsSpecified, ss.Substitutions),
        TimeZone = RxMap(ss.TimeZone),
        Titration = null,
        TreatmentIndicator = null,
        WarningLabels = null,
        Wound = null
      };
    }

    /// <summary>
    /// Maps each RequestedMedication in order. A null element becomes a null element in the result.
    /// Unlike the date mapper, an empty input array gives an empty array, not null.
    /// </summary>
    static Script.RxMedication[] RxMap(RequestedMedication[] ss)
    {
      if (ss == null) return null;
      return ss.Select(x => RxMap(x)).ToArray();
    }

    /// <summary>
    /// Tags every element of one date array with the same type.
    /// </summary>
    static Script.RxMedication.RxDateTime[] RxMap(Script.RxMedication.RxDateType type, DateType[] ss)
    {
      if (ss == null) return null;
      // Elements that the single-date mapper turns into null stay in the array as null entries and
      // count toward its length. An array holding only such elements therefore comes back
      // non-empty, and its nulls are passed on to the merged list.
      Script.RxMedication.RxDateTime[] rdt = ss.Select(x => RxMap(type, x)).ToArray();
      // An empty input array gives null, the same as a null input. The caller guards each AddRange
      // with a null check on the input array and substitutes an empty array for a null result.
      return rdt.Length == 0 ? null : rdt;
    }

    /// <summary>
    /// Turns one date element into an RxDateTime carrying the given type and a qualifier string
    /// that depends on which choice element the source held.
    /// </summary>
    static Script.RxMedication.RxDateTime RxMap(Script.RxMedication.RxDateType type, DateType ss)
    {
      if (ss == null) return null;
      // ItemElementName follows the XmlSerializer choice pattern and records whether Item came
      // from the date element or from the date-time element.
      switch (ss.ItemElementName)
      {
        case ItemChoiceType.Date:
          return new Script.RxMedication.RxDateTime
          {
            DateTime = ss.Item.Date,
            DateType = type,
            DateQualifier = "102"
          };
        // A full date-time keeps Item unchanged and is marked with its own qualifier, which is
        // different from the qualifier used for a plain date.
        case ItemChoiceType.DateTime:
          return new Script.RxMedication.RxDateTime
          {
            DateTime = ss.Item,
            DateType = type,
            DateQualifier = "203"
          };
        // Any other choice value produces no entry, and the array mapper keeps this null in its
        // result.
        default:
          return null;
      }
    }

    /// <summary>
    /// A null array is returned as it is. Otherwise every element goes through the single-string
    /// overload, and the array's order and length stay the same.
    /// </summary>
    static string[] RxMap(string[] ss)
    {
      if (ss == null) return ss;
      return ss.Select(x => RxMap(x)).ToArray();
    }

    /// <summary>
    /// Enum ToString gives the member name, or the numeric value when the value matches no defined
    /// member.
    /// </summary>
    static string RxMap(DoNotFillCode ss)
    {
      return ss.ToString();
    }

    /// <summary>
    /// Element-wise name conversion of DoNotFill codes, keeping null as null and keeping the order
    /// of the source.
    /// </summary>
    static string[] RxMap(DoNotFillCode[] ss)
    {
      if (ss == null) return null;
      return ss.Select(x => RxMap(x)).ToArray();
    }

    /// <summary>
    /// Gives the enum member name of the prior authorization status, following the same ToString
    /// rule as the DoNotFill conversion.
    /// </summary>
    static string RxMap(PriorAuthorizationStatusCode ss)
    {
      return ss.ToString();
    }

    /// <summary>
    /// Element-wise conversion of prior authorization status codes; a null array gives null, and an
    /// empty array gives an empty array.
    /// </summary>
    static string[] RxMap(PriorAuthorizationStatusCode[] ss)
    {
      if (ss == null) return null;
      return ss.Select(x => RxMap(x)).ToArray();
    }

    /// <summary>
    /// Gives the enum member name of the order capture method, following the same ToString rule.
    /// </summary>
    static string RxMap(OrderCaptureMethodCode ss)
    {
      return ss.ToString();
    }

    /// <summary>
    /// Element-wise conversion of order capture method codes; a null array gives null, and the
    /// order of the source is kept.
    /// </summary>
    static string[] RxMap(OrderCaptureMethodCode[] ss)
    {
      if (ss == null) return null;
      return ss.Select(x => RxMap(x)).ToArray();
    }
  }
}
