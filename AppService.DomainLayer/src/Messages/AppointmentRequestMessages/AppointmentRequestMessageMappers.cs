/*
 * Copies an appointment request entity onto its persistence-side Message and the objects hanging
 * off it. MapEntityToMessage writes the scalar fields, using Guid.Empty for missing references,
 * and serializes the survey into the survey object's XML. It delegates notes and assignees to the
 * two helpers, which accept any MessageEntityBase. Notes are only appended, while assignees are
 * synchronized in both directions. A new entity also gets its companion object from
 * MessageTCFactory, whose Reason is written last.
 */
using System;
using System.Linq;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Entities;
using AppService.DomainLayer.Messages.AppointmentRequestMessages.Values;
using AppService.DomainLayer.Messages.Common.Entities;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using AppService.Core.Models.Messages;
using AppService.Core.Models.Patients;
using AppService.Frameworks.Core.Extensions;
using AppService.Frameworks.DomainModels.DomainModels;

namespace AppService.DomainLayer.Messages.AppointmentRequestMessages
{
	public static class AppointmentRequestMessageMappers
	{

		public static void MapEntityToMessage(Message message, AppointmentRequestMessageEntity entity, ObjectContext objectContext)
		{
			// The survey row is created on first save, keyed by the entity ID, so later saves
			// reuse the existing one.
			if (message.MessageSurveyMessage == null)
				message.MessageSurveyMessage = objectContext.CreateObject<MessageSurvey>(entity.Id);

			message.CompletedByUid = entity.CompletedBy != null ? entity.CompletedBy.Id : Guid.Empty;
			message.DateCompletedNull = entity.CompletedDate;

			MapEntityNotesToMessage(message, entity, objectContext);
			MapEntityUsersToMessage(message, entity, objectContext);

			message.MessageUrgencyUid = entity.Urgency != null ? entity.Urgency.Id : Guid.Empty;
			message.MessageTypeUid = entity.MessageType != null ? entity.MessageType.Id : Guid.Empty;
			message.PersonUid = entity.Patient != null ? entity.Patient.Id : Guid.Empty;
			message.MessageSubTypeUid = entity.MessageSubType != null ? entity.MessageSubType.Id : Guid.Empty;
			message.DateToBeCompleted = entity.DueDate;
			message.Header = entity.Header;

			message.CreatedByUid = entity.CreatedBy != null ? entity.CreatedBy.Id : Guid.Empty;
			message.CreatedByUid = entity.CreatedBy != null ? entity.CreatedBy.Id : Guid.Empty;
			message.LastModifiedDate = entity.LastModifiedDate;
			message.LastModifiedByUid = entity.LastModifiedById;
			message.LastReadByUid = entity.LastReadById.AsNonNullable();
			// The survey value becomes XML through AppointmentRequestMessageXml, whose element
			// layout is what AppointmentRequestMessageSurveyValueMapper parses back.
			var xmlString = new AppointmentRequestMessageXml(entity.AppointmentRequestMessageSurvey).ToXmlString();
			message.MessageSurveyMessage.MessageXml = xmlString;
			message.MessageSurveyMessage.LastModifiedByUid = entity.LastModifiedById;
			message.MessageSurveyMessage.LastModifiedDate = entity.LastModifiedDate;

			if (entity.State == EntityState.New)
				new MessageTCFactory(objectContext).CreateObject(message.MessageUid);

			// The reason text is the patient name taken from the message's Person, then a newline,
			// then the survey reason.
			message.MessageTCMessage.Reason = "Appointment Request from " + message.Person.Name + "\n" + entity.AppointmentRequestMessageSurvey.Reason;
		}

		private static string Filter(Guid guid)
		{
			// Maps Guid.Empty to an empty string and any other value to its standard hyphenated
			// form.
			return guid == Guid.Empty ? "" : guid.ToString();
		}

		internal static void MapEntityNotesToMessage(Message message, MessageEntityBase entity,
													ObjectContext objectContext)
		{
			// Only the entity's NewNotes are appended; existing note rows on the message are not
			// read or changed.
			foreach (var item in entity.NewNotes)
			{
				var messageNote = objectContext.CreateObject<MessageNote>();
				messageNote.CreatedByUid = item.CreatedBy.Id;
				messageNote.CreatedDateTime = item.CreatedDate;
				messageNote.Message = message;
				messageNote.Note = item.Note;
				message.MessageNoteMessage.Add(messageNote);
			}
		}
		internal static void MapEntityUsersToMessage(Message message, MessageEntityBase entity,
													ObjectContext objectContext)
		{
			// Assignees are matched by ID alone: the user or group UID held by each existing
			// MessageUser is compared with the entity's UserId values. Example: the message has A
			// and B and the entity has B and C, so A is deleted, C is added and B is kept.
			var entityUserValues = entity.AssignedUsers.Select(x => x.UserId).ToList();

			// Iterates over a snapshot so that deleting items cannot alter the sequence being
			// enumerated.
			foreach (var item in message.MessageUserMessage.Cast<MessageUser>().ToList())
			{
				if (!entityUserValues.Contains(item.CoalesceUserUidUserGroupUid))
				{
					item.Delete(true);
				}
			}
			var messageUserValues = message.MessageUserMessage.Cast<MessageUser>().Select(x => x.CoalesceUserUidUserGroupUid).ToList();
			foreach (var item in entity.AssignedUsers)
			{
				if (!messageUserValues.Contains(item.UserId))
				{
					var messageUser = objectContext.CreateObject<MessageUser>();
					messageUser.MessageUid = message.MessageUid;
					// The same ID is written to the user column or the group column depending on
					// IsUser.
					if (item.IsUser)
					{
						messageUser.UserUid = item.UserId;
					}
					else
					{
						messageUser.UserGroupUid = item.UserId;
					}

					message.MessageUserMessage.Add(messageUser);
				}
			}
		}
	}
}
