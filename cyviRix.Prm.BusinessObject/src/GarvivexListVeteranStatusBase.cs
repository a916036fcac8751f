/*
 * Gives a typed view over one GarvivexListVeteranStatus DataRow, where each property reads or
 * writes its column through the base row helpers. The string-keyed GetProperty and SetProperty
 * route to those properties, so callers can work by column name. A null from the generic API
 * becomes DBNull in the row, and DBNull reads back as null, except for the two Guid columns, which
 * go through their typed properties. Row writes in the constructor and in the null branches of
 * SetProperty run under the context's write lock keyed by the table name. IsDBNullValue reads
 * under the matching read lock.
 */
using System;
namespace cyviRix.Prm.BusinessObject {
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Generated base for GarvivexListVeteranStatus holding typed accessors over the underlying DataRow.
/// </summary>
[ExcludeFromCodeCoverage]
public class GarvivexListVeteranStatusBase : EntityObject<GarvivexListVeteranStatus> {
	/// <summary>
	/// When IsCreated is true, fills defaults only into columns that are still DBNull, so values
	/// already in the row are kept. The defaults are a new Guid key, Inactive false and UserDefined
	/// 1.
	/// </summary>
	public GarvivexListVeteranStatusBase(System.Data.DataRow aRow, ObjectContext aContext) : base(aRow, aContext) {
		if (this.IsCreated) {
			Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate {
				if (Row["VeteranStatusUid"] == DBNull.Value) 
					Row["VeteranStatusUid"] = System.Guid.NewGuid();
				if (Row["Inactive"] == DBNull.Value) 
					Row["Inactive"] = false;
				if (Row["UserDefined"] == DBNull.Value) 
					Row["UserDefined"] = 1;
			});
		}
	}

	#region Property Definitions
	public virtual System.Guid VeteranStatusUid {
		get { return GetRowValue<System.Guid>("VeteranStatusUid", false); }
		set { SetRowValue<System.Guid>("VeteranStatusUid", value, true); }
	}
	public virtual string ExternalID {
		get { return GetRowValue<string>("ExternalID", false); }
		set { SetRowValue<string>("ExternalID", value, false); }
	}
	public virtual bool Inactive {
		get { return GetRowValue<bool>("Inactive", true); }
		set { SetRowValue<bool>("Inactive", value, true); }
	}
	public virtual string Name {
		get { return GetRowValue<string>("Name", true); }
		set { SetRowValue<string>("Name", value, true); }
	}
	public virtual string Notes {
		get { return GetRowValue<string>("Notes", false); }
		set { SetRowValue<string>("Notes", value, false); }
	}
	public virtual Int16 UserDefined {
		get { return GetRowValue<Int16>("UserDefined", true); }
		set { SetRowValue<Int16>("UserDefined", value, true); }
	}
	public virtual System.Guid LastModifiedByUid {
		get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
		set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
	}
	/// <summary>
	/// Stored as UTC and returned as local time. DateTime.MinValue passes through unconverted in
	/// both directions, so it can still mark an unset value. For example, on a machine at UTC+2,
	/// setting 10:00 local stores 08:00, and reading it back gives 10:00.
	/// </summary>
	public virtual System.DateTime LastModifiedDate {
		get { 
			System.DateTime dateValue = GetRowValue<System.DateTime>("LastModifiedDate", true);
			if (dateValue != DateTime.MinValue)
				return dateValue.ToLocalTime();
			return dateValue;				
		}
		set { SetRowValue<System.DateTime>("LastModifiedDate", 
			  (value == DateTime.MinValue ? value : value.ToUniversalTime()), true); }
	}
	#endregion

	/// <summary>
	/// Checks the raw column under the read lock. An unknown name returns false rather than
	/// throwing.
	/// </summary>
	public override bool IsDBNullValue(string propName) {
		return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate {		
		switch (propName) {
		case "VeteranStatusUid" : 
			return Row["VeteranStatusUid"] == DBNull.Value;
		case "ExternalID" : 
			return Row["ExternalID"] == DBNull.Value;
		case "Inactive" : 
			return Row["Inactive"] == DBNull.Value;
		case "Name" : 
			return Row["Name"] == DBNull.Value;
		case "Notes" : 
			return Row["Notes"] == DBNull.Value;
		case "UserDefined" : 
			return Row["UserDefined"] == DBNull.Value;
		case "LastModifiedByUid" : 
			return Row["LastModifiedByUid"] == DBNull.Value;
		case "LastModifiedDate" : 
			return Row["LastModifiedDate"] == DBNull.Value;
		}
		return false;});
	}

	/// <summary>
	/// True only when the key, Inactive, Name and UserDefined columns all hold values; the other
	/// four columns may be DBNull.
	/// </summary>
	public override bool IsComplete {
		get {
			return  Row["VeteranStatusUid"] != DBNull.Value
			 && Row["Inactive"] != DBNull.Value
			 && Row["Name"] != DBNull.Value
			 && Row["UserDefined"] != DBNull.Value
			;
		}
	}

	#region Property accessors and setters
	/// <summary>
	/// DBNull columns come back as null instead of a typed default, so a caller can tell an empty
	/// Name from a missing one. LastModifiedDate goes through its property, so it comes back in
	/// local time.
	/// </summary>
	public override object GetProperty(string propName) {
		switch (propName) {
		case "VeteranStatusUid" : 
			return VeteranStatusUid;
		case "ExternalID" : 
			return Row["ExternalID"] == DBNull.Value ? null : (object) ExternalID;
		case "Inactive" : 
			return Row["Inactive"] == DBNull.Value ? null : (object) Inactive;
		case "Name" : 
			return Row["Name"] == DBNull.Value ? null : (object) Name;
		case "Notes" : 
			return Row["Notes"] == DBNull.Value ? null : (object) Notes;
		case "UserDefined" : 
			return Row["UserDefined"] == DBNull.Value ? null : (object) UserDefined;
		case "LastModifiedByUid" : 
			return LastModifiedByUid;
		case "LastModifiedDate" : 
			return Row["LastModifiedDate"] == DBNull.Value ? null : (object) LastModifiedDate;
		default: return base.GetProperty(propName); 
		}
	}

	/// <summary>
	/// A null value for VeteranStatusUid or LastModifiedByUid becomes Guid.Empty rather than
	/// DBNull. For the other columns, null writes DBNull straight to the row and skips the typed
	/// setter. Non-null values are converted with Convert.ChangeType, so 40000 for UserDefined
	/// throws OverflowException, and a non-numeric string throws FormatException.
	/// </summary>
	public override void SetProperty(string propName, object value) {
		switch (propName) {
		case "VeteranStatusUid" : 
			VeteranStatusUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
			break;
		case "ExternalID" : 
			if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["ExternalID"] = DBNull.Value);
			else
				ExternalID = (string) Convert.ChangeType(value, typeof(string));
			break;
		case "Inactive" : 
			if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["Inactive"] = DBNull.Value);
			else
				Inactive = (bool) Convert.ChangeType(value, typeof(bool));
			break;
		case "Name" : 
			if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["Name"] = DBNull.Value);
			else
				Name = (string) Convert.ChangeType(value, typeof(string));
			break;
		case "Notes" : 
			if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["Notes"] = DBNull.Value);
			else
				Notes = (string) Convert.ChangeType(value, typeof(string));
			break;
		case "UserDefined" : 
			if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["UserDefined"] = DBNull.Value);
			else
				UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16));
			break;
		case "LastModifiedByUid" : 
			LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof(System.Guid));
			break;
		case "LastModifiedDate" : 
			if (value == null)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, ()=> Row["LastModifiedDate"] = DBNull.Value);
			else
				LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime));
			break;
		default: base.SetProperty(propName, value); break;
		}
	}

	#endregion

}
}
