/*
 * Converts NCPDP SCRIPT objects (the SS alias) into Script.Rx* objects for drug administration
 * requests, facilities, fill statuses, prescribers and supervisors. Choice wrappers (FillStatus,
 * the prescriber choices and the supervisor types) test the runtime type of their Item in a fixed
 * order and pass it to a typed overload, giving null for a null wrapper or an unrecognised Item.
 * Typed overloads build a new target object, with nested fields filled through further RxMap
 * overloads chosen by the compile-time type of each field. Optional enum reason codes become their
 * enum name text only when the matching Specified flag is set. Array overloads map element by
 * element and return null for a null array.
 */
using System.Linq;
using SS = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071SCRIPT;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2018071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : Script.RxMessageBody
    {
        /// <summary>
        /// This is the only overload that fills CancelSuspension, and it does so from the string
        /// item. The reason code and text still come from the enclosing request ss.
        /// </summary>
        static Script.RxDrugAdministrationRequest RxMap(SS.DrugAdministrationRequest ss, string item)
        {
            // The other three drug administration request overloads set Type to
            // AdministrationTimingUpdate. Which kind of request they were shows only in which
            // fields are filled: SuspendDate, ResumeDate or both dates.
            return new Script.RxDrugAdministrationRequest
            {
                CancelSuspension = RxMap(item),
                DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode),
                DrugAdminReasonText = RxMap(ss.DrugAdminReasonText),
                Type = Script.RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.CancelSuspension,
            };
        }

        static Script.RxDrugAdministrationRequest RxMap(SS.DrugAdministrationRequest ss, SS.FixedLengthSuspension item)
        {
            // The suspend and resume dates come from the suspension item, while the reason code
            // and text come from the enclosing request. CancelSuspension is set to null so the
            // result cannot be read as a cancellation.
            return new Script.RxDrugAdministrationRequest
            {
                CancelSuspension = null,
                DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode),
                DrugAdminReasonText = RxMap(ss.DrugAdminReasonText),
                ResumeDate = RxMap(item.ResumeDateTime),
                SuspendDate = RxMap(item.SuspendDateTime),
                Type = Script.RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.AdministrationTimingUpdate,
            };
        }

        static Script.RxDrugAdministrationRequest RxMap(SS.DrugAdministrationRequest ss, SS.IndefiniteSuspension item)
        {
            // Only SuspendDate is set here. A null ResumeDate is what separates an indefinite
            // suspension from a fixed-length one.
            return new Script.RxDrugAdministrationRequest
            {
                CancelSuspension = null,
                DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode),
                DrugAdminReasonText = RxMap(ss.DrugAdminReasonText),
                SuspendDate = RxMap(item.SuspendDateTime),
                Type = Script.RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.AdministrationTimingUpdate,
            };
        }

        static Script.RxDrugAdministrationRequest RxMap(SS.DrugAdministrationRequest ss, SS.ResumeAdministration item)
        {
            // Only ResumeDate is set here, so SuspendDate is left null on the result.
            return new Script.RxDrugAdministrationRequest
            {
                CancelSuspension = null,
                DrugAdminReasonCode = RxMap(ss.DrugAdminReasonCodeSpecified, ss.DrugAdminReasonCode),
                DrugAdminReasonText = RxMap(ss.DrugAdminReasonText),
                ResumeDate = RxMap(item.ResumeDateTime),
                Type = Script.RxDrugAdministrationRequest.RxDrugAdministrationRequestItemType.AdministrationTimingUpdate,
            };
        }

        static string RxMap(bool specified, SS.DrugAdminReasonCode ss)
        {
            // An enum field cannot be null, so the Specified flag is the only way to tell an
            // absent code from the enum's default value. Without this check, a missing code would
            // come out as the name of the default member.
            if (!specified)
            {
                return null;
            }

            // Enum ToString gives the member name, or the number as text if the value has no
            // defined name.
            return ss.ToString();
        }

        static Script.RxFacility RxMap(SS.Facility ss)
        {
            // A null facility gives null rather than an empty RxFacility.
            if (ss == null)
            {
                return null;
            }

            return new Script.RxFacility
            {
                Address = RxMap(ss.Address),
                CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                FacilityName = RxMap(ss.FacilityName),
                Identifications = RxMap(ss.Identification),
            };
        }

        static Script.RxFacility[] RxMap(SS.Facility[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            // Order and length are kept, and a null element becomes a null entry through the
            // single-facility overload. For example, a 3-element array whose second entry is null
            // gives [facility, null, facility]. An empty array gives an empty array.
            return ss.Select(x => { return RxMap(x); }).ToArray();
        }

        static Script.RxFillStatus RxMap(SS.FillStatus ss)
        {
            if (ss == null)
            {
                return null;
            }

            // The checks run in this order and the first match wins. If an item matched more than
            // one of these types, the earlier check would decide the fill status type.
            if (ss.Item is SS.NoteTypeWithReasonCode18)
            {
                return RxMap(ss, (SS.NoteTypeWithReasonCode18)ss.Item);
            }

            if (ss.Item is SS.NoteTypeWithReasonCode)
            {
                return RxMap(ss, (SS.NoteTypeWithReasonCode)ss.Item);
            }

            if (ss.Item is SS.NoteTypeWithReasonCode21)
            {
                return RxMap(ss, (SS.NoteTypeWithReasonCode21)ss.Item);
            }

            if (ss.Item is SS.NoteType)
            {
                return RxMap(ss, (SS.NoteType)ss.Item);
            }

            return null;
        }

        /// <summary>
        /// A reason code 18 item maps to Dispensed. Note and ReferenceNumber are copied from the
        /// item, and the reason code is copied only if it was specified.
        /// </summary>
        static Script.RxFillStatus RxMap(SS.FillStatus ss, SS.NoteTypeWithReasonCode18 item)
        {
            return new Script.RxFillStatus
            {
                Type = Script.RxFillStatus.RxFillStatusItemType.Dispensed,
                Note = RxMap(item.Note),
                ReasonCode = RxMap(item.ReasonCodeSpecified, item.ReasonCode),
                ReferenceNumber = RxMap(item.ReferenceNumber),
            };
        }

        /// <summary>
        /// This has the same Specified-flag rule as the drug admin reason code: the result is null
        /// when the flag is unset, otherwise the enum name.
        /// </summary>
        static string RxMap(bool specified, SS.ReasonCode18 ss)
        {
            if (!specified)
            {
                return null;
            }

            return ss.ToString();
        }

        /// <summary>
        /// A plain reason code item maps to NotDispensed, with its reason code taken from
        /// ReasonCode7 values.
        /// </summary>
        static Script.RxFillStatus RxMap(SS.FillStatus ss, SS.NoteTypeWithReasonCode item)
        {
            return new Script.RxFillStatus
            {
                Type = Script.RxFillStatus.RxFillStatusItemType.NotDispensed,
                Note = RxMap(item.Note),
                ReasonCode = RxMap(item.ReasonCodeSpecified, item.ReasonCode),
                ReferenceNumber = RxMap(item.ReferenceNumber),
            };
        }

        static string RxMap(bool specified, SS.ReasonCode7 ss)
        {
            if (!specified)
            {
                return null;
            }

            return ss.ToString();
        }

        /// <summary>
        /// A reason code 21 item maps to PartiallyDispensed.
        /// </summary>
        static Script.RxFillStatus RxMap(SS.FillStatus ss, SS.NoteTypeWithReasonCode21 item)
        {
            return new Script.RxFillStatus
            {
                Type = Script.RxFillStatus.RxFillStatusItemType.PartiallyDispensed,
                Note = RxMap(item.Note),
                ReasonCode = RxMap(item.ReasonCodeSpecified, item.ReasonCode),
                ReferenceNumber = RxMap(item.ReferenceNumber),
            };
        }

        static string RxMap(bool specified, SS.ReasonCode21 ss)
        {
            if (!specified)
            {
                return null;
            }

            return ss.ToString();
        }

        /// <summary>
        /// A plain note item maps to Transferred. It carries no reason code, so ReasonCode is null.
        /// </summary>
        static Script.RxFillStatus RxMap(SS.FillStatus ss, SS.NoteType item)
        {
            return new Script.RxFillStatus
            {
                Type = Script.RxFillStatus.RxFillStatusItemType.Transferred,
                Note = RxMap(item.Note),
                ReasonCode = null,
                ReferenceNumber = RxMap(item.ReferenceNumber),
            };
        }

        /// <summary>
        /// A prescriber and its veterinary mirror both become an RxProvider. A null choice or any
        /// other item type gives null.
        /// </summary>
        static Script.RxProvider RxMap(SS.PrescriberChoice ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item is SS.Prescriber)
            {
                return RxMap((SS.Prescriber)ss.Item);
            }

            if (ss.Item is SS.VetPrescriberMirrorPrescriber)
            {
                return RxMap((SS.VetPrescriberMirrorPrescriber)ss.Item);
            }

            return null;
        }

        static Script.RxProvider RxMap(SS.MandatoryPrescriberChoice ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item is SS.MandatoryPrescriber)
            {
                // The mandatory prescriber is converted to SS.Prescriber so it goes through the
                // same mapping as an ordinary prescriber.
                return RxMap((SS.Prescriber)(SS.MandatoryPrescriber)ss.Item);
            }

            if (ss.Item is SS.VetPrescriberMirrorMandatoryPrescriber)
            {
                return RxMap((SS.VetPrescriberMirrorMandatoryPrescriber)ss.Item);
            }

            return null;
        }

        /// <summary>
        /// This has the same dispatch as the other prescriber choices, but for history prescribers
        /// and their veterinary mirror.
        /// </summary>
        static Script.RxProvider RxMap(SS.HistoryPrescriberChoice ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item is SS.HistoryPrescriber)
            {
                return RxMap((SS.HistoryPrescriber)ss.Item);
            }

            if (ss.Item is SS.VetPrescriberMirrorHistoryPrescriber)
            {
                return RxMap((SS.VetPrescriberMirrorHistoryPrescriber)ss.Item);
            }

            return null;
        }

        /// <summary>
        /// Similar dispatch to SupervisorTypeAbstract below. Both the optional supervisor and its
        /// veterinary mirror map to RxProvider, and an unknown item gives null.
        /// </summary>
        static Script.RxProvider RxMap(SS.SupervisorOptionalType ss)
        {
            // A null wrapper gives null before Item is read.
            if (ss == null)
            {
                return null;
            }

            if (ss.Item is SS.SupervisorOptional)
            {
                return RxMap((SS.SupervisorOptional)ss.Item);
            }

            if (ss.Item is SS.VetSupervisorMirrorSupervisorOptional)
            {
                return RxMap((SS.VetSupervisorMirrorSupervisorOptional)ss.Item);
            }

            return null;
        }

        /// <summary>
        /// ss must not be null. The choice dispatchers only call this after an is check, which is
        /// false for null. Person details are grouped under RxPerson, while the practice, agent,
        /// place of service and specialty sit on the provider itself.
        /// </summary>
        static Script.RxProvider RxMap(SS.Prescriber ss)
        {
            return new Script.RxProvider
            {
                Person = new Script.RxPerson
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
        }

        /// <summary>
        /// This copies the same fields into the same RxProvider shape as the Prescriber overload,
        /// so history and current prescribers give results that look alike.
        /// </summary>
        static Script.RxProvider RxMap(SS.HistoryPrescriber ss)
        {
            return new Script.RxProvider
            {
                Person = new Script.RxPerson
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
        }

        /// <summary>
        /// The veterinary mirror fills every field that the Prescriber overload fills.
        /// </summary>
        static Script.RxProvider RxMap(SS.VetPrescriberMirrorPrescriber ss)
        {
            return new Script.RxProvider
            {
                Person = new Script.RxPerson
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
        }

        /// <summary>
        /// This mirrors the mandatory prescriber. It is reached from the mandatory choice when the
        /// Item is the veterinary type.
        /// </summary>
        static Script.RxProvider RxMap(SS.VetPrescriberMirrorMandatoryPrescriber ss)
        {
            return new Script.RxProvider
            {
                Person = new Script.RxPerson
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
        }

        /// <summary>
        /// This mirrors the history prescriber and fills the same fields.
        /// </summary>
        static Script.RxProvider RxMap(SS.VetPrescriberMirrorHistoryPrescriber ss)
        {
            return new Script.RxProvider
            {
                Person = new Script.RxPerson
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
        }

        /// <summary>
        /// Each element goes through the SupervisorTypeAbstract dispatch, so a null element or one
        /// with an unrecognised Item becomes a null entry and the length stays the same.
        /// </summary>
        static Script.RxProvider[] RxMap(SS.SupervisorTypeAbstract[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            return ss.Select(x => { return RxMap(x); }).ToArray();
        }

        /// <summary>
        /// The supervisor type gives no agent or place of service, so PrescriberAgent and
        /// PrescriberPlaceOfService are left null on the result.
        /// </summary>
        static Script.RxProvider RxMap(SS.Supervisor ss)
        {
            return new Script.RxProvider
            {
                Person = new Script.RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = RxMap(ss.FormerName),
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name),
                },
                PracticeLocation = RxMap(ss.PracticeLocation),
                PrescriberAgent = null,
                PrescriberPlaceOfService = null,
                Specialty = RxMap(ss.Specialty),
            };
        }

        /// <summary>
        /// The optional supervisor fills the same fields as Supervisor, and agent and place of
        /// service stay null.
        /// </summary>
        static Script.RxProvider RxMap(SS.SupervisorOptional ss)
        {
            return new Script.RxProvider
            {
                Person = new Script.RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = RxMap(ss.FormerName),
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name),
                },
                PracticeLocation = RxMap(ss.PracticeLocation),
                PrescriberAgent = null,
                PrescriberPlaceOfService = null,
                Specialty = RxMap(ss.Specialty),
            };
        }

        /// <summary>
        /// The plain and optional supervisors and their veterinary mirrors are recognised here. Any other
        /// item type maps to null.
        /// </summary>
        static Script.RxProvider RxMap(SS.SupervisorTypeAbstract ss)
        {
            if (ss == null)
            {
                return null;
            }

            // The optional types are tested before the plain ones. The first matching check
            // decides which overload builds the provider.
            if (ss.Item is SS.SupervisorOptional)
            {
                return RxMap((SS.SupervisorOptional)ss.Item);
            }

            if (ss.Item is SS.VetSupervisorMirrorSupervisorOptional)
            {
                return RxMap((SS.VetSupervisorMirrorSupervisorOptional)ss.Item);
            }

            if (ss.Item is SS.Supervisor)
            {
                return RxMap((SS.Supervisor)ss.Item);
            }

            if (ss.Item is SS.VetSupervisorMirrorSupervisor)
            {
                return RxMap((SS.VetSupervisorMirrorSupervisor)ss.Item);
            }

            return null;
        }

        /// <summary>
        /// Unlike the plain Supervisor overload, this veterinary mirror copies
        /// PrescriberPlaceOfService. PrescriberAgent is still null.
        /// </summary>
        static Script.RxProvider RxMap(SS.VetSupervisorMirrorSupervisor ss)
        {
            return new Script.RxProvider
            {
                Person = new Script.RxPerson
                {
                    Address = RxMap(ss.Address),
                    CommunicationNumbers = RxMap(ss.CommunicationNumbers),
                    FormerName = RxMap(ss.FormerName),
                    Identifications = RxMap(ss.Identification),
                    Name = RxMap(ss.Name),
                },
                PracticeLocation = RxMap(ss.PracticeLocation),
                PrescriberAgent = null,
                PrescriberPlaceOfService = RxMap(ss.PrescriberPlaceOfService),
                Specialty = RxMap(ss.Specialty),
            };
        }

    }
}
