/*
 * Wraps one data row of message counts, grouped by subtype and urgency, as a read-only entity, and
 * adds a relation class that hands back typed lists of these rows. Every column getter reads
 * through GetRowValue with false as its second argument. MessageUrgencyCountNull and IsDBNullValue
 * check for DBNull under the context's read lock, keyed by the entity map's table name. IsComplete
 * and GetProperty read the row without that lock. Each relation list method asks the factory for a
 * typed list and fills it through a base copy helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region EntityObject
	/// <summary>
	/// Read-only entity for rows counting messages per subtype and urgency.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageSubTypeUrgencyCountBase : EntityObject<MessageSubTypeUrgencyCount>
	{
		public MessageSubTypeUrgencyCountBase(DataRow aRow, ObjectContext aContext):base(aRow, aContext)
		{
			// Reads IsCreated only for the side effect of the getter, as in VisitNoteSummaryBase.
			bool x = IsCreated;
		}

		#region "Column Map"

		#region MessageSubTypeUid
		public virtual Guid MessageSubTypeUid
		{
			get
			{
				return GetRowValue<Guid>("MessageSubTypeUid", false);

			}
		}
		#endregion

		#region MessageSubTypeName
		public virtual string MessageSubTypeName
		{
			get
			{
				return GetRowValue<string>("MessageSubTypeName", false);

			}
		}
		#endregion

		#region MessageUrgencyUid
		public virtual Guid MessageUrgencyUid
		{
			get
			{
				return GetRowValue<Guid>("MessageUrgencyUid", false);

			}
		}
		#endregion

		#region MessageUrgencyName
		public virtual string MessageUrgencyName
		{
			get
			{
				return GetRowValue<string>("MessageUrgencyName", false);

			}
		}
		#endregion

		#region MessageUrgencyCount
		public virtual int MessageUrgencyCount
		{
			get
			{
				return GetRowValue<int>("MessageUrgencyCount", false);

			}
		}
		/// <summary>
		/// Null when the count column is DBNull; the plain getter handles no null.
		/// </summary>
		public virtual int? MessageUrgencyCountNull
		{
			get
			{
				EntityObjectLock readLock = Context.EntityObjectLock;
				string t = emap.TableName;
				// The DBNull test and the typed read run inside one read-lock callback, so both
				// see the row under the same lock.
				return readLock.PerformUsingReadLock(t, () =>
				{
					object v;
					v = Row["MessageUrgencyCount"];
					if (v == DBNull.Value)
					{
						return (int?)null;
					}
					else
					{
						// Reached only when the column holds a value, so a stored 7 returns 7
						// while DBNull returns null.
						return MessageUrgencyCount;
					}
				});

			}
		}
		#endregion
		#endregion

		#region "Methods"
		public override bool IsDBNullValue(string propName)
		{
			EntityObjectLock readLock = Context.EntityObjectLock;
			string t = emap.TableName;
			return readLock.PerformUsingReadLock(t, () =>
			{
				// Names that match none of the five columns skip every case.
				switch (propName)
				{
					case "MessageSubTypeUid":
						return Row["MessageSubTypeUid"] == DBNull.Value;
					case "MessageSubTypeName":
						return Row["MessageSubTypeName"] == DBNull.Value;
					case "MessageUrgencyUid":
						return Row["MessageUrgencyUid"] == DBNull.Value;
					case "MessageUrgencyName":
						return Row["MessageUrgencyName"] == DBNull.Value;
					case "MessageUrgencyCount":
						return Row["MessageUrgencyCount"] == DBNull.Value;
				}
				// A misspelled property name therefore reads as not null instead of throwing.
				return false;
			});
		}

		/// <summary>
		/// A row counts as complete only when MessageSubTypeUid is set; the other columns may still
		/// be DBNull.
		/// </summary>
		public override bool IsComplete
		{
			// This reads the row outside the read lock that IsDBNullValue takes.
			get { return Row["MessageSubTypeUid"] != DBNull.Value; }
		}

		/// <summary>
		/// Only the name and count columns return null for DBNull; the Uid columns go straight to
		/// GetRowValue.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "MessageSubTypeUid":
					return MessageSubTypeUid;
				case "MessageSubTypeName":
					if (Row["MessageSubTypeName"] == DBNull.Value) return null;
					return MessageSubTypeName;
				case "MessageUrgencyUid":
					return MessageUrgencyUid;
				case "MessageUrgencyName":
					if (Row["MessageUrgencyName"] == DBNull.Value) return null;
					return MessageUrgencyName;
				case "MessageUrgencyCount":
					// A stored count comes back as a boxed int, and DBNull comes back as null
					// rather than a converted value.
					if (Row["MessageUrgencyCount"] == DBNull.Value) return null;
					return MessageUrgencyCount;
			}
			// Any name outside the five mapped columns is left to the base class.
			return base.GetProperty (propName);
		}
		#endregion
	}
	#endregion

	#region EntityRelation
	/// <summary>
	/// Gives typed access to rows of this entity reached through a named relation of another entity
	/// object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageSubTypeUrgencyCountRelation : ObjectRelationBase<MessageSubTypeUrgencyCount>
	{
		public MessageSubTypeUrgencyCountRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules go unchanged to the base relation.
		/// </summary>
		public MessageSubTypeUrgencyCountRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) 
			: base(eo, aRelation, updateRule, deleteRule) 
		{
		}	

		/// <summary>
		/// The returned list is a read-only copy of the related rows.
		/// </summary>
		public IEntityObjectList<MessageSubTypeUrgencyCount> GetReadOnlyList()
		{
			IEntityObjectList<MessageSubTypeUrgencyCount> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageSubTypeUrgencyCount>();
			// The factory list is filled with the related rows and then marked read-only before it
			// is returned.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<MessageSubTypeUrgencyCount> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<MessageSubTypeUrgencyCount> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageSubTypeUrgencyCount>();
			// Sorts on the single named property in the given direction.
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<MessageSubTypeUrgencyCount> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MessageSubTypeUrgencyCount> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageSubTypeUrgencyCount>();
			// Sorts on several properties, all in the same direction.
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<MessageSubTypeUrgencyCount> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<MessageSubTypeUrgencyCount> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<MessageSubTypeUrgencyCount>();
			// Order comes entirely from the supplied comparer.
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// The new modifier hides the base Find so callers get a typed list.
		/// </summary>
		public new IEntityObjectList<MessageSubTypeUrgencyCount> Find(string qualifierFormat, params object[] parameters)
		{
			// The explicit cast throws InvalidCastException if the base returns a list of another
			// type.
			return (IEntityObjectList<MessageSubTypeUrgencyCount>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion
}
