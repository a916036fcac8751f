/*
 * Converts NCPDP SCRIPT schema objects into the program's Rx business objects, one static overload
 * of RxMap per source type. The overloads cover timing, titration measurements, services, drug
 * coding, drug use evaluation, IV administration, lot numbers and wounds. Nested values are handed
 * on to other overloads, some in this file and others elsewhere in the partial class. Most
 * reference-typed inputs map null to null, so a missing section stays missing rather than becoming
 * an empty object. Target fields that have no source counterpart are assigned null explicitly, and
 * enum codes carrying a Specified flag become null when the flag is false.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{

    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Builds a frequency-type timing entry. Only the numeric value, units and variable
        /// modifier come from the source; every other timing field is left null. The NumericValue
        /// array always has exactly one element, even when the mapped value is null.
        /// </summary>
        private static RxTimingAndDuration RxMap(RxTimingAndDuration.RxTimingAndDurationItemType type, MeasurementFrequencyTiming ss)
        {
            if (ss == null) { return null; }
            var rxTimingAndDuration = new RxTimingAndDuration();


            rxTimingAndDuration.Type = type;
            rxTimingAndDuration.ClarifyingFreeText = null;
            rxTimingAndDuration.DurationCode = null;
            rxTimingAndDuration.EventCode = null;
            rxTimingAndDuration.ModifierCode = null;
            rxTimingAndDuration.NumericValue = new string[] { RxMap(ss.MeasurementFrequencyNumericValue) };
            rxTimingAndDuration.StopIndicator = null;
            rxTimingAndDuration.TimePeriodBasis = null;
            rxTimingAndDuration.TriggerCode = null;
            rxTimingAndDuration.UnitsCode = RxMap(ss.MeasurementrequencyUnits);
            // The frequency modifier is turned into text with ToString, while the interval
            // overload below passes its modifier through another RxMap overload.
            rxTimingAndDuration.VariableModifier = ss.MeasurementVariableFrequencyModifier != null ? ss.MeasurementVariableFrequencyModifier.ToString() : null;
            return rxTimingAndDuration;
        }

        /// <summary>
        /// Interval counterpart of the frequency overload above. It differs in that NumericValue
        /// always holds two elements, taken in order from MeasurementIntervalNumericValue and
        /// MeasurementIntervalNumericValue1, and in how the modifier is mapped.
        /// </summary>
        private static RxTimingAndDuration RxMap(RxTimingAndDuration.RxTimingAndDurationItemType type, MeasurementIntervalTiming ss)
        {
            if (ss == null) { return null; }
            var rxTimingAndDuration = new RxTimingAndDuration();


            rxTimingAndDuration.Type = type;
            rxTimingAndDuration.ClarifyingFreeText = null;
            rxTimingAndDuration.DurationCode = null;
            rxTimingAndDuration.EventCode = null;
            rxTimingAndDuration.ModifierCode = null;
            rxTimingAndDuration.NumericValue = new string[] { RxMap(ss.MeasurementIntervalNumericValue), RxMap(ss.MeasurementIntervalNumericValue1) };
            rxTimingAndDuration.StopIndicator = null;
            rxTimingAndDuration.TimePeriodBasis = null;
            rxTimingAndDuration.TriggerCode = null;
            rxTimingAndDuration.UnitsCode = RxMap(ss.MeasurementIntervalUnits);
            rxTimingAndDuration.VariableModifier = RxMap(ss.MeasurementVariableIntervalModifier);
            return rxTimingAndDuration;
        }

        /// <summary>
        /// Copies each titration measurement field through its own RxMap overload. ObservationDate
        /// has no source field and stays null, and the input is dereferenced directly, with no null
        /// test.
        /// </summary>
        private static RxMeasurement RxMap(TitrationDoseMeasurementType ss)
        {
            return new RxMeasurement
            {
                ObservationDate = null,
                LOINCVersion = RxMap(ss.LOINCVersion),
                MaximumValue = RxMap(ss.MaximumMeasurementValue),
                MeasurementNotes = RxMap(ss.MeasurementNotes),
                MinimumValue = RxMap(ss.MinimumMeasurementValue),
                UCUMVersion = RxMap(ss.UCUMVersion),
                UnitOfMeasure = RxMap(ss.UnitOfMeasure),
                Value = RxMap(ss.Value),
                VitalSign = RxMap(ss.VitalSign)
            };

        }




        /// <summary>
        /// A null array gives null, and an empty array gives an empty array. Otherwise each element
        /// is mapped in order, so the result keeps the input's length and indexes.
        /// </summary>
        private static RxMeasurement[] RxMap(TitrationDoseMeasurementType[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Agency fields are guarded one at a time on AgencyOfService, and the dates and group
        /// setting on ServiceType, so a service missing either part still yields an RxService. The
        /// three type-of-service codes start as null and are filled in by the lambda passed to Act,
        /// which receives the new RxService as a.
        /// </summary>
        private static RxService RxMap(ServiceStructure ss)
        {
            if (ss == null) { return null; }
            return new RxService
            {
                Address = ss.AgencyOfService != null ? RxMap(ss.AgencyOfService.Address) : null,
                AgencyContactName = ss.AgencyOfService != null ? RxMap(ss.AgencyOfService.AgencyContactName) : null,
                BusinessName = ss.AgencyOfService != null ? RxMap(ss.AgencyOfService.BusinessName) : null,

                CommunicationNumbers = ss.AgencyOfService != null ? RxMap(ss.AgencyOfService.CommunicationNumbers) : null,

                EffectiveDate = ss.ServiceType == null ? null : RxMap(ss.ServiceType.EffectiveDate),
                ExpirationDate = ss.ServiceType == null ? null : RxMap(ss.ServiceType.ExpirationDate),
                ReasonForMTMTypeOfService = null,
                TargetedTypeOfService = null,
                TypeOfService = null,
                TypeOfServiceGroupSetting = ss.ServiceType != null ? RxMap(ss.ServiceType.TypeOfServiceGroupSetting) : null,

            }.Act(a =>
            {
                // With no ServiceType there is nothing to derive, so all three type-of-service
                // codes stay null.
                if (ss.ServiceType == null) { return; }
                if (ss.ServiceType.Item != null)
                {
                    // Item is tested by runtime type. Only a string value is carried over, into
                    // the code's Text. A value of any other type leaves TypeOfService null.
                    if (ss.ServiceType.Item is string)
                    {

                        a.TypeOfService = new RxCode
                        {
                            Text = RxMap((string)ss.ServiceType.Item),
                        };


                    }
                }
                // Item1 feeds TargetedTypeOfService under the same string-only rule as Item.
                if (ss.ServiceType.Item1 != null)
                {
                    if (ss.ServiceType.Item1 is string)
                    {

                        a.TargetedTypeOfService = new RxCode
                        {
                            Text = RxMap((string)ss.ServiceType.Item1),
                        };


                    }
                }
                // Item2 feeds ReasonForMTMTypeOfService under the same string-only rule.
                if (ss.ServiceType.Item2 != null)
                {
                    if (ss.ServiceType.Item2 is string)
                    {
                        a.ReasonForMTMTypeOfService = new RxCode
                        {
                            Text = RxMap((string)ss.ServiceType.Item2),
                        };

                    }
                }
            });
        }


        /// <summary>
        /// Maps a DrugCoded element into the shared RxDrugCoded shape. The product and drug
        /// database codes go through RxMapMulti because the target holds arrays where the source
        /// holds a single code.
        /// </summary>
        private static RxDrugCoded RxMap(DrugCoded ss)
        {
            if (ss == null) { return null; }
            return new RxDrugCoded
            {


                DEASchedule = RxMap(ss.DEASchedule),
                DrugDBCode = RxMapMulti(ss.DrugDBCode),
                ProductCode = RxMapMulti(ss.ProductCode),
                Strength = RxMap(ss.Strength),
            };
        }



        /// <summary>
        /// Same field mapping as the DrugCoded overload, applied to the prior-authorization variant
        /// so that both source types produce one target type.
        /// </summary>
        private static RxDrugCoded RxMap(DrugCodedForPAandREM ss)
        {
            if (ss == null) { return null; }
            return new RxDrugCoded
            {
                DEASchedule = RxMap(ss.DEASchedule),
                DrugDBCode = RxMapMulti(ss.DrugDBCode),
                ProductCode = RxMapMulti(ss.ProductCode),
                Strength = RxMap(ss.Strength),
            };




        }


        /// <summary>
        /// Wraps the single product code in a one-element array for RxDrugCoded. A missing code
        /// gives a null array, not an empty one.
        /// </summary>
        private static RxCode[] RxMapMulti(V2017071SCRIPT.ProductCode ss)
        {
            if (ss == null) { return null; }
            return new RxCode[] { RxMap(ss) };
        }

        /// <summary>
        /// Only Code and Qualifier exist on the source, so the description, text, modifier, unit
        /// and value parts of the RxCode are left null.
        /// </summary>
        private static RxCode RxMap(V2017071SCRIPT.ProductCode ss)
        {
            if (ss == null) { return null; }
            return new RxCode
            {
                Code = RxMap(ss.Code),
                Description = null,
                Modifier = null,
                Qualifier = RxMap(ss.Qualifier),
                Text = null,
                UnitOfMeasure = null,
                Value = null,
            };
        }
        /// <summary>
        /// Carries form, unit of measure and value. The code and source-code fields of RxStrength
        /// have no counterpart here and stay null.
        /// </summary>
        private static RxStrength RxMap(Strength ss)
        {

            if (ss == null) { return null; }
            return new RxStrength
            {
                FormSourceCode = null,
                StrengthCode = null,
                StrengthForm = RxMap(ss.StrengthForm),
                StrengthSourceCode = null,
                StrengthUnitOfMeasure = RxMap(ss.StrengthUnitOfMeasure),
                StrengthValue = RxMap(ss.StrengthValue),

            };
        }


        /// <summary>
        /// Array wrapper for the drug database code, with the same null-to-null and one-element
        /// behaviour as the product code version.
        /// </summary>
        private static RxCode[] RxMapMulti(V2017071SCRIPT.DrugDBCode ss)
        {
            if (ss == null) { return null; }
            return new RxCode[] { RxMap(ss) };
        }

        /// <summary>
        /// Copies only Code and Qualifier, in the same way as the product code overload.
        /// </summary>
        private static RxCode RxMap(V2017071SCRIPT.DrugDBCode ss)
        {
            if (ss == null) { return null; }
            return new RxCode
            {
                Code = RxMap(ss.Code),
                Description = null,
                Qualifier = RxMap(ss.Qualifier),
                Modifier = null,
                Text = null,
                UnitOfMeasure = null,
                Value = null,
            };
        }
        /// <summary>
        /// Maps a DrugCoded array element by element, keeping its order. A null array yields null.
        /// </summary>
        private static RxDrugCoded[] RxMap(DrugCoded[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Three of the coded fields are passed with their Specified flags, so an enum the message
        /// left out becomes null instead of its default member. ServiceReasonCode is passed with no
        /// flag.
        /// </summary>
        private static RxDrugUseEvaluation RxMap(DrugUseEvaluation ss)
        {
            if (ss == null) { return null; }
            return new RxDrugUseEvaluation
            {
                AcknowledgementReason = RxMap(ss.AcknowledgementReason),

                ClinicalSignificanceCode = RxMap(ss.ClinicalSignificanceCodeSpecified, ss.ClinicalSignificanceCode),
                CoAgentCode = RxMap(ss.CoAgent),
                ProfessionalServiceCode = RxMap(ss.ProfessionalServiceCodeSpecified, ss.ProfessionalServiceCode),
                ServiceReasonCode = RxMap(ss.ServiceReasonCode),
                ServiceResultCode = RxMap(ss.ServiceResultCodeSpecified, ss.ServiceResultCode),


            };
        }

        /// <summary>
        /// Code, description and qualifier all come from the nested CoAgentCode1. When that is
        /// absent, a non-null RxCode with every field null is still returned.
        /// </summary>
        private static RxCode RxMap(CoAgentCode ss)
        {
            if (ss == null) { return null; }
            return new RxCode
            {
                Code = ss.CoAgentCode1 != null ? RxMap(ss.CoAgentCode1.Code) : null,
                Description = ss.CoAgentCode1 != null ? RxMap(ss.CoAgentCode1.Description) : null,
                Modifier = null,
                Qualifier = ss.CoAgentCode1 != null ? RxMap(ss.CoAgentCode1.Qualifier) : null,
                Text = null,
                UnitOfMeasure = null,
                Value = null,

            };
        }

        /// <summary>
        /// Converts the reason code to text with ToString, with no null test and no Specified flag.
        /// </summary>
        private static string RxMap(ServiceReasonCode ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// The Specified flag says whether the enum was actually present, since an absent value
        /// would otherwise read as its default member. Listed members map to their digit, so Item2
        /// becomes "2", and any other member falls to ToString, which gives the member's name.
        /// </summary>
        private static string RxMap(bool specified, ClinicalSignificanceCode ss)
        {
            if (!specified) { return null; }
            switch (ss)
            {
                case ClinicalSignificanceCode.Item1:
                    return "1";
                case ClinicalSignificanceCode.Item2:
                    return "2";
                case ClinicalSignificanceCode.Item3:
                    return "3";
                case ClinicalSignificanceCode.Item9:
                    return "9";


                default:
                    return ss.ToString();
            }

        }

        /// <summary>
        /// Uses ToString for every value, so the text is the enum member's name rather than a
        /// translated code.
        /// </summary>
        private static string RxMap(bool specified, ProfessionalServiceCode ss)
        {
            if (!specified) { return null; }
            return ss.ToString();
        }

        /// <summary>
        /// Each listed member maps to the code text after its "Item" prefix. For example, Item1B
        /// gives "1B" and Item00 gives "00". Members not listed fall to ToString and keep their
        /// full member name.
        /// </summary>
        private static string RxMap(bool specified, ServiceResultCode ss)
        {
            if (!specified) { return null; }
            switch (ss)
            {
                case ServiceResultCode.Item00:
                    return "00";
                case ServiceResultCode.Item1A:
                    return "1A";
                case ServiceResultCode.Item1B:
                    return "1B";
                case ServiceResultCode.Item1C:
                    return "1C";
                case ServiceResultCode.Item1D:
                    return "1D";
                case ServiceResultCode.Item1E:
                    return "1E";
                case ServiceResultCode.Item1F:
                    return "1F";
                case ServiceResultCode.Item1G:
                    return "1G";
                case ServiceResultCode.Item1H:
                    return "1H";
                case ServiceResultCode.Item1J:
                    return "1J";
                case ServiceResultCode.Item1K:
                    return "1K";
                case ServiceResultCode.Item2A:
                    return "2A";
                case ServiceResultCode.Item2B:
                    return "2B";
                case ServiceResultCode.Item3A:
                    return "3A";
                case ServiceResultCode.Item3B:
                    return "3B";
                case ServiceResultCode.Item3C:
                    return "3C";
                case ServiceResultCode.Item3D:
                    return "3D";
                case ServiceResultCode.Item3E:
                    return "3E";
                case ServiceResultCode.Item3F:
                    return "3F";
                case ServiceResultCode.Item3G:
                    return "3G";
                case ServiceResultCode.Item3H:
                    return "3H";
                case ServiceResultCode.Item3J:
                    return "3J";
                case ServiceResultCode.Item3K:
                    return "3K";
                case ServiceResultCode.Item3M:
                    return "3M";
                case ServiceResultCode.Item3N:
                    return "3N";
                case ServiceResultCode.Item4A:
                    return "4A";

                default:
                    return ss.ToString();
            }


        }



        /// <summary>
        /// Applies the Specified check and then delegates to the flagless BooleanCode overload
        /// below, so a missing value yields null rather than false.
        /// </summary>
        private static bool? RxMap(bool specified, BooleanCode ss)
        {
            if (!specified) { return null; }
            return RxMap(ss);
        }

        /// <summary>
        /// Y maps to true and N to false. Every other member yields null, so the nullable result
        /// has three states.
        /// </summary>
        private static bool? RxMap(BooleanCode ss)
        {
            switch (ss)
            {
                case BooleanCode.Y:
                    return true;
                case BooleanCode.N:
                    return false;
                default:
                    return null;

            }
        }
        /// <summary>
        /// Each IV field is mapped by its own overload. The pump is the only field routed through a
        /// Specified-flag overload.
        /// </summary>
        private static RxIVAdministration RxMap(IVAdministrationType ss)
        {
            if (ss == null) { return null; }
            return new RxIVAdministration
            {

                DiluentAmountCode = RxMap(ss.DiluentAmount),

                IVAccessCatheterTip = RxMap(ss.IVAccessCatheterTip),
                IVAccessDeviceTypeCode = RxMap(ss.IVAccessDeviceType),
                IVAccessTypeCode = RxMap(ss.IVAccessType),
                IVInfusionTypeCode = RxMap(ss.IVInfusion),
                NumberOfLumens = RxMap(ss.NumberOfLumens),
                SpecificAdministrationBrand = RxMap(ss.SpecificAdministrationBrand),

                SpecificAdministrationGauge = RxMap(ss.SpecificAdministrationGauge),
                SpecificAdministrationLength = RxMap(ss.SpecificAdministrationLength),
                SpecificAdministrationPump = RxMap(ss.SpecificAdministrationPumpSpecified, ss.SpecificAdministrationPump),

            };
        }

        /// <summary>
        /// Code and Text are read from the nested type object and Description from its sibling
        /// field. A missing type object still yields an RxCode holding only the description.
        /// </summary>
        private static RxCode RxMap(V2017071SCRIPT.IVAdministrationTypeIVAccessCatheterTip ss)
        {
            if (ss == null) { return null; }
            return new RxCode
            {
                Code = ss.IVAccessCatheterTipType != null ? RxMap(ss.IVAccessCatheterTipType.Code) : null,
                Description = RxMap(ss.IVAccessCatheterTipDescription),
                Modifier = null,
                Qualifier = null,
                Text = ss.IVAccessCatheterTipType != null ? RxMap(ss.IVAccessCatheterTipType.Text) : null,
                UnitOfMeasure = null,
                Value = null,
            };
        }

        /// <summary>
        /// Same pattern as the catheter tip: Code and Text come from the nested device type,
        /// Description from the sibling field.
        /// </summary>
        private static RxCode RxMap(V2017071SCRIPT.IVAdministrationTypeIVAccessDeviceType ss)
        {
            if (ss == null) { return null; }
            return new RxCode
            {
                Code = ss.IVAccessDeviceType != null ? RxMap(ss.IVAccessDeviceType.Code) : null,
                Description = RxMap(ss.IVAccessDeviceTypeDescription),
                Modifier = null,
                Qualifier = null,
                Text = ss.IVAccessDeviceType != null ? RxMap(ss.IVAccessDeviceType.Text) : null,
                UnitOfMeasure = null,
                Value = null,
            };
        }


        /// <summary>
        /// Same pattern again for the infusion: Code and Text come from IVInfusionType, Description
        /// from IVInfusionDescription.
        /// </summary>
        private static RxCode RxMap(V2017071SCRIPT.IVAdministrationTypeIVInfusion ss)
        {
            if (ss == null) { return null; }
            return new RxCode
            {
                Code = ss.IVInfusionType != null ? RxMap(ss.IVInfusionType.Code) : null,
                Description = RxMap(ss.IVInfusionDescription),
                Modifier = null,
                Qualifier = null,
                Text = ss.IVInfusionType != null ? RxMap(ss.IVInfusionType.Text) : null,
                UnitOfMeasure = null,
                Value = null,
            };
        }
        /// <summary>
        /// The lot number text is taken from LotNumber1 and paired with the lot's expiration.
        /// </summary>
        private static RxLotNumber RxMap(V2017071SCRIPT.LotNumber ss)
        {
            if (ss == null) { return null; }
            return new RxLotNumber
            {
                LotExpiration = RxMap(ss.LotExpiration),
                LotNumber = RxMap(ss.LotNumber1)
            };
        }

        /// <summary>
        /// Maps lot numbers in order. A null array yields null, and an empty array yields an empty
        /// array.
        /// </summary>
        private static RxLotNumber[] RxMap(V2017071SCRIPT.LotNumber[] ss)
        {
            if (ss == null) { return null; }
            return ss.Select(x => RxMap(x)).ToArray();
        }


        /// <summary>
        /// Copies the five wound dimensions and position fields, each through its own overload. A
        /// null wound yields null.
        /// </summary>
        private static RxWound RxMap(WoundStructure ss)
        {
            if (ss == null) { return null; }
            return new RxWound
            {
                Depth = RxMap(ss.Depth),
                Laterality = RxMap(ss.Laterality),
                Length = RxMap(ss.Length),
                Location = RxMap(ss.Location),
                Width = RxMap(ss.Width),
            };



        }



    }
}
