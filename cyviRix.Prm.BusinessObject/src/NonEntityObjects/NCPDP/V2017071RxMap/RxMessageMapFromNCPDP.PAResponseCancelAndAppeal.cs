/*
 * Converts NCPDP SCRIPT prior-authorization (PA) cancel and appeal messages from the
 * XML-serialization classes into the Script business objects, one static RxMap overload per source
 * type. A top-level message mapper copies header-level fields and hands each nested element to the
 * overload that matches its static type, so a tree is rebuilt by recursive overload calls. Choice
 * elements are resolved by dispatch methods that pick a per-variant builder, and each builder
 * stamps a status-type value on one shared result class. Apart from the two reason-code
 * converters, each overload returns null when given null, so absent optional elements stay null in
 * the output.
 */
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAResponse.RxResponse;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT;
using System;
using System.Linq;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    public partial class RxMessageMapFromNCPDP<T> where T : RxMessageBody
    {

        enum RxExtractType
        {
            Bool
        }



        enum RxMaximumDoseRestrictionExtractType
        {
            Form,
            Units
        }

        enum RxAddressExtractType
        {
            Target,
            Qualifier
        }
        #region Extract
        /// <summary>
        /// Builds the Denied form of the shared PA status. Only appeal details, case ID, note and
        /// processor are copied; members such as ExpectedResponseDate or AuthorizationNumber are
        /// not assigned, so consumers must read fields according to ResponseStatusType.
        /// </summary>
        static RxResponseStatus RxMap(PADeniedType ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxResponseStatus
            {
                ResponseStatusType = RxResponseStatus.RxResponseStatusType.Denied,
                Appeal = RxMap(ss.Appeal),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote),
                PAProcessor = RxMap(ss.PAProcessor)
            };
        }

        /// <summary>
        /// In-process variant: its distinguishing member is ExpectedResponseDate, with case ID and
        /// note; no appeal or processor is copied.
        /// </summary>
        static RxResponseStatus RxMap(PAInProcessType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new RxResponseStatus
            {
                ResponseStatusType = RxResponseStatus.RxResponseStatusType.InProcess,
                ExpectedResponseDate = RxMap(ss.ExpectedResponseDate),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote)
            };
        }

        /// <summary>
        /// Open variant: carries MoreInformationRequired (the payer's request for further data)
        /// alongside case ID and note.
        /// </summary>
        static RxResponseStatus RxMap(PAOpenTypeResponse ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new RxResponseStatus
            {
                ResponseStatusType = RxResponseStatus.RxResponseStatusType.Open,
                MoreInformationRequired = RxMap(ss.MoreInformationRequired),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote)
            };
        }

        /// <summary>
        /// Partially denied is the widest variant here: it keeps the appeal block and processor
        /// like Denied, plus the authorization detail, period and number.
        /// </summary>
        static RxResponseStatus RxMap(PAPartiallyDeniedDetail ss)
        {
            if (ss == null)
            {
                return null;
            }


            return new RxResponseStatus
            {
                ResponseStatusType = RxResponseStatus.RxResponseStatusType.PartiallyDenied,
                Appeal = RxMap(ss.Appeal),
                AuthorizationDetail = RxMap(ss.AuthorizationDetail),
                AuthorizationPeriod = RxMap(ss.AuthorizationPeriod),
                AuthorizationNumber = RxMap(ss.AuthorizationNumber),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote),
                PAProcessor = RxMap(ss.PAProcessor)
            };
        }

        static RxAppeal RxMap(PAAppeal ss)
        {
            if (ss == null)
            {
                return null;
            }
            // IsAppealSupported is mapped with a literal true as the presence flag instead of a
            // *Specified member from the source, so no presence flag is checked for this value.
            return new RxAppeal
            {
                ExpirationDate = RxMap(ss.ExpirationDate),
                IsAppealSupported = RxMap(true, ss.IsEAppealSupported),
                PANote = RxMap(ss.PANote),
            };
        }


        /// <summary>
        /// Converts each code with the single-value overload below, keeping order and length; a
        /// null array gives null and an empty array gives an empty array.
        /// </summary>
        static String[] RxMap(ReasonCode11[] ss)
        {
            if (ss == null)
            {
                return null;
            }
            return ss.Select(x => RxMap(x)).ToArray();
        }

        /// <summary>
        /// No null check here; the value is turned into text with ToString.
        /// </summary>
        static String RxMap(ReasonCode11 ss)
        {
            return ss.ToString();
        }

        /// <summary>
        /// Mapping a full cancel request message. Patient and Pharmacy are cast before the call so
        /// that the overload for that static type is chosen; if the runtime object is not of that
        /// type the cast throws InvalidCastException instead of returning null.
        /// </summary>
        static Script.PACancelRequest RxMap(V2017071SCRIPT.PACancelRequest ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new Script.PACancelRequest
            {
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                Facility = RxMap(ss.Facility),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                PAPriorityIndicator = RxMap(ss.PAPriorityIndicatorSpecified, ss.PAPriorityIndicator),
                PAReferenceID = RxMap(ss.PAReferenceID),
                Patient = RxMap((PatientFullTypeAbstract)ss.Patient),
                Pharmacy = RxMap((V2017071SCRIPT.Pharmacy)ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                Provider = RxMap(ss.Provider),
                Request = RxMap(ss.Request),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Supervisor = RxMap(ss.Supervisor)
            };
        }

        /// <summary>
        /// The optional value-type members follow the XmlSerializer convention of a paired
        /// *Specified flag; the flag goes in with the value so that an absent element maps to null
        /// instead of the type's default.
        /// </summary>
        static Script.PACancelRequest.RxCancelRequest RxMap(PACancelRequestStructure ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new Script.PACancelRequest.RxCancelRequest
            {
                CancelReasonCode = RxMap(ss.CancelReasonCodeSpecified, ss.CancelReasonCode),
                IsPatientNotified = RxMap(ss.IsPatientNotifiedSpecified, ss.IsPatientNotified),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote)
            };
        }

        /// <summary>
        /// Returns null when the element was absent (specified false); otherwise the code's
        /// ToString text is returned.
        /// </summary>
        static String RxMap(Boolean specified, ReasonCode13 ss)
        {
            if (!specified)
            {
                return null;
            }
            return ss.ToString();
        }

        /// <summary>
        /// The cancel response message carries only the priority indicator, identifiers and the
        /// nested Response; patient, prescriber and pharmacy are not mapped for this message.
        /// </summary>
        static Script.PACancelResponse RxMap(V2017071SCRIPT.PACancelResponse ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.PACancelResponse
            {
                PAPriorityIndicator = RxMap(ss.PAPriorityIndicatorSpecified, ss.PAPriorityIndicator),
                PAReferenceID = RxMap(ss.PAReferenceID),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Response = RxMap(ss.Response)
            };
        }

        /// <summary>
        /// Copies case ID, payer contact number and reference number, then resolves the status
        /// choice through the dispatcher below.
        /// </summary>
        static Script.PACancelResponse.RxCancelResponse RxMap(PACancelResponseStructure ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.PACancelResponse.RxCancelResponse
            {
                PACaseID = RxMap(ss.PACaseID),
                PayerContactCommunicationNumber = RxMap(ss.PayerContactCommunicationNumber),
                ReferenceNumber = RxMap(ss.ReferenceNumber),
                ResponseStatus = RxMap(ss.ResponseStatus)
            };
        }

        /// <summary>
        /// Picks the builder by the runtime type of Item.
        /// </summary>
        static Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus RxMap(PACancelResponseChoiceType ss)
        {
            if (ss == null)
            {
                return null;
            }
            // An empty choice yields no status instead of an error.
            if (ss.Item == null)
            {
                return null;
            }
            // Example: an Item of type PAApprovedForCancel goes to the Approved builder; a
            // PADeniedForCancelType goes to the Denied builder.
            if (ss.Item is PAApprovedForCancel)
            {
                return RxMap((PAApprovedForCancel)ss.Item);
            }
            if (ss.Item is PADeniedForCancelType)
            {
                return RxMap((PADeniedForCancelType)ss.Item);
            }
            // Any other Item type falls through to null, so a new choice type added to the schema
            // is silently dropped until a branch is added here.
            return null;
        }

        /// <summary>
        /// Approved cancellation: only the note travels with the status.
        /// </summary>
        static Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus RxMap(PAApprovedForCancel ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus
            {
                ResponseStatusType = Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus.RxCancelResponseStatusType.Approved,
                PANote = RxMap(ss.PANote)
            };
        }

        /// <summary>
        /// Denied cancellation: same shape as the approved case; the status type is the only
        /// difference.
        /// </summary>
        static Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus RxMap(PADeniedForCancelType ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus
            {
                ResponseStatusType = Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus.RxCancelResponseStatusType.Denied,
                PANote = RxMap(ss.PANote)
            };
        }

        /// <summary>
        /// Appeal request mapping matches the cancel request field for field but also carries
        /// Attachment; the same casts choose the Patient and Pharmacy overloads and throw on a type
        /// mismatch.
        /// </summary>
        static Script.PAAppealRequest RxMap(V2017071SCRIPT.PAAppealRequest ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.PAAppealRequest
            {
                Attachment = RxMap(ss.Attachment),
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                Facility = RxMap(ss.Facility),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                PAPriorityIndicator = RxMap(ss.PAPriorityIndicatorSpecified, ss.PAPriorityIndicator),
                PAReferenceID = RxMap(ss.PAReferenceID),
                Patient = RxMap((PatientFullTypeAbstract)ss.Patient),
                Pharmacy = RxMap((V2017071SCRIPT.Pharmacy)ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                Provider = RxMap(ss.Provider),
                Request = RxMap(ss.Request),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Supervisor = RxMap(ss.Supervisor)
            };
        }

        /// <summary>
        /// Copies the appeal-specific identifiers (AppealCaseID, DeadlineForReply) together with
        /// the original PA case ID, note and the question set sent to the prescriber.
        /// </summary>
        static Script.PAAppealRequest.RxPAAppealRequest RxMap(PAAppealRequestType ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new Script.PAAppealRequest.RxPAAppealRequest
            {
                AppealCaseID = RxMap(ss.AppealCaseID),
                DeadlineForReply = RxMap(ss.DeadlineForReply),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote),
                QuestionSet = RxMap(ss.QuestionSet)
            };
        }


        /// <summary>
        /// Appeal response mirrors the appeal request but maps Response where the request maps
        /// Request.
        /// </summary>
        static Script.PAAppealResponse RxMap(V2017071SCRIPT.PAAppealResponse ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new Script.PAAppealResponse
            {
                Attachment = RxMap(ss.Attachment),
                BenefitsCoordination = RxMap(ss.BenefitsCoordination),
                Facility = RxMap(ss.Facility),
                MedicationPrescribed = RxMap(ss.MedicationPrescribed),
                PAPriorityIndicator = RxMap(ss.PAPriorityIndicatorSpecified, ss.PAPriorityIndicator),
                PAReferenceID = RxMap(ss.PAReferenceID),
                Patient = RxMap((PatientFullTypeAbstract)ss.Patient),
                Pharmacy = RxMap((V2017071SCRIPT.Pharmacy)ss.Pharmacy),
                Prescriber = RxMap(ss.Prescriber),
                Provider = RxMap(ss.Provider),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Response = RxMap(ss.Response),
                Supervisor = RxMap(ss.Supervisor)
            };
        }

        /// <summary>
        /// Copies contact and reference numbers, then resolves the status choice.
        /// </summary>
        static Script.PAAppealResponse.RxPAAppealResponse RxMap(PAResponseStructureForAppeal ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new Script.PAAppealResponse.RxPAAppealResponse
            {
                PayerContactCommunicationNumber = RxMap(ss.PayerContactCommunicationNumber),
                ReferenceNumber = RxMap(ss.ReferenceNumber),
                ResponseStatus = RxMap(ss.ResponseStatus)
            };
        }

        /// <summary>
        /// Dispatches on ItemElementName rather than on Item's type, because Approved and
        /// PartiallyDenied both arrive as PAApprovedDetailForAppeal and only the element name tells
        /// them apart.
        /// </summary>
        static Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus RxMap(PAResponseChoiceTypeForAppeal ss)
        {
            if (ss == null)
            {
                return null;
            }
            // Checked before the element name so an empty choice returns null instead of reaching
            // a cast.
            if (ss.Item == null)
            {
                return null;
            }
            // Each branch casts Item to the type expected for that element name; if Item holds
            // another type the cast throws InvalidCastException.
            if (ss.ItemElementName == ItemChoiceType5.Approved)
            {
                return RxMap(Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus.RxPAAppealResponseStatusType.Approved, (PAApprovedDetailForAppeal)ss.Item);
            }
            if (ss.ItemElementName == ItemChoiceType5.Closed)
            {
                return RxMap((PAReasonClosedCodeTypeForAppeal)ss.Item);
            }
            if (ss.ItemElementName == ItemChoiceType5.Denied)
            {
                return RxMap((PADeniedTypeForAppeal)ss.Item);
            }
            if (ss.ItemElementName == ItemChoiceType5.Open)
            {
                return RxMap((PAOpenTypeResponseForAppeal)ss.Item);
            }
            // Same detail type and builder as Approved; only the status type passed in differs.
            if (ss.ItemElementName == ItemChoiceType5.PartiallyDenied)
            {
                return RxMap(Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus.RxPAAppealResponseStatusType.PartiallyDenied, (PAApprovedDetailForAppeal)ss.Item);
            }
            // An element name not listed above yields null.
            return null;
        }

        /// <summary>
        /// Shared builder for Approved and PartiallyDenied: the caller supplies the status type
        /// because the source detail object carries no status of its own.
        /// </summary>
        static Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus RxMap(Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus.RxPAAppealResponseStatusType responseStatusType,PAApprovedDetailForAppeal ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus
            {
                ResponseStatusType = responseStatusType,
                Appeal = RxMap(ss.Appeal),
                AppealCaseID = RxMap(ss.AppealCaseID),
                AuthorizationNumber = RxMap(ss.AuthorizationNumber),
                AuthorizationPeriod = RxMap(ss.AuthorizationPeriod),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote)
            };
        }

        /// <summary>
        /// Closed appeal: carries the closed reason code plus the authorization detail, number and
        /// period, but no appeal block.
        /// </summary>
        static Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus RxMap(PAReasonClosedCodeTypeForAppeal ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus
            {
                ResponseStatusType = Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus.RxPAAppealResponseStatusType.Closed,
                AppealCaseID = RxMap(ss.AppealCaseID),
                AuthorizationDetail = RxMap(ss.AuthorizationDetail),
                AuthorizationNumber = RxMap(ss.AuthorizationNumber),
                AuthorizationPeriod = RxMap(ss.AuthorizationPeriod),
                ClosedReasonCode = RxMap(ss.ClosedReasonCode),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote)
            };
        }


        /// <summary>
        /// Denied appeal: keeps the nested appeal block, appeal case ID, PA case ID and note.
        /// </summary>
        static Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus RxMap(PADeniedTypeForAppeal ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus
            {
                ResponseStatusType = Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus.RxPAAppealResponseStatusType.Denied,
                Appeal = RxMap(ss.Appeal),
                AppealCaseID = RxMap(ss.AppealCaseID),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote)
            };
        }

        /// <summary>
        /// Open appeal: like the non-appeal Open variant, with AppealCaseID added.
        /// </summary>
        static Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus RxMap(PAOpenTypeResponseForAppeal ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus
            {
                ResponseStatusType = Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus.RxPAAppealResponseStatusType.Open,
                AppealCaseID = RxMap(ss.AppealCaseID),
                MoreInformationRequired = RxMap(ss.MoreInformationRequired),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote)
            };
        }
        #endregion
    }
}
