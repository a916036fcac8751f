/*
 * Holds one prescribed medication from an NCPDP SCRIPT message as a plain object graph. Nested
 * classes cover sig instructions, coded drug data, dates, diagnoses, pricing responses and other
 * segments, and ShouldSerialize methods let Newtonsoft.Json skip nullable values that are unset.
 * Getter methods on RxMedication pull single values out of the arrays, nearly always reading only
 * the first element and turning empty strings into null, so callers get either a usable value or
 * null. Two getters use an ObjectContext to look up database records by the NDC or by a unit code.
 * RxSig can rebuild readable sig text from structured instructions, after first rejecting element
 * kinds it cannot render.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

using Newtonsoft.Json;

using Neo.Core;
using Neo.Framework;
using log4net;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    /// <summary>
    /// Top-level medication segment. Arrays are used even for values that usually occur once. The
    /// Get methods below read element zero and treat null, empty arrays and empty strings alike as
    /// absent.
    /// </summary>
    public class RxMedication
    {
        public string DrugDescription { get; set; }
        /// <summary>
        /// GetDispenseAsWritten compares this with the literal "1". Any other value, including
        /// null, reads as not dispense-as-written.
        /// </summary>
        public string Substitutions { get; set; }
        /// <summary>
        /// GetDirections uses only Sig[0].SigText, and only when Directions is empty. Structured
        /// instructions inside RxSig are rendered by its own SigTextFromStructuredSIG.
        /// </summary>
        public RxSig[] Sig { get; set; }
        /// <summary>
        /// GetQuantity and GetQuantityPotencyUnitCode read Value and UnitOfMeasure of the first
        /// entry only.
        /// </summary>
        public RxCode[] Quantity { get; set; }

        /// <summary>
        /// Source for GetNDC (first ProductCode), GetRxNorm (first DrugDBCode), GetStrength,
        /// GetStrengthUnits and GetDEASchedule. Each of them looks at DrugCoded[0] only, so later
        /// entries are not used by these getters.
        /// </summary>
        public RxDrugCoded[] DrugCoded { get; set; }

        /// <summary>
        /// GetDaysSupply parses the first element as a short. Text that does not parse gives null.
        /// </summary>
        public string[] DaysSupply { get; set; }

        /// <summary>
        /// Fallback source for GetRefillQuantity, used as parsed, without the minus-one applied to
        /// PharmacyRequestedRefills.
        /// </summary>
        public string[] NumberOfRefills { get; set; }

        public string NumberOfRefillsQualifier { get; set; }

        public string[] RefillsRemaining { get; set; }

        public string[] RxFillIndicator { get; set; }

        /// <summary>
        /// Takes precedence over NumberOfRefills in GetRefillQuantity, where its first value is
        /// reduced by one.
        /// </summary>
        public string[] PharmacyRequestedRefills { get; set; }

        /// <summary>
        /// GetDate searches these for the first entry of a given RxDateType that carries a value.
        /// </summary>
        public RxDateTime[] DateTimes { get; set; }

        /// <summary>
        /// GetComment returns the first note only; further notes are not joined in.
        /// </summary>
        public string[] Note { get; set; }

        public RxDateTimeWithReason NeedNoLaterThan { get; set; }

        public string DeliveryLocation { get; set; }

        public string DeliveryRequest { get; set; }

        /// <summary>
        /// GetDirections prefers this over Sig[0].SigText whenever it is non-empty.
        /// </summary>
        public string Directions { get; set; }

        public string DispensedPackageMethod { get; set; }

        public bool? FlavoringRequested { get; set; }

        public string CurrentTreatmentCycle { get; set; }

        public string NumberOfCyclesPlanned { get; set; }

        public string NumberOfPackagesDispensed { get; set; }

        public string NumberOfPackagesToBeDispensed { get; set; }

        public string PlaceOfServiceNonSelfAdministeredProduct { get; set; }

        public string PriorAuthorizationNumber { get; set; }

        public string PriorAuthorizationQualifier { get; set; }

        public string ReasonForSubstitutionCodeUsed { get; set; }

        public string REMSAuthorizationNumber { get; set; }

        public string REMSPatientRiskCategory { get; set; }

        public string TreatmentIndicator { get; set; }

        public string InjuryRelated { get; set; }

        public string SplitScript { get; set; }

        public string ProphylacticOrEpisodic { get; set; }

        public string PrescriberCheckedREMS { get; set; }

        /// <summary>
        /// Nullable so that ShouldSerializeProviderExplicitAuthorizationToAdminister can tell an
        /// unset value from false.
        /// </summary>
        public bool? ProviderExplicitAuthorizationToAdminister { get; set; }

        public string[] DoNotFill { get; set; }

        public string[] OfficeOfPharmacyAffairsID { get; set; }

        public string[] HistoryPrescriberOrderNumber { get; set; }

        public string[] ManufacturerName { get; set; }

        public string[] OrderCaptureMethod { get; set; }

        public string[] PriorAuthorizationStatus { get; set; }

        public string[] DrugCoverageStatusCode { get; set; }

        public RxDiagnosis[] Diagnosis { get; set; }

        public RxLotNumber[] LotNumber { get; set; }

        public RxDrugUseEvaluation[] DrugUseEvaluations { get; set; }

        public RxWarningLabel[] WarningLabels { get; set; }

        public RxCompoundInformation CompoundInformation { get; set; }

        public RxDiabeticSupplyType DiabeticSupply { get; set; }

        public RxIVAdministration IVAdministration { get; set; }

        public RxTimeZone[] TimeZone { get; set; }

        public RxTitration Titration { get; set; }

        public RxWound[] Wound { get; set; }

        public RxPADaysSupplyDosePerDay[] PADaysSupplyDosePerDay { get; set; }

        public RxCode[] FacilitySpecificHoursOfAdministrationTiming { get; set; }

        public RxCode[] PatientCodifiedNote { get; set; }

        public RxService Service { get; set; }

        public RxHistorySource[] HistorySource { get; set; }

        public RxPatient Patient { get; set; }

        public RxPharmacy[] Pharmacy { get; set; }

        public RxProvider[] Prescriber { get; set; }

        /// <summary>
        /// Extension appears on most nested segments as a jagged string array. Nothing in this file
        /// reads it, so it is only carried through serialization.
        /// </summary>
        public string[][] Extension { get; set; }

        public RxCode[] ProcedureCodes { get; set; }

        public string TypeOfDose { get; set; }

        public string TherapeuticSubstitutionIndicator { get; set; }

        public string[][] SubstitutionsExtension { get; set; }

        public string REMSReproductivePotential { get; set; }

        public string[] RxBarCode { get; set; }

        public string DispensedAsWrittenProductSelectionCode { get; set; }

        public bool? ePAEnabled { get; set; }

        public RxRTPBPharmacyResponse[] PharmacyResponse { get; set; }

        /// <summary>
        /// Newtonsoft.Json calls a method named ShouldSerialize plus the property name before
        /// writing that property. Returning false when the value is null leaves the property out of
        /// the JSON. The other ShouldSerialize methods in this file follow the same pattern.
        /// </summary>
        public bool ShouldSerializeProviderExplicitAuthorizationToAdminister()
        {
            return ProviderExplicitAuthorizationToAdminister.HasValue;
        }

        /// <summary>
        /// Returns the Code of the first ProductCode of the first DrugCoded entry. The arrays and
        /// ProductCode are checked before indexing, so a message without coded product data yields
        /// null. An empty-string code also becomes null, so callers only need to test for null.
        /// </summary>
        public string GetNDC()
        {
            string ndc = string.Empty;
            // Only DrugCoded[0] is examined. If it has no ProductCode the result is null, even
            // when a later DrugCoded entry has one.
            if (DrugCoded != null && DrugCoded.Length > 0 && DrugCoded[0].ProductCode != null && DrugCoded[0].ProductCode.Length > 0)
            {
                ndc = DrugCoded[0].ProductCode[0].Code;
            }
            if (string.IsNullOrEmpty(ndc))
            {
                return null;
            }
            return ndc;
        }

        /// <summary>
        /// Maps the drug to a medid. It gets the NDC through GetNDC, then asks an
        /// fdb_packageddrugFactory bound to the given ObjectContext for the first record whose pmid
        /// matches it. No NDC, or no matching record, gives null.
        /// </summary>
        public int? GetMedId(ObjectContext objectContext)
        {
            string ndc = GetNDC();
            // Returning here means no query is run when the message carries no NDC.
            if (string.IsNullOrEmpty(ndc))
            {
                return null;
            }
            // The NDC goes in the argument array, matched to the {0} placeholder in the filter
            // text.
            fdb_packageddrug packagedDrug = new fdb_packageddrugFactory(objectContext).FindFirst("pmid = {0}", new object[] { ndc });
            if (packagedDrug != null)
            {
                return packagedDrug.medid;
            }
            return null;
        }

        /// <summary>
        /// Same shape as GetNDC but reads the first DrugDBCode. Returns its Code, or null when the
        /// code is absent or empty.
        /// </summary>
        public string GetRxNorm()
        {
            string rxNorm = string.Empty;
            if (DrugCoded != null && DrugCoded.Length > 0 && DrugCoded[0].DrugDBCode != null && DrugCoded[0].DrugDBCode.Length > 0)
            {
                rxNorm = DrugCoded[0].DrugDBCode[0].Code;
            }
            if (string.IsNullOrEmpty(rxNorm))
            {
                return null;
            }
            return rxNorm;
        }

        /// <summary>
        /// True only when Substitutions is exactly "1". String equality here is ordinal and
        /// case-sensitive, so " 1" or null give false.
        /// </summary>
        public bool GetDispenseAsWritten()
        {
            return Substitutions == "1";
        }

        /// <summary>
        /// Works out the refill count in two steps. When PharmacyRequestedRefills has a first
        /// element, that value wins: it is parsed and reduced by one, so "3" yields 2 and "0"
        /// yields -1. An empty first element returns null at once, without trying NumberOfRefills.
        /// A non-numeric or out-of-range one falls through to NumberOfRefills[0], which is parsed
        /// as is, so "3" there yields 3.
        /// </summary>
        public short? GetRefillQuantity()
        {
            if (PharmacyRequestedRefills != null && PharmacyRequestedRefills.Length > 0)
            {
                if (string.IsNullOrEmpty(PharmacyRequestedRefills[0]))
                {
                    return null;
                }
                short requestedFills;
                if (short.TryParse(PharmacyRequestedRefills[0], out requestedFills))
                {
                    // The subtraction happens in int and is cast back to short. A parsed
                    // short.MinValue, -32768, becomes -32769 and wraps to 32767 in the default
                    // unchecked context.
                    return (short)(requestedFills - 1);
                }
            }
            if (NumberOfRefills == null || NumberOfRefills.Length == 0 || string.IsNullOrEmpty(NumberOfRefills[0]))
            {
                return null;
            }
            short refills;
            if (short.TryParse(NumberOfRefills[0], out refills))
            {
                return refills;
            }
            return null;
        }

        /// <summary>
        /// Returns DrugDescription, reporting an empty string as null.
        /// </summary>
        public string GetDrugDescription()
        {
            if (string.IsNullOrEmpty(DrugDescription))
            {
                return null;
            }
            return DrugDescription;
        }

        /// <summary>
        /// Reads StrengthValue from the Strength of the first DrugCoded entry. A missing array, a
        /// missing Strength or empty text gives null.
        /// </summary>
        public string GetStrength()
        {
            if (DrugCoded == null || DrugCoded.Length == 0 || DrugCoded[0].Strength == null ||
                string.IsNullOrEmpty(DrugCoded[0].Strength.StrengthValue))
            {
                return null;
            }
            return DrugCoded[0].Strength.StrengthValue;
        }

        /// <summary>
        /// Counterpart to GetStrength for StrengthUnitOfMeasure, with the same null rules.
        /// </summary>
        public string GetStrengthUnits()
        {
            if (DrugCoded == null || DrugCoded.Length == 0 || DrugCoded[0].Strength == null ||
                string.IsNullOrEmpty(DrugCoded[0].Strength.StrengthUnitOfMeasure))
            {
                return null;
            }
            return DrugCoded[0].Strength.StrengthUnitOfMeasure;
        }

        /// <summary>
        /// Value of the first Quantity entry, returned as text without parsing.
        /// </summary>
        public string GetQuantity()
        {
            if (Quantity == null || Quantity.Length == 0 || string.IsNullOrEmpty(Quantity[0].Value))
            {
                return null;
            }
            return Quantity[0].Value;
        }

        /// <summary>
        /// UnitOfMeasure code of the first Quantity entry. GetSIGQuantityUnitOfMeasure uses it as
        /// its lookup key.
        /// </summary>
        public string GetQuantityPotencyUnitCode()
        {
            if (Quantity == null || Quantity.Length == 0 || string.IsNullOrEmpty(Quantity[0].UnitOfMeasure))
            {
                return null;
            }
            return Quantity[0].UnitOfMeasure;
        }

        /// <summary>
        /// Resolves the quantity unit code to a ListSIGQuantityUnitOfMeasure record, using up to
        /// two lookups through the given ObjectContext. It first searches for an NCItCode equal to
        /// the code. If that finds nothing, it converts the code to a unit name with
        /// RxMessageCodes.NCPDP_QuantityUnitOfMeasure_Terminology and searches by Name. Null comes
        /// back when there is no code, when the name conversion gives nothing, or when neither
        /// search matches.
        /// </summary>
        public ListSIGQuantityUnitOfMeasure GetSIGQuantityUnitOfMeasure(ObjectContext objectContext)
        {
            string unitCode = GetQuantityPotencyUnitCode();
            if (string.IsNullOrEmpty(unitCode))
            {
                return null;
            }
            ListSIGQuantityUnitOfMeasure unitOfMeasure = new ListSIGQuantityUnitOfMeasureFactory(objectContext).FindFirst("NCItCode={0}", new object[] { unitCode });
            if (unitOfMeasure != null)
            {
                return unitOfMeasure;
            }
            // Only reached when the code lookup found no record, so the name search never replaces
            // a match by code.
            string unitName = RxMessageCodes.NCPDP_QuantityUnitOfMeasure_Terminology(unitCode);
            if (!string.IsNullOrEmpty(unitName))
            {
                unitOfMeasure = new ListSIGQuantityUnitOfMeasureFactory(objectContext).FindFirst("Name = {0}", new object[] { unitName });
            }
            return unitOfMeasure;
        }

        /// <summary>
        /// Parses the first DaysSupply entry as a short. Missing, empty, non-numeric or
        /// out-of-range text gives null. For example, "30" gives 30, while "30.5" fails the integer
        /// parse and gives null.
        /// </summary>
        public short? GetDaysSupply()
        {
            if (DaysSupply == null || DaysSupply.Length == 0 || string.IsNullOrEmpty(DaysSupply[0]))
            {
                return null;
            }
            short daysSupply;
            if (short.TryParse(DaysSupply[0], out daysSupply))
            {
                return daysSupply;
            }
            return null;
        }

        /// <summary>
        /// Free-text Directions win; otherwise the first Sig's SigText is used. Neither path calls
        /// SigTextFromStructuredSIG, so a sig with only structured instructions yields null here.
        /// </summary>
        public string GetDirections()
        {
            if (!string.IsNullOrEmpty(Directions))
            {
                return Directions;
            }
            if (Sig == null || Sig.Length == 0 || string.IsNullOrEmpty(Sig[0].SigText))
            {
                return null;
            }
            return Sig[0].SigText;
        }

        public string GetComment()
        {
            if (Note == null || Note.Length == 0 || string.IsNullOrEmpty(Note[0]))
            {
                return null;
            }
            return Note[0];
        }

        /// <summary>
        /// DEASchedule of the first DrugCoded entry, or null if it is missing or empty.
        /// </summary>
        public string GetDEASchedule()
        {
            if (DrugCoded == null || DrugCoded.Length == 0 || string.IsNullOrEmpty(DrugCoded[0].DEASchedule))
            {
                return null;
            }
            return DrugCoded[0].DEASchedule;
        }

        /// <summary>
        /// Scans DateTimes in order and returns the first entry whose DateType matches and whose
        /// DateTime has a value. An entry of the right type with no value is skipped, so a later
        /// entry of the same type can still be returned. No match, or no DateTimes at all, gives
        /// null.
        /// </summary>
        public DateTime? GetDate(RxDateType rxDateType)
        {
            // Needed because a foreach over a null array would throw a NullReferenceException.
            if (DateTimes == null || DateTimes.Length == 0)
            {
                return null;
            }
            foreach (RxDateTime dateTime in DateTimes)
            {
                if (dateTime.DateTime.HasValue && dateTime.DateType == rxDateType)
                {
                    return dateTime.DateTime;
                }
            }
            return null;
        }

        /// <summary>
        /// Pricing and coverage answer for one pharmacy. Each RxPricingAndCoverage entry holds its
        /// amounts as strings, with restrictions and patient pay components nested inside.
        /// </summary>
        public class RxRTPBPharmacyResponse
        {
            public class RxPricingAndCoverage
            {
                /// <summary>
                /// One coverage restriction. Age limits are RxCode values, and quantity or period
                /// limits are listed in MaximumAmountQualifier.
                /// </summary>
                public class RxCoverageRestriction
                {
                    public class RxMaximumAmountQualifier
                    {
                        public string[][] Extension { get; set; }
                        public RxCode MaximumAmount { get; set; }
                        public RxDateRange MaximumPeriod { get; set; }
                        public string MaximumAmountTimePeriod { get; set; }
                        public string MaximumAmountTimePeriodUnits { get; set; }
                    }

                    public string CoverageRestrictionCode { get; set; }
                    public string[][] Extension { get; set; }
                    public RxCode MinimumAge { get; set; }
                    public RxCode MaximumAge { get; set; }
                    public RxMaximumAmountQualifier[] MaximumAmountQualifier { get; set; }
                    public DateTime? NextAvailableFillDate { get; set; }
                    public RxGender GenderAndSex { get; set; }
                    public string CoverageRestrictionText { get; set; }
                }

                public class RxPatientPayComponent
                {
                    public string[][] Extension { get; set; }
                    public string PatientPayComponentAmount { get; set; }
                    public string PatientPayComponentQualifier { get; set; }
                }

                public string AccumulatedDeductibleAmount { get; set; }
                public RxCoverageRestriction[] CoverageRestriction { get; set; }
                public string CoverageStatusCode { get; set; }
                public string CoverageStatusMessage { get; set; }
                /// <summary>
                /// Text value kept within the pricing answer, separate from the medication's own
                /// DaysSupply array and never parsed here.
                /// </summary>
                public string DaysSupply { get; set; }
                public RxDrugUseEvaluation[] DrugUseEvaluation { get; set; }
                public string EstimatedCombinedPlanAndPatientSavings { get; set; }
                public string EstimatedNetPlanCost { get; set; }
                public string EstimatedPatientFinancialResponsibility { get; set; }
                public string[][] Extension { get; set; }
                public string FormularyStatus { get; set; }
                public RxPatientPayComponent[] PatientPayComponent { get; set; }
                public string PreferenceLevel { get; set; }
                public string PricingAndCoverageIndicator { get; set; }
                public RxCode Quantity { get; set; }
                public string RemainingDeductibleAmount { get; set; }
                public string OOPAppliedAmount { get; set; }
                public string OOPRemainingAmount { get; set; }
            }

            public string[][] Extension { get; set; }
            public RxPharmacy Pharmacy { get; set; }
            public RxPricingAndCoverage[] PricingAndCoverage { get; set; }
        }

        /// <summary>
        /// One sig: free SigText plus structured Instructions, sig-level IndicationForUse,
        /// MaximumDoseRestriction entries and ClarifyingFreeText. SigTextFromStructuredSIG joins
        /// the structured parts into one sentence.
        /// </summary>
        public class RxSig
        {
            public class RxDoseAdministration
            {
                public class RxVehicle
                {
                    public string MultipleVehicleModifier { get; set; }
                    public RxCode Vehicle { get; set; }
                    public string VehicleClarifyingFreeText { get; set; }
                    public RxCode VehiclePreposition { get; set; }
                    public string[] VehicleQuantity { get; set; }
                    public RxCode VehicleUnitOfMeasure { get; set; }
                    public string[][] Extension { get; set; }
                }

                public class RxDosage
                {
                    public string DoseQuantity { get; set; }
                    public string DoseRangeModifier { get; set; }
                    public RxCode DoseUnitOfMeasure { get; set; }
                    public string[][] Extension { get; set; }
                }

                public class RxDoseCalculation
                {
                    public string BodyMetricQualifier { get; set; }
                    public string BodyMetricValue { get; set; }
                    public string CalculatedDoseNumeric { get; set; }
                    public RxCode CalculatedDoseUnitOfMeasure { get; set; }
                    public string[] DosingBasisNumeric { get; set; }
                    public string DosingBasisRangeModifier { get; set; }
                    public RxCode DosingBasisUnitOfMeasure { get; set; }
                    public string[][] Extension { get; set; }
                }

                /// <summary>
                /// Names which dosage member is filled in. SigTextFromStructuredSIG does not read
                /// it; instead it checks each member for content.
                /// </summary>
                public enum RxDoseAdministrationItemType
                {
                    None,
                    Dosage,
                    DoseAmount,
                    DoseCalculation,
                    DoseClarifyingFreeText
                }

                public RxCode DoseDeliveryMethod { get; set; }
                public RxCode DoseDeliveryMethodModifier { get; set; }
                public RxCode RouteOfAdministration { get; set; }
                public string RouteOfAdministrationClarifyingFreeText { get; set; }
                public RxCode SiteOfAdministration { get; set; }
                public string SiteOfAdministrationClarifyingFreeText { get; set; }
                public RxVehicle Vehicle { get; set; }
                public RxDoseAdministrationItemType Type { get; set; }
                /// <summary>
                /// For a range, Dosage[0] holds the first quantity together with the range
                /// modifier, and Dosage[1] holds the second quantity. The unit is always read from
                /// Dosage[0].
                /// </summary>
                public RxDosage[] Dosage { get; set; }
                public RxCode DoseAmount { get; set; }
                /// <summary>
                /// A non-null DoseCalculation makes UnsupportedStructuredSIG return true, so no
                /// text is built for that sig.
                /// </summary>
                public RxDoseCalculation DoseCalculation { get; set; }
                public string DoseClarifyingFreeText { get; set; }
                public string[][] Extension { get; set; }
            }

            public class RxMaximumDoseRestriction
            {
                public enum RxMaximumDoseRestrictionItemType
                {
                    None,
                    MaximumDoseRestrictionForm,
                    MaximumDoseRestrictionUnits
                }

                /// <summary>
                /// Not read by the text builder. It writes whichever restriction members have
                /// content.
                /// </summary>
                public RxMaximumDoseRestrictionItemType Type { get; set; }
                public string MaximumDoseRestrictionNumericValue { get; set; }
                public string MaximumDoseRestrictionDurationValue { get; set; }
                public RxCode MaximumDoseRestrictionDurationUnit { get; set; }
                public string MaximumDoseRestrictionClarifyingFreeText { get; set; }
                public RxCode MaximumDoseRestrictionForm { get; set; }
                /// <summary>
                /// SigTextFromStructuredSIG reads MaximumDoseRestrictionForm but not this member.
                /// </summary>
                public RxCode RxMaximumDoseRestrictionUnits { get; set; }
                public string[][] Extension { get; set; }
            }

            public class RxIndicationForUse
            {
                public RxCode Indication { get; set; }
                public RxCode IndicationPrecursor { get; set; }
                /// <summary>
                /// Only the first IndicationValue is rendered. More than one non-null value
                /// together with IndicationVariableModifier marks the sig as unsupported.
                /// </summary>
                public RxCode[] IndicationValue { get; set; }
                /// <summary>
                /// Any text in IndicationValueUnit or IndicationValueUnitOfMeasure also marks the
                /// sig as unsupported.
                /// </summary>
                public RxCode IndicationValueUnit { get; set; }
                public RxCode IndicationValueUnitOfMeasure { get; set; }
                public string IndicationVariableModifier { get; set; }
                public string[][] Extension { get; set; }
                public string IndicationRelation { get; set; }
            }

            public string SigText { get; set; }
            public string ClarifyingFreeText { get; set; }
			public string CodeSystemFMTVersion { get; set; }
			public string CodeSystemSNOMEDVersion { get; set; }
            public RxIndicationForUse[] IndicationForUse { get; set; }
            /// <summary>
            /// One instruction step. Instructions are rendered in array order, separated by the
            /// first MultipleInstructionModifier.
            /// </summary>
            public class RxInstruction
            {
                public string AdministratorIndicator { get; set; }
                public RxDoseAdministration DoseAdministration { get; set; }
                public string IndicationClarifyingFreeText { get; set; }
                public RxIndicationForUse[] IndicationForUse { get; set; }
                public string InstructionIndicator { get; set; }
                public RxMaximumDoseRestriction MaximumDoseRestriction { get; set; }
                public string MultipleTimingModifier { get; set; }
                public RxTimingAndDuration[] TimingAndDuration { get; set; }
            }

            public RxInstruction[] Instructions { get; set; }
            public RxMaximumDoseRestriction[] MaximumDoseRestriction { get; set; }
            /// <summary>
            /// Only element zero is used, as the word placed between rendered instructions.
            /// </summary>
            public string[] MultipleInstructionModifier { get; set; }
            public string SigSequencePositionNumber { get; set; }
            public string[][] Extension { get; set; }
            /// <summary>
            /// Builds lower-case sig text from the structured parts. Returns null when
            /// UnsupportedStructuredSIG finds an element it cannot render, or when nothing was
            /// appended. Each piece is appended followed by one space. Within each instruction the
            /// order is: delivery method, dose quantity or range, dose amount, dose unit, dose free
            /// text, site, vehicle, route, timing entries in array order, indications and
            /// indication free text. Sig-level indications, sig-level free text and maximum dose
            /// restrictions follow after all instructions.
            /// </summary>
            public string SigTextFromStructuredSIG()
            {
                if (UnsupportedStructuredSIG())
                {
                    return null;
                }
                StringBuilder sigText = new StringBuilder();

                if (Instructions != null)
                {
                    foreach (RxInstruction instruction in Instructions)
                    {
                        // The modifier goes only between instructions. The length check keeps it
                        // off the front, and it is also left out while every earlier instruction
                        // has appended nothing. Two instructions with modifier "then" give "...
                        // tablet then take ...".
                        if (sigText.Length > 0 && MultipleInstructionModifier != null && MultipleInstructionModifier.Length > 0 &&
                            !string.IsNullOrEmpty(MultipleInstructionModifier[0]))
                        {
                            sigText.Append(MultipleInstructionModifier[0] + " ");
                        }

                        // dose administration
                        if (!string.IsNullOrEmpty(instruction.DoseAdministration?.DoseDeliveryMethod?.Text))
                        {
                            // Inside this branch the delivery method is written, and its modifier
                            // follows only when the method itself is present.
                            sigText.Append(instruction.DoseAdministration.DoseDeliveryMethod.Text + " ");
                            if (!string.IsNullOrEmpty(instruction.DoseAdministration.DoseDeliveryMethodModifier?.Text))
                            {
                                sigText.Append(instruction.DoseAdministration.DoseDeliveryMethodModifier.Text + " ");
                            }
                        }
                        // Dose quantity comes from Dosage[0]. Nothing is written here if that
                        // quantity is empty, even when later Dosage entries have values.
                        if (instruction.DoseAdministration?.Dosage != null && instruction.DoseAdministration.Dosage.Length > 0 &&
                            !string.IsNullOrEmpty(instruction.DoseAdministration.Dosage[0].DoseQuantity))
                        {
                            sigText.Append(instruction.DoseAdministration.Dosage[0].DoseQuantity + " ");
                            // A range needs both a DoseRangeModifier on Dosage[0] and a second
                            // Dosage entry. Quantities "1" and "2" with modifier "to" give "1 to 2
                            // ".
                            if (!string.IsNullOrEmpty(instruction.DoseAdministration.Dosage[0].DoseRangeModifier) &&
                                instruction.DoseAdministration.Dosage.Length > 1)
                            {
                                sigText.Append(instruction.DoseAdministration.Dosage[0].DoseRangeModifier + " ");
                                sigText.Append(instruction.DoseAdministration.Dosage[1].DoseQuantity + " ");
                            }
                        }
                        if (!string.IsNullOrEmpty(instruction.DoseAdministration?.DoseAmount?.Text))
                        {
                            sigText.Append(instruction.DoseAdministration?.DoseAmount?.Text + " ");
                        }
                        // The unit is taken from Dosage[0] only, so in a range it follows the
                        // second quantity: "1 to 2 tablet ".
                        if (instruction.DoseAdministration?.Dosage != null && instruction.DoseAdministration.Dosage.Length > 0 &&
                            !string.IsNullOrEmpty(instruction.DoseAdministration.Dosage[0]?.DoseUnitOfMeasure?.Text))
                        {
                            sigText.Append(instruction.DoseAdministration.Dosage[0].DoseUnitOfMeasure.Text + " ");
                        }
                        if (!string.IsNullOrEmpty(instruction.DoseAdministration?.DoseClarifyingFreeText))
                        {
                            sigText.Append(instruction.DoseAdministration.DoseClarifyingFreeText + " ");
                        }
                        if (!string.IsNullOrEmpty(instruction.DoseAdministration?.SiteOfAdministration?.Text))
                        {
                            sigText.Append(instruction.DoseAdministration.SiteOfAdministration.Text + " ");
                        }
                        if (!string.IsNullOrEmpty(instruction.DoseAdministration?.SiteOfAdministrationClarifyingFreeText))
                        {
                            sigText.Append(instruction.DoseAdministration.SiteOfAdministrationClarifyingFreeText + " ");
                        }
                        // Vehicle parts are written as preposition, first quantity,
                        // multiple-vehicle modifier, second quantity, unit and vehicle name, such
                        // as "in 1 to 2 ounce water ". Each part is skipped on its own when empty.
                        if (instruction.DoseAdministration?.Vehicle != null)
                        {
                            if (!string.IsNullOrEmpty(instruction.DoseAdministration.Vehicle.VehiclePreposition?.Text))
                            {
                                sigText.Append(instruction.DoseAdministration.Vehicle.VehiclePreposition.Text + " ");
                            }
                            if (instruction.DoseAdministration.Vehicle.VehicleQuantity != null &&
                                instruction.DoseAdministration.Vehicle.VehicleQuantity.Length > 0 &&
                                !string.IsNullOrEmpty(instruction.DoseAdministration.Vehicle.VehicleQuantity[0]))
                            {
                                sigText.Append(instruction.DoseAdministration.Vehicle.VehicleQuantity[0] + " ");
                            }
                            if (!string.IsNullOrEmpty(instruction.DoseAdministration.Vehicle.MultipleVehicleModifier))
                            {
                                sigText.Append(instruction.DoseAdministration.Vehicle.MultipleVehicleModifier + " ");
                            }
                            if (instruction.DoseAdministration.Vehicle.VehicleQuantity != null &&
                                instruction.DoseAdministration.Vehicle.VehicleQuantity.Length > 1 &&
                                !string.IsNullOrEmpty(instruction.DoseAdministration.Vehicle.VehicleQuantity[1]))
                            {
                                sigText.Append(instruction.DoseAdministration.Vehicle.VehicleQuantity[1] + " ");
                            }
                            if (!string.IsNullOrEmpty(instruction.DoseAdministration.Vehicle.VehicleUnitOfMeasure?.Text))
                            {
                                sigText.Append(instruction.DoseAdministration.Vehicle.VehicleUnitOfMeasure.Text + " ");
                            }
                            if (!string.IsNullOrEmpty(instruction.DoseAdministration.Vehicle.Vehicle?.Text))
                            {
                                sigText.Append(instruction.DoseAdministration.Vehicle.Vehicle.Text + " ");
                            }
                        }
                        // A route whose text is "unspecified" in any letter case is left out. Any
                        // other route text is written as given.
                        if (!string.IsNullOrEmpty(instruction.DoseAdministration?.RouteOfAdministration?.Text) &&
                            instruction.DoseAdministration.RouteOfAdministration.Text.ToLower() != "unspecified")
                        {
                            sigText.Append(instruction.DoseAdministration.RouteOfAdministration.Text + " ");
                        }
                        if (!string.IsNullOrEmpty(instruction.DoseAdministration?.RouteOfAdministrationClarifyingFreeText))
                        {
                            sigText.Append(instruction.DoseAdministration.RouteOfAdministrationClarifyingFreeText + " ");
                        }
                        // timing and duration
                        if (instruction.TimingAndDuration != null)
                        {
                            // Timing entries are rendered in array order, each by its Type. Types
                            // with no case here, such as None, Extension and the Measurement
                            // kinds, add nothing.
                            foreach (RxTimingAndDuration timingAndDuration in instruction.TimingAndDuration)
                            {
                                switch (timingAndDuration.Type)
                                {
                                    case RxTimingAndDuration.RxTimingAndDurationItemType.Interval:
                                        // The continue statement moves to the next timing entry,
                                        // not the next instruction. An Interval without a first
                                        // numeric value is dropped.
                                        if (timingAndDuration.NumericValue == null || timingAndDuration.NumericValue.Length == 0 || string.IsNullOrEmpty(timingAndDuration.NumericValue[0]))
                                        {
                                            continue;
                                        }
                                        string interval = timingAndDuration.NumericValue[0];
                                        // A second value joined by VariableModifier makes a range:
                                        // ["4","6"] with "to" gives "4 to 6". If VariableModifier
                                        // is empty, the second value is ignored.
                                        if (timingAndDuration.NumericValue.Length > 1 && !string.IsNullOrEmpty(timingAndDuration.VariableModifier))
                                        {
                                            interval = interval + " " + timingAndDuration.VariableModifier + " " + (timingAndDuration.NumericValue?[1]);
                                        }
                                        // An interval of exactly "1" omits the number, giving
                                        // "every hour" rather than "every 1 hour". A range never
                                        // equals "1", so it keeps its numbers.
                                        sigText.Append("every " + (interval == "1" ? "" : interval + " "));
                                        string unitsOfInterval = timingAndDuration.UnitsCode?.Text?.ToLower();
                                        // Only hour and day units are pluralized, by appending "s"
                                        // unless the interval is "1". "4" with "Hour" gives "every
                                        // 4 Hours ", which becomes "every 4 hours" after the final
                                        // lower-casing. Other units are written unchanged.
                                        if (unitsOfInterval == "hour" || unitsOfInterval == "day")
                                        {
                                            sigText.Append(timingAndDuration.UnitsCode.Text + (interval == "1" ? "" : "s") + " ");
                                        }
                                        else if (!string.IsNullOrEmpty(timingAndDuration.UnitsCode?.Text))
                                        {
                                            sigText.Append(timingAndDuration.UnitsCode.Text + " ");
                                        }

                                        break;
                                    case RxTimingAndDuration.RxTimingAndDurationItemType.Frequency:
                                        // Only a missing or empty array skips the entry. The first
                                        // value itself is used even when it is empty.
                                        if (timingAndDuration.NumericValue == null || timingAndDuration.NumericValue.Length == 0)
                                        {
                                            continue;
                                        }
                                        string frequency = timingAndDuration.NumericValue?[0];
                                        if (timingAndDuration.NumericValue.Length > 1 && !string.IsNullOrEmpty(timingAndDuration.VariableModifier))
                                        {
                                            frequency = frequency + " " + timingAndDuration.VariableModifier + " " + (timingAndDuration.NumericValue?[1]);
                                        }
                                        // Gives phrases such as "1 time a day " or "2 times a day
                                        // ". A range like "1 to 2" is not "1", so it takes
                                        // "times". The units text is appended even when missing,
                                        // leaving just a space.
                                        sigText.Append(frequency + (frequency == "1" ? " time a " : " times a "));
                                        sigText.Append(timingAndDuration.UnitsCode?.Text + " ");
                                        break;
                                    // Writes an optional number, then units, then either the
                                    // ModifierCode text or a preposition chosen from EventCode,
                                    // then the event itself.
                                    case RxTimingAndDuration.RxTimingAndDurationItemType.AdministrationTiming:
                                        if (timingAndDuration.NumericValue != null && timingAndDuration.NumericValue.Length > 0 &&
                                            !string.IsNullOrEmpty(timingAndDuration.NumericValue[0]))
                                        {
                                            sigText.Append(timingAndDuration.NumericValue[0] + " ");
                                        }
                                        if (!string.IsNullOrEmpty(timingAndDuration.UnitsCode?.Text))
                                        {
                                            sigText.Append(timingAndDuration.UnitsCode.Text + " ");
                                        }
                                        // ModifierCode takes precedence; when it has text, no
                                        // preposition is derived from EventCode. "before" with
                                        // "breakfast" gives "before breakfast " instead of "with
                                        // breakfast ".
                                        if (!string.IsNullOrEmpty(timingAndDuration.ModifierCode?.Text))
                                        {
                                            sigText.Append(timingAndDuration.ModifierCode.Text + " ");
                                        }
                                        else
                                        {
                                            // Prepositions by event, compared in lower case:
                                            // bedtime takes "at", morning and evening take "in
                                            // the", and the listed meals take "with". Other events
                                            // get no preposition and appear alone.
                                            switch (timingAndDuration.EventCode?.Text?.ToLower())
                                            {
                                                case "bedtime":
                                                    sigText.Append("at ");
                                                    break;
                                                case "evening":
                                                case "morning":
                                                    sigText.Append("in the ");
                                                    break;
                                                case "breakfast":
                                                case "dinner":
                                                case "supper":
                                                case "lunch":
                                                case "evening meal":
                                                    sigText.Append("with ");
                                                    break;
                                            }
                                        }
                                        if (!string.IsNullOrEmpty(timingAndDuration.EventCode?.Text))
                                        {
                                            sigText.Append(timingAndDuration.EventCode.Text + " ");
                                        }
                                        break;
                                    // A trigger contributes only its own text.
                                    case RxTimingAndDuration.RxTimingAndDurationItemType.DurationTrigger:
                                        if (!string.IsNullOrEmpty(timingAndDuration.TriggerCode?.Text))
                                        {
                                            sigText.Append(timingAndDuration.TriggerCode.Text + " ");
                                        }
                                        break;
                                    // Appended without an emptiness check, so a null value adds
                                    // only a space.
                                    case RxTimingAndDuration.RxTimingAndDurationItemType.TimingClarifyingFreeText:
                                        sigText.Append(timingAndDuration.ClarifyingFreeText + " ");
                                        break;
                                    case RxTimingAndDuration.RxTimingAndDurationItemType.Duration:
                                        // A duration is written as "for N " plus the unit. "day"
                                        // and "hour" are pluralized unless N is "1", so 7 with
                                        // "day" gives "for 7 days " and 1 gives "for 1 day ".
                                        if (timingAndDuration.NumericValue != null && timingAndDuration.NumericValue.Length > 0 && !string.IsNullOrEmpty(timingAndDuration.NumericValue[0]))
                                        {
                                            sigText.Append("for " + timingAndDuration.NumericValue[0] + " ");
                                            string durationCode = timingAndDuration.DurationCode?.Text?.ToLower();
                                            if ((durationCode == "day") || (durationCode == "hour"))
                                            {
                                                sigText.Append(timingAndDuration.DurationCode.Text + ((timingAndDuration.NumericValue[0] == "1") ? "" : "s") + " ");
                                            }
                                            else if (!string.IsNullOrEmpty(timingAndDuration.DurationCode?.Text))
                                            {
                                                sigText.Append(timingAndDuration.DurationCode.Text + " ");
                                            }
                                        }
                                        break;
                                }
                            }
                        }

                        // indication
                        if (instruction.IndicationForUse != null)
                        {
                            // Each instruction-level indication adds its precursor, its indication
                            // and the text of its first value, in that order, such as "as needed
                            // for pain ".
                            foreach (RxIndicationForUse indicationForUse in instruction.IndicationForUse)
                            {
                                if (!string.IsNullOrEmpty(indicationForUse.IndicationPrecursor?.Text))
                                {
                                    sigText.Append(indicationForUse.IndicationPrecursor.Text + " ");
                                }
                                if (!string.IsNullOrEmpty(indicationForUse.Indication?.Text))
                                {
                                    sigText.Append(indicationForUse.Indication.Text + " ");
                                }
                                if (indicationForUse.IndicationValue != null && indicationForUse.IndicationValue.Length > 0)
                                {
                                    if (!string.IsNullOrEmpty(indicationForUse.IndicationValue[0]?.Text))
                                    {
                                        sigText.Append(indicationForUse.IndicationValue[0]?.Text + " ");
                                    }
                                }
                            }
                        }

                        // ClarifyingFreeText
                        if (!string.IsNullOrEmpty(instruction.IndicationClarifyingFreeText))
                        {
                            // Indication free text closes the instruction, before the next
                            // instruction's modifier.
                            sigText.Append(instruction.IndicationClarifyingFreeText + " ");
                        }
                    }
                }

                // Sig-level indications use the same rendering as the per-instruction ones and
                // come after all instructions.
                if (IndicationForUse != null)
                {
                    foreach (RxIndicationForUse indicationForUse in IndicationForUse)
                {
                    if (!string.IsNullOrEmpty(indicationForUse.IndicationPrecursor?.Text))
                    {
                        sigText.Append(indicationForUse.IndicationPrecursor.Text + " ");
                    }
                    if (!string.IsNullOrEmpty(indicationForUse.Indication?.Text))
                    {
                        sigText.Append(indicationForUse.Indication.Text + " ");
                    }
                    if (indicationForUse.IndicationValue != null && indicationForUse.IndicationValue.Length > 0)
                    {
                        if (!string.IsNullOrEmpty(indicationForUse.IndicationValue[0]?.Text))
                        {
                            sigText.Append(indicationForUse.IndicationValue[0]?.Text + " ");
                        }
                    }
                }
                }
                // ClarifyingFreeText
                if (!string.IsNullOrEmpty(ClarifyingFreeText))
                {
                    // Sig-level free text comes after the sig-level indications and before any
                    // maximum dose restriction.
                    sigText.Append(ClarifyingFreeText + " ");
                }

                // Each restriction starts with the marker "|.|", which the final Replace turns
                // into a sentence break. With 6, "tablet", 24 and "hour", "... every 4 hours |.|
                // do not exceed a total of 6 tablet in 24 hour " ends as "... every 4 hours. do
                // not exceed a total of 6 tablet in 24 hour".
                if (MaximumDoseRestriction != null)
                {
                    foreach (RxMaximumDoseRestriction maximumDoseRestriction in MaximumDoseRestriction)
                    {
                        // Tested only against null, so an empty numeric value still writes the
                        // lead-in phrase.
                        if (maximumDoseRestriction.MaximumDoseRestrictionNumericValue != null)
                        {
                            sigText.Append("|.| do not exceed a total of " + maximumDoseRestriction.MaximumDoseRestrictionNumericValue + " ");
                        }
                        if (!string.IsNullOrEmpty(maximumDoseRestriction.MaximumDoseRestrictionForm?.Text))
                        {
                            sigText.Append(maximumDoseRestriction.MaximumDoseRestrictionForm.Text + " ");
                        }
                        if (!string.IsNullOrEmpty(maximumDoseRestriction.MaximumDoseRestrictionDurationValue))
                        {
                            sigText.Append("in " + maximumDoseRestriction.MaximumDoseRestrictionDurationValue + " ");
                        }
                        if (!string.IsNullOrEmpty(maximumDoseRestriction.MaximumDoseRestrictionDurationUnit?.Text))
                        {
                            sigText.Append(maximumDoseRestriction.MaximumDoseRestrictionDurationUnit.Text + " ");
                        }
                    }
                }

                // An empty builder means no part had content, and null is returned rather than an
                // empty string.
                if (sigText.Length == 0)
                {
                    return null;
                }
                else
                {
                    // Replacing " |.|" first removes the space before the marker, so the period
                    // attaches to the previous word. The plain "|.|" replace catches a marker at
                    // the very start, where no space precedes it. ToLower then applies to all the
                    // text, including free text from the message, and Trim drops the trailing
                    // space.
                    return sigText.ToString().Replace(" |.|",".").Replace("|.|",".").ToLower().Trim();
                }
            }

            /// <summary>
            /// Returns true when the sig holds parts that SigTextFromStructuredSIG does not render:
            /// a DoseCalculation, a RateOfAdministration or StopIndicator timing, or an indication
            /// with unit text, unit-of-measure text, or more than one non-null value together with
            /// IndicationVariableModifier. It returns true at the first such part it finds.
            /// </summary>
            private bool UnsupportedStructuredSIG()
            {
                if (Instructions != null)
                {
                    foreach (RxInstruction instruction in Instructions)
                    {
                        // dose administration calculation
                        if (instruction.DoseAdministration != null)
                        {
                            if (instruction.DoseAdministration?.DoseCalculation != null)
                            {
                                return true;
                            }
                        }
                        if (instruction.TimingAndDuration != null)
                        {
                            foreach (RxTimingAndDuration timingAndDuration in instruction.TimingAndDuration)
                            {
                                // Both timing types marked as not supported on the enum are
                                // rejected here.
                                if (timingAndDuration.Type == RxTimingAndDuration.RxTimingAndDurationItemType.RateOfAdministration)
                                {
                                    return true;
                                }
                                if (timingAndDuration.Type == RxTimingAndDuration.RxTimingAndDurationItemType.StopIndicator)
                                {
                                    return true;
                                }
                            }
                        }
                        // IndicationValueUnit | IndicationValueUnitOfMeasure | IndicationVariableModifier
                        if (instruction.IndicationForUse != null)
                        {
                            foreach (RxIndicationForUse indicationForUse in instruction.IndicationForUse)
                            {
                                if (indicationForUse.IndicationValue != null)
                                {
                                    // The builder writes only the first IndicationValue, so a
                                    // second non-null value tied by IndicationVariableModifier
                                    // rejects the sig. Null entries are not counted, so ["5",
                                    // null] still passes.
                                    if (indicationForUse.IndicationValue.Where(t => t != null).Count() > 1 &&
                                        !string.IsNullOrEmpty(indicationForUse.IndicationVariableModifier))
                                    {
                                        return true;
                                    }
                                }
                                if (!string.IsNullOrEmpty(indicationForUse.IndicationValueUnit?.Text))
                                {
                                    return true;
                                }
                                if (!string.IsNullOrEmpty(indicationForUse.IndicationValueUnitOfMeasure?.Text))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    // This check sits inside the Instructions null test. A sig with no
                    // Instructions is therefore reported as supported, whatever its sig-level
                    // indications hold.
                    if (IndicationForUse != null)
                    {
                        foreach (RxIndicationForUse indicationForUse in IndicationForUse)
                        {
                            if (indicationForUse.IndicationValue != null)
                            {
                                if (indicationForUse.IndicationValue.Where(t => t != null).Count() > 1 &&
                                    !string.IsNullOrEmpty(indicationForUse.IndicationVariableModifier))
                                {
                                    return true;
                                }
                            }
                            if (!string.IsNullOrEmpty(indicationForUse.IndicationValueUnit?.Text))
                            {
                                return true;
                            }
                            if (!string.IsNullOrEmpty(indicationForUse.IndicationValueUnitOfMeasure?.Text))
                            {
                                return true;
                            }
                        }
                    }
                }
                return false; // all instructions are processed and prescription is normal sig text
            }
        }

        /// <summary>
        /// Strength values are kept as text; nothing in this file parses StrengthValue.
        /// </summary>
        public class RxStrength
        {
            public string StrengthForm { get; set; }
            public string StrengthUnitOfMeasure { get; set; }
            public string StrengthValue { get; set; }
            public string StrengthSourceCode { get; set; }
            public string StrengthCode { get; set; }
            public string FormSourceCode { get; set; }
            public string[][] Extension { get; set; }
        }

        /// <summary>
        /// Coded drug identification. ProductCode[0] feeds GetNDC and DrugDBCode[0] feeds
        /// GetRxNorm.
        /// </summary>
        public class RxDrugCoded
        {
            public string DEASchedule { get; set; }
            public RxCode[] DrugDBCode { get; set; }
            public RxCode[] ProductCode { get; set; }
            public RxStrength Strength { get; set; }
            public string[][] Extension { get; set; }
            public bool NonDrugCoded { get; set; }
        }

        /// <summary>
        /// Service segment. Its two dates are nullable and paired with ShouldSerialize methods, so
        /// unset dates are left out of the JSON.
        /// </summary>
        public class RxService
        {
            public RxAddress Address { get; set; }
            public RxPersonName AgencyContactName { get; set; }
            public string BusinessName { get; set; }
            public RxCommunicationNumber[] CommunicationNumbers { get; set; }
            public DateTime? EffectiveDate { get; set; }
            public DateTime? ExpirationDate { get; set; }
            public string TypeOfServiceGroupSetting { get; set; }
            public RxCode TypeOfService { get; set; }
            public RxCode TargetedTypeOfService { get; set; }
            public RxCode ReasonForMTMTypeOfService { get; set; }
            public string[][] Extension { get; set; }

            public bool ShouldSerializeEffectiveDate()
            {
                return EffectiveDate.HasValue;
            }
            public bool ShouldSerializeExpirationDate()
            {
                return ExpirationDate.HasValue;
            }
        }

        /// <summary>
        /// A history source entry: fill number, payment type and a qualified source with its
        /// references. Nothing in this file reads these values.
        /// </summary>
        public class RxHistorySource
        {
            public class RxHistorySourceQualifier
            {
                public RxIdentification[] Reference { get; set; }
                /// <summary>
                /// History Source Description
                /// </summary>
                /// <remarks>A description of the patient history source. </remarks>
                public string SourceDescription { get; set; }
                /// <summary>
                /// History Source Qualifier
                /// </summary>
                public string SourceQualifier { get; set; }
                public string[][] Extension { get; set; }
                public string StateProvince { get; set; }
            }
            public string FillNumber { get; set; }
            public string PaymentType { get; set; }
            public RxHistorySourceQualifier Source { get; set; }
            public string SourceReference { get; set; }
            public string[][] Extension { get; set; }
        }

        /// <summary>
        /// Diagnosis with primary and secondary entries. Only DateOfLastOfficeVisit inside
        /// RxDiagnosisInfo has a ShouldSerialize method; the EffectiveDate and ExpirationDate of
        /// this class do not.
        /// </summary>
        public class RxDiagnosis
        {
            public class RxDiagnosisInfo
            {
                public RxCode Code { get; set; }
                public DateTime? DateOfLastOfficeVisit { get; set; }
                public bool ShouldSerializeDateOfLastOfficeVisit()
                {
                    return DateOfLastOfficeVisit.HasValue;
                }
            }

            public string ClinicalInformationQualifier { get; set; }
            public RxDiagnosisInfo Primary { get; set; } // DiagnosisPrimary
            public RxDiagnosisInfo Secondary { get; set; }  // DiagnosisSecondary
            public string[][] Extension { get; set; }
            public DateTime? EffectiveDate { get; set; }
            public DateTime? ExpirationDate { get; set; }
        }

        public class RxWarningLabel
        {
            public string GraphicCode { get; set; }
            public string LabelCode { get; set; }
            public string LabelPriority { get; set; }
            public string LabelText { get; set; }
            public string[][] Extension { get; set; }
        }

        /// <summary>
        /// Wound size values are text, and Laterality and Location are coded values.
        /// </summary>
        public class RxWound
        {
            public string Depth { get; set; }
            public RxCode Laterality { get; set; }
            public string Length { get; set; }
            public RxCode Location { get; set; }
            public string Width { get; set; }
            public string[][] Extension { get; set; }
        }

        /// <summary>
        /// Pairs two RxDaysSupplyDosesPerDay records, one under PADaysSupply and one under
        /// PADosesPerDay. Each record carries both fields as text.
        /// </summary>
        public class RxPADaysSupplyDosePerDay
        {
            public RxDaysSupplyDosesPerDay PADaysSupply { get; set; }
            public RxDaysSupplyDosesPerDay PADosesPerDay { get; set; }
        }

        public class RxDaysSupplyDosesPerDay
        {
            public string DaysSupply { get; set; }
            public string DosesPerDay { get; set; }
            public string[][] Extension { get; set; }
        }
        /// <summary>
        /// Key for GetDate. None is the enum's zero value, so an RxDateTime whose DateType was
        /// never set matches a GetDate(None) call.
        /// </summary>
        public enum RxDateType
        {
            None,
            WrittenDate,
            LastFillDate,
            DateRecertified,
            StartDate,
            AnticipatedHealthCareFacilityDischargeDate,
            DateValidated,
            DeliveredOnDate,
            ExpirationDate,
            EffectiveDate,
            NextEstimatedRefillDate,
            OtherHealthCareFacilityDischargeDate,
            PeriodEnd,
            SoldDate,
            TransplantHealthCareFacilityDischargeDatlanleRiare,
            TransplantHealthCareFacilityDischargeDateNonMedicare,
            TransplantDate
        }

        /// <summary>
        /// One dated entry. DateType drives GetDate, while DateQualifier is kept as text and not
        /// consulted there.
        /// </summary>
        public class RxDateTime
        {
            public RxDateType DateType { get; set; }
            public DateTime? DateTime { get; set; }
            public string DateQualifier { get; set; }

            /// <summary>
            /// Comparing the nullable with null is the same test as HasValue, so an unset date is
            /// left out of the JSON.
            /// </summary>
            public bool ShouldSerializeDateTime()
            {
                return DateTime != null;
            }
        }

        /// <summary>
        /// A date with optional reason texts. None of its three members has a ShouldSerialize
        /// method.
        /// </summary>
        public class RxDateTimeWithReason
        {
            public DateTime? DateTime { get; set; }
            public string[] Reason { get; set; }
            public string[][] Extension { get; set; }
        }

        /// <summary>
        /// One timing or duration element of an instruction. Type selects which members
        /// SigTextFromStructuredSIG reads: NumericValue and UnitsCode for Interval and Frequency,
        /// DurationCode for Duration, TriggerCode for DurationTrigger.
        /// </summary>
        public class RxTimingAndDuration 
        {
            public enum RxTimingAndDurationItemType
            {
                None,
                AdministrationTiming,
                Duration,
                DurationTrigger,
                Frequency,
                Interval,
                RateOfAdministration, // not supported
                StopIndicator, // not supported
                TimingClarifyingFreeText,
                MeasurementAdministrationTiming,
                MeasurementDuration,
                MeasurementDurationTrigger,
                MeasurementFrequency,
                MeasurementInterval,
                Extension
            }
            public RxTimingAndDurationItemType Type { get; set; }
            /// <summary>
            /// Usually holds one value. For Interval and Frequency, a second value combines with
            /// VariableModifier to form a range.
            /// </summary>
            public string[] NumericValue { get; set; }
            public RxCode UnitsCode { get; set; }
            /// <summary>
            /// Time of day, specific event such as meals, day of week in common use solution  
            /// </summary>
            /// <remarks>
            /// If EventCode is bedtime, it means administer at bedtime. 
            /// If EventCode is breakfast, lunch, dinner, last oral feeding etc, it means take with.
            /// </remarks>
            public RxCode EventCode { get; set; }
            /// <summary>
            /// In AdministrationTiming text, this code's text replaces the preposition derived from
            /// EventCode.
            /// </summary>
            public RxCode ModifierCode { get; set; }
            public RxCode TriggerCode { get; set; }
            public RxCode DurationCode { get; set; } // for how many days
            /// <summary>
            /// TimePeriodBasis, StopIndicator and NumericCode are not read by the text builder.
            /// </summary>
            public RxCode TimePeriodBasis { get; set; }
            public RxCode StopIndicator { get; set; }
            public string VariableModifier { get; set; }

            public string ClarifyingFreeText { get; set; }
            public string[][] Extension { get; set; }
            public RxCode NumericCode { get; set; }
        }

        /// <summary>
        /// Diabetic supply details. Three of its four nullable bools have ShouldSerialize methods;
        /// InsulinPumpAdministered has none.
        /// </summary>
        public class RxDiabeticSupplyType
        {
            public bool? HasAutomatedInsulinDevice { get; set; }
            public bool? InsulinDependent { get; set; }
            public bool? SupplyIndicator { get; set; }
            public string TestingFrequency { get; set; }
            public string TestingFrequencyNotes { get; set; }
            public string[][] Extension { get; set; }
            public bool? InsulinPumpAdministered { get; set; }

            public bool ShouldSerializeHasAutomatedInsulinDevice()
            {
                return HasAutomatedInsulinDevice.HasValue;
            }
            public bool ShouldSerializeInsulinDependent()
            {
                return InsulinDependent.HasValue;
            }
            public bool ShouldSerializeSupplyIndicator()
            {
                return SupplyIndicator.HasValue;
            }
        }

        /// <summary>
        /// IV administration details. Only the pump flag has a ShouldSerialize method.
        /// </summary>
        public class RxIVAdministration
        {
            public RxCode DiluentAmountCode { get; set; }
            public RxCode IVAccessCatheterTip { get; set; }
            public RxCode IVAccessDeviceTypeCode { get; set; }
            public RxCode IVAccessTypeCode { get; set; }
            public RxCode IVInfusionTypeCode { get; set; }
            public string NumberOfLumens { get; set; }
            public string SpecificAdministrationBrand { get; set; }
            public string SpecificAdministrationGauge { get; set; }
            public string SpecificAdministrationLength { get; set; }
            public bool? SpecificAdministrationPump { get; set; }
            public string[][] Extension { get; set; }
            public bool ShouldSerializeSpecificAdministrationPump()
            {
                return SpecificAdministrationPump.HasValue;
            }
        }

        /// <summary>
        /// Lot number and expiration date information.
        /// </summary>
        public class RxLotNumber
        {
            /// <summary>
            /// Lot Number
            /// </summary>
            public string LotNumber { get; set; }
            /// <summary>
            /// Lot Expiration Date
            /// </summary>
            public DateTime? LotExpiration { get; set; }
            public string[][] Extension { get; set; }

            /// <summary>
            /// Leaves LotExpiration out of the JSON when it has no value.
            /// </summary>
            public bool ShouldSerializeLotExpiration()
            {
                return LotExpiration != null;
            }
        }

        /// <summary>
        /// Drug use evaluation entry, used by RxMedication, RxPricingAndCoverage and compound
        /// ingredients alike.
        /// </summary>
        public class RxDrugUseEvaluation
        {
            public string AcknowledgementReason { get; set; }
            public string ClinicalSignificanceCode { get; set; }
            public RxCode CoAgentCode { get; set; }
            public string ProfessionalServiceCode { get; set; }
            public string ServiceReasonCode { get; set; }
            public string ServiceResultCode { get; set; }
            public string[][] Extension { get; set; }
            public string DatabaseIndicator { get; set; }
            public RxPharmacy DispensingPharmacy { get; set; }
            public DateTime? LastFillDate { get; set; }
            public string Note { get; set; }
            public RxProvider Prescriber { get; set; }
            public RxCode Quantity { get; set; }
        }

        public class RxTitration
        {
            /// <summary>
            /// Pharmacy To Titrate Dose
            /// </summary>
            public bool? PharmacyToTitrateDose { get; set; }
            /// <summary>
            /// TitrationDose
            /// </summary>
            public RxTitrationDose DoseMeasurement { get; set; }
            public string[][] Extension { get; set; }

            /// <summary>
            /// Lets an unset PharmacyToTitrateDose be left out of the JSON, not written as null.
            /// </summary>
            public bool ShouldSerializePharmacyToTitrateDose()
            {
                return PharmacyToTitrateDose.HasValue;
            }

        }

        /// <summary>
        /// Titration Dose Change Information
        /// </summary>
        public class RxTitrationDose
        {
            /// <summary>
            /// Reuses RxTimingAndDuration for the dose measurement schedule.
            /// SigTextFromStructuredSIG does not read titration data.
            /// </summary>
            public RxTimingAndDuration DoseMeasurementTimingAndDuration { get; set; }
            public RxMeasurement[] Measurement { get; set; }
            public string[][] Extension { get; set; }
        }

        /// <summary>
        /// List of Details of the Compound Ingredients and Dose Administration.
        /// </summary>
        public class RxCompoundInformation
        {
            /// <summary>
            /// One compound ingredient. It reuses RxStrength, RxLotNumber and RxDrugUseEvaluation
            /// from the medication level.
            /// </summary>
            public class RxCompoundIngredients
            {
                /// <summary>
                /// Compound Ingredient Item Description
                /// </summary>
                public string CompoundIngredientItemDescription { get; set; }
                /// <summary>
                /// Schedule value of Drug Enforcement Administration (DEA) for the Compound Ingredient.
                /// </summary>
                public string DEASchedule { get; set; }
                /// <summary>
                /// Item Number Qualifier
                /// </summary>
                public RxCode[] ItemNumberCode { get; set; }
                /// <summary>
                /// Strength Form Code.
                /// </summary>
                public RxStrength StrengthForm { get; set; }
                /// <summary>
                /// Component Quantity
                /// </summary>
                public RxCode QuantityCode { get; set; }
                ///<summary>
                /// Lot number and expiration date information.
                /// </summary>
                public RxLotNumber[] LotNumbers { get; set; }

                /// <summary>
                /// Clinical Information
                /// </summary>
                public RxDrugUseEvaluation[] DrugUseEvaluations { get; set; }
                public string[][] Extension { get; set; }
            }
            /// <summary>
            /// Ingredients in message order. Nothing in this file reads them.
            /// </summary>
            public RxCompoundIngredients[] CompoundIngredients { get; set; }

            public string FinalCompoundPharmaceuticalDosageForm { get; set; }
            public string[][] Extension { get; set; }
        }
    }
}
