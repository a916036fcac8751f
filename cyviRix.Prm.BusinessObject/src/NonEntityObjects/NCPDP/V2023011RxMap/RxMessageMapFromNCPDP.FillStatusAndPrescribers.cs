/*
 * Converts parts of an NCPDP SCRIPT message (addresses, drug administration requests, facilities,
 * patient ID lists, fill statuses and the various prescriber and supervisor choices) into the
 * corresponding Script Rx objects. All members are static RxMap overloads with no shared state, so
 * the compiler picks the conversion from the argument type and nested fields reuse the same
 * overload set. A null input gives a null result throughout. Choice wrappers hold their variant in
 * an untyped Item; a chain of runtime type tests sends it to a variant-specific overload. That
 * overload stamps a Type discriminator and sets to null the fields the variant does not carry.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT;
using RxMessageBody = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody;
using System;
using System.Linq;
#pragma warning disable CS1591
#pragma warning disable CS0169
#pragma warning disable CS1572
#pragma warning disable CS1658
#pragma warning disable CS0182
#pragma warning disable CS8073
#pragma warning disable CS0078

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    public partial class RxMessageMapFromNCPDP<T>
        where T: RxMessageBody
    {
        /// <summary>
        /// Copies each address part through its own RxMap overload, so the field conversion rules
        /// live in those overloads rather than here.
        /// </summary>
        private static Script.RxAddress RxMap(AddressType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new Script.RxAddress
            {
                AddressLine1 = RxMap(ss.AddressLine1)
              , AddressLine2 = RxMap(ss.AddressLine2)
              , City = RxMap(ss.City)
              , CountryCode = RxMap(ss.CountryCode)
              , Extension = RxMap(ss.Extension)
              , PostalCode = RxMap(ss.PostalCode)
              , StateProvince = RxMap(ss.StateProvince)
            };
        }
        /// <summary>
        /// Dispatches on the runtime type of ss.Item; each branch passes the wrapper along with the
        /// typed item, because the reason code, reason text and extension sit on the wrapper while
        /// the dates sit on the item.
        /// </summary>
        private static Script.RxDrugAdministrationRequest RxMap(DrugAdministrationRequest ss)
        {
            if (ss == null)
            {
                return null;
            }
            else if (ss.Item is AdministrationTimingUpdate)
            {
                return RxMap(ss, (AdministrationTimingUpdate)ss.Item);
            }
            else if (ss.Item is string)
            {
                return RxMap(ss, (string)ss.Item);
            }
            else if (ss.Item is FixedLengthSuspension)
            {
                return RxMap(ss, (FixedLengthSuspension)ss.Item);
            }
            else if (ss.Item is IndefiniteSuspension)
            {
                return RxMap(ss, (IndefiniteSuspension)ss.Item);
            }
            else if (ss.Item is ResumeAdministration)
            {
                return RxMap(ss, (ResumeAdministration)ss.Item);
            }
            // An Item of any other type, including a null Item, gives null, the same result as a
            // null ss, so a caller cannot tell the two cases apart.
            return null;
        }
        /// <summary>
        /// Only EffectiveDate is taken from the item; the suspension and resume fields are set to
        /// null so the result describes a single timing change.
        /// </summary>
        private static Script.RxDrugAdministrationRequest RxMap(DrugAdministrationRequest ss, AdministrationTimingUpdate item)
        {
            return new Script.RxDrugAdministrationRequest
            {
                Type = Script.RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.AdministrationTimingUpdate
              , CancelSuspension = null
              , DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode)
              , DrugAdminReasonText = RxMap(ss.DrugAdminReasonText)
              , EffectiveDate = RxMap(item.EffectiveDate)
              , Extension = RxMap(ss.Extension)
              , ResumeDate = null
              , SuspendDate = null
            };
        }
        /// <summary>
        /// A string Item marks a cancelled suspension, and its text becomes CancelSuspension; every
        /// date field is left null.
        /// </summary>
        private static Script.RxDrugAdministrationRequest RxMap(DrugAdministrationRequest ss, string item)
        {
            return new Script.RxDrugAdministrationRequest
            {
                CancelSuspension = RxMap(item)
              , DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode)
              , DrugAdminReasonText = RxMap(ss.DrugAdminReasonText)
              , EffectiveDate = null
              , Extension = RxMap(ss.Extension)
              , ResumeDate = null
              , SuspendDate = null
              , Type = Script.RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.CancelSuspension
            };
        }
        private static Script.RxDrugAdministrationRequest RxMap(DrugAdministrationRequest ss, FixedLengthSuspension item)
        {
            // Unlike the other variants, the extension merges the wrapper's and the item's
            // extensions through a two-argument RxMap; both the suspend and resume dates come from
            // the item because the suspension has a fixed length.
            return new Script.RxDrugAdministrationRequest
            {
                CancelSuspension = null
              , DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode)
              , DrugAdminReasonText = RxMap(ss.DrugAdminReasonText)
              , EffectiveDate = null
              , Extension = RxMap(RxMap(ss.Extension), RxMap(item?.Extension))
              , ResumeDate = RxMap(item.ResumeDateTime)
              , SuspendDate = RxMap(item.SuspendDateTime)
              , TimeZone = null
              , Type = Script.RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.FixedLengthSuspension
            };
        }
        /// <summary>
        /// An indefinite suspension has a start but no end, so only SuspendDate is filled and
        /// ResumeDate stays null.
        /// </summary>
        private static Script.RxDrugAdministrationRequest RxMap(DrugAdministrationRequest ss, IndefiniteSuspension item)
        {
            return new Script.RxDrugAdministrationRequest
            {
                CancelSuspension = null
              , DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode)
              , DrugAdminReasonText = RxMap(ss.DrugAdminReasonText)
              , EffectiveDate = null
              , Extension = RxMap(ss.Extension)
              , ResumeDate = null
              , SuspendDate = RxMap(item.SuspendDateTime)
              , TimeZone = null
              , Type = Script.RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.IndefiniteSuspension
            };
        }
        /// <summary>
        /// Mirrors the indefinite case: only ResumeDate is filled, and SuspendDate is null.
        /// </summary>
        private static Script.RxDrugAdministrationRequest RxMap(DrugAdministrationRequest ss, ResumeAdministration item)
        {
            return new Script.RxDrugAdministrationRequest
            {
                CancelSuspension = null
              , DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode)
              , DrugAdminReasonText = RxMap(ss.DrugAdminReasonText)
              , EffectiveDate = null
              , Extension = RxMap(ss.Extension)
              , ResumeDate = RxMap(item.ResumeDateTime)
              , SuspendDate = null
              , TimeZone = null
              , Type = Script.RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.ResumeAdministration
            };
        }
        /// <summary>
        /// The Specified flag says whether the reason code was present; when it is false the enum
        /// field holds only a default, so null is returned whatever ss contains.
        /// </summary>
        private static string RxMap(bool specified, DrugAdminReasonCode ss)
        {
            if (specified == false)
            {
                return null;
            }
            // Known members turn into two-digit code text, e.g. Item03 becomes "03"; checks run in
            // order and the first match returns.
            if (ss == DrugAdminReasonCode.Item01)
            {
                return "01";
            }
            if (ss == DrugAdminReasonCode.Item02)
            {
                return "02";
            }
            if (ss == DrugAdminReasonCode.Item03)
            {
                return "03";
            }
            if (ss == DrugAdminReasonCode.Item04)
            {
                return "04";
            }
            if (ss == DrugAdminReasonCode.Item05)
            {
                return "05";
            }
            // Any value outside Item01 to Item05 falls back to ToString, so the result is no
            // longer the two-digit form.
            return ss.ToString();
        }
        /// <summary>
        /// Maps the nested address, communication numbers and identification through their own
        /// overloads; the source field Identification fills the plural Identifications.
        /// </summary>
        private static Script.RxFacility RxMap(Facility ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new Script.RxFacility
            {
                Address = RxMap(ss.Address)
              , CommunicationNumbers = RxMap(ss.CommunicationNumbers)
              , Extension = RxMap(ss.Extension)
              , FacilityName = RxMap(ss.FacilityName)
              , Identifications = RxMap(ss.Identification)
            };
        }
        /// <summary>
        /// Flattens a list of patient IDs into a single string of "qualifier: id" pairs joined by
        /// "; "; with two entries the result has the form "Q1: id1; Q2: id2".
        /// </summary>
        private static string RxMap(UniversalPatientsIDsType[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            // An empty array gives null rather than an empty string, matching the null case.
            if (ss.Length == 0)
            {
                return null;
            }
            var tString = new System.Text.StringBuilder();
            foreach (var x in ss)
            {
                // The separator goes in only once text has been written, so there is no leading ";
                // ". A null element adds nothing, and no separator is written for it when nothing
                // precedes it.
                if (tString.Length > 0)
                {
                    tString.Append(@"; ");
                }
                // If every element is null the builder stays empty and the method returns an empty
                // string, not null.
                tString.Append(RxMap(x));
            }
            return tString.ToString();
        }
        /// <summary>
        /// Formats one ID as the qualifier text, a colon and a space, then the converted ID.
        /// </summary>
        private static string RxMap(UniversalPatientsIDsType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return RxMap(ss.Qualifier) + @": " + RxMap(ss.ID);
        }
        /// <summary>
        /// The qualifier is converted with ToString, with no lookup table.
        /// </summary>
        private static string RxMap(UniversalPatientIDsQualifier ss)
        {
            return ss.ToString();
        }
        /// <summary>
        /// Keeps the array length and order; a null element maps to a null entry through the
        /// single-facility overload.
        /// </summary>
        private static Script.RxFacility[] RxMap(Facility[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// The checks run in this order because is also matches derived types; if an earlier type
        /// derives from a later one, the earlier branch wins. The three reason-code variants tested
        /// first all map to Dispensed, NoteTypeWithReasonCode to NotDispensed,
        /// NoteTypeWithReasonCode21 to PartiallyDispensed and plain NoteType to Transferred.
        /// </summary>
        private static Script.RxFillStatus RxMap(StatusType ss)
        {
            if (ss == null)
            {
                return null;
            }
            else if (ss.Item is NoteTypeWithReasonCode18)
            {
                return RxMap(ss, (NoteTypeWithReasonCode18)ss.Item);
            }
            else if (ss.Item is NoteTypeWithReasonCode24)
            {
                return RxMap(ss, (NoteTypeWithReasonCode24)ss.Item);
            }
            else if (ss.Item is NoteTypeWithReasonCode)
            {
                return RxMap(ss, (NoteTypeWithReasonCode)ss.Item);
            }
            else if (ss.Item is NoteTypeWithReasonCode21)
            {
                return RxMap(ss, (NoteTypeWithReasonCode21)ss.Item);
            }
            else if (ss.Item is NoteTypeWithReasonCode25)
            {
                return RxMap(ss, (NoteTypeWithReasonCode25)ss.Item);
            }
            else if (ss.Item is NoteType)
            {
                return RxMap(ss, (NoteType)ss.Item);
            }
            // An unrecognized or null Item gives no fill status, the same as a null ss.
            return null;
        }
        /// <summary>
        /// The wrapper ss is not read; every field comes from the item. The 24 and 25 overloads
        /// below are built the same way and differ only in the reason code type they pass on.
        /// </summary>
        private static Script.RxFillStatus RxMap(StatusType ss, NoteTypeWithReasonCode18 item)
        {
            return new Script.RxFillStatus
            {
                Type = Script.RxFillStatus.RxFillStatusItemType.Dispensed
              , Extension = RxMap(item.Extension)
              , Note = RxMap(item.Note)
              , ReasonCode = RxMap(item.ReasonCodeSpecified, item.ReasonCode)
              , ReferenceNumber = RxMap(item.ReferenceNumber)
            };
        }
        private static Script.RxFillStatus RxMap(StatusType ss, NoteTypeWithReasonCode24 item)
        {
            return new Script.RxFillStatus
            {
                Type = Script.RxFillStatus.RxFillStatusItemType.Dispensed
              , Extension = RxMap(item.Extension)
              , Note = RxMap(item.Note)
              , ReasonCode = RxMap(item.ReasonCodeSpecified, item.ReasonCode)
              , ReferenceNumber = RxMap(item.ReferenceNumber)
            };
        }
        private static Script.RxFillStatus RxMap(StatusType ss, NoteTypeWithReasonCode25 item)
        {
            return new Script.RxFillStatus
            {
                Type = Script.RxFillStatus.RxFillStatusItemType.Dispensed
              , Extension = RxMap(item.Extension)
              , Note = RxMap(item.Note)
              , ReasonCode = RxMap(item.ReasonCodeSpecified, item.ReasonCode)
              , ReferenceNumber = RxMap(item.ReferenceNumber)
            };
        }
        /// <summary>
        /// These Specified-guarded reason code overloads return ss.ToString() without the two-digit
        /// translation done for DrugAdminReasonCode, and return null when the code is absent.
        /// </summary>
        private static string RxMap(bool specified, ReasonCode18 ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }
        private static string RxMap(bool specified, ReasonCode24 ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }
        private static string RxMap(bool specified, ReasonCode25 ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }
        /// <summary>
        /// The only variant mapped to NotDispensed; its reason code goes through the overload that
        /// matches the type of item.ReasonCode.
        /// </summary>
        private static Script.RxFillStatus RxMap(StatusType ss, NoteTypeWithReasonCode item)
        {
            return new Script.RxFillStatus
            {
                Type = Script.RxFillStatus.RxFillStatusItemType.NotDispensed
              , Extension = RxMap(item.Extension)
              , Note = RxMap(item.Note)
              , ReasonCode = RxMap(item.ReasonCodeSpecified, item.ReasonCode)
              , ReferenceNumber = RxMap(item.ReferenceNumber)
            };
        }
        /// <summary>
        /// Same null-when-unspecified rule as the other reason code overloads.
        /// </summary>
        private static string RxMap(bool specified, ReasonCode7 ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }
        private static Script.RxFillStatus RxMap(StatusType ss, NoteTypeWithReasonCode21 item)
        {
            return new Script.RxFillStatus
            {
                Type = Script.RxFillStatus.RxFillStatusItemType.PartiallyDispensed
              , Extension = RxMap(item.Extension)
              , Note = RxMap(item.Note)
              , ReasonCode = RxMap(item.ReasonCodeSpecified, item.ReasonCode)
              , ReferenceNumber = RxMap(item.ReferenceNumber)
            };
        }
        private static string RxMap(bool specified, ReasonCode21 ss)
        {
            if (specified == false)
            {
                return null;
            }
            return ss.ToString();
        }
        /// <summary>
        /// A transfer carries no reason code, so ReasonCode is always null here.
        /// </summary>
        private static Script.RxFillStatus RxMap(StatusType ss, NoteType item)
        {
            return new Script.RxFillStatus
            {
                Type = Script.RxFillStatus.RxFillStatusItemType.Transferred
              , Extension = RxMap(item.Extension)
              , Note = RxMap(item.Note)
              , ReasonCode = null
              , ReferenceNumber = RxMap(item.ReferenceNumber)
            };
        }
        /// <summary>
        /// Human and veterinary prescribers both become an RxProvider; the choice overloads below
        /// follow the same pattern, returning null for a null wrapper or an Item of any other type.
        /// </summary>
        private static Script.RxProvider RxMap(PrescriberChoice ss)
        {
            if (ss == null)
            {
                return null;
            }
            else if (ss.Item is Prescriber)
            {
                return RxMap((Prescriber)ss.Item);
            }
            else if (ss.Item is VetPrescriberMirrorPrescriber)
            {
                return RxMap((VetPrescriberMirrorPrescriber)ss.Item);
            }
            return null;
        }
        private static Script.RxProvider RxMap(MandatoryPrescriberChoice ss)
        {
            if (ss == null)
            {
                return null;
            }
            else if (ss.Item is Prescriber)
            {
                // The Item is cast to MandatoryPrescriber and then to Prescriber, so the
                // Prescriber overload builds the provider.
                return RxMap((Prescriber)(MandatoryPrescriber)ss.Item);
            }
            else if (ss.Item is VetPrescriberMirrorPrescriber)
            {
                return RxMap((VetPrescriberMirrorMandatoryPrescriber)ss.Item);
            }
            return null;
        }
        private static Script.RxProvider RxMap(OptionalPrescriberChoice ss)
        {
            if (ss == null)
            {
                return null;
            }
            else if (ss.Item is OptionalPrescriber)
            {
                // The cast through HistoryPrescriber means optional prescribers are converted by
                // the HistoryPrescriber overload instead of one of their own.
                return RxMap((HistoryPrescriber)(OptionalPrescriber)ss.Item);
            }
            else if (ss.Item is VetPrescriberMirrorOptionalPrescriber)
            {
                return RxMap((VetPrescriberMirrorOptionalPrescriber)ss.Item);
            }
            return null;
        }
        /// <summary>
        /// The human and veterinary branches each use the overload for their own type.
        /// </summary>
        private static Script.RxProvider RxMap(HistoryPrescriberChoice ss)
        {
            if (ss == null)
            {
                return null;
            }
            else if (ss.Item is HistoryPrescriber)
            {
                return RxMap((HistoryPrescriber)ss.Item);
            }
            else if (ss.Item is VetPrescriberMirrorHistoryPrescriber)
            {
                return RxMap((VetPrescriberMirrorHistoryPrescriber)ss.Item);
            }
            return null;
        }
        /// <summary>
        /// Supervisors produce the same RxProvider type as prescribers, so callers handle both the
        /// same way.
        /// </summary>
        private static Script.RxProvider RxMap(SupervisorOptionalType ss)
        {
            if (ss == null)
            {
                return null;
            }
            else if (ss.Item is SupervisorOptional)
            {
                return RxMap((SupervisorOptional)ss.Item);
            }
            else if (ss.Item is VetSupervisorMirrorSupervisorOptional)
            {
                return RxMap((VetSupervisorMirrorSupervisorOptional)ss.Item);
            }
            return null;
        }
        private static Script.RxProvider RxMap(PrescriberGeneralChoice ss)
        {
            if (ss == null)
            {
                return null;
            }
            else if (ss.Item is PrescriberGeneral)
            {
                // As with optional prescribers, a general prescriber is cast to HistoryPrescriber
                // and converted by that overload.
                return RxMap((HistoryPrescriber)(PrescriberGeneral)ss.Item);
            }
            else if (ss.Item is VetPrescriberMirrorPrescriberGeneral)
            {
                return RxMap((VetPrescriberMirrorPrescriberGeneral)ss.Item);
            }
            // Reached when Item matches neither variant, which gives null.
            return null;
        }
    }
}
