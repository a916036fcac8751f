using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Linq;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Data access object base class for entity VisitCommentExtension.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitCommentExtensionBase : Neo.Framework.EntityObject<VisitCommentExtension>
	{
		/// <summary>
		/// The field is built once in the constructor and exposed read-only through the
		/// RelVisitConfidentialNoteAccessVisitCommentExtension property.
		/// </summary>
		private readonly cyviRix.Prm.BusinessObject.RelVisitConfidentialNoteAccessRelation _RelVisitConfidentialNoteAccessVisitCommentExtension;

		/// <summary>
		/// Constructor
		/// </summary>
		public VisitCommentExtensionBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			// The default timestamp is applied only to newly created objects. Rows loaded from the
			// database keep their stored value, even when that value is null.
			if (IsCreated)
			{            
				// The reason for using this pattern here is that we must make sure that the write lock is not UPGRADED
				// if we're dealing with an existing object (IsCreated == false). The upgrade can deadlock if another thread
				// holds a read lock because it wants to make a get on the object (not knowing the object will be updated
				// meanwhile). If we have the read lock next to the object-hierarchy lock we end up in a deadlock. By 
				// using the Perform...Lock pattern we act on the lock immediately and avoid the deadlock.
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
									// Only fills a missing timestamp, so a value already present
									// in the row is never overwritten. This runs under the write
									// lock because the row is shared with other threads in the
									// context.
									if (base.Row["LastModifiedDate"] == System.DBNull.Value)
				{
					base.Row["LastModifiedDate"] = System.DateTime.UtcNow;
				}
													});
			}

			// The relation fields must be registered after the row is initialised. Each relation
			// uses update rule None and delete rule Cascade, so deleting this object removes its
			// related access records.
			_RelVisitConfidentialNoteAccessVisitCommentExtension = new cyviRix.Prm.BusinessObject.RelVisitConfidentialNoteAccessRelation(this, "RelVisitConfidentialNoteAccessVisitCommentExtension", Rule.None, Rule.Cascade);
			this.AddRelation("RelVisitConfidentialNoteAccessVisitCommentExtension", base.EntityMap.GetRelationInfo("RelVisitConfidentialNoteAccessVisitCommentExtension"), _RelVisitConfidentialNoteAccessVisitCommentExtension);
			// The parent Visit relation is registered with a cascading delete, and it is looked up
			// by the name "Visit" in the entity map's relation infos.
			this.AddRelation("Visit", base.EntityMap.GetRelationInfo("Visit"), new Neo.Framework.ObjectRelationBase<cyviRix.Prm.BusinessObject.Visit>(this, "Visit", Rule.None, Rule.Cascade));
		} // End constructor

		/// <summary>
		/// Accessor for property VisitUid.
		/// </summary>
		public virtual System.Guid VisitUid
		{
			get { return GetRowValue<System.Guid>("VisitUid", false); }
			set { SetRowValue<System.Guid>("VisitUid", value, true); }
		}

		/// <summary>
		/// Accessor for property ConfidentialNote.
		/// </summary>
		public virtual string ConfidentialNote
		{
			get { return GetRowValue<string>("ConfidentialNote", false); }
			set { SetRowValue<string>("ConfidentialNote", value, false); }
		}

		/// <summary>
		/// Accessor for property LastModifiedByUid.
		/// </summary>
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		/// <summary>
		/// Accessor for property LastModifiedDate.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get
			{
				// The getter returns local time while the column holds UTC. A zero-valued time,
				// which is how an unset value comes back here, is returned unchanged rather than
				// converted.
				DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);
                if (dt == DateTime.MinValue)
                     return dt;
                else
            	     return dt.ToLocalTime();
			}
			set
			{
				// Values are converted to UTC before storing, so the column always holds UTC
				// whatever the caller's time zone. An input of zero-valued time is kept as-is, so
				// the getter's zero check still recognises it.
				DateTime dt = (DateTime)Convert.ChangeType(value,typeof(DateTime));
            	SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
			}
		}

		/// <summary>
		/// Accessor for referenced object property Visit.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Visit Visit
		{
			get 
			{
				// Only the key read is done under the read lock. The related object is then
				// fetched outside the lock, which avoids nesting it with any lock GetRelatedObject
				// may take.
				object pk = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => Row[ "VisitUid" ]);
				if (pk != System.DBNull.Value)
					return (cyviRix.Prm.BusinessObject.Visit)GetRelatedObject("Visit", pk);
				else
					return null;
			}
			set 
			{ 
				SetRelatedObject(value, "VisitUid", "VisitUid"); 
			}
		}

		/// <summary>
		/// This preferred accessor for the referenced object is ONLY recommended for
		/// usage within your BusinessOperations where you certainly want to perform
		/// a configurable manner in which to load your object (eg usage of Reference Hopping). 
		/// Also, utilize this preferred property for an optimized load operation if your other component 
		/// code doesn't often require this referenced object. Otherwise, please use convenient "Visit" property.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.Visit VisitPreferred
		{
			get 
			{
				// Unlike Visit, the whole lookup runs inside the read lock, and it loads according
				// to the relation load rules rather than through the cached relation.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => {
					object pk = Row[ "VisitUid" ];
					if (pk != System.DBNull.Value)
						return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Visit>(pk, Neo.Core.ObjectContext.LoadRules.Preferred);
					else
						return null;
				});
			}
			set 
			{ 
				SetRelatedObject(value, "VisitUid", "VisitUid"); 
			}
		}
		
		/// <summary>
		/// Accessor for referenced (single) object property RelVisitConfidentialNoteAccessVisitCommentExtension.
		/// </summary>
		public cyviRix.Prm.BusinessObject.RelVisitConfidentialNoteAccessRelation RelVisitConfidentialNoteAccessVisitCommentExtension
		{
			get { return _RelVisitConfidentialNoteAccessVisitCommentExtension; }
		}
		
		/// <summary>
		/// This method returns a bool indicating if the specified property is DBNull in the current row.
		/// </summary>
		/// <param name="propName">The property name to process</param>
		public override bool IsDBNullValue(string propName)
		{
			return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
            switch(propName)
            {
                case "VisitUid" : return base.Row["VisitUid"]==System.DBNull.Value;
                    case "ConfidentialNote" : return base.Row["ConfidentialNote"]==System.DBNull.Value;
                    case "LastModifiedByUid" : return base.Row["LastModifiedByUid"]==System.DBNull.Value;
                    case "LastModifiedDate" : return base.Row["LastModifiedDate"]==System.DBNull.Value;
                default : return false; 
            }
				});
		}

		/// <summary>
		/// This method returns a bool indicating if all required values are non-null for this entity
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
								// Only VisitUid is checked here. LastModifiedDate is filled in on
								// creation by the constructor, so it is not part of this
								// completeness test.
								return base.Row["VisitUid"]!=System.DBNull.Value;
							}
		}
		
		/// <summary>
		/// Property accessor for the specified propName.
		/// </summary>
		/// <param name="propName">The property to process</param>
		public override object GetProperty(string propName)
		{
			 switch(propName)
            {
            	case "VisitUid" : return this.VisitUid;
					// A DBNull column is returned as null rather than through the typed accessor,
					// so callers can tell "no note" apart from an empty string.
					case "ConfidentialNote" : return (base.Row["ConfidentialNote"]==System.DBNull.Value) ? (object)null : this.ConfidentialNote;
					case "LastModifiedByUid" : return this.LastModifiedByUid;
					// A DBNull timestamp is returned as null. Otherwise the value is returned in
					// local time, through the accessor.
					case "LastModifiedDate" : return (base.Row["LastModifiedDate"]==System.DBNull.Value) ? (object)null :this.LastModifiedDate;
              	case "Visit" : return this.Visit;                  
				// Names not handled here fall through to the base implementation, which covers
				// relation names and anything else the framework knows.
				default : return base.GetProperty(propName); 
			}
		}

		/// <summary>
		/// Property setter for the specified propName.
		/// </summary>
		/// <param name="propName">Name of the property</param>
		/// <param name="value">The new value of the property</param>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
            {
                // A null value is stored as Guid.Empty rather than DBNull, so this column can
                // never be cleared to null through SetProperty.
                case "VisitUid" : this.VisitUid = (System.Guid)Convert.ChangeType(value!=null ? value : System.Guid.Empty, typeof(System.Guid)); break; 
						case "ConfidentialNote" : 
							// A null value writes DBNull straight into the row under the write
							// lock, bypassing the typed setter, which cannot hold null.
							if (value == null)
							{
								EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => base.Row["ConfidentialNote"] = System.DBNull.Value);
							}
							else
							{
								this.ConfidentialNote = (System.String)Convert.ChangeType(value, typeof(System.String));
							} 
							break;
						// As with VisitUid, null becomes Guid.Empty, not DBNull.
						case "LastModifiedByUid" : this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value!=null ? value : System.Guid.Empty, typeof(System.Guid)); break; 
						case "LastModifiedDate" : 
							if (value == null)
							{
								EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => base.Row["LastModifiedDate"] = System.DBNull.Value);
							}
							else
							{
								this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
							} 
							break;
				default : base.SetProperty(propName, value); break;
			}
		}

		} // End class VisitCommentExtensionBase

	/// <summary>
	/// Data access object relation class for entity: VisitCommentExtension. This class contains methods
	/// for handling objects on the relation sites.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitCommentExtensionRelation : Neo.Framework.ObjectRelationBase<VisitCommentExtension>
	{
		public VisitCommentExtensionRelation(Neo.Core.IEntityObject eo, string aRelation): base(eo, aRelation)
		{
			 // For intellisense
		}

		public VisitCommentExtensionRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
			 // For intellisense
		}

		// Since this is a collection of objects we make it easy to iterate through them.
		// Having a ReadOnly List also makes it possible to perform Bind on it and so we 
		// see the latest objects from the database.
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.VisitCommentExtension>();
			this.CopyToListAndMakeReadOnly(list);
			return list;
		}

		// We also provide Sorted static lists.
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.VisitCommentExtension>();
			this.CopyToListAndSort(list, propName, dir);	
			return list;
		}

		// Method for sorting on multiple properties
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.VisitCommentExtension>();
			this.CopyToListAndSort(list, propertyNames, dir);	
			return list;
		}

		// We also provide Sorted static lists with the possibility to give params.
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension> GetSortedList(System.Collections.IComparer comparer)
		{
			Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<cyviRix.Prm.BusinessObject.VisitCommentExtension>();
			this.CopyToListAndSort(list, comparer);
			return list;
		}

		// Find which gives a typed collection back
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension> Find(string qualifierFormat, params object[] parameters)
		{
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Data access object factory class for entity VisitCommentExtension. The reason for using
	/// factories is that you can then base your client code on the interfaces for Data Access Objects 
	/// instead of the implementations.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class VisitCommentExtensionFactory : Neo.Framework.ObjectFactoryTable<cyviRix.Prm.BusinessObject.VisitCommentExtension>
	{
		// Constructor
		public VisitCommentExtensionFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		public VisitCommentExtension CreateObject(System.Guid pkvalue)
		{		
			return base.CreateObject(pkvalue);
		}

		// Replaces object in the objectmap with new copy
		public VisitCommentExtension ReplaceObject(System.Guid arg0)
		{			
			// This reloads from the database and replaces the cached instance, so pending edits to
			// it are lost.
			return base.ReloadObject(arg0);
		}

		// This method returns an object
		public VisitCommentExtension FindObject(System.Guid arg0)
		{		
			return base.FindObject(arg0);
		}

		// This method executes a Find() and returns a typed collection
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension> Find(Neo.Core.Qualifier q)
		{		
			return base.Find(q);
		}

		// This method executes a Find() and returns a typed collection
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension> Find(string qualifierFormat, params object[] parameters)
		{
			// Values go through Qualifier.Format as parameters and are not spliced into the text.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);			
			return base.Find(q);
		}

		// This method executes a FindStored() and returns a typed collection
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension> FetchEntityList(string sSPName, params object[] args)
		{		
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension>)base.FindStoredProcedure(sSPName, args);
		}			

		// This method executes a FindAllObjects() and returns a typed collection
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension> FindAllObjects()
		{	
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension>)base.FindAllObjects();
		}	

		// This method replaces a List using a Stored Procedure call to update the database
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension> ReplaceEntityList(string sSPName, params object[] args)
		{			
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension>)base.Context.ReplaceEntityList(sSPName, args);
		}

		// This method returns a list of instances for the specified entity (table) by executing a Query.
		// When the query exceeds the set limit, an exception will be thrown.
		public Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Build the qualifier based on the qualifier format and the parameters.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);

			// Call base method
			return (Neo.Core.IEntityObjectList<cyviRix.Prm.BusinessObject.VisitCommentExtension>)base.FindWithLimit(limit,q);
		}
	}
}
