using System;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// This is the base class for RelCacheMachineUserPRM: it keeps the link row's values and its
    /// two parents, CacheMachine and UserPRM, under the context's lock for this table.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelCacheMachineUserPRMBase : EntityObject<RelCacheMachineUserPRM>
	{
		#region Constructor

        /// <summary>
        /// Initializes a new instance of the RelCacheMachineUserPRM entity object.
        /// </summary>
        /// <param name="aRow">The DataRow object contains the RelCacheMachineUserPRM record in the database.</param>
        /// <param name="aContext">The DataContext object holds the context of the object.</param>
        public RelCacheMachineUserPRMBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
			// Defaults are filled only for newly created objects, so rows loaded from the database
			// keep their stored values.
			if(IsCreated)
			{
				// The row is written under the table's write lock so that other threads using the
				// same context never see it half filled.
				EntityObjectLockExtension.PerformUsingWriteLock(
					this.Context.EntityObjectLock,
					emap.TableName,
					() =>
					{
				// A key already supplied, for example through CreateObject(Guid), is kept, and a
				// new Guid is made only when none is present.
				if (aRow["CacheMachineUserPRMUid"] == System.DBNull.Value) aRow["CacheMachineUserPRMUid"] = System.Guid.NewGuid();
				// The date is filled in as UTC to satisfy the RequireUtc rule and the required
				// date column.
				if (aRow["LastModifiedDate"] == System.DBNull.Value) aRow["LastModifiedDate"] = System.DateTime.UtcNow;
					}
                    );
				
			}
			
            // These names must match the keys returned by the map's GetRelationInfos, or the
            // lookup returns no relation for them.
            AddRelation("CacheMachine", (RelationInfo) base.EntityMap.GetRelationInfo("CacheMachine"));
            AddRelation("UserPRM", (RelationInfo) base.EntityMap.GetRelationInfo("UserPRM"));
        }

        #endregion Constructor

		#region Properties
		
		/// <summary>
		/// Gets or sets the value of the CacheMachineUserPRMUid property of the Cache machine UserPRM association.		
		/// </summary>
		/// <value>A Guid value of the Cache machine UserPRM association's Cache machine UserPRM association Unique Id property.</value>
		/// <remarks>Not required property.</remarks>
		public virtual System.Guid CacheMachineUserPRMUid { get { return GetRowValue<System.Guid>("CacheMachineUserPRMUid", false); } set { SetRowValue<System.Guid>("CacheMachineUserPRMUid", value,true); } }
		
		/// <summary>
		/// Gets or sets the value of the CacheMachineUid property of the Cache machine UserPRM association.		
		/// </summary>
		/// <value>A Guid value of the Cache machine UserPRM association's Cache machine Unique Id property.</value>
		/// <remarks>Not required property.</remarks>
		public virtual System.Guid CacheMachineUid { get { return GetRowValue<System.Guid>("CacheMachineUid", false); } set { SetRowValue<System.Guid>("CacheMachineUid", value,true); } }
		
		/// <summary>
		/// Gets or sets the value of the UserPRMUid property of the Cache machine UserPRM association.		
		/// </summary>
		/// <value>A Guid value of the Cache machine UserPRM association's User PRM Unique Id property.</value>
		/// <remarks>Not required property.</remarks>
		public virtual System.Guid UserPRMUid { get { return GetRowValue<System.Guid>("UserPRMUid", false); } set { SetRowValue<System.Guid>("UserPRMUid", value,true); } }
		
		/// <summary>
		/// Gets or sets the value of the LastModifiedByUid property of the Cache machine UserPRM association.		
		/// </summary>
		/// <value>A Guid value of the Cache machine UserPRM association's Last Modified By Unique Id property.</value>
		/// <remarks>Not required property.</remarks>
		public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } set { SetRowValue<System.Guid>("LastModifiedByUid", value,false); } }

		/// <summary>
		/// Gets or sets the value of the LastModifiedDate property of the Cache machine UserPRM association.		
		/// </summary>
		/// <value>A DateTime value of the Cache machine UserPRM association's Last Modified Date/Time property.</value>
		/// <remarks>Not required property.</remarks>
        public virtual System.DateTime LastModifiedDate { 
            // The row value is UTC; it is handed out as local time.
            get 
			{ 
				// Passing true lets a DBNull value come back as DateTime.MinValue instead of
				// throwing.
				System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // MinValue is given back unchanged, so an empty date keeps its sentinel meaning
                // and is not shifted by the time zone offset.
                if (dt != System.DateTime.MinValue) return dt.ToLocalTime();
                return dt;
			} 
			// The value goes in as UTC; a value whose kind is Unspecified is treated as local by
			// ToUniversalTime and shifted.
			set {
                System.DateTime dt = (System.DateTime) Convert.ChangeType(value,typeof(System.DateTime));
				// MinValue is stored as is, because converting it from a zone east of UTC would go
				// below the DateTime range.
				SetRowValue<System.DateTime>("LastModifiedDate", (dt == System.DateTime.MinValue? dt : dt.ToUniversalTime()), true);} }
		
		#endregion Properties

		#region Relation Properties
		/// <summary>
		/// Gets or sets the value of the CacheMachine, casted as a ListCacheMachine object.
		/// </summary>
		/// <value>The associated ListCacheMachine object.</value>
		/// <remarks>Not a required property.</remarks>
        public virtual ListCacheMachine CacheMachine 
		{
            // Only the key is read under the lock; the parent object is fetched after the lock is
            // released.
            get
            {
				object pkval = EntityObjectLockExtension.PerformUsingReadLock(
					this.Context.EntityObjectLock,
					emap.TableName,
					() => { return Row["CacheMachineUid"]; }
					);

                // The relation is looked up by the type name ListCacheMachine, while the map keys
                // this relation as CacheMachine, so the two names are not the same key.
                if (pkval != System.DBNull.Value) return (ListCacheMachine) GetRelatedObject("ListCacheMachine", pkval);
                return null;
            }
            // Setting the parent copies its CacheMachineUid into this row's CacheMachineUid.
            set
            {
                SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid");
            }
        }

        
        /// <summary>
		/// Gets or sets the value of the CacheMachine, casted as a ListCacheMachine object.
		/// </summary>
		/// <value>The associated ListCacheMachine object.</value>
		/// <remarks>Not a required property.</remarks>
        public virtual ListCacheMachine CacheMachinePreferred
		{
            // Unlike CacheMachine, this loads the parent with the Preferred load rule and does the
            // whole lookup inside the read lock.
            get
            {
				return EntityObjectLockExtension.PerformUsingReadLock(
					this.Context.EntityObjectLock,
					emap.TableName,
					() =>
					{
						// A null foreign key gives null without any lookup.
						object preferedFK = Row["CacheMachineUid"];
						if (preferedFK != System.DBNull.Value)
							return Context.GetObjectFromTable<ListCacheMachine>(preferedFK, Neo.Core.ObjectContext.LoadRules.Preferred);
						return null;
					}
                    );
			}
            // The setter is the same as CacheMachine's, so both properties change the same foreign
            // key.
            set
            {
                SetRelatedObject(value, "CacheMachineUid", "CacheMachineUid");
            }
        }
        
		/// <summary>
		/// Gets or sets the value of the UserPRM, casted as a UserPRM object.
		/// </summary>
		/// <value>The associated UserPRM object.</value>
		/// <remarks>Not a required property.</remarks>
        public virtual UserPRM UserPRM 
		{
            // The key is read under the lock and the parent is fetched outside it.
            get
            {
				object pkval = EntityObjectLockExtension.PerformUsingReadLock(
					this.Context.EntityObjectLock,
					emap.TableName,
					() => { return Row["UserPRMUid"]; }
					);

                // A missing UserPRMUid gives null; otherwise the user is looked up by that key
                // through the relation.
                if (pkval != System.DBNull.Value) return (UserPRM) GetRelatedObject("UserPRM", pkval);
                return null;
            }
            // The user's PersonUid is what gets copied into UserPRMUid, matching the map's
            // relation columns.
            set
            {
                SetRelatedObject(value, "UserPRMUid", "PersonUid");
            }
        }

        
        /// <summary>
		/// Gets or sets the value of the UserPRM, casted as a UserPRM object.
		/// </summary>
		/// <value>The associated UserPRM object.</value>
		/// <remarks>Not a required property.</remarks>
        public virtual UserPRM UserPRMPreferred
		{
            // This loads the user with the Preferred rule, all inside the read lock.
            get
            {
				return EntityObjectLockExtension.PerformUsingReadLock(
					this.Context.EntityObjectLock,
					emap.TableName,
					() =>
					{
						// A null foreign key gives null and no lookup is made.
						object preferedFK = Row["UserPRMUid"];
						if (preferedFK != System.DBNull.Value)
							return Context.GetObjectFromTable<UserPRM>(preferedFK, Neo.Core.ObjectContext.LoadRules.Preferred);
						return null;
					}
                    );
			}
            // The setter is the same as UserPRM's.
            set
            {
                SetRelatedObject(value, "UserPRMUid", "PersonUid");
            }
        }
        

		#endregion Relation Properties

		#region Methods

		/// <summary>
		/// Determines whether the specified property is null.
		/// </summary>
		/// <param name="propName">The property name case sensitive to determine if it is null or not.</param>
		/// <returns>True if property is null; otherwise false.</returns>
        public override bool IsDBNullValue(String propName)
        {
			// All checks run under one read lock so they see a consistent row.
			return EntityObjectLockExtension.PerformUsingReadLock(
				this.Context.EntityObjectLock,
				emap.TableName,
				() => {			
			switch (propName)
			{
                case "CacheMachineUserPRMUid": return Row["CacheMachineUserPRMUid"] == System.DBNull.Value;
                case "CacheMachineUid": return Row["CacheMachineUid"] == System.DBNull.Value;
                case "UserPRMUid": return Row["UserPRMUid"] == System.DBNull.Value;
                case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
                case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
				// Unknown names and relation names give false and do not throw.
				default: return false;
			}
				}
				);
        }
		
		/// <summary>
		/// Development aid to ensure completeness of property metadata.
		/// </summary>
		/// <value>A boolean value indicating whether all non-nullable properties are have values.</value>
        public override bool IsComplete { get { return Row["CacheMachineUserPRMUid"] != System.DBNull.Value
 && Row["CacheMachineUid"] != System.DBNull.Value
 && Row["UserPRMUid"] != System.DBNull.Value
;	}	}

		/// <summary>
		/// Gets the value of the specify property.
		/// </summary>
		/// <param name="propName">A property name case sensitive to obtain the value for.</param>
		/// <returns>An object of the specify property value.</returns>
        public override Object GetProperty(String propName)     
        {
            // The date goes through its property so it comes back in local time; relation names
            // give back the parent objects.
            switch (propName)
            {
                case "CacheMachineUserPRMUid": return CacheMachineUserPRMUid;
                case "CacheMachineUid": return CacheMachineUid;
                case "UserPRMUid": return UserPRMUid;
                case "LastModifiedByUid": return LastModifiedByUid;
                // A null date gives null and not MinValue, so callers can tell a missing date from
                // an empty one.
                case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)LastModifiedDate;
                case "CacheMachine": return CacheMachine;
                case "UserPRM": return UserPRM;
                default: return base.GetProperty(propName);
            }
        }

		/// <summary>
		/// Sets the value of the property name with the specified value.
		/// </summary>
		/// <param name="propName">A case sensitive string value representing the the property name to set the returning value.</param>
		/// <param name="value">An object value to set to the returning property value.</param>
        public override void SetProperty(String propName, Object value)      
        {
           // A null Guid value is stored as Guid.Empty, not as DBNull, so IsDBNullValue stays
           // false after a null is set.
           switch (propName)
            {
                case "CacheMachineUserPRMUid": CacheMachineUserPRMUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "CacheMachineUid": CacheMachineUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "UserPRMUid": UserPRMUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
                case "LastModifiedByUid": LastModifiedByUid = (System.Guid) Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				
                // Only the date can be cleared to DBNull through this method.
                case "LastModifiedDate":
                    // The row is written directly under the write lock, because the property
                    // setter cannot hold DBNull.
                    if (value == null) EntityObjectLockExtension.PerformUsingWriteLock(
					this.Context.EntityObjectLock,
					emap.TableName,
					() => {return Row[propName] = System.DBNull.Value; }
					);
                    else LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
                    // The value is turned into UTC here and then again in the setter; converting a
                    // value that is already UTC does not shift it.
                    break;                
                // Relation names and unknown names go to the base class.
                default: base.SetProperty(propName, value); break;
            }

        }
		
		#endregion Methods
    }
}
