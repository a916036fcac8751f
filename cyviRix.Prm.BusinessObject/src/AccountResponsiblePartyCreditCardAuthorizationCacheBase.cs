using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base Enterprise Object for AccountResponsiblePartyCreditCardAuthorizationCache.
	/// Contains all base column access and business rules to support a ORM-DM Enterprise Object.
	/// Base enterprise objects should not be edited.  The final EO to be used is AccountResponsiblePartyCreditCardAuthorizationCache which can extend this class.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class AccountResponsiblePartyCreditCardAuthorizationCacheBase : EntityObject<AccountResponsiblePartyCreditCardAuthorizationCache>
	{
		/// <summary>
		/// Wraps a row of cached card authorisations for one responsible party. For a newly created
		/// row, MerchantId is set to 1 when empty, which lets a new object pass IsComplete without
		/// setting it explicitly. The write lock on the table serialises this with other row
		/// access.
		/// </summary>
		public AccountResponsiblePartyCreditCardAuthorizationCacheBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
            if (IsCreated)
            {
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
                    if (Row["MerchantId"] == DBNull.Value) Row["MerchantId"] = 1;
                });
            }

		

		// Registers the parent relation so that AccountResponsibleParty can resolve through
		// GetRelatedObject.
		AddRelation("AccountResponsibleParty", EntityMap.GetRelationInfo("AccountResponsibleParty"));
	
		}

		#region Generated Column Properties...
	
		/// <summary>
		/// [REQUIRED] 
		/// </summary>
		public virtual System.Guid AccountResponsiblePartyCreditCardAuthorizationCacheUid 
		{ 
			get
			{ 
				return GetRowValue<System.Guid>("AccountResponsiblePartyCreditCardAuthorizationCacheUid", false);
			}
			set
			{ 
				SetRowValue<System.Guid>("AccountResponsiblePartyCreditCardAuthorizationCacheUid", value, true);
			} 
		}
		
		/// <summary>
		/// [REQUIRED] 
		/// </summary>
		public virtual System.Guid AccountResponsiblePartyUid 
		{ 
			get
			{ 
				return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
			}
			set
			{ 
				SetRowValue<System.Guid>("AccountResponsiblePartyUid", value, true);
			} 
		}
		
		/// <summary>
		/// [REQUIRED] 
		/// </summary>
		public virtual System.Int16 MerchantId 
		{ 
			get
			{ 
				// Reads with the true flag, the same as TotalAuthorizationAmount and
				// LastModifiedDate, while the Guid and string columns pass false. What the flag
				// does depends on GetRowValue.
				return GetRowValue<System.Int16>("MerchantId", true);
			}
			set
			{ 
				SetRowValue<System.Int16>("MerchantId", value, true);
			} 
		}
		
		/// <summary>
		/// [REQUIRED] 
		/// </summary>
		public virtual Neo.Core.NeoDate LastRefreshDate 
		{ 
			get
			{ 
				return GetRowValue<Neo.Core.NeoDate>("LastRefreshDate", false);
			}
			set
			{ 
				// Only the DateTime inside the NeoDate is written to the row.
				SetRowValue<Neo.Core.NeoDate>("LastRefreshDate", value.DateTime, true);
			} 
		}
		
		/// <summary>
		/// [REQUIRED] 
		/// </summary>
		public virtual System.Decimal TotalAuthorizationAmount 
		{ 
			get
			{ 
				return GetRowValue<System.Decimal>("TotalAuthorizationAmount", true);
			}
			set
			{ 
				SetRowValue<System.Decimal>("TotalAuthorizationAmount", value, true);
			} 
		}
		
		public virtual System.String ConsentDetails 
		{ 
			get
			{ 
				return GetRowValue<System.String>("ConsentDetails", false);
			}
			set
			{ 
				SetRowValue<System.String>("ConsentDetails", value, false);
			} 
		}
		
		/// <summary>
		/// Stored in UTC and exposed in local time. DateTime.MinValue passes through both ways
		/// unchanged as an "unset" marker, so it is not shifted by the time-zone offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate 
		{ 
			get
			{
				var temp = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (temp == DateTime.MinValue) ? temp : temp.ToLocalTime();
			}
			set
			{
				var temp = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); 
				// Example: a local 10:00 value set at UTC+2 is stored as 08:00 and read back as
				// 10:00.
				SetRowValue<System.DateTime>("LastModifiedDate", (temp == DateTime.MinValue) ? temp : temp.ToUniversalTime(), true);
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

		#endregion

		#region Generated Relationship Properties...

		/// <summary>
		/// Reads the foreign key under a read lock. Returns null when the key column is DBNull;
		/// otherwise the parent is resolved through the registered relation.
		/// </summary>
		public virtual AccountResponsibleParty AccountResponsibleParty
		{
			get
			{
			    var value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => Row["AccountResponsiblePartyUid"]);
				return (AccountResponsibleParty) ((value != DBNull.Value) ? GetRelatedObject("AccountResponsibleParty", value) : null);
			}
			set
			{
				SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
			}
		}

		/// <summary>
		/// Same key as AccountResponsibleParty, but it loads the parent with the Preferred load
		/// rule. Lookup and load both happen inside the read lock.
		/// </summary>
		public virtual AccountResponsibleParty AccountResponsiblePartyPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					var value = Row["AccountResponsiblePartyUid"];
					return (AccountResponsibleParty)((value != DBNull.Value) ? Context.GetObjectFromTable<AccountResponsibleParty>(value, ObjectContext.LoadRules.Preferred) : null);
				});
			}
			set
			{
				SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
			}
		}

		#endregion

		#region Generic IEntityObject Handling...

		/// <summary>
		/// Returns true when the column behind the given property holds no value.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsDBNullValue(string propName)
		{
			// Each column is tested under a read lock. An unknown property name yields false,
			// never an exception.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				return (propName =="AccountResponsiblePartyCreditCardAuthorizationCacheUid") ? Row["AccountResponsiblePartyCreditCardAuthorizationCacheUid"] == System.DBNull.Value : 
						(propName == "AccountResponsiblePartyUid") ? Row["AccountResponsiblePartyUid"] == System.DBNull.Value : 
						(propName == "MerchantId") ? Row["MerchantId"] == System.DBNull.Value : 
						(propName == "LastRefreshDate") ? Row["LastRefreshDate"] == System.DBNull.Value : 
						(propName == "TotalAuthorizationAmount") ? Row["TotalAuthorizationAmount"] == System.DBNull.Value : 
						(propName == "ConsentDetails") ? Row["ConsentDetails"] == System.DBNull.Value : 
						(propName == "LastModifiedDate") ? Row["LastModifiedDate"] == System.DBNull.Value : 
						(propName == "LastModifiedByUid") ? Row["LastModifiedByUid"] == System.DBNull.Value : 
						
 					false;
			});
		}

		/// <summary>
		/// Will return true when all required columns (and only required columns) are filled in.
		/// </summary>
		public override bool IsComplete 
		{ 
			get	
			{ 
				// Only the five required columns are checked. ConsentDetails and the two
				// LastModified columns may stay DBNull on a complete object.
				return 
                    Row["AccountResponsiblePartyCreditCardAuthorizationCacheUid"] != DBNull.Value && 
                    Row["AccountResponsiblePartyUid"] != DBNull.Value && 
                    Row["MerchantId"] != DBNull.Value && 
                    Row["LastRefreshDate"] != DBNull.Value && 
                    Row["TotalAuthorizationAmount"] != DBNull.Value;
			} 
		}
	
		/// <summary>
		/// Returns the value of the given property, or null when its column holds no value.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override object GetProperty(string propName)
		{
			// Nullable columns return null when their column is DBNull, and the value types are
			// boxed otherwise. Guid columns are returned directly through their getters. Names not
			// listed here fall through to the base class.
			switch (propName)
			{ 
				case "AccountResponsiblePartyCreditCardAuthorizationCacheUid": return AccountResponsiblePartyCreditCardAuthorizationCacheUid; 
				case "AccountResponsiblePartyUid": return AccountResponsiblePartyUid; 
				case "MerchantId": return (Row["MerchantId"] == DBNull.Value) ? null : (object)MerchantId;
				case "LastRefreshDate": return (Row["LastRefreshDate"] == DBNull.Value) ? null : LastRefreshDate;
				case "TotalAuthorizationAmount": return (Row["TotalAuthorizationAmount"] == DBNull.Value) ? null : (object)TotalAuthorizationAmount;
			case "ConsentDetails": return (Row["ConsentDetails"] == DBNull.Value) ? null : ConsentDetails;
			case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid; 
				case "AccountResponsibleParty": return AccountResponsibleParty;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Sets the given property; a null value clears its column.
		/// </summary>
		/// <param name="propName"></param>
		/// <param name="value"></param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{ 
				// For Guid columns a null value becomes Guid.Empty and the column is not cleared.
				// For the other columns a null value writes DBNull under the write lock.
				case "AccountResponsiblePartyCreditCardAuthorizationCacheUid": AccountResponsiblePartyCreditCardAuthorizationCacheUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid)); break;
				case "AccountResponsiblePartyUid": AccountResponsiblePartyUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid)); break;
				case "MerchantId": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["MerchantId"] = DBNull.Value); else MerchantId = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
				case "LastRefreshDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastRefreshDate"] = DBNull.Value); else LastRefreshDate = new Neo.Core.NeoDate(value); break;
				case "TotalAuthorizationAmount": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["TotalAuthorizationAmount"] = DBNull.Value); else TotalAuthorizationAmount = (System.Decimal)Convert.ChangeType(value, typeof(System.Decimal)); break;
			case "ConsentDetails": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ConsentDetails"] = DBNull.Value); else ConsentDetails = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
			case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}
	
	
	/// <summary>
	/// Relation class which extends the ObjectRelationBase for AccountResponsiblePartyCreditCardAuthorizationCache.
	/// Contains actual relation functions.
	/// </summary>	
	[ExcludeFromCodeCoverage()]
	public class AccountResponsiblePartyCreditCardAuthorizationCacheRelation : ObjectRelationBase<AccountResponsiblePartyCreditCardAuthorizationCache>
	{
		public AccountResponsiblePartyCreditCardAuthorizationCacheRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public AccountResponsiblePartyCreditCardAuthorizationCacheRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
				
		/// <summary>
		/// Get a new list of AccountResponsiblePartyCreditCardAuthorizationCache objects.
		/// This is not a filtered relation (would return all objects), so the newly constructed list is marked read-only to prevent people from accidently
		/// adding 1000's of rows to a IEntityObjectList.
		/// </summary>
		/// <returns>A new, read-only, list of AccountResponsiblePartyCreditCardAuthorizationCache objects.</returns>
		public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> GetReadOnlyList()
		{
			// Copies every related row into a new list and makes it read-only, so the list cannot
			// be used to add rows.
			IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> ret = ObjectContext.EntityMapFactory.CreateEntityList<AccountResponsiblePartyCreditCardAuthorizationCache>();
			CopyToListAndMakeReadOnly(ret);
			return ret;
		}		
		
		/// <summary>
		/// Get a new list of AccountResponsiblePartyCreditCardAuthorizationCache objects which has been sorted based on which property and order you pass in.
		/// </summary>
		/// <returns>A new list of AccountResponsiblePartyCreditCardAuthorizationCache objects.</returns>
		public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> ret = ObjectContext.EntityMapFactory.CreateEntityList<AccountResponsiblePartyCreditCardAuthorizationCache>();
			CopyToListAndSort(ret, propName, dir);
			return ret;
		}
		
		/// <summary>
		/// Get a new list of AccountResponsiblePartyCreditCardAuthorizationCache objects which has been sorted based on which property and order you pass in.
		/// </summary>
		/// <returns>A new list of AccountResponsiblePartyCreditCardAuthorizationCache objects.</returns>
		public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> ret = ObjectContext.EntityMapFactory.CreateEntityList<AccountResponsiblePartyCreditCardAuthorizationCache>();
			CopyToListAndSort(ret, propertyNames, dir);
			return ret;
		}

		/// <summary>
		/// Get a new list of AccountResponsiblePartyCreditCardAuthorizationCache objects which has been sorted with the given comparer.
		/// </summary>
		/// <returns>A new list of AccountResponsiblePartyCreditCardAuthorizationCache objects.</returns>
		public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> ret = ObjectContext.EntityMapFactory.CreateEntityList<AccountResponsiblePartyCreditCardAuthorizationCache>();
			CopyToListAndSort(ret, comparer);
			return ret;
		}
			
		/// <summary>
		/// Find will perform a qualifier/parameter combo and fill in objects of parent type.
		/// </summary>
		/// <param name="qualifierFormat">A qualifier, in the form of: WHERE Code = {0} AND Amount = {1}. <seealso cref="Neo.Core.Qualifier.Format"/></param> 
		/// <param name="parameters">A array of objects, where objects are provided based on position in the format string.</param>
		/// <returns>A entity object list, filled in with any matching rows.  If the qualifier matches no records, an empty list is returned.</returns>
		public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache>)base.Find(qualifierFormat, parameters);
		}			
	}
	
	/// <summary>
	/// Object Factory extension class which allows for a easy interface to our AccountResponsiblePartyCreditCardAuthorizationCache table.
	/// </summary>
	[ExcludeFromCodeCoverage()]
	public class AccountResponsiblePartyCreditCardAuthorizationCacheFactory : ObjectFactoryTable<AccountResponsiblePartyCreditCardAuthorizationCache>
	{ 
		/// <summary>
		/// Constructor
		/// </summary>
		public AccountResponsiblePartyCreditCardAuthorizationCacheFactory(ObjectContext context) : base(context) { }

		/// <summary>
		/// Creates the single object of this type with the given primary key value.
		/// </summary>
		/// <returns>The created object.</returns>
		public AccountResponsiblePartyCreditCardAuthorizationCache CreateObject(System.Guid pkvalue)
		{ 
			// The primary key is the single Guid column
			// AccountResponsiblePartyCreditCardAuthorizationCacheUid.
			return base.CreateObject(new object[]{pkvalue});
		}

		/// <summary>
		/// Queries the database to obtain an updated value for the object.
		/// If the object already exists in the cache, the original object will be updated with the 
		/// result of the query, its IsDirty flag will be set to false, and its IsTransient flag set 
		/// to false (it will be marked as non-new).
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>The updated, non-dirty instance.</returns>
		public AccountResponsiblePartyCreditCardAuthorizationCache ReplaceObject(System.Guid arg0)
		{ 			
			// Reloads from the database. A cached instance is overwritten and marked clean and not
			// new.
			return base.ReloadObject(new object[]{arg0});
		}	

		/// <summary>
		///  FindObject will perform a singleton search based on the primary key value.
		/// </summary>
		/// <param name="arg0">The primary key value.</param> 
		/// <returns>The single object if found, or null if the object is not already in the cache and a matching row does not exist.</returns>
		public AccountResponsiblePartyCreditCardAuthorizationCache FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] {arg0});
		}
	
		/// <summary>
		/// Performs a query with the provided qualifier and returns an entity list loaded with objects which matched the qualifier.
		/// </summary>
		/// <returns>An entity list (derived from IEntityObjectList) loaded with objects.  If no objects exist, the list will be EMPTY.</returns>
		public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> Find(Neo.Core.Qualifier q)
		{ 			
			return base.Find(q);
		}
		
		/// <summary>
		/// Performs a query with the given qualifier format and qualifier params.
		/// <para>
		/// Example:
		/// <code>
		/// return factory.Find("WHERE Equip_Id = {0} AND Timestamp > {1}", equipId, startTime);
		/// </code>
		/// </para>
		/// </summary>
		/// <returns>An entity list (derived from IEntityObjectList) loaded with objects.  If no objects exist, the list will be EMPTY.</returns>
		public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> Find(string qualifierFormat, params object[] parameters)
		{ 			
			// Parameters fill the {0}, {1} placeholders by position.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(qual);
		}
		
		/// <summary>
		/// Builds the entity object list based on a named stored procedure.  The passed in arguments are the names and values of the stored procedure arguments.
		/// </summary>
		/// <param name="sSPName">The stored procedure name.</param>
		/// <param name="args">The stored procedure argument names and values.</param>
		/// <returns></returns>
		public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> FetchEntityList(string sSPName, params object[] args)
		{
			return base.FindStoredProcedure(sSPName, args);
		}

		/// <summary>
		/// Returns all entities from the table.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> FindAllObjects()
		{ 
			return base.FindAllObjects();
		}
		
		/// <summary>
		/// Replaces the entity list with the results of a stored procedure, given its name and args.
		/// </summary>
		/// <returns></returns>
		public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> ReplaceEntityList(string sSPName, params object[] args)
		{
            // The stored procedure result replaces the context's list of these entities.
            return (IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache>)base.Context.ReplaceEntityList(sSPName, args);
		}

		
		/// <summary>
		/// FindWithLimit will efficiently query the given number of rows from the database.
		/// </summary>
		/// <param name="qualifierFormat">A qualifier, in the form of: WHERE Code = {0} AND Amount = {1}. <seealso cref="Neo.Core.Qualifier.Format"/></param> 
		/// <param name="parameters">A array of objects, where objects are provided based on position in the format string.</param>
		/// <returns>A entity object list, filled in with any matching rows.  If the qualifier matches no records, an empty list is returned.</returns>
		public IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// At most limit rows are returned for the formatted qualifier.
			Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<AccountResponsiblePartyCreditCardAuthorizationCache>)base.FindWithLimit(limit, qual);
		}	
	}
}
