/*
 * Converts medication-history entries from the NCPDP SCRIPT schema types into the program's
 * RxMedicationWithType model. The two entry-level overloads, one for prescribed and one for
 * dispensed history, fill every target field, set to null the fields the history types do not
 * carry, and hand each nested section (dates, coded drug, drug-use evaluations, quantities,
 * refills, SIGs) to a smaller RxMap overload picked by the compiler from the argument's type. Each
 * helper returns null for null input, and the array helpers map element by element in order, so an
 * absent section stays null instead of becoming an empty array. All methods are static and share
 * no state, so they can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MURxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Maps one prescribed-history entry and tags it MedicationPrescribed. It differs from the
        /// dispensed overload below in only three ways: it passes null for the sold-date slot, and
        /// it leaves Pharmacy and Prescriber null. A change to the shared fields has to be made in
        /// both methods to keep the two kinds of entry consistent.
        /// </summary>
        private static RxMedicationWithType RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.HistoryPrescribedMedicationType ss)
        {
            // Returning null here lets callers pass an optional history element without checking
            // it first.
            if ( ss == null )
            {
                return null;
            }
            var x = new RxMedicationWithType();
            x.RxMedicationType = RxMedicationWithType.RxMedicationTypeEnum.MedicationPrescribed;
            x.CompoundInformation = null;
            x.CurrentTreatmentCycle= null;
            // The eight-argument date overload gathers the dates into one array. The arguments
            // follow that overload's parameter order, not the order of the result. The null in the
            // SoldDate slot only means no sold-date entry is produced.
            x.DateTimes = RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.EffectiveDate, ss.ExpirationDate, ss.LastFillDate, ss.PeriodEnd, null, ss.WrittenDate);
            // The source holds a single value but the target holds an array, so the value is
            // wrapped in a one-element array. A missing value stays null rather than becoming an
            // array that contains a null element.
            x.DaysSupply = ss.DaysSupply != null ? new string[] { RxMap(ss.DaysSupply) } : null;
            x.DeliveryLocation = null;
            x.DeliveryRequest = null;
            x.DiabeticSupply = null;
            x.Diagnosis = RxMap(ss.Diagnosis);
            x.Directions = RxMap(ss.Directions);
            x.DispensedPackageMethod = null;
            x.DoNotFill = null;
            // The single coded drug is wrapped in a one-element array, following the same null
            // rule as DaysSupply.
            x.DrugCoded = ss.DrugCoded != null ? new RxMedication.RxDrugCoded[] { RxMap(ss.DrugCoded) } : null;
            x.DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode);
            x.DrugDescription = RxMap(ss.DrugDescription);
            x.DrugUseEvaluations = RxMap(ss.DrugUseEvaluation);
            x.FacilitySpecificHoursOfAdministrationTiming = null;
            x.FlavoringRequested = null;
            x.HistoryPrescriberOrderNumber = null;
            x.HistorySource = null;
            x.InjuryRelated = null;
            x.IVAdministration = null;
            x.LotNumber = null;
            x.ManufacturerName  = null;
            x.NeedNoLaterThan = null;
            x.Note = ss.Note != null ? new string[] { RxMap(ss.Note) } : null;
            x.NumberOfCyclesPlanned = null;
            x.NumberOfPackagesDispensed = null;
            x.NumberOfPackagesToBeDispensed = null;
            // Produces one string per refill entry, in source order, taken from each entry's
            // Value. The qualifiers are handled on the next line.
            x.NumberOfRefills = RxMap(ss.Refills);
            // Only the first refill entry's qualifier is kept, and those of later entries are
            // dropped. The Length check keeps an empty refill array from indexing past its end and
            // leaves the qualifier null in that case.
            x.NumberOfRefillsQualifier = ss.Refills != null && ss.Refills.Length > 0 ? RxMap(ss.Refills[0].Qualifier) : null;
            x.OfficeOfPharmacyAffairsID = null;
            x.OrderCaptureMethod = null;
            x.PADaysSupplyDosePerDay = null;
            x.Patient = null;
            x.PatientCodifiedNote = null;
            x.Pharmacy = null;
            x.PharmacyRequestedRefills = null;
            x.PlaceOfServiceNonSelfAdministeredProduct = null;
            x.Prescriber = null;
            x.PrescriberCheckedREMS = null;
            // The number and the qualifier both come from the same PriorAuthorization element.
            // When that element is missing, both fields end up null together.
            x.PriorAuthorizationNumber = ss.PriorAuthorization != null ? RxMap(ss.PriorAuthorization.Value) : null;
            x.PriorAuthorizationQualifier = ss.PriorAuthorization != null ? RxMap(ss.PriorAuthorization.Qualifier) : null;
            // The status is wrapped in a one-element array, and stays null when absent.
            x.PriorAuthorizationStatus = ss.PriorAuthorizationStatus != null ? new string[] { RxMap(ss.PriorAuthorizationStatus) } : null;
            x.ProphylacticOrEpisodic = null;
            x.ProviderExplicitAuthorizationToAdminister = null;
            x.Quantity = RxMap(ss.Quantity);
            x.ReasonForSubstitutionCodeUsed = null;
            x.RefillsRemaining = null;
            x.REMSAuthorizationNumber = null;
            x.REMSPatientRiskCategory = null;
            x.RxFillIndicator = null;
            x.Service = null;
            x.Sig = RxMap(ss.StructuredSIG);
            x.SplitScript = null;
            x.Substitutions = RxMap(ss.Substitutions);
            x.TimeZone = null;
            x.Titration = null;
            x.TreatmentIndicator = null;
            x.WarningLabels = null;
            x.Wound = null;
            return x;
        }

        /// <summary>
        /// Maps one dispensed-history entry and tags it MedicationDispensed. It is the same as the
        /// prescribed overload except that it passes SoldDate and maps Pharmacy and Prescriber.
        /// </summary>
        private static RxMedicationWithType RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.HistoryDispensedMedicationType ss)
        {
            if ( ss == null )
            {
                return null;
            }
            var x = new RxMedicationWithType();
            x.RxMedicationType = RxMedicationWithType.RxMedicationTypeEnum.MedicationDispensed;
            x.CompoundInformation = null;
            x.CurrentTreatmentCycle= null;
            // Unlike the prescribed mapping, SoldDate is passed here, so dispensed entries can
            // carry a sold-date entry.
            x.DateTimes = RxMap(ss.DateValidated, ss.DeliveredOnDate, ss.EffectiveDate, ss.ExpirationDate, ss.LastFillDate, ss.PeriodEnd, ss.SoldDate, ss.WrittenDate);
            x.DaysSupply = ss.DaysSupply != null ? new string[] { RxMap(ss.DaysSupply) } : null;
            x.DeliveryLocation = null;
            x.DeliveryRequest = null;
            x.DiabeticSupply = null;
            x.Diagnosis = RxMap(ss.Diagnosis);
            x.Directions = RxMap(ss.Directions);
            x.DispensedPackageMethod = null;
            x.DoNotFill = null;
            x.DrugCoded = ss.DrugCoded != null ? new RxMedication.RxDrugCoded[] { RxMap(ss.DrugCoded) } : null;
            x.DrugCoverageStatusCode = RxMap(ss.DrugCoverageStatusCode);
            x.DrugDescription = RxMap(ss.DrugDescription);
            x.DrugUseEvaluations = RxMap(ss.DrugUseEvaluation);
            x.FacilitySpecificHoursOfAdministrationTiming = null;
            x.FlavoringRequested = null;
            x.HistoryPrescriberOrderNumber = null;
            x.HistorySource = null;
            x.InjuryRelated = null;
            x.IVAdministration = null;
            x.LotNumber = null;
            x.ManufacturerName  = null;
            x.NeedNoLaterThan = null;
            x.Note = ss.Note != null ? new string[] { RxMap(ss.Note) } : null;
            x.NumberOfCyclesPlanned = null;
            x.NumberOfPackagesDispensed = null;
            x.NumberOfPackagesToBeDispensed = null;
            x.NumberOfRefills = RxMap(ss.Refills);
            x.NumberOfRefillsQualifier = ss.Refills != null && ss.Refills.Length > 0 ? RxMap(ss.Refills[0].Qualifier) : null;
            x.OfficeOfPharmacyAffairsID = null;
            x.OrderCaptureMethod = null;
            x.PADaysSupplyDosePerDay = null;
            x.Patient = null;
            x.PatientCodifiedNote = null;
            // Pharmacy and Prescriber are filled only for dispensed entries, and both go through
            // RxMapMulti.
            x.Pharmacy = RxMapMulti(ss.Pharmacy);
            x.PharmacyRequestedRefills = null;
            x.PlaceOfServiceNonSelfAdministeredProduct = null;
            x.Prescriber = RxMapMulti(ss.Prescriber);
            x.PrescriberCheckedREMS = null;
            x.PriorAuthorizationNumber = ss.PriorAuthorization != null ? RxMap(ss.PriorAuthorization.Value) : null;
            x.PriorAuthorizationQualifier = ss.PriorAuthorization != null ? RxMap(ss.PriorAuthorization.Qualifier) : null;
            x.PriorAuthorizationStatus = ss.PriorAuthorizationStatus != null ? new string[] { RxMap(ss.PriorAuthorizationStatus) } : null;
            x.ProphylacticOrEpisodic = null;
            x.ProviderExplicitAuthorizationToAdminister = null;
            x.Quantity = RxMap(ss.Quantity);
            x.ReasonForSubstitutionCodeUsed = null;
            x.RefillsRemaining = null;
            x.REMSAuthorizationNumber = null;
            x.REMSPatientRiskCategory = null;
            x.RxFillIndicator = null;
            x.Service = null;
            x.Sig = RxMap(ss.StructuredSIG);
            x.SplitScript = null;
            x.Substitutions = RxMap(ss.Substitutions);
            x.TimeZone = null;
            x.Titration = null;
            x.TreatmentIndicator = null;
            x.WarningLabels = null;
            x.Wound = null;
            return x;
        }

        /// <summary>
        /// Flattens the refill entries into their Value strings, keeping source order and length. A
        /// null array gives null. A null element gives a null string, because the element overload
        /// returns null for it.
        /// </summary>
        private static string[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.MedicationHistoryRefillsType[] ss)
        {
            if ( ss == null )
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        private static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.MedicationHistoryRefillsType ss)
        {
            if ( ss == null )
            {
                return null;
            }
            // Only Value is kept here. The qualifier is read by the entry-level mapper, and only
            // from the first element.
            return ss.Value;
        }

        /// <summary>
        /// Builds the list of dated events. Each non-null date becomes an RxDateTime tagged with
        /// its kind, and the output order is fixed by the if-chain below (written, last fill,
        /// effective, expiration, validated, delivered, sold, period end), whatever order the
        /// parameters arrive in. For example, if only PeriodEnd and WrittenDate are set, the result
        /// is a two-element array with WrittenDate first. If every date is null, the result is an
        /// empty array, not null.
        /// </summary>
        private static RxMedication.RxDateTime[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.DateType DateValidated, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.DateType DeliveredOnDate, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.DateType EffectiveDate, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.DateType ExpirationDate, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.DateType LastFillDate, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.DateType PeriodEnd, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.DateType SoldDate, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.DateType WrittenDate)
        {
            // A List is used because the number of dates present is only known after each argument
            // has been checked.
            var x = new List<RxMedication.RxDateTime>();
            if ( WrittenDate != null )
            {
                x.Add(RxMap(RxMedication.RxDateType.WrittenDate, WrittenDate));
            }
            if ( LastFillDate != null )
            {
                x.Add(RxMap(RxMedication.RxDateType.LastFillDate, LastFillDate));
            }
            if ( EffectiveDate != null )
            {
                x.Add(RxMap(RxMedication.RxDateType.EffectiveDate, EffectiveDate));
            }
            if ( ExpirationDate != null )
            {
                x.Add(RxMap(RxMedication.RxDateType.ExpirationDate, ExpirationDate));
            }
            if ( DateValidated != null )
            {
                x.Add(RxMap(RxMedication.RxDateType.DateValidated, DateValidated));
            }
            if ( DeliveredOnDate != null )
            {
                x.Add(RxMap(RxMedication.RxDateType.DeliveredOnDate, DeliveredOnDate));
            }
            if ( SoldDate != null )
            {
                x.Add(RxMap(RxMedication.RxDateType.SoldDate, SoldDate));
            }
            if ( PeriodEnd != null )
            {
                x.Add(RxMap(RxMedication.RxDateType.PeriodEnd, PeriodEnd));
            }
            return x.ToArray();
        }

        /// <summary>
        /// Converts one schema date according to its choice marker. ItemElementName tells whether
        /// Item was supplied as a date only or as a date and time. The two cases get different
        /// DateQualifier strings, so consumers can tell them apart even though both are stored in
        /// the same DateTime field.
        /// </summary>
        private static RxMedication.RxDateTime RxMap(RxMedication.RxDateType type, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.DateType ss)
        {
            if ( ss == null )
            {
                return null;
            }
            // The choice marker is checked before Item is read, because the same Item member holds
            // either kind of value.
            if ( ss.ItemElementName == cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemChoiceType.Date )
            {
                // In the date-only case, the Date component of Item is taken, so any time-of-day
                // portion is discarded before it is stored.
                return new RxMedication.RxDateTime { DateTime = ss.Item.Date, DateType = type, DateQualifier = "102" };
            }
            else if ( ss.ItemElementName == cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.ItemChoiceType.DateTime )
            {
                // In the date-and-time case, Item is copied as is, including its time portion.
                return new RxMedication.RxDateTime { DateTime = ss.Item, DateType = type, DateQualifier = "203" };
            }
            // Any other choice value yields null, because neither qualifier applies to it.
            return null;
        }

        /// <summary>
        /// Maps a string array element by element through the string overload, and returns a new
        /// array of the same length. A null array is passed back unchanged.
        /// </summary>
        private static string[] RxMap(string[] ss)
        {
            if ( ss == null )
            {
                return ss;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Converts the coded-drug section. The database code and the product code each become a
        /// one-element RxCode array with only Code and Qualifier set. Strength is built as a nested
        /// object from the form and strength fields.
        /// </summary>
        private static RxMedication.RxDrugCoded RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.DrugCodedType ss)
        {
            if ( ss == null )
            {
                return null;
            }
            var x = new RxMedication.RxDrugCoded();
            // The DEA schedule is a value-type enum paired with a Specified flag, so the flag, not
            // a null check, decides whether a schedule was present.
            x.DEASchedule = RxMap(ss.DEAScheduleSpecified, ss.DEASchedule);
            // The array is built when either the code or its qualifier is present, so a qualifier
            // without a code still yields an RxCode whose Code is null.
            x.DrugDBCode = ss.DrugDBCode != null || ss.DrugDBCodeQualifier != null ? new RxCode[]
                                                                  {
                                                                      new RxCode
                                                                      {
                                                                          Code = RxMap(ss.DrugDBCode),
                                                                          Description = null,
                                                                          Modifier = null,
                                                                          Qualifier = RxMap(ss.DrugDBCodeQualifier),
                                                                          Text = null,
                                                                          UnitOfMeasure = null,
                                                                          Value = null
                                                                      }
                                                                  } : null;
            x.ProductCode = ss.ProductCode != null || ss.ProductCodeQualifier != null ? new RxCode[]
                                                                  {
                                                                      new RxCode
                                                                      {
                                                                          Code = RxMap(ss.ProductCode),
                                                                          Description = null,
                                                                          Modifier = null,
                                                                          Qualifier = RxMap(ss.ProductCodeQualifier),
                                                                          Text = null,
                                                                          UnitOfMeasure = null,
                                                                          Value = null
                                                                      }
                                                                  } : null;
            // Strength is created only when FormCode or Strength is present. For example, an entry
            // with only StrengthCode set gets a null Strength, and that StrengthCode is lost.
            x.Strength = ss.FormCode == null && ss.Strength == null ? null : new RxMedication.RxStrength
                                                                                  {
                                                                                      FormSourceCode = RxMap(ss.FormSourceCode),
                                                                                      StrengthCode = RxMap(ss.StrengthCode),
                                                                                      StrengthForm = RxMap(ss.FormCode),
                                                                                      StrengthSourceCode = RxMap(ss.StrengthSourceCode),
                                                                                      StrengthUnitOfMeasure = null,
                                                                                      StrengthValue = RxMap(ss.Strength)
                                                                                  };
            return x;
        }

        /// <summary>
        /// Returns the enum member's name as text when the Specified flag is set. Without this
        /// check, an unspecified schedule would still hold the enum's default member and would be
        /// reported as if it were real.
        /// </summary>
        private static string RxMap(bool specified, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.DrugCodedTypeDEASchedule ss)
        {
            if ( !specified )
            {
                return null;
            }
            return ss.ToString();
        }

        /// <summary>
        /// Maps the evaluation array in source order, so each output element lines up with its
        /// input. A null array gives null.
        /// </summary>
        private static RxMedication.RxDrugUseEvaluation[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.DrugUseEvaluationType[] ss)
        {
            if ( ss == null )
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Copies the six evaluation fields one to one. Each field goes through its own overload,
        /// and the co-agent becomes an RxCode through the CoAgentType overload.
        /// </summary>
        private static RxMedication.RxDrugUseEvaluation RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.DrugUseEvaluationType ss)
        {
            if ( ss == null )
            {
                return null;
            }
            return new RxMedication.RxDrugUseEvaluation
            {
                AcknowledgementReason = RxMap(ss.AcknowledgementReason),
                ClinicalSignificanceCode = RxMap(ss.ClinicalSignificanceCode),
                CoAgentCode = RxMap(ss.CoAgent),
                ProfessionalServiceCode = RxMap(ss.ProfessionalServiceCode),
                ServiceReasonCode = RxMap(ss.ServiceReasonCode),
                ServiceResultCode = RxMap(ss.ServiceResultCode)
            };
        }

        /// <summary>
        /// This is the same projection as the DrugUseEvaluationType array above, applied to the
        /// history variant. It has to be a separate overload because the two schema types are
        /// unrelated.
        /// </summary>
        private static RxMedication.RxDrugUseEvaluation[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.HistoryDrugUseEvaluationType[] ss)
        {
            if ( ss == null )
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Builds the same six-field evaluation as the non-history overload, so both schema
        /// variants produce identical model objects.
        /// </summary>
        private static RxMedication.RxDrugUseEvaluation RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.HistoryDrugUseEvaluationType ss)
        {
            if ( ss == null )
            {
                return null;
            }
            return new RxMedication.RxDrugUseEvaluation
            {
                AcknowledgementReason = RxMap(ss.AcknowledgementReason),
                ClinicalSignificanceCode = RxMap(ss.ClinicalSignificanceCode),
                CoAgentCode = RxMap(ss.CoAgent),
                ProfessionalServiceCode = RxMap(ss.ProfessionalServiceCode),
                ServiceReasonCode = RxMap(ss.ServiceReasonCode),
                ServiceResultCode = RxMap(ss.ServiceResultCode)
            };
        }

        /// <summary>
        /// Turns a co-agent into an RxCode, with the ID as Code and the qualifier as Qualifier. All
        /// other RxCode members stay null.
        /// </summary>
        private static RxCode RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.CoAgentType ss)
        {
            if ( ss == null )
            {
                return null;
            }
            return new RxCode
            {
                Code = RxMap(ss.CoAgentID),
                Description = null,
                Modifier = null,
                Qualifier = RxMap(ss.CoAgentQualifier),
                Text = null,
                UnitOfMeasure = null,
                Value = null
            };
        }

        /// <summary>
        /// This is the co-agent mapping for the history schema type, with the same field layout as
        /// the CoAgentType overload.
        /// </summary>
        private static RxCode RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.HistoryCoAgentType ss)
        {
            if ( ss == null )
            {
                return null;
            }
            return new RxCode
            {
                Code = RxMap(ss.CoAgentID),
                Description = null,
                Modifier = null,
                Qualifier = RxMap(ss.CoAgentQualifier),
                Text = null,
                UnitOfMeasure = null,
                Value = null
            };
        }

        /// <summary>
        /// Field layout for a quantity: Value holds the amount, UnitOfMeasure holds
        /// PotencyUnitCode, Code holds UnitSourceCode, and Qualifier holds CodeListQualifier. Code
        /// therefore carries the unit's source code, not the quantity.
        /// </summary>
        private static RxCode RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.QuantityType ss)
        {
            if ( ss == null )
            {
                return null;
            }
            return new RxCode
            {
                Code = RxMap(ss.UnitSourceCode),
                Description = null,
                Modifier = null,
                Qualifier = RxMap(ss.CodeListQualifier),
                UnitOfMeasure = RxMap(ss.PotencyUnitCode),
                Text = null,
                Value = RxMap(ss.Value)
            };
        }

        /// <summary>
        /// Maps a history quantity array in source order, and gives null for a null array.
        /// </summary>
        private static RxCode[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.HistoryQuantityType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Uses the same field layout as the QuantityType overload, so both quantity types can be
        /// read from an RxCode the same way.
        /// </summary>
        private static RxCode RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.HistoryQuantityType ss)
        {
            if ( ss == null )
            {
                return null;
            }
            return new RxCode
            {
                Code = RxMap(ss.UnitSourceCode),
                Description = null,
                Modifier = null,
                Qualifier = RxMap(ss.CodeListQualifier),
                UnitOfMeasure = RxMap(ss.PotencyUnitCode),
                Text = null,
                Value = RxMap(ss.Value)
            };
        }

        /// <summary>
        /// Maps each structured SIG in source order through the single-SIG overload. A null array
        /// gives null.
        /// </summary>
        private static RxMedication.RxSig[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT.SIGType[] ss)
        {
            if ( ss == null )
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
    }
}
