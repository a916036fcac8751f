/*
 * Wraps one eReportFiles data row as a typed entity, keeping dates in UTC in the row and in local
 * time to callers. Each property reads or writes a single column by name, and most row access
 * outside the typed getters and setters runs under the context's read or write lock keyed by the
 * table name. The constructor fills the key and modification date for newly created rows and
 * registers the downloadedFile relation. GetProperty, SetProperty and IsDBNullValue route string
 * property names onto the typed properties, so nulls and time-zone conversion are handled in one
 * place.
 */
#pragma warning disable 1591
#pragma warning disable 0219

using System;
using System.Data;
using System.Data.SqlClient;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Base class for all things pertaining to eReportFiles
	/// </summary>
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
	public class eReportFilesBase : EntityObject<eReportFiles> {
	
		public eReportFilesBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { 
			// Defaults are applied only to newly created rows and only where the column is still
			// DBNull, so a key or date already put into the row is kept.
			if(IsCreated) {
				this.Context.EntityObjectLock.PerformUsingWriteLock<object>(emap.TableName, 
				  delegate() {
				if (Row["eReportFileUid"] == DBNull.Value) {
					Row["eReportFileUid"] = Guid.NewGuid();
				}

				if (Row["LastModifiedDate"] == DBNull.Value) {
					// Stored as UTC; the LastModifiedDate getter turns it back into local time.
					Row["LastModifiedDate"] = DateTime.UtcNow;
				}

					return null;
				  }
				 );
			}
			// The name registered here must match the relation name the entity map defines for the
			// downloadedFile property.
			AddRelation("downloadedFile", base.EntityMap.GetRelationInfo("downloadedFile"));
		}
		
		/// <summary>
		/// Gets or sets the EReportFileUid value.  Primary Key
		/// </summary>
		public virtual System.Guid eReportFileUid {
			get {
				return (System.Guid)GetRowValue<System.Guid>("eReportFileUid");
			}
			set { 
				SetRowValue<System.Guid>("eReportFileUid", (System.Guid)value, true);
			}
		}
		
		/// <summary>
		/// Gets or sets the CreateDate value.
		/// </summary>
		public virtual System.DateTime createDate {
			get {
				System.DateTime __value = (System.DateTime)GetRowValue<System.DateTime>("createDate");
				// MinValue is passed through unconverted so an unset date stays recognisable and
				// the time-zone shift cannot push it outside the DateTime range.
				if (__value != System.DateTime.MinValue) {
					return __value.ToLocalTime();
				}
				else {
					return __value;
				}
			}
			set { 
				// Local input is converted to UTC before storing; for example, 10:00 local at
				// UTC+2 is stored as 08:00 and read back as 10:00.
				System.DateTime __value = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				if (__value != System.DateTime.MinValue) {
					__value = __value.ToUniversalTime();
				}
				SetRowValue<System.DateTime>("createDate", __value, false);
			}
		}
		
		/// <summary>
		/// Gets or sets the CreateDate value.
		/// </summary>
		public virtual System.DateTime? createDateNull {
			get {
				return this.Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, 
				  delegate() {object value = Row["createDate"];
				if (value != DBNull.Value) {
					return createDate;
				}
				return null;
					
				  }
				 );
			}
			set {
				this.Context.EntityObjectLock.PerformUsingWriteLock<System.DateTime?>(emap.TableName, 
				  delegate() {
				if (value == null) {
					Row["createDate"] = DBNull.Value;
				}
				else {
					// Going through createDate applies the UTC conversion; only the null branch
					// writes the row directly.
					createDate = value.Value;
				}
					return null;
				  }
				 );
			}
		}
		
		/// <summary>
		/// Gets or sets the FileImage value.
		/// </summary>
		public virtual System.Byte[] fileImage {
			get {
				return (System.Byte[])GetRowValue<System.Byte[]>("fileImage");
			}
			set { 
				SetRowValue<System.Byte[]>("fileImage", (System.Byte[])value);
			}
		}
		
		/// <summary>
		/// Gets or sets the Status value.
		/// </summary>
		public virtual System.String status {
			get {
				return (System.String)GetRowValue<System.String>("status");
			}
			set { 
				SetRowValue<System.String>("status", (System.String)value);
			}
		}
		
		/// <summary>
		/// Gets or sets the DownloadedFileUid value.  Foreign Key to downloadedFiles.downloadedFileUid
		/// </summary>
		public virtual System.Guid downloadedFileUid {
			get {
				return (System.Guid)GetRowValue<System.Guid>("downloadedFileUid");
			}
			set { 
				SetRowValue<System.Guid>("downloadedFileUid", (System.Guid)value);
			}
		}
		
		/// <summary>
		/// Gets or sets the LastModifiedByUid value.
		/// </summary>
		public virtual System.Guid LastModifiedByUid {
			get {
				return (System.Guid)GetRowValue<System.Guid>("LastModifiedByUid");
			}
			set { 
				SetRowValue<System.Guid>("LastModifiedByUid", (System.Guid)value);
			}
		}
		
		/// <summary>
		/// Gets or sets the LastModifiedDate value.
		/// </summary>
		public virtual System.DateTime LastModifiedDate {
			get {
				System.DateTime __value = (System.DateTime)GetRowValue<System.DateTime>("LastModifiedDate", true);
				if (__value != System.DateTime.MinValue) {
					return __value.ToLocalTime();
				}
				else {
					return __value;
				}
			}
			set { 
				System.DateTime __value = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
				if (__value != System.DateTime.MinValue) {
					__value = __value.ToUniversalTime();
				}
				SetRowValue<System.DateTime>("LastModifiedDate", __value, true);
			}
		}
		
		/// <summary>
		/// Gets or sets the downloadedFile relation's object based on DownloadedFileUid
		/// </summary>
		public virtual downloadedFiles downloadedFile {
			get {	
				// Only the key read is done under the lock; the related object is looked up after
				// the lock is released.
				Object vdownloadedFileUid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
				  delegate() {return Row["downloadedFileUid"];}
				 );
				if (vdownloadedFileUid != DBNull.Value) { 
					// A DBNull key yields null instead of a lookup.
					return (downloadedFiles)(GetRelatedObject("downloadedFiles", vdownloadedFileUid));
				}
				return null;
			}
			set {
				SetRelatedObject(value, "downloadedFileUid", "downloadedFileUid");
			}
		}
		
		public virtual downloadedFiles downloadedFilePreferred {
			get {	
				// Unlike downloadedFile, the lookup here runs inside the read lock and asks the
				// context for the object with LoadRules.Preferred; both share the same setter.
				return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
				  delegate() {
				Object vdownloadedFileUid = Row["downloadedFileUid"];
				if (vdownloadedFileUid != DBNull.Value) { 
					return Context.GetObjectFromTable<downloadedFiles>(vdownloadedFileUid, ObjectContext.LoadRules.Preferred);
				}
				return null;
				  }
				 );
			}
			set {
				SetRelatedObject(value, "downloadedFileUid", "downloadedFileUid");
			}
		}
		
		/// <summary>
		/// Property names that are not listed fall through to false, as do listed columns that hold
		/// a value.
		/// </summary>
		public override bool IsDBNullValue(string propName) {
			return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
			  delegate() {switch(propName) {
				case "eReportFileUid":
					if (Row["eReportFileUid"] == DBNull.Value) {
						return true;
					}
					break;
				case "createDate":
					if (Row["createDate"] == DBNull.Value) {
						return true;
					}
					break;
				case "fileImage":
					if (Row["fileImage"] == DBNull.Value) {
						return true;
					}
					break;
				case "status":
					if (Row["status"] == DBNull.Value) {
						return true;
					}
					break;
				case "downloadedFileUid":
					if (Row["downloadedFileUid"] == DBNull.Value) {
						return true;
					}
					break;
				case "LastModifiedByUid":
					if (Row["LastModifiedByUid"] == DBNull.Value) {
						return true;
					}
					break;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) {
						return true;
					}
					break;
			}
			return false;
			  }
			 );
		}
			
		/// <summary>
		///  A convenience method for checking primary key columns to see if they are all set.
		/// </summary>
		public override bool IsComplete {
			get {
				// eReportFileUid is the only key column, so it alone decides completeness; this
				// check reads the row without taking the lock.
				if(Row["eReportFileUid"] == DBNull.Value) {
					return false;
				}
				return true;
			}
		}
		
		/// <summary>
		/// Returns a strongly typed value associated with a particular propery name
		/// </summary>
		/// <param name="propName">The name of the objectproperty for which to retrieve the value</param>
		/// <returns></returns>
		public override object GetProperty(string propName) {
			switch(propName) {
				// The three Guid properties are returned through their typed getters with no
				// DBNull check, unlike createDate, fileImage, status and LastModifiedDate, which
				// report null for DBNull.
				case "eReportFileUid":
					return eReportFileUid;
				case "createDate":
					if (Row["createDate"] == DBNull.Value) {
						return null;
					}
					return createDate;
				case "fileImage":
					if (Row["fileImage"] == DBNull.Value) {
						return null;
					}
					return fileImage;
				case "status":
					if (Row["status"] == DBNull.Value) {
						return null;
					}
					return status;
				case "downloadedFileUid":
					return downloadedFileUid;
				case "LastModifiedByUid":
					return LastModifiedByUid;
				case "LastModifiedDate":
					if (Row["LastModifiedDate"] == DBNull.Value) {
						return null;
					}
					return LastModifiedDate;
				// A relation name is accepted as well as column names and returns the related
				// object.
				case "downloadedFile":
					return downloadedFile;
				default:
					// Names not handled here are passed to the base class.
					return base.GetProperty(propName);
			}
		}
		
		/// <summary>
		/// Sets the strong value value using the name of a particular ObjectProperty.
		/// </summary>
		/// <param name="propName">The name of the ObjectProperty for which to set the value</param>
		/// <param name="value">The value to set... must be convertable to the native type of the property.</param>
		/// <returns></returns>
		public override void SetProperty(String propName, object value) {
			switch(propName) {
				case "eReportFileUid":
					// Null becomes Guid.Empty rather than DBNull for each Guid column. Guid does
					// not implement IConvertible, so ChangeType only passes a Guid through as is.
					eReportFileUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "createDate":
					if (value == null) {
						// Null clears the column to DBNull directly under the write lock, skipping
						// the typed setter and its conversion.
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
						  delegate() {object result = Row["createDate"] = DBNull.Value;
							return result;
						  }
						 );
						return;
					}
					// Non-null values go through the typed setter, so the local-to-UTC conversion
					// is applied.
					createDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					return;
				case "fileImage":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
						  delegate() {object result = Row["fileImage"] = DBNull.Value;
							return result;
						  }
						 );
						return;
					}
					// byte[] does not implement IConvertible, so ChangeType only passes a byte
					// array through unchanged.
					fileImage = (byte[])Convert.ChangeType(value, typeof(byte[]));
					return;
				case "status":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
						  delegate() {object result = Row["status"] = DBNull.Value;
							return result;
						  }
						 );
						return;
					}
					status = (System.String)Convert.ChangeType(value, typeof(System.String));
					return;
				case "downloadedFileUid":
					downloadedFileUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "LastModifiedByUid":
					LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid));
					return;
				case "LastModifiedDate":
					if (value == null) {
						this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, 
						  delegate() {object result = Row["LastModifiedDate"] = DBNull.Value;
							return result;
						  }
						 );
						return;
					}
					// As with createDate, a non-null value is converted to UTC by the typed setter
					// before it is stored.
					LastModifiedDate = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
					return;
				default:
					base.SetProperty(propName, value);
					return;
			}
		}
	}
}
#pragma warning restore 1591
