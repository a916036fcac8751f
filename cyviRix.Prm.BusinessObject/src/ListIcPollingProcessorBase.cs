using System;
using System.Data;
using System.Linq;
using System.Diagnostics.CodeAnalysis;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// The EntityObject class defines an instance an entity object of a given EntityMap.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListIcPollingProcessorBase : EntityObject<ListIcPollingProcessor>
	{
		/// <summary>
		/// Initializes a new instance implicitly associating this object with a specific data row and object context. This should never be called explicitly, only from ObjectContext.MapFrom().
		/// </summary>
		public ListIcPollingProcessorBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{


			// Defaults are applied only to newly created rows, so loaded rows keep their stored
			// values, including DBNull.
			if (IsCreated)
			{
                // Row writes are done under the table write lock shared by this context's entity
                // objects.
                Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
                {
					if (Row["IsPriority"] == DBNull.Value) Row["IsPriority"] = false;
					// The cast keeps the stored value an Int16, matching the UserDefined property
					// type.
					if (Row["UserDefined"] == DBNull.Value) Row["UserDefined"] = (short)1;
					if (Row["Inactive"] == DBNull.Value) Row["Inactive"] = false;
					// Stored in UTC; the LastModifiedDate getter converts to local time on read.
					if (Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
                });
			}
		}

		/// <summary>
		/// Gets or sets the data for in the IcPollingProcessorUid field in the database as a Guid.
		/// </summary>
		public virtual Guid IcPollingProcessorUid {
			// The false argument is passed for the key and the nullable-style fields, while
			// required value fields use the default overload.
			get { return GetRowValue<Guid>("IcPollingProcessorUid", false); }
			set { SetRowValue<Guid>("IcPollingProcessorUid", value); }
		}

		/// <summary>
		/// Gets or sets the data for in the SendablePayload field in the database as a String.
		/// </summary>
		public virtual String SendablePayload {
			get { return GetRowValue<String>("SendablePayload"); }
			set { SetRowValue<String>("SendablePayload", value); }
		}

		/// <summary>
		/// Gets or sets the data for in the ProcessingOrder field in the database as a Int32.
		/// </summary>
		public virtual Int32 ProcessingOrder {
			get { return GetRowValue<Int32>("ProcessingOrder"); }
			set { SetRowValue<Int32>("ProcessingOrder", value); }
		}

		/// <summary>
		/// Gets or sets the data for in the WebApiDirectory field in the database as a String.
		/// </summary>
		public virtual String WebApiDirectory {
			get { return GetRowValue<String>("WebApiDirectory", false); }
			set { SetRowValue<String>("WebApiDirectory", value, false); }
		}

		/// <summary>
		/// Gets or sets the data for in the MessageName field in the database as a String.
		/// </summary>
		public virtual String MessageName {
			get { return GetRowValue<String>("MessageName", false); }
			set { SetRowValue<String>("MessageName", value, false); }
		}

		/// <summary>
		/// Gets or sets the data for in the AdditionalParameters field in the database as a String.
		/// </summary>
		public virtual String AdditionalParameters {
			get { return GetRowValue<String>("AdditionalParameters", false); }
			set { SetRowValue<String>("AdditionalParameters", value, false); }
		}

		/// <summary>
		/// Gets or sets the data for in the Notes field in the database as a String.
		/// </summary>
		public virtual String Notes {
			get { return GetRowValue<String>("Notes", false); }
			set { SetRowValue<String>("Notes", value, false); }
		}

		/// <summary>
		/// Gets or sets the data for in the IsPriority field in the database as a Boolean.
		/// </summary>
		public virtual Boolean IsPriority {
			get { return GetRowValue<Boolean>("IsPriority"); }
			set { SetRowValue<Boolean>("IsPriority", value); }
		}

		/// <summary>
		/// Gets or sets the data for in the UserDefined field in the database as a Int16.
		/// </summary>
		public virtual Int16 UserDefined {
			get { return GetRowValue<Int16>("UserDefined"); }
			set { SetRowValue<Int16>("UserDefined", value); }
		}

		/// <summary>
		/// Gets or sets the data for in the Inactive field in the database as a Boolean.
		/// </summary>
		public virtual Boolean Inactive {
			get { return GetRowValue<Boolean>("Inactive"); }
			set { SetRowValue<Boolean>("Inactive", value); }
		}

		/// <summary>
		/// Gets or sets the data for in the LastModifiedDate field in the database as a DateTime.
		/// </summary>
		public virtual DateTime LastModifiedDate {
			// DateTime.MinValue passes through unconverted, so an unset date does not shift by the
			// local offset.
			get { DateTime dt = GetRowValue<DateTime>("LastModifiedDate"); return dt == DateTime.MinValue ? dt : dt.ToLocalTime(); }
			// The row always holds UTC; MinValue is stored as is, so it is never shifted by the
			// local offset.
			set { DateTime originalValue = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", originalValue == DateTime.MinValue ? originalValue : originalValue.ToUniversalTime()); }
		}

		/// <summary>
		/// Gets or sets the data for in the LastModifiedByUid field in the database as a Guid.
		/// </summary>
		public virtual Guid LastModifiedByUid {
			get { return GetRowValue<Guid>("LastModifiedByUid", false); }
			set { SetRowValue<Guid>("LastModifiedByUid", value, false); }
		}
		/// <summary>
		/// Returns whether the value of a given property is null.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			// Reads happen under the table read lock so a concurrent writer does not change the
			// row mid-check.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
				switch(propName)
				{
				case "IcPollingProcessorUid": return this.Row["IcPollingProcessorUid"] == DBNull.Value;
				case "SendablePayload": return this.Row["SendablePayload"] == DBNull.Value;
				case "ProcessingOrder": return this.Row["ProcessingOrder"] == DBNull.Value;
				case "WebApiDirectory": return this.Row["WebApiDirectory"] == DBNull.Value;
				case "MessageName": return this.Row["MessageName"] == DBNull.Value;
				case "AdditionalParameters": return this.Row["AdditionalParameters"] == DBNull.Value;
				case "Notes": return this.Row["Notes"] == DBNull.Value;
				case "IsPriority": return this.Row["IsPriority"] == DBNull.Value;
				case "UserDefined": return this.Row["UserDefined"] == DBNull.Value;
				case "Inactive": return this.Row["Inactive"] == DBNull.Value;
				case "LastModifiedDate": return this.Row["LastModifiedDate"] == DBNull.Value;
				case "LastModifiedByUid": return this.Row["LastModifiedByUid"] == DBNull.Value;
				}
				// Unknown property names report not null instead of throwing.
				return false;
            });
		}

		/// <summary>
		/// Returns whether a given object of this type contains non-null values for all fields that cannot be null when added to the database.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// WebApiDirectory, MessageName, AdditionalParameters, Notes and both audit fields
				// may be null and still count as complete.
				if (this.Row["IcPollingProcessorUid"] == DBNull.Value) return false;
				if (this.Row["SendablePayload"] == DBNull.Value) return false;
				if (this.Row["ProcessingOrder"] == DBNull.Value) return false;
				if (this.Row["IsPriority"] == DBNull.Value) return false;
				if (this.Row["UserDefined"] == DBNull.Value) return false;
				if (this.Row["Inactive"] == DBNull.Value) return false;
				return true;
			}
		}

		/// <summary>
		/// Returns the value of a given property.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
			case "IcPollingProcessorUid": return IcPollingProcessorUid;
			// A DBNull column is returned as null rather than a default value such as 0 or false.
			case "SendablePayload": if (Row["SendablePayload"] == DBNull.Value) return null; else return SendablePayload;
			case "ProcessingOrder": if (Row["ProcessingOrder"] == DBNull.Value) return null; else return ProcessingOrder;
			case "WebApiDirectory": if (Row["WebApiDirectory"] == DBNull.Value) return null; else return WebApiDirectory;
			case "MessageName": if (Row["MessageName"] == DBNull.Value) return null; else return MessageName;
			case "AdditionalParameters": if (Row["AdditionalParameters"] == DBNull.Value) return null; else return AdditionalParameters;
			case "Notes": if (Row["Notes"] == DBNull.Value) return null; else return Notes;
			case "IsPriority": if (Row["IsPriority"] == DBNull.Value) return null; else return IsPriority;
			case "UserDefined": if (Row["UserDefined"] == DBNull.Value) return null; else return UserDefined;
			case "Inactive": if (Row["Inactive"] == DBNull.Value) return null; else return Inactive;
			case "LastModifiedDate": if (Row["LastModifiedDate"] == DBNull.Value) return null; else return LastModifiedDate;
			// The key and LastModifiedByUid skip the DBNull check and go straight to their typed
			// getters.
			case "LastModifiedByUid": return LastModifiedByUid;
			}
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Sets the value of a given property.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch(propName)
			{
			// A null Guid is turned into Guid.Empty instead of DBNull, so this key is never set to
			// DBNull through this path.
			case "IcPollingProcessorUid" : IcPollingProcessorUid = (Guid)Convert.ChangeType((value==null?Guid.Empty:value), typeof(Guid)); break;
			// Null values are written as DBNull directly under the write lock, bypassing the typed
			// setter.
			case "SendablePayload": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["SendablePayload"] = DBNull.Value; }); } else SendablePayload = (String)Convert.ChangeType(value, typeof(String));break;
			case "ProcessingOrder": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["ProcessingOrder"] = DBNull.Value; }); } else ProcessingOrder = (Int32)Convert.ChangeType(value, typeof(Int32));break;
			case "WebApiDirectory": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["WebApiDirectory"] = DBNull.Value; }); } else WebApiDirectory = (String)Convert.ChangeType(value, typeof(String));break;
			case "MessageName": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["MessageName"] = DBNull.Value; }); } else MessageName = (String)Convert.ChangeType(value, typeof(String));break;
			case "AdditionalParameters": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["AdditionalParameters"] = DBNull.Value; }); } else AdditionalParameters = (String)Convert.ChangeType(value, typeof(String));break;
			case "Notes": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Notes"] = DBNull.Value; }); } else Notes = (String)Convert.ChangeType(value, typeof(String));break;
			case "IsPriority": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["IsPriority"] = DBNull.Value; }); } else IsPriority = (Boolean)Convert.ChangeType(value, typeof(Boolean));break;
			case "UserDefined": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["UserDefined"] = DBNull.Value; }); } else UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));break;
			case "Inactive": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["Inactive"] = DBNull.Value; }); } else Inactive = (Boolean)Convert.ChangeType(value, typeof(Boolean));break;
			case "LastModifiedDate": if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return Row["LastModifiedDate"] = DBNull.Value; }); } else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));break;
			// As with the key, null becomes Guid.Empty rather than DBNull.
			case "LastModifiedByUid" : LastModifiedByUid = (Guid)Convert.ChangeType((value==null?Guid.Empty:value), typeof(Guid)); break;
			default:
				base.SetProperty(propName, value);break;
			}
		}	
	}
}
