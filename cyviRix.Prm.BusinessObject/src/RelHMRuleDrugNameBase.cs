/*
 * Maps one row of the RelHMRuleDrugName table to a typed entity that ties an HMRule, through
 * HMRuleUid, to a drug name given by DrugNameUid and FDB_MNID. Typed properties use GetRowValue
 * and SetRowValue, and the other row reads and writes run inside read or write locks on the
 * context's EntityObjectLock for this table. The by-name methods mirror the typed properties and
 * use C# null for DBNull in the nullable columns. Dates are held in UTC and returned in local
 * time.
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
    public class RelHMRuleDrugNameBase : Neo.Framework.EntityObject<RelHMRuleDrugName>
	{
        ///<summary>
        /// Initializes the object with the given row
        ///</summary>
        ///<param name="aRow">Provides the initial data</param>
        ///<param name="aContext">Current object context</param>
		public RelHMRuleDrugNameBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{           
			// Only a created row gets defaults: a new Guid key, UserDefined 1 and the current UTC
			// time, each applied only when the column is DBNull, all under one write lock.
			if(IsCreated)
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
					{          
						if(Row["RelHMRuleDrugNameUid"] == System.DBNull.Value)
							Row["RelHMRuleDrugNameUid"] = System.Guid.NewGuid();	   
								   
						if(Row["UserDefined"] == System.DBNull.Value)
							Row["UserDefined"] = 1;	   
								   
						if(Row["LastModifiedDate"] == System.DBNull.Value)
							Row["LastModifiedDate"] = System.DateTime.UtcNow;			
					});
			}  
			AddRelation("HMRule", base.EntityMap.GetRelationInfo("HMRule"));										  
		}

        #region Properties

        /// <summary>
        /// The key is set with true as the final SetRowValue argument, the same flag the other
        /// required columns UserDefined and LastModifiedDate use.
        /// </summary>
        public virtual System.Guid RelHMRuleDrugNameUid
		{
			get
			{
				return GetRowValue<System.Guid>("RelHMRuleDrugNameUid", false);
			}
			set			
			{
				SetRowValue<System.Guid>("RelHMRuleDrugNameUid", value, true);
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

        public virtual System.Guid DrugNameUid
		{
			get
			{
				return GetRowValue<System.Guid>("DrugNameUid", false);
			}
			set			
			{
				SetRowValue<System.Guid>("DrugNameUid", value, false);
			}
		}

        public virtual int FDB_MNID
		{ 
			get
			{
				return GetRowValue<int>("FDB_MNID", false);
			}
			set			
			{
				SetRowValue<int>("FDB_MNID", value, false);
			}
		}

        /// <summary>
        /// Returns null for a DBNull column, otherwise the FDB_MNID getter's value, both read under
        /// the table's read lock.
        /// </summary>
        public virtual int? FDB_MNIDNull {
            get {
				object val;
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () =>
					{
						val = Row["FDB_MNID"];
						if(val == System.DBNull.Value)
							return null;
						else
							return (int?)FDB_MNID;
					});
			}
			// Null clears the column to DBNull; a value is written through the FDB_MNID setter.
			set
			{
				Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () =>
					{
						if(!value.HasValue)
							Row["FDB_MNID"] = System.DBNull.Value;
						else
							FDB_MNID = (int)value;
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
				// MinValue passes through unconverted; any other stored UTC time is shifted by the
				// local offset, so 10:00 becomes 05:00 in a UTC-5 zone.
				if(val != System.DateTime.MinValue)
					return val.ToLocalTime();
				else
					return val;
			}
			set			
			{
				// Convert.ChangeType returns the DateTime unchanged. ToUniversalTime converts a
				// Local or Unspecified value and keeps a Utc one, and MinValue is stored as given.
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
				// A DBNull HMRuleUid returns null. Otherwise the key, read under the lock, is
				// resolved by GetRelatedObject after the lock is released.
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
				// This lookup is done inside the read lock, by Context.GetObjectFromTable with the
				// Preferred load rule.
				return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
				{					
					var itemvalue = Row["HMRuleUid"];
					if(itemvalue != System.DBNull.Value)
						return Context.GetObjectFromTable<ListHMRule>(itemvalue, ObjectContext.LoadRules.Preferred);
					return null;
				} );
			}
			// Both relation setters make the same SetRelatedObject call, with HMRuleUid named as
			// both the local and the related column.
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
			// Reads the raw row under a read lock. An unknown property name returns false and is
			// not passed to the base class.
			return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock(Context.EntityObjectLock, emap.TableName, () => 
			{
				switch(propName)
				{				
					case "RelHMRuleDrugNameUid":
							return (Row["RelHMRuleDrugNameUid"] == System.DBNull.Value);			
					case "HMRuleUid":
							return (Row["HMRuleUid"] == System.DBNull.Value);			
					case "DrugNameUid":
							return (Row["DrugNameUid"] == System.DBNull.Value);			
					case "FDB_MNID":
							return (Row["FDB_MNID"] == System.DBNull.Value);			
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
				// A row with DBNull in LastModifiedDate still counts as complete here; only the
				// key and UserDefined are checked.
				return (Row["RelHMRuleDrugNameUid"] != System.DBNull.Value && 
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
			switch(propName)				
			{				
				case "RelHMRuleDrugNameUid":
						return RelHMRuleDrugNameUid;
				case "HMRuleUid":
						return HMRuleUid;
				case "DrugNameUid":
						return DrugNameUid;
				case "FDB_MNID":
						// The DBNull checks read Row directly without the lock and return null;
						// otherwise the typed getter is used, so LastModifiedDate comes back in
						// local time.
						if(Row["FDB_MNID"] == System.DBNull.Value)
							return null;
						else
							return FDB_MNID;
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
			// Guid properties take null as Guid.Empty. A non-Guid value, such as a string, throws
			// InvalidCastException from Convert.ChangeType.
			switch(propName)
			{				
				case "RelHMRuleDrugNameUid":
						RelHMRuleDrugNameUid = (Guid)System.Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;				
				case "HMRuleUid":
						HMRuleUid = (Guid)System.Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;				
				case "DrugNameUid":
						DrugNameUid = (Guid)System.Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;				
				case "FDB_MNID":
						// Null writes DBNull under the write lock. Other values are converted, so
						// a decimal 42 is stored as 42.
						if(value == null)
							Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {return Row["FDB_MNID"] = System.DBNull.Value;});
						else
							FDB_MNID = (int)System.Convert.ChangeType(value, typeof(int));
					break;				
				case "UserDefined":
						// Converts to Int16, so 300 is stored but 40000 throws OverflowException.
						if(value == null)
							Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {return Row["UserDefined"] = System.DBNull.Value;});
						else
							UserDefined = (System.Int16)System.Convert.ChangeType(value, typeof(System.Int16));
					break;				
				case "LastModifiedByUid":
						LastModifiedByUid = (Guid)System.Convert.ChangeType(value ?? Guid.Empty, typeof(Guid));
					break;				
				// The converted value goes to the LastModifiedDate setter unchanged, and that
				// setter does the UTC conversion.
				case "LastModifiedDate":
						if(value == null)
							Neo.Framework.EntityObjectLockExtension.PerformUsingWriteLock(Context.EntityObjectLock, emap.TableName, () => {return Row["LastModifiedDate"] = System.DBNull.Value;});
						else
							LastModifiedDate = (System.DateTime)System.Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					base.SetProperty (propName, value);
					break;
			}
		}

	}
}
