/*
 * Maps one data row to an entity object that links a message to an instant message and,
 * optionally, to a superbill, visit, deposit and account responsible party, each held as a Guid
 * foreign-key column. Scalar properties read and write the row through GetRowValue and
 * SetRowValue, while the relation properties read the key column under the context's read lock for
 * the table and then resolve the related entity. GetProperty, SetProperty and IsDBNullValue let
 * generic code reach the same columns by name. MessageInstantMessageRelation wraps a relation as
 * typed lists, and MessageInstantMessageFactory creates, finds and reloads rows through the shared
 * ObjectContext.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Sql;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	///<summary>
	/// This is the middle of the Business Object. The reason for this is that it allows CodeSmith to regenerate 
	/// the base class at will, but allows the developer to customize the derived class to add additional values 
	/// and methods.
	///</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MessageInstantMessageBase : EntityObject<MessageInstantMessage>
	{

		/// <summary>
		/// Runs the base row binding first, so Row, Context and emap are ready before the timestamp
		/// default and the relation registrations below use them.
		/// </summary>
		public MessageInstantMessageBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Only a newly created row gets a default, so a loaded row keeps its stored
			// LastModifiedDate even when that value is null.
			if(IsCreated)
			{
                // The write lock on this table's name guards the null check and the write
                // together, so the stamp cannot interleave with another writer to the same table.
                EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, 
			    () =>
			    {
				// The value is stored as UTC, which the LastModifiedDate getter turns back into
				// local time.
				if(Row["LastModifiedDate"] == DBNull.Value)
					Row["LastModifiedDate"] = DateTime.UtcNow;
			    }
			    );
			}
    //		Associations
			AddRelation("AccountResponsibleParty", emap.GetRelationInfo("AccountResponsibleParty"));
			// Each relation name passed here is the same string the matching getter later hands to
			// GetRelatedObject, so a rename must change both places.
			AddRelation("Deposit", emap.GetRelationInfo("Deposit"));
			AddRelation("InstantMessage", emap.GetRelationInfo("InstantMessage"));
			// Message is the only relation registered with an explicit ObjectRelationBase, with
			// Rule.None for both the update and delete rule.
			AddRelation<Message>("Message", emap.GetRelationInfo("Message"), new ObjectRelationBase<Message>((IEntityObject)this, "Message",Rule.None, Rule.None));
			AddRelation("Superbill", emap.GetRelationInfo("Superbill"));
			AddRelation("Visit", emap.GetRelationInfo("Visit"));
		}
		public virtual System.Guid MessageUid
		{
			get	{ return GetRowValue<System.Guid>("MessageUid", false); }
			// The setters for MessageUid and InstantMessageUid pass true as the third argument,
			// while the other key columns pass false; these two are also the columns IsComplete
			// requires.
			set	{ SetRowValue<System.Guid>("MessageUid", value, true); }
		}
		public virtual System.Guid InstantMessageUid
		{
			get	{ return GetRowValue<System.Guid>("InstantMessageUid", false); }
			set	{ SetRowValue<System.Guid>("InstantMessageUid", value, true); }
		}
		public virtual System.Guid SuperbillUid
		{
			get	{ return GetRowValue<System.Guid>("SuperbillUid", false); }
			set	{ SetRowValue<System.Guid>("SuperbillUid", value, false); }
		}
		public virtual System.Guid VisitUid
		{
			get	{ return GetRowValue<System.Guid>("VisitUid", false); }
			set	{ SetRowValue<System.Guid>("VisitUid", value, false); }
		}
		public virtual System.Guid DepositUid
		{
			get	{ return GetRowValue<System.Guid>("DepositUid", false); }
			set	{ SetRowValue<System.Guid>("DepositUid", value, false); }
		}
		public virtual System.Guid AccountResponsiblePartyUid
		{
			get	{ return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false); }
			set	{ SetRowValue<System.Guid>("AccountResponsiblePartyUid", value, false); }
		}
		/// <summary>
		/// Stored in UTC and exposed in local time, with DateTime.MinValue passed through unchanged
		/// both ways, so that sentinel never shifts by the time-zone offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// For example, on a machine at UTC+2, a stored 12:00 reads back as 14:00.
				return (dt==DateTime.MinValue) ? dt : dt.ToLocalTime();
			}
			set
			{
				DateTime dt = Convert.ToDateTime(value);
				// Setting 14:00 local on that same machine stores 12:00; ToUniversalTime treats a
				// value of unspecified kind as local.
				SetRowValue<System.DateTime>("LastModifiedDate", (dt==DateTime.MinValue) ? dt : dt.ToUniversalTime(), true);
			}
		}
		public virtual System.Guid LastModifiedByUid
		{
			get	{ return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set	{ SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		public virtual AccountResponsibleParty AccountResponsibleParty
		{
			get
			{
                // Only the raw key is read inside the read lock, and the lock is released before
                // the related object is resolved.
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    ()=>
                    {
				        return Row["AccountResponsiblePartyUid"];
                    });
			
				// A DBNull key gives null without touching the context; any other value is
				// resolved by relation name and cast to the entity type.
				return (v==DBNull.Value) ? null : (AccountResponsibleParty)GetRelatedObject("AccountResponsibleParty", v);
			}
			set
			{
				SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
			}
		}
		/// <summary>
		/// Unlike AccountResponsibleParty, this getter loads the entity from the context with
		/// LoadRules.Preferred, and does so while still holding the read lock.
		/// </summary>
		public virtual AccountResponsibleParty AccountResponsiblePartyPreferred
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    ()=>
                    {
				        object v = Row["AccountResponsiblePartyUid"];
				        return (v==DBNull.Value) ? null : Context.GetObjectFromTable<AccountResponsibleParty>(v, ObjectContext.LoadRules.Preferred);
                    });
			}
			// The setter is the same as the plain property's, so both names write the same key
			// column.
			set
			{
				SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
			}
		}
		/// <summary>
		/// Follows the same pattern as AccountResponsibleParty, keyed on DepositUid.
		/// </summary>
		public virtual Deposit Deposit
		{
			get
			{
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    ()=>
                    {
				        return Row["DepositUid"];
                    });
			
				return (v==DBNull.Value) ? null : (Deposit)GetRelatedObject("Deposit", v);
			}
			set
			{
				SetRelatedObject(value, "DepositUid", "DepositUid");
			}
		}
		public virtual Deposit DepositPreferred
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    ()=>
                    {
				        object v = Row["DepositUid"];
				        return (v==DBNull.Value) ? null : Context.GetObjectFromTable<Deposit>(v, ObjectContext.LoadRules.Preferred);
                    });
			}
			set
			{
				SetRelatedObject(value, "DepositUid", "DepositUid");
			}
		}
		/// <summary>
		/// Follows the same pattern as AccountResponsibleParty, keyed on InstantMessageUid.
		/// </summary>
		public virtual InstantMessage InstantMessage
		{
			get
			{
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    ()=>
                    {
				        return Row["InstantMessageUid"];
                    });
			
				return (v==DBNull.Value) ? null : (InstantMessage)GetRelatedObject("InstantMessage", v);
			}
			set
			{
				SetRelatedObject(value, "InstantMessageUid", "InstantMessageUid");
			}
		}
		public virtual InstantMessage InstantMessagePreferred
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    ()=>
                    {
				        object v = Row["InstantMessageUid"];
				        return (v==DBNull.Value) ? null : Context.GetObjectFromTable<InstantMessage>(v, ObjectContext.LoadRules.Preferred);
                    });
			}
			set
			{
				SetRelatedObject(value, "InstantMessageUid", "InstantMessageUid");
			}
		}
		/// <summary>
		/// Follows the same pattern as AccountResponsibleParty, keyed on MessageUid.
		/// </summary>
		public virtual Message Message
		{
			get
			{
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    ()=>
                    {
				        return Row["MessageUid"];
                    });
			
				return (v==DBNull.Value) ? null : (Message)GetRelatedObject("Message", v);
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
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    ()=>
                    {
				        object v = Row["MessageUid"];
				        return (v==DBNull.Value) ? null : Context.GetObjectFromTable<Message>(v, ObjectContext.LoadRules.Preferred);
                    });
			}
			set
			{
				SetRelatedObject(value, "MessageUid", "MessageUid");
			}
		}
		/// <summary>
		/// Follows the same pattern as AccountResponsibleParty, keyed on SuperbillUid.
		/// </summary>
		public virtual Superbill Superbill
		{
			get
			{
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    ()=>
                    {
				        return Row["SuperbillUid"];
                    });
			
				return (v==DBNull.Value) ? null : (Superbill)GetRelatedObject("Superbill", v);
			}
			set
			{
				SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
			}
		}
		public virtual Superbill SuperbillPreferred
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    ()=>
                    {
				        object v = Row["SuperbillUid"];
				        return (v==DBNull.Value) ? null : Context.GetObjectFromTable<Superbill>(v, ObjectContext.LoadRules.Preferred);
                    });
			}
			set
			{
				SetRelatedObject(value, "SuperbillUid", "SuperbillUid");
			}
		}
		/// <summary>
		/// Follows the same pattern as AccountResponsibleParty, keyed on VisitUid.
		/// </summary>
		public virtual Visit Visit
		{
			get
			{
                object v = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    ()=>
                    {
				        return Row["VisitUid"];
                    });
			
				return (v==DBNull.Value) ? null : (Visit)GetRelatedObject("Visit", v);
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
		public virtual Visit VisitPreferred
		{
			get
			{
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
                    ()=>
                    {
				        object v = Row["VisitUid"];
				        return (v==DBNull.Value) ? null : Context.GetObjectFromTable<Visit>(v, ObjectContext.LoadRules.Preferred);
                    });
			}
			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}
		}
//		End of Associations.
		public override bool IsDBNullValue(string propName)
		{
            // Checks the raw row for DBNull rather than the typed getters, so a null column can be
            // told apart from whatever value GetRowValue returns for it.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
					() =>
					{
					switch(propName)
					{
						case "MessageUid":	return Row["MessageUid"]==DBNull.Value; 
						case "InstantMessageUid":	return Row["InstantMessageUid"]==DBNull.Value; 
						case "SuperbillUid":	return Row["SuperbillUid"]==DBNull.Value; 
						case "VisitUid":	return Row["VisitUid"]==DBNull.Value; 
						case "DepositUid":	return Row["DepositUid"]==DBNull.Value; 
						case "AccountResponsiblePartyUid":	return Row["AccountResponsiblePartyUid"]==DBNull.Value; 
						case "LastModifiedDate":	return Row["LastModifiedDate"]==DBNull.Value; 
						case "LastModifiedByUid":	return Row["LastModifiedByUid"]==DBNull.Value; 
					}
					// A name that matches no column, including relation names such as "Deposit",
					// returns false instead of throwing.
					return false;
                    }
            	);
		}
		public override bool IsComplete
		{
			get
			{
				// Because & binds tighter than |, the leading false changes nothing: the result is
				// true only when both MessageUid and InstantMessageUid are non-null, and both
				// columns are always read.
				return false | Row["MessageUid"]!=DBNull.Value & Row["InstantMessageUid"]!=DBNull.Value ;
				
			}
		}

		/// <summary>
		/// Maps a property name to its typed getter; relation names return the resolved entity
		/// through the plain, non-Preferred getters.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "MessageUid": return MessageUid;
				case "InstantMessageUid": return InstantMessageUid;
				case "SuperbillUid": return SuperbillUid;
				case "VisitUid": return VisitUid;
				case "DepositUid": return DepositUid;
				case "AccountResponsiblePartyUid": return AccountResponsiblePartyUid;
				// A null timestamp becomes a null object here, while a set value is converted to
				// local time by the property getter.
				case "LastModifiedDate": return (Row["LastModifiedDate"]==DBNull.Value) ? null : (object)LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;
				case "AccountResponsibleParty": return AccountResponsibleParty;
				case "Deposit": return Deposit;
				case "InstantMessage": return InstantMessage;
				case "Message": return Message;
				case "Superbill": return Superbill;
				case "Visit": return Visit;
				// Names not handled here, including the Preferred properties, go to the base
				// implementation.
				default: return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Routes writes through the typed setters, so the same column rules and UTC conversion
		/// apply as for direct property assignment.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "MessageUid":
					// A null value stores Guid.Empty, not DBNull. A value that is not already a
					// Guid, such as its string form, makes Convert.ChangeType throw
					// InvalidCastException.
					MessageUid = (value==null) ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "InstantMessageUid":
					InstantMessageUid = (value==null) ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "SuperbillUid":
					SuperbillUid = (value==null) ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "VisitUid":
					VisitUid = (value==null) ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "DepositUid":
					DepositUid = (value==null) ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "AccountResponsiblePartyUid":
					AccountResponsiblePartyUid = (value==null) ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
                {
                    // Null is the only way to store DBNull in the timestamp, and it writes the row
                    // directly under the write lock, bypassing the setter's conversion.
                    if (value == null)
                    {
                        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
                            () =>
                            {
                                return Row["LastModifiedDate"] = DBNull.Value; 
                            }
                        );
                    }
                    else
                    {
                        // Any other value goes through the LastModifiedDate setter, which converts
                        // it to UTC unless it is DateTime.MinValue.
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                    }
					break;
                }
				case "LastModifiedByUid":
					LastModifiedByUid = (value==null) ? System.Guid.Empty : (System.Guid)Convert.ChangeType(value, typeof(System.Guid));
					break;

                // Unknown names are passed to the base class instead of being ignored here.
                default:
                    base.SetProperty(propName, value);
                    break;
			}
		}
	}

	///<summary>
	/// The following is the declarative class that returns the relation list given the defined relationship
	///</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MessageInstantMessageRelation : ObjectRelationBase<MessageInstantMessage>
	{
		public MessageInstantMessageRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		public MessageInstantMessageRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Each call builds a new list from the entity map factory, so changing or sorting one
		/// returned list never affects another.
		/// </summary>
		public IEntityObjectList<MessageInstantMessage> GetReadOnlyList()
		{
			IEntityObjectList<MessageInstantMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageInstantMessage>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts a copy of the related rows by a single property name in the given direction.
		/// </summary>
		public IEntityObjectList<MessageInstantMessage> GetSortedList( string propName, SortDirection dir)
		{
			IEntityObjectList<MessageInstantMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageInstantMessage>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Sorts by several property names applied in order, in one direction.
		/// </summary>
		public IEntityObjectList<MessageInstantMessage> GetSortedList( string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<MessageInstantMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageInstantMessage>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Lets the caller order the copied rows with any IComparer.
		/// </summary>
		public IEntityObjectList<MessageInstantMessage> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<MessageInstantMessage> list = ObjectContext.EntityMapFactory.CreateEntityList<MessageInstantMessage>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find so callers get the typed list; the cast assumes the base returns a
		/// list of MessageInstantMessage.
		/// </summary>
		public new IEntityObjectList<MessageInstantMessage> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<MessageInstantMessage>)base.Find(qualifierFormat, parameters);
		}
	}

	///<summary>
	/// The following is the declarative class that defines the set of class factory methods.
	///</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MessageInstantMessageFactory : ObjectFactoryTable<MessageInstantMessage>
	{
		/// <summary>
		/// All lookups go through the ObjectContext given here, so the objects they return belong
		/// to that context.
		/// </summary>
		public MessageInstantMessageFactory(ObjectContext context) : base(context)
		{
		}

		public MessageInstantMessage CreateObject(System.Guid pkvalue)
		{ 
			// The key is wrapped in a one-element array because the base CreateObject takes the
			// key as an array of values.
			return base.CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Reloads the row with this key through the base ReloadObject, replacing the in-memory
		/// object with its stored state.
		/// </summary>
		public MessageInstantMessage ReplaceObject(System.Guid arg0)
		{
			return ReloadObject((System.Object)arg0);
		}
		
		public MessageInstantMessage FindObject(System.Guid arg0)
		{
			// Casting the key to object makes this call resolve to an overload taking object;
			// without the cast it would call this method again and recurse without end.
			return FindObject((System.Object)arg0);
		}
		
		public IEntityObjectList<MessageInstantMessage> Find(Qualifier q)
		{ 
			return base.Find(q);
		}

		/// <summary>
		/// Builds a Qualifier from the format string and its parameters, then runs the same query
		/// as Find(Qualifier).
		/// </summary>
		public IEntityObjectList<MessageInstantMessage> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}


		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts the result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<MessageInstantMessage> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<MessageInstantMessage>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<MessageInstantMessage> FindAllObjects()
		{
			return (IEntityObjectList<MessageInstantMessage>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory's base, taking the
		/// same stored procedure name and arguments.
		/// </summary>
		public IEntityObjectList<MessageInstantMessage> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<MessageInstantMessage>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Builds the qualifier the same way as Find, then caps the number of rows returned at
		/// limit.
		/// </summary>
		public IEntityObjectList<MessageInstantMessage> FindWithLimit( int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<MessageInstantMessage>)base.FindWithLimit(limit, q);
		}

    }

}
