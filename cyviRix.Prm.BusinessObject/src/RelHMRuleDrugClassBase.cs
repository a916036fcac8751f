/*
 * Wraps one DataRow of the RelHMRuleDrugClass table as a typed entity: each property reads or
 * writes a column through the base GetRowValue and SetRowValue helpers, and HMRuleUid links the
 * row to a ListHMRule. Direct row access takes a read or write lock on the context's
 * EntityObjectLock, keyed by the table name. IsDBNullValue, GetProperty and SetProperty give the
 * same columns by name and turn DBNull into a C# null and back. LastModifiedDate is kept in UTC in
 * the row and shown in local time.
 */
using System;
using System.Data;

using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Provides a strong-typed set of access methods.  Each read-write 
	/// property affects the DataRow.
	/// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelHMRuleDrugClassBase : Neo.Framework.EntityObject<RelHMRuleDrugClass>
	{
        ///<summary>
        /// Initializes the object with the given row
        ///</summary>
        ///<param name="aRow">Provides the initial data</param>
        ///<param name="aContext">Current object context</param>
		public RelHMRuleDrugClassBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{           
			// Defaults are filled only for a newly created row, and only where a column is still
			// DBNull, so a loaded row and any value already placed in a new row are left alone.
			if(IsCreated)
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
					{          
						if(Row["RelHMRuleDrugClassUid"] == System.DBNull.Value)
							Row["RelHMRuleDrugClassUid"] = System.Guid.NewGuid();	   
								   
						// The key, UserDefined and LastModifiedDate, which get defaults here, are
						// the three columns the map's IsRequired reports as required.
						if(Row["UserDefined"] == System.DBNull.Value)
							Row["UserDefined"] = 1;	   
								   
						if(Row["LastModifiedDate"] == System.DBNull.Value)
							Row["LastModifiedDate"] = System.DateTime.UtcNow;			
					});
			}  
			// The HMRule relation is registered for every instance, loaded or created, from the
			// relation info held by the entity map.
			AddRelation("HMRule", base.EntityMap.GetRelationInfo("HMRule"));										  
		}

        #region Properties

        /// <summary>
        /// The key's setter passes true as the last SetRowValue argument, as do UserDefined and
        /// LastModifiedDate; every other column passes false.
        /// </summary>
        public virtual System.Guid RelHMRuleDrugClassUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelHMRuleDrugClassUid", false);
			}
			set			
			{
				SetRowValue<System.Guid>("RelHMRuleDrugClassUid", value, true);
			}
		}

        public virtual System.Guid HMRuleUid
		{
			get
			{
				return GetRowValue<System.Guid>("HMRuleUid", false);
			}
			set			
			{
				SetRowValue<System.Guid>("HMRuleUid", value, false);
			}
		}

        public virtual System.Guid ClassUid
		{
			get
			{
				return GetRowValue<System.Guid>("ClassUid", false);
			}
			set			
			{
				SetRowValue<System.Guid>("ClassUid", value, false);
			}
		}

        public virtual int FDB_CLASSID
		{ 
			get
			{
				return GetRowValue<int>("FDB_CLASSID", false);
			}
			set			
			{
				SetRowValue<int>("FDB_CLASSID", value, false);
			}
		}

        /// <summary>
        /// Nullable view of FDB_CLASSID: under a read lock, a DBNull column reads as null and any
        /// other value comes from the typed getter.
        /// </summary>
        public virtual int? FDB_CLASSIDNull {
            get {
				object val;
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
					{
						val = Row["FDB_CLASSID"];
						if(val == System.DBNull.Value)
							return null;
						else
							return (int?)FDB_CLASSID;
					});
			}
			// A null value writes DBNull straight to the row; any other value goes through the
			// FDB_CLASSID setter like a plain int.
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
					{
						if(!value.HasValue)
							Row["FDB_CLASSID"] = System.DBNull.Value;
						else
							FDB_CLASSID = (int)value;
					});
			}
		}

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

        public virtual System.DateTime LastModifiedDate
		{
			get
			{
				var val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				// The stored UTC value is returned in local time; with a UTC+2 zone, a stored
				// 10:00 reads back as 12:00. DateTime.MinValue is returned without conversion.
				if(val != System.DateTime.MinValue)
					return val.ToLocalTime();
				else
					return val;
			}
			set			
			{
				var val = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));	
				SetRowValue<System.DateTime>("LastModifiedDate", val == System.DateTime.MinValue ? val : val.ToUniversalTime(), true);
			}
		}

		///<summary>
		/// Related ListHMRule
		///</summary>
        public virtual ListHMRule HMRule
		{
			get
			{
				// Only the key is read under the lock; the ListHMRule lookup runs after it is
				// released, and a DBNull key gives null without any lookup.
				var itemvalue = Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
				{
					return Row["HMRuleUid"];
				});
				
				if(itemvalue != System.DBNull.Value)	
					return (ListHMRule)GetRelatedObject("ListHMRule", itemvalue);
				
				return null;
			}
			set
			{
                SetRelatedObject(value, "HMRuleUid", "HMRuleUid");				
			}
		}
		///<summary>
		/// Preferred method to get ListHMRule
		///</summary>
        public virtual ListHMRule HMRulePreferred
		{
			get
			{
				// Unlike HMRule, the lookup runs inside the read lock and uses
				// Context.GetObjectFromTable with LoadRules.Preferred.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
				{					
					var itemvalue = Row["HMRuleUid"];
					if(itemvalue != System.DBNull.Value)
						return Context.GetObjectFromTable<ListHMRule>(itemvalue, ObjectContext.LoadRules.Preferred);
					return null;
				} );
			}
			set
			{
				SetRelatedObject(value, "HMRuleUid", "HMRuleUid");				
			}
		}
        #endregion

		/// <summary>
		/// Determines if the properties is DB NULL.
		/// </summary>
		/// <param name="propName">Name of the property in question.</param>
		/// <returns>True if the value inside the property is DBNull.</returns>
		public override bool IsDBNullValue(string propName)
		{
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
			{
				switch(propName)
				{				
					case "RelHMRuleDrugClassUid":
							return (Row["RelHMRuleDrugClassUid"] == System.DBNull.Value);			
					case "HMRuleUid":
							return (Row["HMRuleUid"] == System.DBNull.Value);			
					case "ClassUid":
							return (Row["ClassUid"] == System.DBNull.Value);			
					case "FDB_CLASSID":
							return (Row["FDB_CLASSID"] == System.DBNull.Value);			
					case "UserDefined":
							return (Row["UserDefined"] == System.DBNull.Value);			
					case "LastModifiedByUid":
							return (Row["LastModifiedByUid"] == System.DBNull.Value);			
					case "LastModifiedDate":
							return (Row["LastModifiedDate"] == System.DBNull.Value);
					default:
						return false;
				} 
			} );
		}	

		///<summary>
		/// Is the current Entity in a complete state? All required fields should be NON-NULL.
		///</summary>
		public override bool IsComplete
		{		
			get 
			{ 
				// Only the key and UserDefined are tested, and without taking the entity lock.
				return (Row["RelHMRuleDrugClassUid"] != System.DBNull.Value && 
				Row["UserDefined"] != System.DBNull.Value &&
					true);
			}
		}
		
		/// <summary>
		///  Retreives the specified property value
		/// </summary>
		/// <param name="propName">Name of the property to get.</param>
		/// <returns>The object requested.</returns>
		public override object GetProperty(string propName)
		{
			// FDB_CLASSID, UserDefined and LastModifiedDate are checked for DBNull first and
			// return null, so an empty column can be told apart from 0 or MinValue. Names that are
			// not columns or HMRule go to the base class.
			switch(propName)				
			{				
				case "RelHMRuleDrugClassUid":
						return RelHMRuleDrugClassUid;
				case "HMRuleUid":
						return HMRuleUid;
				case "ClassUid":
						return ClassUid;
				case "FDB_CLASSID":
						if(Row["FDB_CLASSID"] == System.DBNull.Value)
							return null;
						else
							return FDB_CLASSID;
				case "UserDefined":
						if(Row["UserDefined"] == System.DBNull.Value)
							return null;
						else
							return UserDefined;
				case "LastModifiedByUid":
						return LastModifiedByUid;
				case "LastModifiedDate":
						if(Row["LastModifiedDate"] == System.DBNull.Value)
							return null;
						else
							return LastModifiedDate;
				case "HMRule":			return HMRule;
				default:
					return base.GetProperty (propName);
			}
		}
		
		/// <summary>
		/// Sets the specified property to the given value
		/// </summary>
		/// <param name="propName">Name of the property to set.</param>
		/// <param name="value">The given value.</param>
		public override void SetProperty(string propName, object value)
		{
			// For the Guid properties a null value is stored as Guid.Empty, not DBNull. A value
			// that is not already a Guid, such as a string, makes Convert.ChangeType throw
			// InvalidCastException.
			switch(propName)
			{				
				case "RelHMRuleDrugClassUid":
						RelHMRuleDrugClassUid = (Guid)System.Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;				
				case "HMRuleUid":
						HMRuleUid = (Guid)System.Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;				
				case "ClassUid":
						ClassUid = (Guid)System.Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;				
				case "FDB_CLASSID":
						// A value other than null is converted first, so a long 7 or the string
						// "7" is stored as 7, while 3000000000 throws OverflowException.
						if(value == null)
							Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {return Row["FDB_CLASSID"] = System.DBNull.Value;});
						else
							FDB_CLASSID = (int)System.Convert.ChangeType(value, typeof(int));
					break;				
				case "UserDefined":
						if(value == null)
							Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {return Row["UserDefined"] = System.DBNull.Value;});
						else
							UserDefined = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16));
					break;				
				case "LastModifiedByUid":
						LastModifiedByUid = (Guid)System.Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;				
				case "LastModifiedDate":
						// The value is made UTC here and then passed to the LastModifiedDate
						// setter. Because ToUniversalTime returns a Utc-kind value, the setter's
						// own conversion leaves it unchanged.
						if(value == null)
							Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {return Row["LastModifiedDate"] = System.DBNull.Value;});
						else
							LastModifiedDate = ((System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime();
					break;
				default:
					base.SetProperty (propName, value);
					break;
			}
		}

	}
}
