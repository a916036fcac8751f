/*
 * Converts the SCRIPT 2023011 serialization types for prior-authorization cancel and appeal
 * messages, and for PA response statuses, into the Script business objects. Every member is a
 * private static RxMap overload, and C# overload resolution on each argument's compile-time type
 * chooses which one runs. A parent mapper therefore calls RxMap on each child property, and the
 * calls recurse down the message tree. Nearly every overload returns null for a null input, so
 * absent optional elements stay null in the result. Choice elements are sent to a builder for
 * their status, chosen by the runtime type of Item or by the ItemElementName discriminator, and
 * that builder stamps the status type. No fields are kept; each call builds new objects from its
 * argument alone.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
	using System.Linq;

	public partial class RxMessageMapFromNCPDP<T> where T : cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMessageBody
	{

		/// <summary>
		/// PA Closed
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAResponse.RxResponse.RxResponseStatus RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAReasonClosedCodeType ss)
		{
			// A missing closed element maps to a null status, so the caller's status property
			// stays null instead of holding an empty Closed status.
			if (ss == null)
				return null;

			// Closed carries the most fields of the PA statuses: authorization detail, number and
			// period, plus the closed reason code. The source's PriorAuthorizationNumber is stored
			// in AuthorizationNumber.
			return new NonEntityObjects.NCPDP.Script.PAResponse.RxResponse.RxResponseStatus()
			{
				ResponseStatusType = NonEntityObjects.NCPDP.Script.PAResponse.RxResponse.RxResponseStatus.RxResponseStatusType.Closed,
				AuthorizationDetail = RxMap(ss.AuthorizationDetail),
				AuthorizationNumber = RxMap(ss.PriorAuthorizationNumber),
				AuthorizationPeriod = RxMap(ss.AuthorizationPeriod),
				ClosedReasonCode = RxMap(ss.ClosedReasonCode),
				Extension = RxMap(ss.Extension),
				PACaseID = RxMap(ss.PACaseID),
				PANote = RxMap(ss.PANote),
				PAProcessor = RxMap(ss.PAProcessor)
			};
		}

		/// <summary>
		/// PA Denied
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAResponse.RxResponse.RxResponseStatus RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PADeniedType ss)
		{
			// As in every overload here, null in gives null out, which keeps the parent's
			// initializer free of per-property null checks.
			if (ss == null)
				return null;

			// Denied carries Appeal, mapped by the PAAppeal overload further down, and none of the
			// authorization fields that Closed has.
			return new NonEntityObjects.NCPDP.Script.PAResponse.RxResponse.RxResponseStatus()
			{
				ResponseStatusType = NonEntityObjects.NCPDP.Script.PAResponse.RxResponse.RxResponseStatus.RxResponseStatusType.Denied,
				Appeal = RxMap(ss.Appeal),
				Extension = RxMap(ss.Extension),
				PACaseID = RxMap(ss.PACaseID),
				PANote = RxMap(ss.PANote),
				PAProcessor = RxMap(ss.PAProcessor)
			};
		}

		/// <summary>
		/// PA In Process
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAResponse.RxResponse.RxResponseStatus RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAInProcessType ss)
		{
			if (ss == null)
				return null;

			// In Process adds only ExpectedResponseDate, and unlike Closed and Denied it maps no
			// PAProcessor.
			return new NonEntityObjects.NCPDP.Script.PAResponse.RxResponse.RxResponseStatus()
			{
				ResponseStatusType = NonEntityObjects.NCPDP.Script.PAResponse.RxResponse.RxResponseStatus.RxResponseStatusType.InProcess,
				ExpectedResponseDate = RxMap(ss.ExpectedResponseDate),
				Extension = RxMap(ss.Extension),
				PACaseID = RxMap(ss.PACaseID),
				PANote = RxMap(ss.PANote)
			};
		}

		/// <summary>
		/// PA Open
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAResponse.RxResponse.RxResponseStatus RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAOpenTypeResponse ss)
		{
			if (ss == null)
				return null;

			// Open carries MoreInformationRequired and, like In Process, maps no PAProcessor.
			return new NonEntityObjects.NCPDP.Script.PAResponse.RxResponse.RxResponseStatus()
			{
				ResponseStatusType = NonEntityObjects.NCPDP.Script.PAResponse.RxResponse.RxResponseStatus.RxResponseStatusType.Open,
				Extension = RxMap(ss.Extension),
				MoreInformationRequired = RxMap(ss.MoreInformationRequired),
				PACaseID = RxMap(ss.PACaseID),
				PANote = RxMap(ss.PANote)
			};
		}

		/// <summary>
		/// PA Partial
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAResponse.RxResponse.RxResponseStatus RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAPartiallyDeniedDetail ss)
		{
			if (ss == null)
				return null;

			// Partially denied combines Appeal, as Denied has, with the authorization detail,
			// period and number of Closed, but has no ClosedReasonCode.
			return new NonEntityObjects.NCPDP.Script.PAResponse.RxResponse.RxResponseStatus()
			{
				ResponseStatusType = NonEntityObjects.NCPDP.Script.PAResponse.RxResponse.RxResponseStatus.RxResponseStatusType.PartiallyDenied,
				Appeal = RxMap(ss.Appeal),
				AuthorizationDetail = RxMap(ss.AuthorizationDetail),
				AuthorizationPeriod = RxMap(ss.AuthorizationPeriod),
				AuthorizationNumber = RxMap(ss.PriorAuthorizationNumber),
				Extension = RxMap(ss.Extension),
				PACaseID = RxMap(ss.PACaseID),
				PANote = RxMap(ss.PANote),
				PAProcessor = RxMap(ss.PAProcessor)
			};
		}

		/// <summary>
		/// PA APRR Appeal
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxAppeal RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAAppeal ss)
		{
			// A null appeal gives a null Appeal on the Denied or Partially denied status that
			// called this.
			if (ss == null)
				return null;

			// IsAppealSupported passes true in the first argument, the slot other calls fill with
			// a Specified flag, so the source value is never gated on a presence flag.
			return new NonEntityObjects.NCPDP.Script.RxAppeal()
			{
				ExpirationDate = RxMap(ss.ExpirationDate),
				Extension = RxMap(ss.Extension),
				IsAppealSupported = RxMap(true, ss.IsEAppealSupported),
				PANote = RxMap(ss.PANote)
			};
		}

		/// <summary>
		/// RX PA Reject Code Map
		/// </summary>
		private static string[] RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ReasonCode11[] ss)
		{
			// A null array stays null rather than becoming empty. An empty array gives an empty
			// string array, and otherwise there is one string per code, in the same order.
			if (ss == null)
				return null;

			// Each element goes through the single-code overload just below.
			return ss.Select(x => RxMap(x)).ToArray();
		}

		/// <summary>
		/// RX PA Reject Code Map
		/// </summary>
		private static string RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ReasonCode11 ss)
		{
			// The code becomes text through ToString, with no null check of its own.
			return ss.ToString();
		}


		/// <summary>
		/// Maps the whole cancel request, one property per element. Patient and Pharmacy are cast
		/// first so that the PatientFullTypeAbstract and Pharmacy overloads are the ones chosen. A
		/// null passes through such a cast as null, but a value of another type throws
		/// InvalidCastException.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PACancelRequest RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PACancelRequest ss)
		{
			// With no cancel request there is nothing to map, so the caller gets null.
			if (ss == null)
				return null;

			return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PACancelRequest
			{
				BenefitsCoordination = RxMap(ss.BenefitsCoordination),
				Extension = RxMap(ss.Extension),
				Facility = RxMap(ss.Facility),
				MedicationPrescribed = RxMap(ss.MedicationPrescribed),
				PAPriorityIndicator = RxMap(ss.PAPriorityIndicatorSpecified, ss.PAPriorityIndicator),
				PAReferenceID = RxMap(ss.PAReferenceID),
				Patient = RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientFullTypeAbstract)ss.Patient),
				Pharmacy = RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Pharmacy)ss.Pharmacy),
				Prescriber = RxMap(ss.Prescriber),
				Provider = RxMap(ss.Provider),
				Request = RxMap(ss.Request),
				RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
				Supervisor = RxMap(ss.Supervisor),
			};
		}

		/// <summary>
		/// CancelReasonCode goes through the ReasonCode13 overload below, which returns null when
		/// CancelReasonCodeSpecified is false. IsPatientNotified is gated by its own Specified flag
		/// in the same way.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PACancelRequest.RxCancelRequest RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PACancelRequestStructure ss)
		{
			if (ss == null)
				return null;

			return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PACancelRequest.RxCancelRequest
			{
				CancelReasonCode = RxMap(ss.CancelReasonCodeSpecified, ss.CancelReasonCode),
				Extension = RxMap(ss.Extension),
				IsPatientNotified = RxMap(ss.IsPatientNotifiedSpecified, ss.IsPatientNotified),
				PACaseID = RxMap(ss.PACaseID),
				PANote = RxMap(ss.PANote),
			};
		}

		/// <summary>
		/// The flag alone decides presence. If specified is false the result is null whatever ss
		/// holds; if it is true the result is ss.ToString().
		/// </summary>
		private static string RxMap(bool specified, cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ReasonCode13 ss)
		{
			if (!specified)
				return null;

			return ss.ToString();
		}

		/// <summary>
		/// Unlike the request, the cancel response has no patient, pharmacy, prescriber or facility
		/// blocks; the payer's answer is in Response.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PACancelResponse RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PACancelResponse ss)
			{
			if (ss == null)
				return null;

			return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PACancelResponse
			{
				Extension = RxMap(ss.Extension),
				PAPriorityIndicator = RxMap(ss.PAPriorityIndicatorSpecified, ss.PAPriorityIndicator),
				PAReferenceID = RxMap(ss.PAReferenceID),
				RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
				Response = RxMap(ss.Response),
			};
		}

		/// <summary>
		/// ResponseStatus is resolved by the choice overload below, which gives an approved status,
		/// a denied status or null.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PACancelResponse.RxCancelResponse RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PACancelResponseStructure ss)
		{
			if (ss == null)
				return null;

			return new NonEntityObjects.NCPDP.Script.PACancelResponse.RxCancelResponse
			{
				Extension = RxMap(ss.Extension),
				PACaseID = RxMap(ss.PACaseID),
				PayerContactCommunicationNumber = RxMap(ss.PayerContactCommunicationNumber),
				ReferenceNumber = RxMap(ss.ReferenceNumber),
				ResponseStatus = RxMap(ss.ResponseStatus)
			};
		}


		/// <summary>
		/// Dispatches on the runtime type of Item using is-checks. A null choice, a null Item or an
		/// Item of any other type gives a null status rather than an exception.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PACancelResponseChoiceType ss)
		{
			if (ss == null) return null;

			if (ss.Item == null) return null;

			if (ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAApprovedForCancel)
			{
				// After the is-check this cast cannot fail; it is there only so the compiler picks
				// the PAApprovedForCancel overload instead of recursing into this one.
				return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAApprovedForCancel)ss.Item);
			}
			else if (ss.Item is cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PADeniedForCancelType)
			{
				return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PADeniedForCancelType)ss.Item);
			}
			else
				return null;
		}

		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAApprovedForCancel ss)
			{
			if (ss == null)
				return null;

			// An approved cancel carries only PANote and the Approved status type, with no
			// Extension, unlike the denied branch below.
			return new NonEntityObjects.NCPDP.Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus()
			{
				ResponseStatusType = NonEntityObjects.NCPDP.Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus.RxCancelResponseStatusType.Approved,
				PANote = RxMap(ss.PANote)
			};
		}


		private static NonEntityObjects.NCPDP.Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PADeniedForCancelType ss)
		{
			if (ss == null)
				return null;

			// ReasonCode is gated on ReasonCodeSpecified, so an absent code stays null rather than
			// showing a default value.
			return new NonEntityObjects.NCPDP.Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus()
			{
				ReasonCode = RxMap(ss.ReasonCodeSpecified, ss.ReasonCode),
				ResponseStatusType = NonEntityObjects.NCPDP.Script.PACancelResponse.RxCancelResponse.RxCancelResponseStatus.RxCancelResponseStatusType.Denied,
				Extension = RxMap(ss.Extension),
				PANote = RxMap(ss.PANote)
			};
		}

		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAAppealRequest RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAAppealRequest ss)
		{
			if (ss == null)
				return null;

			// Same layout as the cancel request, plus Attachment. Extension merges two source
			// fields: Extension and Extension1 are each mapped on their own, then a two-argument
			// overload combines the two results.
			return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAAppealRequest
			{
				Attachment = RxMap(ss.Attachment),
				BenefitsCoordination = RxMap(ss.BenefitsCoordination),
				Extension = RxMap(RxMap(ss.Extension), RxMap(ss.Extension1)),
				Facility = RxMap(ss.Facility),
				MedicationPrescribed = RxMap(ss.MedicationPrescribed),
				PAReferenceID = RxMap(ss.PAReferenceID),
				PAPriorityIndicator = RxMap(ss.PAPriorityIndicatorSpecified, ss.PAPriorityIndicator),
				Patient = RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientFullTypeAbstract)ss.Patient),
				Pharmacy = RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Pharmacy)ss.Pharmacy),
				Prescriber = RxMap(ss.Prescriber),
				Provider = RxMap(ss.Provider),
				Request = RxMap(ss.Request),
				RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
				Supervisor = RxMap(ss.Supervisor),
			};
		}

		/// <summary>
		/// Carries both PACaseID and AppealCaseID, together with DeadlineForReply and QuestionSet
		/// for the appeal itself.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAAppealRequest.RxPAAppealRequest RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAAppealRequestType ss)
		{
			if (ss == null)
				return null;

			return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAAppealRequest.RxPAAppealRequest()
			{
				AppealCaseID = RxMap(ss.AppealCaseID),
				DeadlineForReply = RxMap(ss.DeadlineForReply),
				Extension = RxMap(ss.Extension),
				PACaseID = RxMap(ss.PACaseID),
				PANote = RxMap(ss.PANote),
				QuestionSet = RxMap(ss.QuestionSet),
			};
		}

		/// <summary>
		/// Mirrors the appeal request mapping, with Response in place of Request. Extension again
		/// merges Extension and Extension1.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAAppealResponse RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAAppealResponse ss)
			{
			if (ss == null)
				return null;

			return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAAppealResponse
			{
				Attachment = RxMap(ss.Attachment),
				BenefitsCoordination = RxMap(ss.BenefitsCoordination),
				Extension = RxMap(RxMap(ss.Extension), RxMap(ss.Extension1)),
				Facility = RxMap(ss.Facility),
				MedicationPrescribed = RxMap(ss.MedicationPrescribed),
				PAReferenceID = RxMap(ss.PAReferenceID),
				PAPriorityIndicator = RxMap(ss.PAPriorityIndicatorSpecified, ss.PAPriorityIndicator),
				Patient = RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PatientFullTypeAbstract)ss.Patient),
				Pharmacy = RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.Pharmacy)ss.Pharmacy),
				Prescriber = RxMap(ss.Prescriber),
				Provider = RxMap(ss.Provider),
				RequestReferenceNumber = RxMap(ss.RequestReferenceNumber),
				Response = RxMap(ss.Response),
				Supervisor = RxMap(ss.Supervisor),
			};
		}

		/// <summary>
		/// ResponseStatus is resolved by the discriminated choice overload below.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAAppealResponse.RxPAAppealResponse RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAResponseStructureForAppeal ss)
		{
			if (ss == null)
				return null;

			return new cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAAppealResponse.RxPAAppealResponse()
			{
				Extension = RxMap(ss.Extension),
				PayerContactCommunicationNumber = RxMap(ss.PayerContactCommunicationNumber),
				ReferenceNumber = RxMap(ss.ReferenceNumber),
				ResponseStatus = RxMap(ss.ResponseStatus),
			};
		}

		/// <summary>
		/// Unlike the cancel choice, this dispatches on ItemElementName. Approved and
		/// PartiallyDenied both arrive as PAApprovedDetailForAppeal, so a runtime type test could
		/// not tell them apart. Each cast assumes Item matches its element name, and a mismatch
		/// throws InvalidCastException.
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAResponseChoiceTypeForAppeal ss)
		{
			if (ss == null) return null;

			// An empty choice gives a null status before the discriminator is read.
			if (ss.Item == null) return null;

			if (ss.ItemElementName == cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ItemChoiceType5.Approved)
			{
				// Approved and PartiallyDenied share one builder, which stamps the status type it
				// is passed. For example, ItemChoiceType5.PartiallyDenied gives ResponseStatusType
				// PartiallyDenied with the same fields that Approved would get.
				return RxMap(NonEntityObjects.NCPDP.Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus.RxPAAppealResponseStatusType.Approved, (cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAApprovedDetailForAppeal)ss.Item);
			}
			else if (ss.ItemElementName == cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ItemChoiceType5.Closed)
			{
				// Closed, Denied and Open each have their own source type and their own builder,
				// which sets the status type itself.
				return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAReasonClosedCodeTypeForAppeal)ss.Item);
			}
			else if (ss.ItemElementName == cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ItemChoiceType5.Denied)
			{
				return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PADeniedTypeForAppeal)ss.Item);
			}
			else if (ss.ItemElementName == cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ItemChoiceType5.Open)
			{
				return RxMap((cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAOpenTypeResponseForAppeal)ss.Item);
			}
			else if (ss.ItemElementName == cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.ItemChoiceType5.PartiallyDenied)
			{
				return RxMap(NonEntityObjects.NCPDP.Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus.RxPAAppealResponseStatusType.PartiallyDenied, (cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAApprovedDetailForAppeal)ss.Item);
			}
			else
				return null;
		}

		/// <summary>
		///PAAppealResponse > HeaderResponseStatus > PAApprovedDetailForAppeal
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus RxMap(
				NonEntityObjects.NCPDP.Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus.RxPAAppealResponseStatusType responseStatusType,
				 cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAApprovedDetailForAppeal ss
			)
		{
			// A null detail gives a null status whichever status type was requested.
			if (ss == null)
				return null;

			// The status type comes from the caller rather than being fixed here; this is the only
			// appeal status builder that does not hard-code it.
			return new NonEntityObjects.NCPDP.Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus
			{
				ResponseStatusType = responseStatusType,
				Appeal = RxMap(ss.Appeal),
				AppealCaseID = RxMap(ss.AppealCaseID),
				AuthorizationNumber = RxMap(ss.PriorAuthorizationNumber),
				AuthorizationPeriod = RxMap(ss.AuthorizationPeriod),
				Extension = RxMap(ss.Extension),
				PACaseID = RxMap(ss.PACaseID),
				PANote = RxMap(ss.PANote),
			};
		}

		/// <summary>
		/// PAAppealResponse > HeaderResponseStatus > PAReasonClosedCodeTypeForAppeal
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAReasonClosedCodeTypeForAppeal ss)
		{
			// A null closed element gives a null appeal status.
			if (ss == null)
				return null;

			// Among the appeal statuses, only Closed carries ClosedReasonCode and
			// AuthorizationDetail.
			return new NonEntityObjects.NCPDP.Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus
			{
				ResponseStatusType = NonEntityObjects.NCPDP.Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus.RxPAAppealResponseStatusType.Closed,
				AppealCaseID = RxMap(ss.AppealCaseID),
				AuthorizationDetail = RxMap(ss.AuthorizationDetail),
				AuthorizationNumber = RxMap(ss.PriorAuthorizationNumber),
				AuthorizationPeriod = RxMap(ss.AuthorizationPeriod),
				ClosedReasonCode = RxMap(ss.ClosedReasonCode),
				Extension = RxMap(ss.Extension),
				PACaseID = RxMap(ss.PACaseID),
				PANote = RxMap(ss.PANote),
			};
		}

		/// <summary>
		///PAAppealResponse > HeaderResponseStatus > PADeniedTypeForAppeal
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PADeniedTypeForAppeal ss)
		{
			// A null denied element gives a null appeal status.
			if (ss == null)
				return null;

			// Script resolves through the enclosing namespaces to
			// cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script, the same types as the
			// fully qualified names used elsewhere. Denied keeps Appeal but has no authorization
			// fields.
			return new Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus
			{
				ResponseStatusType = Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus.RxPAAppealResponseStatusType.Denied,
				Appeal = RxMap(ss.Appeal),
				AppealCaseID = RxMap(ss.AppealCaseID),
				Extension = RxMap(ss.Extension),
				PACaseID = RxMap(ss.PACaseID),
				PANote = RxMap(ss.PANote),
			};
		}

		/// <summary>
		///PAAppealResponse > HeaderResponseStatus > PAOpenTypeResponseForAppeal
		/// </summary>
		private static cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus RxMap(cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT.PAOpenTypeResponseForAppeal ss)
		{
			// A null open element gives a null appeal status.
			if (ss == null)
				return null;

			// The Open appeal status has MoreInformationRequired next to AppealCaseID and no
			// authorization fields.
			return new Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus
			{
				ResponseStatusType = Script.PAAppealResponse.RxPAAppealResponse.RxPAAppealResponseStatus.RxPAAppealResponseStatusType.Open,
				AppealCaseID = RxMap(ss.AppealCaseID),
				Extension = RxMap(ss.Extension),
				MoreInformationRequired = RxMap(ss.MoreInformationRequired),
				PACaseID = RxMap(ss.PACaseID),
				PANote = RxMap(ss.PANote),
			};
		}

		private enum RxExtractType
		{
			/// <summary>
			/// With no explicit values, Bool is 0, which is also the enum's default value.
			/// </summary>
			Bool,
		}

		/// <summary>
		/// Tag Extraction
		/// </summary>
		private enum RxMaximumDoseRestrictionExtractType
		{
			/// <summary>
			/// Without explicit values, Form is 0 and Units is 1, so
			/// default(RxMaximumDoseRestrictionExtractType) is Form.
			/// </summary>
			Form,
			Units
		}

		/// <summary>
		///Tag Extraction
		/// </summary>
		private enum RxAddressExtractType
		{
			/// <summary>
			/// Target is 0 and Qualifier is 1, so an unset value of this enum reads as Target.
			/// </summary>
			Target,
			Qualifier
		}
	}
}
