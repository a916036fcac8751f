/*
 * Gives typed access to a ListEligibilityFund row and adds a relation wrapper and a factory for
 * that entity. ListEligibilityFundBase exposes each DataRow column as a property, fills defaults
 * into newly created rows under the context's write lock, and registers child relations to
 * AccountPeriod and SuperbillProcedure. GetProperty and SetProperty give access by name, turning
 * DBNull into null on reads and null into DBNull on writes for most columns.
 * ListEligibilityFundRelation copies the related set into read-only or sorted lists.
 * ListEligibilityFundFactory wraps the generic table factory with Guid-keyed create, find and
 * reload calls, plus qualifier and stored-procedure queries.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.ComponentModel.Design;
    using System.Data;
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListEligibilityFundBase : EntityObject<ListEligibilityFund>
    {
        #region construction

        /// <summary>
        /// For a newly created row, only the columns that are still DBNull get defaults: a new Guid
        /// key, Inactive false, the current UTC time and UserDefined 1. Values already in the row
        /// are kept. This is done under the table's write lock. The relation objects below are
        /// built for every row, new or loaded.
        /// </summary>
        public ListEligibilityFundBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (IsCreated)
            {
                EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () =>
                {
                    if (Row["EligibilityFundUid"] == DBNull.Value)
                    Row["EligibilityFundUid"] = Guid.NewGuid();
                    if (Row["Inactive"] == DBNull.Value)
                    Row["Inactive"] = false;
                    if (Row["LastModifiedDate"] == DBNull.Value)
                    Row["LastModifiedDate"] = System.DateTime.UtcNow;
                    if (Row["UserDefined"] == DBNull.Value)
                    Row["UserDefined"] = (System.Int16)1; 

                });  
            }
			
			// Both relations use Rule.None for update and delete. The same relation name string
			// must be passed to the constructor, AddRelation and GetRelationInfo.
			_AccountPeriodEligibilityFund = new AccountPeriodRelation((IEntityObject)this,"AccountPeriodEligibilityFund", Rule.None, Rule.None);
			AddRelation<AccountPeriod>("AccountPeriodEligibilityFund", EntityMap.GetRelationInfo("AccountPeriodEligibilityFund"), this._AccountPeriodEligibilityFund);
			_SuperbillProcedureOverrideEligibilityFund = new SuperbillProcedureRelation((IEntityObject)this,"SuperbillProcedureOverrideEligibilityFund", Rule.None, Rule.None);
			AddRelation<SuperbillProcedure>("SuperbillProcedureOverrideEligibilityFund", EntityMap.GetRelationInfo("SuperbillProcedureOverrideEligibilityFund"), this._SuperbillProcedureOverrideEligibilityFund);
		}

		#endregion //construction
		#region properties

		public virtual System.Guid EligibilityFundUid 
		{
			get
			{
				return GetRowValue<System.Guid>("EligibilityFundUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("EligibilityFundUid", value, true);
			}
		}
		
		public virtual string ExternalID 
		{
			get
			{
				return GetRowValue<string>("ExternalID");
			}
			set
			{
				SetRowValue<string>("ExternalID", value);
			}
		}
		
		public virtual string Name 
		{
			get
			{
				return GetRowValue<string>("Name", true);
			}
			set
			{
				SetRowValue<string>("Name", value, true);
			}
		}
		
		public virtual string ANSICode 
		{
			get
			{
				return GetRowValue<string>("ANSICode");
			}
			set
			{
				SetRowValue<string>("ANSICode", value);
			}
		}
		
		public virtual string Notes 
		{
			get
			{
				return GetRowValue<string>("Notes");
			}
			set
			{
				SetRowValue<string>("Notes", value);
			}
		}
		
		public virtual bool Inactive 
		{
			get
			{
				return GetRowValue<bool>("Inactive", true);
			}
			set
			{
				SetRowValue<bool>("Inactive", value, true);
			}
		}
		
		public virtual System.Guid LastModifiedByUid 
		{
			get
			{
				return GetRowValue<System.Guid>("LastModifiedByUid");
			}
			set
			{
				SetRowValue<System.Guid>("LastModifiedByUid", value);
			}
		}
		
		public virtual System.DateTime LastModifiedDate 
		{
			get
			{
				// The stored UTC value is returned as local time. For example, 12:00 stored, read
				// in a UTC+2 zone, returns 14:00. DateTime.MinValue is returned unchanged, so an
				// unset minimum is never shifted.
				DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (dt != DateTime.MinValue)
				{
					return dt.ToLocalTime();
				}
				
				return dt;
			}
			set
			{
				DateTime dt = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				// Local or unspecified values are converted to UTC before storing, and values
				// whose Kind is already Utc stay as they are. MinValue is stored as given,
				// mirroring the getter.
				SetRowValue<System.DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true);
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
		
		/// <summary>
		/// Each relation wrapper is created once in the constructor and is readonly, so the
		/// property always returns the same instance.
		/// </summary>
		private readonly AccountPeriodRelation _AccountPeriodEligibilityFund;
		public AccountPeriodRelation AccountPeriodEligibilityFund 
		{
			get
			{
				return this._AccountPeriodEligibilityFund;
			}
		}
		
		private readonly SuperbillProcedureRelation _SuperbillProcedureOverrideEligibilityFund;
		public SuperbillProcedureRelation SuperbillProcedureOverrideEligibilityFund 
		{
			get
			{
				return this._SuperbillProcedureOverrideEligibilityFund;
			}
		}

		#endregion //properties
		#region misc methods

		/// <summary>
		/// Checks the row under the read lock. A name that is not one of the nine columns returns
		/// false instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, emap.TableName, () =>
            {
                switch (propName)
                {
                    case "EligibilityFundUid":
                        return base.Row["EligibilityFundUid"] == DBNull.Value;
                    case "ExternalID":
                        return base.Row["ExternalID"] == DBNull.Value;
                    case "Name":
                        return base.Row["Name"] == DBNull.Value;
                    case "ANSICode":
                        return base.Row["ANSICode"] == DBNull.Value;
                    case "Notes":
                        return base.Row["Notes"] == DBNull.Value;
                    case "Inactive":
                        return base.Row["Inactive"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return base.Row["LastModifiedByUid"] == DBNull.Value;
                    case "LastModifiedDate":
                        return base.Row["LastModifiedDate"] == DBNull.Value;
                    case "UserDefined":
                        return base.Row["UserDefined"] == DBNull.Value;
                }

                return false;

            });
        }

		public override bool IsComplete
		{
			get
			{
				// An entity is complete when the key, Name, Inactive and UserDefined are all
				// non-null. LastModifiedDate and the optional columns are not checked.
				return Row["EligibilityFundUid"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["Inactive"] != DBNull.Value && Row["UserDefined"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// For nullable columns, DBNull becomes null. EligibilityFundUid and LastModifiedByUid go
		/// straight to their typed getters without that check. Unknown names are passed to the base
		/// class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "EligibilityFundUid":
					return EligibilityFundUid;
				case "ExternalID":
					if (Row["ExternalID"] == DBNull.Value)
						return null;
					else
						return ExternalID;
				case "Name":
					if (Row["Name"] == DBNull.Value)
						return null;
					else
						return Name;
				case "ANSICode":
					if (Row["ANSICode"] == DBNull.Value)
						return null;
					else
						return ANSICode;
				case "Notes":
					if (Row["Notes"] == DBNull.Value)
						return null;
					else
						return Notes;
				case "Inactive":
					if (Row["Inactive"] == DBNull.Value)
						return null;
					else
						return Inactive;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value)
						return null;
					else
						return LastModifiedDate;
				case "UserDefined":
					if (Row["UserDefined"] == DBNull.Value)
						return null;
					else
						return UserDefined;
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// For most columns, a null value writes DBNull directly under the write lock and skips the
		/// typed setter. For the two Guid columns, null becomes Guid.Empty instead. Other values go
		/// through Convert.ChangeType, so "true" becomes true for Inactive and 5 becomes (short)5
		/// for UserDefined. 40000 for UserDefined throws OverflowException.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "EligibilityFundUid":
					EligibilityFundUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "ExternalID":
					if (value == null)
					{
					    EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => 
                        Row["ExternalID"] = DBNull.Value);
					}
					else
					{
						ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Name":
					if (value == null)
					{
					    EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => 
                        Row["Name"] = DBNull.Value);
					}
					else
					{
						Name = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "ANSICode":
					if (value == null)
					{
					    EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => 
                        Row["ANSICode"] = DBNull.Value);
					}
					else
					{
						ANSICode = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Notes":
					if (value == null)
					{
					    EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => 
                        Row["Notes"] = DBNull.Value);
					}
					else
					{
						Notes = (System.String)Convert.ChangeType(value, typeof(System.String));
					}
					break;
				case "Inactive":
					if (value == null)
					{
					    EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => 
                        Row["Inactive"] = DBNull.Value);
					}
					else
					{
						Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(Guid));
					break;
				case "LastModifiedDate":
					if (value == null)
					{
					    EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => 
                        Row["LastModifiedDate"] = DBNull.Value);
					}
					else
					{
						// This goes through the LastModifiedDate setter, so a non-minimum value is
						// stored in UTC.
						LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "UserDefined":
					if (value == null)
					{
					    EntityObjectLockExtension.PerformUsingWriteLock(this.Context.EntityObjectLock, emap.TableName, () => 
                        Row["UserDefined"] = DBNull.Value);
					}
					else
					{
						UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					}
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}

		#endregion //misc methods
	} //end of ListEligibilityFundBase
    
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListEligibilityFundRelation : ObjectRelationBase<ListEligibilityFund>
    {
        #region construction
        public ListEligibilityFundRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
        {
        }
        
        public ListEligibilityFundRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule)
        {
        }
		#endregion //construction
		#region accessors

		/// <summary>
		/// Builds a new list from the entity map factory and copies the related objects into it as
		/// a read-only list.
		/// </summary>
		public IEntityObjectList<ListEligibilityFund> GetReadOnlyList()
		{
			IEntityObjectList<ListEligibilityFund> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityFund>();
			CopyToListAndMakeReadOnly(eol);
			return eol;
		}

		/// <summary>
		/// These overloads sort the copied list by one property, by several properties, or with a
		/// custom comparer.
		/// </summary>
		public IEntityObjectList<ListEligibilityFund> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListEligibilityFund> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityFund>();
			CopyToListAndSort(eol, propName, dir);
			return eol;
		}

		public IEntityObjectList<ListEligibilityFund> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListEligibilityFund> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityFund>();
			CopyToListAndSort(eol, propertyNames, dir);
			return eol;
		}

		public IEntityObjectList<ListEligibilityFund> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<ListEligibilityFund> eol = ObjectContext.EntityMapFactory.CreateEntityList<ListEligibilityFund>();
			CopyToListAndSort(eol, comparer);
			return eol;
		}

		/// <summary>
		/// Casts the base Find result to the typed list interface.
		/// </summary>
		public IEntityObjectList<ListEligibilityFund> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<ListEligibilityFund>) base.Find(qualifierFormat, parameters);
		}
        #endregion //accessors
    } // end of ListEligibilityFundRelation
	
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ListEligibilityFundFactory : ObjectFactoryTable<ListEligibilityFund>
    {
        public ListEligibilityFundFactory(ObjectContext context) : base(context)
        {
        }
        
		/// <summary>
		/// The key is wrapped in a one-element array because the table key is the single
		/// EligibilityFundUid column.
		/// </summary>
		public ListEligibilityFund CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Calls ReloadObject for the given key.
		/// </summary>
		public ListEligibilityFund ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[]{arg0});
		}
		
		public ListEligibilityFund FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		
		public IEntityObjectList<ListEligibilityFund> Find(Qualifier q)
		{
			return base.Find(q);
		}
		
		/// <summary>
		/// Formats the qualifier from the string and parameters, then runs it like Find(Qualifier).
		/// </summary>
		public IEntityObjectList<ListEligibilityFund> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		
		public IEntityObjectList<ListEligibilityFund> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListEligibilityFund>) base.FindStoredProcedure(sSPName, args);
		}
		
		public IEntityObjectList<ListEligibilityFund> FindAllObjects()
		{
			return (IEntityObjectList<ListEligibilityFund>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the context rather than the factory base, unlike FetchEntityList, which
		/// calls FindStoredProcedure.
		/// </summary>
		public IEntityObjectList<ListEligibilityFund> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<ListEligibilityFund>) Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier, then returns at most limit matching rows through the base
		/// FindWithLimit.
		/// </summary>
		public IEntityObjectList<ListEligibilityFund> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<ListEligibilityFund>) base.FindWithLimit(limit, q);
		}
    }
}
