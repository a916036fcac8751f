/*
 * Converts objects from the v2017071 SCRIPT schema into the current Rx* business objects, using
 * one family of static overloads all named RxMap inside a partial generic class. Choice wrappers
 * such as FillStatus, PrescriberChoice and SupervisorOptionalType test the runtime type of their
 * Item and pass it to the overload for that type; an Item that matches no check yields null. Drug
 * administration requests are built per kind of item, each copying the reason code and text from
 * the enclosing request and filling only the dates that kind carries. Array overloads map element
 * by element with Select, and several single-object overloads return null for null input.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;
using System;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    using Provider = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Provider;
    // Translate v2017071 to current

    public partial class RxMessageMapFromNCPDP<T> where T: RxMessageBody
    {
        /// <summary>
        /// Overload chosen when the request item is a plain string: it becomes a cancel
        /// suspension and the string goes to CancelSuspension. TimeZone is not set here, unlike
        /// the suspension and resume overloads, so it keeps the RxDrugAdministrationRequest
        /// default.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDrugAdministrationRequest RxMap(DrugAdministrationRequest ss, string item) => new RxDrugAdministrationRequest
        {
            CancelSuspension = RxMap(item),
            DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode),
            DrugAdminReasonText = RxMap(ss.DrugAdminReasonText),
            EffectiveDate = default(DateTime?),
            ResumeDate = default(DateTime?),
            SuspendDate = default(DateTime?),
            Type = RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.CancelSuspension
        };

        /// <summary>
        /// A fixed-length suspension is the only kind that carries both a suspend and a resume
        /// date. EffectiveDate and CancelSuspension are left null.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDrugAdministrationRequest RxMap(DrugAdministrationRequest ss, FixedLengthSuspension item) => new RxDrugAdministrationRequest
        {
            CancelSuspension = default(string),
            DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode),
            DrugAdminReasonText = RxMap(ss.DrugAdminReasonText),
            EffectiveDate = default(DateTime?),
            ResumeDate = RxMap(item.ResumeDateTime),
            SuspendDate = RxMap(item.SuspendDateTime),
            TimeZone = RxMap(item.TimeZone),
            Type = RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.FixedLengthSuspension,
        };

        /// <summary>
        /// The text is whatever ToString yields for the identifier, with no translation table of
        /// the kind the drug admin reason code overload uses.
        /// </summary>
        public static string RxMap(TimeZoneIdentifier ss) => ss.ToString();

        /// <summary>
        /// A null time zone maps to null rather than to an empty RxTimeZone, so callers can tell an
        /// absent time zone from an empty one.
        /// </summary>
        public static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxTimeZone RxMap(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.TimeZone ss)
        {
            if (ss == null) return null;
            return new RxTimeZone
            {
                TimeZoneDifferenceQuantity = RxMap(ss.TimeZoneDifferenceQuantity),
                TimeZoneIdentifier = RxMap(ss.TimeZoneIdentifier)
            };
        }

        /// <summary>
        /// Keeps length and order. A null array gives null and an empty array gives an empty array.
        /// A null element becomes a null entry, because the single-item overload returns null for
        /// it.
        /// </summary>
        public static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxTimeZone[] RxMap(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.TimeZone[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => 
            {
                return RxMap(
                    x
                );
            }).ToArray();
        }

        /// <summary>
        /// An indefinite suspension has a start but no end, so only SuspendDate and TimeZone come
        /// from the item and ResumeDate stays null.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDrugAdministrationRequest RxMap(DrugAdministrationRequest ss, IndefiniteSuspension item) => new RxDrugAdministrationRequest
        {
            CancelSuspension = default(string),
            DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode),
            DrugAdminReasonText = RxMap(ss.DrugAdminReasonText),
            EffectiveDate = default(DateTime?),
            ResumeDate = default(DateTime?),
            SuspendDate = RxMap(item.SuspendDateTime),
            TimeZone = RxMap(item.TimeZone),
            Type = RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.IndefiniteSuspension,
        };

        /// <summary>
        /// The mirror of the indefinite suspension: only ResumeDate is taken from the item and
        /// SuspendDate stays null.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDrugAdministrationRequest RxMap(DrugAdministrationRequest ss, ResumeAdministration item) => new RxDrugAdministrationRequest
        {
            CancelSuspension = default(string),
            DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode),
            DrugAdminReasonText = RxMap(ss.DrugAdminReasonText),
            EffectiveDate = default(DateTime?),
            ResumeDate = RxMap(item.ResumeDateTime),
            SuspendDate = default(DateTime?),
            TimeZone = RxMap(item.TimeZone),
            Type = RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.ResumeAdministration,
        };

        /// <summary>
        /// Turns the reason code enum into its wire code. Item01 through Item05 become the
        /// two-digit strings "01" to "05", so Item03 gives "03" and not "Item03". Any other member
        /// falls to ToString and yields its member name unchanged.
        /// </summary>
        private static string RxMap(bool specified, DrugAdminReasonCode ss)
        {
            // The Specified flag tells whether a reason code was present at all. Without this
            // check an absent code would still map to the enum's default member and come out as a
            // real code.
            if (!specified) return default(string);
            switch(ss)
            {
                case DrugAdminReasonCode.Item01: return "01";
                case DrugAdminReasonCode.Item02: return "02";
                case DrugAdminReasonCode.Item03: return "03";
                case DrugAdminReasonCode.Item04: return "04";
                case DrugAdminReasonCode.Item05: return "05";
                default: return ss.ToString();
            };
        }

        /// <summary>
        /// The source's single Identification property feeds the target's Identifications. A null
        /// facility gives null.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFacility RxMap(Facility ss)
        {
            if (ss == null) return null;
            return new RxFacility
            {
                Address = RxMap(ss.Address),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                FacilityName = RxMap(ss.FacilityName),
                Identifications = RxMap(ss.Identification),
            };
        }

        /// <summary>
        /// Maps each facility through the single-item overload, so null elements stay null entries.
        /// A null array gives null.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFacility[] RxMap(Facility[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => 
            {
                return RxMap(
                    x
                );
            }).ToArray();
        }

        /// <summary>
        /// The runtime type of Item decides the fill status. NoteTypeWithReasonCode18 means
        /// Dispensed, NoteTypeWithReasonCode means NotDispensed, NoteTypeWithReasonCode21 means
        /// PartiallyDispensed, and NoteType means Transferred. The checks run in order and the
        /// first match wins. A null Item fails every is test and gives null, as does any other
        /// type.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFillStatus RxMap(FillStatus ss)
        {
            if (ss == null) return null;
            if (ss.Item is global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.NoteTypeWithReasonCode18)
            { return RxMap(ss, (global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.NoteTypeWithReasonCode18)ss.Item); }
            else if (ss.Item is global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.NoteTypeWithReasonCode)
            { return RxMap(ss, (global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.NoteTypeWithReasonCode)ss.Item); }
            else if (ss.Item is global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.NoteTypeWithReasonCode21)
            { return RxMap(ss, (global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.NoteTypeWithReasonCode21)ss.Item); }
            else if (ss.Item is global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.NoteType)
            { return RxMap(ss, (global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.NoteType)ss.Item); }
            else return null;
        }

        /// <summary>
        /// Dispensed status. The reason code goes through the ReasonCode18 overload and is kept
        /// only when its Specified flag is set.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFillStatus RxMap(FillStatus ss, NoteTypeWithReasonCode18 item) => new RxFillStatus
        {
            Type = RxFillStatus.RxFillStatusItemType.Dispensed,
            Note = RxMap(item.Note),
            ReasonCode = RxMap(item.ReasonCodeSpecified, item.ReasonCode),
            ReferenceNumber = RxMap(item.ReferenceNumber),
        };

        /// <summary>
        /// Yields the enum member name as-is, with no member-to-code table. An unspecified code
        /// gives null.
        /// </summary>
        private static string RxMap(bool specified, ReasonCode18 ss)
        {
            if (!specified) return default(string);
            return ss.ToString();
        }

        /// <summary>
        /// NotDispensed status. The reason code overload is chosen by the compile-time type of
        /// item.ReasonCode.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFillStatus RxMap(FillStatus ss, NoteTypeWithReasonCode item) => new RxFillStatus
        {
            Type = RxFillStatus.RxFillStatusItemType.NotDispensed,
            Note = RxMap(item.Note),
            ReasonCode = RxMap(item.ReasonCodeSpecified, item.ReasonCode),
            ReferenceNumber = RxMap(item.ReferenceNumber),
        };

        /// <summary>
        /// Same rule as the other reason code overloads: null when unspecified, otherwise the
        /// member name from ToString.
        /// </summary>
        private static string RxMap(bool specified, ReasonCode7 ss)
        {
            if (!specified) return default(string);
            return ss.ToString();
        }

        /// <summary>
        /// PartiallyDispensed status, built the same way as Dispensed but with the ReasonCode21
        /// overload.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFillStatus RxMap(FillStatus ss, NoteTypeWithReasonCode21 item) => new RxFillStatus
        {
            Type = RxFillStatus.RxFillStatusItemType.PartiallyDispensed,
            Note = RxMap(item.Note),
            ReasonCode = RxMap(item.ReasonCodeSpecified, item.ReasonCode),
            ReferenceNumber = RxMap(item.ReferenceNumber),
        };

        /// <summary>
        /// Null when the flag is unset. Otherwise plain ToString of the member.
        /// </summary>
        private static string RxMap(bool specified, ReasonCode21 ss)
        {
            if (!specified) return default(string);
            return ss.ToString();
        }

        /// <summary>
        /// Transferred status. A plain NoteType has no reason code, so ReasonCode is always null
        /// here.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFillStatus RxMap(FillStatus ss, NoteType item) => new RxFillStatus
        {
            Type = RxFillStatus.RxFillStatusItemType.Transferred,
            Note = RxMap(item.Note),
            ReasonCode = default(string),
            ReferenceNumber = RxMap(item.ReferenceNumber),
        };

        /// <summary>
        /// Sends a standard prescriber or a veterinary mirror prescriber to its own overload. Both
        /// produce an RxProvider.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(PrescriberChoice ss)
        {
            if (ss == null) return null;
            if (ss.Item is global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Prescriber)
            { return RxMap((global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Prescriber)ss.Item); }
            else if (ss.Item is global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.VetPrescriberMirrorPrescriber)
            { return RxMap((global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.VetPrescriberMirrorPrescriber)ss.Item); }
            else return null;
        }

        /// <summary>
        /// A MandatoryPrescriber is cast to Prescriber, so the shared Prescriber overload maps it.
        /// History and veterinary variants each go to their own overload. An unrecognised or null
        /// Item gives null.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(MandatoryPrescriberChoice ss)
        {
            if (ss == null) return null;
            if (ss.Item is global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.MandatoryPrescriber)
            { return RxMap((global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Prescriber)(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.MandatoryPrescriber)ss.Item); }
            else if (ss.Item is global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.HistoryPrescriber)
            { return RxMap((global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.HistoryPrescriber)ss.Item); }
            else if (ss.Item is global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.VetPrescriberMirrorMandatoryPrescriber)
            { return RxMap((global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.VetPrescriberMirrorMandatoryPrescriber)ss.Item); }
            else if (ss.Item is global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.VetPrescriberMirrorHistoryPrescriber)
            { return RxMap((global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.VetPrescriberMirrorHistoryPrescriber)ss.Item); }
            else return null;
        }

        /// <summary>
        /// Accepts only the history prescriber and its veterinary mirror. Anything else maps to
        /// null.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(HistoryPrescriberChoice ss)
        {
            if (ss == null) return null;
            if (ss.Item is global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.HistoryPrescriber)
            { return RxMap((global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.HistoryPrescriber)ss.Item); }
            else if (ss.Item is global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.VetPrescriberMirrorHistoryPrescriber)
            { return RxMap((global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.VetPrescriberMirrorHistoryPrescriber)ss.Item); }
            else return null;
        }

        /// <summary>
        /// Dispatches an optional supervisor to the overload for a standard or a veterinary mirror
        /// supervisor. A null wrapper or an unknown Item gives null.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(SupervisorOptionalType ss)
        {
            if (ss == null) return null;
            if (ss.Item is global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.SupervisorOptional)
            { return RxMap((global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.SupervisorOptional)ss.Item); }
            else if (ss.Item is global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.VetSupervisorMirrorSupervisorOptional)
            { return RxMap((global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.VetSupervisorMirrorSupervisorOptional)ss.Item); }
            else return null;
        }

        /// <summary>
        /// Has no null guard, so a null argument throws when ss.Address is read. The choice
        /// dispatchers call it only after an is test, which is false for null. Personal fields go
        /// into a nested RxPerson, and practice-level fields stay on the RxProvider.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(Prescriber ss) => new RxProvider
        {
            Person = new RxPerson
            {
                Address = RxMap(ss.Address),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                FormerName = RxMap(ss.FormerName),
                Identifications = RxMap(ss.Identification),
                Name = RxMap(ss.Name),
            },
            PracticeLocation = RxMap(ss.PracticeLocation),
            PrescriberAgent = RxMap(ss.PrescriberAgent),
            PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService),
            Specialty = RxMap(ss.Specialty),
        };

        /// <summary>
        /// Same layout as the Prescriber overload, with the same lack of a null guard.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(HistoryPrescriber ss) => new RxProvider
        {
            Person = new RxPerson
            {
                Address = RxMap(ss.Address),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                FormerName = RxMap(ss.FormerName),
                Identifications = RxMap(ss.Identification),
                Name = RxMap(ss.Name),
            },
            PracticeLocation = RxMap(ss.PracticeLocation),
            PrescriberAgent = RxMap(ss.PrescriberAgent),
            PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService),
            Specialty = RxMap(ss.Specialty),
        };

        /// <summary>
        /// A generic provider has no prescriber agent or place of service, so both are set to null.
        /// Unlike the prescriber overloads, it guards against null input.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(Provider ss)
        {
            if (ss == null) return null;
            return new RxProvider
            {
                Person = new RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = RxMap(ss.FormerName),
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name),
                },
                PracticeLocation = RxMap(ss.PracticeLocation),
                PrescriberAgent = null,
                PrescriberPlaceOfService = default(string),
                Specialty = RxMap(ss.Specialty),
            };
        }

        /// <summary>
        /// Takes object so it can serve the veterinary types, whose Specialty goes through this
        /// method instead of the RxMap overload the other prescriber types use. It returns null for
        /// null, and otherwise returns ToString of the value.
        /// </summary>
        private static string RxMapSpecialty(object ss)
        {
            if (ss == null) return null;
            return ss.ToString();
        }

        /// <summary>
        /// Identical to the Prescriber mapping except for Specialty, which goes through
        /// RxMapSpecialty.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(VetPrescriberMirrorPrescriber ss) => new RxProvider
        {
            Person = new RxPerson
            {
                Address = RxMap(ss.Address),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                FormerName = RxMap(ss.FormerName),
                Identifications = RxMap(ss.Identification),
                Name = RxMap(ss.Name),
            },
            PracticeLocation = RxMap(ss.PracticeLocation),
            PrescriberAgent = RxMap(ss.PrescriberAgent),
            PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService),
            Specialty = RxMapSpecialty(ss.Specialty),
        };

        /// <summary>
        /// Veterinary mirror of the mandatory prescriber. The mapping matches the other veterinary
        /// overloads, including the generic Specialty conversion.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(VetPrescriberMirrorMandatoryPrescriber ss) => new RxProvider
        {
            Person = new RxPerson
            {
                Address = RxMap(ss.Address),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                FormerName = RxMap(ss.FormerName),
                Identifications = RxMap(ss.Identification),
                Name = RxMap(ss.Name),
            },
            PracticeLocation = RxMap(ss.PracticeLocation),
            PrescriberAgent = RxMap(ss.PrescriberAgent),
            PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService),
            Specialty = RxMapSpecialty(ss.Specialty),
        };

        /// <summary>
        /// Veterinary mirror of the history prescriber, mapped field for field like the other
        /// veterinary variants.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMap(VetPrescriberMirrorHistoryPrescriber ss) => new RxProvider
        {
            Person = new RxPerson
            {
                Address = RxMap(ss.Address),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                FormerName = RxMap(ss.FormerName),
                Identifications = RxMap(ss.Identification),
                Name = RxMap(ss.Name),
            },
            PracticeLocation = RxMap(ss.PracticeLocation),
            PrescriberAgent = RxMap(ss.PrescriberAgent),
            PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService),
            Specialty = RxMapSpecialty(ss.Specialty),
        };

        /// <summary>
        /// Each element goes to the RxMap overload that takes SupervisorTypeAbstract, chosen at
        /// compile time by the array's element type. A null array gives null, and an empty one
        /// gives an empty array.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider[] RxMap(SupervisorTypeAbstract[] ss)
        {
            if (ss == null) return null;
            return ss.Select(x => 
            {
                return RxMap(
                    x
                );
            }).ToArray();
        }
    }
}
