namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This class serves as the entity base class for RelPQRIMeasurePQRIGroup.
    /// <para>
    /// You typically should not need to edit this class.  Please
    /// write all of your extended logic in the RelPQRIMeasurePQRIGroup class instead.
    /// </para>
    ///<para>See RelPQRIMeasurePQRIGroup for further details</para>.
    /// </summary>
    /// <seealso cref="RelPQRIMeasurePQRIGroup">RelPQRIMeasurePQRIGroup</seealso>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelPQRIMeasurePQRIGroupBase : global::Neo.Framework.EntityObject<RelPQRIMeasurePQRIGroup>
    {
    	/// <summary>
    	/// Runs each time a row is wrapped, whether it is new or loaded; only rows the context has
    	/// just created get the defaults below.
    	/// </summary>
    	public RelPQRIMeasurePQRIGroupBase(global::System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext)
    	    : base(aRow, aContext)
		{
			// Defaults are written only where the column is still DBNull, so values a caller
			// placed in the row before wrapping are kept.
			if (IsCreated)
			{
				// The row is written under the table's write lock, so other threads sharing this
				// context never see a half-defaulted row.
				global::Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					//---Begin Generated code where DefaultValue is Specified.---//
					if (Row["RelPQRIMeasurePQRIGroupUid"] == global::System.DBNull.Value)
						Row["RelPQRIMeasurePQRIGroupUid"] = global::System.Guid.NewGuid();
					// UserDefined defaults to 1, so a new link counts as user-defined unless the
					// caller clears it to 0.
					if (Row["UserDefined"] == global::System.DBNull.Value)
						Row["UserDefined"] = 1;
					// The stored date is UTC; the LastModifiedDate getter converts it to local
					// time on read.
					if (Row["LastModifiedDate"] == global::System.DBNull.Value)
						Row["LastModifiedDate"] = global::System.DateTime.UtcNow;
					//---End Generated Code---//
				});
			}
			// Both relations are registered for loaded rows as well as new ones, so the relation
			// properties work on either.
			AddRelation("PQRIGroup", base.EntityMap.GetRelationInfo("PQRIGroup"));
			AddRelation("PQRIMeasure", base.EntityMap.GetRelationInfo("PQRIMeasure"));
		}
        /// <summary>
        ///  Get/Set Value for RelPQRIMeasurePQRIGroupUid.
        /// <para><para>RelPQRIMeasurePQRIGroupUid maps to the RelPQRIMeasurePQRIGroupUid column in the table /dbo:Table[@Name='RelPQRIMeasurePQRIGroup']/Column[@Name='RelPQRIMeasurePQRIGroupUid']. Primary Key.</para></para>
        /// </summary>
        public virtual global::System.Guid RelPQRIMeasurePQRIGroupUid
        {
            get {
				// Reads go through GetRowValue; the second argument is true only for the columns
				// that take a schema default (UserDefined and LastModifiedDate).
				return GetRowValue<global::System.Guid>("RelPQRIMeasurePQRIGroupUid", false);
            }
            set {
                // The primary key setter passes true, unlike the two foreign key setters below,
                // which pass false.
                SetRowValue<global::System.Guid>("RelPQRIMeasurePQRIGroupUid", value, true);
            }
        }
        /// <summary>
        ///  Get/Set Value for PQRIGroupUid.
        /// <para><para>PQRIGroupUid maps to the PQRIGroupUid column in the table /dbo:Table[@Name='RelPQRIMeasurePQRIGroup']/Column[@Name='PQRIGroupUid']. </para></para>
        /// </summary>
        public virtual global::System.Guid PQRIGroupUid
        {
            get {
				// PQRIGroupUid may be DBNull in the row; check IsDBNullValue("PQRIGroupUid") to
				// tell a missing group from a real Guid.
				return GetRowValue<global::System.Guid>("PQRIGroupUid", false);
            }
            set {
                // Writing Guid.Empty stores that Guid, not DBNull; SetProperty turns a null value
                // into Guid.Empty too.
                SetRowValue<global::System.Guid>("PQRIGroupUid", value, false);
            }
        }
        /// <summary>
        ///  Get/Set Value for PQRIMeasureUid.
        /// <para><para>PQRIMeasureUid maps to the PQRIMeasureUid column in the table /dbo:Table[@Name='RelPQRIMeasurePQRIGroup']/Column[@Name='PQRIMeasureUid']. </para></para>
        /// </summary>
        public virtual global::System.Guid PQRIMeasureUid
        {
            get {
				// PQRIMeasureUid may be DBNull in the row; check IsDBNullValue("PQRIMeasureUid")
				// to tell a missing measure from a real Guid.
				return GetRowValue<global::System.Guid>("PQRIMeasureUid", false);
            }
            set {
                SetRowValue<global::System.Guid>("PQRIMeasureUid", value, false);
            }
        }
        /// <summary>
        ///  Get/Set Value for UserDefined.
        /// <para><para>UserDefined maps to the UserDefined column in the table /dbo:Table[@Name='RelPQRIMeasurePQRIGroup']/Column[@Name='UserDefined']. </para></para>
        /// </summary>
        public virtual global::System.Int16 UserDefined
        {
            get {
				// The CLR type is Int16 while GetPropertyTypeName reports TINYINT, so a setter
				// call can accept values the column cannot store.
				return GetRowValue<global::System.Int16>("UserDefined", true);
            }
            set {
                SetRowValue<global::System.Int16>("UserDefined", value, true);
            }
        }
        /// <summary>
        ///  Get/Set Value for LastModifiedByUid.
        /// <para><para>LastModifiedByUid maps to the LastModifiedByUid column in the table /dbo:Table[@Name='RelPQRIMeasurePQRIGroup']/Column[@Name='LastModifiedByUid']. Refers to the user who last modified this object. Foreign key to the SecurityUser table.</para></para>
        /// </summary>
        public virtual global::System.Guid LastModifiedByUid
        {
            get {
				// LastModifiedByUid may be DBNull in the row, so IsDBNullValue is the way to tell
				// "never set" apart.
				return GetRowValue<global::System.Guid>("LastModifiedByUid", false);
            }
            set {
                SetRowValue<global::System.Guid>("LastModifiedByUid", value, false);
            }
        }
        /// <summary>
        ///  Get/Set Value for LastModifiedDate.
        /// <para><para>LastModifiedDate maps to the LastModifiedDate column in the table /dbo:Table[@Name='RelPQRIMeasurePQRIGroup']/Column[@Name='LastModifiedDate']. Timestamp of when this object was last modified. </para></para>
        /// </summary>
        public virtual global::System.DateTime LastModifiedDate
        {
            // The row holds UTC and the getter hands back local time; DateTime.MinValue is passed
            // through unchanged as an unset marker.
            get {
                global::System.DateTime val = GetRowValue<global::System.DateTime>("LastModifiedDate", true);
                // MinValue is not converted, because converting it to local time could shift it
                // out of range or make it look like a real date.
                return val == global::System.DateTime.MinValue ? val : val.ToLocalTime();
            }
            set {
                // Converts any kind to UTC before storing, so the row always holds UTC; MinValue
                // is again left as it is.
                global::System.DateTime val = (global::System.DateTime) global::System.Convert.ChangeType(value, typeof(global::System.DateTime));
                val = val == global::System.DateTime.MinValue ? val : val.ToUniversalTime();
                SetRowValue<global::System.DateTime>("LastModifiedDate", val, true);
            }
        }
        /// <summary>
        /// A reference to the related ListPQRIGroup object found via the 
        /// PQRIGroupUid property of this object must be created with 
        /// a .FK_RelPQRIMeasurePQRIGroup_ListPQRIGroup_PQRIGroupUid_PQRIGroupUid relation.
        /// <para>This method uses a <b>Read commit shared</b> lock, and if that is insufficient, falls back on a table lock.</para>
        /// Not ReadOnly. 
        /// You may edit this object and call Save() to persist your changes.
        /// </summary>
        /// <seealso cref="RelPQRIMeasurePQRIGroup.PQRIGroupPreferred">RelPQRIMeasurePQRIGroup.PQRIGroupPreferred</seealso>	
        public virtual ListPQRIGroup PQRIGroup
        {
            // Only the raw key is read under the read lock; the related object is resolved after
            // the lock has been released.
            get {
				object val = global::Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					return this.Row["PQRIGroupUid"];
				});
				// A DBNull key gives null rather than an exception, so callers must handle a link
				// with no group.
				return val != global::System.DBNull.Value ? (ListPQRIGroup) GetRelatedObject("ListPQRIGroup", val) : null;
            }
            set {
                // The setter copies the related object's PQRIGroupUid into this row's PQRIGroupUid
                // column.
                SetRelatedObject(value, "PQRIGroupUid", "PQRIGroupUid");
            }
        }
        /// <summary>
        /// A reference to the related ListPQRIGroup object found via the 
        /// PQRIGroupUid property of this object must be created with 
        /// a .FK_RelPQRIMeasurePQRIGroup_ListPQRIGroup_PQRIGroupUid_PQRIGroupUid relation.
        /// <para>This method fetches the related from the database, and is thread-safe.</para>
        /// Gets a or sets a read-only version of the object.
        /// Attempts to change, save, or delete readonly version of the object result in an exception.
        /// <para>Example using setter:</para>
        ///     #1. Create a local object, <br/>
        ///     var newEntity = Context.CreateObject();<br/>
        ///     #2. Create the object you want to relate as the 'Preferred' object<br/>
        ///     var preferredEntity = ReadOnlyXObject.CreateReadOnly(Context);<br/>
        ///     #3. Relate them<br/>
        ///     newEntity.PreferredXEntity = preferredEntity; // Now the PQRIGroupUid column in object 'newEntity' will have the PQRIGroupUid of the preferred object.
        /// </summary>
        /// <seealso cref="RelPQRIMeasurePQRIGroup.PQRIGroup">RelPQRIMeasurePQRIGroup.PQRIGroup</seealso>	
        public virtual ListPQRIGroup PQRIGroupPreferred
        {
            // Unlike PQRIGroup, both the key read and the object fetch run inside the read lock.
            get {
                return global::Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					object val = this.Row["PQRIGroupUid"];
					// The Preferred|ReadOnly load rules return an object that cannot be changed,
					// saved or deleted.
					return val != global::System.DBNull.Value ? Context.GetObjectFromTable<ListPQRIGroup>(val, global::Neo.Core.ObjectContext.LoadRules.Preferred|global::Neo.Core.ObjectContext.LoadRules.Preferred) : null;
				});
            }
            set {
                SetRelatedObject(value, "PQRIGroupUid", "PQRIGroupUid");
            }
        }
        /// <summary>
        /// A reference to the related ListPQRIMeasure object found via the 
        /// PQRIMeasureUid property of this object must be created with 
        /// a .FK_RelPQRIMeasurePQRIGroup_ListPQRIMeasure_PQRIMeasureUid_PQRIMeasureUid relation.
        /// <para>This method uses a <b>Read commit shared</b> lock, and if that is insufficient, falls back on a table lock.</para>
        /// Not ReadOnly. 
        /// You may edit this object and call Save() to persist your changes.
        /// </summary>
        /// <seealso cref="RelPQRIMeasurePQRIGroup.PQRIMeasurePreferred">RelPQRIMeasurePQRIGroup.PQRIMeasurePreferred</seealso>	
        public virtual ListPQRIMeasure PQRIMeasure
        {
            // Only the raw key is read under the read lock; the related object is resolved after
            // the lock has been released.
            get {
				object val = global::Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					return this.Row["PQRIMeasureUid"];
				});
				// A DBNull key gives null, so callers must handle a link with no measure.
				return val != global::System.DBNull.Value ? (ListPQRIMeasure) GetRelatedObject("ListPQRIMeasure", val) : null;
            }
            set {
                SetRelatedObject(value, "PQRIMeasureUid", "PQRIMeasureUid");
            }
        }
        /// <summary>
        /// A reference to the related ListPQRIMeasure object found via the 
        /// PQRIMeasureUid property of this object must be created with 
        /// a .FK_RelPQRIMeasurePQRIGroup_ListPQRIMeasure_PQRIMeasureUid_PQRIMeasureUid relation.
        /// <para>This method fetches the related from the database, and is thread-safe.</para>
        /// Gets a or sets a read-only version of the object.
        /// Attempts to change, save, or delete readonly version of the object result in an exception.
        /// <para>Example using setter:</para>
        ///     #1. Create a local object, <br/>
        ///     var newEntity = Context.CreateObject();<br/>
        ///     #2. Create the object you want to relate as the 'Preferred' object<br/>
        ///     var preferredEntity = ReadOnlyXObject.CreateReadOnly(Context);<br/>
        ///     #3. Relate them<br/>
        ///     newEntity.PreferredXEntity = preferredEntity; // Now the PQRIMeasureUid column in object 'newEntity' will have the PQRIMeasureUid of the preferred object.
        /// </summary>
        /// <seealso cref="RelPQRIMeasurePQRIGroup.PQRIMeasure">RelPQRIMeasurePQRIGroup.PQRIMeasure</seealso>	
        public virtual ListPQRIMeasure PQRIMeasurePreferred
        {
            get {
                // Both the key read and the fetch of the read-only measure run inside the read
                // lock.
                return global::Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
				{
					object val = this.Row["PQRIMeasureUid"];
					return val != global::System.DBNull.Value ? Context.GetObjectFromTable<ListPQRIMeasure>(val, global::Neo.Core.ObjectContext.LoadRules.Preferred|global::Neo.Core.ObjectContext.LoadRules.Preferred) : null;
				});
            }
            set {
                SetRelatedObject(value, "PQRIMeasureUid", "PQRIMeasureUid");
            }
        }

        /// <summary>
        /// Returns true if the property has been set to DBNULL.
        /// Note, this should only be called to determine if the 
        /// property should be set to null, not for any other reason.
        /// </summary>
        /// <param name="propName">Name of the property</param>
        /// <returns>True if the property is set to DBNULL, false otherwise.</returns>
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs under the read lock, so each check reads a stable row value.
            return global::Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
			{
	            switch (propName)
	            {
	                case "RelPQRIMeasurePQRIGroupUid": return Row["RelPQRIMeasurePQRIGroupUid"] == global::System.DBNull.Value; // not-null column
	                case "PQRIGroupUid": return Row["PQRIGroupUid"] == global::System.DBNull.Value; // allow-db-null column
	                case "PQRIMeasureUid": return Row["PQRIMeasureUid"] == global::System.DBNull.Value; // allow-db-null column
	                case "UserDefined": return Row["UserDefined"] == global::System.DBNull.Value; // not-null column
	                case "LastModifiedByUid": return Row["LastModifiedByUid"] == global::System.DBNull.Value; // allow-db-null column
	                case "LastModifiedDate": return Row["LastModifiedDate"] == global::System.DBNull.Value; // not-null column
	            }
				// Unknown property names and relation names give false rather than an error.
				return false;
			});
        }
        /// <summary>
        /// Determines if the entity has all of the required properties set (all not-null properties must be non-null)
        /// </summary>
        public override bool IsComplete
        {
            // Only the primary key and UserDefined are checked; LastModifiedDate is required in
            // the map, yet a DBNull date still counts as complete here.
            get
            {
                return Row["RelPQRIMeasurePQRIGroupUid"] != global::System.DBNull.Value
                    && Row["UserDefined"] != global::System.DBNull.Value
                    ;
            }
        }
        
        /// <summary>
        /// Get a property on this object.
        /// </summary>
        /// <param name="propName">Property name to get.</param>
        /// <returns>The value of the property.</returns>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "RelPQRIMeasurePQRIGroupUid": return RelPQRIMeasurePQRIGroupUid;
                case "PQRIGroupUid": return PQRIGroupUid;
                case "PQRIMeasureUid": return PQRIMeasureUid;
                // A DBNull UserDefined is returned as null, so the getter's default value is not
                // mistaken for stored data.
                case "UserDefined": return Row["UserDefined"] == global::System.DBNull.Value ? null : (object) UserDefined;
                case "LastModifiedByUid": return LastModifiedByUid;
                // A DBNull date is returned as null; any other value comes back in local time.
                case "LastModifiedDate": return Row["LastModifiedDate"] == global::System.DBNull.Value ? null : (object) LastModifiedDate;
                
                case "PQRIGroup": return PQRIGroup;
                case "PQRIMeasure": return PQRIMeasure;
            }
            // Names that match none of the cases above go to the base class.
            return base.GetProperty(propName);
        }
        
        /// <summary>
        /// Sets the value of a property on this object. If value is null, or
        /// the DBNull.Value instance, is considered "nulling out" the property, and
        /// writes DBNull.Value to the database.  If the property is not allowed to null out,
        /// the instance's assigned default value is written instead, be it either the column
        /// default from the database schema, the class's RowDefault, or CLR default value.
        /// </summary>
        /// <exception cref="OptimisticConcurrencyException">If the change would introduce
        /// a duplicate value among related objects, throws an OCE.
        /// </exception>
        /// <param name="propName">Property name to set.</param>
        /// <param name="value">Value of the property.</param>
        public override void SetProperty(string propName, object value)
        {
            // For a Guid column, null becomes Guid.Empty and is stored as a value; only
            // UserDefined and LastModifiedDate can be set to DBNull here.
            switch (propName)
            {
                case "RelPQRIMeasurePQRIGroupUid": RelPQRIMeasurePQRIGroupUid = (global::System.Guid) (value == null ? global::System.Guid.Empty : global::System.Convert.ChangeType(value, typeof(global::System.Guid))); break;
                case "PQRIGroupUid": PQRIGroupUid = (global::System.Guid) (value == null ? global::System.Guid.Empty : global::System.Convert.ChangeType(value, typeof(global::System.Guid))); break;
                case "PQRIMeasureUid": PQRIMeasureUid = (global::System.Guid) (value == null ? global::System.Guid.Empty : global::System.Convert.ChangeType(value, typeof(global::System.Guid))); break;
                case "UserDefined":
                    // Null writes DBNull straight into the row under the write lock, bypassing the
                    // property setter.
                    if (value == null)
                    {
	                    global::Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () =>
						{
	                        return Row["UserDefined"] = global::System.DBNull.Value;
						});
						break;
                    }
                    // Convert.ChangeType throws on values outside the Int16 range or on values
                    // that cannot be converted.
                    UserDefined = (global::System.Int16) global::System.Convert.ChangeType(value, typeof(global::System.Int16));
                    break;
                case "LastModifiedByUid": LastModifiedByUid = (global::System.Guid) (value == null ? global::System.Guid.Empty : global::System.Convert.ChangeType(value, typeof(global::System.Guid))); break;
                case "LastModifiedDate":
                    if (value == null)
                    {
	                    global::Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock<object>(Context.EntityObjectLock, emap.TableName, () =>
						{
	                        return Row["LastModifiedDate"] = global::System.DBNull.Value;
						});
						break;
                    }
                    LastModifiedDate = (global::System.DateTime) global::System.Convert.ChangeType(value, typeof(global::System.DateTime));
                    break;

                // Relation names and unknown names go to the base class.
                default:
                    base.SetProperty(propName, value);
                    break;
            }
        }
    }
}
