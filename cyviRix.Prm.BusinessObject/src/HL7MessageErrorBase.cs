/*
 * Wraps one HL7MessageError DataRow as a typed entity, with the Neo object context holding the
 * row. Every row read or write that goes through the typed properties runs inside the context's
 * EntityObjectLock, keyed by table name: read locks for reads, write locks for writes. Columns
 * that can be DBNull get a nullable twin property or null handling in GetProperty and SetProperty.
 * Foreign keys get navigation properties that resolve related objects through the context. The
 * constructor fills in the key and the modified date on newly created rows and registers the
 * relations the navigation properties use.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Diagnostics.CodeAnalysis;

	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class HL7MessageErrorBase : EntityObject<HL7MessageError>
	{
		public HL7MessageErrorBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
		{
			// Only newly created rows are seeded, and only where the value is still DBNull, so
			// values set before this point and rows loaded from storage keep their values.
			if (this.IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (this.Row["HL7MessageErrorUid"] == System.DBNull.Value) { this.Row["HL7MessageErrorUid"] = System.Guid.NewGuid(); }

					// The date is stored in UTC; the LastModifiedDate property converts it to
					// local time when read.
					if (this.Row["LastModifiedDate"] == System.DBNull.Value) { this.Row["LastModifiedDate"] = DateTime.UtcNow; }

				});
			}
			// These relation names are looked up in the entity map, so they must match the names
			// it defines.
			AddRelation("ActionTypeObject", this.EntityMap.GetRelationInfo("ActionTypeObject"));
			AddRelation("HL7Message", this.EntityMap.GetRelationInfo("HL7Message"));
		}

		public virtual System.Guid HL7MessageErrorUid
		{
			get { return GetRowValue<System.Guid>("HL7MessageErrorUid", false); }
			set { SetRowValue<System.Guid>("HL7MessageErrorUid", value, true); }
		}

		public virtual System.Guid HL7MessageUid
		{
			get { return GetRowValue<System.Guid>("HL7MessageUid", false); }
			set { SetRowValue<System.Guid>("HL7MessageUid", value, true); }
		}

		public virtual string Error
		{
			get { return GetRowValue<string>("Error", false); }
			set { SetRowValue<string>("Error", value, false); }
		}

		public virtual Int32 ErrorStatus
		{
			get { return GetRowValue<Int32>("ErrorStatus", false); }
			set { SetRowValue<Int32>("ErrorStatus", value, false); }
		}

		/// <summary>
		/// Gives null for DBNull and otherwise reads through ErrorStatus. Setting null writes
		/// DBNull straight to the row, because the Int32 property cannot hold null; any other value
		/// goes through the ErrorStatus setter.
		/// </summary>
		public virtual Int32? ErrorStatusNull
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["ErrorStatus"];
					if (v == DBNull.Value) { return null; }
					return (Int32?)ErrorStatus;
				});					
			}

			set 
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (value == null)
					{
						this.Row["ErrorStatus"] = System.DBNull.Value;
						return;
					}
					ErrorStatus = (Int32)value;
				});
			}
		}

		public virtual Int32 ErrorCode
		{
			get { return GetRowValue<Int32>("ErrorCode", false); }
			set { SetRowValue<Int32>("ErrorCode", value, false); }
		}

		/// <summary>
		/// Same null mapping as ErrorStatusNull, for the ErrorCode column.
		/// </summary>
		public virtual Int32? ErrorCodeNull
		{
			get 
			{
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var v = Row["ErrorCode"];
					if (v == DBNull.Value) { return null; }
					return (Int32?)ErrorCode;
				});					
			}

			set 
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => 
				{
					if (value == null)
					{
						this.Row["ErrorCode"] = System.DBNull.Value;
						return;
					}
					ErrorCode = (Int32)value;
				});
			}
		}

		public virtual System.Guid MappingUid
		{
			get { return GetRowValue<System.Guid>("MappingUid", false); }
			set { SetRowValue<System.Guid>("MappingUid", value, false); }
		}

		/// <summary>
		/// The row holds UTC and the property shows local time. For example, a stored 10:00 UTC
		/// reads as 12:00 in a UTC+2 zone, and setting 12:00 local stores 10:00. DateTime.MinValue
		/// passes through unconverted both ways, so an unset date is not shifted by the zone
		/// offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get 
			{ 
				var date = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return date == DateTime.MinValue ? date : date.ToLocalTime();
			}
			set 
			{
				var temp = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", temp == DateTime.MinValue ? temp : temp.ToUniversalTime(), true);
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

		public virtual System.Guid ActionTypeObjectUid
		{
			get { return GetRowValue<System.Guid>("ActionTypeObjectUid", false); }
			set { SetRowValue<System.Guid>("ActionTypeObjectUid", value, false); }
		}

		/// <summary>
		/// The foreign key is read under the read lock, and the related object is looked up after
		/// the lock is released. A DBNull key gives null.
		/// </summary>
		public virtual HL7ActionTypeObject ActionTypeObject
		{
			get 
			{ 
				var fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["ActionTypeObjectUid"];
				});
				if (fkValue != DBNull.Value) { return (HL7ActionTypeObject)GetRelatedObject("HL7ActionTypeObject", fkValue); }
				return null;
			}
			set { SetRelatedObject(value, "ActionTypeObjectUid", "HL7ActionTypeObjectUid"); }
		}

		/// <summary>
		/// Unlike ActionTypeObject, this loads through GetObjectFromTable with LoadRules.Preferred,
		/// inside the read lock. The setter is the same.
		/// </summary>
		public virtual HL7ActionTypeObject ActionTypeObjectPreferred
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var fkValue = Row["ActionTypeObjectUid"];
					if (fkValue != DBNull.Value) {return Context.GetObjectFromTable<HL7ActionTypeObject>(fkValue, ObjectContext.LoadRules.Preferred);}
					return null;
				});					
			}
			set { SetRelatedObject(value, "ActionTypeObjectUid", "HL7ActionTypeObjectUid"); }
		}

		public virtual HL7Message HL7Message
		{
			get 
			{ 
				var fkValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
				{
					return Row["HL7MessageUid"];
				});
				if (fkValue != DBNull.Value) { return (HL7Message)GetRelatedObject("HL7Message", fkValue); }
				return null;
			}
			set { SetRelatedObject(value, "HL7MessageUid", "HL7MessageUid"); }
		}

		/// <summary>
		/// Same split as ActionTypeObjectPreferred, for the HL7Message foreign key.
		/// </summary>
		public virtual HL7Message HL7MessagePreferred
		{
			get 
			{ 
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
				{
					var fkValue = Row["HL7MessageUid"];
					if (fkValue != DBNull.Value) {return Context.GetObjectFromTable<HL7Message>(fkValue, ObjectContext.LoadRules.Preferred);}
					return null;
				});					
			}
			set { SetRelatedObject(value, "HL7MessageUid", "HL7MessageUid"); }
		}

		/// <summary>
		/// Names not in this list return false rather than throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => 
			{
				if (propName == "HL7MessageErrorUid") { return this.Row["HL7MessageErrorUid"] == System.DBNull.Value;}
				if (propName == "HL7MessageUid") { return this.Row["HL7MessageUid"] == System.DBNull.Value;}
				if (propName == "Error") { return this.Row["Error"] == System.DBNull.Value;}
				if (propName == "ErrorStatus") { return this.Row["ErrorStatus"] == System.DBNull.Value;}
				if (propName == "ErrorCode") { return this.Row["ErrorCode"] == System.DBNull.Value;}
				if (propName == "MappingUid") { return this.Row["MappingUid"] == System.DBNull.Value;}
				if (propName == "LastModifiedDate") { return this.Row["LastModifiedDate"] == System.DBNull.Value;}
				if (propName == "LastModifiedByUid") { return this.Row["LastModifiedByUid"] == System.DBNull.Value;}
				if (propName == "ActionTypeObjectUid") { return this.Row["ActionTypeObjectUid"] == System.DBNull.Value;}
				return false;
			});
		}

		/// <summary>
		/// Complete means both key columns are set. The row is read here without taking the lock.
		/// </summary>
		public override bool IsComplete
		{
			get 
			{ 
				return (this.Row["HL7MessageErrorUid"] != System.DBNull.Value)
					&& (this.Row["HL7MessageUid"] != System.DBNull.Value)
				;
			}
		}

		/// <summary>
		/// For the columns that can be DBNull, a DBNull value returns null instead of the typed
		/// getter's value. Guid columns always return the getter's value. The two relation names
		/// return the related objects, and unknown names go to the base.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "HL7MessageErrorUid": 
				{
					return this.HL7MessageErrorUid;
				}
				case "HL7MessageUid": 
				{
					return this.HL7MessageUid;
				}
				case "Error": 
				{
					if (Row["Error"] == DBNull.Value) { return null; }
					return this.Error;
				}
				case "ErrorStatus": 
				{
					if (Row["ErrorStatus"] == DBNull.Value) { return null; }
					return this.ErrorStatus;
				}
				case "ErrorCode": 
				{
					if (Row["ErrorCode"] == DBNull.Value) { return null; }
					return this.ErrorCode;
				}
				case "MappingUid": 
				{
					return this.MappingUid;
				}
				case "LastModifiedDate": 
				{
					if (Row["LastModifiedDate"] == DBNull.Value) { return null; }
					return this.LastModifiedDate;
				}
				case "LastModifiedByUid": 
				{
					return this.LastModifiedByUid;
				}
				case "ActionTypeObjectUid": 
				{
					return this.ActionTypeObjectUid;
				}
				case "ActionTypeObject": 
				{
					return this.ActionTypeObject;
				}
				case "HL7Message": 
				{
					return this.HL7Message;
				}
				default:
				{
					return base.GetProperty(propName);
				}
			}
		}

		/// <summary>
		/// For Guid properties, null becomes Guid.Empty rather than DBNull. For the other columns,
		/// null writes DBNull under the write lock. Non-null values are converted with
		/// Convert.ChangeType, so the string "42" for ErrorCode is stored as 42, and a value that
		/// cannot be converted throws. Unknown names go to the base.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "HL7MessageErrorUid": 
				{
					 this.HL7MessageErrorUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); 
					break;
				}
				case "HL7MessageUid": 
				{
					 this.HL7MessageUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); 
					break;
				}
				case "Error": 
				{
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Error"] = System.DBNull.Value;});}
					else{ this.Error = (string)Convert.ChangeType(value, typeof(string));}
					break;
				}
				case "ErrorStatus": 
				{
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ErrorStatus"] = System.DBNull.Value;});}
					else{ this.ErrorStatus = (Int32)Convert.ChangeType(value, typeof(Int32));}
					break;
				}
				case "ErrorCode": 
				{
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ErrorCode"] = System.DBNull.Value;});}
					else{ this.ErrorCode = (Int32)Convert.ChangeType(value, typeof(Int32));}
					break;
				}
				case "MappingUid": 
				{
					 this.MappingUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); 
					break;
				}
				case "LastModifiedDate": 
				{
					if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value;});}
					else{ this.LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));}
					break;
				}
				case "LastModifiedByUid": 
				{
					 this.LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); 
					break;
				}
				case "ActionTypeObjectUid": 
				{
					 this.ActionTypeObjectUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); 
					break;
				}
				default:
				{
					base.SetProperty(propName, value);
					break;
				}
			}
		}
	}
}
