/*
 * Converts parsed NCPDP SCRIPT 2017071 structures into the program's Rx business objects. It
 * covers laterality codes, wounds, warning labels, administration timing, quantities, codified
 * notes, history sources, identifiers and prior-authorization days supply. Every converter is a
 * static RxMap overload, so the argument's compile-time type picks the conversion, and nested
 * members are converted by further RxMap calls. Array overloads send each element through the
 * matching single-item overload with LINQ, keeping count and order. Most object converters return
 * null for a null input, so optional sections that were not sent stay null in the result. The
 * methods shown here read and write no fields, so call order does not matter.
 */
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {
        /// <summary>
        /// Only Code and Text are carried across from the laterality code; every other RxCode
        /// member is deliberately left null.
        /// </summary>
        static RxCode RxMap(SNOMEDLateralityCode ss)
        {
            if (ss == null)
                return null;

            return new RxCode()
            {
                Code = RxMap(ss.Code),
                Description = null,
                Modifier = null,
                Qualifier = null,
                Text = RxMap(ss.Text),
                UnitOfMeasure = null,
                Value = null
            };
        }

        /// <summary>
        /// A null array gives null and an empty array gives an empty array; otherwise there is one
        /// RxWound per element, in the same order.
        /// </summary>
        static RxMedication.RxWound[] RxMap(WoundStructure[] ss)
        {
            if (ss == null)
                return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Each of the four label members is converted by the RxMap overload that matches that
        /// member's type.
        /// </summary>
        static RxMedication.RxWarningLabel RxMap(CFWarningLabelForRxFill ss)
        {
            if (ss == null)
                return null;

            return new RxMedication.RxWarningLabel()
            {
                GraphicCode = RxMap(ss.GraphicCode),
                LabelCode = RxMap(ss.LabelCode),
                LabelPriority = RxMap(ss.LabelPriority),
                LabelText = RxMap(ss.LabelText)
            };
        }
        /// <summary>
        /// Same null-in, null-out projection as the other array overloads; null elements become
        /// null entries through the single-label overload's guard.
        /// </summary>
        static RxMedication.RxWarningLabel[] RxMap(CFWarningLabelForRxFill[] ss)
        {
            if (ss == null)
                return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Element conversion is done by the DrugUseEvaluation overload; a null array gives null
        /// rather than an empty array.
        /// </summary>
        static RxMedication.RxDrugUseEvaluation[] RxMap(DrugUseEvaluation[] ss)
        {
            if (ss == null)
                return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Projects each timing entry into one RxCode through the single-item overload below.
        /// </summary>
        static RxCode[] RxMap(FacilitySpecificHoursOfAdministrationTiming[] ss)
        {
            if (ss == null)
                return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Folds the hours-of-administration code and its separate value into a single RxCode.
        /// </summary>
        static RxCode RxMap(FacilitySpecificHoursOfAdministrationTiming ss)
        {
            if (ss == null)
                return null;

            RxCode rc = RxMap(ss.HoursOfAdministration);
            // If the code part maps to null, a bare RxCode holding only Value is built, so a value
            // sent without a code is still kept. Otherwise the value is written onto the mapped
            // code, replacing any Value it already had.
            if (rc == null)
            {
                rc = new RxCode()
                {
                    Value = RxMap(ss.HoursOfAdministrationValue)
                };
            }
            else
            {
                rc.Value = RxMap(ss.HoursOfAdministrationValue);
            }

            return rc;
        }
        /// <summary>
        /// Quantity arrays keep their order; a null element maps to null through the
        /// single-quantity guard.
        /// </summary>
        static RxCode[] RxMap(QuantityAbstract[] ss)
        {
            if (ss == null)
                return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// A quantity keeps only its qualifier, unit of measure and value; Code, Text, Description
        /// and Modifier stay null.
        /// </summary>
        static RxCode RxMap(QuantityAbstract ss)
        {
            if (ss == null)
                return null;

            return new RxCode()
            {
                Code = null,
                Description = null,
                Modifier = null,
                Qualifier = RxMap(ss.CodeListQualifier),
                UnitOfMeasure = RxMap(ss.QuantityUnitOfMeasure),
                Text = null,
                Value = RxMap(ss.Value)
            };
        }
        /// <summary>
        /// The three listed members are turned into their digits without the Item prefix, so Item40
        /// becomes "40". Any other member falls back to its enum member name from ToString.
        /// </summary>
        static string RxMap(QuantityCodeListQualifier ss)
        {
            switch (ss)
            {
                case QuantityCodeListQualifier.Item38:
                    return "38";
                case QuantityCodeListQualifier.Item40:
                    return "40";
                case QuantityCodeListQualifier.Item87:
                    return "87";
                default:
                    return ss.ToString();
            }
        }
        /// <summary>
        /// Returns only the code string of the NCI code wrapper, or null when the wrapper is null.
        /// </summary>
        static string RxMap(NCICode ss)
        {
            if (ss == null)
                return null;

            return RxMap(ss.Code);
        }
        /// <summary>
        /// A null array gives null; each note is converted by the overload below.
        /// </summary>
        static RxCode[] RxMap(PatientCodifiedNote[] ss)
        {
            if (ss == null)
                return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// A codified note becomes an RxCode carrying only Qualifier and Value; the other members
        /// are left null.
        /// </summary>
        static RxCode RxMap(PatientCodifiedNote ss)
        {
            return new RxCode()
            {
                Code = null,
                Description = null,
                Modifier = null,
                Qualifier = RxMap(ss.Qualifier),
                Text = null,
                Value = RxMap(ss.Value)
            };
        }

        /// <summary>
        /// The qualifier is passed on as its enum member name.
        /// </summary>
        static string RxMap(PatientCodifiedNoteQualifier ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// Flattens a history source into RxHistorySource. PaymentType goes through the
        /// Specified-aware overload, so it is set only when PaymentTypeSpecified is true.
        /// </summary>
        static RxMedication.RxHistorySource RxMap(HistorySourceAbstract ss)
        {
            if (ss == null)
                return null;

            return new RxMedication.RxHistorySource()
            {
                FillNumber = RxMap(ss.FillNumber),
                PaymentType = RxMap(ss.PaymentTypeSpecified, ss.PaymentType),
                Source = RxMap(ss.Source),
                SourceReference = RxMap(ss.SourceReference),
            };
        }
        /// <summary>
        /// Builds the same RxHistorySource shape as the abstract overload, so both history source
        /// kinds end up identical downstream.
        /// </summary>
        static RxMedication.RxHistorySource RxMap(HistorySourceWithoutPayment ss)
        {
            if (ss == null)
                return null;

            return new RxMedication.RxHistorySource()
            {
                FillNumber = RxMap(ss.FillNumber),
                PaymentType = RxMap(ss.PaymentTypeSpecified, ss.PaymentType),
                Source = RxMap(ss.Source),
                SourceReference = RxMap(ss.SourceReference),
            };
        }
        /// <summary>
        /// SourceDescription is copied as it stands, while Reference and the qualifier code go
        /// through their own overloads.
        /// </summary>
        static RxMedication.RxHistorySource.RxHistorySourceQualifier RxMap(SourceQualifier ss)
        {
            if (ss == null)
                return null;

            return new RxMedication.RxHistorySource.RxHistorySourceQualifier()
            {
                Reference = RxMap(ss.Reference),
                SourceDescription = ss.SourceDescription,
                SourceQualifier = RxMap(ss.SourceQualifier1),
            };
        }

        /// <summary>
        /// Flattens the separate identifier fields of a history source into one array, with each
        /// entry tagged by its RxIdentificationType.
        /// </summary>
        static RxIdentification[] RxMap(HistorySourceID ss)
        {
            if (ss == null)
                return null;

            // The order of the checks below fixes the order of the output. For example, if only
            // NPI and DEANumber are set, the result has two entries: DEANumber first, then NPI.
            List<RxIdentification> ids = new List<RxIdentification>();
            if (ss.CertificateToPrescribe != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.CertificateToPrescribe, ss.CertificateToPrescribe));
            }
            if (ss.Data2000WaiverID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.Data2000WaiverID, ss.Data2000WaiverID));
            }
            if (ss.DEANumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.DEANumber, ss.DEANumber));
            }
            if (ss.FacilityID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.FacilityID, ss.FacilityID));
            }
            if (ss.HIN != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.HIN, ss.HIN));
            }
            if (ss.IINNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.IINNumber, ss.IINNumber));
            }
            if (ss.MedicaidNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.MedicaidNumber, ss.MedicaidNumber));
            }
            if (ss.MedicalRecordIdentificationNumberEHR != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.MedicalRecordIdentificationNumberEHR, ss.MedicalRecordIdentificationNumberEHR));
            }
            if (ss.MedicareNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.MedicareNumber, ss.MedicareNumber));
            }
            if (ss.MutuallyDefined != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.MutuallyDefined, ss.MutuallyDefined));
            }
            if (ss.NAICCode != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.NAICCode, ss.NAICCode));
            }
            if (ss.NCPDPID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.NCPDPID, ss.NCPDPID));
            }
            if (ss.NPI != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.NPI, ss.NPI));
            }
            if (ss.PatientAccountNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.PatientAccountNumber, ss.PatientAccountNumber));
            }
            if (ss.PayerID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.PayerID, ss.PayerID));
            }
            if (ss.PriorAuthorization != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.PriorAuthorization, ss.PriorAuthorization));
            }
            if (ss.ProcessorIdentificationNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.ProcessorIdentificationNumber, ss.ProcessorIdentificationNumber));
            }
            if (ss.REMSHealthcareProviderEnrollmentID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.REMSHealthcareProviderEnrollmentID, ss.REMSHealthcareProviderEnrollmentID));
            }
            if (ss.REMSHealthcareSettingEnrollmentID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.REMSHealthcareSettingEnrollmentID, ss.REMSHealthcareSettingEnrollmentID));
            }
            if (ss.REMSPatientID != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.REMSPatientID, ss.REMSPatientID));
            }
            if (ss.SocialSecurity != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.SocialSecurity, ss.SocialSecurity));
            }
            if (ss.StandardUniqueHealthPlanIdentifier != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.StandardUniqueHealthPlanIdentifier, ss.StandardUniqueHealthPlanIdentifier));
            }
            if (ss.StateControlSubstanceNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.StateControlSubstanceNumber, ss.StateControlSubstanceNumber));
            }
            if (ss.StateLicenseNumber != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.StateLicenseNumber, ss.StateLicenseNumber));
            }
            if (ss.UPIN != null)
            {
                ids.Add(RxMap(RxIdentification.RxIdentificationType.UPIN, ss.UPIN));
            }
            // When every identifier field is null, the result is an empty array rather than null;
            // only a null HistorySourceID yields null.
            return ids.ToArray();
        }

        /// <summary>
        /// The source qualifier enum is passed on as its member name.
        /// </summary>
        static string RxMap(eclSourceQualifier ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// This follows the XmlSerializer Specified-flag pattern. When the flag is false, null is
        /// returned so that an unsent payment type is not reported as the enum's default member.
        /// When it is true, the member name is returned.
        /// </summary>
        static string RxMap(bool specified, PaymentType ss)
        {
            if (!specified)
                return null;

            return ss.ToString();
        }
        /// <summary>
        /// Prescriber history entries are projected one by one into RxProvider; a null array gives
        /// null.
        /// </summary>
        static RxProvider[] RxMap(HistoryPrescriberChoice[] ss)
        {
            if (ss == null)
                return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Each element goes through the HistorySourceAbstract overload, so the result keeps the
        /// input's length and order.
        /// </summary>
        static RxMedication.RxHistorySource[] RxMap(HistorySourceAbstract[] ss)
        {
            if (ss == null)
                return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// A null array gives null; each entry is converted by the overload below.
        /// </summary>
        static RxMedication.RxPADaysSupplyDosePerDay[] RxMap(PADaysSupplyDosePerDay[] ss)
        {
            if (ss == null)
                return null;

            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// Builds the nested pair: the days-supply part and the doses-per-day part are each
        /// converted separately.
        /// </summary>
        static RxMedication.RxPADaysSupplyDosePerDay RxMap(PADaysSupplyDosePerDay ss)
        {
            if (ss == null)
                return null;

            return new RxMedication.RxPADaysSupplyDosePerDay()
            {
                PADaysSupply = RxMap(ss.PADaysSupply),
                PADosesPerDay = RxMap(ss.PADosesPerDay),
            };
        }
        /// <summary>
        /// Days supply and doses per day are both copied through their own overloads into the
        /// shared RxDaysSupplyDosesPerDay type.
        /// </summary>
        static RxMedication.RxDaysSupplyDosesPerDay RxMap(PADaysSupply ss)
        {
            if (ss == null)
                return null;

            return new RxMedication.RxDaysSupplyDosesPerDay()
            {
                DaysSupply = RxMap(ss.DaysSupply),
                DosesPerDay = RxMap(ss.DosesPerDay),
            };
        }
        /// <summary>
        /// Uses the same output type and member mapping as the PADaysSupply overload, so both
        /// halves of the pair have one shape.
        /// </summary>
        static RxMedication.RxDaysSupplyDosesPerDay RxMap(PADosesPerDay ss)
        {
            if (ss == null)
                return null;

            return new RxMedication.RxDaysSupplyDosesPerDay()
            {
                DaysSupply = RxMap(ss.DaysSupply),
                DosesPerDay = RxMap(ss.DosesPerDay),
            };
        }
    }
}
