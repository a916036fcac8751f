/*
 * Converts parsed NCPDP SCRIPT 2018071 structures (frequency and interval timing, titration
 * measurements, services, coded drugs, drug use evaluations, IV administration, lot numbers,
 * wounds and warning labels) into the matching Script and Script.RxMedication objects. Every
 * mapper is a private static overload named RxMap or RxMapMulti, and the compiler picks one from
 * the argument's static type, so a cast at a call site decides which mapper runs. Most object
 * mappers return null for null input, and target fields with no source counterpart are set to null
 * explicitly. Coded values become strings through ToString, and values paired with a Specified
 * flag become null when the flag is false. Array mappers project element by element with LINQ, and
 * no state is shared between calls.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using System;
using System.Linq;
using RxComposition = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.CompositionRoot;
using RxDetectedIssue = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT.DetectedIssueRoot;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071RxMap
{
    /// <summary>
    /// Map Class From RtMessage To RxMessage
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {

        #region RxTimingAndDuration

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="type"></param>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxMedication.RxTimingAndDuration RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, V2018071SCRIPT.MeasurementFrequencyTiming ss)
        {
            // A missing frequency element yields no timing entry at all, not an entry with empty
            // fields, so callers can pass an optional source member straight through.
            if (ss == null)
            {
                return null;
            }

            Script.RxMedication.RxTimingAndDuration rr = new Script.RxMedication.RxTimingAndDuration();

            // The item type comes from the caller, so one mapper can fill different timing slots;
            // the frequency structure itself carries no such tag.
            rr.Type = type;
            // Fields that the frequency structure has no counterpart for are set to null
            // explicitly, which keeps the unmapped part of the target visible in one place.
            rr.ClarifyingFreeText = null;
            rr.DurationCode = null;
            rr.EventCode = null;
            rr.ModifierCode = null;
            // NumericValue always has exactly two slots: index 0 from
            // MeasurementFrequencyNumericValue and index 1 from MeasurementFrequencyNumericValue1.
            // The array is built even when both are absent, so a consumer reads the values by
            // position and must allow for a null in either slot.
            rr.NumericValue = new string[] { RxMap(ss.MeasurementFrequencyNumericValue), RxMap(ss.MeasurementFrequencyNumericValue1) };
            rr.StopIndicator = null;
            rr.TimePeriodBasis = null;
            rr.TriggerCode = null;
            rr.UnitsCode = RxMap(ss.MeasurementrequencyUnits);
            // The modifier is stringified only when it is present; a null modifier stays null
            // instead of becoming text.
            rr.VariableModifier = ss.MeasurementVariableFrequencyModifier != null ? ss.MeasurementVariableFrequencyModifier.ToString() : null;

            return rr;
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="type"></param>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxMedication.RxTimingAndDuration RxMap(Script.RxMedication.RxTimingAndDuration.RxTimingAndDurationItemType type, V2018071SCRIPT.MeasurementIntervalTiming ss)
        {
            // Same null rule as the frequency mapper: no interval element means no timing entry.
            if (ss == null)
            {
                return null;
            }

            Script.RxMedication.RxTimingAndDuration rr = new Script.RxMedication.RxTimingAndDuration();

            rr.Type = type;
            rr.ClarifyingFreeText = null;
            rr.DurationCode = null;
            rr.EventCode = null;
            rr.ModifierCode = null;
            // Mirrors the frequency layout, with two positional slots taken from
            // MeasurementIntervalNumericValue and MeasurementIntervalNumericValue1, so frequency
            // and interval entries are read the same way.
            rr.NumericValue = new string[] { RxMap(ss.MeasurementIntervalNumericValue), RxMap(ss.MeasurementIntervalNumericValue1) };
            rr.StopIndicator = null;
            rr.TimePeriodBasis = null;
            rr.TriggerCode = null;
            rr.UnitsCode = RxMap(ss.MeasurementIntervalUnits);
            // The interval modifier is handed to the overload chosen by its type, which turns it
            // into text.
            rr.VariableModifier = RxMap(ss.MeasurementVariableIntervalModifier);

            return rr;
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static string RxMap(V2018071SCRIPT.VariableFrequencyModifier ss)
        {
            // Returns the value's ToString text; for an enum value that is the member name, not
            // its number, so the stored string follows the declared member names.
            return ss.ToString();
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static string RxMap(V2018071SCRIPT.VariableIntervalModifier ss)
        {
            // Same text conversion as the frequency modifier, kept as its own overload so that the
            // argument type at the call site selects it.
            return ss.ToString();
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static string RxMap(V2018071SCRIPT.VariableAdministrationTimingModifier ss)
        {
            // Text form of the administration timing modifier via ToString.
            return ss.ToString();
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static string RxMap(V2018071SCRIPT.VariableMeasurementTimingModifier ss)
        {
            // Text form of the measurement timing modifier via ToString.
            return ss.ToString();
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static string RxMap(V2018071SCRIPT.VariableMeasurementIntervalModifier ss)
        {
            // Text form of the measurement interval modifier via ToString.
            return ss.ToString();
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxMeasurement RxMap(V2018071SCRIPT.TitrationDoseMeasurementType ss)
        {
            // Builds one measurement record field by field. ObservationDate has no source in a
            // titration dose measurement and is left null; every other field goes through the
            // overload for its member's type.
            return new Script.RxMeasurement
            {
                ObservationDate = null
                ,
                LOINCVersion = RxMap(ss.LOINCVersion)
                ,
                MaximumValue = RxMap(ss.MaximumMeasurementValue)
                ,
                MeasurementNotes = RxMap(ss.MeasurementNotes)
                ,
                MinimumValue = RxMap(ss.MinimumMeasurementValue)
                ,
                UCUMVersion = RxMap(ss.UCUMVersion)
                ,
                UnitOfMeasure = RxMap(ss.UnitOfMeasure)
                ,
                Value = RxMap(ss.Value)
                ,
                VitalSign = RxMap(ss.VitalSign)
            };
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxMeasurement[] RxMap(V2018071SCRIPT.TitrationDoseMeasurementType[] ss)
        {
            // A null array maps to null, while an empty array maps to an empty array, so the
            // caller can still tell the two apart.
            if (ss == null)
            {
                return null;
            }

            // Elements are mapped one by one in order, so the result has the input's length and
            // order; ToArray runs the projection at once instead of leaving a deferred query.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        #endregion

        #region RxService

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxMedication.RxService RxMap(V2018071SCRIPT.ServiceStructure ss)
        {
            // No service structure means no service object.
            if (ss == null)
            {
                return null;
            }

            // The agency fields and the date fields each test their own parent (AgencyOfService,
            // ServiceType) because either part may be absent on its own; a missing parent leaves
            // its group of target fields null while the other group is still filled.
            Script.RxMedication.RxService rs = new Script.RxMedication.RxService
            {
                Address = ss.AgencyOfService != null ? RxMap(ss.AgencyOfService.Address) : null
                ,
                AgencyContactName = ss.AgencyOfService != null ? RxMap(ss.AgencyOfService.AgencyContactName) : null
                ,
                BusinessName = ss.AgencyOfService != null ? RxMap(ss.AgencyOfService.BusinessName) : null
                ,
                CommunicationNumbers = ss.AgencyOfService != null ? RxMap((V2018071SCRIPT.CommunicationNumbersType)ss.AgencyOfService.CommunicationNumbers) : null
                ,
                EffectiveDate = ss.ServiceType != null ? RxMap(ss.ServiceType.EffectiveDate) : null
                ,
                ExpirationDate = ss.ServiceType != null ? RxMap(ss.ServiceType.ExpirationDate) : null
                ,
                ReasonForMTMTypeOfService = null
                ,
                TargetedTypeOfService = null
                ,
                TypeOfService = null
                ,
                TypeOfServiceGroupSetting = ss.ServiceType != null ? RxMap(ss.ServiceType.TypeOfServiceGroupSetting) : null
            };

            // Item carries the type of service and may hold either a structured code or a bare
            // string. A TypeOfServiceWithText becomes a full code with Code, Qualifier and Text; a
            // string becomes a code whose only field is Text; any other runtime type leaves
            // TypeOfService null.
            if (ss.ServiceType != null && ss.ServiceType.Item != null)
            {
                if (ss.ServiceType.Item is V2018071SCRIPT.TypeOfServiceWithText)
                {
                    rs.TypeOfService = RxMap((V2018071SCRIPT.TypeOfServiceWithText)ss.ServiceType.Item);
                }
                // One object cannot pass both type tests, so this branch never overwrites the one
                // above. For Item = "X" only this branch runs, giving an RxCode whose Text is
                // RxMap("X") and whose other fields are null.
                if (ss.ServiceType.Item is string)
                {
                    rs.TypeOfService = new Script.RxCode { Text = RxMap((string)ss.ServiceType.Item) };
                }
            }
            // Item1 follows the same two-way pattern and feeds TargetedTypeOfService.
            if (ss.ServiceType != null && ss.ServiceType.Item1 != null)
            {
                if (ss.ServiceType.Item1 is V2018071SCRIPT.TypeOfServiceWithText)
                {
                    rs.TargetedTypeOfService = RxMap((V2018071SCRIPT.TypeOfServiceWithText)ss.ServiceType.Item1);
                }
                if (ss.ServiceType.Item1 is string)
                {
                    rs.TargetedTypeOfService = new Script.RxCode { Text = RxMap((string)ss.ServiceType.Item1) };
                }
            }
            // Item2 follows the same two-way pattern and feeds ReasonForMTMTypeOfService.
            if (ss.ServiceType != null && ss.ServiceType.Item2 != null)
            {
                if (ss.ServiceType.Item2 is V2018071SCRIPT.TypeOfServiceWithText)
                {
                    rs.ReasonForMTMTypeOfService = RxMap((V2018071SCRIPT.TypeOfServiceWithText)ss.ServiceType.Item2);
                }
                if (ss.ServiceType.Item2 is string)
                {
                    rs.ReasonForMTMTypeOfService = new Script.RxCode { Text = RxMap((string)ss.ServiceType.Item2) };
                }
            }

            return rs;
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxCode RxMap(V2018071SCRIPT.TypeOfServiceWithText ss)
        {
            // The service mapper reaches this overload only after an is-test, which is false for
            // null, so this guard matters only for other callers.
            if (ss == null)
            {
                return null;
            }

            // The source carries only Code, Qualifier and Text, so the remaining fields of the
            // code record are null.
            return new Script.RxCode
            {
                Code = RxMap(ss.Code)
                ,
                Description = null
                ,
                Modifier = null
                ,
                Qualifier = RxMap(ss.Qualifier)
                ,
                Text = RxMap(ss.Text)
                ,
                UnitOfMeasure = null
                ,
                Value = null
            };
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static string RxMap(V2018071SCRIPT.TypeOfServiceCodeQualifier ss)
        {
            // The service code qualifier becomes its ToString text.
            return ss.ToString();
        }

        #endregion

        #region drugCoded

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxMedication.RxDrugCoded RxMap(V2018071SCRIPT.DrugCoded ss)
        {
            // A missing DrugCoded yields null rather than an empty coded-drug record.
            if (ss == null)
            {
                return null;
            }

            // DrugDBCode and ProductCode are single values in the source but arrays in the target,
            // so they go through RxMapMulti, which wraps them.
            return new Script.RxMedication.RxDrugCoded
            {
                DEASchedule = RxMap(ss.DEASchedule)
                ,
                DrugDBCode = RxMapMulti(ss.DrugDBCode)
                ,
                ProductCode = RxMapMulti(ss.ProductCode)
                ,
                Strength = RxMap(ss.Strength)
            };
        }

        /// <summary>
        /// RxMapMulti
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxCode[] RxMapMulti(V2018071SCRIPT.ProductCode ss)
        {
            // A missing product code gives a null array, not a one-element array holding null, so
            // consumers can test the array itself for presence.
            if (ss == null)
            {
                return null;
            }
            else
            {
                // A present code always yields an array of exactly one element.
                return new Script.RxCode[] { RxMap(ss) };
            }
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxCode RxMap(V2018071SCRIPT.ProductCode ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Product codes fill only Code and Qualifier; Text, Description and the remaining
            // fields stay null.
            return new Script.RxCode
            {
                Code = RxMap(ss.Code)
                ,
                Description = null
                ,
                Modifier = null
                ,
                Qualifier = RxMap(ss.Qualifier)
                ,
                Text = null
                ,
                UnitOfMeasure = null
                ,
                Value = null
            };
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxMedication.RxStrength RxMap(V2018071SCRIPT.Strength ss)
        {
            if (ss == null)
            {
                return null;
            }

            // The source strength supplies form, unit of measure and value; the target's code and
            // source-code fields have no counterpart here and stay null.
            return new Script.RxMedication.RxStrength
            {
                FormSourceCode = null
                ,
                StrengthCode = null
                ,
                StrengthForm = RxMap(ss.StrengthForm)
                ,
                StrengthSourceCode = null
                ,
                StrengthUnitOfMeasure = RxMap(ss.StrengthUnitOfMeasure)
                ,
                StrengthValue = RxMap(ss.StrengthValue)
            };
        }

        /// <summary>
        /// RxMapMulti
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxCode[] RxMapMulti(V2018071SCRIPT.DrugDBCode ss)
        {
            // Same wrapping rule as for product codes: null stays null, and a present code becomes
            // a one-element array.
            if (ss == null)
            {
                return null;
            }
            else
            {
                return new Script.RxCode[] { RxMap(ss) };
            }
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxCode RxMap(V2018071SCRIPT.DrugDBCode ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Like a product code, a drug database code fills only Code and Qualifier.
            return new Script.RxCode
            {
                Code = RxMap(ss.Code)
                ,
                Description = null
                ,
                Qualifier = RxMap(ss.Qualifier)
                ,
                Modifier = null
                ,
                Text = null
                ,
                UnitOfMeasure = null
                ,
                Value = null
            };
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxMedication.RxDrugCoded[] RxMap(V2018071SCRIPT.DrugCoded[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Each element goes to the single DrugCoded mapper, which turns a null element into a
            // null entry; the output keeps the input's length and order.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        #endregion

        #region drugUseEvaluation

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxMedication.RxDrugUseEvaluation RxMap(V2018071SCRIPT.DrugUseEvaluation ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Three of the six codes are paired with a Specified flag, and the flag travels with
            // the value into its mapper; without it, an unset value-type code would turn into the
            // text of its default value.
            return new Script.RxMedication.RxDrugUseEvaluation
            {
                AcknowledgementReason = RxMap(ss.AcknowledgementReason)
                ,
                ClinicalSignificanceCode = RxMap(ss.ClinicalSignificanceCodeSpecified, ss.ClinicalSignificanceCode)
                ,
                CoAgentCode = RxMap(ss.CoAgent)
                ,
                ProfessionalServiceCode = RxMap(ss.ProfessionalServiceCodeSpecified, ss.ProfessionalServiceCode)
                ,
                ServiceReasonCode = RxMap(ss.ServiceReasonCode)
                ,
                ServiceResultCode = RxMap(ss.ServiceResultCodeSpecified, ss.ServiceResultCode)
            };
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxCode RxMap(V2018071SCRIPT.CoAgentCode ss)
        {
            // No co-agent means no code.
            if (ss == null)
            {
                return null;
            }

            // When CoAgentCode1 is null the result is still a code object with every field null,
            // not null itself, so a caller that tests the object for null will treat such a
            // co-agent as present.
            return new Script.RxCode
            {
                Code = ss.CoAgentCode1 != null ? RxMap(ss.CoAgentCode1.Code) : null
                ,
                Description = ss.CoAgentCode1 != null ? RxMap(ss.CoAgentCode1.Description) : null
                ,
                Modifier = null
                ,
                Qualifier = ss.CoAgentCode1 != null ? RxMap(ss.CoAgentCode1.Qualifier) : null
                ,
                Text = null
                ,
                UnitOfMeasure = null
                ,
                Value = null
            };
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static string RxMap(V2018071SCRIPT.CoAgentQualifier ss)
        {
            // The co-agent qualifier becomes its ToString text.
            return ss.ToString();
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static string RxMap(V2018071SCRIPT.ServiceReasonCode ss)
        {
            // ServiceReasonCode has no Specified flag in this mapping and is always turned into
            // text.
            return ss.ToString();
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="specified"></param>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static string RxMap(bool specified, V2018071SCRIPT.ClinicalSignificanceCode ss)
        {
            // A false flag means the code was not set in the source, so null is returned instead
            // of the text of whatever the field holds. For example,
            // ClinicalSignificanceCodeSpecified = false yields null whatever
            // ClinicalSignificanceCode contains.
            if (!specified)
            {
                return null;
            }
            else
            {
                return ss.ToString();
            }
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="specified"></param>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static string RxMap(bool specified, V2018071SCRIPT.ProfessionalServiceCode ss)
        {
            // Same Specified rule for the professional service code.
            if (!specified)
            {
                return null;
            }
            else
            {
                return ss.ToString();
            }
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="specified"></param>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static string RxMap(bool specified, V2018071SCRIPT.ServiceResultCode ss)
        {
            // Same Specified rule for the service result code.
            if (!specified)
            {
                return null;
            }
            else
            {
                return ss.ToString();
            }
        }

        #endregion

        #region IvAdmin

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxMedication.RxIVAdministration RxMap(V2018071SCRIPT.IVAdministrationType ss)
        {
            // No IV administration element means no IV record.
            if (ss == null)
            {
                return null;
            }

            return new Script.RxMedication.RxIVAdministration
            {
                DiluentAmountCode = RxMap((V2018071SCRIPT.QuantityAbstract)ss.DiluentAmount)
                ,
                IVAccessCatheterTip = RxMap(ss.IVAccessCatheterTip)
                ,
                IVAccessDeviceTypeCode = RxMap(ss.IVAccessDeviceType)
                ,
                IVAccessTypeCode = RxMap(ss.IVAccessType)
                ,
                IVInfusionTypeCode = RxMap(ss.IVInfusion)
                ,
                NumberOfLumens = RxMap(ss.NumberOfLumens)
                ,
                SpecificAdministrationBrand = RxMap(ss.SpecificAdministrationBrand)
                ,
                SpecificAdministrationGauge = RxMap(ss.SpecificAdministrationGauge)
                ,
                SpecificAdministrationLength = RxMap(ss.SpecificAdministrationLength)
                ,
                SpecificAdministrationPump = RxMap(ss.SpecificAdministrationPumpSpecified, ss.SpecificAdministrationPump)
            };
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxCode RxMap(V2018071SCRIPT.IVAdministrationTypeIVAccessCatheterTip ss)
        {
            // A missing catheter tip element yields a null code.
            if (ss == null)
            {
                return null;
            }

            // Code and Text come from the nested IVAccessCatheterTipType, while Description comes
            // from a sibling member; if the nested type is missing, the result still carries the
            // description, with Code and Text null.
            return new Script.RxCode
            {
                Code = ss.IVAccessCatheterTipType != null ? RxMap(ss.IVAccessCatheterTipType.Code) : null
                ,
                Description = RxMap(ss.IVAccessCatheterTipDescription)
                ,
                Modifier = null
                ,
                Qualifier = null
                ,
                Text = ss.IVAccessCatheterTipType != null ? RxMap(ss.IVAccessCatheterTipType.Text) : null
                ,
                UnitOfMeasure = null
                ,
                Value = null
            };
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxCode RxMap(V2018071SCRIPT.IVAdministrationTypeIVAccessDeviceType ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Same split as for the catheter tip: Code and Text from the nested device type,
            // Description from the sibling description member.
            return new Script.RxCode
            {
                Code = ss.IVAccessDeviceType != null ? RxMap(ss.IVAccessDeviceType.Code) : null
                ,
                Description = RxMap(ss.IVAccessDeviceTypeDescription)
                ,
                Modifier = null
                ,
                Qualifier = null
                ,
                Text = ss.IVAccessDeviceType != null ? RxMap(ss.IVAccessDeviceType.Text) : null
                ,
                UnitOfMeasure = null
                ,
                Value = null
            };
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxCode RxMap(V2018071SCRIPT.IVAdministrationTypeIVInfusion ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Same split for the infusion: Code and Text from IVInfusionType, Description from
            // IVInfusionDescription beside it.
            return new Script.RxCode
            {
                Code = ss.IVInfusionType != null ? RxMap(ss.IVInfusionType.Code) : null
                ,
                Description = RxMap(ss.IVInfusionDescription)
                ,
                Modifier = null
                ,
                Qualifier = null
                ,
                Text = ss.IVInfusionType != null ? RxMap(ss.IVInfusionType.Text) : null
                ,
                UnitOfMeasure = null
                ,
                Value = null
            };
        }

        #endregion

        #region LotNumber

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxMedication.RxLotNumber RxMap(V2018071SCRIPT.LotNumber ss)
        {
            if (ss == null)
            {
                return null;
            }

            // The record is built whenever the lot element exists; how an absent expiration or
            // number maps is left to the overload for that member's type.
            return new Script.RxMedication.RxLotNumber
            {
                LotExpiration = RxMap(ss.LotExpiration)
                ,
                LotNumber = RxMap(ss.LotNumber1)
            };
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxMedication.RxLotNumber[] RxMap(V2018071SCRIPT.LotNumber[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Order and length follow the input, and null elements become null entries through the
            // single-lot mapper.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        #endregion

        #region wound

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxMedication.RxWound RxMap(V2018071SCRIPT.WoundStructure ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Each wound measure, the location and the laterality go through the overloads for
            // their member types; the record exists whenever the wound element does.
            return new Script.RxMedication.RxWound
            {
                Depth = RxMap(ss.Depth)
                ,
                Laterality = RxMap(ss.Laterality)
                ,
                Length = RxMap(ss.Length)
                ,
                Location = RxMap(ss.Location)
                ,
                Width = RxMap(ss.Width)
            };
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxCode RxMap(V2018071SCRIPT.SNOMEDLateralityCode ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxCode
            {
                Code = RxMap(ss.CodeSpecified, ss.Code)
                ,
                Description = null
                ,
                Modifier = null
                ,
                Qualifier = null
                ,
                Text = RxMap(ss.Text)
                ,
                UnitOfMeasure = null
                ,
                Value = null
            };
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxMedication.RxWound[] RxMap(V2018071SCRIPT.WoundStructure[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Same array rule as for lots: null array to null, and otherwise one entry per element
            // in the same order.
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="specified"></param>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static string RxMap(bool specified, V2018071SCRIPT.WoundLateralityCode ss)
        {
            // Same Specified rule as the drug use evaluation codes: a false flag gives null, a
            // true flag gives the value's ToString text.
            if (!specified)
            {
                return null;
            }
            else
            {
                return ss.ToString();
            }
        }

        #endregion

        #region RxWarningLabel

        /// <summary>
        /// RxMap
        /// </summary>
        /// <param name="ss"></param>
        /// <returns></returns>
        private static Script.RxMedication.RxWarningLabel RxMap(V2018071SCRIPT.CFWarningLabelForRxFill ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Each label part maps through the overload for its member's type; the record is built
            // whenever the warning label element itself exists.
            return new Script.RxMedication.RxWarningLabel
            {
                GraphicCode = RxMap(ss.GraphicCode)
                ,
                LabelCode = RxMap(ss.LabelCode)
                ,
                LabelPriority = RxMap(ss.LabelPriority)
                ,
                LabelText = RxMap(ss.LabelText)
            };
        }

        #endregion
    }
}
