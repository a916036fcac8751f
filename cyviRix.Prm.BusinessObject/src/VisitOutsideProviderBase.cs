/*
 * Holds the fields of one VisitOutsideProvider row, which links a Visit to a Provider, and reads
 * and writes them through the framework's row accessors. The constructor fills defaults for a
 * newly created row and registers the Provider and Visit relations. The typed properties wrap
 * GetRowValue and SetRowValue, and GetProperty, SetProperty and IsDBNullValue add name-based
 * access on top of them. Most direct Row access runs under the context's EntityObjectLock for this
 * table. LastModifiedDate is kept in UTC in the row and shown in local time.
 */
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {

	/// <summary>
	/// Base entity type for VisitOutsideProvider. Its properties are virtual, so a derived type can
	/// override them.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VisitOutsideProviderBase : global::Neo.Framework.EntityObject<VisitOutsideProvider>
	{

		/// <summary>
		/// For a new row (IsCreated), fills the key, DisplayOrder and LastModifiedDate under a
		/// write lock, but only where they are still DBNull, so values already supplied are kept.
		/// For example, a new row with nothing set gets Guid.NewGuid(), 0 and the current UTC time.
		/// The two relations are registered for every row, whether new or loaded.
		/// </summary>
		public VisitOutsideProviderBase(System.Data.DataRow aRow, global::Neo.Core.ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["VisitOutsideProviderUid"] == System.DBNull.Value)
					{
						Row["VisitOutsideProviderUid"] = System.Guid.NewGuid();
					}

					if (Row["DisplayOrder"] == System.DBNull.Value)
					{
						Row["DisplayOrder"] = 0;
					}

					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					}
				});
			}
			AddRelation("Provider", EntityMap.GetRelationInfo("Provider"));
			AddRelation("Visit", EntityMap.GetRelationInfo("Visit"));
		}

		public virtual System.Guid VisitOutsideProviderUid
		{
		    get
		    {
				return GetRowValue<System.Guid >("VisitOutsideProviderUid", false);
		    }

		    set
		    {
				SetRowValue<System.Guid >("VisitOutsideProviderUid",value, true);
			}
		}

		public virtual System.Guid VisitUid
		{
		    get
		    {
				return GetRowValue<System.Guid >("VisitUid", false);
		    }

		    set
		    {
				SetRowValue<System.Guid >("VisitUid",value, false);
			}
		}

		public virtual System.Guid ProviderUid
		{
		    get
		    {
				return GetRowValue<System.Guid >("ProviderUid", false);
		    }

		    set
		    {
				SetRowValue<System.Guid >("ProviderUid",value, false);
			}
		}

		public virtual int DisplayOrder
		{
		    get
		    {
				return GetRowValue<System.Int32 >("DisplayOrder", true);
		    }

		    set
		    {
				SetRowValue<System.Int32 >("DisplayOrder",value, true);
			}
		}

		/// <summary>
		/// Stored as UTC and returned in local time, so in a UTC+2 zone a stored 10:00 reads as
		/// 12:00. DateTime.MinValue passes through unconverted in both directions, so an unset date
		/// is not shifted by the offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
		    get
		    {
			    System.DateTime value = GetRowValue<System.DateTime >("LastModifiedDate", true);
				if (value != System.DateTime.MinValue)
				{
					return value.ToLocalTime();
				}
				else
				{
					return value;
				}
		    }

		    set
		    {
				// ToUniversalTime leaves a value of Kind Utc unchanged and shifts a Local or
				// Unspecified value from local time.
				System.DateTime time = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime >("LastModifiedDate", time == System.DateTime.MinValue ? time : time.ToUniversalTime(), true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
		    get
		    {
				return GetRowValue<System.Guid >("LastModifiedByUid", false);
		    }

		    set
		    {
				SetRowValue<System.Guid >("LastModifiedByUid",value, false);
			}
		}
		/// <summary>
		/// Reads the ProviderUid key under a read lock, then resolves the Provider through the
		/// registered relation outside the lock. A DBNull key gives null.
		/// </summary>
		public virtual Provider Provider
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return Row["ProviderUid"];
				});
				if (id != System.DBNull.Value)
				{
					return (Provider) GetRelatedObject("Provider", id);
				}
				return default(Provider);
			}

			set
			{
				// Passes the column names ProviderUid and PersonUid to SetRelatedObject.
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}

		}

		/// <summary>
		/// Unlike Provider, loads through Context.GetObjectFromTable with LoadRules.Preferred, and
		/// does so inside the read lock.
		/// </summary>
		public virtual Provider ProviderPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object id = Row["ProviderUid"];
					if (id != System.DBNull.Value)
					{
						return (Provider) Context.GetObjectFromTable<Provider>(id, global::Neo.Core.ObjectContext.LoadRules.Preferred|global::Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return default(Provider);
				});
			}

			set
			{
				SetRelatedObject(value, "ProviderUid", "PersonUid");
			}

		}
		/// <summary>
		/// Same pattern as Provider: the key is read under the lock, resolved outside it, and
		/// DBNull gives null.
		/// </summary>
		public virtual Visit Visit
		{
			get
			{
				object id = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					return Row["VisitUid"];
				});
				if (id != System.DBNull.Value)
				{
					return (Visit) GetRelatedObject("Visit", id);
				}
				return default(Visit);
			}

			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}

		}

		/// <summary>
		/// Same pattern as ProviderPreferred: GetObjectFromTable with LoadRules.Preferred, run
		/// inside the read lock.
		/// </summary>
		public virtual Visit VisitPreferred
		{
			get
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
					object id = Row["VisitUid"];
					if (id != System.DBNull.Value)
					{
						return (Visit) Context.GetObjectFromTable<Visit>(id, global::Neo.Core.ObjectContext.LoadRules.Preferred|global::Neo.Core.ObjectContext.LoadRules.Preferred);
					}
					return default(Visit);
				});
			}

			set
			{
				SetRelatedObject(value, "VisitUid", "VisitUid");
			}

		}

		/// <summary>
		/// Checks the raw row value for DBNull under a read lock. An unknown name reports false
		/// instead of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
			switch(propName)
			{
				case "VisitOutsideProviderUid":
					return (Row["VisitOutsideProviderUid"] == System.DBNull.Value);
				case "VisitUid":
					return (Row["VisitUid"] == System.DBNull.Value);
				case "ProviderUid":
					return (Row["ProviderUid"] == System.DBNull.Value);
				case "DisplayOrder":
					return (Row["DisplayOrder"] == System.DBNull.Value);
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == System.DBNull.Value);
				case "LastModifiedByUid":
					return (Row["LastModifiedByUid"] == System.DBNull.Value);
				default:
					return false;
			}

			});
		}


        /// <summary>
        /// Complete once the key and DisplayOrder are non-null. The constructor fills both for new
        /// rows, so a row fails this check only if it was loaded with nulls or set back to null
        /// through SetProperty.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                if (Row["VisitOutsideProviderUid"] == System.DBNull.Value)
                {
                    return false;
                }
                if (Row["DisplayOrder"] == System.DBNull.Value)
                {
                    return false;
                }
    	        return true;
            }
        }

		/// <summary>
		/// Returns null for a DBNull DisplayOrder or LastModifiedDate, where the typed property
		/// would give a value instead. The Guid properties have no such check. Unknown names go to
		/// the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "VisitOutsideProviderUid":
					return VisitOutsideProviderUid;
				case "VisitUid":
					return VisitUid;
				case "ProviderUid":
					return ProviderUid;
				case "DisplayOrder":
					if (Row["DisplayOrder"] == System.DBNull.Value)
					{
						return null;
					}
					return DisplayOrder;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						return null;
					}
					return LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "Provider":
					return Provider;
				case "Visit":
					return Visit;
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Null for a Guid property becomes Guid.Empty. Null for DisplayOrder or LastModifiedDate
		/// writes DBNull straight to the row under a write lock, bypassing the typed setter. Other
		/// values go through Convert.ChangeType, so the string "5" sets DisplayOrder to 5.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "VisitOutsideProviderUid":
					VisitOutsideProviderUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "VisitUid":
					VisitUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ProviderUid":
					ProviderUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "DisplayOrder":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["DisplayOrder"] = System.DBNull.Value;
						});
					}
					else
					{
						DisplayOrder = (System.Int32) System.Convert.ChangeType(value, typeof(System.Int32));
					}
					break;
				case "LastModifiedDate":
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
							return Row["LastModifiedDate"] = System.DBNull.Value;
						});
					}
					else
					{
						LastModifiedDate = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid) System.Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
