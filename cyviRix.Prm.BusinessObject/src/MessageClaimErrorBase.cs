/*
 * Row-backed access to a claim-error record, plus a typed factory and a typed relation collection
 * for it. Each typed property reads or writes a named column of the DataRow held by EntityObject,
 * and most row reads and writes run under the context's per-table read or write lock, keyed by the
 * map's table name. Related Deposit, Message and Superbill objects are found from the matching key
 * columns. GetProperty, SetProperty and IsDBNullValue take property names as strings and map them
 * onto the typed members. The factory and relation classes cast the generic base results to
 * MessageClaimError lists.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Collections.Generic;
	using Neo.Framework;
	using Neo.Core;
	using Neo.Core.Util;
	using System.Data;
	using System.Collections;

	/// <summary>
	/// Row-backed entity for a claim-error note that links a Message to a Superbill and,
	/// optionally, to a Deposit.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MessageClaimErrorBase : EntityObject<MessageClaimError>
	{
		public MessageClaimErrorBase(System.Data.DataRow aRow,ObjectContext aContext): base(aRow,aContext)
		{
			// Defaults are filled in only for new objects, and only where the column is still
			// DBNull, so loaded rows and values the caller already set are kept.
			if (this.IsCreated == true)
			{
				// Row writes go under the table's write lock, as do all row access in this class.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					delegate
					{

				if(base.Row["MessageUid"] == System.DBNull.Value)
					base.Row["MessageUid"] = System.Guid.NewGuid();
				// The timestamp is written to the row as UTC directly, which is what the
				// LastModifiedDate setter would store after its own conversion.
				if(base.Row["LastModifiedDate"] == System.DBNull.Value)
					base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
			});
			}

			// Relations are registered for both new and loaded objects, after the defaults, under
			// the same names that the relation getters later pass to GetRelatedObject.
			AddRelation("Deposit", base.EntityMap.GetRelationInfo("Deposit"));
			// Deleting the Message cascades to this note. Key updates are not cascaded.
			AddRelation<Message>("Message", base.EntityMap.GetRelationInfo("Message"), new ObjectRelationBase<Message>(this,"Message", Rule.None, Rule.Cascade));
			AddRelation("Superbill", base.EntityMap.GetRelationInfo("Superbill"));
		}

		/// <summary>
		/// The last argument to SetRowValue is true for MessageUid, SuperbillUid and
		/// LastModifiedDate and false for the others. These are the same three columns that the map
		/// marks as required.
		/// </summary>
		public virtual System.Guid MessageUid 
		{
			get 
			{
				return base.GetRowValue<System.Guid>("MessageUid",false);
			}
			set 
			{
				base.SetRowValue<System.Guid>("MessageUid",value,true);
			}
		}

		public virtual System.Guid SuperbillUid 
		{
			get 
			{
				return base.GetRowValue<System.Guid>("SuperbillUid",false);
			}
			set 
			{
				base.SetRowValue<System.Guid>("SuperbillUid",value,true);
			}
		}

		/// <summary>
		/// Virtual so that a derived class can extend it. MessageClaimError's override also copies
		/// the text into the Message header, and SetProperty("Notes") with a non-null value goes
		/// through that override.
		/// </summary>
		public virtual string Notes 
		{
			get 
			{
				return base.GetRowValue<string>("Notes",false);
			}
			set 
			{
				base.SetRowValue<string>("Notes",value,false);
			}
		}

		/// <summary>
		/// ToLocalTime treats a value of Unspecified kind as UTC. For example, on a machine at
		/// UTC+2 a stored 10:00 is read as 12:00, and setting 12:00 stores 10:00 again.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{
				// The row holds UTC and the getter returns local time. MinValue is left alone so
				// that converting it does not underflow.
				System.DateTime val = base.GetRowValue<System.DateTime>("LastModifiedDate",true);
				if(val != System.DateTime.MinValue)
					val = val.ToLocalTime();
				return val;
			}
			set 
			{
				System.DateTime val = (System.DateTime)Convert.ChangeType(value,typeof(System.DateTime));
				// The setter is the reverse of the getter: local time is stored as UTC, and
				// MinValue is kept as is.
				base.SetRowValue<System.DateTime>("LastModifiedDate",val != System.DateTime.MinValue ? val.ToUniversalTime() : val, true);
			}
		}

		public virtual System.Guid LastModifiedByUid 
		{
			get 
			{
				return base.GetRowValue<System.Guid>("LastModifiedByUid",false);
			}
			set 
			{
				base.SetRowValue<System.Guid>("LastModifiedByUid",value,false);
			}
		}

		public virtual System.Guid DepositUid 
		{
			get 
			{
				return base.GetRowValue<System.Guid>("DepositUid",false);
			}
			set 
			{
				base.SetRowValue<System.Guid>("DepositUid",value,false);
			}
		}

		/// <summary>
		/// Only the key read is held under the lock. GetRelatedObject runs after the lock is
		/// released.
		/// </summary>
		public virtual Deposit Deposit 
		{
			get 
			{
				object relId = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate { 
						return base.Row["DepositUid"]; 
					});
				// DBNull gives null. Otherwise the object is resolved through the relation
				// machinery.
				return relId == System.DBNull.Value ? null : (Deposit)GetRelatedObject("Deposit",relId);
			}
			set 
			{
				base.SetRelatedObject(value, "DepositUid", "DepositUid"); 
			}
		}

		public virtual Deposit DepositPreferred
		{
			get 
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate {
						object relId = base.Row["DepositUid"];
						// The Preferred variant fetches the object by key with
						// LoadRules.Preferred, inside the read lock.
						return relId == System.DBNull.Value ? null : this.Context.GetObjectFromTable<Deposit>(relId,ObjectContext.LoadRules.Preferred);
					}); 
			}
			// Same as the Deposit setter. The plain and Preferred getters differ only in how they
			// load the object.
			set
			{
				base.SetRelatedObject(value, "DepositUid", "DepositUid"); 
			}
		}

		public virtual Message Message 
		{
			get 
			{
				object relId = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate { 
						return base.Row["MessageUid"]; 
					});
				return relId == System.DBNull.Value ? null : (Message)GetRelatedObject("Message",relId);
			}
			set 
			{
				base.SetRelatedObject(value, "MessageUid", "MessageUid"); 
			}
		}

		public virtual Message MessagePreferred
		{
			get 
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate {
						object relId = base.Row["MessageUid"];
						return relId == System.DBNull.Value ? null : this.Context.GetObjectFromTable<Message>(relId,ObjectContext.LoadRules.Preferred);
					}); 
			}
			set
			{
				base.SetRelatedObject(value, "MessageUid", "MessageUid"); 
			}
		}

		public virtual Superbill Superbill 
		{
			get 
			{
				object relId = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate { 
						return base.Row["SuperbillUid"]; 
					});
				return relId == System.DBNull.Value ? null : (Superbill)GetRelatedObject("Superbill",relId);
			}
			set 
			{
				base.SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); 
			}
		}

		public virtual Superbill SuperbillPreferred
		{
			get 
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					delegate {
						object relId = base.Row["SuperbillUid"];
						return relId == System.DBNull.Value ? null : this.Context.GetObjectFromTable<Superbill>(relId,ObjectContext.LoadRules.Preferred);
					}); 
			}
			set
			{
				base.SetRelatedObject(value, "SuperbillUid", "SuperbillUid"); 
			}
		}

		/// <summary>
		/// Unknown names return false here rather than going to the base class, unlike GetProperty
		/// and SetProperty.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			bool result = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
				delegate{
					switch(propName)
					{
						case "MessageUid":
							return  base.Row["MessageUid"] == System.DBNull.Value;
						case "SuperbillUid":
							return  base.Row["SuperbillUid"] == System.DBNull.Value;
						case "Notes":
							return  base.Row["Notes"] == System.DBNull.Value;
						case "LastModifiedDate":
							return  base.Row["LastModifiedDate"] == System.DBNull.Value;
						case "LastModifiedByUid":
							return  base.Row["LastModifiedByUid"] == System.DBNull.Value;
						case "DepositUid":
							return  base.Row["DepositUid"] == System.DBNull.Value;
						default:
							return false;
					} });
			return result;
		}

		public override bool IsComplete
		{
			get
			{
				// Only MessageUid and SuperbillUid must be set. Deposit is optional.
				return base.Row["MessageUid"] != System.DBNull.Value && base.Row["SuperbillUid"] != System.DBNull.Value;
			}
		}

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "MessageUid":
					return MessageUid;
				case "SuperbillUid":
					return SuperbillUid;
				case "Notes":
					// A DBNull column is returned as null. The Guid properties just above it
					// return whatever the getter gives.
					return base.Row["Notes"] == System.DBNull.Value ? null : Notes;
				case "LastModifiedDate":
					// The cast to object lets null and a DateTime share one conditional
					// expression. The value returned is the local time from the getter, not the
					// stored UTC value.
					return base.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "DepositUid":
					return  DepositUid;
				// The relation cases return the resolved object, or null when the key column is
				// DBNull.
				case "Deposit":
					return Deposit;
				case "Message":
					return Message;
				case "Superbill":
					return Superbill;
				default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A name that is not listed goes to the base class. Values are converted with
		/// Convert.ChangeType, so a value that cannot be converted to the column's type throws.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "MessageUid":
					// A null value becomes Guid.Empty, not DBNull.
					MessageUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value,typeof(System.Guid));
					break;
				case "SuperbillUid":
					SuperbillUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value,typeof(System.Guid));
					break;
				case "Notes":
					// This path writes the row without calling the Notes property, so overrides of
					// the Notes setter are not run when it is cleared.
					if( value == null)
					{
						// The column is set to DBNull directly, because the typed setter cannot
						// store a null.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							delegate { return base.Row["Notes"] = System.DBNull.Value; });
					}
					else
						Notes = (string)Convert.ChangeType(value,typeof(string));
					break;
				case "LastModifiedDate":
					if( value == null)
					{
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
							delegate { return base.Row["LastModifiedDate"] = System.DBNull.Value; });
					}
					else
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value,typeof(System.DateTime));
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value,typeof(System.Guid));
					break;
				// Because null becomes Guid.Empty, the column is no longer DBNull afterward. The
				// Deposit getter then takes the lookup path with an empty key instead of returning
				// null.
				case "DepositUid":
					DepositUid = (System.Guid)Convert.ChangeType((value == null) ? System.Guid.Empty : value,typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName,value);
					break;
			}
		}	
	}

	/// <summary>
	/// Typed wrappers over the generic table factory for MessageClaimError.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MessageClaimErrorFactory : ObjectFactoryTable<MessageClaimError>
	{
		public MessageClaimErrorFactory(ObjectContext context) : base(context) {}
		/// <summary>
		/// The caller supplies the Guid key for the new object.
		/// </summary>
		public MessageClaimError CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue );
		}

		/// <summary>
		/// Delegates to the base ReloadObject with the given key.
		/// </summary>
		public MessageClaimError ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public MessageClaimError FindObject(System.Guid arg0)
		{
			return base.FindObject(arg0);
		}
		public IEntityObjectList<MessageClaimError> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Qualifier.Format builds the qualifier from the format string and its parameters before
		/// the search. FindWithLimit does the same and also caps the number of results.
		/// </summary>
		public IEntityObjectList<MessageClaimError> Find(string qualifierFormat,params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat,parameters);
			return base.Find(qual);
		}
		/// <summary>
		/// The explicit cast throws InvalidCastException if the stored procedure result is not a
		/// MessageClaimError list.
		/// </summary>
		public IEntityObjectList<MessageClaimError> FetchEntityList(string sSPName,params object[] args)
		{
			return (IEntityObjectList<MessageClaimError>)base.FindStoredProcedure(sSPName,args);
		}
		public IEntityObjectList<MessageClaimError> FindAllObjects()
		{
			return (IEntityObjectList<MessageClaimError>)base.FindAllObjects();
		}
		/// <summary>
		/// This goes through the context rather than the factory base, and its result is cast in
		/// the same way.
		/// </summary>
		public IEntityObjectList<MessageClaimError> ReplaceEntityList(string sSPName,params object[] args)
		{
			return (IEntityObjectList<MessageClaimError>)base.Context.ReplaceEntityList(sSPName,args);
		}

		public IEntityObjectList<MessageClaimError> FindWithLimit(int limit,string qualifierFormat,params object[] parameters)
		{
			Qualifier qual = Qualifier.Format(qualifierFormat,parameters);
			return (IEntityObjectList<MessageClaimError>)base.FindWithLimit(limit,qual);
		}
	}

	/// <summary>
	/// Typed view of a relation collection of MessageClaimError objects.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MessageClaimErrorRelation : ObjectRelationBase<MessageClaimError>
	{
		public MessageClaimErrorRelation(IEntityObject eo,string aRelation) : base(eo,aRelation)
		{
		}

		/// <summary>
		/// The update and delete rules are passed through to the base. The Message relation in the
		/// entity constructor uses the base type with Rule.None and Rule.Cascade.
		/// </summary>
		public MessageClaimErrorRelation(IEntityObject eo,string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo,aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each call builds a new list from the entity map factory and copies the relation's
		/// objects into it. This variant makes the list read-only after the copy.
		/// </summary>
		public IEntityObjectList<MessageClaimError> GetReadOnlyList()
		{
			IEntityObjectList<MessageClaimError> eolist = ObjectContext.EntityMapFactory.CreateEntityList<MessageClaimError>();
			this.CopyToListAndMakeReadOnly(eolist);
			return eolist;
		}

		/// <summary>
		/// Sorts the copy by a single property name in the given direction.
		/// </summary>
		public IEntityObjectList<MessageClaimError> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<MessageClaimError> eolist = ObjectContext.EntityMapFactory.CreateEntityList<MessageClaimError>();
			this.CopyToListAndSort(eolist, propName, dir);
			return eolist;
		}

		/// <summary>
		/// Sorts the copy by several property names, all in one direction.
		/// </summary>
		public IEntityObjectList<MessageClaimError> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MessageClaimError> eolist = ObjectContext.EntityMapFactory.CreateEntityList<MessageClaimError>();
			this.CopyToListAndSort(eolist, propertyNames, dir);
			return eolist;
		}

		/// <summary>
		/// Sorts the copy with a caller-supplied comparer instead of by property names.
		/// </summary>
		public IEntityObjectList<MessageClaimError> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<MessageClaimError> eolist = ObjectContext.EntityMapFactory.CreateEntityList<MessageClaimError>();
			this.CopyToListAndSort(eolist, comparer);
			return eolist;
		}

		/// <summary>
		/// The base result is cast to the typed list, so callers need no cast of their own.
		/// </summary>
		public IEntityObjectList<MessageClaimError> Find(string qualifierFormat,params object[] parameters)
		{
			return (IEntityObjectList<MessageClaimError>)base.Find(qualifierFormat,parameters);	
		}
	}
}
