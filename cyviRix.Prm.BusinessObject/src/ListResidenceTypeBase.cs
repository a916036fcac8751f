/*
 * Wraps one ListResidenceType DataRow as a typed entity. Typed properties read and write the row,
 * while GetProperty and SetProperty give the same access by name, with null mapped to DBNull.
 * IsDBNullValue and IsComplete report which columns hold values. A newly created object gets
 * default values in its constructor, and every object gets a PatientResidenceType relation. Row
 * access in the constructor, in IsDBNullValue and in SetProperty's null branches runs under the
 * context's per-table read or write lock.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// This is the base business object class for ListResidenceType.
	/// </summary>
    [ExcludeFromCodeCoverage]
	public class ListResidenceTypeBase : EntityObject<ListResidenceType> {
		private readonly PatientRelation _PatientResidenceType;

		#region constructors
		/// <summary>
		/// Defaults are filled only for a newly created row, and only where a column is still
		/// DBNull, so values already in the row are kept. A new empty row gets a fresh Guid key,
		/// Inactive false, the current UTC time and UserDefined 1. The relation is created and
		/// registered for every object, whether created or loaded, under the name the entity map
		/// resolves.
		/// </summary>
		public ListResidenceTypeBase(DataRow aRow, ObjectContext aContext)
			: base(aRow, aContext) {
			if (IsCreated) {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if (Row["ResidenceTypeUid"] == DBNull.Value) {
						Row["ResidenceTypeUid"] = System.Guid.NewGuid();
					}
					if (Row["Inactive"] == DBNull.Value) {
						Row["Inactive"] = false;
					}
					if (Row["LastModifiedDate"] == DBNull.Value) {
						Row["LastModifiedDate"] = DateTime.UtcNow;
					}
					if (Row["UserDefined"] == DBNull.Value) {
						Row["UserDefined"] = 1;
					}
				});
			}
			_PatientResidenceType = new PatientRelation(this, "PatientResidenceType", System.Data.Rule.None, System.Data.Rule.None);
			AddRelation("PatientResidenceType", emap.GetRelationInfo("PatientResidenceType"), _PatientResidenceType);
		}
		#endregion

		#region Properties

		public virtual System.Guid ResidenceTypeUid { 
			get { return GetRowValue<System.Guid>("ResidenceTypeUid", false); }
			set { SetRowValue<System.Guid>("ResidenceTypeUid", value, true);}
		}

		public virtual string ExternalID { 
			get { return GetRowValue<System.String>("ExternalID", false); }
			set { SetRowValue<System.String>("ExternalID", value, false);}
		}

		public virtual bool Inactive { 
			get { return GetRowValue<System.Boolean>("Inactive", true); }
			set { SetRowValue<System.Boolean>("Inactive", value, true);}
		}

		public virtual string Name { 
			get { return GetRowValue<System.String>("Name", true); }
			set { SetRowValue<System.String>("Name", value, true);}
		}

		public virtual string ANSICode { 
			get { return GetRowValue<System.String>("ANSICode", false); }
			set { SetRowValue<System.String>("ANSICode", value, false);}
		}

		public virtual string Notes { 
			get { return GetRowValue<System.String>("Notes", false); }
			set { SetRowValue<System.String>("Notes", value, false);}
		}

		public virtual System.Guid LastModifiedByUid { 
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
		}

		/// <summary>
		/// Stored in UTC and returned in local time. With local time at UTC+2, setting 12:00 stores
		/// 10:00, and reading it back gives 12:00 again. DateTime.MinValue passes through unchanged
		/// in both directions.
		/// </summary>
		public virtual DateTime LastModifiedDate {
			get {
				DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
				return (val != DateTime.MinValue) ? val.ToLocalTime() : val;
			}
			set {
				DateTime d = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", (d != DateTime.MinValue) ? d.ToUniversalTime() : d, true);
			}
		}

		public virtual short UserDefined { 
			get { return GetRowValue<System.Int16>("UserDefined", true); }
			set { SetRowValue<System.Int16>("UserDefined", value, true);}
		}

		#endregion
		
		#region Relationship properties
		public PatientRelation PatientResidenceType 
		{ 
			get { return _PatientResidenceType; }
		}

		#endregion

		#region Utility methods
		/// <summary>
		/// Reads the row under the table's read lock; any name not listed returns false even though
		/// it is not a column.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => propName switch
            {
                "ResidenceTypeUid" => Row["ResidenceTypeUid"] == DBNull.Value,
                "ExternalID" => Row["ExternalID"] == DBNull.Value,
                "Inactive" => Row["Inactive"] == DBNull.Value,
                "Name" => Row["Name"] == DBNull.Value,
                "ANSICode" => Row["ANSICode"] == DBNull.Value,
                "Notes" => Row["Notes"] == DBNull.Value,
                "LastModifiedByUid" => Row["LastModifiedByUid"] == DBNull.Value,
                "LastModifiedDate" => Row["LastModifiedDate"] == DBNull.Value,
                "UserDefined" => Row["UserDefined"] == DBNull.Value,_ => false,
            });
		}

		/// <summary>
		/// True only when ResidenceTypeUid, Inactive, Name and UserDefined all hold values; the
		/// remaining columns are not checked.
		/// </summary>
		public override bool IsComplete => Row["ResidenceTypeUid"] != DBNull.Value &&
                                           Row["Inactive"] != DBNull.Value &&
                                           Row["Name"] != DBNull.Value &&
                                           Row["UserDefined"] != DBNull.Value
			;
		/// <summary>
		/// Nullable columns return null for DBNull instead of a typed default. ResidenceTypeUid and
		/// LastModifiedByUid come straight from their typed properties, and LastModifiedDate comes
		/// back in local time through its property. Unknown names go to the base class.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "ResidenceTypeUid" : return ResidenceTypeUid;
				case "ExternalID" : return (Row["ExternalID"] == DBNull.Value) ? null : (object) ExternalID ;
				case "Inactive" : return (Row["Inactive"] == DBNull.Value) ? null : (object) Inactive ;
				case "Name" : return (Row["Name"] == DBNull.Value) ? null : (object) Name ;
				case "ANSICode" : return (Row["ANSICode"] == DBNull.Value) ? null : (object) ANSICode ;
				case "Notes" : return (Row["Notes"] == DBNull.Value) ? null : (object) Notes ;
				case "LastModifiedByUid" : return LastModifiedByUid;
				case "LastModifiedDate" : return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object) LastModifiedDate ;
				case "UserDefined" : return (Row["UserDefined"] == DBNull.Value) ? null : (object) UserDefined ;
				default:
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Null writes DBNull straight to the row under the write lock, bypassing the typed setter,
		/// except for the two Guid columns, where null becomes Guid.Empty. Other values pass
		/// through Convert.ChangeType first: the int 5 becomes the short 5 for UserDefined, and the
		/// string "true" becomes true for Inactive. A value that cannot convert throws from
		/// Convert.ChangeType.
		/// </summary>
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{
				case "ResidenceTypeUid": 
					ResidenceTypeUid = (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "ExternalID": 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ExternalID"] = DBNull.Value);
					}
					else {
						ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
 
					break;
				case "Inactive": 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
					}
					else {
						Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean));
					}
 
					break;
				case "Name": 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
					}
					else {
						Name = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
 
					break;
				case "ANSICode": 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["ANSICode"] = DBNull.Value);
					}
					else {
						ANSICode = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
 
					break;
				case "Notes": 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Notes"] = DBNull.Value);
					}
					else {
						Notes = (System.String) Convert.ChangeType(value, typeof(System.String));
					}
 
					break;
				case "LastModifiedByUid": 
					LastModifiedByUid = (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid));
					break;
				case "LastModifiedDate":
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
					}
					else {
						// Going through the property converts the value to UTC before it is
						// stored.
						LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
					}
 
					break;
				case "UserDefined": 
					if (value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value);
					}
					else {
						UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16));
					}
 
					break;
				default:
					base.SetProperty(propName, value);
					break;
			}
		}
		#endregion
	}
}
