/*
 * Wraps one DataRow of a clinic-center provider opt-out record as an entity object. Scalar
 * properties read and write the row through `GetRowValue` and `SetRowValue`. Where the code
 * touches `Row` directly, it does so under the context's per-table `EntityObjectLock`. The
 * constructor fills in the key and timestamp of a newly created row and registers its two
 * relations. LastModifiedDate is stored in UTC and exposed in local time. A relation class returns
 * typed copies of related collections, and a factory wraps the base create, find and
 * stored-procedure calls for a single Guid key.
 */
namespace cyviRix.Prm.BusinessObject
{
	#region Using directives

	using System;
	using System.Data;
	using System.Collections;
	using System.Diagnostics.CodeAnalysis;
	using System.Collections.Generic;
	
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;


	#endregion
	
	#region Class RelHMRuleClinicCenterProviderOptOutBase
	
	[ExcludeFromCodeCoverage]	
	public partial class RelHMRuleClinicCenterProviderOptOutBase : EntityObject<RelHMRuleClinicCenterProviderOptOut>
	{
		#region Constructors

		/// <summary>
		/// For a newly created row, the key gets a new GUID and LastModifiedDate gets the current
		/// UTC time, under a write lock. Each is set only if still DBNull, so values already in the
		/// row are kept. Relation infos are then fetched from the entity map by name, so both names
		/// must exist there.
		/// </summary>
		public RelHMRuleClinicCenterProviderOptOutBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 	
		{
			if(IsCreated)
			{
				EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName,
                            () => 
            				{                            
            					if(Row["HMRuleClinicCenterProviderOptOutUid"] == DBNull.Value)
            					{
            						Row["HMRuleClinicCenterProviderOptOutUid"] = System.Guid.NewGuid();
            					}                                                         
            					if(Row["LastModifiedDate"] == DBNull.Value)
            					{
            						Row["LastModifiedDate"] = System.DateTime.UtcNow;
            					}                                             
            				});
			}
			AddRelation("Provider", base.EntityMap.GetRelationInfo("Provider"));
			AddRelation("HMRuleClinicCenter", base.EntityMap.GetRelationInfo("HMRuleClinicCenter"));
		}

		#endregion

		#region Scalar Properties

		public virtual Guid HMRuleClinicCenterProviderOptOutUid
		{
			get { return GetRowValue<Guid>("HMRuleClinicCenterProviderOptOutUid"); }
			set { SetRowValue<Guid>("HMRuleClinicCenterProviderOptOutUid", value); }
		}
		public virtual Guid HMRuleClinicCenterUid
		{
			get { return GetRowValue<Guid>("HMRuleClinicCenterUid"); }
			set { SetRowValue<Guid>("HMRuleClinicCenterUid", value); }
		}
		public virtual Guid ProviderUid
		{
			get { return GetRowValue<Guid>("ProviderUid"); }
			// Unlike the key setters, ProviderUid and LastModifiedByUid pass `false` as a third
			// argument to `SetRowValue`.
			set { SetRowValue<Guid>("ProviderUid", value, false); }
		}
		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid"); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		public virtual DateTime LastModifiedDate
		{
			get 
			{ 
				// DateTime.MinValue marks an unset date and is returned unconverted. Any other
				// stored value is treated as UTC and shifted to local time. For example, 12:00
				// stored on a host at UTC+2 reads as 14:00.
				DateTime value = GetRowValue<DateTime>("LastModifiedDate", true);

				if( value == DateTime.MinValue )
					return value;

				return value.ToLocalTime();
			}
			set
			{ 
				DateTime convertedValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
				// Mirrors the getter: MinValue is stored as is, and other values go through
				// ToUniversalTime. A local 14:00 at UTC+2 is stored as 12:00. A value of
				// Unspecified kind is treated as local.
				SetRowValue<DateTime>("LastModifiedDate", convertedValue == DateTime.MinValue ? convertedValue : convertedValue.ToUniversalTime());
			}
		}
		
		#endregion
		#region Foreign Objects
		
		public virtual Provider Provider
		{
			get
			{
				// Only the key read takes the lock. DBNull yields null, and any other key is
				// resolved through `GetRelatedObject`.
				object keyValue = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return Row["ProviderUid"];});
				
				if(keyValue != DBNull.Value)
				{
					return (Provider)GetRelatedObject("Provider", keyValue);
				}
				return null;
  			}
			// Passes ProviderUid as this row's column and PersonUid as the related object's
			// column.
			set { SetRelatedObject(value, "ProviderUid", "PersonUid");}
		}
		public virtual Provider ProviderPreferred
		{
			get
			{
				// Unlike `Provider`, the whole lookup runs inside the read lock and resolves the
				// key with `Context.GetObjectFromTable` instead of the relation.
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
													{ object keyValue = Row["ProviderUid"]; 					
													  return keyValue != DBNull.Value ? Context.GetObjectFromTable<Provider>(keyValue) : null; });
  			}
			set { SetRelatedObject(value, "ProviderUid", "PersonUid");}
		}
		public virtual RelHMRuleClinicCenter HMRuleClinicCenter
		{
			get
			{
				object keyValue = EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => { return Row["HMRuleClinicCenterUid"];});
				
				if(keyValue != DBNull.Value)
				{
					return (RelHMRuleClinicCenter)GetRelatedObject("RelHMRuleClinicCenter", keyValue);
				}
				return null;
  			}
			set { SetRelatedObject(value, "HMRuleClinicCenterUid", "HMRuleClinicCenterUid");}
		}
		public virtual RelHMRuleClinicCenter HMRuleClinicCenterPreferred
		{
			get
			{
				return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
													{ object keyValue = Row["HMRuleClinicCenterUid"]; 					
													  return keyValue != DBNull.Value ? Context.GetObjectFromTable<RelHMRuleClinicCenter>(keyValue) : null; });
  			}
			set { SetRelatedObject(value, "HMRuleClinicCenterUid", "HMRuleClinicCenterUid");}
		}
		
		#endregion
		#region Helpers
		
		/// <summary>
		/// Checks under a read lock. It returns true only for a known column holding DBNull, and an
		/// unknown name returns false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
		    return EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
			{
				switch( propName )
				{
					case "HMRuleClinicCenterProviderOptOutUid":
						return Row["HMRuleClinicCenterProviderOptOutUid"] == DBNull.Value;
					case "HMRuleClinicCenterUid":
						return Row["HMRuleClinicCenterUid"] == DBNull.Value;
					case "ProviderUid":
						return Row["ProviderUid"] == DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == DBNull.Value;
					default:
						return false;
				}
			});
		}

		/// <summary>
		/// Specifies whether this entity contains all required values for save.
		/// </summary>
		public override bool IsComplete 
		{
			// Only the key and HMRuleClinicCenterUid must be present. ProviderUid and the audit
			// columns may be null at save.
			get { return Row["HMRuleClinicCenterProviderOptOutUid"] != DBNull.Value && Row["HMRuleClinicCenterUid"] != DBNull.Value;}
		}
		#endregion
		#region GetProperty/Set Property

		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "HMRuleClinicCenterProviderOptOutUid":	return HMRuleClinicCenterProviderOptOutUid;
				case "HMRuleClinicCenterUid":	return HMRuleClinicCenterUid;
				case "ProviderUid":	return ProviderUid;
				case "LastModifiedByUid":	return LastModifiedByUid;
				// LastModifiedDate returns null when unset and the local-time value otherwise. The
				// Guid cases return the typed property, and unknown names go to the base class.
				case "LastModifiedDate":	return Row["LastModifiedDate"] == DBNull.Value ? null : (DateTime?)LastModifiedDate;
				case "Provider":	return this.Provider;
				case "HMRuleClinicCenter":	return HMRuleClinicCenter;
				default:
					return base.GetProperty(propName);
			}
		}

		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				// A null value becomes Guid.Empty, not DBNull. A non-null value must already be a
				// Guid, because `Convert.ChangeType` does not turn a string into a Guid.
				case "HMRuleClinicCenterProviderOptOutUid":	HMRuleClinicCenterProviderOptOutUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid));
					break;
				case "HMRuleClinicCenterUid":	HMRuleClinicCenterUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid));
					break;
				case "ProviderUid":	ProviderUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid));
					break;
				case "LastModifiedByUid":	LastModifiedByUid = (Guid)Convert.ChangeType(value != null ? value : Guid.Empty, typeof(Guid));
					break;
				case "LastModifiedDate":	
					// A null value writes DBNull straight to the row under a write lock, bypassing
					// the setter. Any other value goes through the setter, which converts it to
					// UTC.
					if(value == null)
					{
						EntityObjectLockExtension.PerformUsingWriteLock( Context.EntityObjectLock, emap.TableName, () => {return Row["LastModifiedDate"] = DBNull.Value;});
					}
					else
					{
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));					
					}
					break;
				default:
					base.SetProperty( propName, value);
					break;
			}
		}
		
		#endregion
	}
	
	#endregion

	#region Class RelHMRuleClinicCenterProviderOptOutRelation

	[ExcludeFromCodeCoverage]	
	public class RelHMRuleClinicCenterProviderOptOutRelation : ObjectRelationBase<RelHMRuleClinicCenterProviderOptOut>
	{
		#region Constructors
		
		public RelHMRuleClinicCenterProviderOptOutRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}		
		/// <summary>
		/// This overload also passes update and delete rules to the base relation.
		/// </summary>
		public RelHMRuleClinicCenterProviderOptOutRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		
		#endregion
    
		#region Read Only List Methods
		
		/// <summary>
		/// Fills a new list created by the entity map factory and marks it read-only before
		/// returning it.
		/// </summary>
		public IEntityObjectList<RelHMRuleClinicCenterProviderOptOut> GetReadOnlyList()
		{
			IEntityObjectList<RelHMRuleClinicCenterProviderOptOut> readOnlyList = 
                ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleClinicCenterProviderOptOut>();			
			CopyToListAndMakeReadOnly(readOnlyList);
			return readOnlyList;
		}
		
		
		#endregion
		
		#region Sort Methods 
		
		/// <summary>
		/// The three sorting overloads sort by one property, by several properties or by a
		/// comparer. Each one fills and returns a new list.
		/// </summary>
		public IEntityObjectList<RelHMRuleClinicCenterProviderOptOut> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelHMRuleClinicCenterProviderOptOut> list = 
                ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleClinicCenterProviderOptOut>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		public IEntityObjectList<RelHMRuleClinicCenterProviderOptOut> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelHMRuleClinicCenterProviderOptOut> list = 
                ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleClinicCenterProviderOptOut>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}
		
		public IEntityObjectList<RelHMRuleClinicCenterProviderOptOut> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelHMRuleClinicCenterProviderOptOut> list = 
                ObjectContext.EntityMapFactory.CreateEntityList<RelHMRuleClinicCenterProviderOptOut>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// `new` hides the base `Find` and casts its result to the typed list. The cast throws if
		/// the base returns a list of any other type.
		/// </summary>
		public new IEntityObjectList<RelHMRuleClinicCenterProviderOptOut> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelHMRuleClinicCenterProviderOptOut>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}
	
	#endregion

	#region Class RelHMRuleClinicCenterProviderOptOutFactory

	[ExcludeFromCodeCoverage]	
	public class RelHMRuleClinicCenterProviderOptOutFactory : ObjectFactoryTable<RelHMRuleClinicCenterProviderOptOut>
	{
		public RelHMRuleClinicCenterProviderOptOutFactory(ObjectContext context) : base(context){}

		public RelHMRuleClinicCenterProviderOptOut CreateObject(Guid pkvalue)
		{
			// The single Guid key is wrapped in the object array form that the base methods take
			// for key values.
			return base.CreateObject(new object[]{pkvalue});
		}
		public RelHMRuleClinicCenterProviderOptOut ReplaceObject(Guid arg0)
		{
			// ReplaceObject is implemented by `ReloadObject`.
			return base.ReloadObject(new object[]{arg0});
		}


		public RelHMRuleClinicCenterProviderOptOut FindObject(Guid arg0)
		{
			return FindObject(new object[]{arg0});
		}



		public IEntityObjectList<RelHMRuleClinicCenterProviderOptOut> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<RelHMRuleClinicCenterProviderOptOut> Find(string qualifierFormat, params object[] parameters)
		{
			// Builds a Qualifier from the format string and parameters, then runs the base find.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<RelHMRuleClinicCenterProviderOptOut> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with `args` and casts the result to the typed list.
			return (IEntityObjectList<RelHMRuleClinicCenterProviderOptOut>) base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelHMRuleClinicCenterProviderOptOut> FindAllObjects()
		{
			return (IEntityObjectList<RelHMRuleClinicCenterProviderOptOut>)base.FindAllObjects();
		}

    	public IEntityObjectList<RelHMRuleClinicCenterProviderOptOut> ReplaceEntityList(string sSPName, params object[] args)
    	{
    		// Goes through the context instead of the factory base class.
    		return (IEntityObjectList<RelHMRuleClinicCenterProviderOptOut>)Context.ReplaceEntityList(sSPName, args);
    	}

    	public IEntityObjectList<RelHMRuleClinicCenterProviderOptOut> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    	{
			// Builds the qualifier the same way as `Find`, then passes `limit` to the base
			// `FindWithLimit`.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
    		return (IEntityObjectList<RelHMRuleClinicCenterProviderOptOut>)base.FindWithLimit(limit, q);
    	}
	}

	#endregion
}
