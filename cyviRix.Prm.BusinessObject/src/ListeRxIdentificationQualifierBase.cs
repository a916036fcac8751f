using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Encapsulates a single ListeRxIdentificationQualifier data record from the ListeRxIdentificationQualifier table.
	/// To insert a new ListeRxIdentificationQualifier record, create a new instance and set its properties, and then call the Save()
	/// method.
	/// For usage information, please see the documentation for the base class, Neo.Framework.EntityObject.
	/// </summary>
	/// <seealso cref="Neo.Framework.EntityObject" />
	[ExcludeFromCodeCoverage]
	public class ListeRxIdentificationQualifierBase
		: EntityObject<ListeRxIdentificationQualifier>
	{
		/// <summary>
		/// Initializes a new instance of the ListeRxIdentificationQualifier class.
		/// </summary>
        /// <param name="aRow">The concurrent row containing the data for the ListeRxIdentificationQualifier record.</param>
        /// <param name="aContext">The object context used to resolve relations for this ListeRxIdentificationQualifier - all relations for this object will be resolved against this context. This context will also be used for submitting CRUD methods.</param>
		public ListeRxIdentificationQualifierBase(DataRow aRow, Neo.Core.ObjectContext aContext)
			: base(aRow, aContext)
		{

			// Defaults are filled only for rows created in this context; rows loaded from the
			// database keep their stored values, including nulls.
			if(this.IsCreated)
			{
			// The defaults are written under the table's write lock, so concurrent readers of the
			// shared row never see it half filled.
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
			{
				// Each default is applied only when the column is still DBNull, so values already
				// in the row are never overwritten.
				if (Row["eRxIdentificationQualifierUid"] == DBNull.Value)
				{
					Row["eRxIdentificationQualifierUid"] = System.Guid.NewGuid();
				}
				if (Row["Inactive"] == DBNull.Value)
				{
					Row["Inactive"] = false;
				}
				if (Row["ePrescribe"] == DBNull.Value)
				{
					Row["ePrescribe"] = false;
				}
				if (Row["UserDefined"] == DBNull.Value)
				{
					// UserDefined defaults to 1, whereas Inactive and ePrescribe default to false.
					Row["UserDefined"] = 1;
				}
				if (Row["LastModifiedDate"] == DBNull.Value)
				{
					// The default timestamp is stored in UTC, matching the AlwaysUT behavior the
					// map declares for this column.
					Row["LastModifiedDate"] = System.DateTime.UtcNow;
				}
				return;
			});
			}
		}
		#region Property accessors and businss methods

		/// <summary>
		/// Gets or sets the value of the eRxIdentificationQualifierUid attribute as a System.Guid value.
		/// </summary>
		public virtual System.Guid eRxIdentificationQualifierUid
		{
			get
			{
				return GetRowValue<System.Guid>("eRxIdentificationQualifierUid", false);
			}
			set
			{
				SetRowValue<System.Guid>("eRxIdentificationQualifierUid", value, true);
			}
		}
		/// <summary>
		/// Gets or sets the value of the ExternalID attribute as a System.String value.
		/// </summary>
		public virtual System.String ExternalID
		{
			get
			{
				return GetRowValue<System.String>("ExternalID", false);
			}
			set
			{
				SetRowValue<System.String>("ExternalID", value, false);
			}
		}
		/// <summary>
		/// Gets or sets the value of the Code attribute as a System.String value.
		/// </summary>
		public virtual System.String Code
		{
			get
			{
				return GetRowValue<System.String>("Code", true);
			}
			set
			{
				SetRowValue<System.String>("Code", value, true);
			}
		}
		/// <summary>
		/// Gets or sets the value of the XMLTag attribute as a System.String value.
		/// </summary>
		public virtual System.String XMLTag
		{
			get
			{
				return GetRowValue<System.String>("XMLTag", true);
			}
			set
			{
				SetRowValue<System.String>("XMLTag", value, true);
			}
		}
		/// <summary>
		/// Gets or sets the value of the CodeName attribute as a System.String value.
		/// </summary>
		public virtual System.String CodeName
		{
			get
			{
				return GetRowValue<System.String>("CodeName", true);
			}
			set
			{
				SetRowValue<System.String>("CodeName", value, true);
			}
		}
		/// <summary>
		/// Gets or sets the value of the Name attribute as a System.String value.
		/// </summary>
		public virtual System.String Name
		{
			get
			{
				return GetRowValue<System.String>("Name", false);
			}
			set
			{
				SetRowValue<System.String>("Name", value, false);
			}
		}
		/// <summary>
		/// Gets or sets the value of the Inactive attribute as a System.Boolean value.
		/// </summary>
		public virtual System.Boolean Inactive
		{
			get
			{
				return GetRowValue<System.Boolean>("Inactive", true);
			}
			set
			{
				SetRowValue<System.Boolean>("Inactive", value, true);
			}
		}
		/// <summary>
		/// Gets or sets the value of the ePrescribe attribute as a System.Boolean value.
		/// </summary>
		public virtual System.Boolean ePrescribe
		{
			get
			{
				return GetRowValue<System.Boolean>("ePrescribe", true);
			}
			set
			{
				SetRowValue<System.Boolean>("ePrescribe", value, true);
			}
		}
		/// <summary>
		/// Gets or sets the value of the QualifierType attribute as a System.String value.
		/// </summary>
		public virtual System.String QualifierType
		{
			get
			{
				return GetRowValue<System.String>("QualifierType", false);
			}
			set
			{
				SetRowValue<System.String>("QualifierType", value, false);
			}
		}
		/// <summary>
		/// Gets or sets the value of the UserDefined attribute as a System.Int16 value.
		/// </summary>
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
		/// Gets or sets the value of the LastModifiedDate attribute as a System.DateTime value.
		/// </summary>
		public virtual System.DateTime LastModifiedDate
		{
			// The row holds UTC and this getter converts it to local time. DateTime.MinValue is
			// passed through unchanged as an "unset" marker, so it never shifts by the local
			// offset.
			get
			{
				System.DateTime time = GetRowValue<System.DateTime>("LastModifiedDate", true);

				if (time != DateTime.MinValue)
				{
					return time.ToLocalTime();
				}
				else
				{
					return time;
				}
			}
			set
			{
				// Values are stored as UTC. For example, 10:00 local at UTC+2 is stored as 08:00,
				// and MinValue is kept as is.
				System.DateTime time = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (time == DateTime.MinValue)?time:time.ToUniversalTime(), true);
			}
		}
		/// <summary>
		/// Gets or sets the value of the LastModifiedByUid attribute as a System.Guid value.
		/// </summary>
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

		/// <summary>
		/// Determines if the property contains a database null value.
		/// </summary>
		/// <param name="propName">Name of the property.</param>
		/// <returns>
		/// True if the property value is a database null; otherwise false.
		/// </returns>
		public override bool IsDBNullValue(string propName)
		{
			// The null check runs under the read lock so it does not race the write-locked default
			// filling or null assignment.
			return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, delegate()
			{
			switch (propName)
			{
				case "eRxIdentificationQualifierUid" : return Row["eRxIdentificationQualifierUid"] == DBNull.Value;
				case "ExternalID" : return Row["ExternalID"] == DBNull.Value;
				case "Code" : return Row["Code"] == DBNull.Value;
				case "XMLTag" : return Row["XMLTag"] == DBNull.Value;
				case "CodeName" : return Row["CodeName"] == DBNull.Value;
				case "Name" : return Row["Name"] == DBNull.Value;
				case "Inactive" : return Row["Inactive"] == DBNull.Value;
				case "ePrescribe" : return Row["ePrescribe"] == DBNull.Value;
				case "QualifierType" : return Row["QualifierType"] == DBNull.Value;
				case "UserDefined" : return Row["UserDefined"] == DBNull.Value;
				case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value;
				case "LastModifiedByUid" : return Row["LastModifiedByUid"] == DBNull.Value;
			// An unknown property name reports false instead of throwing.
			default : return false;
			}
			});
		}

		/// <summary>
		/// Gets a value indicating whether the object is complete. An object is complete when all
		/// required fields have been set; otherwise an object is incomplete. An incomplete object cannot be saved.
		/// </summary>
		public override bool IsComplete
		{
			get
			{
				// These are the columns the map's schema leaves non-nullable. LastModifiedDate is
				// required by IsRequired but is not checked here; the constructor default normally
				// sets it on new rows.
				return
				Row["eRxIdentificationQualifierUid"] != DBNull.Value && 
				Row["Code"] != DBNull.Value && 
				Row["XMLTag"] != DBNull.Value && 
				Row["CodeName"] != DBNull.Value && 
				Row["Inactive"] != DBNull.Value && 
				Row["ePrescribe"] != DBNull.Value && 
				Row["UserDefined"] != DBNull.Value && 
				true;
			}
		}

		/// <summary>
		/// Returns the value of the given property.
		/// </summary>
		/// <param name="propName">The name of the property to return.</param>
		/// <returns>The value, or null if the property does not exist.</returns>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				// The Guid columns return their typed value directly, without the DBNull check the
				// other columns get, so a null Guid is never reported as null here.
				case "eRxIdentificationQualifierUid" : return eRxIdentificationQualifierUid;
				case "ExternalID" : return Row["ExternalID"] == DBNull.Value? null : (object)ExternalID;
				case "Code" : return Row["Code"] == DBNull.Value? null : (object)Code;
				case "XMLTag" : return Row["XMLTag"] == DBNull.Value? null : (object)XMLTag;
				case "CodeName" : return Row["CodeName"] == DBNull.Value? null : (object)CodeName;
				case "Name" : return Row["Name"] == DBNull.Value? null : (object)Name;
				case "Inactive" : return Row["Inactive"] == DBNull.Value? null : (object)Inactive;
				case "ePrescribe" : return Row["ePrescribe"] == DBNull.Value? null : (object)ePrescribe;
				case "QualifierType" : return Row["QualifierType"] == DBNull.Value? null : (object)QualifierType;
				case "UserDefined" : return Row["UserDefined"] == DBNull.Value? null : (object)UserDefined;
				case "LastModifiedDate" : return Row["LastModifiedDate"] == DBNull.Value? null : (object)LastModifiedDate;
				case "LastModifiedByUid" : return LastModifiedByUid;
			}
			// Names not handled above fall through to the base class.
			return base.GetProperty(propName);
		}

		/// <summary>
		/// Sets the value of the given property.
		/// </summary>
		/// <param name="propName">The name of the property to set.</param>
		/// <param name="value">The new value of the property. If the value is null, the database null value is used.></param>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				// A null Guid becomes Guid.Empty, never DBNull, so this column cannot be cleared
				// through SetProperty.
				case "eRxIdentificationQualifierUid":	eRxIdentificationQualifierUid = (Guid)Convert.ChangeType((value==null? Guid.Empty : value), typeof(System.Guid)); break;
				// A null value writes DBNull straight to the row under the write lock, bypassing
				// the typed setter. Convert.ChangeType throws on values it cannot convert.
				case "ExternalID":	if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value); } else ExternalID = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "Code":	if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Code"] = DBNull.Value); } else Code = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "XMLTag":	if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["XMLTag"] = DBNull.Value); } else XMLTag = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "CodeName":	if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CodeName"] = DBNull.Value); } else CodeName = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "Name":	if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value); } else Name = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "Inactive":	if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value); } else Inactive = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "ePrescribe":	if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ePrescribe"] = DBNull.Value); } else ePrescribe = (System.Boolean)Convert.ChangeType(value, typeof(System.Boolean)); break;
				case "QualifierType":	if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["QualifierType"] = DBNull.Value); } else QualifierType = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				// Convert.ChangeType to Int16 throws OverflowException for values outside
				// -32768..32767.
				case "UserDefined":	if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); } else UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16)); break;
				case "LastModifiedDate":	if (value == null) { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); } else LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime)); break;
				// A null becomes Guid.Empty, as for the key column.
				case "LastModifiedByUid":	LastModifiedByUid = (Guid)Convert.ChangeType((value==null? Guid.Empty : value), typeof(System.Guid)); break;
				default:	base.SetProperty(propName, value); break;
			}
		}
		#endregion
	}
}
