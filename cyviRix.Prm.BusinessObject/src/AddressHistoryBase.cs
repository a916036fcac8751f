using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Xml;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	#region AddressHistoryBase
	[ExcludeFromCodeCoverage]
	public class AddressHistoryBase: EntityObject<AddressHistory>, IHasCustomType
	{ 
		
		#region Backing Data Fields

		protected TimeFrame startDate;
		protected TimeFrame endDate;
		protected Address address1;
		protected Address address2;

		#endregion

		#region  Constructors/Destructors/Dispose

		public AddressHistoryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are written only for rows that are newly created. A row loaded from the
			// store keeps whatever values it already has, even DBNull.
			if (IsCreated)
			{
				// All defaults are applied under one write lock on the table, so no reader sees a
				// new row that is only half filled in.
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					// A new record gets its own key here unless the caller already supplied one.
					if (Row["AddressHistoryUid"] == DBNull.Value)
                    {
						Row["AddressHistoryUid"] = System.Guid.NewGuid();
					}
					if (Row["DisplayOrder"] == DBNull.Value)
                    {
						Row["DisplayOrder"] = 0;
					}
					if (Row["Inactive"] == DBNull.Value)
                    {
						Row["Inactive"] = false;
					}
					if (Row["UserDefined"] == DBNull.Value)
                    {
						Row["UserDefined"] = 0;
					}
					if (Row["LastModifiedDate"] == DBNull.Value)
                    {
						// The default is in UTC to match the LastModifiedDate setter, which always
						// stores UTC.
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}

			// Relations are registered for every instance, whether it is new or loaded, because
			// the AddressType and Person getters depend on them.
			AddRelation("AddressType", EntityMap.GetRelationInfo("AddressType"));
			AddRelation("Person", EntityMap.GetRelationInfo("Person"));

		} 
		#endregion Constructors/Destructors/Dispose
	 
		#region Properties

		#region AddressHistoryUid  
		public virtual System.Guid AddressHistoryUid
		{ 
			get
			{
				return GetRowValue<System.Guid>("AddressHistoryUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("AddressHistoryUid", value, true);
			}
		} 

		

		#endregion AddressHistoryUid

		#region PersonUid  
		public virtual System.Guid PersonUid
		{ 
			get
			{
				return GetRowValue<System.Guid>("PersonUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("PersonUid", value, true);
			}
		} 

		

		#endregion PersonUid

		#region AddressTypeUid  
		public virtual System.Guid AddressTypeUid
		{ 
			get
			{
				return GetRowValue<System.Guid>("AddressTypeUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("AddressTypeUid", value, false);
			}
		} 

		

		#endregion AddressTypeUid

		#region DisplayOrder  
		public virtual System.Int32 DisplayOrder
		{ 
			get
			{
				return GetRowValue<System.Int32>("DisplayOrder", true);
			}
			set
			{
				SetRowValue<System.Int32>("DisplayOrder", value, true);
			}
		} 

		

		#endregion DisplayOrder

		#region Inactive  
		public virtual System.Boolean Inactive
		{ 
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		} 

		

		#endregion Inactive

		#region UserDefined  
		public virtual System.Int16 UserDefined
		{ 
			get
			{
				return GetRowValue<System.Int16>("UserDefined", true);
			}
			set
			{
				SetRowValue<System.Int16>("UserDefined", value, true);
			}
		} 

		

		#endregion UserDefined

		#region LastModifiedDate  
		public virtual System.DateTime LastModifiedDate
		{ 
			get
			{
                var value = GetRowValue<System.DateTime>("LastModifiedDate", true);
                // The row holds UTC and callers see local time. MinValue is passed through
                // unchanged so an unset date reads back as MinValue and does not become an offset
                // value near year 1.
                return value == DateTime.MinValue ? value : value.ToLocalTime();
			}
			set
			{
                var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                // MinValue is stored as-is so an unset date does not shift by the local offset on
                // the way into UTC; every other value is saved in UTC.
                SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		} 

		

		#endregion LastModifiedDate

		#region LastModifiedByUid  
		public virtual System.Guid LastModifiedByUid
		{ 
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		} 

		

		#endregion LastModifiedByUid


        #region Non-NULL IsDBNull Properties
        #region ExternalID  
        public virtual System.String ExternalID
        { 
            get
            {
                return GetRowValue<System.String>("ExternalID", false);
            }
            set
            {
                SetRowValue<System.String>("ExternalID", value, false);
            }
        } 

        

        #endregion ExternalID

        #region StartDateTime  
        public virtual System.DateTime StartDateTime
        { 
            get
            {
                var value = GetRowValue<System.DateTime>("StartDateTime", false);
                return value == DateTime.MinValue ? value : value.ToLocalTime();
            }
            set
            {
                var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("StartDateTime", val == DateTime.MinValue ? val : val.ToUniversalTime(), false);
            }
        } 

        

        #endregion StartDateTime

        #region EndDateTime  
        public virtual System.DateTime EndDateTime
        { 
            get
            {
                var value = GetRowValue<System.DateTime>("EndDateTime", false);
                return value == DateTime.MinValue ? value : value.ToLocalTime();
            }
            set
            {
                var val = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
                SetRowValue<System.DateTime>("EndDateTime", val == DateTime.MinValue ? val : val.ToUniversalTime(), false);
            }
        } 

        

        #endregion EndDateTime

        #region Notes  
        public virtual System.String Notes
        { 
            get
            {
                return GetRowValue<System.String>("Notes", false);
            }
            set
            {
                SetRowValue<System.String>("Notes", value, false);
            }
        } 

        

        #endregion Notes

        #endregion Non-NULL IsDBNull Properties

        #region Custom Types

        #region StartDate
        public  virtual cyviRix.Prm.BusinessObject.TimeFrame StartDate
        {
            get
            {
                // The instance is built lazily and bound to this entity under the name
                // "StartDate". It is then reused until the setter or ReloadProperties clears it.
                if(startDate == null)
                {
                    startDate = new cyviRix.Prm.BusinessObject.TimeFrame(this, "StartDate");
                    
                }
                return startDate;
            }
            set
            {
                // The old instance is unhooked before the field is cleared. Otherwise its later
                // changes would still raise CustomTypePropertyChanged on this entity.
                INotifyPropertyChanged o = startDate;
                if(o != null)
                    o.PropertyChanged -= CustomTypePropertyChanged;
                // The cache is cleared so the next read builds a fresh instance from the value
                // just written to the row.
                startDate = null;
                // The check compares two fixed types, so it gives the same result on every call.
                // When TimeFrame is an XmlProperty, a null value is passed on as null. When it is
                // not, the getter runs after the cache was cleared, so a new TimeFrame is built
                // from the row and serialized, not the incoming value.
                var val = typeof(XmlProperty).IsAssignableFrom(typeof(cyviRix.Prm.BusinessObject.TimeFrame))
                    ? value?.Serialize()
                    : SerializationLib.ToXml(StartDate);
                SetRowValue<cyviRix.Prm.BusinessObject.TimeFrame>("StartDate", val, false);
            }
        }

        #endregion StartDate 

        #region EndDate
        public  virtual cyviRix.Prm.BusinessObject.TimeFrame EndDate
        {
            get
            {
                if(endDate == null)
                {
                    endDate = new cyviRix.Prm.BusinessObject.TimeFrame(this, "EndDate");
                    
                }
                return endDate;
            }
            set
            {
                INotifyPropertyChanged o = endDate;
                if(o != null)
                    o.PropertyChanged -= CustomTypePropertyChanged;
                endDate = null;
                // This follows the same rule as StartDate: the incoming value is serialized only
                // when TimeFrame is an XmlProperty.
                var val = typeof(XmlProperty).IsAssignableFrom(typeof(cyviRix.Prm.BusinessObject.TimeFrame))
                    ? value?.Serialize()
                    : SerializationLib.ToXml(EndDate);
                SetRowValue<cyviRix.Prm.BusinessObject.TimeFrame>("EndDate", val, false);
            }
        }

        #endregion EndDate 

        #region Address1
        public  virtual cyviRix.Prm.BusinessObject.Address Address1
        {
            get
            {
                if(address1 == null)
                {
                    address1 = new cyviRix.Prm.BusinessObject.Address(this, "Address1");
                    
                }
                return address1;
            }
            set
            {
                INotifyPropertyChanged o = address1;
                if(o != null)
                    o.PropertyChanged -= CustomTypePropertyChanged;
                address1 = null;
                // This follows the same rule as StartDate: the incoming value is serialized only
                // when Address is an XmlProperty.
                var val = typeof(XmlProperty).IsAssignableFrom(typeof(cyviRix.Prm.BusinessObject.Address))
                    ? value?.Serialize()
                    : SerializationLib.ToXml(Address1);
                SetRowValue<cyviRix.Prm.BusinessObject.Address>("Address1", val, false);
            }
        }

        #endregion Address1 

        #region Address2
        public  virtual cyviRix.Prm.BusinessObject.Address Address2
        {
            get
            {
                if(address2 == null)
                {
                    address2 = new cyviRix.Prm.BusinessObject.Address(this, "Address2");
                    
                }
                return address2;
            }
            set
            {
                INotifyPropertyChanged o = address2;
                if(o != null)
                    o.PropertyChanged -= CustomTypePropertyChanged;
                address2 = null;
                // This follows the same rule as StartDate: the incoming value is serialized only
                // when Address is an XmlProperty.
                var val = typeof(XmlProperty).IsAssignableFrom(typeof(cyviRix.Prm.BusinessObject.Address))
                    ? value?.Serialize()
                    : SerializationLib.ToXml(Address2);
                SetRowValue<cyviRix.Prm.BusinessObject.Address>("Address2", val, false);
            }
        }

        #endregion Address2 

        #endregion Custom Types 

        #region Nullable DateTimes
        #region StartDateTimeNull
        public virtual System.DateTime? StartDateTimeNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var value = Row["StartDateTime"];
                    // DBNull becomes null here. Reading StartDateTime directly instead would
                    // return DateTime.MinValue for an empty column.
                    if(value == DBNull.Value)
		              return (System.DateTime?)null;
                    return StartDateTime;	
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // A null value clears the column directly. A non-null value goes through
                    // StartDateTime so it gets the same UTC conversion. That setter runs inside
                    // this write lock, so the lock must be reentrant.
                    if(!value.HasValue)
				        Row["StartDateTime"] = DBNull.Value;
                    else               
                        StartDateTime = value.Value;				
                });
            }
        }
        #endregion StartDateTimeNull
        #region EndDateTimeNull
        public virtual System.DateTime? EndDateTimeNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var value = Row["EndDateTime"];
                    if(value == DBNull.Value)
		              return (System.DateTime?)null;
                    return EndDateTime;	
                });
            }
            set
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    // This follows the same rule as StartDateTimeNull: null clears the column, and
                    // any other value goes through EndDateTime for UTC conversion.
                    if(!value.HasValue)
				        Row["EndDateTime"] = DBNull.Value;
                    else               
                        EndDateTime = value.Value;				
                });
            }
        }
        #endregion EndDateTimeNull
        #endregion Nullable DateTimes

        #region Relations

        #region AddressType
        public  virtual cyviRix.Prm.BusinessObject.ListMisc AddressType 
        {
            get
            {
                // The key is read under the lock, but the related object is looked up outside it,
                // using the relation's own load rule.
                var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AddressTypeUid"]);				
                // An empty key returns null without a lookup. A Guid.Empty key is not DBNull, so
                // it still goes through the lookup.
                if(value != DBNull.Value)
                    return (cyviRix.Prm.BusinessObject.ListMisc)GetRelatedObject("ListMisc", value); 
                return null;
            }
            set
            {
                // Assigning a ListMisc copies its MiscUid into AddressTypeUid.
                SetRelatedObject(value, "AddressTypeUid", "MiscUid");
            }
        }

        /// <summary>
        /// This property does the same as AddressType,  but it uses the LoadRule of the context as a parent object, instead of the defined Load Rule.
        /// </summary>
        public  virtual cyviRix.Prm.BusinessObject.ListMisc AddressTypePreferred 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var value = Row["AddressTypeUid"];				
                    if(value != DBNull.Value)
                        return (cyviRix.Prm.BusinessObject.ListMisc)Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListMisc>(value, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "AddressTypeUid", "MiscUid");
            }
        }

        #endregion AddressType

        #region Person
        public  virtual cyviRix.Prm.BusinessObject.Person Person 
        {
            get
            {
                var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["PersonUid"]);				
                if(value != DBNull.Value)
                    return (cyviRix.Prm.BusinessObject.Person)GetRelatedObject("Person", value); 
                return null;
            }
            set
            {
                // Assigning a Person copies its PersonUid into the PersonUid column.
                SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }

        /// <summary>
        /// This property does the same as Person,  but it uses the LoadRule of the context as a parent object, instead of the defined Load Rule.
        /// </summary>
        public  virtual cyviRix.Prm.BusinessObject.Person PersonPreferred 
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var value = Row["PersonUid"];				
                    if(value != DBNull.Value)
                        return (cyviRix.Prm.BusinessObject.Person)Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.Person>(value, ObjectContext.LoadRules.Preferred);
                    return null;
                });
            }
            set
            {
                SetRelatedObject(value, "PersonUid", "PersonUid");
            }
        }

        #endregion Person

        #endregion Relations 
		#endregion Properties


        #region override methods
        
        public override bool IsDBNullValue(string propName)
        {
             return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
             {
                switch(propName)
                {
                 case "AddressHistoryUid":
				    return Row["AddressHistoryUid"] == DBNull.Value;
				 case "PersonUid":
				    return Row["PersonUid"] == DBNull.Value;
				 case "ExternalID":
				    return Row["ExternalID"] == DBNull.Value;
				 // Custom-type columns always report as non-null because their getters always
				 // return an instance.
				 case "StartDate":
                    return false;
				 case "StartDateTime":
				    return Row["StartDateTime"] == DBNull.Value;
				 case "EndDate":
                    return false;
				 case "EndDateTime":
				    return Row["EndDateTime"] == DBNull.Value;
				 case "AddressTypeUid":
				    return Row["AddressTypeUid"] == DBNull.Value;
				 case "Address1":
                    return false;
				 case "Address2":
                    return false;
				 case "DisplayOrder":
				    return Row["DisplayOrder"] == DBNull.Value;
				 case "Notes":
				    return Row["Notes"] == DBNull.Value;
				 case "Inactive":
				    return Row["Inactive"] == DBNull.Value;
				 case "UserDefined":
				    return Row["UserDefined"] == DBNull.Value;
				 case "LastModifiedDate":
				    return Row["LastModifiedDate"] == DBNull.Value;
				 case "LastModifiedByUid":
				    return Row["LastModifiedByUid"] == DBNull.Value;
                    // Names this entity does not know report false and are not passed to the base
                    // class.
                    default:
                    return false;

                }
             });
        }

        

        public override bool IsComplete
        {
            get
            {
                // The row is complete when these five columns are set. The date, address, type,
                // notes and audit columns may stay empty.
                return (
 				    Row["AddressHistoryUid"] != DBNull.Value &&
				    Row["PersonUid"] != DBNull.Value &&
				    Row["DisplayOrder"] != DBNull.Value &&
				    Row["Inactive"] != DBNull.Value &&
				    Row["UserDefined"] != DBNull.Value
                );
            }
        }
		
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "AddressHistoryUid": 
					return this.AddressHistoryUid;
				case "PersonUid": 
					return this.PersonUid;
				case "ExternalID": 
					// Empty columns return null here. The typed getters would return a default
					// value such as MinValue, 0 or false instead.
					if(Row["ExternalID"] == DBNull.Value)
		              return null;
                    return this.ExternalID;
				case "StartDate": 
					return this.StartDate;
				case "StartDateTime": 
					if(Row["StartDateTime"] == DBNull.Value)
		              return null;
                    return this.StartDateTime;
				case "EndDate": 
					return this.EndDate;
				case "EndDateTime": 
					if(Row["EndDateTime"] == DBNull.Value)
		              return null;
                    return this.EndDateTime;
				case "AddressTypeUid": 
					return this.AddressTypeUid;
				case "Address1": 
					return this.Address1;
				case "Address2": 
					return this.Address2;
				case "DisplayOrder": 
					if(Row["DisplayOrder"] == DBNull.Value)
		              return null;
                    return this.DisplayOrder;
				case "Notes": 
					if(Row["Notes"] == DBNull.Value)
		              return null;
                    return this.Notes;
				case "Inactive": 
					if(Row["Inactive"] == DBNull.Value)
		              return null;
                    return this.Inactive;
				case "UserDefined": 
					if(Row["UserDefined"] == DBNull.Value)
		              return null;
                    return this.UserDefined;
				case "LastModifiedDate": 
					if(Row["LastModifiedDate"] == DBNull.Value)
		              return null;
                    return this.LastModifiedDate;
				case "LastModifiedByUid": 
					return this.LastModifiedByUid;
				case "AddressType": 
					return this.AddressType;
				case "Person": 
					return this.Person;
				default: 
					return base.GetProperty(propName);
			}
		}
		
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "AddressHistoryUid": 
                    // A null value becomes Guid.Empty, so a key column can never be set back to
                    // DBNull through this path.
                    this.AddressHistoryUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;

				case "PersonUid": 
                    this.PersonUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;

				case "ExternalID": 
					// Null clears the column to DBNull and skips the typed setter. This lets
					// callers empty a column that the typed property cannot represent as null.
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
						break;
					}

					this.ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "StartDate": 
					 // A direct cast is used, so passing anything other than a TimeFrame or null
					 // throws InvalidCastException.
					 this.StartDate = (cyviRix.Prm.BusinessObject.TimeFrame)value;
					break;

				case "StartDateTime": 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["StartDateTime"] = DBNull.Value);
						break;
					}
					
					// The value is made universal here and again in the StartDateTime setter.
					// ToUniversalTime on a value whose Kind is already Utc returns it unchanged,
					// so the double call is harmless for Utc input. A Local or Unspecified value
					// is treated as local time on the first call.
					this.StartDateTime = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime();
					break;

				case "EndDate": 
					 this.EndDate = (cyviRix.Prm.BusinessObject.TimeFrame)value;
					break;

				case "EndDateTime": 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["EndDateTime"] = DBNull.Value);
						break;
					}
					
					// The value is converted twice here, as for StartDateTime: once here and once
					// in the EndDateTime setter.
					this.EndDateTime = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime();
					break;

				case "AddressTypeUid": 
                    this.AddressTypeUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;

				case "Address1": 
					 this.Address1 = (cyviRix.Prm.BusinessObject.Address)value;
					break;

				case "Address2": 
					 this.Address2 = (cyviRix.Prm.BusinessObject.Address)value;
					break;

				case "DisplayOrder": 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DisplayOrder"] = DBNull.Value);
						break;
					}

					this.DisplayOrder = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
					break;

				case "Notes": 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
						break;
					}

					this.Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					break;

				case "Inactive": 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
						break;
					}

					this.Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					break;

				case "UserDefined": 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
						break;
					}

					this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;

				case "LastModifiedDate": 
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
						break;
					}
					
					this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;

				case "LastModifiedByUid": 
                    this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;

				default: 
					base.SetProperty(propName, value);
					break;
				}
		}

        /// <summary>
        /// This function clears backing store fields for custom types in the DataRow so
        /// that they may be reloaded.  Useful when you do a rollback or refresh.
        /// </summary>
        public virtual void ReloadProperties()
        {

            // The caches are dropped so the next read rebuilds them from the row. Each one is
            // unhooked first so old instances stop raising change events on this entity.
            if (startDate != null)
            {
                INotifyPropertyChanged o = startDate;
                if (o != null)
                    o.PropertyChanged -= CustomTypePropertyChanged;
                startDate = null;
            }
            if (endDate != null)
            {
                INotifyPropertyChanged o = endDate;
                if (o != null)
                    o.PropertyChanged -= CustomTypePropertyChanged;
                endDate = null;
            }
            if (address1 != null)
            {
                INotifyPropertyChanged o = address1;
                if (o != null)
                    o.PropertyChanged -= CustomTypePropertyChanged;
                address1 = null;
            }
            if (address2 != null)
            {
                INotifyPropertyChanged o = address2;
                if (o != null)
                    o.PropertyChanged -= CustomTypePropertyChanged;
                address2 = null;
            }
        }
        #endregion
        #region Validate

        /// <summary>
        /// Cached custom-type instances may have changed without their XML going back into the row.
        /// They are written to the row before base validation so the checks and any save see the
        /// current values. Types that were never read leave their columns untouched.
        /// </summary>
        public override void Validate()
        {
            if(startDate != null)
            {
                row["StartDate"] = startDate.Serialize();
            }
            if(endDate != null)
            {
                row["EndDate"] = endDate.Serialize();
            }
            if(address1 != null)
            {
                row["Address1"] = address1.Serialize();
            }
            if(address2 != null)
            {
                row["Address2"] = address2.Serialize();
            }
			
            base.Validate();
        }
		
        #endregion
	}
	#endregion AddressHistoryBase



	

		#region AddressHistoryRelation
	/// <summary>
	/// Use this class to work with one to many relationships.<br/>
	/// This class is returned when a one to many properties is accessed.<br/>
	/// For example if one had Model Company with InventoryLocation(s):<br/>
	/// <c>Company.InventoryLocation.Delete(<i>inventoryLocation instance</i>);</c><br/>
	/// The class can also be used to query the target of the relationship (see the Find([..]) method).<br/>
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class AddressHistoryRelation : ObjectRelationBase<AddressHistory>
    {
		/// <summary>
		/// DO NOT USE, Constructor to create a one to many EntityObjectList with an update and delete rule.
		/// </summary>
		public AddressHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {

		}

		/// <summary>
		/// DO NOT USE, Constructor to create a one to many EntityObjectList with specified update and delete rules.
		/// </summary>
		public AddressHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
        {

		}
		/// <summary>
		/// Returns a read only List of objects.  Useful for optimization.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<AddressHistory> GetReadOnlyList()
		{
			// Each call builds a new list, so changes to the relation afterward do not affect a
			// list that was already returned.
			var l = ObjectContext.EntityMapFactory.CreateEntityList<AddressHistory>();
			CopyToListAndMakeReadOnly(l);
			return l;
		}

		/// <summary>
		/// Creates a copy of the list and returns the sorted copy.
		/// </summary>
		/// <param name="propName">the property of the objects to sort on.</param>
		/// <param name="dir">the direction to sort by</param>
		/// <returns>The sorted list.</returns>
		public IEntityObjectList<AddressHistory> GetSortedList(string propName, SortDirection dir)
        {
			// The sort runs on a copy, so the order of the relation itself never changes.
			var l = ObjectContext.EntityMapFactory.CreateEntityList<AddressHistory>();
			CopyToListAndSort(l, propName, dir);
			return l;
		}

		/// <summary>
		/// Creates a copy of the list and returns the sorted copy.
		/// </summary>
		/// <param name="propertyNames">the propert(ies) of the objects to sort on.</param>
		/// <param name="dir">the direction to sort by</param>
		/// <returns>The sorted list.</returns>
		public IEntityObjectList<AddressHistory> GetSortedList(string[] propertyNames, SortDirection dir)
        {
			var l = ObjectContext.EntityMapFactory.CreateEntityList<AddressHistory>();
			CopyToListAndSort(l, propertyNames, dir);
			return l;
		}
		/// <summary>
		/// Creates a copy of the list and returns the sorted copy.
		/// </summary>
		/// <param name="comparer">a comparer that can sort in any way you want for the stated type</param>
		/// <returns>The sorted list.</returns>
		public IEntityObjectList<AddressHistory> GetSortedList(System.Collections.IComparer comparer)
        {
			var l = ObjectContext.EntityMapFactory.CreateEntityList<AddressHistory>();
			CopyToListAndSort(l, comparer);
			return l;
		}

		/// <summary>
		/// Perform a find on the relationship.<br/>
		/// Example:<br/>
		/// <code>
		/// <![CDATA[
		///		Model1 m1 = GetModel1();
		///		IEntityObjectList<Model2> found = m1.Model2.Find("CreatedDate = '{0:yyy-MM-dd}' AND SomeString LIKE '%{1}%'", myDate, someString);
		/// ]]>
		/// </code>
		/// </summary>
		/// <param name="qualifierFormat">Qualifier string with string.Formatting.</param>
		/// <param name="parameters">The objects to pass to string.Format</param>
		/// <returns>A list of objects</returns>
		public IEntityObjectList<AddressHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// The base returns a general type, and it is cast back here to the typed list.
			return (IEntityObjectList<AddressHistory>)base.Find(qualifierFormat, parameters);
		}
		 
	}
	#endregion AddressHistoryRelation 



		#region AddressHistoryFactory
  	/// <summary>
    /// This class creates instances of type AddressHistory.  Do not use the AddressHistory class itself <br/>
    /// to create new instances of AddressHistory object.  Always go through the AddressHistoryFactory class.
    /// </summary>
	[ExcludeFromCodeCoverage]
    public class AddressHistoryFactory : ObjectFactoryTable<AddressHistory>
    {

		#region constructor
		public AddressHistoryFactory(ObjectContext context) : base(context)
		{

		}
		#endregion constructor
		
		#region CreateObject 


        /// <summary>
        /// Creates an empty new object, all of properties should be filled in from the UI.  Only rarely should one<br/>
        /// have to write additional code to populate an object after it has been created.<br/>
        /// Use this method to create a new instance of the AddressHistory class<br/>
        /// </summary>
		public AddressHistory CreateObject(System.Guid pkvalue)
        {
            // The key is passed on as the single primary-key value. If the key is Guid.Empty or a
            // row already uses it, the outcome depends on the base factory.
            return base.CreateObject(new System.Object[]{pkvalue});
        }
		#endregion CreateObject 	
		#region ReplaceObject
        /// <summary>
        /// Calling this method forces the data to be reloaded from the database.<br/>
        /// It can be used to to throw away any unsaved changes or use it give you the most <br/>
        /// recent copy of the data.
        /// </summary>
        /// <param name="arg0"></param>
		public AddressHistory ReplaceObject(System.Guid arg0)
        {
            // The object is reloaded from the store, and any unsaved changes to this record in the
            // context are discarded.
            return base.ReloadObject(new System.Object[]{arg0});
        }
		#endregion ReplaceObject
		
		#region TryFindObject
        /// <summary>
        /// Calling this method finds the current AddressHistory object if one has been created,<br/>
        /// otherwise null is returned
        /// </summary>
        /// <param name="arg0"></param>
		public AddressHistory FindObject(System.Guid arg0)
        {
			// Only objects already in the context are searched. Null is returned when the key is
			// not loaded.
			return (AddressHistory)base.FindObject(new System.Object[] {arg0});
        }
		#endregion TryFindObject 	
		#region Find 
        /// <summary>
        /// Finds objects that were previously created based upon a Qualifier.
        /// For Example: <br/> 
        /// <c>Qualifier qual = Qualifier.GT("SortOrder", 1);</c> <br />
        /// <c>AddressHistoryList = AddressHistoryFactoryInstance.Find(qual);</c> <br/>
        /// You may want to see <see cref="Neo.Core.Qualifier">the Qualifier class</see><br/> and
        /// the <see cref="Neo.Core.IEntityObjectList{T}.Find(Qualifier)"> the Find(qualifier) method</see>
        /// </summary>
        /// <param name="q"></param>
        /// <returns></returns>
        public new IEntityObjectList<AddressHistory> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }	
		#endregion Find 	
		#region Find using string.Format
		public IEntityObjectList<AddressHistory> Find(string qualifierFormat, params object[] parameters)
        {
			// The parameters are merged into the text by Qualifier.Format before the search runs.
			var qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qual);
        }	
		#endregion Find 	
		#region FetchEntityList from stored procedure
		/// <summary>
		/// This method takes a stored procedures name and a list of parameters and returns<br/>
		/// a list of AddressHistory.  The properties of the AddressHistory<br/>
		/// MUST match the parameters of the stored procedure correctly!
		/// </summary>
		/// <param name="sSPName">The parameters of an SQL stored procedures.</param>
		/// <param name="args">the arguments you would normally send to the sqlCommandObject.  No named arguments.</param>
		/// <returns>List containing the fetched instances of AddressHistory</returns> 
		public IEntityObjectList<AddressHistory> FetchEntityList(string sSPName, params System.Object[] args) 
		{
			// The result columns of the procedure must map onto this entity's properties.
			return (IEntityObjectList<AddressHistory>)base.FindStoredProcedure(sSPName, args);
		}
		#endregion FetchEntityList from stored procedure
		#region FindAll 
        /// <summary>
        /// Finds all objects of this type in the current ObjectContext;
        /// </summary>
        /// <returns>An EntityObjectList of AddressHistorys</returns>
        public new IEntityObjectList<AddressHistory> FindAllObjects()
        {
            return (IEntityObjectList<AddressHistory>)base.FindAllObjects();
        }
		#endregion FindAll
		#region ReplaceEntityList from stored procedure
		/// <summary>
		/// Replaces entity objects in the context with objects found in the database.
		/// </summary>
		/// <param name="sSPName">The parameters of an SQL stored procedures.</param>
		/// <param name="args">the parameters you would normally send to the sqlCommandObject.  No named arguments.</param>
		/// <returns>List containing the fetched instances of AddressHistory</returns> 
		public IEntityObjectList<AddressHistory> ReplaceEntityList(string sSPName, params System.Object[] args)
        {
			// Matching objects already in the context are replaced by the fetched rows, not merged
			// with them.
			return (IEntityObjectList<AddressHistory>)Context.ReplaceEntityList(sSPName, args);
        }
		#endregion ReplaceEntityList from stored procedure
		#region Find with a limit.
        /// <summary>
        /// Same as Find(qualifier) but with an added limit on how much objects to fetch.
        /// </summary>
        /// <param name="limit">maximum number of objects to fetch</param>
        /// <param name="qualifierFormat">a qualifier in the form of a string</param>
        /// <param name="parameters">the objects to use with string.Format and the qualifier format</param>
        /// <returns></returns>
        public IEntityObjectList<AddressHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
			var qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // The limit caps how many objects are fetched. The qualifier is built the same way as
            // in Find.
            return (IEntityObjectList<AddressHistory>)base.FindWithLimit(limit, qual);
        }
		#endregion Find with a limit.

	}
	#endregion AddressHistoryFactory

}
