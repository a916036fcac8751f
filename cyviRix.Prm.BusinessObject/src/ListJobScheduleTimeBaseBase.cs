/*
 * Represents one row of a ListJobScheduleTimeBase table as a typed entity object. Each property
 * reads and writes its DataRow column through GetRowValue and SetRowValue. Direct Row access is
 * wrapped in the context's EntityObjectLock, keyed by the map's table name. For a newly created
 * row, the constructor fills unset key and default columns and then registers the single relation
 * to JobSchedule. GetProperty and SetProperty give access by name, mapping DBNull to null and
 * back, except that the two Guid columns turn null into Guid.Empty.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListJobScheduleTimeBaseBase : EntityObject<ListJobScheduleTimeBase>
	{
		/// <summary>
		/// Assigned once in the constructor and exposed through the JobScheduleJobScheduleTimeBase
		/// property.
		/// </summary>
		private readonly JobScheduleRelation _JobScheduleJobScheduleTimeBase;
		
		/// <summary>
		/// When IsCreated is true, each default is written only if its column is still DBNull, so
		/// any value already in the row is kept. The defaults are a new Guid key, Inactive false,
		/// LastModifiedDate set to the current UTC time, and UserDefined 1. The relation is
		/// registered afterwards using the map's RelationInfo under the same name, so that name
		/// must exist in the entity map.
		/// </summary>
		public ListJobScheduleTimeBaseBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
				{
					if (Row["JobScheduleTimeBaseUid"] == System.DBNull.Value)
						Row["JobScheduleTimeBaseUid"] = System.Guid.NewGuid();
					if (Row["Inactive"] == System.DBNull.Value)
						Row["Inactive"] = false;
					if (Row["LastModifiedDate"] == System.DBNull.Value)
						Row["LastModifiedDate"] = System.DateTime.UtcNow;
					if (Row["UserDefined"] == System.DBNull.Value)
						Row["UserDefined"] = 1;
				});
			}
			
			// Initialize relations
			_JobScheduleJobScheduleTimeBase = new JobScheduleRelation(this, "JobScheduleJobScheduleTimeBase", Rule.None, Rule.None);
			AddRelation("JobScheduleJobScheduleTimeBase", EntityMap.GetRelationInfo("JobScheduleJobScheduleTimeBase"), _JobScheduleJobScheduleTimeBase);
		}
		
		public virtual System.Guid JobScheduleTimeBaseUid
		{
			get { return GetRowValue<System.Guid>("JobScheduleTimeBaseUid", false); }
			set { SetRowValue<System.Guid>("JobScheduleTimeBaseUid", value, true); }
		}
		
		public virtual string Name
		{
			get { return GetRowValue<string>("Name", false); }
			set { SetRowValue<string>("Name", value, false); }
		}
		
		public virtual string EnumName
		{
			get { return GetRowValue<string>("EnumName", false); }
			set { SetRowValue<string>("EnumName", value, false); }
		}
		
		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false); }
			set { SetRowValue<string>("ExternalID", value, false); }
		}
		
		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive"); }
			set { SetRowValue<bool>("Inactive", value); }
		}
		
		public virtual int Value
		{
			get { return GetRowValue<int>("Value", false); }
			set { SetRowValue<int>("Value", value, false); }
		}
		
		/// <summary>
		/// A nullable view of the Value column. Reading under the read lock returns null for DBNull
		/// and otherwise the Value property. Setting null writes DBNull, while a number goes
		/// through the Value setter inside the write lock.
		/// </summary>
		public virtual int? ValueNull
		{
			get { return Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => { object v = Row["Value"]; if (v == System.DBNull.Value)  return null; else return Value; }); }
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (value == null) { Row["Value"] = System.DBNull.Value; } else Value = value.Value; }); }
		}
		
		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}
		
		/// <summary>
		/// The column holds UTC, and the getter converts to local time. For example, 12:00 stored,
		/// read on a UTC+2 machine, returns 14:00, and setting 14:00 local stores 12:00.
		/// DateTime.MinValue passes through unchanged both ways, so that value is never shifted by
		/// the offset.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			get { System.DateTime dt = GetRowValue<System.DateTime>("LastModifiedDate"); return (dt == DateTime.MinValue ? dt : dt.ToLocalTime()); }
			set { System.DateTime dt = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime)); SetRowValue<System.DateTime>("LastModifiedDate", (dt == DateTime.MinValue ? dt : dt.ToUniversalTime())); }
		}
		
		public virtual Int16 UserDefined
		{
			get { return GetRowValue<Int16>("UserDefined"); }
			set { SetRowValue<Int16>("UserDefined", value); }
		}

		public JobScheduleRelation JobScheduleJobScheduleTimeBase
        {
            get { return _JobScheduleJobScheduleTimeBase; }
        }
		
		/// <summary>
		/// Checks the raw column for DBNull under the read lock. Names this class does not know
		/// return false rather than reaching the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
			{
				switch (propName)
				{
					case "JobScheduleTimeBaseUid": return Row["JobScheduleTimeBaseUid"] == System.DBNull.Value;
					case "Name": return Row["Name"] == System.DBNull.Value;
					case "EnumName": return Row["EnumName"] == System.DBNull.Value;
					case "ExternalID": return Row["ExternalID"] == System.DBNull.Value;
					case "Inactive": return Row["Inactive"] == System.DBNull.Value;
					case "Value": return Row["Value"] == System.DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == System.DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == System.DBNull.Value;
					case "UserDefined": return Row["UserDefined"] == System.DBNull.Value;
					default: return false;
				}
			});
		}
		
		/// <summary>
		/// Only the key, Inactive and UserDefined columns are checked. The constructor fills all
		/// three on creation, so a newly created object is complete at once.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				if (Row["JobScheduleTimeBaseUid"] == System.DBNull.Value)
					return false;
				if (Row["Inactive"] == System.DBNull.Value)
					return false;
				if (Row["UserDefined"] == System.DBNull.Value)
					return false;
				return true;
			}
		}
		
		/// <summary>
		/// Returns null for a DBNull column so callers never see DBNull.Value. The two Guid columns
		/// skip that check and always go through their typed getters. Unknown names are passed to
		/// the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "JobScheduleTimeBaseUid": return this.JobScheduleTimeBaseUid;
				case "Name": if (Row["Name"] == System.DBNull.Value) return null; else return this.Name;
				case "EnumName": if (Row["EnumName"] == System.DBNull.Value) return null; else return this.EnumName;
				case "ExternalID": if (Row["ExternalID"] == System.DBNull.Value) return null; else return this.ExternalID;
				case "Inactive": if (Row["Inactive"] == System.DBNull.Value) return null; else return this.Inactive;
				case "Value": if (Row["Value"] == System.DBNull.Value) return null; else return this.Value;
				case "LastModifiedByUid": return this.LastModifiedByUid;
				case "LastModifiedDate": if (Row["LastModifiedDate"] == System.DBNull.Value) return null; else return this.LastModifiedDate;
				case "UserDefined": if (Row["UserDefined"] == System.DBNull.Value) return null; else return this.UserDefined;
				default: return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// A null value writes DBNull under the write lock for most columns, but the two Guid
		/// columns receive Guid.Empty instead. Other values are converted with Convert.ChangeType,
		/// so "5" for Value becomes 5. An unconvertible input throws: for example, 40000 for
		/// UserDefined raises OverflowException because it exceeds Int16. Unknown names go to the
		/// base class.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "JobScheduleTimeBaseUid": this.JobScheduleTimeBaseUid = (System.Guid) System.Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
				case "Name": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Name"] = System.DBNull.Value; }); else this.Name = (string) System.Convert.ChangeType(value, typeof(string)); break;
				case "EnumName": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["EnumName"] = System.DBNull.Value; }); else this.EnumName = (string) System.Convert.ChangeType(value, typeof(string)); break;
				case "ExternalID": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["ExternalID"] = System.DBNull.Value; }); else this.ExternalID = (string) System.Convert.ChangeType(value, typeof(string)); break;
				case "Inactive": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Inactive"] = System.DBNull.Value; }); else this.Inactive = (bool) System.Convert.ChangeType(value, typeof(bool)); break;
				case "Value": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["Value"] = System.DBNull.Value; }); else this.Value = (int) System.Convert.ChangeType(value, typeof(int)); break;
				case "LastModifiedByUid": this.LastModifiedByUid = (System.Guid) System.Convert.ChangeType((value == null ? System.Guid.Empty : value), typeof(System.Guid)); break;
				case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["LastModifiedDate"] = System.DBNull.Value; }); else this.LastModifiedDate = (System.DateTime) System.Convert.ChangeType(value, typeof(System.DateTime)); break;
				case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, () => { return Row["UserDefined"] = System.DBNull.Value; }); else this.UserDefined = (Int16) System.Convert.ChangeType(value, typeof(Int16)); break;
				default: base.SetProperty(propName, value); break;
			}
		}
	}
}
