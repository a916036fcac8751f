/*
 * Wraps one DataRow as a typed lab procedure secondary entity, with each property reading or
 * writing one column through GetRowValue and SetRowValue. The constructor gives newly created rows
 * their defaults and registers the MasterLabProcedure relation that the parent getter depends on.
 * LastModifiedDate is stored in UTC and shown in local time, and the two parent properties find
 * the same parent by two different lookups. IsDBNullValue, GetProperty and SetProperty map
 * property names to columns, turning DBNull into null on reads and null into DBNull or Guid.Empty
 * on writes. Row access goes through Context.EntityObjectLock, keyed by emap.TableName.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using System.Data;
using System.Runtime.CompilerServices;

namespace cyviRix.Prm.BusinessObject
{
/// <summary>
/// Because it derives from EntityObject&lt;MasterLabProcedureSecondary&gt;, the entity type it
/// works with is MasterLabProcedureSecondary, not this base class.
/// </summary>
[global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class MasterLabProcedureSecondaryBase : EntityObject<MasterLabProcedureSecondary>
    {
		/// <summary>
		/// The base constructor runs first, so Row, Context, IsCreated and EntityMap are already
		/// usable in this body.
		/// </summary>
		public MasterLabProcedureSecondaryBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Defaults are filled only for newly created rows, under the table write lock, and
			// never overwrite a value already set.
			if (this.IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
					{
						// Each default checks for DBNull first, so any value put on the row before
						// construction is kept; each new row gets its own Guid.
						if (aRow["MasterLabProcedureSecondaryUid"] == DBNull.Value)
							aRow["MasterLabProcedureSecondaryUid"] = Guid.NewGuid();

						// UtcNow matches the UTC form that the LastModifiedDate setter stores, so
						// the getter can convert it to local time.
						if (aRow["LastModifiedDate"] == DBNull.Value)
							aRow["LastModifiedDate"] = DateTime.UtcNow;

						if (aRow["Inactive"] == DBNull.Value)
							aRow["Inactive"] = false;

						// The default is boxed as a short to match the short type that the
						// UserDefined getter reads back.
						if (aRow["UserDefined"] == DBNull.Value)
							aRow["UserDefined"] = ((short)1);

						if (aRow["IsModified"] == DBNull.Value)
							aRow["IsModified"] = false;

					});
			// Registered for every instance, new or loaded, so the MasterLabProcedure getter can
			// resolve the parent.
			AddRelation ("MasterLabProcedure", ((MasterLabProcedureSecondaryMap)this.EntityMap).GetRelationInfo("MasterLabProcedure")); 

		}

		/// <summary>
		/// DO NOT Modify this Uid!
		/// </summary>
		public virtual Guid MasterLabProcedureSecondaryUid
		{
			get 
			{
				return GetRowValue<Guid>("MasterLabProcedureSecondaryUid", false);
			}
			set 
			{
				SetRowValue<Guid>("MasterLabProcedureSecondaryUid", value);
			}		
		}
		/// <summary>
		/// DO NOT Modify this Uid!
		/// </summary>
		public virtual Guid MasterLabProcedureUid
		{
			get 
			{
				return GetRowValue<Guid>("MasterLabProcedureUid", false);
			}
			set 
			{
				SetRowValue<Guid>("MasterLabProcedureUid", value);
			}		
		}
		public virtual string OrderCode
		{
			get 
			{
				return GetRowValue<String>("OrderCode", true);
			}
			set 
			{
				SetRowValue<String>("OrderCode", value);
			}		
		}
		public virtual string CptCode
		{
			get 
			{
				return GetRowValue<String>("CptCode", true);
			}
			set 
			{
				SetRowValue<String>("CptCode", value);
			}		
		}
		public virtual string TemperatureType
		{
			get 
			{
				return GetRowValue<String>("TemperatureType", false);
			}
			set 
			{
				// TemperatureType, Description and LastModifiedByUid pass false as a third
				// argument to SetRowValue, while the other setters use the two-argument form.
				SetRowValue<String>("TemperatureType", value, false);
			}		
		}
		public virtual string Description
		{
			get 
			{
				return GetRowValue<String>("Description", false);
			}
			set 
			{
				SetRowValue<String>("Description", value, false);
			}		
		}
		/// <summary>
		/// The getter undoes the setter's conversion: 08:00 stored as UTC and read at UTC+2 comes
		/// back as 10:00 local.
		/// </summary>
		public virtual DateTime LastModifiedDate
		{
			get 
			{
				// Stored as UTC; DateTime.MinValue is returned unchanged so an unset date does not
				// shift with the time zone.
				DateTime retValue = GetRowValue<DateTime>("LastModifiedDate", true);

				// return it in LocalTime unless it is DateTime.MinValue
				return (retValue == DateTime.MinValue ? retValue : retValue.ToLocalTime());
			}
			// A DateTime with Unspecified kind is treated as local time by ToUniversalTime, so it
			// is shifted like a Local one.
			set 
			{
				// MinValue is kept as is; any other value is converted to UTC before storing. A
				// Local 10:00 at UTC+2 is stored as 08:00.
				DateTime val1 = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<DateTime>("LastModifiedDate", (val1 == DateTime.MinValue ? val1 : val1.ToUniversalTime()));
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
				SetRowValue<bool>("Inactive", value);
			}		
		}
		public virtual short UserDefined
		{
			get 
			{
				return GetRowValue<short>("UserDefined", true);
			}
			set 
			{
				SetRowValue<short>("UserDefined", value);
			}		
		}
		public virtual Guid LastModifiedByUid
		{
			get 
			{
				return GetRowValue<Guid>("LastModifiedByUid", false);
			}
			set 
			{
				SetRowValue<Guid>("LastModifiedByUid", value, false);
			}		
		}
		public virtual bool IsModified
		{
			get 
			{
				return GetRowValue<bool>("IsModified", true);
			}
			// Only subclasses can set this directly, but SetProperty("IsModified", ...) can also
			// reach it by name; new rows start at false.
			protected set 
			{
				SetRowValue<bool>("IsModified", value);
			}		
		}
		public virtual cyviRix.Prm.BusinessObject.MasterLabProcedure MasterLabProcedure
		{
			get 
			{
				// Only the key read is under the lock; the parent lookup happens after the lock is
				// released.
				object value = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
					{
						return Row["MasterLabProcedureUid"];
					});
				// A DBNull key gives null rather than a lookup.
				if (value != DBNull.Value)
					return (cyviRix.Prm.BusinessObject.MasterLabProcedure)GetRelatedObject("MasterLabProcedure", value);
				return null;
			}
			// Both parent properties make this same call naming MasterLabProcedureUid, which is
			// the column both getters read the key from.
			set 
			{
				SetRelatedObject(value, "MasterLabProcedureUid", "MasterLabProcedureUid");
			}
		}
		
		/// <summary>
		/// The getter goes through Context.GetObjectFromTable, while MasterLabProcedure uses the
		/// registered relation through GetRelatedObject.
		/// </summary>
		public virtual cyviRix.Prm.BusinessObject.MasterLabProcedure MasterLabProcedurePreferred
		{
			get 
			{
				// Unlike MasterLabProcedure, this resolves the parent from the context's table
				// inside the read lock.
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
					{
						object value = Row["MasterLabProcedureUid"];
						if (value != DBNull.Value)
							return this.Context.GetObjectFromTable<cyviRix.Prm.BusinessObject.MasterLabProcedure>(value);
						return null;
					});
			}
			set 
			{
				SetRelatedObject(value, "MasterLabProcedureUid", "MasterLabProcedureUid");
			}
		}
		

		/// <summary>
		/// Answers for the eleven stored columns only; relation names and unknown names give false,
		/// not a call to the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
				{
					switch(propName)
					{
						case "MasterLabProcedureSecondaryUid": return Row["MasterLabProcedureSecondaryUid"] == DBNull.Value;
						case "MasterLabProcedureUid": return Row["MasterLabProcedureUid"] == DBNull.Value;
						case "OrderCode": return Row["OrderCode"] == DBNull.Value;
						case "CptCode": return Row["CptCode"] == DBNull.Value;
						case "TemperatureType": return Row["TemperatureType"] == DBNull.Value;
						case "Description": return Row["Description"] == DBNull.Value;
						case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
						case "Inactive": return Row["Inactive"] == DBNull.Value;
						case "UserDefined": return Row["UserDefined"] == DBNull.Value;
						case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
						case "IsModified": return Row["IsModified"] == DBNull.Value;
					}
					return false;
				});
		}
		
		/// <summary>
		/// The row is read without the table lock here, unlike IsDBNullValue.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{
				// Seven columns are required. A new row already has four of them from the
				// constructor defaults, so it becomes complete once MasterLabProcedureUid,
				// OrderCode and CptCode are set. TemperatureType, Description, LastModifiedDate
				// and LastModifiedByUid may stay DBNull.
				return 
					Row["MasterLabProcedureSecondaryUid"] != DBNull.Value && 
					Row["MasterLabProcedureUid"] != DBNull.Value && 
					Row["OrderCode"] != DBNull.Value && 
					Row["CptCode"] != DBNull.Value && 
					Row["Inactive"] != DBNull.Value && 
					Row["UserDefined"] != DBNull.Value && 
					Row["IsModified"] != DBNull.Value;
			}
		}
		
		/// <summary>
		/// Name-based read access. Column values come through the typed getters, so
		/// LastModifiedDate returns local time, and any name not listed goes to base.GetProperty.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				// The Guid keys are returned straight from their getters, with no DBNull check
				// first.
				case "MasterLabProcedureSecondaryUid": return MasterLabProcedureSecondaryUid;
				case "MasterLabProcedureUid": return MasterLabProcedureUid;
				// DBNull is turned into null so callers do not see DBNull.Value.
				case "OrderCode": return Row["OrderCode"] == DBNull.Value ? null : (object)OrderCode;
				case "CptCode": return Row["CptCode"] == DBNull.Value ? null : (object)CptCode;
				case "TemperatureType": return Row["TemperatureType"] == DBNull.Value ? null : (object)TemperatureType;
				case "Description": return Row["Description"] == DBNull.Value ? null : (object)Description;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "Inactive": return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "UserDefined": return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				// No DBNull check here, unlike the nullable properties; the getter is called
				// directly.
				case "LastModifiedByUid": return LastModifiedByUid;
				case "IsModified": return Row["IsModified"] == DBNull.Value ? null : (object)IsModified;
				// Only MasterLabProcedure is handled here; MasterLabProcedurePreferred is not
				// listed, so that name goes to the base class.
				case "MasterLabProcedure" : return this.MasterLabProcedure;

			}
			return base.GetProperty(propName);
		}
		 		  
		/// <summary>
		/// Values that are not null pass through Convert.ChangeType before the typed setter runs,
		/// so the string "1" for UserDefined becomes the short 1, and a value that cannot be
		/// converted throws from ChangeType.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
				case "MasterLabProcedureSecondaryUid":
				{
					// Null becomes Guid.Empty, never DBNull, for the Guid keys.
					this.MasterLabProcedureSecondaryUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				}
				case "MasterLabProcedureUid":
				{
					this.MasterLabProcedureUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				}
				case "OrderCode":
				{
					// Null writes DBNull directly under the lock, bypassing the property setter.
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){ return Row["OrderCode"] = DBNull.Value; });
					else
						this.OrderCode = (string)Convert.ChangeType(value, typeof(string));
					break;
				}
				case "CptCode":
				{
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){ return Row["CptCode"] = DBNull.Value; });
					else
						this.CptCode = (string)Convert.ChangeType(value, typeof(string));
					break;
				}
				case "TemperatureType":
				{
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){ return Row["TemperatureType"] = DBNull.Value; });
					else
						this.TemperatureType = (string)Convert.ChangeType(value, typeof(string));
					break;
				}
				case "Description":
				{
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){ return Row["Description"] = DBNull.Value; });
					else
						this.Description = (string)Convert.ChangeType(value, typeof(string));
					break;
				}
				case "LastModifiedDate":
				{
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){ return Row["LastModifiedDate"] = DBNull.Value; });
					else
						this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					break;
				}
				case "Inactive":
				{
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){ return Row["Inactive"] = DBNull.Value; });
					else
						this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				}
				case "UserDefined":
				{
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){ return Row["UserDefined"] = DBNull.Value; });
					else
						this.UserDefined = (short)Convert.ChangeType(value, typeof(short));
					break;
				}
				case "LastModifiedByUid":
				{
					// Like the other Guid columns, a null here becomes Guid.Empty rather than
					// DBNull.
					this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
					break;
				}
				case "IsModified":
				{
					if(value == null)
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){ return Row["IsModified"] = DBNull.Value; });
					else
						this.IsModified = (bool)Convert.ChangeType(value, typeof(bool));
					break;
				}
				default:
				{
					// Names not matched above, including both parent property names, are handled
					// by the base class.
					base.SetProperty(propName, value);
					break;
				}
			}
		}
		
	}

}
