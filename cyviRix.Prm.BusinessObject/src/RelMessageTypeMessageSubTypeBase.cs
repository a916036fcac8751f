/*
 * Wraps one DataRow that pairs a MessageTypeUid with a MessageSubTypeUid, and adds audit columns
 * for the last modification. Typed properties read and write the row's five columns. The related
 * ListMessageType and ListMessageSubType objects are resolved from the two key columns. Row access
 * for new-row defaults, relation keys and null checks goes through the context's per-table read or
 * write lock, keyed by the table name. GetProperty and SetProperty give access by name and route
 * most cases through the typed properties. The date is kept in UTC in the row and is shown in
 * local time.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Data;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// This object represents the properties and methods of a RelMessageTypeMessageSubType.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverageAttribute()]
	public class RelMessageTypeMessageSubTypeBase : EntityObject<RelMessageTypeMessageSubType>
	{
		public RelMessageTypeMessageSubTypeBase(DataRow aRow, ObjectContext aContext) : 
				base(aRow, aContext)
		{
			// Only newly created rows get defaults, and only columns that are still DBNull are
			// filled, so a key or date set before this point is kept.
			if (IsCreated) {
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (Row["RelMessageTypeMessageSubTypeUid"] == DBNull.Value) Row["RelMessageTypeMessageSubTypeUid"] = Guid.NewGuid();
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
			// The relation names registered here match the property names, and the entity map
			// supplies the key-column details for each.
			AddRelation("MessageSubType", base.EntityMap.GetRelationInfo("MessageSubType"));
			AddRelation("MessageType", base.EntityMap.GetRelationInfo("MessageType"));
		}
		/// <summary>
		/// Getter/Setter for RelMessageTypeMessageSubTypeUid table member.
		/// </summary>
		public virtual Guid RelMessageTypeMessageSubTypeUid
		{
			get { return GetRowValue<Guid>("RelMessageTypeMessageSubTypeUid", false); }
			set { SetRowValue<Guid>("RelMessageTypeMessageSubTypeUid", value, true);  }
		}

		/// <summary>
		/// Getter/Setter for MessageTypeUid table member.
		/// </summary>
		public virtual Guid MessageTypeUid
		{
			get { return GetRowValue<Guid>("MessageTypeUid", false); }
			set { SetRowValue<Guid>("MessageTypeUid", value, true);  }
		}

		/// <summary>
		/// Getter/Setter for MessageSubTypeUid table member.
		/// </summary>
		public virtual Guid MessageSubTypeUid
		{
			get { return GetRowValue<Guid>("MessageSubTypeUid", false); }
			set { SetRowValue<Guid>("MessageSubTypeUid", value, true);  }
		}

		/// <summary>
		/// Getter/Setter for LastModifiedDate table member.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			// The row holds UTC and the getter converts it to local time, so 12:00 stored reads as
			// 14:00 at UTC+2. DateTime.MinValue skips conversion in both directions so the unset
			// value is not shifted.
			get { DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true); return (dt==DateTime.MinValue ? dt : dt.ToLocalTime()); }
			set { DateTime dt = Convert.ToDateTime(value); SetRowValue<DateTime>("LastModifiedDate", (dt==DateTime.MinValue ? dt : dt.ToUniversalTime()), true);  }
		}

		/// <summary>
		/// Getter/Setter for LastModifiedByUid table member.
		/// </summary>
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false);  }
		}

		/// <summary>
		/// [NonKeyRole]
		/// </summary>
		public virtual ListMessageSubType MessageSubType
		{
			get {
				// Only the key read is under the read lock; the related-object lookup runs after
				// the lock is released, and a DBNull key yields null.
				object key = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MessageSubTypeUid"]);
				if (key != DBNull.Value)
					return (ListMessageSubType)(object)GetRelatedObject("ListMessageSubType", key);
				return null;
			}
			set { SetRelatedObject(value, "MessageSubTypeUid", "MessageSubTypeUid"); }
		}
		public virtual ListMessageSubType MessageSubTypePreferred
		{
			get {
				// Unlike MessageSubType, the whole lookup here runs inside the read lock and loads
				// through the context with LoadRules.Preferred. The setter is identical to
				// MessageSubType's.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object key = Row["MessageSubTypeUid"];
					if (key != DBNull.Value)
						return Context.GetObjectFromTable<ListMessageSubType>(key, ObjectContext.LoadRules.Preferred );
					return null;
				});
			}
			set { SetRelatedObject(value, "MessageSubTypeUid", "MessageSubTypeUid"); }
		}

		/// <summary>
		/// [NonKeyRole]
		/// </summary>
		public virtual ListMessageType MessageType
		{
			get {
				object key = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MessageTypeUid"]);
				if (key != DBNull.Value)
					return (ListMessageType)(object)GetRelatedObject("ListMessageType", key);
				return null;
			}
			set { SetRelatedObject(value, "MessageTypeUid", "MessageTypeUid"); }
		}
		public virtual ListMessageType MessageTypePreferred
		{
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					object key = Row["MessageTypeUid"];
					if (key != DBNull.Value)
						return Context.GetObjectFromTable<ListMessageType>(key, ObjectContext.LoadRules.Preferred );
					return null;
				});
			}
			set { SetRelatedObject(value, "MessageTypeUid", "MessageTypeUid"); }
		}



		/// <summary>
		/// Method to check whether a given column is null
		/// </summary>
		/// <param name="propName">PropertyName</param>
		/// <returns>True if the property is null else false</returns>
		public override bool IsDBNullValue(string propName)
		{
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				// Names not listed, including relation names, return false rather than falling
				// through to the base class.
				switch (propName)
				{
					case "RelMessageTypeMessageSubTypeUid" :
						return Row["RelMessageTypeMessageSubTypeUid"] == DBNull.Value;
					case "MessageTypeUid" :
						return Row["MessageTypeUid"] == DBNull.Value;
					case "MessageSubTypeUid" :
						return Row["MessageSubTypeUid"] == DBNull.Value;
					case "LastModifiedDate" :
						return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid" :
						return Row["LastModifiedByUid"] == DBNull.Value;
				}
				return false;
			});
		}

		/// <summary>
		/// Checks if all the non null columns are empty.
		/// </summary>
		/// <returns>True if all "not null" columns are filled, else false.</returns>
		public override bool IsComplete
		{
			get
			{
				// Only the key and the two foreign-key columns count; LastModifiedDate and
				// LastModifiedByUid may be DBNull and the object is still complete. This read does
				// not take the table lock.
				return (
					Row["RelMessageTypeMessageSubTypeUid"] != DBNull.Value &&
					Row["MessageTypeUid"] != DBNull.Value &&
					Row["MessageSubTypeUid"] != DBNull.Value
					);
			}
		}


		/// <summary>
		/// Method to get value of a particular property
		/// </summary>
		/// <param name="propName">PropertyName.</param>
		/// <returns>Returns the value of the specified property</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "RelMessageTypeMessageSubTypeUid" :
					return RelMessageTypeMessageSubTypeUid;
				case "MessageTypeUid" :
					return MessageTypeUid;
				case "MessageSubTypeUid" :
					return MessageSubTypeUid;
				case "LastModifiedDate" :
					// A DBNull date is reported as null here instead of being passed through the
					// typed getter.
					return (Row["LastModifiedDate"]==DBNull.Value ? null : (object)LastModifiedDate);
				case "LastModifiedByUid" :
					return LastModifiedByUid;
				case "MessageSubType" :
					return MessageSubType;
				case "MessageType" :
					return MessageType;
			}
			// Any other name, such as MessageTypePreferred, is resolved by the base class.
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Method to set propName to specified value
		/// </summary>
		/// <param name="propName">Property name</param>
		/// <param name="value">Value of the column</param>
		public override void SetProperty(string propName, object value) {
			switch (propName)
			{
				case "RelMessageTypeMessageSubTypeUid" :
					// Null becomes Guid.Empty, not DBNull. Convert.ChangeType passes a Guid
					// through unchanged but throws InvalidCastException for other types, such as a
					// Guid in string form.
					this.RelMessageTypeMessageSubTypeUid = (value==null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
					break;
				case "MessageTypeUid" :
					this.MessageTypeUid = (value==null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
					break;
				case "MessageSubTypeUid" :
					this.MessageSubTypeUid = (value==null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
					break;
				case "LastModifiedDate" :
					// Null is written straight to the row as DBNull under the write lock, because
					// the typed setter can only store a DateTime. Non-null values go through the
					// setter, so they are converted to UTC.
					if (value==null)
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid" :
					this.LastModifiedByUid = (value==null ? Guid.Empty : (Guid)Convert.ChangeType(value, typeof(Guid)));
					break;
				default:
					// Names not handled above are passed on to the base class.
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
