/*
 * Base entity for one row of the RelAddInType table, which links an add-in row to an add-in type
 * row through two Guid columns. The constructor fills defaults into newly created rows under the
 * context's write lock, then registers the two relations that the entity map describes. Typed
 * accessors read and write the DataRow through GetRowValue and SetRowValue. Relation getters read
 * the foreign key under a read lock and resolve the related object from it. GetProperty and
 * SetProperty route string property names to these accessors and hand any other name to the base
 * class.
 */
using System;
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class RelAddInTypeBase : EntityObject<RelAddInType>
	{
		public RelAddInTypeBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// new object logic here
			if(this.IsCreated)
			{
				// Defaults are applied only when IsCreated is true. Each default is written only
				// if its column is still DBNull, so values already in the row are kept.
				// UserDefined becomes 1 and LastModifiedDate becomes the current UTC time.
				this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
				
				if(this.Row["RelAddInTypeUid"] == DBNull.Value)
				{
					this.Row["RelAddInTypeUid"] = System.Guid.NewGuid();
				}
				if(this.Row["UserDefined"] == DBNull.Value)
				{
					this.Row["UserDefined"] = 1;
				}
				if(this.Row["LastModifiedDate"] == DBNull.Value)
				{
					this.Row["LastModifiedDate"] = System.DateTime.UtcNow;
				}
				});
			}
			// Relation initialization
			this.AddRelation("AddIn", this.EntityMap.GetRelationInfo("AddIn"));
			this.AddRelation("AddInType", this.EntityMap.GetRelationInfo("AddInType"));
		}
		
		#region Accessor methods
		public virtual System.Guid RelAddInTypeUid
		{
			get { return (System.Guid)this.GetRowValue<System.Guid>("RelAddInTypeUid", false); }
			set { this.SetRowValue<System.Guid>("RelAddInTypeUid", value, true); }
		}
		
		public virtual System.Guid AddInTypeUid
		{
			get { return (System.Guid)this.GetRowValue<System.Guid>("AddInTypeUid", false); }
			set { this.SetRowValue<System.Guid>("AddInTypeUid", value, true); }
		}
		
		public virtual System.Guid AddInUid
		{
			get { return (System.Guid)this.GetRowValue<System.Guid>("AddInUid", false); }
			set { this.SetRowValue<System.Guid>("AddInUid", value, true); }
		}
		
		public virtual System.Int16 UserDefined
		{
			get { return (System.Int16)this.GetRowValue<System.Int16>("UserDefined", true); }
			set { this.SetRowValue<System.Int16>("UserDefined", value, true); }
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return (System.Guid)this.GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{ 
				// The column holds UTC, matching the map's Utc date behavior, and the getter
				// converts it to local time. For example, a stored 12:00 UTC reads as 14:00 in a
				// UTC+2 zone. DateTime.MinValue is returned unchanged so that an unset value is
				// not shifted by the offset.
				System.DateTime dt = (System.DateTime)this.GetRowValue<System.DateTime>("LastModifiedDate", true);
				if(dt == DateTime.MinValue)
				{
					return dt;
				}
				return dt.ToLocalTime(); 
			}
			set
			{
				// This reverses the getter: any value other than MinValue is converted to UTC
				// before it is stored, so a local 14:00 in UTC+2 is stored as 12:00.
				DateTime dtValue = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				this.SetRowValue<System.DateTime>("LastModifiedDate", dtValue == DateTime.MinValue ? dtValue : dtValue.ToUniversalTime() , true); 
			}
		}
		
		public virtual ListAddIn AddIn
		{
			get
			{
				// Only the key read happens under the read lock; resolving the related object
				// happens after the lock is released. A DBNull key gives null.
				object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["AddInUid"]; });
				if(value != DBNull.Value)
				{
					return (ListAddIn)this.GetRelatedObject("ListAddIn", value);
				}
				return null;
			}
			set { this.SetRelatedObject(value, "AddInUid", "AddInUid"); }
		}
		public virtual ListAddIn AddInPreferred
		{
			get
			{
				// Unlike AddIn, both the key read and the lookup with LoadRules.Preferred run
				// inside the read lock.
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListAddIn>(emap.TableName, () =>
				{
					object value = this.Row["AddInUid"];
					if(value != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListAddIn>(value, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set { this.SetRelatedObject(value, "AddInUid", "AddInUid"); }
		}
		public virtual ListAddInType AddInType
		{
			get
			{
				// Works the same way as AddIn: the key is read under the lock and the object is
				// resolved outside it.
				object value = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["AddInTypeUid"]; });
				if(value != DBNull.Value)
				{
					return (ListAddInType)this.GetRelatedObject("ListAddInType", value);
				}
				return null;
			}
			set { this.SetRelatedObject(value, "AddInTypeUid", "AddInTypeUid"); }
		}
		public virtual ListAddInType AddInTypePreferred
		{
			get
			{
				return this.Context.EntityObjectLock.PerformUsingReadLock<ListAddInType>(emap.TableName, () =>
				{
					object value = this.Row["AddInTypeUid"];
					if(value != DBNull.Value)
					{
						return this.Context.GetObjectFromTable<ListAddInType>(value, ObjectContext.LoadRules.Preferred);
					}
					return null;
				});
			}
			set { this.SetRelatedObject(value, "AddInTypeUid", "AddInTypeUid"); }
		}
		#endregion
		#region propName helpers
		public override bool IsDBNullValue(string propName)
		{
			// An unrecognized property name returns false instead of throwing.
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
				() => 
			{ 
				return
				propName == "RelAddInTypeUid" ? this.Row["RelAddInTypeUid"] == DBNull.Value :
				propName == "AddInTypeUid" ? this.Row["AddInTypeUid"] == DBNull.Value :
				propName == "AddInUid" ? this.Row["AddInUid"] == DBNull.Value :
				propName == "UserDefined" ? this.Row["UserDefined"] == DBNull.Value :
				propName == "LastModifiedByUid" ? this.Row["LastModifiedByUid"] == DBNull.Value :
				propName == "LastModifiedDate" ? this.Row["LastModifiedDate"] == DBNull.Value :
						false;
			});
		}
		
		public override bool IsComplete
		{
			get 
			{ 
				// The row is complete when the key, both foreign keys and UserDefined are
				// non-null. Neither date column nor LastModifiedByUid is checked.
				return
					this.Row["RelAddInTypeUid"] != System.DBNull.Value &&
					this.Row["AddInTypeUid"] != System.DBNull.Value &&
					this.Row["AddInUid"] != System.DBNull.Value &&
					this.Row["UserDefined"] != System.DBNull.Value &&
					true;
			}
		}
		
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "RelAddInTypeUid":
					return this.RelAddInTypeUid;
				case "AddInTypeUid":
					return this.AddInTypeUid;
				case "AddInUid":
					return this.AddInUid;
				case "UserDefined":
					// For UserDefined and LastModifiedDate, a DBNull column yields null rather
					// than a typed default. The Guid properties go straight to their getters.
					if (this.Row["UserDefined"] == DBNull.Value) return null;
					return this.UserDefined;
				case "LastModifiedByUid":
					return this.LastModifiedByUid;
				case "LastModifiedDate":
					if (this.Row["LastModifiedDate"] == DBNull.Value) return null;
					return this.LastModifiedDate;
				case "AddIn":
					return this.AddIn;
				case "AddInType":
					return this.AddInType;
				default:
					return base.GetProperty(propName);
			}
		}
		
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "RelAddInTypeUid":
					// A null value becomes Guid.Empty before conversion, so clearing a Guid
					// property stores an empty Guid, not DBNull.
					this.RelAddInTypeUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "AddInTypeUid":
					this.AddInTypeUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "AddInUid":
					this.AddInUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "UserDefined":
					// A null value writes DBNull directly under the write lock and bypasses the
					// typed setter. Any other value is converted to Int16, so an int 3 is stored
					// as short 3.
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["UserDefined"] = DBNull.Value; }); break; }
					this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
					break;
				case "LastModifiedByUid":
					this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					// Null is handled the same way as for UserDefined. A non-null value goes
					// through the LastModifiedDate setter and is therefore converted to UTC.
					if (value == null) { this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["LastModifiedDate"] = DBNull.Value; }); break; }
					this.LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
}
