/*
 * Keeps the provider and contact ids invited to an appointment's telehealth video call and
 * exchanges them with an invite-to-call service. The two Guid lists are the shared state.
 * SetParticipants and SetCurrentRoom change them and then push them with UpdateParticipants.
 * Getparticipants and GetParticipantNames reload them from the service and resolve display names,
 * and AreParticipantsUnInvited compares an edit against what the service holds. Room helpers map a
 * ViewFindRoom id to its ListRoom; only VideoCall rooms count as telehealth, which decides when
 * participants are cleared and when a room change needs confirming.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using AppService.Core.Models.InviteToCall;
using cyviRix.FrameworkBO.Interfaces.InviteToCall;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.PatientConnect;
using AppService.Core.Models.PatientConnect;
using Neo.Framework;
using AppService.Frameworks.Validation;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
	/// <summary>
	/// 	Routines related to invite participants in an Appointment for Telehealth.
	/// </summary>
	/// <remarks>
	/// 	SHOULD NOT BE ON THE UI PROJECT.
	/// </remarks>
	public class InviteToCallAppointmentParticipants : IInviteToCallAppointmentParticipant
	{
		#region Private Fields
		private IInviteToCallService _inviteToCallService;
		/// <summary>
		/// While this is true, Getparticipants returns an empty list without calling the service.
		/// </summary>
		private bool _inviteToCallServiceDesignMode = true;
		private List<Guid> _providers = new List<Guid>();
		private List<Guid> _contacts = new List<Guid>();
		/// <summary>
		/// Built once in the constructor from the appointment id and reused for every
		/// GetParticipants call.
		/// </summary>
		private InviteToCallGetParticipantsRequestDto _itcpRequestDto;
		private ObjectContext _objectContext;
		private Guid _appointmentUid;
		private cyviRix.Prm.BusinessObject.ListRoom _Room;
		

		private Guid _ViewFindRoomUid;

		#endregion

		#region Constructor Methods


		#endregion

		#region Public Members

		/// <summary>
		/// Gets or sets the ListRoom
		/// </summary>
		/// <value>The current ListRoom</value>
		/// <returns>ListRoom</returns>
		public cyviRix.Prm.BusinessObject.ListRoom CurrentRoom
		{
			get
			{
				return this._Room;
			}
			set
			{
				this._Room = value;
			}
		}

		/// <summary>
		/// Sets the CurrentRoom and CLEARS contacts and providers if the room is NOT a telehealth room.
		/// </summary>
		/// <param name="value"></param>
		public void SetCurrentRoom(cyviRix.Prm.BusinessObject.ListRoom value)
		{
		   
		   
			// A null room also counts as not telehealth, so the participants are cleared and the
			// empty lists are pushed to the service before the room is stored. The CurrentRoom
			// setter stores a room without this step.
			if ((!IsTelehealthRoom(value)))
			{
				Contacts.Clear();
				Providers.Clear();

				UpdateParticipants();
			}

			_Room = value;
		}

		/// <summary>
		/// Gets the ListRoom.
		/// </summary>
		/// <param name="viewFindRoomUid">The view find room uid.</param>
		/// <returns></returns>
		public ListRoom GetListRoom(Guid viewFindRoomUid)
		{
			// Returns null without a context, for an empty uid, or when no ViewFindRoom row
			// matches; otherwise the ListRoom is found through that row's RoomUid.
			if (_objectContext == null || viewFindRoomUid.Equals(Guid.Empty))
			{
				return null;
			}

			ViewFindRoomFactory factory = new ViewFindRoomFactory(_objectContext);
			ViewFindRoom vfr = factory.FindObject(viewFindRoomUid);
			if (vfr == null)
			{
				return null;
			}

			ListRoomFactory rf = new ListRoomFactory(_objectContext);
			return rf.FindObject(vfr.RoomUid);


		}

		/// <summary>
		/// Gets or sets the ViewFindRoomUid
		/// </summary>
		/// <value>The view find room uid.</value>
		/// <returns>GUID</returns>
		public Guid ViewFindRoomUid
		{
			get
			{
				return this._ViewFindRoomUid;
			}
			set
			{
				this._ViewFindRoomUid = value;
			}
		}

		public bool IsTelehealthRoom(ListRoom room)
		{
			if (room == null)
			{
				return false;
			}
			if (room.RoomType == ListRoomBase.RoomTypes.VideoCall)
			{
				return true;
			}

			return false;
		}

		public const string confirmRoomChange = "The room you’ve selected is not a video room.\r\n\r\nYou will need to notify the patient that this appointment is no longer a video telehealth appointment.  Any invited video participants will be sent cancellation notices if you keep this change.\r\n\r\nDo you wish to make this change?";

		public bool IsAppointmentNew()
		{
			// Looks the appointment up in a new context of its own. It counts as new when no row
			// is found or the found row is still in the Added state.
			using (ObjectContext myoc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				Appointment appt = new AppointmentFactory(myoc).FindObject(_appointmentUid);

				return appt == null || appt.RowState == DataRowState.Added;
			}
		}

		public bool RequiresRoomTypeVerification(ListRoom room)
		{
			// Confirmation is needed only when an existing appointment moves from a video room to
			// a non-video room. For example, a move from video to video, or any change on a new
			// appointment, returns false.
			if (IsAppointmentNew())
			{
				return false;
			}
			if (!IsTelehealthRoom(CurrentRoom))
			{
				return false;
			}

			return !(IsTelehealthRoom(room));
		}

		#endregion

		#region IPatientConnectInviteParticipant Members

		/// <summary>
		/// inviteToCallServiceDesignMode defaults to true, so callers must pass false for
		/// Getparticipants to reach the service.
		/// </summary>
		public InviteToCallAppointmentParticipants(ObjectContext objectContext, Guid AppointmentUid, IInviteToCallService inviteToCallService, bool inviteToCallServiceDesignMode = true)
		{
			_inviteToCallServiceDesignMode = inviteToCallServiceDesignMode;
			_inviteToCallService = inviteToCallService;

			_itcpRequestDto = new InviteToCallGetParticipantsRequestDto()
			{
				AppointmentId = AppointmentUid
			};
			_objectContext = objectContext;
			_appointmentUid = AppointmentUid;


		}
		/// <summary>
		///  Gets and sets the assigned providers.  These should be new objects and NOT reference the objects in the AppointmentPatientEdit
		/// </summary>
		public List<Guid> Providers
		{
			// The setter keeps the given list instance rather than copying it, so later Clear
			// calls in Getparticipants or SetCurrentRoom empty that same list.
			get { return _providers; }
			set { _providers = value; }
		}

		/// <summary>
		/// 	Gets or sets the assigned contacts.  These should be new objects and NOT reference the objects in the AppointmentPatientEdit
		/// </summary>
		public List<Guid> Contacts
		{
			get { return _contacts; }
			set { _contacts = value; }
		}

		public virtual void UpdateParticipants()
		{
			// Sends the lists as they stand, empty or not, together with the appointment id and
			// the current user's id.
			var itcParticipantsUpdateDto = new InviteToCallParticipantsRequestDto();
			itcParticipantsUpdateDto.AppointmentId = _appointmentUid;
			itcParticipantsUpdateDto.ContactIds = Contacts;
			itcParticipantsUpdateDto.ProviderIds = Providers;
			itcParticipantsUpdateDto.UserId = PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid;

			_inviteToCallService.UpdateParticipants(_objectContext, itcParticipantsUpdateDto);
		}


		public AppointmentTelehealthParticipantsDto GetTelehealthParticipantsDto()
		{

			var apppointmentTelehealthParticipantsDto = new AppointmentTelehealthParticipantsDto()
			{
				ContactIds = Contacts,
				ProviderIds = Providers
			};
			
			return apppointmentTelehealthParticipantsDto;
		}

		public void SetParticipants(InviteToCallResultDto itcResultsDto)
		{
			// Adopts the lists from the result DTO as given and pushes them to the service
			// straight away.
			Contacts = itcResultsDto.ContactIds;
			Providers = itcResultsDto.ProviderIds;
			
			UpdateParticipants();
		}

		public List<string> Getparticipants()
		{
			var list = new List<string>();
			if (_inviteToCallServiceDesignMode)
			{
				return list;
			}

			// The lists are emptied before the call, so when the service returns null or fails
			// they stay empty and the caller gets no names.
			Contacts.Clear();
			Providers.Clear();

			CommandResult<InviteToCallGetParticipantsResultDto> invitees = _inviteToCallService.GetParticipants(_objectContext, _itcpRequestDto);
			
			if (invitees == null || !invitees.IsSuccess)
			{
				return list;
			}
			return GetParticipantNames(invitees.Result);
		}

		public List<string> GetParticipantNames(InviteToCallGetParticipantsResultDto itcpResultDto)
		{
			var list = new List<string>();
			// When the service reports no participants, this early return leaves the lists as
			// Getparticipants cleared them.
			if (itcpResultDto.ProviderIds.Count == 0 && itcpResultDto.ContactIds.Count == 0)
			{
				return list;
			}
			// Copies of the service's lists replace the held ones.
			Providers = new List<Guid>(itcpResultDto.ProviderIds);
			Contacts = new List<Guid>(itcpResultDto.ContactIds);

			using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				var personFactory = new PersonFactory(oc);
				// Names are listed contacts first, then providers. Ids with no Person row are
				// skipped, so the list can be shorter than the number of ids.
				foreach (Guid p in Contacts)
				{
					Person person = personFactory.FindObject(p);
					if (person != null)
					{
						list.Add(person.FullDisplayName);
					}
				}
				foreach (Guid p in Providers)
				{
					Person person = personFactory.FindObject(p);
					if (person != null)
					{
						list.Add(person.FullDisplayName);
					}
				}
				return list;
			}
		}

		public const string confirmUnInvite = "You have uninvited one or more people from the telehealth call.\r\n\r\nWhen you save this action they will receive an email/text message informing them as such and their call link will no longer work.\r\n\r\nAre you sure you want to uninvite them?";
		public const string confirmUninviteCaption = "Participant Uninvited Confirmation";

		public bool AreParticipantsUnInvited(InviteToCallResultDto itcResultsDto)
		{
			// Asks the service for the participants it currently holds, through a sibling of the
			// edit context that is disposed afterwards.
			using (ObjectContext siblingOc = _objectContext.CreateSiblingContext())
			{
				CommandResult<InviteToCallGetParticipantsResultDto> result = _inviteToCallService.GetParticipants(siblingOc, _itcpRequestDto);
				if (result.IsSuccess)
				{
					// Returns true as soon as any held contact or provider is missing from the
					// edited result; ids that were only added in the edit do not count. Example:
					// held contacts A and B, edited to A and C, gives true because B is gone. A
					// failed service call gives false.
					foreach (Guid c in result.Result.ContactIds)
					{
						if (!itcResultsDto.ContactIds.Contains(c))
						{
							return true;
						}
					}
					foreach (Guid p in result.Result.ProviderIds)
					{
						if (!itcResultsDto.ProviderIds.Contains(p))
						{
							return true;
						}
					}
				}
			}
			return false;
		}

		
		#endregion

		#region Public Methods


		/// <summary>
		/// Gets the view find room.
		/// </summary>
		/// <returns></returns>
		public ViewFindRoom GetViewFindRoom(Guid viewFindRoomUid)
		{
			// Unlike GetListRoom(Guid), an empty uid is still passed to FindObject here.
			if (_objectContext == null)
			{
				return null;
			}

			ViewFindRoomFactory factory = new ViewFindRoomFactory(_objectContext);
			return factory.FindObject(viewFindRoomUid);

		}

		public ListRoom GetListRoom(ViewFindRoom viewFindRoom)
		{
			// Returns null for a null view row or a missing context; otherwise returns the room
			// found through the view row's RoomUid.
			if (viewFindRoom == null || _objectContext == null)
			{
				return null;
			}

			ListRoomFactory factory = new ListRoomFactory(_objectContext);
			return factory.FindObject(viewFindRoom.RoomUid);
		}

		#endregion
	}
}
