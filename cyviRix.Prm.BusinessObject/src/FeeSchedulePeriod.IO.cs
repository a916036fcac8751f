#region Copyright, Version, Generation

//-----------------------------------------------------------------------------
// FeeSchedulePeriod.IO.cs, version 7.1 , generated from template file EntityObjectSingleTable.cs
// Templatefile internal version 6.0
//
// ALWAYS BACKUP YOUR EDITS (during development) OF THIS FILE. This file will
// be regenerated from the generator with manual changes overwritten.
//-----------------------------------------------------------------------------

#endregion Copyright and Version

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FeeSchedulePeriodBase : EntityObject<FeeSchedulePeriod>
    {
        private readonly FeeScheduleFeeRelation _FeeScheduleFeeFeeSchedulePeriod;
        private readonly SuperbillRelation _SuperbillAmountAllowedSchedulePeriod;
        private readonly SuperbillRelation _SuperbillFeeSchedulePeriod;

        #region Column and property definitions

        /// <summary>
        /// Gets or sets the column 'FeeSchedulePeriodUid'. 
        /// 
        /// Not directly used in object relations.
        /// </summary>
        public virtual Guid FeeSchedulePeriodUid
        {
            get { return GetRowValue<Guid>("FeeSchedulePeriodUid", false); }
            set { SetRowValue<Guid>("FeeSchedulePeriodUid", value, true); }
        }

        /// <summary>
        /// Gets or sets the column 'FeeScheduleUid'. 
        /// 
        /// Not directly used in object relations.
        /// </summary>
        public virtual Guid FeeScheduleUid
        {
            get { return GetRowValue<Guid>("FeeScheduleUid", false); }
            set { SetRowValue<Guid>("FeeScheduleUid", value, true); }
        }

        /// <summary>
        /// Gets or sets the column 'RVUScheduleUid'. 
        /// 
        /// Not directly used in object relations.
        /// </summary>
        public virtual Guid RVUScheduleUid
        {
            get { return GetRowValue<Guid>("RVUScheduleUid", false); }
            set { SetRowValue<Guid>("RVUScheduleUid", value, false); }
        }

        /// <summary>
        /// Gets or sets the column 'EffectiveDate'. 
        /// 
        /// Not directly used in object relations.
        /// </summary>
        public virtual NeoDate EffectiveDate
        {
            get { return GetRowValue<NeoDate>("EffectiveDate", false); }
            // Only value.DateTime reaches the row, so the stored column is a plain DateTime.
            // NeoDate is rebuilt from it on read. Clearing the column goes through SetProperty
            // with null, not through this setter.
            set { SetRowValue<NeoDate>("EffectiveDate", value.DateTime, false); }
        }

        /// <summary>
        /// Gets or sets the column 'ExpirationDate'. 
        /// 
        /// Not directly used in object relations.
        /// </summary>
        public virtual NeoDate ExpirationDate
        {
            get { return GetRowValue<NeoDate>("ExpirationDate", false); }
            set { SetRowValue<NeoDate>("ExpirationDate", value.DateTime, false); }
        }

        /// <summary>
        /// Gets or sets the column 'InsurancePercent'. 
        /// 
        /// Not directly used in object relations.
        /// </summary>
        public virtual short InsurancePercent
        {
            get { return GetRowValue<short>("InsurancePercent", false); }
            set { SetRowValue<short>("InsurancePercent", value, false); }
        }

        /// <summary>
        /// Gets or sets the column 'InsurancePercent'. 
        /// 
        /// Not directly used in object relations.
        /// </summary>
        public virtual short? InsurancePercentNull
        {
            get
            {
                object value;
                // The DBNull check and the read of InsurancePercent happen under one read lock on
                // the table, so another writer cannot change the column between the two. Because
                // the plain InsurancePercent getter cannot express null, this wrapper is the way
                // to tell "no percentage" apart from zero.
                return Context.EntityObjectLock.PerformUsingReadLock<short?>(emap.TableName, () => 
                {
                    value  = Row["InsurancePercent"];
                    if (value == DBNull.Value)
                        return null;
                    return InsurancePercent;
                });
            }
            set
            {
                // A null value writes DBNull straight into the row. A non-null value is routed
                // through the InsurancePercent setter, so the normal SetRowValue path runs for
                // real values.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
                {
                    if (value == null)
                        Row["InsurancePercent"] = System.DBNull.Value;
                    else
                        InsurancePercent = (short)value;
                });
            }
        }

        /// <summary>
        /// Gets or sets the column 'IsAutoPopulated'. 
        /// 
        /// Not directly used in object relations.
        /// </summary>
        public virtual bool IsAutoPopulated
        {
            get { return GetRowValue<bool>("IsAutoPopulated", true); }
            set { SetRowValue<bool>("IsAutoPopulated", value, true); }
        }

        /// <summary>
        /// Gets or sets the column 'IsAutoUpdated'. 
        /// 
        /// Not directly used in object relations.
        /// </summary>
        public virtual bool IsAutoUpdated
        {
            get { return GetRowValue<bool>("IsAutoUpdated", true); }
            set { SetRowValue<bool>("IsAutoUpdated", value, true); }
        }

        /// <summary>
        /// Gets or sets the column 'AutoWriteoffOvercharge'. 
        /// 
        /// Not directly used in object relations.
        /// </summary>
        public virtual bool AutoWriteoffOvercharge
        {
            get { return GetRowValue<bool>("AutoWriteoffOvercharge", true); }
            set { SetRowValue<bool>("AutoWriteoffOvercharge", value, true); }
        }

        /// <summary>
        /// Gets or sets the column 'UserDefined'. 
        /// 
        /// Not directly used in object relations.
        /// </summary>
        public virtual short UserDefined
        {
            get { return GetRowValue<Int16>("UserDefined", true); }
            set { SetRowValue<Int16>("UserDefined", value, true); }
        }

        /// <summary>
        /// Gets or sets the column 'LastModifiedDate'. 
        /// 
        /// Not directly used in object relations.
        /// </summary>
        public virtual DateTime LastModifiedDate
        {
            get
            {
                // Any value other than DateTime.MinValue was stored in UTC by the setter or by the
                // constructor default, so it is converted to local time before it is returned.
                // MinValue comes back exactly as stored.
                DateTime o = GetRowValue<DateTime>("LastModifiedDate", true);
                if (o != DateTime.MinValue)
                    return o.ToLocalTime();
                return o;
            }
            set
            {
                // Convert.ChangeType turns the incoming value into a DateTime. The value is stored
                // in UTC, and the getter converts it back to local time. DateTime.MinValue skips
                // the conversion both ways, so the "unset" sentinel round-trips unchanged instead
                // of shifting by the local offset.
                DateTime o = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", o == DateTime.MinValue ? o : o.ToUniversalTime(), true);
            }
        }

        /// <summary>
        /// Gets or sets the column 'LastModifiedByUid'. 
        /// 
        /// Not directly used in object relations.
        /// </summary>
        public virtual Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false); }
            set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
        }

        #endregion Column and property definitions

        #region Contructors

        /// <summary>
        ///  
		///  This is the constructor that should be used when creating a brand new
		///  data row for the FeeSchedulePeriod entity.
        /// </summary>
        public FeeSchedulePeriodBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Init default values if new row
            if (this.IsCreated)
            {
                // Defaults are applied only to a newly created row, and only to columns that are
                // still DBNull. Values supplied before construction, such as a primary key passed
                // to the factory, are left untouched. The whole block holds the table write lock
                // so the checks and assignments happen together.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{                    
					// A new row gets a fresh Guid only when no key was already placed in the row.
					if (Row["FeeSchedulePeriodUid"] == DBNull.Value)
						Row["FeeSchedulePeriodUid"] = Guid.NewGuid();
					if (Row["IsAutoPopulated"] == DBNull.Value)
						Row["IsAutoPopulated"] = false;
					if (Row["IsAutoUpdated"] == DBNull.Value)
						Row["IsAutoUpdated"] = false;
					if (Row["AutoWriteoffOvercharge"] == DBNull.Value)
						Row["AutoWriteoffOvercharge"] = false;
					// A new row starts with UserDefined set to 1, whereas the three flags start as
					// false.
					if (Row["UserDefined"] == DBNull.Value)
						Row["UserDefined"] = 1;
					// The default is stored in UTC to match what the LastModifiedDate setter
					// writes. The getter converts it to local time when read.
					if (Row["LastModifiedDate"] == DBNull.Value)
						Row["LastModifiedDate"] = DateTime.UtcNow;
				});
            }
            
            // Add 1:M relations            
            _FeeScheduleFeeFeeSchedulePeriod = new FeeScheduleFeeRelation(this, "FeeScheduleFeeFeeSchedulePeriod", Rule.Cascade, Rule.Cascade);
            // Fees use Cascade for both the update and the delete rule, so key changes and
            // deletions of this period flow through to its FeeScheduleFee rows. Both superbill
            // relations use Rule.None instead, so superbills are not changed when the period
            // changes.
            AddRelation<FeeScheduleFee>("FeeScheduleFeeFeeSchedulePeriod", EntityMap.GetRelationInfo("FeeScheduleFeeFeeSchedulePeriod"), (ObjectRelationBase<FeeScheduleFee>)_FeeScheduleFeeFeeSchedulePeriod);            
            // Superbills refer to a period in two separate roles, the amount-allowed period and
            // the fee period. Each role has its own relation, and the two must not be merged.
            _SuperbillAmountAllowedSchedulePeriod = new SuperbillRelation(this, "SuperbillAmountAllowedSchedulePeriod", Rule.None, Rule.None);
            AddRelation<Superbill>("SuperbillAmountAllowedSchedulePeriod", EntityMap.GetRelationInfo("SuperbillAmountAllowedSchedulePeriod"), (ObjectRelationBase<Superbill>)_SuperbillAmountAllowedSchedulePeriod);            
            _SuperbillFeeSchedulePeriod = new SuperbillRelation(this, "SuperbillFeeSchedulePeriod", Rule.None, Rule.None);
            AddRelation<Superbill>("SuperbillFeeSchedulePeriod", EntityMap.GetRelationInfo("SuperbillFeeSchedulePeriod"), (ObjectRelationBase<Superbill>)_SuperbillFeeSchedulePeriod);            
            // Add M:1 relations
            AddRelation("FeeSchedule", EntityMap.GetRelationInfo("FeeSchedule"));
            AddRelation("RVUSchedule", EntityMap.GetRelationInfo("RVUSchedule"));
        }
        #endregion Contructors


        #region 1:M Relation accessors

        /// <summary>
        /// Retrieves all related FeeScheduleFee objects found in the FeeScheduleFeeFeeSchedulePeriod relation.
        /// </summary>
        public FeeScheduleFeeRelation FeeScheduleFeeFeeSchedulePeriod
        {
            get { return _FeeScheduleFeeFeeSchedulePeriod;}
        }

        /// <summary>
        /// Retrieves all related Superbill objects found in the SuperbillAmountAllowedSchedulePeriod relation.
        /// </summary>
        public SuperbillRelation SuperbillAmountAllowedSchedulePeriod
        {
            get { return _SuperbillAmountAllowedSchedulePeriod;}
        }

        /// <summary>
        /// Retrieves all related Superbill objects found in the SuperbillFeeSchedulePeriod relation.
        /// </summary>
        public SuperbillRelation SuperbillFeeSchedulePeriod
        {
            get { return _SuperbillFeeSchedulePeriod;}
        }

        #endregion 1:M Relation accessors

        #region M:1 Relation accessors

        /// <summary>
        /// Retrieves the related FeeSchedule object through the relation FeeSchedule
		/// Get/set FeeSchedule object through the relation found in relation named 'FeeSchedule'
        /// </summary>
        /// <remarks>Polymorphic objects supported</remarks>
        public virtual FeeSchedule FeeSchedule
        {
            get 
            { 
                // Only the raw key read happens under the read lock. The related-object lookup
                // runs after the lock is released. A DBNull key yields null rather than an
                // empty-Guid lookup.
                object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => 
                {
                    return Row["FeeScheduleUid"];
                });
                if (value != System.DBNull.Value)
                    return (FeeSchedule)GetRelatedObject("FeeSchedule", value);
                return null; 
            }
            set
            {
                // Setting the related object writes its FeeScheduleUid into this row's
                // FeeScheduleUid column. That keeps the Guid property and the navigation property
                // pointing at the same key.
                SetRelatedObject(value, "FeeScheduleUid", "FeeScheduleUid"); // polymorphic
            }	
        }

		/// <summary>
        /// Retrieves the preferred instance of the related FeeSchedule object 
        /// through the relation FeeSchedule.
        /// </summary>
		/// <remarks>Polymorphic objects supported. Preferred objects only</remarks>
		public virtual FeeSchedule FeeSchedulePreferred
        {
            get 
            {
                // Unlike FeeSchedule, this lookup runs entirely inside the read lock and loads
                // with the PreferredOnly rule. Its setter is identical to the one on FeeSchedule.
                return Context.EntityObjectLock.PerformUsingReadLock<FeeSchedule>(emap.TableName, () => 
                {
                    object value = Row["FeeScheduleUid"];
                    if (value != System.DBNull.Value)
                        return Context.GetObjectFromTable<FeeSchedule>(value, ObjectContext.LoadRules.Preferred); // polymorphic
                    return null; 
                });
            }
            set 
            {
                SetRelatedObject(value, "FeeScheduleUid", "FeeScheduleUid"); // polymorphic
            }
        }
        /// <summary>
        /// Retrieves the related RVUSchedule object through the relation RVUSchedule
		/// Get/set RVUSchedule object through the relation found in relation named 'RVUSchedule'
        /// </summary>
        /// <remarks>Polymorphic objects supported</remarks>
        public virtual RVUSchedule RVUSchedule
        {
            get 
            { 
                // Same pattern as FeeSchedule. The RVUScheduleUid column can be DBNull, and in
                // that case the accessor returns null.
                object value = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () => 
                {
                    return Row["RVUScheduleUid"];
                });
                if (value != System.DBNull.Value)
                    return (RVUSchedule)GetRelatedObject("RVUSchedule", value);
                return null; 
            }
            set
            {
                SetRelatedObject(value, "RVUScheduleUid", "RVUScheduleUid"); // polymorphic
            }	
        }

		/// <summary>
        /// Retrieves the preferred instance of the related RVUSchedule object 
        /// through the relation RVUSchedule.
        /// </summary>
		/// <remarks>Polymorphic objects supported. Preferred objects only</remarks>
		public virtual RVUSchedule RVUSchedulePreferred
        {
            get 
            {
                // PreferredOnly variant of RVUSchedule. The lookup is made while the table read
                // lock is still held.
                return Context.EntityObjectLock.PerformUsingReadLock<RVUSchedule>(emap.TableName, () => 
                {
                    object value = Row["RVUScheduleUid"];
                    if (value != System.DBNull.Value)
                        return Context.GetObjectFromTable<RVUSchedule>(value, ObjectContext.LoadRules.Preferred); // polymorphic
                    return null; 
                });
            }
            set 
            {
                SetRelatedObject(value, "RVUScheduleUid", "RVUScheduleUid"); // polymorphic
            }
        }

        #endregion M:1 Relation accessors

        #region Query methods

        /// <summary>
        /// Checks if the requested property value is DBNull
        /// </summary>
        /// <param name="propName">Name of the property to check</param>
        /// <returns>True if the indicated property has the value DBNull</returns>
        public override bool IsDBNullValue(string propName)
        {
            // Names that are not listed fall through and report false, including the relation
            // names and any misspelled property name.
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => 
            {
                switch(propName)
                {
                    case "FeeSchedulePeriodUid":
                        return Row["FeeSchedulePeriodUid"] == DBNull.Value;						
                    case "FeeScheduleUid":
                        return Row["FeeScheduleUid"] == DBNull.Value;						
                    case "RVUScheduleUid":
                        return Row["RVUScheduleUid"] == DBNull.Value;						
                    case "EffectiveDate":
                        return Row["EffectiveDate"] == DBNull.Value;						
                    case "ExpirationDate":
                        return Row["ExpirationDate"] == DBNull.Value;						
                    case "InsurancePercent":
                        return Row["InsurancePercent"] == DBNull.Value;						
                    case "IsAutoPopulated":
                        return Row["IsAutoPopulated"] == DBNull.Value;						
                    case "IsAutoUpdated":
                        return Row["IsAutoUpdated"] == DBNull.Value;						
                    case "AutoWriteoffOvercharge":
                        return Row["AutoWriteoffOvercharge"] == DBNull.Value;						
                    case "UserDefined":
                        return Row["UserDefined"] == DBNull.Value;						
                    case "LastModifiedDate":
                        return Row["LastModifiedDate"] == DBNull.Value;						
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;						
                }
                return false;
            });
        }

        /// <summary>
        /// Checks if all required properties for this entity has been set
        /// </summary>
        /// <returns>True if all required properties are set, otherwise false</returns>
        public override bool IsComplete
        {
            get
            {
                // The required columns are exactly the ones tested here. RVUScheduleUid, both
                // dates, InsurancePercent, LastModifiedDate and LastModifiedByUid may stay DBNull
                // and the entity still counts as complete. Unlike the other accessors, this check
                // reads the row without taking the table lock.
                return  Row["FeeSchedulePeriodUid"] != DBNull.Value && 
					    Row["FeeScheduleUid"] != DBNull.Value && 
					    Row["IsAutoPopulated"] != DBNull.Value && 
					    Row["IsAutoUpdated"] != DBNull.Value && 
					    Row["AutoWriteoffOvercharge"] != DBNull.Value && 
					    Row["UserDefined"] != DBNull.Value && 
					    true;
            }
        }
        #endregion Query methods

        #region IAdaptable implementation

        /// <summary>
        /// Gets the named property's current value
        /// </summary>
        /// <param name="propName">The name of the property</param>
        /// <returns>The current value of the property</returns>
        public override object GetProperty(string propName)
        {
            switch(propName)
            {
                // The Guid columns are returned straight from their typed getters, with no DBNull
                // check, unlike the other columns.
                case "FeeSchedulePeriodUid" :
                    return FeeSchedulePeriodUid;
                case "FeeScheduleUid" :
                    return FeeScheduleUid;
                case "RVUScheduleUid" :
                    return RVUScheduleUid;
                // Nullable columns are checked for DBNull first and reported as null. The typed
                // getter would otherwise hand back a non-null value for a missing column.
                case "EffectiveDate" :
                    if (Row["EffectiveDate"] == DBNull.Value)
                        return null;
                    return EffectiveDate;
                case "ExpirationDate" :
                    if (Row["ExpirationDate"] == DBNull.Value)
                        return null;
                    return ExpirationDate;
                case "InsurancePercent" :
                    if (Row["InsurancePercent"] == DBNull.Value)
                        return null;
                    return InsurancePercent;
                case "IsAutoPopulated" :
                    if (Row["IsAutoPopulated"] == DBNull.Value)
                        return null;
                    return IsAutoPopulated;
                case "IsAutoUpdated" :
                    if (Row["IsAutoUpdated"] == DBNull.Value)
                        return null;
                    return IsAutoUpdated;
                case "AutoWriteoffOvercharge" :
                    if (Row["AutoWriteoffOvercharge"] == DBNull.Value)
                        return null;
                    return AutoWriteoffOvercharge;
                case "UserDefined" :
                    if (Row["UserDefined"] == DBNull.Value)
                        return null;
                    return UserDefined;
                case "LastModifiedDate" :
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
                    return LastModifiedDate;
                case "LastModifiedByUid" :
                    return LastModifiedByUid;

                // M:1 relations
                case "FeeSchedule": 
                    return FeeSchedule;

                // M:1 relations
                case "RVUSchedule": 
                    return RVUSchedule;

                default:
                    return base.GetProperty(propName);
            }
        }

        /// <summary>
        /// Sets the named property's current value
        /// </summary>
        /// <param name="propName">The name of the property</param>
        /// <param name="value">The value to set</param>
        public override void SetProperty(string propName, object value)
        {
            switch(propName)
            {
                case "FeeSchedulePeriodUid" :
                    // A null value is stored as Guid.Empty, not as DBNull, because the Guid
                    // columns are never cleared to DBNull through this method.
                    FeeSchedulePeriodUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "FeeScheduleUid" :
                    FeeScheduleUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "RVUScheduleUid" :
                    RVUScheduleUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;
                case "EffectiveDate" :
                    // For every nullable column, a null value writes DBNull directly under the
                    // write lock. Any other value goes through the typed setter, so
                    // Convert.ChangeType can throw on a value that cannot be converted.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["EffectiveDate"] = DBNull.Value;});
                    else
                        EffectiveDate = new NeoDate(value);
                    break;
                case "ExpirationDate" :
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["ExpirationDate"] = DBNull.Value;});
                    else
                        ExpirationDate = new NeoDate(value);
                    break;
                case "InsurancePercent" :
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["InsurancePercent"] = DBNull.Value;});
                    else
                        InsurancePercent = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "IsAutoPopulated" :
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["IsAutoPopulated"] = DBNull.Value;});
                    else
                        IsAutoPopulated = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "IsAutoUpdated" :
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["IsAutoUpdated"] = DBNull.Value;});
                    else
                        IsAutoUpdated = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "AutoWriteoffOvercharge" :
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["AutoWriteoffOvercharge"] = DBNull.Value;});
                    else
                        AutoWriteoffOvercharge = (bool)Convert.ChangeType(value, typeof(bool));
                    break;
                case "UserDefined" :
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["UserDefined"] = DBNull.Value;});
                    else
                        UserDefined = (short)Convert.ChangeType(value, typeof(short));
                    break;
                case "LastModifiedDate" :
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => {return Row["LastModifiedDate"] = DBNull.Value;});
                    else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                case "LastModifiedByUid" :
                    LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
                    break;

                default:
                    // Unknown names are handed to the base class, and it decides how to handle
                    // them.
                    base.SetProperty(propName, value);
                    break;
            }
        }
        #endregion IAdaptable implementation
    } // FeeSchedulePeriodBase
    #region ObjectRelation
        
    /// <summary>
    /// Represents a 1:M relation from a FeeSchedulePeriod object to a set of FeeSchedulePeriod objects.
    /// This class is never instantiated directly. It appears as a property on related classes.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FeeSchedulePeriodRelation : ObjectRelationBase<FeeSchedulePeriod>
    {
        // No special relations
        public FeeSchedulePeriodRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) 
        {}
        /// <summary>
        /// The two Rule arguments set what happens to the related rows when the parent key is
        /// updated or the parent is deleted.
        /// </summary>
        public FeeSchedulePeriodRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {}

        /// <summary>
        /// Returns an array of read only FeeSchedulePeriod objects. 
        /// If as the list gets accessed when it is non-readonly, it becomes readonly as a side effect!
        /// </summary>
        public IEntityObjectList<FeeSchedulePeriod> GetReadOnlyList() 
        {
			// Each call builds a new list. Making the copy read-only also makes the relation
			// itself read-only, as the summary above notes.
			IEntityObjectList<FeeSchedulePeriod> readOnlyList = ObjectContext.EntityMapFactory.CreateEntityList<FeeSchedulePeriod>();
			base.CopyToListAndMakeReadOnly(readOnlyList);
            return readOnlyList;
        }

        /// <summary>
        /// Returns a sorted list of all FeeSchedulePeriod objects
        /// </summary>
        /// <param name="propName">The property name to sort on</param>
        /// <param name="dir">The sort direction</param>
        /// <returns>A sorted list</returns>
        public IEntityObjectList<FeeSchedulePeriod> GetSortedList(string propName, SortDirection dir)
        {
			// The sorted result is a separate list, and the relation keeps its own order.
			IEntityObjectList<FeeSchedulePeriod> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<FeeSchedulePeriod>();
            base.CopyToListAndSort(sortedList, propName, dir);
            return sortedList;
        }

        /// <summary>
        /// Returns a sorted list of all FeeSchedulePeriod objects
        /// </summary>
        /// <param name="propertyNames">The property names to sort on</param>
        /// <param name="dir">The sort direction</param>
        /// <returns>A sorted list</returns>
        public IEntityObjectList<FeeSchedulePeriod> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            IEntityObjectList<FeeSchedulePeriod> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<FeeSchedulePeriod>();
            base.CopyToListAndSort(sortedList, propertyNames, dir);
            return sortedList;
        }

        /// <summary>
        /// The comparer decides the order, and it must handle FeeSchedulePeriod objects.
        /// </summary>
        public IEntityObjectList<FeeSchedulePeriod> GetSortedList(IComparer comparer)
        {
			IEntityObjectList<FeeSchedulePeriod> sortedList = ObjectContext.EntityMapFactory.CreateEntityList<FeeSchedulePeriod>();
            base.CopyToListAndSort(sortedList, comparer);
            return sortedList;
        }

        /// <summary>
        /// The result is cast from the base Find. Parameters are matched to the placeholders in
        /// qualifierFormat in order.
        /// </summary>
        public new IEntityObjectList<FeeSchedulePeriod> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<FeeSchedulePeriod>)base.Find(qualifierFormat, parameters);
        }
    }
    #endregion Object Relation
} // FeeSchedulePeriod
#region Object Factory

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Represents a number of FeeSchedulePeriod objects belonging to the same ObjectContext
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class FeeSchedulePeriodFactory : ObjectFactoryTable<FeeSchedulePeriod>
    {
        /// <summary>
        /// Creates an instance of a FeeSchedulePeriod factory
        /// </summary>
        /// <param name="context">The context this object belongs to</param>
        public FeeSchedulePeriodFactory(ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Creates a new read/write FeeSchedulePeriod instance. 
        /// </summary>
        /// <param name="pkvalue">The primary key value for the new FeeSchedulePeriod object.</param>
        /// <returns>A new FeeSchedulePeriod object</returns>
        public FeeSchedulePeriod CreateObject(System.Guid pkvalue)
        {
            // The key passed in becomes FeeSchedulePeriodUid. Because the constructor only fills
            // the key when the column is DBNull, this key is kept rather than replaced by a new
            // Guid.
            return base.CreateObject(pkvalue); 
        }

        /// <summary>
        /// Reloads a FeeSchedulePeriod instance. The instance is guaranteed to be up to date, never stale.
        /// The instance is read/write.
        /// </summary>
        /// <param name="arg0">The primary key value of the FeeSchedulePeriod object.</param>
        /// <returns>A FeeSchedulePeriod object</returns>
        public FeeSchedulePeriod ReplaceObject(Guid arg0)
        {
            // Despite the name, this method delegates to ReloadObject.
            return base.ReloadObject(arg0);
        }

        /// <summary>
        /// Finds a single FeeSchedulePeriod instance identified by the primary key value
        /// </summary>
        /// <param name="arg0">The primary key value of the requested object</param>
        /// <returns>A FeeSchedulePeriod object or null</returns>
        public FeeSchedulePeriod FindObject(System.Guid arg0)
        {
            return base.FindObject(arg0);
        }

        /// <summary>
        /// Finds all FeeSchedulePeriod instances that fulfills the criterias of 
        /// the qualifier passed in.
        /// </summary>
        /// <param name="q">The qualifier to use to search for FeeSchedulePeriod objects</param>
        /// <returns>An array of FeeSchedulePeriod objects</returns>        
        public IEntityObjectList<FeeSchedulePeriod> Find(Qualifier q)
        {   
            return base.Find(q);
        }
  
        /// <summary>
        /// Finds all FeeSchedulePeriod instances that fulfills the criterias of a 
        /// qualifier constructed from a qualifier format and optional parameters.
        /// </summary>
        /// <param name="qualifierFormat">The qualifier format</param>
        /// <param name="parameters">Optional parameters for the qualifier</param>
        /// <returns></returns>
        public IEntityObjectList<FeeSchedulePeriod> Find(string qualifierFormat, params object[] parameters)
        {   
            // The qualifier is parsed from the format and the parameters on every call, so a
            // malformed format fails here before any search runs.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// This version of FetchEntityList is typically used for selecting an
        /// entity list with a stored procedure call. The entities are fully
        /// materialized from the data returned from calling the stored procedure.
        /// </summary>
        /// <remarks>This method is retained for backward compatibility.
        /// New code should use the FindSpecific method.</remarks>
        /// <param name="sSPName">The store procedure name</param>
        /// <param name="args">The arguments for the call</param>
        /// <returns></returns>
        public IEntityObjectList<FeeSchedulePeriod> FetchEntityList(string sSPName, params object[] args)
        {
            return (IEntityObjectList<FeeSchedulePeriod>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns a read-only list of all FeeSchedulePeriod objects
        /// </summary>
        /// <returns>An array of FeeSchedulePeriod read-only objects</returns>
        public IEntityObjectList<FeeSchedulePeriod> FindAllObjects()
        {
            return (IEntityObjectList<FeeSchedulePeriod>)base.FindAllObjects();
        }

        /// <summary>
        /// Returns a read/write list of all FeeSchedulePeriod objects. A call 
		/// to this method always results in a refresh of the FeeSchedulePeriod objects from
		/// the database.
        /// </summary>
        /// <returns>An array of FeeSchedulePeriod objects</returns>
        public IEntityObjectList<FeeSchedulePeriod> ReplaceEntityList(string sSPName, params object[] args)
        {
			// This call goes to the context, not the factory base, and reloads the entities
			// returned by the stored procedure.
			return (IEntityObjectList<FeeSchedulePeriod>)Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Returns a limited list of FeeSchedulePeriod objects. A call to this method
		/// perfoms a database call using the supplied qualifier. The list will
		/// never contain more entities than the supplied limit.
        /// </summary>
        /// <param name="limit">The maximum number of entities returned</param>
        /// <param name="qualifier">The qualifier to use to search for FeeSchedulePeriod objects</param>
        /// <returns>An list of FeeSchedulePeriod objects with at most limit number of entities</returns>
        public IEntityObjectList<FeeSchedulePeriod> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            // The limit caps how many entities come back. The qualifier is built the same way as
            // in Find.
            return (IEntityObjectList<FeeSchedulePeriod>)base.FindWithLimit(limit, q);
        }
    }

    #endregion Object Factory
}
