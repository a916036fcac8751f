/*
 * Wraps one DataRow of an approval-setting table as an entity, with typed properties that read and
 * write columns through GetRowValue and SetRowValue. The constructor fills defaults into newly
 * created rows under the context write lock and then registers three named relations with the
 * entity map. GetProperty and SetProperty give access by name: they turn DBNull into null and
 * back, and they take the write lock themselves when they clear a column. A relation class hands
 * out read-only, sorted and filtered copies of related entities. A factory class creates, finds,
 * reloads and lists entities by Guid key, qualifier, stored procedure or row limit.
 */
using System;
using System.Data;
using System.Collections;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region GarvivexListApprovalSettingBase

	
	/// <summary>
	/// Row-backed entity for GarvivexListApprovalSetting. All reads and writes of the row go through the
	/// context lock, keyed by table name.
	/// </summary>
	[Serializable]
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListApprovalSettingBase : EntityObject<GarvivexListApprovalSetting>
	{
			/// <summary>
			/// Each relation is created once in the constructor, and the public properties further
			/// down return these same instances.
			/// </summary>
			private readonly GarvivexApprovalPeriodRelation _GarvivexApprovalPeriodApprovalSetting;
		private readonly GarvivexInsurancePlanRelation _GarvivexInsurancePlanApprovalSetting;
		private readonly GarvivexRelApprovalSettingRelation _GarvivexRelApprovalSettingApprovalSetting;
	
		
		public GarvivexListApprovalSettingBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// new row must be created
			if (IsCreated)
			{
				// Each default is written only where the column is still DBNull, so values already
				// in the new row are kept. All four checks run under one write lock keyed by the
				// table name.
				Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () =>
				{
					// A row created without a key gets a fresh Guid.
					if (Row["ApprovalSettingUid"] == DBNull.Value) Row["ApprovalSettingUid"] = System.Guid.NewGuid();
					
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					
					// UserDefined defaults to 1, and Inactive defaults to false on the line above.
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (Int16)(1);
					
					// The default is stored in UTC, and the LastModifiedDate getter converts it to
					// local time on read.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
					
				});
			}

			
			// This relation uses Rule.Cascade as its delete rule, while the other two use
			// Rule.None for both rules. Each relation is registered under the name that also looks
			// up its RelationInfo in the entity map.
			_GarvivexApprovalPeriodApprovalSetting = new GarvivexApprovalPeriodRelation(this, "GarvivexApprovalPeriodApprovalSetting", System.Data.Rule.None, System.Data.Rule.Cascade);
			AddRelation("GarvivexApprovalPeriodApprovalSetting", EntityMap.GetRelationInfo("GarvivexApprovalPeriodApprovalSetting"), _GarvivexApprovalPeriodApprovalSetting);
			
			_GarvivexInsurancePlanApprovalSetting = new GarvivexInsurancePlanRelation(this, "GarvivexInsurancePlanApprovalSetting", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("GarvivexInsurancePlanApprovalSetting", EntityMap.GetRelationInfo("GarvivexInsurancePlanApprovalSetting"), _GarvivexInsurancePlanApprovalSetting);
			
			_GarvivexRelApprovalSettingApprovalSetting = new GarvivexRelApprovalSettingRelation(this, "GarvivexRelApprovalSettingApprovalSetting", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("GarvivexRelApprovalSettingApprovalSetting", EntityMap.GetRelationInfo("GarvivexRelApprovalSettingApprovalSetting"), _GarvivexRelApprovalSettingApprovalSetting);
			
		}

		public virtual System.Guid ApprovalSettingUid
		{
			get { return GetRowValue<System.Guid>("ApprovalSettingUid", false); }
			set { SetRowValue<System.Guid>("ApprovalSettingUid", value, true); }
		}
		
		public virtual String ExternalID
		{
			get { return GetRowValue<String>("ExternalID", false); }
			set { SetRowValue<String>("ExternalID", value, false); }
		}
		
		public virtual Boolean Inactive
		{
			get { return GetRowValue<Boolean>("Inactive", true); }
			set { SetRowValue<Boolean>("Inactive", value, true); }
		}
		
		public virtual String Name
		{
			get { return GetRowValue<String>("Name", true); }
			set { SetRowValue<String>("Name", value, true); }
		}
		
		public virtual String Notes
		{
			get { return GetRowValue<String>("Notes", false); }
			set { SetRowValue<String>("Notes", value, false); }
		}
		
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined", true); }
			set { SetRowValue<Int16>("UserDefined", value, true); }
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		public virtual DateTime LastModifiedDate
		{
			// DateTime.MinValue is returned unchanged, so an unset date is not shifted by the zone
			// offset. Any other stored value is read as UTC and shown as local, so a stored 10:00
			// reads as 12:00 in a UTC+2 zone.
			get { DateTime date = GetRowValue<DateTime>("LastModifiedDate", true); return (date == DateTime.MinValue ? date : date.ToLocalTime()); }
			// Values go to the row in UTC unless they equal MinValue. ToUniversalTime treats a
			// value of unspecified kind as local time.
			set { DateTime date = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", (date == DateTime.MinValue ? date : date.ToUniversalTime()), true); }
		}
		
		public GarvivexApprovalPeriodRelation GarvivexApprovalPeriodApprovalSetting { get { return _GarvivexApprovalPeriodApprovalSetting; } }
		public GarvivexInsurancePlanRelation GarvivexInsurancePlanApprovalSetting { get { return _GarvivexInsurancePlanApprovalSetting; } }
		public GarvivexRelApprovalSettingRelation GarvivexRelApprovalSettingApprovalSetting { get { return _GarvivexRelApprovalSettingApprovalSetting; } }

		public override Boolean IsDBNullValue(String propName)
		{
			// The switch runs under the read lock on the table name. A name it does not list
			// returns false instead of throwing.
			return Context.EntityObjectLock.PerformUsingReadLock<Boolean>(this.EntityMap.TableName, () =>
			{
				switch (propName) {
					case "ApprovalSettingUid": return (Row["ApprovalSettingUid"] == DBNull.Value);
					case "ExternalID": return (Row["ExternalID"] == DBNull.Value);
					case "Inactive": return (Row["Inactive"] == DBNull.Value);
					case "Name": return (Row["Name"] == DBNull.Value);
					case "Notes": return (Row["Notes"] == DBNull.Value);
					case "UserDefined": return (Row["UserDefined"] == DBNull.Value);
					case "LastModifiedByUid": return (Row["LastModifiedByUid"] == DBNull.Value);
					case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value);
					default: return false;
				}
			});
		}

		public override Boolean IsComplete
		{
			get{ 
				// Checks four columns directly against DBNull and, unlike IsDBNullValue, takes no
				// lock.
				return Row["ApprovalSettingUid"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
			}
		}

		public override Object GetProperty(String propName)
		{
			switch (propName) {
				// The key and LastModifiedByUid are read straight through their typed properties
				// without a DBNull check, while the other columns return null for DBNull.
				case "ApprovalSettingUid": return this.ApprovalSettingUid;
				case "ExternalID": if (Row["ExternalID"] == DBNull.Value)  return null;  return this.ExternalID;
				case "Inactive": if (Row["Inactive"] == DBNull.Value)  return null;  return this.Inactive;
				case "Name": if (Row["Name"] == DBNull.Value)  return null;  return this.Name;
				case "Notes": if (Row["Notes"] == DBNull.Value)  return null;  return this.Notes;
				case "UserDefined": if (Row["UserDefined"] == DBNull.Value)  return null;  return this.UserDefined;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value)  return null;  return this.LastModifiedDate;
				default: return base.GetProperty(propName);
			}
		}

		public override void SetProperty(String propName, Object value)
		{
			switch (propName) {
				// Null becomes Guid.Empty rather than DBNull, so SetProperty("LastModifiedByUid",
				// null) stores Guid.Empty through the setter.
				case "ApprovalSettingUid" : this.ApprovalSettingUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "ExternalID" : 
					if (value == null) {
						// Null is written as DBNull straight into the row under the write lock,
						// bypassing the typed setter.
						Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["ExternalID"] = DBNull.Value; });
						break;
					}
					// Convert.ChangeType turns a non-string value into text, so an int 5 becomes
					// "5".
					this.ExternalID = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "Inactive" : 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["Inactive"] = DBNull.Value; });
						break;
					}
					this.Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));
					break;
				case "Name" : 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["Name"] = DBNull.Value; });
						break;
					}
					this.Name = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "Notes" : 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["Notes"] = DBNull.Value; });
						break;
					}
					this.Notes = (String)Convert.ChangeType(value, typeof(String));
					break;
				case "UserDefined" : 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["UserDefined"] = DBNull.Value; });
						break;
					}
					// ChangeType throws OverflowException for values outside the Int16 range, such
					// as 40000.
					this.UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
					break;
				case "LastModifiedByUid" : this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid)); break;
				case "LastModifiedDate" : 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(this.EntityMap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; });
						break;
					}
					// Going through the property setter means the value is converted to UTC before
					// it is stored.
					this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime)); 
					break;
				// Names not listed above are handled by the base class.
				default: base.SetProperty(propName, value); break;
			}
		}
	}
	#endregion

	#region GarvivexListApprovalSettingRelation


	[Serializable]
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListApprovalSettingRelation : ObjectRelationBase<GarvivexListApprovalSetting>
	{
		public GarvivexListApprovalSettingRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{}

		public GarvivexListApprovalSettingRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule)
		{}

		/// <summary>
		/// Each method builds a new typed list from the entity map factory and fills it from the
		/// relation. Callers therefore get a copy rather than the relation's own collection.
		/// </summary>
		public IEntityObjectList<GarvivexListApprovalSetting> GetReadOnlyList()
		{
			IEntityObjectList<GarvivexListApprovalSetting> elist = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListApprovalSetting>();
			CopyToListAndMakeReadOnly(elist);
			return elist;
		}
		
		public IEntityObjectList<GarvivexListApprovalSetting> GetSortedList(String propName, SortDirection dir)
		{
			IEntityObjectList<GarvivexListApprovalSetting> elist = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListApprovalSetting>();
			CopyToListAndSort(elist, propName, dir);
			return elist;
		}
		
		public IEntityObjectList<GarvivexListApprovalSetting> GetSortedList(String[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<GarvivexListApprovalSetting> elist = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListApprovalSetting>();
			CopyToListAndSort(elist, propertyNames, dir);
			return elist;
		}
		
		public IEntityObjectList<GarvivexListApprovalSetting> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<GarvivexListApprovalSetting> elist = ObjectContext.EntityMapFactory.CreateEntityList<GarvivexListApprovalSetting>();
			CopyToListAndSort(elist, comparer);
			return elist;
		}

        /// <summary>
        /// Hides the base Find and casts its result through object to the typed list interface.
        /// </summary>
        public new IEntityObjectList<GarvivexListApprovalSetting> Find(String qualifierFormat, params Object[] parameters) { return (IEntityObjectList<GarvivexListApprovalSetting>)(object)base.Find(qualifierFormat, parameters); }
        
	}
	
	#endregion

	#region GarvivexListApprovalSettingFactory

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class GarvivexListApprovalSettingFactory : ObjectFactoryTable<GarvivexListApprovalSetting>
	{
		public GarvivexListApprovalSettingFactory(ObjectContext context) : base(context)
		{
		}
		
		public GarvivexListApprovalSetting CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}
		
		/// <summary>
		/// Reloads the object by key through base.ReloadObject, which is used in place of a
		/// separate replace call.
		/// </summary>
		public GarvivexListApprovalSetting ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(arg0);
		}

		public GarvivexListApprovalSetting FindObject(System.Guid arg0)
		{
            return base.FindObject(arg0);
		}
		
		new public IEntityObjectList<GarvivexListApprovalSetting> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<GarvivexListApprovalSetting> Find(String qualifierFormat, params Object[] parameters)
		{
			// Builds a Qualifier from the format string and its parameters, then searches exactly
			// as Find(Qualifier) does.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		public IEntityObjectList<GarvivexListApprovalSetting> FetchEntityList(String sSPName, params Object[] args)
		{
			// The cast throws InvalidCastException if the stored procedure result is not a list of
			// this entity type.
			return (IEntityObjectList<GarvivexListApprovalSetting>)base.FindStoredProcedure(sSPName, args);
		}
		
		public new IEntityObjectList<GarvivexListApprovalSetting> FindAllObjects()
		{
			return (IEntityObjectList<GarvivexListApprovalSetting>)base.FindAllObjects();
		}
		
		public IEntityObjectList<GarvivexListApprovalSetting> ReplaceEntityList(String sSPName, params Object[] args)
		{
			// Goes through the context itself rather than the factory base class.
			return (IEntityObjectList<GarvivexListApprovalSetting>)Context.ReplaceEntityList(sSPName, args);
		}

		public IEntityObjectList<GarvivexListApprovalSetting> FindWithLimit(int limit, String qualifierFormat, params Object[] parameters)
		{
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The qualifier is built the same way as in Find, and the limit is passed along with
            // it to the base search.
            return (IEntityObjectList<GarvivexListApprovalSetting>)base.FindWithLimit(limit, q);
		}
	}
	#endregion
}
