/*
 * Wraps one row of the MessagesToSend table as an entity with typed, read-only column getters and
 * three relation getters. HL7Message is reached through HL7MessageUid, and both HL7PartnerMessage
 * and MessageTransmission through HL7PartnerMessageUid. The constructor registers the three
 * relations from the entity map; the plain getters resolve them through GetRelatedObject, while
 * the Preferred getters load straight from the context's table. IsDBNullValue, IsComplete and
 * GetProperty give name-based access, and GetProperty maps DBNull to null for every column except
 * the two Guid keys. MessagesToSendRelation copies a relation's contents into new read-only or
 * sorted lists, or finds within it.
 */
using System;
using System.Data;
using Neo.Core;
using System.Collections.Generic;
using System.Data.SqlClient;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	using System.Diagnostics.CodeAnalysis;

	[ExcludeFromCodeCoverage]
	public class MessagesToSendBase : EntityObject<MessagesToSend>
	{

		public MessagesToSendBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			var created = IsCreated; // Don't delete this line of code
			// These names must match the map's relation info keys, since the getters below look up
			// relations by the same names.
			AddRelation("HL7Message", emap.GetRelationInfo("HL7Message"));
			AddRelation("HL7PartnerMessage", emap.GetRelationInfo("HL7PartnerMessage"));
			AddRelation("MessageTransmission", emap.GetRelationInfo("MessageTransmission"));
		}

		public virtual System.Guid HL7MessageUid
		{
			get { return GetRowValue<System.Guid>("HL7MessageUid", false); }
		}

		public virtual System.Guid HL7PartnerMessageUid
		{
			get { return GetRowValue<System.Guid>("HL7PartnerMessageUid", false); }
		}

		public virtual System.String XmlMessage
		{
			get { return GetRowValue<System.String>("XmlMessage", false); }
		}

		public virtual System.String RawMessage
		{
			get { return GetRowValue<System.String>("RawMessage", false); }
		}

		/// <summary>
		/// Status is the only getter here that passes true to GetRowValue, and the only non-key
		/// column that IsComplete requires.
		/// </summary>
		public virtual System.Int32 Status
		{
			get { return GetRowValue<System.Int32>("Status", true); }
		}

		public virtual System.Int32 MessageControlID
		{
			get { return GetRowValue<System.Int32>("MessageControlID", false); }
		}

		/// <summary>
		/// Nullable form of MessageControlID: a DBNull column gives null without calling the Int32
		/// getter, so a row holding DBNull returns null and a row holding 42 returns 42.
		/// </summary>
		public virtual System.Int32? MessageControlIDNull
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var val = Row["MessageControlID"]; if (val == System.DBNull.Value) return (System.Int32?)null; else return MessageControlID; }); }
		}

		public virtual NeoDate RetryTime
		{
			get { return GetRowValue<NeoDate>("RetryTime", false); }
		}

		public virtual HL7Message HL7Message
		{
			get
			{
				// The key is read under the read lock, and the related-object lookup runs after
				// the lock is released; a DBNull key gives null without any lookup.
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["HL7MessageUid"]);
				if (val != System.DBNull.Value) return (HL7Message)GetRelatedObject("HL7Message", val);
				return null;
			}
			// Writes the related message's HL7MessageUid into this row's column of the same name.
			set { SetRelatedObject(value, "HL7MessageUid", "HL7MessageUid"); }
		}

		public virtual HL7Message HL7MessagePreferred
		{
			get
			{
				// The whole lookup runs inside the read lock and loads from the context's table
				// with the Preferred load rule, bypassing the registered relation.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = Row["HL7MessageUid"];
					if (val != System.DBNull.Value) return Context.GetObjectFromTable<HL7Message>(val, Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "HL7MessageUid", "HL7MessageUid"); }
		}

		public virtual HL7PartnerMessage HL7PartnerMessage
		{
			get
			{
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["HL7PartnerMessageUid"]);
				if (val != System.DBNull.Value) return (HL7PartnerMessage)GetRelatedObject("HL7PartnerMessage", val);
				return null;
			}
			// This shares HL7PartnerMessageUid with MessageTransmission, so setting either
			// relation changes the key that both getters follow.
			set { SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid"); }
		}

		public virtual HL7PartnerMessage HL7PartnerMessagePreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = Row["HL7PartnerMessageUid"];
					if (val != System.DBNull.Value) return Context.GetObjectFromTable<HL7PartnerMessage>(val, Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid"); }
		}

		public virtual MessageTransmission MessageTransmission
		{
			get
			{
				// MessageTransmission is found by HL7PartnerMessageUid, the same key as
				// HL7PartnerMessage.
				var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["HL7PartnerMessageUid"]);
				if (val != System.DBNull.Value) return (MessageTransmission)GetRelatedObject("MessageTransmission", val);
				return null;
			}
			set { SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid"); }
		}

		public virtual MessageTransmission MessageTransmissionPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var val = Row["HL7PartnerMessageUid"];
					if (val != System.DBNull.Value) return Context.GetObjectFromTable<MessageTransmission>(val, Neo.Core.ObjectContext.LoadRules.Preferred);
					return null;
				});
			}
			set { SetRelatedObject(value, "HL7PartnerMessageUid", "HL7PartnerMessageUid"); }
		}
		
		/// <summary>
		/// Reads one column's DBNull state under the read lock; names not listed, the relation
		/// names included, give false.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "HL7MessageUid":
						return Row["HL7MessageUid"] == System.DBNull.Value;

					case "HL7PartnerMessageUid":
						return Row["HL7PartnerMessageUid"] == System.DBNull.Value;

					case "XmlMessage":
						return Row["XmlMessage"] == System.DBNull.Value;

					case "RawMessage":
						return Row["RawMessage"] == System.DBNull.Value;

					case "Status":
						return Row["Status"] == System.DBNull.Value;

					case "MessageControlID":
						return Row["MessageControlID"] == System.DBNull.Value;

					case "RetryTime":
						return Row["RetryTime"] == System.DBNull.Value;

				}
				return false;
			});
		}

		/// <summary>
		/// Requires both Guid keys and Status; the message bodies, control ID and retry time may be
		/// DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get { return Row["HL7MessageUid"] != System.DBNull.Value && Row["HL7PartnerMessageUid"] != System.DBNull.Value && Row["Status"] != System.DBNull.Value; }
		}
		
		/// <summary>
		/// Nullable columns return null for DBNull and otherwise the boxed typed value, so Status
		/// comes back as a boxed Int32 or null. Relation names return the related object, and other
		/// names go to the base class.
		/// </summary>
		public override System.Object GetProperty(string propName)
		{
			switch (propName)
			{
				case "HL7MessageUid":
					return HL7MessageUid;
					
				case "HL7PartnerMessageUid":
					return HL7PartnerMessageUid;
					
				case "XmlMessage":
					if (Row["XmlMessage"] == System.DBNull.Value) return null;
					return XmlMessage;
					
				case "RawMessage":
					if (Row["RawMessage"] == System.DBNull.Value) return null;
					return RawMessage;
					
				case "Status":
					if (Row["Status"] == System.DBNull.Value) return null;
					return Status;
					
				case "MessageControlID":
					if (Row["MessageControlID"] == System.DBNull.Value) return null;
					return MessageControlID;
					
				case "RetryTime":
					if (Row["RetryTime"] == System.DBNull.Value) return null;
					return RetryTime;
					
				case "HL7Message":
					return HL7Message;
					
				case "HL7PartnerMessage":
					return HL7PartnerMessage;
					
				case "MessageTransmission":
					return MessageTransmission;
					
				default:
					return base.GetProperty(propName);
			}
		}
	}

	/// <summary>
	/// Each list method starts from a fresh empty list made by the entity map factory and copies
	/// the relation's objects into it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessagesToSendRelation : ObjectRelationBase<MessagesToSend>
	{
		
		public MessagesToSendRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}

		public MessagesToSendRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		
		public IEntityObjectList<MessagesToSend> GetReadOnlyList()
		{
			IEntityObjectList<MessagesToSend> list = ObjectContext.EntityMapFactory.CreateEntityList<MessagesToSend>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}
		
		public IEntityObjectList<MessagesToSend> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<MessagesToSend> list = ObjectContext.EntityMapFactory.CreateEntityList<MessagesToSend>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public IEntityObjectList<MessagesToSend> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MessagesToSend> list = ObjectContext.EntityMapFactory.CreateEntityList<MessagesToSend>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public IEntityObjectList<MessagesToSend> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<MessagesToSend> list = ObjectContext.EntityMapFactory.CreateEntityList<MessagesToSend>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Uses new to hide the base Find so callers get the typed list; the base's untyped result
		/// is cast to it.
		/// </summary>
		public new IEntityObjectList<MessagesToSend> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<MessagesToSend>)base.Find(qualifierFormat, parameters);
		}
	}
}
