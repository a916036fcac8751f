/*
 * Base entity for a ListFormTemplateType row. Typed properties read and write columns of the
 * underlying DataRow, and GetProperty, SetProperty and IsDBNullValue map the same nine column
 * names onto them by string. The constructor fills defaults into a newly created row and registers
 * the single FormTemplateFormTemplateType relation. Row access in the constructor, in
 * IsDBNullValue and in the null branches of SetProperty runs inside Context.EntityObjectLock,
 * keyed by the table name. LastModifiedDate is kept in UTC in the row and exposed in local time
 * through the property.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	[ExcludeFromCodeCoverage]
	public class ListFormTemplateTypeBase : EntityObject<ListFormTemplateType>
	{
		private readonly FormTemplateRelation _FormTemplateFormTemplateType;
		/// <summary>
		/// Defaults are written only for a newly created object and only into cells that are still
		/// DBNull, so values already present are kept. The defaults are a new Guid key, Inactive
		/// false, LastModifiedDate as the current UTC time and UserDefined 1. The relation is built
		/// for every instance, new or loaded, and registered under the same name used to fetch its
		/// RelationInfo from the map.
		/// </summary>
		public ListFormTemplateTypeBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			// Init everything on create
			if (IsCreated)
			{
				Context.EntityObjectLock.PerformUsingWriteLock(EntityMap.TableName, () => {
				if ( Row["FormTemplateTypeUid"] == DBNull.Value )
					Row["FormTemplateTypeUid"] = System.Guid.NewGuid();
				if ( Row["Inactive"] == DBNull.Value )
					Row["Inactive"] = false;
				if ( Row["LastModifiedDate"] == DBNull.Value )
					Row["LastModifiedDate"] = System.DateTime.UtcNow;
				if ( Row["UserDefined"] == DBNull.Value )
					Row["UserDefined"] = 1;
				});
			}

			// Create the relations automagically
			_FormTemplateFormTemplateType = new FormTemplateRelation(this, "FormTemplateFormTemplateType", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("FormTemplateFormTemplateType", EntityMap.GetRelationInfo("FormTemplateFormTemplateType"),
				_FormTemplateFormTemplateType);
		}
		
		#region Properties
		public virtual Guid FormTemplateTypeUid
		{
			get { return GetRowValue<Guid>("FormTemplateTypeUid", false);			}
			set { SetRowValue<Guid>("FormTemplateTypeUid", value);			}
		}

		public virtual string Name
		{
			get { return GetRowValue<string>("Name");			}
			set { SetRowValue<string>("Name", value);			}
		}

		public virtual string ExternalID
		{
			get { return GetRowValue<string>("ExternalID", false);			}
			set { SetRowValue<string>("ExternalID", value, false);			}
		}

		public virtual string ANSICode
		{
			get { return GetRowValue<string>("ANSICode", false);			}
			set { SetRowValue<string>("ANSICode", value, false);			}
		}

		public virtual string Notes
		{
			get { return GetRowValue<string>("Notes", false);			}
			set { SetRowValue<string>("Notes", value, false);			}
		}

		public virtual bool Inactive
		{
			get { return GetRowValue<bool>("Inactive");			}
			set { SetRowValue<bool>("Inactive", value);			}
		}

		public virtual DateTime LastModifiedDate
		{
			// The row holds UTC. The getter converts to local time and the setter back to UTC,
			// except for DateTime.MinValue, which passes through unchanged so it is not shifted.
			// Example: at UTC+2, setting 10:00 local stores 08:00, and reading returns 10:00
			// again.
			get { DateTime utcTime = GetRowValue<DateTime>("LastModifiedDate"); return utcTime == DateTime.MinValue ? utcTime : utcTime.ToLocalTime();			}
			set { DateTime utcTime = (DateTime)Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", utcTime == DateTime.MinValue ? utcTime : utcTime.ToUniversalTime());			}
		}

		public virtual Guid LastModifiedByUid
		{
			get { return GetRowValue<Guid>("LastModifiedByUid", false);			}
			set { SetRowValue<Guid>("LastModifiedByUid", value, false);			}
		}

		public virtual short UserDefined
		{
			get { return GetRowValue<short>("UserDefined");			}
			set { SetRowValue<short>("UserDefined", value);			}
		}
		#endregion

		#region Relationship accessors
		public FormTemplateRelation FormTemplateFormTemplateType
		{
			get { return _FormTemplateFormTemplateType; }
		}
		#endregion

		#region Convenience methods
		/// <summary>
		/// Runs under a read lock. Returns true only when propName is one of the nine listed
		/// columns and its cell is DBNull; any other name, unknown ones included, gives false
		/// without asking the base class.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(EntityMap.TableName, () => {
			return propName == "FormTemplateTypeUid" && Row["FormTemplateTypeUid"] == DBNull.Value
			|| propName == "Name" && Row["Name"] == DBNull.Value
			|| propName == "ExternalID" && Row["ExternalID"] == DBNull.Value
			|| propName == "ANSICode" && Row["ANSICode"] == DBNull.Value
			|| propName == "Notes" && Row["Notes"] == DBNull.Value
			|| propName == "Inactive" && Row["Inactive"] == DBNull.Value
			|| propName == "LastModifiedDate" && Row["LastModifiedDate"] == DBNull.Value
			|| propName == "LastModifiedByUid" && Row["LastModifiedByUid"] == DBNull.Value
			|| propName == "UserDefined" && Row["UserDefined"] == DBNull.Value
			;});
		}

		/// <summary>
		/// Complete when FormTemplateTypeUid, Name, Inactive and UserDefined are all non-null; the
		/// other five columns may stay DBNull.
		/// </summary>
		public override bool IsComplete
		{
			get {
			return Row["FormTemplateTypeUid"] != DBNull.Value
			&& Row["Name"] != DBNull.Value
			&& Row["Inactive"] != DBNull.Value
			&& Row["UserDefined"] != DBNull.Value
			;}
		}
		/// <summary>
		/// Nullable cells come back as null instead of going through the typed getter.
		/// FormTemplateTypeUid and LastModifiedByUid skip that check and always go through their
		/// getters. Unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "FormTemplateTypeUid": 			return FormTemplateTypeUid;
				case "Name": 			return Row["Name"] == DBNull.Value ? null : (object)Name;
				case "ExternalID": 			return Row["ExternalID"] == DBNull.Value ? null : (object)ExternalID;
				case "ANSICode": 			return Row["ANSICode"] == DBNull.Value ? null : (object)ANSICode;
				case "Notes": 			return Row["Notes"] == DBNull.Value ? null : (object)Notes;
				case "Inactive": 			return Row["Inactive"] == DBNull.Value ? null : (object)Inactive;
				case "LastModifiedDate": 			return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid": 			return LastModifiedByUid;
				case "UserDefined": 			return Row["UserDefined"] == DBNull.Value ? null : (object)UserDefined;
				default:  				return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// A null value clears the cell to DBNull under the write lock, except for the two Guid
		/// properties, where null becomes Guid.Empty. Other values are converted with
		/// Convert.ChangeType before the typed setter runs. For example, int 1 becomes short 1 for
		/// UserDefined and the string "true" becomes true for Inactive, while an unconvertible
		/// value such as "abc" for Inactive throws.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "FormTemplateTypeUid":	FormTemplateTypeUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
				break;
				case "Name":	if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(EntityMap.TableName, () => {return Row["Name"] = DBNull.Value;});
				else Name = (string)Convert.ChangeType(value, typeof(string));
				break;
				case "ExternalID":	if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(EntityMap.TableName, () => {return Row["ExternalID"] = DBNull.Value;});
				else ExternalID = (string)Convert.ChangeType(value, typeof(string));
				break;
				case "ANSICode":	if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(EntityMap.TableName, () => {return Row["ANSICode"] = DBNull.Value;});
				else ANSICode = (string)Convert.ChangeType(value, typeof(string));
				break;
				case "Notes":	if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(EntityMap.TableName, () => {return Row["Notes"] = DBNull.Value;});
				else Notes = (string)Convert.ChangeType(value, typeof(string));
				break;
				case "Inactive":	if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(EntityMap.TableName, () => {return Row["Inactive"] = DBNull.Value;});
				else Inactive = (bool)Convert.ChangeType(value, typeof(bool));
				break;
				// A non-null value goes through the LastModifiedDate setter and is therefore
				// converted to UTC; the null branch writes DBNull directly.
				case "LastModifiedDate":	if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(EntityMap.TableName, () => {return Row["LastModifiedDate"] = DBNull.Value;});
				else LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				break;
				case "LastModifiedByUid":	LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
				break;
				case "UserDefined":	if(value == null) Context.EntityObjectLock.PerformUsingWriteLock<object>(EntityMap.TableName, () => {return Row["UserDefined"] = DBNull.Value;});
				else UserDefined = (short)Convert.ChangeType(value, typeof(short));
				break;
				default: base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}
}
