/*
 * Wraps one DataRow as a MessageCollection entity. The constructor seeds a new row's key and
 * timestamp and registers three relations, the typed properties read and write row columns, and
 * the relation properties turn stored Uid columns into related objects through the ObjectContext.
 * Row access in these members is mostly guarded by the context's EntityObjectLock, keyed on the
 * table name. GetProperty and SetProperty map property names onto those typed members for access
 * by name. MessageCollectionRelation and MessageCollectionFactory are typed wrappers over the base
 * relation and table factory, returning objects and lists as MessageCollection.
 */
using System;
using System.Data;
using System.Collections;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	#region MessageCollectionBase
	/// <summary>
	/// Base object for a persistent entity object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageCollectionBase : EntityObject<MessageCollection>
	{
		/// <summary>
		/// For a newly created entity, this fills MessageUid with a new Guid and LastModifiedDate
		/// with the current UTC time. It does so only where the row still holds DBNull, so values
		/// already in the row are kept. Both checks and writes sit inside one write lock, so no
		/// other locked access runs between a test and its write.
		/// </summary>
		public MessageCollectionBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["MessageUid"] == DBNull.Value)
						Row["MessageUid"] = Guid.NewGuid();
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}

			// Only Message gets an explicit relation object, carrying update rule None and delete
			// rule Cascade; the other two are registered from their relation info alone.
			AddRelation("AccountResponsibleParty",  EntityMap.GetRelationInfo("AccountResponsibleParty")); 
			AddRelation("InsurancePromise",  EntityMap.GetRelationInfo("InsurancePromise")); 
			AddRelation("Message", EntityMap.GetRelationInfo("Message"), new ObjectRelationBase<Message>(this, "Message", Rule.None, Rule.Cascade)); 
		}

		public virtual Guid MessageUid
		{
			get { return GetRowValue<Guid>("MessageUid", false); }
			set { SetRowValue<Guid>("MessageUid", value, true); }
		}
		public virtual Guid AccountResponsiblePartyUid
		{
			get { return GetRowValue<Guid>("AccountResponsiblePartyUid", false); }
			set { SetRowValue<Guid>("AccountResponsiblePartyUid", value, false); }
		}
		public virtual Guid InsurancePromiseUid
		{
			get { return GetRowValue<Guid>("InsurancePromiseUid", false); }
			set { SetRowValue<Guid>("InsurancePromiseUid", value, false); }
		}
		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false); }
			set { SetRowValue<string>("Notes", value, false); }
		}

		/// <summary>
		/// The row holds UTC and the getter converts it to local time: a stored 12:00 UTC reads as
		/// 14:00 in a UTC+2 zone, and the setter turns 14:00 local back into 12:00.
		/// DateTime.MinValue passes through both ways unconverted, so an unset value stays
		/// MinValue.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get 
			{
				var value = GetRowValue<DateTime>("LastModifiedDate", true); 
				return (value != DateTime.MinValue) ? value.ToLocalTime() : value; 
			}
			set 
			{ 
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}

		public virtual AccountResponsibleParty AccountResponsibleParty
		{
			get
			{
                // The id is read under the read lock, but the related object is resolved after the
                // lock is released. A DBNull id gives null without any lookup.
                var objectId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AccountResponsiblePartyUid"]);
                if ( objectId != DBNull.Value)
				    return (AccountResponsibleParty)GetRelatedObject("AccountResponsibleParty", objectId);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
			}
		}

		/// <summary>
		/// Unlike AccountResponsibleParty, this resolves through GetObjectFromTable with
		/// LoadRules.Preferred, and it does so while still holding the read lock. Its setter is the
		/// same as the plain property's.
		/// </summary>
		public virtual AccountResponsibleParty AccountResponsiblePartyPreferred
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var objectId = Row["AccountResponsiblePartyUid"];
					if ( objectId != DBNull.Value)
						return Context.GetObjectFromTable<AccountResponsibleParty>(objectId, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
			}
		}


		public virtual InsurancePayerPromise InsurancePromise
		{
			get
			{
                var objectId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["InsurancePromiseUid"]);
                if ( objectId != DBNull.Value)
				    return (InsurancePayerPromise)GetRelatedObject("InsurancePayerPromise", objectId);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "InsurancePromiseUid", "InsurancePromiseUid");
			}
		}

		public virtual InsurancePayerPromise InsurancePromisePreferred
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var objectId = Row["InsurancePromiseUid"];
					if ( objectId != DBNull.Value)
						return Context.GetObjectFromTable<InsurancePayerPromise>(objectId, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "InsurancePromiseUid", "InsurancePromiseUid");
			}
		}

		public virtual Message Message
		{
			get
			{
                // MessageUid is both this entity's own key column and the link to Message, so the
                // Message setter below passes that same column to SetRelatedObject.
                var objectId = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["MessageUid"]);
                if ( objectId != DBNull.Value)
				    return (Message)GetRelatedObject("Message", objectId);
				else
					return null;
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}

		public virtual Message MessagePreferred
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var objectId = Row["MessageUid"];
					if ( objectId != DBNull.Value)
						return Context.GetObjectFromTable<Message>(objectId, ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}


		/// <summary>
		/// Reads the column under the read lock. Any name not listed, including relation names such
		/// as Message, returns false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName) 
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				return propName switch
				{
					"MessageUid" => Row["MessageUid"] == DBNull.Value,
					"AccountResponsiblePartyUid" => Row["AccountResponsiblePartyUid"] == DBNull.Value,
					"InsurancePromiseUid" => Row["InsurancePromiseUid"] == DBNull.Value,
					"Notes" => Row["Notes"] == DBNull.Value,
					"LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value,
					"LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value,
					_ => false,
				};
			});
		}

		/// <summary>
		/// The entity counts as complete once MessageUid holds a value; no other column,
		/// LastModifiedDate included, is checked.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				return !(Row["MessageUid"] == DBNull.Value); 
			}
		}
		
		/// <summary>
		/// Notes and LastModifiedDate return null for DBNull instead of going through their
		/// getters, while the Guid columns go straight to their getters. Relation names return the
		/// related object, and any other name defers to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "MessageUid":	return MessageUid;
				case "AccountResponsiblePartyUid":	return AccountResponsiblePartyUid;
				case "InsurancePromiseUid":	return InsurancePromiseUid;
				case "Notes":	return (Row["Notes"] == DBNull.Value) ? null : Notes;
				case "LastModifiedDate":	return (Row["LastModifiedDate"] == DBNull.Value) ? null : LastModifiedDate;
				case "LastModifiedByUid":	return LastModifiedByUid;
				case "AccountResponsibleParty":	return AccountResponsibleParty;
				case "InsurancePromise":	return InsurancePromise;
				case "Message":	return Message;
				default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Null for a Guid column is stored as Guid.Empty, not DBNull. Null for Notes or
		/// LastModifiedDate writes DBNull straight into the row under the write lock and skips the
		/// setter, so no UTC conversion runs and GetProperty later returns null for that name.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "MessageUid":	MessageUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "AccountResponsiblePartyUid":	AccountResponsiblePartyUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "InsurancePromiseUid":	InsurancePromiseUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				case "Notes":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					else
						Notes = (string)Convert.ChangeType(value, typeof(string));
					break;
				case "LastModifiedDate":
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					break;
				case "LastModifiedByUid":	LastModifiedByUid = (Guid)Convert.ChangeType(value ?? Guid.Empty, typeof(Guid)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}
	#endregion MessageCollectionBase

	#region MessageCollectionRelation
	/// <summary>
	/// Each list method builds a new empty list from the context's EntityMapFactory and has the
	/// base copy the related objects into it, read-only or sorted, returning that separate list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageCollectionRelation : ObjectRelationBase<MessageCollection>
	{
		public MessageCollectionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public MessageCollectionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList<MessageCollection> GetReadOnlyList()
		{
			IEntityObjectList<MessageCollection> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<MessageCollection>();
			CopyToListAndMakeReadOnly(readOnlyList);
			return readOnlyList;
		}

		public IEntityObjectList<MessageCollection> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<MessageCollection> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageCollection>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<MessageCollection> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MessageCollection> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageCollection>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		
		public IEntityObjectList<MessageCollection> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<MessageCollection> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageCollection>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		/// <summary>
		/// Hides the base Find only to cast its result to the typed list.
		/// </summary>
		public new IEntityObjectList<MessageCollection> Find (string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<MessageCollection>)base.Find(qualifierFormat, parameters);
		}
	}
	#endregion MessageCollectionRelation
	
	#region MessageCollectionFactory
	/// <summary>
	/// Each method either wraps the Guid key as a one-element object array for the base call or
	/// casts the base result to the typed list.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class MessageCollectionFactory : ObjectFactoryTable<MessageCollection>
	{
		public MessageCollectionFactory (ObjectContext context) : base(context)
		{
		}
		
		public MessageCollection CreateObject(Guid pkvalue)
		{
			return base.CreateObject(new Object[]{pkvalue});
		}
		
		/// <summary>
		/// Delegates to the base ReloadObject with the key in a one-element array.
		/// </summary>
		public new MessageCollection ReplaceObject(Guid arg0)
		{
			return (MessageCollection)base.ReloadObject(new Object[]{arg0});
		}

		public new MessageCollection FindObject(Guid arg0)
		{
			return (MessageCollection)base.FindObject(new object[]{arg0});
		}

		public new IEntityObjectList<MessageCollection> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// The format string and parameters become a Qualifier through Qualifier.Format, which then
		/// runs like Find(Qualifier).
		/// </summary>
		public IEntityObjectList<MessageCollection> Find(string qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find (q);
		}

		/// <summary>
		/// Runs the named stored procedure through FindStoredProcedure, passing args on unchanged.
		/// </summary>
		public IEntityObjectList<MessageCollection> FetchEntityList (string sSPName, params Object[] args)
		{
			return (IEntityObjectList<MessageCollection>)base.FindStoredProcedure (sSPName, args);
		}
		
		public new IEntityObjectList<MessageCollection> FindAllObjects ()
		{
			return (IEntityObjectList<MessageCollection>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through Context.ReplaceEntityList rather than through the factory base.
		/// </summary>
		public new IEntityObjectList<MessageCollection> ReplaceEntityList(String sSPName, params Object[] args)
		{
			return (IEntityObjectList<MessageCollection>)Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// The limit is handed to the base together with the formatted qualifier; how it caps the
		/// results is decided there.
		/// </summary>
		public IEntityObjectList<MessageCollection> FindWithLimit(int limit, string qualifierFormat, params Object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<MessageCollection>)base.FindWithLimit(limit, q);
		}
    }
	#endregion MessageCollectionFactory
}
