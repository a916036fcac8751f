/*
 * Converts parsed NCPDP SCRIPT objects for drug use evaluation, IV administration, lot numbers,
 * wounds, warning labels, facility administration hours and quantities into the program's Rx
 * medication types. Each method here is a private static RxMap overload chosen by argument type,
 * so a parent mapper builds its object by calling RxMap on each child field, and the overloads
 * call one another down to strings. Null reference inputs map to null, and array overloads map
 * element by element with Select, keeping length and order. Optional enum values arrive with a
 * bool Specified flag and become null when the flag is false.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        #region NonDrugCoded
        /// <summary>
        /// Produces RxDrugCoded entries from non-drug codes through the single-item NonDrugCoded
        /// overload.
        /// </summary>
        private static RxMedication.RxDrugCoded[] RxMap(NonDrugCoded[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        #endregion NonDrugCoded
        #region DrugUseEvaluation
        /// <summary>
        /// Builds the evaluation field by field. The clinical-significance, professional-service
        /// and service-result codes are passed with their Specified flags, so an absent code stays
        /// null instead of reporting whatever value the enum field holds. AcknowledgementReason,
        /// ServiceReasonCode and CoAgent go through their own overloads.
        /// </summary>
        private static RxMedication.RxDrugUseEvaluation RxMap(DrugUseEvaluation ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxDrugUseEvaluation
            {
                AcknowledgementReason = RxMap(ss.AcknowledgementReason),
                ClinicalSignificanceCode = RxMap(ss.ClinicalSignificanceCodeSpecified, ss.ClinicalSignificanceCode),
                CoAgentCode = RxMap(ss.CoAgent),
                Extension = RxMap(ss.Extension),
                ProfessionalServiceCode = RxMap(ss.ProfessionalServiceCodeSpecified, ss.ProfessionalServiceCode),
                ServiceReasonCode = RxMap(ss.ServiceReasonCode),
                ServiceResultCode = RxMap(ss.ServiceResultCodeSpecified, ss.ServiceResultCode)
            };
        }

        /// <summary>
        /// Reads everything from the nested CoAgentCode1. When that object is absent, the
        /// null-conditional accesses pass null, so Code, Description and Extension come out null.
        /// Qualifier needs an explicit check because its overload calls ToString with no null
        /// guard. Modifier, Text, UnitOfMeasure and Value have no source here and are left null.
        /// </summary>
        private static RxCode RxMap(CoAgentCode ss)
        {
            if (ss == null) return null;
            return new RxCode
            {
                Code = RxMap(ss.CoAgentCode1?.Code),
                Description = RxMap(ss.CoAgentCode1?.Description),
                Extension = RxMap(ss.CoAgentCode1?.Extension),
                Modifier = null,
                Qualifier = ss.CoAgentCode1 != null ? RxMap(ss.CoAgentCode1.Qualifier) : null,
                Text = null,
                UnitOfMeasure = null,
                Value = null,
            };
        }

        /// <summary>
        /// Yields the member name from ToString, with no mapping table, unlike the
        /// clinical-significance and service-result overloads.
        /// </summary>
        private static string RxMap(CoAgentQualifier ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// ServiceReasonCode is converted without a Specified flag, so its ToString text is always
        /// produced.
        /// </summary>
        private static string RxMap(ServiceReasonCode ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// Enum members whose codes start with a digit are named ItemN, so ToString would give, for
        /// example, "Item2". The switch returns the bare code "2" instead. Any other member falls
        /// back to its ToString name.
        /// </summary>
        private static string RxMap(bool specified, ClinicalSignificanceCode ss)
        {
            if (!specified) return null;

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
        /// Has no translation table: the code is the member name itself, and an unspecified value
        /// yields null.
        /// </summary>
        private static string RxMap(bool specified, ProfessionalServiceCode ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }

        /// <summary>
        /// Has the same digit-prefix issue as clinical significance: ToString on Item1A gives
        /// "Item1A". Each listed member therefore maps to its two-character code, for example
        /// Item3K to "3K". An unlisted member returns its enum name unchanged.
        /// </summary>
        private static string RxMap(bool specified, ServiceResultCode ss)
        {
            if (!specified) return null;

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
        #endregion DrugUseEvaluation
        #region IVAdministrationTypeType
        /// <summary>
        /// Converts each IV sub-element with its own overload. The pump is the only field here with
        /// a Specified flag, so an absent pump stays null.
        /// </summary>
        private static RxMedication.RxIVAdministration RxMap(IVAdministrationType ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxIVAdministration
            {
                DiluentAmountCode = RxMap(ss.DiluentAmount),
                Extension = RxMap(ss.Extension),
                IVAccessCatheterTip = RxMap(ss.IVAccessCatheterTip),
                IVAccessDeviceTypeCode = RxMap(ss.IVAccessDeviceType),
                IVAccessTypeCode = RxMap(ss.IVAccessType),
                IVInfusionTypeCode = RxMap(ss.IVInfusion),
                NumberOfLumens = RxMap(ss.NumberOfLumens),
                SpecificAdministrationBrand = RxMap(ss.SpecificAdministrationBrand),
                SpecificAdministrationGauge = RxMap(ss.SpecificAdministrationGauge),
                SpecificAdministrationLength = RxMap(ss.SpecificAdministrationLength),
                SpecificAdministrationPump = RxMap(ss.SpecificAdministrationPumpSpecified, ss.SpecificAdministrationPump)
            };
        }

        /// <summary>
        /// Combines the wrapper with its inner IVAccessCatheterTipType: Code and Text come from the
        /// inner type, and Description comes from the wrapper. Both levels can carry an Extension,
        /// so each is mapped and the two results go to the two-argument overload, which yields one
        /// Extension. A missing inner type leaves Code and Text null.
        /// </summary>
        private static RxCode RxMap(IVAdministrationTypeIVAccessCatheterTip ss)
        {
            if (ss == null) return null;
            return new RxCode
            {
                Code = ss.IVAccessCatheterTipType != null ? RxMap(ss.IVAccessCatheterTipType.Code) : null,
                Description = RxMap(ss.IVAccessCatheterTipDescription),
                Extension = RxMap(RxMap(ss.Extension), RxMap(ss.IVAccessCatheterTipType?.Extension)),
                Modifier = null,
                Qualifier = null,
                Text = ss.IVAccessCatheterTipType != null ? RxMap(ss.IVAccessCatheterTipType.Text) : null,
                UnitOfMeasure = null,
                Value = null,
            };
        }

        /// <summary>
        /// Has the same shape as the catheter-tip mapping, with IVAccessDeviceType as the inner
        /// type and IVAccessDeviceTypeDescription as the description.
        /// </summary>
        private static RxCode RxMap(IVAdministrationTypeIVAccessDeviceType ss)
        {
            if (ss == null) return null;
            return new RxCode
            {
                Code = ss.IVAccessDeviceType != null ? RxMap(ss.IVAccessDeviceType.Code) : null,
                Description = RxMap(ss.IVAccessDeviceTypeDescription),
                Extension = RxMap(RxMap(ss.Extension), RxMap(ss.IVAccessDeviceType?.Extension)),
                Modifier = null,
                Qualifier = null,
                Text = ss.IVAccessDeviceType != null ? RxMap(ss.IVAccessDeviceType.Text) : null,
                UnitOfMeasure = null,
                Value = null,
            };
        }

        /// <summary>
        /// Has the same shape again for infusion: code and text come from IVInfusionType, the
        /// description from IVInfusionDescription, and extensions from both levels.
        /// </summary>
        private static RxCode RxMap(IVAdministrationTypeIVInfusion ss)
        {
            if (ss == null) return null;
            return new RxCode
            {
                Code = ss.IVInfusionType != null ? RxMap(ss.IVInfusionType.Code) : null,
                Description = RxMap(ss.IVInfusionDescription),
                Extension = RxMap(RxMap(ss.Extension), RxMap(ss.IVInfusionType?.Extension)),
                Modifier = null,
                Qualifier = null,
                Text = ss.IVInfusionType != null ? RxMap(ss.IVInfusionType.Text) : null,
                UnitOfMeasure = null,
                Value = null,
            };
        }
        #endregion IVAdministrationTypeType

        /// <summary>
        /// LotNumber1 holds the lot identifier itself and becomes LotNumber. The expiration is
        /// mapped by its own overload.
        /// </summary>
        private static RxMedication.RxLotNumber RxMap(LotNumber ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxLotNumber
            {
                Extension = RxMap(ss.Extension),
                LotExpiration = RxMap(ss.LotExpiration),
                LotNumber = RxMap(ss.LotNumber1),
            };
        }

        /// <summary>
        /// Each lot goes through the single-item overload, which turns a null entry into a null
        /// element.
        /// </summary>
        private static RxMedication.RxLotNumber[] RxMap(LotNumber[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        #region WoundStructure
        /// <summary>
        /// Builds an RxWound from the structure's depth, length, width, location and laterality,
        /// each through its matching overload.
        /// </summary>
        private static RxMedication.RxWound RxMap(WoundStructure ss)
        {
            if (ss == null)
                return null;
            return new RxMedication.RxWound
            {
                Depth = RxMap(ss.Depth),
                Extension = RxMap(ss.Extension),
                Laterality = RxMap(ss.Laterality),
                Length = RxMap(ss.Length),
                Location = RxMap(ss.Location),
                Width = RxMap(ss.Width),
            };
        }

        /// <summary>
        /// Only Code, Text and Extension have sources. Code comes from a flag-and-value pair, so
        /// when CodeSpecified is false the code is null even though Text may still be set.
        /// </summary>
        private static RxCode RxMap(SNOMEDLateralityCode ss)
        {
            if (ss == null)
                return null;
            return new RxCode
            {
                Code = RxMap(ss.CodeSpecified, ss.Code),
                Description = null,
                Extension = RxMap(ss.Extension),
                Modifier = null,
                Qualifier = null,
                Text = RxMap(ss.Text),
                UnitOfMeasure = null,
                Value = null,
            };
        }

        /// <summary>
        /// Each wound goes through the single-item overload, so a null entry stays null in the
        /// result.
        /// </summary>
        private static RxMedication.RxWound[] RxMap(WoundStructure[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// An unspecified laterality gives null; otherwise the member name is used as the code.
        /// </summary>
        private static string RxMap(bool specified, WoundLateralityCode ss)
        {
            if (!specified) return null;
            return ss.ToString();
        }
        #endregion WoundStructure

        #region CFWarningLabelForRxFill
        /// <summary>
        /// Copies the label code, graphic code, priority and text through their overloads into one
        /// warning label.
        /// </summary>
        private static RxMedication.RxWarningLabel RxMap(CFWarningLabelForRxFill ss)
        {
            if (ss == null) return null;
            return new RxMedication.RxWarningLabel
            {
                Extension = RxMap(ss.Extension),
                GraphicCode = RxMap(ss.GraphicCode),
                LabelCode = RxMap(ss.LabelCode),
                LabelPriority = RxMap(ss.LabelPriority),
                LabelText = RxMap(ss.LabelText)
            };
        }

        /// <summary>
        /// A null label entry becomes a null element through the single-item overload.
        /// </summary>
        private static RxMedication.RxWarningLabel[] RxMap(CFWarningLabelForRxFill[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        #endregion CFWarningLabelForRxFill

        #region DrugUseEvaluation
        /// <summary>
        /// Maps a message's several evaluations; the single-item overload returns null for a null
        /// entry.
        /// </summary>
        private static RxMedication.RxDrugUseEvaluation[] RxMap(DrugUseEvaluation[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }
        #endregion DrugUseEvaluation
        #region FacilitySpecificHoursOfAdministrationTiming
        /// <summary>
        /// Null entries map to null through the single-item overload.
        /// </summary>
        private static RxCode[] RxMap(FacilitySpecificHoursOfAdministrationTiming[] ss)
        {
            if (ss == null)
                return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Maps the timing's HoursOfAdministration to an RxCode first. When that yields null, it
        /// returns a bare RxCode holding only the converted HoursOfAdministrationValue, without the
        /// element's Extension. Otherwise it modifies the returned code in place: its Value and
        /// Extension are overwritten with this element's value and extension.
        /// </summary>
        private static RxCode RxMap(FacilitySpecificHoursOfAdministrationTiming ss)
        {
            if (ss == null)
                return null;
            var rs = RxMap(ss.HoursOfAdministration);
            if (rs == null)
                return new RxCode
                {
                    Value = RxMapSingle(ss.HoursOfAdministrationValue)
                };
            rs.Value = RxMapSingle(ss.HoursOfAdministrationValue);
            rs.Extension = RxMap(ss.Extension);
            return rs;
        }
        #endregion FacilitySpecificHoursOfAdministrationTiming

        #region QuantityAbstract
        /// <summary>
        /// A null quantity entry yields a null element through the single-item overload.
        /// </summary>
        private static RxCode[] RxMap(QuantityAbstract[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// A quantity has no code or text. Value holds the amount, Qualifier holds the code-list
        /// qualifier, and UnitOfMeasure holds the unit mapped through its own overload.
        /// </summary>
        private static RxCode RxMap(QuantityAbstract ss)
        {
            if (ss == null) return null;

            return new RxCode
            {
                Code = null,
                Description = null,
                Extension = RxMap(ss.Extension),
                Modifier = null,
                Qualifier = RxMap(ss.CodeListQualifier),
                UnitOfMeasure = RxMap(ss.QuantityUnitOfMeasure),
                Text = null,
                Value = RxMap(ss.Value),
            };
        }

        /// <summary>
        /// Numeric qualifiers are enum members Item38, Item40 and Item87, so the switch is what
        /// yields "38", "40" and "87". The letter codes match their member names and return the
        /// same text ToString would. Any other member falls back to ToString.
        /// </summary>
        private static string RxMap(QuantityCodeListQualifier ss)
        {
            switch (ss)
            {
                case QuantityCodeListQualifier.Item38:
                    return "38";
                case QuantityCodeListQualifier.Item40:
                    return "40";
                case QuantityCodeListQualifier.Item87:
                    return "87";
                case QuantityCodeListQualifier.QS:
                    return "QS";
                case QuantityCodeListQualifier.CF:
                    return "CF";
                case QuantityCodeListQualifier.QT:
                    return "QT";
                case QuantityCodeListQualifier.UQ:
                    return "UQ";
                default:
                    return ss.ToString();
            }
        }

        /// <summary>
        /// Keeps only the NCI Code, mapped through the string overload; a null NCICode gives null.
        /// </summary>
        private static string RxMap(NCICode ss)
        {
            if (ss == null) return null;
            return RxMap(ss.Code);
        }

        #endregion QuantityAbstract
    }
}
