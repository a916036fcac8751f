/*
 * Wraps one DataRow of the ListScantronPublishedForm table as a typed entity. When a new object is
 * created, the constructor fills the default key, flags and timestamp under the context's
 * table-level write lock. Typed properties read and write row columns through GetRowValue and
 * SetRowValue, while GetProperty and SetProperty route name-based access to those properties and
 * translate DBNull to and from null. LastModifiedDate is stored in UTC and returned in local time.
 * IsDBNullValue and FileSizeNull inspect the raw row under the read lock for the same table name.
 */
using log4net;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
#pragma warning disable 0219
#pragma warning disable 1591
namespace cyviRix.Prm.BusinessObject {
	/// <summary>
	/// Generated base for the ListScantronPublishedForm entity, parameterized with that type so the
	/// base returns typed results.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListScantronPublishedFormBase : EntityObject<ListScantronPublishedForm> {
		
		/// <summary>
		/// Defaults are applied only when IsCreated is true, so rows loaded from storage keep their
		/// values; a new row carrying only Name gets a fresh GUID key, Inactive false, UserDefined
		/// 1 and the current UTC time.
		/// </summary>
		public ListScantronPublishedFormBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
		{
			if(IsCreated)
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){
					if(aRow["ScantronPublishedFormUid"] == DBNull.Value) aRow["ScantronPublishedFormUid"] = Guid.NewGuid();
					if(aRow["Inactive"] == DBNull.Value) aRow["Inactive"] = false;
					// UTC matches the convention of the LastModifiedDate setter, which converts
					// values to universal time before storing.
					if(aRow["LastModifiedDate"] == DBNull.Value) aRow["LastModifiedDate"] = DateTime.UtcNow;
					if(aRow["UserDefined"] == DBNull.Value) aRow["UserDefined"] = (short)1;
				});
		}
		
		public virtual System.Guid ScantronPublishedFormUid {
			get {
				return GetRowValue<System.Guid>("ScantronPublishedFormUid", false);
			}
			set {
				SetRowValue<System.Guid>("ScantronPublishedFormUid", value, true);
			}
		}
		
		public virtual byte[] FileContent {
			get {
				return GetRowValue<byte[]>("FileContent", false);
			}
			set {
				SetRowValue<byte[]>("FileContent", value, false);
			}
		}
		
		public virtual string FileType {
			get {
				return GetRowValue<string>("FileType", false);
			}
			set {
				SetRowValue<string>("FileType", value, false);
			}
		}
		
		public virtual int FileSize {
			get {
				return GetRowValue<int>("FileSize", false);
			}
			set {
				SetRowValue<int>("FileSize", value, false);
			}
		}
		
		/// <summary>
		/// Nullable view of FileSize: a DBNull column reads as null, otherwise the FileSize
		/// getter's value; assigning null writes DBNull directly, while any other value goes
		/// through the FileSize setter.
		/// </summary>
		public virtual int? FileSizeNull {
			get {
				return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,delegate(){object v = Row["FileSize"]; return v == DBNull.Value? default(int?):FileSize;});
			}
			set {
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
					delegate(){
						if(value == null) {
							Row["FileSize"] = DBNull.Value;
						} else {
							FileSize = value.Value;
						}
					});
			}
		}
		
		public virtual string ExternalID {
			get {
				return GetRowValue<string>("ExternalID", false);
			}
			set {
				SetRowValue<string>("ExternalID", value, false);
			}
		}
		
		public virtual string Name {
			get {
				return GetRowValue<string>("Name", true);
			}
			set {
				SetRowValue<string>("Name", value, true);
			}
		}
		
		public virtual string Notes {
			get {
				return GetRowValue<string>("Notes", false);
			}
			set {
				SetRowValue<string>("Notes", value, false);
			}
		}
		
		public virtual bool Inactive {
			get {
				return GetRowValue<bool>("Inactive", true);
			}
			set {
				SetRowValue<bool>("Inactive", value, true);
			}
		}
		
		/// <summary>
		/// Stored values are UTC; for example, 12:00 stored reads as 14:00 on a machine two hours
		/// ahead of UTC. DateTime.MinValue is returned unchanged so the sentinel survives the round
		/// trip.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
			    var d = GetRowValue<System.DateTime>("LastModifiedDate", true);
			    if (d == DateTime.MinValue) return d;
			    return d.ToLocalTime();
			}
			// ToUniversalTime treats Local and Unspecified values as local time and leaves Utc
			// values as they are; MinValue is stored as-is so the getter gives it back unchanged.
			set {
				DateTime d  = (DateTime)Convert.ChangeType(value, typeof(DateTime));
			    SetRowValue<System.DateTime>("LastModifiedDate", d == DateTime.MinValue ? d : d.ToUniversalTime(), true);
			}
		}
		
		public virtual System.Guid LastModifiedByUid {
			get {
				return GetRowValue<System.Guid>("LastModifiedByUid", false);
			}
			set {
				SetRowValue<System.Guid>("LastModifiedByUid", value, false);
			}
		}
		
		public virtual short UserDefined {
			get {
				return GetRowValue<short>("UserDefined", true);
			}
			set {
				SetRowValue<short>("UserDefined", value, true);
			}
		}
		
		/// <summary>
		/// Inspects the raw row under the read lock; an unknown property name returns false instead
		/// of throwing.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate(){
				switch(propName) {
					case "ScantronPublishedFormUid":
							return Row["ScantronPublishedFormUid"] == DBNull.Value;
					case "FileContent":
							return Row["FileContent"] == DBNull.Value;
					case "FileType":
							return Row["FileType"] == DBNull.Value;
					case "FileSize":
							return Row["FileSize"] == DBNull.Value;
					case "ExternalID":
							return Row["ExternalID"] == DBNull.Value;
					case "Name":
							return Row["Name"] == DBNull.Value;
					case "Notes":
							return Row["Notes"] == DBNull.Value;
					case "Inactive":
							return Row["Inactive"] == DBNull.Value;
					case "LastModifiedDate":
							return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid":
							return Row["LastModifiedByUid"] == DBNull.Value;
					case "UserDefined":
							return Row["UserDefined"] == DBNull.Value;
					default:
						return false;
				}
			});
		}
		
		/// <summary>
		/// A new object already has the key, Inactive and UserDefined from the constructor, so it
		/// becomes complete once Name is set; LastModifiedDate is not part of this test.
		/// </summary>
		public override bool IsComplete {
			get {
				return 
					Row["ScantronPublishedFormUid"] != DBNull.Value
&& 					Row["Name"] != DBNull.Value
&& 					Row["Inactive"] != DBNull.Value
&& 					Row["UserDefined"] != DBNull.Value
;
			}
		}
		
		/// <summary>
		/// Nullable columns come back as null rather than a typed default when they hold DBNull.
		/// ScantronPublishedFormUid and LastModifiedByUid are returned straight from their getters.
		/// LastModifiedDate comes back in local time, and unknown names go to the base class.
		/// </summary>
		public override Object GetProperty(string propName) {
			switch(propName) {
				case "ScantronPublishedFormUid":
					return ScantronPublishedFormUid;
				case "FileContent":
					return (Row["FileContent"] == DBNull.Value) ? (object)null : FileContent;
				case "FileType":
					return (Row["FileType"] == DBNull.Value) ? (object)null : FileType;
				case "FileSize":
					return (Row["FileSize"] == DBNull.Value) ? (object)null : FileSize;
				case "ExternalID":
					return (Row["ExternalID"] == DBNull.Value) ? (object)null : ExternalID;
				case "Name":
					return (Row["Name"] == DBNull.Value) ? (object)null : Name;
				case "Notes":
					return (Row["Notes"] == DBNull.Value) ? (object)null : Notes;
				case "Inactive":
					return (Row["Inactive"] == DBNull.Value) ? (object)null : Inactive;
				case "LastModifiedDate":
					return (Row["LastModifiedDate"] == DBNull.Value) ? (object)null : LastModifiedDate;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "UserDefined":
					return (Row["UserDefined"] == DBNull.Value) ? (object)null : UserDefined;
			default:
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// For most columns, null writes DBNull under the write lock, and any other value is
		/// converted with Convert.ChangeType and passed to the typed setter. A value that cannot be
		/// converted makes Convert.ChangeType throw; for example, "abc" for FileSize throws a
		/// FormatException.
		/// </summary>
		public override void SetProperty(string propName, Object value)
		{
			switch(propName) {
				case "ScantronPublishedFormUid":
					// The two GUID properties map null to Guid.Empty instead of DBNull.
					ScantronPublishedFormUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "FileContent":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){return Row["FileContent"] = DBNull.Value;});
					} else {
						FileContent = (byte[])Convert.ChangeType(value, typeof(byte[]));
					}
					break;
				case "FileType":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){return Row["FileType"] = DBNull.Value;});
					} else {
						FileType = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "FileSize":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){return Row["FileSize"] = DBNull.Value;});
					} else {
						FileSize = (int)Convert.ChangeType(value, typeof(int));
					}
					break;
				case "ExternalID":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){return Row["ExternalID"] = DBNull.Value;});
					} else {
						ExternalID = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Name":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){return Row["Name"] = DBNull.Value;});
					} else {
						Name = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Notes":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){return Row["Notes"] = DBNull.Value;});
					} else {
						Notes = (string)Convert.ChangeType(value, typeof(string));
					}
					break;
				case "Inactive":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){return Row["Inactive"] = DBNull.Value;});
					} else {
						Inactive = (bool)Convert.ChangeType(value, typeof(bool));
					}
					break;
				case "LastModifiedDate":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){return Row["LastModifiedDate"] = DBNull.Value;});
					} else {
					    // Going through the property setter applies the UTC conversion.
					    LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
					}
					break;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(System.Guid));
					break;
				case "UserDefined":
					if(value == null) {
						Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate(){return Row["UserDefined"] = DBNull.Value;});
					} else {
						UserDefined = (short)Convert.ChangeType(value, typeof(short));
					}
					break;
			default:
					base.SetProperty(propName, value);
					break;
			}
		}
	}
}
#pragma warning restore 0219
#pragma warning restore 1591
