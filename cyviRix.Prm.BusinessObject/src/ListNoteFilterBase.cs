/*
 * Maps one table row to a list-style note filter entity, gives it typed properties, and provides a
 * relation collection and a factory that find, create and reload these entities. The entity class
 * reads and writes its DataRow under the context's per-table lock, and supplies defaults only for
 * newly created rows. GetProperty, SetProperty and IsDBNullValue let generic code address columns
 * by name, and treat DBNull as null. The relation class copies its members into fresh lists built
 * by the entity map factory. The factory wraps a Guid key in a one-element key array, or formats a
 * qualifier, before passing the call to its base class.
 */
using Neo;
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Base entity for a note filter row. It owns three child relations, created in the constructor
    /// and exposed through read-only properties, so their instances never change after
    /// construction.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListNoteFilterBase : EntityObject<ListNoteFilter>
		{
        /// <summary>
        /// Registered with AddRelation under the same name it is given here. Renaming one string
        /// without the other would separate this field from the relation the framework knows about.
        /// </summary>
        private readonly NoteFilterApproverRelation _NoteFilterApproverNoteFilter;
        private readonly NoteFilterForwarderRelation _NoteFilterForwarderNoteFilter;
        private readonly NoteFilterUserRelation _NoteFilterUserNoteFilter;
        
				/// <summary>
				/// The relations are built and registered for every instance, whether it was loaded
				/// or newly created. Only the default-value block depends on IsCreated.
				/// </summary>
				public ListNoteFilterBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext)
		{
			
			//SetDefaultValues
			if (IsCreated)
            {
                // The defaults are written under the table's write lock. Each one fills a column
                // only when it is DBNull, so values already set on the row before construction are
                // kept.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            	{
            		// With this block, every required column that IsComplete checks gets a value
            		// except Name. A newly created filter therefore stays incomplete until a Name
            		// is assigned.
            		if (Row["NoteFilterUid"]==System.DBNull.Value) Row["NoteFilterUid"] = System.Guid.NewGuid();
            		if (Row["Inactive"]==System.DBNull.Value) Row["Inactive"] = (bool)false;
                    // Stored as UTC, matching the LastModifiedDate setter, which converts values
                    // to universal time before writing them.
                    if (Row["LastModifiedDate"] == System.DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                    if (Row["ShowIncomplete"] == System.DBNull.Value) Row["ShowIncomplete"] = (bool)true;
                    if (Row["IncompleteScheduled"] == System.DBNull.Value) Row["IncompleteScheduled"] = (bool)true;
                    if (Row["IncompleteLastModified"] == System.DBNull.Value) Row["IncompleteLastModified"] = (bool)false;
                    if (Row["ShowApproval"] == System.DBNull.Value) Row["ShowApproval"] = (bool)false;
                    if (Row["ApprovalStatus"] == System.DBNull.Value) Row["ApprovalStatus"] = (bool)false;
                    if (Row["UserDefined"] == System.DBNull.Value) Row["UserDefined"] = (short)1;
            	});
			}
            
            // Both the update rule and the delete rule are Rule.None for all three relations.
            _NoteFilterApproverNoteFilter = new NoteFilterApproverRelation(this, "NoteFilterApproverNoteFilter", Rule.None, Rule.None);
			AddRelation("NoteFilterApproverNoteFilter", EntityMap.GetRelationInfo("NoteFilterApproverNoteFilter"), _NoteFilterApproverNoteFilter);
            _NoteFilterForwarderNoteFilter = new NoteFilterForwarderRelation(this, "NoteFilterForwarderNoteFilter", Rule.None, Rule.None);
			AddRelation("NoteFilterForwarderNoteFilter", EntityMap.GetRelationInfo("NoteFilterForwarderNoteFilter"), _NoteFilterForwarderNoteFilter);
            _NoteFilterUserNoteFilter = new NoteFilterUserRelation(this, "NoteFilterUserNoteFilter", Rule.None, Rule.None);
			AddRelation("NoteFilterUserNoteFilter", EntityMap.GetRelationInfo("NoteFilterUserNoteFilter"), _NoteFilterUserNoteFilter);
		}

		
		/// <summary>
		/// Property Accessor for NoteFilterUid
		/// </summary>
		public virtual System.Guid NoteFilterUid
		{
			get { return GetRowValue<System.Guid>("NoteFilterUid", false); }
			set { SetRowValue<System.Guid>("NoteFilterUid", value, true);}
		}
		
		/// <summary>
		/// Property Accessor for ExternalID
		/// </summary>
		public virtual System.String ExternalID
		{
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false);}
		}
		
		/// <summary>
		/// Property Accessor for Name
		/// </summary>
		public virtual System.String Name
		{
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true);}
		}
		
		/// <summary>
		/// Property Accessor for Inactive
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true);}
		}
		
		/// <summary>
		/// Property Accessor for LastModifiedDate
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{
				// The column holds UTC time and is returned as local time. DateTime.MinValue is
				// passed through unconverted, so the "unset" value survives a read and write round
				// trip without shifting by the local offset.
				var utcTime = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return (utcTime != DateTime.MinValue ? utcTime.ToLocalTime() : utcTime);
			}
			set 
            {
                // Converts to UTC before storing, except for MinValue. A DateTime with Kind Utc is
                // kept as it is. A value with Kind Local or Unspecified is treated as local time
                // and shifted by the machine's offset.
                var utcTime = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("LastModifiedDate", (utcTime != DateTime.MinValue ? utcTime.ToUniversalTime() : utcTime), true);
            }
		}
		
		/// <summary>
		/// Property Accessor for LastModifiedByUid
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
		}
		
		/// <summary>
		/// Property Accessor for Notes
		/// </summary>
		public virtual System.String Notes
		{
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false);}
		}
		
		/// <summary>
		/// Property Accessor for ShowIncomplete
		/// </summary>
		public virtual System.Boolean ShowIncomplete
		{
			get { return GetRowValue<System.Boolean>("ShowIncomplete", true); }
			set { SetRowValue<System.Boolean>("ShowIncomplete", value, true);}
		}
		
		/// <summary>
		/// Property Accessor for IncompleteScheduled
		/// </summary>
		public virtual System.Boolean IncompleteScheduled
		{
			get { return GetRowValue<System.Boolean>("IncompleteScheduled", true); }
			set { SetRowValue<System.Boolean>("IncompleteScheduled", value, true);}
		}
		
		/// <summary>
		/// Property Accessor for IncompleteLastModified
		/// </summary>
		public virtual System.Boolean IncompleteLastModified
		{
			get { return GetRowValue<System.Boolean>("IncompleteLastModified", true); }
			set { SetRowValue<System.Boolean>("IncompleteLastModified", value, true);}
		}
		
		/// <summary>
		/// Property Accessor for ShowApproval
		/// </summary>
		public virtual System.Boolean ShowApproval
		{
			get { return GetRowValue<System.Boolean>("ShowApproval", true); }
			set { SetRowValue<System.Boolean>("ShowApproval", value, true);}
		}
		
		/// <summary>
		/// Property Accessor for ApprovalStatus
		/// </summary>
		public virtual System.Boolean ApprovalStatus
		{
			get { return GetRowValue<System.Boolean>("ApprovalStatus", false); }
			set { SetRowValue<System.Boolean>("ApprovalStatus", value, false);}
		}
		
		/// <summary>
		/// Value accessor for nullable property ApprovalStatus
		/// </summary>
		public virtual Nullable<System.Boolean> ApprovalStatusNull
		{
			get
			{
				// Reads under the table's read lock. It returns null when the column is DBNull.
				// Otherwise it returns the value read through the ApprovalStatus getter.
				var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					var v = Row["ApprovalStatus"];
					if (v == DBNull.Value)
						return null;
					return new Nullable<System.Boolean>(ApprovalStatus);
				});
				return value;
			}
			set
			{
				// Null clears the column to DBNull. Any other value goes through the
				// ApprovalStatus setter, so it takes the same write path as a direct assignment.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (value == null)
						Row["ApprovalStatus"] = (object)DBNull.Value;
					else
						ApprovalStatus = value.Value;
				});
			}
		}
		
		/// <summary>
		/// Property Accessor for UserDefined
		/// </summary>
		public virtual System.Int16 UserDefined
		{
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true);}
		}
		
		public NoteFilterApproverRelation NoteFilterApproverNoteFilter
		{
			get { return _NoteFilterApproverNoteFilter; }
		}
		
		public NoteFilterForwarderRelation NoteFilterForwarderNoteFilter
		{
			get { return _NoteFilterForwarderNoteFilter; }
		}
		
		public NoteFilterUserRelation NoteFilterUserNoteFilter
		{
			get { return _NoteFilterUserNoteFilter; }
		}
		
		
		/// <summary>
		/// Reads under the table's read lock and maps each known column name to a DBNull test. A
		/// name outside this list returns false and does not throw, so a misspelled name looks like
		/// a non-null column.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch(propName)
					{
						case "NoteFilterUid": return Row["NoteFilterUid"] == DBNull.Value ? true : false;
						case "ExternalID": return Row["ExternalID"] == DBNull.Value ? true : false;
						case "Name": return Row["Name"] == DBNull.Value ? true : false;
						case "Inactive": return Row["Inactive"] == DBNull.Value ? true : false;
						case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? true : false;
						case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value ? true : false;
						case "Notes": return Row["Notes"] == DBNull.Value ? true : false;
						case "ShowIncomplete": return Row["ShowIncomplete"] == DBNull.Value ? true : false;
						case "IncompleteScheduled": return Row["IncompleteScheduled"] == DBNull.Value ? true : false;
						case "IncompleteLastModified": return Row["IncompleteLastModified"] == DBNull.Value ? true : false;
						case "ShowApproval": return Row["ShowApproval"] == DBNull.Value ? true : false;
						case "ApprovalStatus": return Row["ApprovalStatus"] == DBNull.Value ? true : false;
						case "UserDefined": return Row["UserDefined"] == DBNull.Value ? true : false;
						
						default: return false;
					}
			});
		}

        public override bool IsComplete
        {
          get 
          { 
             // Eight columns must be non-null. ExternalID, LastModifiedDate, LastModifiedByUid,
             // Notes and ApprovalStatus may stay DBNull. These row reads run directly, without the
             // entity lock that the other accessors take.
             return (Row["NoteFilterUid"] != DBNull.Value && 
             (Row["Name"] != DBNull.Value && 
             (Row["Inactive"] != DBNull.Value && 
             (Row["ShowIncomplete"] != DBNull.Value && 
             (Row["IncompleteScheduled"] != DBNull.Value && 
             (Row["IncompleteLastModified"] != DBNull.Value && 
             (Row["ShowApproval"] != DBNull.Value && 
             (Row["UserDefined"] != DBNull.Value))))))));
          }
        }
		
		/// <summary>
		/// Returns values boxed as object. A DBNull column gives null for every name except
		/// NoteFilterUid and LastModifiedByUid, which are read straight through their typed
		/// getters. LastModifiedDate comes back in local time. Unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "NoteFilterUid": return NoteFilterUid;
				case "ExternalID": return (Row["ExternalID"] == DBNull.Value ? null : ExternalID);
				case "Name": return (Row["Name"] == DBNull.Value ? null : Name);
				case "Inactive": return (Row["Inactive"] == DBNull.Value ? null : (object)Inactive);
				case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate);
				case "LastModifiedByUid": return LastModifiedByUid;
				case "Notes": return (Row["Notes"] == DBNull.Value ? null : Notes);
				case "ShowIncomplete": return (Row["ShowIncomplete"] == DBNull.Value ? null : (object)ShowIncomplete);
				case "IncompleteScheduled": return (Row["IncompleteScheduled"] == DBNull.Value ? null : (object)IncompleteScheduled);
				case "IncompleteLastModified": return (Row["IncompleteLastModified"] == DBNull.Value ? null : (object)IncompleteLastModified);
				case "ShowApproval": return (Row["ShowApproval"] == DBNull.Value ? null : (object)ShowApproval);
				case "ApprovalStatus": return (Row["ApprovalStatus"] == DBNull.Value ? null : (object)ApprovalStatus);
				case "UserDefined": return (Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined);
				
				default: return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				// A null value becomes Guid.Empty instead of DBNull. Convert.ChangeType accepts a
				// boxed Guid, but a string such as a formatted Guid throws InvalidCastException,
				// because Guid does not implement IConvertible.
				case "NoteFilterUid": NoteFilterUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				// For the nullable-style columns, null writes DBNull directly under the write lock
				// and bypasses the typed setter. Any other value is converted with
				// Convert.ChangeType and then assigned through the property.
				case "ExternalID": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					else
						ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Name": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					else
						Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "Inactive": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					else
						Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "LastModifiedDate": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					else
						LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "Notes": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					else
						Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;
				case "ShowIncomplete": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ShowIncomplete"] = DBNull.Value);
					else
						ShowIncomplete = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "IncompleteScheduled": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IncompleteScheduled"] = DBNull.Value);
					else
						IncompleteScheduled = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "IncompleteLastModified": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IncompleteLastModified"] = DBNull.Value);
					else
						IncompleteLastModified = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "ShowApproval": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ShowApproval"] = DBNull.Value);
					else
						ShowApproval = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "ApprovalStatus": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ApprovalStatus"] = DBNull.Value);
					else
						ApprovalStatus = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;
				case "UserDefined": 
					if (value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					else
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				
				// Names not matched above are handed to the base class unchanged.
				default: base.SetProperty(propName, value); break;
			}
		}
	}
	
	/// <summary>
	/// Typed wrapper over a relation whose members are ListNoteFilter entities. Each list method
	/// creates a new empty list from the entity map factory and lets the base class fill it, so
	/// callers never receive the relation's own storage.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListNoteFilterRelation : ObjectRelationBase<ListNoteFilter>
    {
		public ListNoteFilterRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public ListNoteFilterRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		
		/// <summary>
		/// The returned list is a read-only copy of the relation's current members.
		/// </summary>
		public IEntityObjectList<ListNoteFilter> GetReadOnlyList()
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListNoteFilter>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Sorts the copy by one property name in the given direction. The overloads below sort by
		/// several property names, or with a caller-supplied comparer.
		/// </summary>
		public IEntityObjectList<ListNoteFilter> GetSortedList(string propName, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListNoteFilter>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		public IEntityObjectList<ListNoteFilter> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListNoteFilter>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<ListNoteFilter> GetSortedList(IComparer comparer)
		{
			var list = ObjectContext.EntityMapFactory.CreateEntityList<ListNoteFilter>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Hides the base Find with "new" so callers get the typed list. The cast throws
		/// InvalidCastException if the base result is not an IEntityObjectList of ListNoteFilter.
		/// </summary>
		public new IEntityObjectList<ListNoteFilter> Find(string qualifierFormat, params object[] parameters)
		{
			var result = base.Find(qualifierFormat, parameters);
            return (IEntityObjectList<ListNoteFilter>) result; 
		}
	}

	/// <summary>
	/// Typed entry point for loading and creating ListNoteFilter entities. Each single-entity
	/// method wraps its Guid in a one-element key array, because the entity has a single primary
	/// key.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListNoteFilterFactory : ObjectFactoryTable<ListNoteFilter>
	{
		public ListNoteFilterFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Passes the key to the base CreateObject as the only element of the key array.
		/// </summary>
		public ListNoteFilter CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Delegates to the base ReloadObject with the key, not to a separate replace routine.
		/// </summary>
		public ListNoteFilter ReplaceObject(System.Guid arg0)
		{
	 		return base.ReloadObject(new object[] { arg0 });
		}

		/// <summary>
		/// Looks up by key through the base FindObject.
		/// </summary>
		public ListNoteFilter FindObject(System.Guid arg0)
		{
	 		return base.FindObject(new object[] { arg0 });
		}

		public IEntityObjectList<ListNoteFilter> Find(Qualifier q)
		{
			return (IEntityObjectList<ListNoteFilter>) base.Find(q);
		}

		/// <summary>
		/// Builds the Qualifier from the format string and its parameters, then runs the same base
		/// Find as the Qualifier overload.
		/// </summary>
		public IEntityObjectList<ListNoteFilter> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListNoteFilter>) base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments through the base
		/// FindStoredProcedure and casts the result to the typed list.
		/// </summary>
		public IEntityObjectList<ListNoteFilter> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListNoteFilter>) base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ListNoteFilter> FindAllObjects()
		{
			return (IEntityObjectList<ListNoteFilter>) base.FindAllObjects();
		}

		/// <summary>
		/// Unlike the other methods, this one goes through the context's ReplaceEntityList instead
		/// of a factory base method, passing the stored procedure name and arguments.
		/// </summary>
		public IEntityObjectList<ListNoteFilter> ReplaceEntityList(string sSPName,params object[] args)
		{
			return (IEntityObjectList<ListNoteFilter>) base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way as Find and passes the limit to the base
		/// FindWithLimit along with it.
		/// </summary>
		public IEntityObjectList<ListNoteFilter> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListNoteFilter>) base.FindWithLimit(limit, q);
		}
	}
}
