/*
 * Wraps one DataRow of the RelFinancialCenterSuperbillStatus table as an entity that links a
 * FinancialCenter to a ListSuperbillStatus. The constructor fills the key and timestamp of a newly
 * created row and registers the two relations. The typed properties read and write the row through
 * GetRowValue and SetRowValue. LastModifiedDate is stored in UTC and shown in local time.
 * GetProperty and SetProperty dispatch by name to those properties and hand unknown names to the
 * base class. Direct row access runs under the context's EntityObjectLock, keyed by the table
 * name, as do the preferred lookups.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class RelFinancialCenterSuperbillStatusBase : EntityObject<RelFinancialCenterSuperbillStatus> 
	{
		
		#region Constructors
		
		/// <summary>
		/// When IsCreated is set, the key and LastModifiedDate are filled under the write lock, but
		/// only where they are still DBNull, so values already in the row are kept. The two
		/// relations are registered for every instance, new or loaded.
		/// </summary>
		public RelFinancialCenterSuperbillStatusBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{	
			if (IsCreated)
			{
				// Set Column Defaults
			
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()  
				{
					
					//Default columns for all tables
					if (Row["RelFinancialCenterSuperbillStatusUid"] == System.DBNull.Value)
					{
						Row["RelFinancialCenterSuperbillStatusUid"] = Guid.NewGuid();
					}
					if (Row["LastModifiedDate"] == System.DBNull.Value)
					{
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
				});
			}
		
			AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));
			AddRelation("SuperbillStatus", EntityMap.GetRelationInfo("SuperbillStatus"));

		}
		
		#endregion
		

		#region Public Properties

    
		#region RelFinancialCenterSuperbillStatusUid 
    
		public virtual Guid RelFinancialCenterSuperbillStatusUid 
        {
            get
            {
				return GetRowValue<Guid>("RelFinancialCenterSuperbillStatusUid");
            }
            
            set
            {
                SetRowValue<Guid>("RelFinancialCenterSuperbillStatusUid", value);
            }
        }
        #endregion
    
		#region FinancialCenterUid 
    
		public virtual Guid FinancialCenterUid 
        {
            get
            {
				return GetRowValue<Guid>("FinancialCenterUid");
            }
            
            set
            {
                SetRowValue<Guid>("FinancialCenterUid", value);
            }
        }
        #endregion
    
		#region SuperbillStatusUid 
    
		public virtual Guid SuperbillStatusUid 
        {
            get
            {
				return GetRowValue<Guid>("SuperbillStatusUid");
            }
            
            set
            {
                SetRowValue<Guid>("SuperbillStatusUid", value);
            }
        }
        #endregion
    
		#region LastModifiedDate 
    
        public virtual DateTime LastModifiedDate
        {
            get
            {
                // The stored value is UTC and is converted to local time. For example, 12:00 UTC
                // reads as 14:00 on a UTC+2 machine. DateTime.MinValue is returned as it is, not
                // shifted.
                DateTime dt = GetRowValue<DateTime>("LastModifiedDate", true);

                if (dt != DateTime.MinValue)
                {
                    return dt.ToLocalTime();
                }

                return dt;
            }

            set
            {
                // ToUniversalTime treats an Unspecified kind as local time. MinValue is stored
                // without conversion, mirroring the getter.
                DateTime localDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
                SetRowValue<DateTime>("LastModifiedDate", (localDate == DateTime.MinValue) ? localDate : localDate.ToUniversalTime());
            }
        }

        #endregion

		#region LastModifiedByUid 
    
		public virtual Guid LastModifiedByUid 
        {
            get
            {
				return GetRowValue<Guid>("LastModifiedByUid");
            }
            
            set
            {
                SetRowValue<Guid>("LastModifiedByUid", value, false);
            }
        }

        #endregion

		#region FinancialCenter

		public virtual cyviRix.Prm.BusinessObject.FinancialCenter FinancialCenter
        {
            get
            {
				// The foreign key is read under the read lock. A DBNull key gives null, and any
				// other key is resolved through the relation registered in the constructor.
				object pkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
				{
					return Row["FinancialCenterUid"];
				});
				
				if (pkValue != System.DBNull.Value)
				{
					return (cyviRix.Prm.BusinessObject.FinancialCenter)GetRelatedObject("FinancialCenter", pkValue);
				}

				return null;
            }
            
            set
            {
                SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }

        public virtual cyviRix.Prm.BusinessObject.FinancialCenter FinancialCenterPreferred
        {
            get
            {
				// Unlike FinancialCenter, this getter looks the object up through
				// Context.GetObjectFromTable while still holding the read lock. Both setters write
				// FinancialCenterUid the same way.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()  
				{
				    object pkValue = Row["FinancialCenterUid"];
					if (pkValue != System.DBNull.Value)
					{
                    	return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.FinancialCenter>(pkValue);
					}
					
					// FinancialCenter is required, but no preferred
					
					return null;
				});
            }
            
            set
            {
                SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }

        #endregion

		#region SuperbillStatus

		public virtual cyviRix.Prm.BusinessObject.ListSuperbillStatus SuperbillStatus
        {
            get
            {
				object pkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
				{
					return Row["SuperbillStatusUid"];
				});
				
				if (pkValue != System.DBNull.Value)
				{
					return (cyviRix.Prm.BusinessObject.ListSuperbillStatus)GetRelatedObject("ListSuperbillStatus", pkValue);
				}

				return null;
            }
            
            set
            {
                SetRelatedObject(value, "SuperbillStatusUid", "SuperbillStatusUid");
            }
        }

        public virtual cyviRix.Prm.BusinessObject.ListSuperbillStatus SuperbillStatusPreferred
        {
            get
            {
				// This mirrors FinancialCenterPreferred: the lookup goes through
				// GetObjectFromTable inside the read lock, and a DBNull key gives null.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()  
				{
				    object pkValue = Row["SuperbillStatusUid"];
					if (pkValue != System.DBNull.Value)
					{
                    	return Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.ListSuperbillStatus>(pkValue);
					}
					
					// SuperbillStatus is required, but no preferred
					
					return null;
				});
            }
            
            set
            {
                SetRelatedObject(value, "SuperbillStatusUid", "SuperbillStatusUid");
            }
        }

        #endregion

		#endregion
		
		
		#region Public Methods



		public override bool IsDBNullValue(String propName)
		{
			// Property names not listed, such as FinancialCenter, return false rather than
			// throwing.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
			{
				switch (propName)
				{
					case "RelFinancialCenterSuperbillStatusUid":
						return Row["RelFinancialCenterSuperbillStatusUid"] == System.DBNull.Value;
					case "FinancialCenterUid":
						return Row["FinancialCenterUid"] == System.DBNull.Value;
					case "SuperbillStatusUid":
						return Row["SuperbillStatusUid"] == System.DBNull.Value;
					case "LastModifiedDate":
						return Row["LastModifiedDate"] == System.DBNull.Value;
					case "LastModifiedByUid":
						return Row["LastModifiedByUid"] == System.DBNull.Value;
					default:
						break;
				}
				return false;
			});
		}
		
		public override bool IsComplete
		{
			get 
			{
				// Only the key and the two foreign keys count here. LastModifiedDate and
				// LastModifiedByUid can be DBNull and the object is still complete. The row is
				// read without taking the lock.
				if (Row["RelFinancialCenterSuperbillStatusUid"] != System.DBNull.Value && Row["FinancialCenterUid"] != System.DBNull.Value && Row["SuperbillStatusUid"] != System.DBNull.Value)
					return true;
				else
					return false;
			}
		}
		
		public override object GetProperty(String propName) 
		{
			switch (propName) 
			{
				case "RelFinancialCenterSuperbillStatusUid":
					return this.RelFinancialCenterSuperbillStatusUid;

				case "FinancialCenterUid":
					return this.FinancialCenterUid;

				case "SuperbillStatusUid":
					return this.SuperbillStatusUid;

				case "LastModifiedDate":
                    // A DBNull date returns null here, while the LastModifiedDate property would
                    // return DateTime.MinValue.
                    if (Row["LastModifiedDate"] == DBNull.Value)
                        return null;
					return this.LastModifiedDate;

				case "LastModifiedByUid":
					return this.LastModifiedByUid;

				case "FinancialCenter":
					return this.FinancialCenter;

				case "SuperbillStatus":
					return this.SuperbillStatus;

				default:
					break;
			}

			// Get base class property
			return base.GetProperty(propName);
		
		}
		
	    public override void SetProperty(String propName, object value) 
		{
	        switch (propName) 
			{
				case "RelFinancialCenterSuperbillStatusUid":
					// A null value becomes Guid.Empty, so SetProperty("FinancialCenterUid", null)
					// stores Guid.Empty rather than DBNull. A non-Guid value such as a string
					// makes Convert.ChangeType throw.
					this.RelFinancialCenterSuperbillStatusUid = (Guid)Convert.ChangeType((value != null ? value : Guid.Empty), typeof(Guid));
					break;
				case "FinancialCenterUid":
					this.FinancialCenterUid = (Guid)Convert.ChangeType((value != null ? value : Guid.Empty), typeof(Guid));
					break;
				case "SuperbillStatusUid":
					this.SuperbillStatusUid = (Guid)Convert.ChangeType((value != null ? value : Guid.Empty), typeof(Guid));
					break;
				case "LastModifiedDate":
					// Null clears the column to DBNull under the write lock. Any other value goes
					// through the property setter, which converts it to UTC.
					if (value == null)
					{
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()  
						{
							return Row["LastModifiedDate"] = DBNull.Value;
						});
					}
					else
					{
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (Guid)Convert.ChangeType((value != null ? value : Guid.Empty), typeof(Guid));
					break;
				default:
					// Unknown names, including FinancialCenter and SuperbillStatus, are handed to
					// the base class.
					base.SetProperty(propName, value);
					break;
			}
	    }

		#endregion // Public Methods				
		
	}
}
