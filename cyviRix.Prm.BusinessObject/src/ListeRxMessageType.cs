/*
 * Extends the eRx message-type entity with eligibility download timing, user notification and
 * patient matching. A day count cached for the whole process, read once from the eligibility
 * message-type record, drives the expired and premature checks. The Create…Message methods take
 * the first related inbound record and call CreateMessage. CreateMessage builds a Message, its
 * type-specific detail record and a MessageUser addressed to the practice's routing group.
 * MapPatient tries the order number first, then searches by name, birthdate and SSN; each result
 * is narrowed by GetPatient and confirmed by PatientMatching.MatchPatient.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using System.Collections.Generic;
using Neo.Core.Util;
using System.Linq;
using cyviRix.Framework;
using cyviRix.Framework.Types;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Defines a <see cref="ListeRxMessageType"/> object.
	/// </summary>
	/// <remarks>
	///		<para>Access to ListeRxMessageType entities should be done through the local ObjectContext instance.</para>
	/// <para>
	///		<code>
	///		ListeRxMessageType anInstance = 
	///			(ListeRxMessageType) context.GetObject(typeof(ListeRxMessageType), anID);
	///		</code>
	///	</para>
	/// </remarks>
	public partial class ListeRxMessageType : ListeRxMessageTypeBase
	{
		#region Constructor

		protected internal ListeRxMessageType(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

		public const string _LoadPatientByRXELGPON = "LoadPatientByRXELGPON";
		public const string _LoadPatientByRXHPON = "LoadPatientByRXHPON";
		public const string _LoadPatientByRXPON = "LoadPatientByRXPON";

		/// <summary>
		/// Static, so one value is shared by every instance and every ObjectContext in the process.
		/// It stays null until the first eRxEligibilityRestrictTo call.
		/// </summary>
		static int? _eRxEligibilityRestrictTo;

		/// <summary>
		/// Don't require a download if a file has been cached for X days.
		/// If under X, you will not receive a new file.
		/// </summary>
		/// <param name="objectContext"></param>
		/// <returns></returns>
		public static int eRxEligibilityRestrictTo(ObjectContext objectContext)
		{
			// Only the first call queries. Later calls return the cached value whatever context
			// they pass, so a changed RestrictTo is not reread.
			if (!_eRxEligibilityRestrictTo.HasValue)
			{
				ListeRxMessageTypeFactory eRxMessageTypeFactory = new ListeRxMessageTypeFactory(objectContext);

				ListeRxMessageType eRxMessageType =
					eRxMessageTypeFactory.FindObject(SystemGuid.eRxMessageType_eligibity);

				// A missing eligibility record, or one whose RestrictToNull has no value, falls
				// back to 3 days.
				if (eRxMessageType == null || !eRxMessageType.RestrictToNull.HasValue) //Is Null
				{
					//Hard Code - Control settings are wacked out
					_eRxEligibilityRestrictTo = 3;
				}
				else
				{
					_eRxEligibilityRestrictTo = eRxMessageType.RestrictTo;
				}
			}

			return _eRxEligibilityRestrictTo.Value;
		}

		public static bool IsRxEligibilityExpired(ObjectContext objectContext, DateTime lastDownloadedDate)
		{
			// Elapsed time is counted in whole days. Within one day the result is always false.
			// Past that, with a limit of 3, four days counts as expired and three does not.
			if (DateTime.Now.Subtract(lastDownloadedDate).Days > 1)
			{
				return DateTime.Now.Subtract(lastDownloadedDate).Days > eRxEligibilityRestrictTo(
					objectContext);
			}

			return false;
		}

		public static bool IsRxEligibilityPremature(ObjectContext objectContext, DateTime lastDownloadedDate)
		{
			// True while fewer whole days than the limit have passed. With a limit of 3, two days
			// is premature and three is not, so exactly three days is neither premature nor
			// expired.
			return DateTime.Now.Subtract(lastDownloadedDate).Days < eRxEligibilityRestrictTo(objectContext);
		}

        /// <summary>
        /// create a Message to User if there is an error processing an Rx Message
        /// </summary>
        /// <param name="sMessage"></param>
        public void CreateProcessingErrorMessage(string sMessage)
        {
            // Requires at least one related eRxInbound. The message is tied to the first one and
            // to its message type.
            eRxInbound eRxInbound = eRxInboundeRxMessageType[0];

            //Fax Code used to Message the group when an ePrescribe Processing Error occurs
            CreateMessage(context, eRxInbound.eRxInboundUid, eRxInbound.eRxMessageTypeUid, ListMessageSubType.InboundMessageProcessingErrorSubTypeUid, "ePrescribe Processing Error: " + sMessage);
        }

        /// <summary>
        /// create a Message to User if there is an error processing an Rx Message
        /// </summary>
        /// <param name="sMessage"></param>
        public void CreateProcessingStatusMessage(string sMessage)
        {
            // Routed like the error message, but with the status subtype and prefix.
            eRxInbound eRxInbound = eRxInboundeRxMessageType[0];

            //Fax Code used to Message the group when an ePrescribe Processing Status occurs
            CreateMessage(context, eRxInbound.eRxInboundUid, eRxInbound.eRxMessageTypeUid, ListMessageSubType.InboundMessageProcessingStatusSubTypeUid, "ePrescribe Status Message: " + sMessage);
        }

        /// <summary>
        /// create a Message to User if there is an error mapping the Physician to Surescripts NewCropId
        /// </summary>
        /// <param name="sMessage"></param>
        public void CreatePhysicianMapProcessingErrorMessage(string sMessage, string messageXML = null)
        {
            // Unlike the two methods above, an empty inbound list is allowed. The message then
            // carries Guid.Empty as its inbound id and this record's own message type, which still
            // selects the detail record in CreateMessage.
            var eRxInbound = eRxInboundeRxMessageType.Count > 0 ? eRxInboundeRxMessageType[0] : null;

            var eRxInboundUid = eRxInbound != null ? eRxInbound.eRxInboundUid : Guid.Empty;
            var messageTypeUid = eRxInbound != null ? eRxInbound.eRxMessageTypeUid : this.eRxMessageTypeUid;
            //Fax Code used to Message the group when an ePrescribe Processing Error occurs
            CreateMessage(context, eRxInboundUid, messageTypeUid, ListMessageSubType.PhysicianMappingErrorSubTypeUid, "Physician Mapping Error: " + sMessage, messageXML);
        }

        public void CreateSendErrorMessage(Guid eRxInboundUid)
        {
            // Eligibility and medication-history types hand off to their own outbound record, and
            // every other type uses eRxOutbound. Each branch requires at least one related record
            // of that kind and uses the first.
            if (eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_eligibity)
                || eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_eligibility_response))
            {
                eRxEligibilityOutbound eRxMessageType = eRxEligibilityOutboundeRxMessageType[0];
                eRxMessageType.CreateSendErrorMessage(eRxInboundUid);
            }
            else if (eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_rx_history_request)
                || eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_rx_history_response))
            {
                eRxMedicationHistoryOutbound eRxMessageType = eRxMedicationHistoryOutboundeRxMessageType[0];
                eRxMessageType.CreateSendErrorMessage(eRxInboundUid);
            }
            else
            {
                eRxOutbound eRxMessageType = eRxOutboundeRxMessageType[0];

                eRxMessageType.CreateSendErrorMessage(eRxInboundUid);
            }
        }

        public Guid MapPatient()
		{
			string sLoadStoredProc = "";

			eRxInbound eRxInbound = eRxInboundeRxMessageType[0];
			// Eligibility types use _LoadPatientByRXELGPON, medication-history types use
			// _LoadPatientByRXHPON, and all others use _LoadPatientByRXPON. The first inbound
			// record's DialogReference serves as the order number.
			if (eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_eligibity)
                || eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_eligibility_response))
				sLoadStoredProc = _LoadPatientByRXELGPON;
			else if (eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_rx_history_request)
                || eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_rx_history_response))
                sLoadStoredProc = _LoadPatientByRXHPON;
            else
				sLoadStoredProc = _LoadPatientByRXPON;

			return MapPatient(context, eRxInbound.PatientLastName, eRxInbound.PatientFirstName, eRxInbound.PatientGender, eRxInbound.PatientDOB, eRxInbound.PatientSSN, eRxInbound.DialogReference, sLoadStoredProc);
		}

		public static Guid MapPatient(ObjectContext objectContext,  string lastName, string firstName, string gender, string DOB, string SSN, string sPON, string loadSP)
		{
			string sDOB = string.Empty;
			
			if (!String.IsNullOrEmpty(DOB))
			{
				try
				{
					// A midnight time is appended before parsing so that a date-only DOB fits
					// these formats. The null provider uses the current culture. Example: 3/7/1980
					// becomes 3/7/1980 12:00 AM and matches M/d/yyyy h:mm tt; 1980-03-07 matches
					// yyyy-MM-dd hh:mm tt.
					string[] dateFormats = { "M/d/yyyy h:mm:ss tt", "M/d/yyyy h:mm tt", 
					 "MM/dd/yyyy hh:mm:ss", "MM/dd/yyyy hh:mm:ss tt", 
                     "M/d/yyyy h:mm:ss", "M/d/yyyy hh:mm tt",
					 "M/d/yyyy hh tt", "M/d/yyyy h:mm", "M/d/yyyy h:mm",
					 "MM/dd/yyyy hh:mm", "M/dd/yyyy hh:mm",
                     "yyyy-MM-dd hh:mm tt"};

					PrmDateTime prmDate = (PrmDateTime)DateTime.ParseExact(DOB + " 12:00 AM", dateFormats, null, System.Globalization.DateTimeStyles.None);
					sDOB = prmDate.ToShortDateString();
				}
				catch (FormatException)
				{
					// An unparseable DOB becomes empty. That skips the birthdate search and
					// GetPatient's birthdate filter, and passes an empty DOB to
					// CreatePatientMatchTargets.
					sDOB = string.Empty;
				}
			}

			// The same targets confirm every candidate, so a search result is returned only when
			// MatchPatient accepts it.
			Dictionary<string, string> targets = PatientMatching.CreatePatientMatchTargets(SSN, lastName, firstName, sDOB);

            Guid personUid = MapPatientFromOrderNumber(objectContext, sPON, targets, loadSP);

			// An order-number match wins over the name, birthdate and SSN searches.
			if (!personUid.Equals(Guid.Empty))
				return personUid;

			personUid = Guid.Empty;

			// Each search runs in its own ObjectContextUnloadType scope for ViewFindPatient,
			// disposed before the next search starts. When the narrowed candidate is missing or
			// rejected, control falls through to the next search.
			using (ObjectContextUnloadType oc = new ObjectContextUnloadType(objectContext, new Type[] { typeof(ViewFindPatient) }))
			{
				IEntityObjectList<ViewFindPatient> pls = objectContext.FetchEntityList("LoadeRxPatientByFirstNameLastName", 
					"@FirstName", (object) firstName,
					"@LastName", (object) lastName) as IEntityObjectList<ViewFindPatient>;

				ViewFindPatient pl = GetPatient(pls, lastName, firstName, gender, sDOB, SSN);

				if (pl != null && PatientMatching.MatchPatient(pl.PersonUid, targets))
					return pl.PersonUid;
			}
			
			// The birthdate search runs only when the DOB parsed.
			if (!string.IsNullOrEmpty(sDOB))
			{
				using (ObjectContextUnloadType oc = new ObjectContextUnloadType(objectContext, new Type[] { typeof(ViewFindPatient) }))
				{
					IEntityObjectList<ViewFindPatient> pls = objectContext.FetchEntityList("LoadeRxPatientByBirthdate",
						"@Birthdate", (object) sDOB) as IEntityObjectList<ViewFindPatient>;

					ViewFindPatient pl = GetPatient(pls, lastName, firstName, gender, sDOB, SSN);

					if (pl != null && PatientMatching.MatchPatient(pl.PersonUid, targets))
						return pl.PersonUid;
				}
			}

			if (!string.IsNullOrEmpty(SSN))
			{
				using (ObjectContextUnloadType oc = new ObjectContextUnloadType(objectContext, new Type[] { typeof(ViewFindPatient) }))
				{
					IEntityObjectList<ViewFindPatient> pls = objectContext.FetchEntityList("LoadeRxPatientBySSN", 
						"@ssn", (object) SSN) as IEntityObjectList<ViewFindPatient>;

					ViewFindPatient pl = GetPatient(pls, lastName, firstName, gender, sDOB, SSN);

					if (pl != null && PatientMatching.MatchPatient(pl.PersonUid, targets))
						return pl.PersonUid;
				}
			}

			// Guid.Empty when no search yields a confirmed patient.
			return personUid;
		}

		/// <summary>
		/// Create Message to PRM User
		/// </summary>
		/// <param name="sMessage">Message</param>
		protected void CreateMessage(Neo.Core.ObjectContext objectContext, Guid eRxInboundUid, Guid eRxMessageTypeUid,  Guid MessageSubTypeUid, string sMessage, string messageXML = null)
		{
			// The recipient group defaults to Everyone. It is replaced by the first
			// PracticeSettings record's routing group when one exists.
			Guid LatestRxSendErrorToUserGroupUid = SystemGuid.Everyone;

			PracticeSettingsFactory factory = new PracticeSettingsFactory(objectContext);
            var settings = factory.FindAllObjects();
			if (settings.Count > 0)
			{
				LatestRxSendErrorToUserGroupUid = settings[0].RouteRxMessageSendErrorToUserGroupUid;
			}

            MessageFactory messageFactory = new MessageFactory(objectContext);
			Message message = messageFactory.CreateObject();

			// The message type sets MessageTypeUid and picks the detail record, which is created
			// under the same MessageUid. Only the general Rx branch stores messageXML.
			if (eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_eligibity) 
				|| eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_eligibility_response))
			{
				message.MessageTypeUid = ListMessageType.RxEligibilityMessageType;
				MessageeRxEligibilityFactory factory2 =
					new MessageeRxEligibilityFactory(message.Context);
				factory2.CreateObject(message.MessageUid);
				message.MessageeRxEligibilityMessage.eRxInboundUid = eRxInboundUid;
				message.MessageeRxEligibilityMessage.Body = sMessage;
			}
			else if (eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_rx_history_request)
                || eRxMessageTypeUid.Equals(SystemGuid.eRxMessageType_rx_history_response))
			{
				message.MessageTypeUid = ListMessageType.RxMedicationHistoryMessageType;
				MessageeRxMedicationHistoryFactory factory2 = 
					new MessageeRxMedicationHistoryFactory(message.Context);
				factory2.CreateObject(message.MessageUid);
				message.MessageeRxMedicationHistoryMessage.eRxInboundUid = eRxInboundUid;
				message.MessageeRxMedicationHistoryMessage.Body = sMessage;
			}
			else
			{
				message.MessageTypeUid = ListMessageType.RxMessageType;
				MessageRxFactory factory2 = new MessageRxFactory(message.Context);
				factory2.CreateObject(message.MessageUid);
				message.MessageRxMessage.eRxInboundUid = eRxInboundUid;
				message.MessageRxMessage.Body = sMessage;
                message.MessageRxMessage.MessageXML = messageXML;
			}

			message.MessageSubTypeUid = MessageSubTypeUid;

			// One MessageUser links the message to the chosen group. No save call is made here.
			MessageUserFactory messageUserFactory = new MessageUserFactory(message.Context);
			MessageUser messageUser = messageUserFactory.CreateObject();
			messageUser.MessageUid = message.MessageUid;
			messageUser.UserGroupUid = LatestRxSendErrorToUserGroupUid;
		}


		protected static Guid MapPatientFromOrderNumber(ObjectContext objectContext, string sPON, Dictionary<string, string> targets, string loadSP)
		{
			//Load Patient if PON exists
			if (!string.IsNullOrEmpty(loadSP))
			{
				// Skipped when loadSP is empty, while an empty order number is still passed. A
				// patient found by the procedure must still pass MatchPatient.
				using (ObjectContextUnloadType oc = new ObjectContextUnloadType(objectContext, new Type[] { typeof(ViewFindPatient) }))
				{
					ViewFindPatientFactory factory = new ViewFindPatientFactory(objectContext);
					ViewFindPatient patient = objectContext.FetchObjectGraph<ViewFindPatient>(loadSP, "@OrderNumber", sPON);

                    if (patient != null && PatientMatching.MatchPatient(patient.PersonUid, targets))
                    { return patient.PersonUid; }
                }
            }

            return Guid.Empty;
		}

		/// <summary>
		/// Narrows candidates to one without scoring. Zero candidates give null, and a single one
		/// is returned unchecked. Otherwise the birthdate, last name, first name, gender and SSN
		/// filters run in that order. A filter is applied only when it removes some but not all
		/// candidates, and the method returns as soon as one remains. More than one left after all
		/// filters gives null.
		/// </summary>
		protected static ViewFindPatient GetPatient(IEntityObjectList<ViewFindPatient> pls, string lastName, string firstName, string gender, string dob, string ssn)
		{
			// Dashes are stripped from the SSN and trailing spaces from the names, so the
			// comparisons below ignore them.
			if (!string.IsNullOrEmpty(ssn))
				ssn = ssn.Replace("-", "");

			lastName = lastName?.TrimEnd();
			firstName = firstName?.TrimEnd();

			List<ViewFindPatient> patients = pls.ToList();

			//return the only patient in the list or null
			if (patients.Count == 0)
				return null;

			if (patients.Count == 1)
				return patients[0];

			//Find Patient BirthDate equal to dob
			if (!string.IsNullOrEmpty(dob))
			{
				DateTime patientDOB;
				if (DateTime.TryParse(dob, out patientDOB))
				{
					// Candidates with no Birthdate are kept. Example: A born on dob, B on another
					// date and C with none leaves A and C for the later filters.
					List<ViewFindPatient> patientsDOB = patients.Where(s =>
                        s.IsDBNullValue("Birthdate") ? true :
                        patientDOB.Equals((DateTime) s.Birthdate)
                    ).ToList();

					if ((patients.Count > patientsDOB.Count) && patientsDOB.Count > 0)
						patients = patientsDOB;

					if (patients.Count == 1)
						return patients[0];
				}
			}

			//Find Patient LastName equal
			if (!string.IsNullOrEmpty(lastName))
			{
				// The comparison is case-insensitive after trimming trailing spaces. A null
				// LastName never matches.
				List<ViewFindPatient> patientsLastName = patients.Where(s => 
					lastName.Equals(s.LastName?.TrimEnd(), StringComparison.OrdinalIgnoreCase)
                ).ToList();

				if ((patients.Count > patientsLastName.Count) && patientsLastName.Count > 0)
					patients = patientsLastName;

				if (patients.Count == 1)
					return patients[0];
			}

			//Find Patient FirstName equal
			if (!string.IsNullOrEmpty(firstName))
			{
				List<ViewFindPatient> patientsFirstName = patients.Where(s => 
					firstName.Equals(s.FirstName?.TrimEnd(), StringComparison.OrdinalIgnoreCase)
				).ToList();

				if ((patients.Count > patientsFirstName.Count) && patientsFirstName.Count > 0)
					patients = patientsFirstName;

				if (patients.Count == 1)
					return patients[0];
			}

			//Find Patient Gender
			if (!string.IsNullOrEmpty(gender))
			{
				List<ViewFindPatient> patientsGender = patients.Where(s => 
				{
					// Gender comes from the Person found through GetLocalObject. A missing Person
					// or gender code keeps the candidate.
					string g = ((GeneralObject)s).Context.GetLocalObject<Person>(s.PersonUid)?.Gender?.SurescriptsANSICode;

					if (string.IsNullOrEmpty(g))
						return true;

					return gender.Equals(g, StringComparison.OrdinalIgnoreCase);
				}).ToList();

				if ((patients.Count > patientsGender.Count) && patientsGender.Count > 0)
					patients = patientsGender;

				if (patients.Count == 1)
					return patients[0];
			}

			//Find Patient SocialSecurityNumber 
			if (!string.IsNullOrEmpty(ssn))
			{
				// Exact ordinal comparison with dashes removed on both sides. A null
				// SocialSecurityNumber never matches.
				List<ViewFindPatient> patientsSSN = patients.Where(s => ssn.Equals(s.SocialSecurityNumber?.Replace("-", ""))).ToList();

				if ((patients.Count > patientsSSN.Count) && patientsSSN.Count > 0)
					patients = patientsSSN;

				if (patients.Count == 1)
					return patients[0];
			}

			return null;
		}
		#endregion
	}
}
