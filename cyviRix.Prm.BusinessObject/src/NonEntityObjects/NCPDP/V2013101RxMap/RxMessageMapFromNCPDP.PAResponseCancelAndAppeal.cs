/*
 * Converts received NCPDP SCRIPT prior-authorization messages into the Script UI model: PA
 * responses, cancel requests and responses, and appeal requests and responses. Each RxMap overload
 * returns null for null input and otherwise builds a new target object in one initializer. Each
 * field is filled by a further RxMap overload, which the compiler picks from the argument's static
 * type. Where a message holds a choice, a dispatcher tests the runtime type of Item and casts it
 * so that the right overload is chosen. All members are static and share no state, so calls need
 * no particular order.
 */
using System.Linq;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script;
using cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT;
using RxAddress = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxAddress;
using RxPatient = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPatient;
using RxPharmacy = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy;
using RxQuestionSet = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxQuestionSet;


namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101RxMap {
#pragma warning disable CS0101 // The namespace already contains a definition for

    /// <summary>
    ///     Message (conversion from NCPDP entities to UI entities on receipt)
    /// </summary>
    public partial class RxMessageMapFromNCPDP<T> where T : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody {

        #region PAResponse
        /// <summary>
        /// Maps the PA response choice into one status object whose ResponseStatusType records
        /// which branch was present. Types are tested in a fixed order with "is", so an Item
        /// deriving from two listed types would take the earlier branch. Example: an Item of type
        /// PADeniedType skips the first two tests and yields a status of Denied carrying only
        /// Appeal, PACaseID and PANote.
        /// </summary>
        private static Script.PAResponse.RxResponse.RxResponseStatus RxMap(PAResponseChoiceType ss)
        {
            if (ss == null)
            {
                return null;
            }

            // A choice object with no Item set has no branch to map, so the result is null, as it
            // is when no test below matches.
            if (ss.Item == null)
            {
                return null;
            }

            if (ss.Item is PAApprovedDetail)
            {
                // The cast selects the PAApprovedDetail overload at compile time; overloads bind
                // by static type, so passing Item uncast would not reach the specific mapper.
                return RxMap((PAApprovedDetail)ss.Item);
            }

            if (ss.Item is PAReasonClosedCodeType)
            {
                return RxMap((PAReasonClosedCodeType)ss.Item);
            }

            if (ss.Item is PADeniedType)
            {
                return RxMap((PADeniedType)ss.Item);
            }

            if (ss.Item is PAOpenTypeResponse)
            {
                return RxMap((PAOpenTypeResponse)ss.Item);
            }

            return null;
        }

        /// <summary>
        /// The Approved branch carries the appeal, authorization number and period, case ID and
        /// note. ClosedReasonCode and AuthorizationDetail stay unassigned here.
        /// </summary>
        private static Script.PAResponse.RxResponse.RxResponseStatus RxMap(PAApprovedDetail ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.PAResponse.RxResponse.RxResponseStatus
            {
                ResponseStatusType = Script.PAResponse.RxResponse.RxResponseStatus.RxResponseStatusType.Approved,

                Appeal = RxMap(ss.Appeal),
                AuthorizationNumber = RxMap(ss.AuthorizationNumber),
                AuthorizationPeriod = RxMap(ss.AuthorizationPeriod),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote),
                PAProcessor = null,
            };
        }
        /// <summary>
        /// The Closed branch adds AuthorizationDetail and the closed reason codes, which are mapped
        /// to their names as strings. It has no Appeal.
        /// </summary>
        private static Script.PAResponse.RxResponse.RxResponseStatus RxMap(PAReasonClosedCodeType ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.PAResponse.RxResponse.RxResponseStatus
            {
                ResponseStatusType = Script.PAResponse.RxResponse.RxResponseStatus.RxResponseStatusType.Closed,

                AuthorizationDetail = RxMap(ss.AuthorizationDetail),
                AuthorizationNumber = RxMap(ss.AuthorizationNumber),
                AuthorizationPeriod = RxMap(ss.AuthorizationPeriod),
                ClosedReasonCode = RxMap(ss.ClosedReasonCode),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote),
                PAProcessor = null,
            };
        }
        /// <summary>
        /// The Denied branch keeps only the appeal details, case ID and note.
        /// </summary>
        private static Script.PAResponse.RxResponse.RxResponseStatus RxMap(PADeniedType ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.PAResponse.RxResponse.RxResponseStatus
            {
                ResponseStatusType = Script.PAResponse.RxResponse.RxResponseStatus.RxResponseStatusType.Denied,

                Appeal = RxMap(ss.Appeal),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote),
                PAProcessor = null,
            };
        }
        /// <summary>
        /// The Open branch sets MoreInformationRequired to null and does not assign PAProcessor, so
        /// that field keeps whatever default RxResponseStatus gives it.
        /// </summary>
        private static Script.PAResponse.RxResponse.RxResponseStatus RxMap(PAOpenTypeResponse ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.PAResponse.RxResponse.RxResponseStatus
            {
                ResponseStatusType = Script.PAResponse.RxResponse.RxResponseStatus.RxResponseStatusType.Open,

                MoreInformationRequired = null,
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote)
            };
        }
        /// <summary>
        /// Passes the literal true as the first argument of the boolean mapper for
        /// IsEAppealSupported. Other calls in this file pass the matching XmlSerializer Specified
        /// flag in that position.
        /// </summary>
        private static RxAppeal RxMap(PAAppeal ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new RxAppeal
            {
                ExpirationDate = RxMap(ss.ExpirationDate),
                IsAppealSupported = RxMap(true, ss.IsEAppealSupported),

                PANote = RxMap(ss.PANote),
            };
        }
        /// <summary>
        /// Keeps length and order, including duplicates. A null array gives null, and an empty
        /// array gives an empty array.
        /// </summary>
        private static string[] RxMap(PAClosedReasonCode[] ss)
        {
            if (ss == null)
            {
                return null;
            }

            return ss.Select(x => RxMap(x)).ToArray();
        }
        /// <summary>
        /// Enum ToString yields the C# member name, not any XmlEnum text. A value with no named
        /// member comes back as its number in string form.
        /// </summary>
        private static string RxMap(PAClosedReasonCode ss)
        {
            return ss.ToString();
        }

        #endregion PAResponse

        #region PACancelRequest
        /// <summary>
        /// Builds the cancel request from the same participant blocks as the appeal request, but
        /// without an attachment. PAPriorityIndicator is always null. The explicit casts on Patient
        /// and Prescriber fix which overload runs. A null passes through a cast unchanged, but an
        /// object that is not of the cast type throws InvalidCastException.
        /// </summary>
        private static Script.PACancelRequest RxMap(V2013101SCRIPT.PACancelRequest ss)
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
                PAPriorityIndicator = null,
                PAReferenceID = RxMap(ss.PAReferenceID),
                Patient = RxMap((V2013101SCRIPT.Patient)ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap((V2013101SCRIPT.Prescriber)ss.Prescriber),
                Provider = RxMap(ss.Provider),
                Request = RxMap(ss.Request),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Supervisor = RxMap(ss.Supervisor),
            };
        }
        private static Script.PACancelRequest.RxCancelRequest RxMap(PACancelRequestStructure ss)
        {
            if (ss == null)
            {
                return null;
            }

            // CancelReasonCode and IsPatientNotified take the XmlSerializer Specified flags as
            // well as their values. For example, a message without a cancel reason has
            // CancelReasonCodeSpecified false, and this gives null rather than the name of the
            // enum's default member.
            return new Script.PACancelRequest.RxCancelRequest
            {
                CancelReasonCode = RxMap(ss.CancelReasonCodeSpecified, ss.CancelReasonCode),
                IsPatientNotified = RxMap(ss.IsPatientNotifiedSpecified, ss.IsPatientNotified),
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote)
            };
        }
        /// <summary>
        /// XmlSerializer sets the Specified flag only when the optional element was present.
        /// Without the check, an absent code would read as the enum's zero value and be reported as
        /// a real reason.
        /// </summary>
        private static string RxMap(bool specified, PACancelReasonCode ss)
        {
            if (!specified)
            {
                return null;
            }

            return ss.ToString();

        }
        #endregion PACancelRequest

        #region PACancelResponse
        /// <summary>
        /// Only the reference identifiers and the response body are mapped, and PAPriorityIndicator
        /// is set to null.
        /// </summary>
        private static Script.PACancelResponse RxMap(V2013101SCRIPT.PACancelResponse ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.PACancelResponse
            {
                PAPriorityIndicator = null,
                PAReferenceID = RxMap(ss.PAReferenceID),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Response = RxMap(ss.Response)
            };
        }

        /// <summary>
        /// PayerContactCommunicationNumber is always null. The case ID, reference number and status
        /// come from the cancel response structure.
        /// </summary>
        private static Script.PACancelResponse.RxCancelResponse RxMap(PACancelResponseStructure ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.PACancelResponse.RxCancelResponse
            {
                PACaseID = RxMap(ss.PACaseID),
                PayerContactCommunicationNumber = null,
                ReferenceNumber = RxMap(ss.ReferenceNumber),
                ResponseStatus = RxMap(ss.ResponseStatus)
            };
        }
        /// <summary>
        /// A cancel response has only two branches, approved and denied. Any other Item type, or no
        /// Item, gives a null status.
        /// </summary>
        private static Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus RxMap(PACancelResponseChoiceType ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if (ss.Item is PAApprovedForCancel)
            {
                return RxMap((PAApprovedForCancel)ss.Item);
            }

            if (ss.Item is PADeniedForCancelType)
            {
                return RxMap((PADeniedForCancelType)ss.Item);
            }

            return null;

        }
        /// <summary>
        /// An approved cancel carries nothing but its note, plus the status type.
        /// </summary>
        private static Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus RxMap(PAApprovedForCancel ss)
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
        /// A denied cancel, like an approved one, carries only the note.
        /// </summary>
        private static Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus RxMap(PADeniedForCancelType ss)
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
        #endregion PACancelResponse

        #region PAAppealRequest
        /// <summary>
        /// Same shape as the cancel request, plus Attachment, with the inner request mapped from
        /// PAAppealRequestType. The same cast rules apply to Patient and Prescriber.
        /// </summary>
        private static Script.PAAppealRequest RxMap(V2013101SCRIPT.PAAppealRequest ss)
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
                PAPriorityIndicator = null,
                PAReferenceID = RxMap(ss.PAReferenceID),
                Patient = RxMap((V2013101SCRIPT.Patient)ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap((V2013101SCRIPT.Prescriber)ss.Prescriber),
                Provider = RxMap(ss.Provider),
                Request = RxMap(ss.Request),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Supervisor = RxMap(ss.Supervisor),
            };
        }
        /// <summary>
        /// Copies the appeal and PA case identifiers, the reply deadline, the note and the question
        /// set that the payer wants answered.
        /// </summary>
        private static Script.PAAppealRequest.RxPAAppealRequest RxMap(PAAppealRequestType ss)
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

        #endregion PAAppealRequest

        #region PAAppealResponse
        /// <summary>
        /// Mirrors the appeal request but maps Response in place of Request. PAPriorityIndicator is
        /// always null.
        /// </summary>
        private static Script.PAAppealResponse RxMap(V2013101SCRIPT.PAAppealResponse ss)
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
                PAPriorityIndicator = null,
                PAReferenceID = RxMap(ss.PAReferenceID),
                Patient = RxMap((V2013101SCRIPT.Patient)ss.Patient),
                Pharmacy = RxMap(ss.Pharmacy),
                Prescriber = RxMap((V2013101SCRIPT.Prescriber)ss.Prescriber),
                Provider = RxMap(ss.Provider),
                RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
                Response = RxMap(ss.Response),
                Supervisor = RxMap(ss.Supervisor),
            };
        }
        /// <summary>
        /// Only the reference number and the status choice are mapped.
        /// PayerContactCommunicationNumber is set to null.
        /// </summary>
        private static Script.PAAppealResponse.RxPAAppealResponse RxMap(PAResponseStructureForAppeal ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.PAAppealResponse.RxPAAppealResponse
            {
                PayerContactCommunicationNumber = null,
                ReferenceNumber = RxMap(ss.ReferenceNumber),
                ResponseStatus = RxMap(ss.ResponseStatus)
            };
        }
        /// <summary>
        /// Dispatches on the four appeal branches in the same order as the plain PA response
        /// dispatcher. An unknown Item type gives null.
        /// </summary>
        private static Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus RxMap(PAResponseChoiceTypeForAppeal ss)
        {
            if (ss == null)
            {
                return null;
            }

            if (ss.Item == null)
            {
                return null;
            }

            if (ss.Item is PAApprovedDetailForAppeal)
            {
                // Only this branch passes its status type as an argument; the other three mappers
                // set their own type inside.
                return RxMap(Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus.RxPAAppealResponseStatusType.Approved, (PAApprovedDetailForAppeal)ss.Item);
            }

            if (ss.Item is PAReasonClosedCodeTypeForAppeal)
            {
                return RxMap((PAReasonClosedCodeTypeForAppeal)ss.Item);
            }

            if (ss.Item is PADeniedTypeForAppeal)
            {
                return RxMap((PADeniedTypeForAppeal)ss.Item);
            }

            if (ss.Item is PAOpenTypeResponseForAppeal)
            {
                return RxMap((PAOpenTypeResponseForAppeal)ss.Item);
            }

            return null;
        }
        /// <summary>
        /// Takes the status type from the caller rather than fixing it. The one caller here always
        /// passes Approved, so the result matches the plain Approved mapping plus AppealCaseID.
        /// </summary>
        private static Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus RxMap(Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus.RxPAAppealResponseStatusType responseStatusType, PAApprovedDetailForAppeal ss)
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
                PANote = RxMap(ss.PANote),
            };
        }
        /// <summary>
        /// The Closed appeal branch maps the same fields as a closed PA response, adds
        /// AppealCaseID, and leaves Appeal unset.
        /// </summary>
        private static Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus RxMap(PAReasonClosedCodeTypeForAppeal ss)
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
                PANote = RxMap(ss.PANote),
            };
        }
        /// <summary>
        /// The Denied appeal branch carries the appeal details and both case identifiers.
        /// </summary>
        private static Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus RxMap(PADeniedTypeForAppeal ss)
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
                PANote = RxMap(ss.PANote),
            };
        }
        /// <summary>
        /// The Open appeal branch sets MoreInformationRequired to null, as the non-appeal Open
        /// mapping does.
        /// </summary>
        private static Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus RxMap(PAOpenTypeResponseForAppeal ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus
            {
                ResponseStatusType = Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus.RxPAAppealResponseStatusType.Open,

                AppealCaseID = RxMap(ss.AppealCaseID),
                MoreInformationRequired = null,
                PACaseID = RxMap(ss.PACaseID),
                PANote = RxMap(ss.PANote),
            };
        }
        #endregion PAAppealResponse

        #region Extracting
        /// <summary>
        /// Nested in a generic class, so each constructed RxMessageMapFromNCPDP&lt;T&gt; has its
        /// own copy of this enum type. Bool is pinned to 0, which makes it the default value.
        /// </summary>
        private enum RxExtractType
        {
            Bool = 0,
        }

        /// <summary>
        /// Target is 0 and so is the value of any unassigned RxAddressExtractType; Qualifier is 1.
        /// </summary>
        private enum RxAddressExtractType
        {
            Target = 0,
            Qualifier = 1,
        }

        #endregion Extracting
    }
#pragma warning restore CS0101 // The namespace already contains a definition for
}
