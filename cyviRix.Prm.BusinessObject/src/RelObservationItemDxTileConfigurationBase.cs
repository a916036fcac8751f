/*
 * Provides the base entity for RelObservationItemDxTileConfiguration rows: typed properties read
 * and write the wrapped DataRow through GetRowValue and SetRowValue, and the related
 * ListDxTileConfiguration and ListObservationItem objects are resolved from the foreign-key
 * columns. Direct row access for defaults, nulls and navigation runs under the context's per-table
 * read or write lock, keyed by the entity map's table name. The constructor fills defaults only
 * for newly created rows and registers both relations. GetProperty and SetProperty give access by
 * name. LastModifiedDate is stored in UTC and exposed in local time.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// Represents a RelObservationItemDxTileConfigurationBase object.
    /// </summary>
[ExcludeFromCodeCoverage]
    public class RelObservationItemDxTileConfigurationBase : EntityObject<RelObservationItemDxTileConfiguration>

    {

    /// <summary>
    /// Create the record in the database and sets default values for all the primary keys in the table.
    /// </summary>
    /// <param name="aRow"></param>
    /// <param name="aContext"></param>
            public RelObservationItemDxTileConfigurationBase(DataRow aRow, ObjectContext aContext) : base (aRow, aContext)
            {
            //Set Default Values for primary keys.
                if (IsCreated)
                    Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                    {

                            // A key the caller already supplied is kept; a new Guid is generated
                            // only when the column is still DBNull. All three defaults are written
                            // under one write lock.
                            if (Row["RelObservationItemDxTileConfigurationUid"] == System.DBNull.Value){
                                Row["RelObservationItemDxTileConfigurationUid"] = System.Guid.NewGuid();
                                }

                        // UserDefined defaults to 1, and LastModifiedDate defaults to the current
                        // UTC time, which matches the setter storing UTC values.
                        if (Row["UserDefined"] == System.DBNull.Value)
                            Row["UserDefined"] = 1;
                        if (Row["LastModifiedDate"] == System.DBNull.Value)
                            Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    });
                //Add relations in constructor.
                AddRelation("DxTileConfiguration",  this.EntityMap.GetRelationInfo("DxTileConfiguration"));
                // AddRelation sits outside the IsCreated check, so both relations are registered
                // for every instance, whether loaded or newly created.
                AddRelation("ObservationItem",  this.EntityMap.GetRelationInfo("ObservationItem"));

            }



        /// <summary>
        /// Get/Set Property Value for RelObservationItemDxTileConfigurationUid.
        /// </summary>
        public virtual System.Guid RelObservationItemDxTileConfigurationUid
        {
            get { return GetRowValue<Guid>("RelObservationItemDxTileConfigurationUid", false);}
            set { SetRowValue<Guid> ( "RelObservationItemDxTileConfigurationUid", value, true);}
        }

        /// <summary>
        /// Get/Set Property Value for DxTileConfigurationUid.
        /// </summary>
        public virtual System.Guid DxTileConfigurationUid
        {
            get { return GetRowValue<Guid>("DxTileConfigurationUid", false);}
            set { SetRowValue<Guid> ( "DxTileConfigurationUid", value, true);}
        }

        /// <summary>
        /// Get/Set Property Value for ObservationItemUid.
        /// </summary>
        public virtual System.Guid ObservationItemUid
        {
            get { return GetRowValue<Guid>("ObservationItemUid", false);}
            set { SetRowValue<Guid> ( "ObservationItemUid", value, false);}
        }

        /// <summary>
        /// Get/Set Property Value for UserDefined.
        /// </summary>
        public virtual System.Int16 UserDefined
        {
            get { return GetRowValue<Int16>("UserDefined", true);}
            set { SetRowValue<Int16> ( "UserDefined", value, true);}
        }

        /// <summary>
        /// Get/Set Property Value for LastModifiedByUid.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<Guid>("LastModifiedByUid", false);}
            set { SetRowValue<Guid> ( "LastModifiedByUid", value, false);}
        }

        /// <summary>
        /// Get/Set Property Value for LastModifiedDate.
        /// </summary>
        public virtual System.DateTime LastModifiedDate
        {
            // DateTime.MinValue is passed through unconverted, so an unset date stays MinValue
            // instead of being shifted by the time-zone offset. For example, a stored 12:00 UTC
            // reads as 14:00 in a UTC+2 zone.
            get { var theTime = GetRowValue<DateTime>("LastModifiedDate", true); return theTime == DateTime.MinValue ? theTime : theTime.ToLocalTime(); }
            // The value is converted to UTC before storing. DateTime.ToUniversalTime treats a
            // value of Unspecified kind as local time, so callers should pass local or UTC values.
            set { var theTime = ((DateTime)Convert.ChangeType(value, typeof(DateTime))); SetRowValue<DateTime> ( "LastModifiedDate", theTime == DateTime.MinValue ? theTime : theTime.ToUniversalTime(), true);}
        }

        /// <summary>
        /// Related DxTileConfiguration. Read Only for related list.  To update table use ListDxTileConfiguration.Find or ListDxTileConfiguration.GetReadOnlyList. 
        /// </summary>
        public virtual ListDxTileConfiguration DxTileConfiguration
        {
            get { 
		// Only the key read is done under the read lock; the lookup by GetRelatedObject happens
		// outside it. A DBNull key returns null.
		var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["DxTileConfigurationUid"]);
		if (val != System.DBNull.Value) { return (ListDxTileConfiguration)GetRelatedObject("ListDxTileConfiguration", val); } return null; }
	        set { SetRelatedObject(value, "DxTileConfigurationUid", "DxTileConfigurationUid"); }}

	    /// <summary>
	    /// Related DxTileConfiguration. Returns the same object as DxTileConfiguration except that preferred copy is used (if it exsits).  This property should be used when displaying data to the user.
	    /// </summary>
	    public virtual ListDxTileConfiguration DxTileConfigurationPreferred
	    {
		    get { 
		    
		    // Unlike DxTileConfiguration, the whole lookup here runs inside the read lock, and it
		    // asks the context for the preferred copy. The setter is the same as the plain
		    // property's.
		    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
		    {
		    var val = Row["DxTileConfigurationUid"]; if (val != System.DBNull.Value) 
		      { return (ListDxTileConfiguration)Context.GetObjectFromTable<ListDxTileConfiguration>(val, ObjectContext.LoadRules.Preferred); }
		      return null;}); }
	        set { SetRelatedObject(value, "DxTileConfigurationUid", "DxTileConfigurationUid"); }}
            /// <summary>
            /// Related ObservationItem. Read Only for related list.  To update table use ListObservationItem.Find or ListObservationItem.GetReadOnlyList. 
            /// </summary>
            public virtual ListObservationItem ObservationItem
            {
                get { 
		var val = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["ObservationItemUid"]);
		if (val != System.DBNull.Value) { return (ListObservationItem)GetRelatedObject("ListObservationItem", val); } return null; }
	        set { SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid"); }}

	    /// <summary>
	    /// Related ObservationItem. Returns the same object as ObservationItem except that preferred copy is used (if it exsits).  This property should be used when displaying data to the user.
	    /// </summary>
	    public virtual ListObservationItem ObservationItemPreferred
	    {
		    get { 
		    
		    // This is the same preferred-copy lookup as DxTileConfigurationPreferred, keyed on
		    // ObservationItemUid.
		    return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
		    {
		    var val = Row["ObservationItemUid"]; if (val != System.DBNull.Value) 
		      { return (ListObservationItem)Context.GetObjectFromTable<ListObservationItem>(val, ObjectContext.LoadRules.Preferred); }
		      return null;}); }
	        set { SetRelatedObject(value, "ObservationItemUid", "ObservationItemUid"); }}

        /// <summary>
        /// The nested conditionals test one column per known name. Any other name returns false
        /// instead of deferring to the base class.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock
                (emap.TableName, () => 
                     
                        propName == "RelObservationItemDxTileConfigurationUid" ? Row["RelObservationItemDxTileConfigurationUid"] == System.DBNull.Value
                    : propName == "DxTileConfigurationUid" ? Row["DxTileConfigurationUid"] == System.DBNull.Value
                    : propName == "ObservationItemUid" ? Row["ObservationItemUid"] == System.DBNull.Value
                    : propName == "UserDefined" ? Row["UserDefined"] == System.DBNull.Value
                    : propName == "LastModifiedByUid" ? Row["LastModifiedByUid"] == System.DBNull.Value
                    : propName == "LastModifiedDate" ? Row["LastModifiedDate"] == System.DBNull.Value
                    : false);
        }

        public override bool IsComplete
        {
            get 
            {
                // Only the key, DxTileConfigurationUid and UserDefined must be non-null.
                // ObservationItemUid and the audit columns are not checked.
                return ( this.Row["RelObservationItemDxTileConfigurationUid"] != System.DBNull.Value &&this.Row["DxTileConfigurationUid"] != System.DBNull.Value &&this.Row["UserDefined"] != System.DBNull.Value )  ;
            }
        }

        public override object GetProperty(string propName) 
        {
            switch(propName) 
            {
                
                case "RelObservationItemDxTileConfigurationUid" : return this.RelObservationItemDxTileConfigurationUid;
                
                case "DxTileConfigurationUid" : return this.DxTileConfigurationUid;
                
                case "ObservationItemUid" : return this.ObservationItemUid;
                
                // UserDefined and LastModifiedDate return null for DBNull rather than a typed
                // default. The Guid columns always go through their typed getters.
                case "UserDefined":
                    if (Row["UserDefined"] == System.DBNull.Value)
                        return null;
                    else
                        return this.UserDefined;
                case "LastModifiedByUid" : return this.LastModifiedByUid;
                
                case "LastModifiedDate":
                    if (Row["LastModifiedDate"] == System.DBNull.Value)
                        return null;
                    else
                        return this.LastModifiedDate;
                
                // The relation names return the related objects themselves, not their keys.
                case "DxTileConfiguration" : return DxTileConfiguration;
                case "ObservationItem" : return ObservationItem;
                default: return base.GetProperty( propName);
            }
        }

        public override void SetProperty(string propName, object value) 
        {
            switch(propName) 
            {
                
                // Null becomes Guid.Empty, so SetProperty cannot set a Guid column to DBNull.
                // Because Convert.ChangeType does not parse strings into Guid, the value must
                // already be a Guid.
                case "RelObservationItemDxTileConfigurationUid" : RelObservationItemDxTileConfigurationUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty,typeof(System.Guid)); break;
                
                case "DxTileConfigurationUid" : DxTileConfigurationUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty,typeof(System.Guid)); break;
                
                case "ObservationItemUid" : ObservationItemUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty,typeof(System.Guid)); break;
                
                case "UserDefined":
                    // For null, DBNull is written directly under the write lock, bypassing the
                    // typed setter. Any other value is converted to Int16, so an out-of-range
                    // number throws.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock
                        (emap.TableName, () => { object ret = Row["UserDefined"] = System.DBNull.Value; return ret; });
                    else
                        UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
                    break;
                case "LastModifiedByUid" : LastModifiedByUid = (System.Guid)Convert.ChangeType(value != null ? value : System.Guid.Empty,typeof(System.Guid)); break;
                
                case "LastModifiedDate":
                    // Null clears the column to DBNull. A non-null value goes through the
                    // LastModifiedDate setter, which stores it as UTC.
                    if (value == null)
                        Context.EntityObjectLock.PerformUsingWriteLock
                        (emap.TableName, () => { object ret = Row["LastModifiedDate"] = System.DBNull.Value; return ret; });
                    else
                        LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                    break;
                
                // Names not handled here, including the relation names, are passed to the base
                // class.
                default: base.SetProperty( propName, value); break;
            }
        }
    }
}
