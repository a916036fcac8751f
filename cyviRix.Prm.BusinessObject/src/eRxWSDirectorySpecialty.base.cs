/*
 * Base entity class for eRxWSDirectorySpecialty rows. Each typed property reads and writes a
 * column of the DataRow it wraps. GetProperty, SetProperty and IsDBNullValue map property names
 * onto the same columns, turning DBNull into null and back. LastModifiedDate is kept in UTC in the
 * row and shown in local time. Defaults for new objects and null writes in SetProperty run under
 * the context's write lock for this table, and IsDBNullValue reads under the read lock.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

#pragma warning disable 1591

namespace cyviRix.Prm.BusinessObject
{
	// ------------------------------
	// Start base class eRxWSDirectorySpecialtyBase 
	// ------------------------------
	[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]	
	public class eRxWSDirectorySpecialtyBase : EntityObject<eRxWSDirectorySpecialty>
	{
		/// <summary>
		/// Runs only for a newly created object. It fills in a new Guid key and the current UTC
		/// time only where those columns are still DBNull, so values already placed in the row are
		/// kept. Both writes share one write lock on the table name.
		/// </summary>
		public eRxWSDirectorySpecialtyBase(DataRow aRow, ObjectContext aContext) : base(aRow,aContext)
		{
			if(IsCreated) 
			{
				Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
					if(Row["eRxWSDirectorySpecialtyUid"] == DBNull.Value) Row["eRxWSDirectorySpecialtyUid"] = System.Guid.NewGuid();
					if(Row["LastModifiedDate"] == DBNull.Value) Row["LastModifiedDate"] = DateTime.UtcNow;
				});
			}
		}

		public virtual System.Guid eRxWSDirectorySpecialtyUid
		{
			get { return GetRowValue<System.Guid>("eRxWSDirectorySpecialtyUid", false); }
			set { SetRowValue<System.Guid>("eRxWSDirectorySpecialtyUid", value, true); }
		}

		public virtual System.Int32 SpecialtyIDValue
		{
			get { return GetRowValue<System.Int32>("SpecialtyIDValue", true); }
			set { SetRowValue<System.Int32>("SpecialtyIDValue", value, true); }
		}

		public virtual System.String SpecialtyID
		{
			get { return GetRowValue<System.String>("SpecialtyID", true); }
			set { SetRowValue<System.String>("SpecialtyID", value, true); }
		}

		public virtual System.String DownloadName
		{
			get { return GetRowValue<System.String>("DownloadName", true); }
			set { SetRowValue<System.String>("DownloadName", value, true); }
		}

		public virtual System.DateTime LastModifiedDate
		{
			get { 
			  // The row holds UTC, and DateTime.MinValue marks an unset date. MinValue is returned
			  // as is so the local offset does not shift it. Example: 12:00 UTC read in a UTC+2
			  // zone gives 14:00.
			  System.DateTime date = GetRowValue<System.DateTime>("LastModifiedDate", true);
			  return date == DateTime.MinValue ? date : date.ToLocalTime();
			}
			set {
				// The value is converted to UTC before storing, except MinValue, which is stored
				// unchanged.
				var val = (DateTime)Convert.ChangeType(value, typeof(DateTime));
				SetRowValue<System.DateTime>("LastModifiedDate", val == DateTime.MinValue ? val : val.ToUniversalTime(), true); 
			}
		}

		public virtual System.Guid LastModifiedByUid
		{
			get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
			set { SetRowValue<System.Guid>("LastModifiedByUid", value, false); }
		}

        public override bool IsDBNullValue(string propName)
		{
			// Unknown property names give false, not an exception.
			return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
				switch(propName)
				{
					case "eRxWSDirectorySpecialtyUid": return Row["eRxWSDirectorySpecialtyUid"] == DBNull.Value;
					case "SpecialtyIDValue": return Row["SpecialtyIDValue"] == DBNull.Value;
					case "SpecialtyID": return Row["SpecialtyID"] == DBNull.Value;
					case "DownloadName": return Row["DownloadName"] == DBNull.Value;
					case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
					case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
					default: return false;
				}
			});
		}
		
        /// <summary>
        /// Only four columns are checked; LastModifiedDate and LastModifiedByUid may still be
        /// DBNull on an object reported as complete.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
				if(
					Row["eRxWSDirectorySpecialtyUid"] == DBNull.Value ||
					Row["SpecialtyIDValue"] == DBNull.Value ||
					Row["SpecialtyID"] == DBNull.Value ||
					Row["DownloadName"] == DBNull.Value
				) return false;
                return true;
            }
        }

		/// <summary>
		/// Nullable columns come back as null when DBNull. The two Guid properties go through their
		/// getters with no DBNull check.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch(propName)
			{
				case "eRxWSDirectorySpecialtyUid": return eRxWSDirectorySpecialtyUid;
				case "SpecialtyIDValue": return Row["SpecialtyIDValue"] == DBNull.Value ? null : (object)SpecialtyIDValue;
				case "SpecialtyID": return Row["SpecialtyID"] == DBNull.Value ? null : SpecialtyID;
				case "DownloadName": return Row["DownloadName"] == DBNull.Value ? null : DownloadName;
				case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value ? null : (object)LastModifiedDate;
				case "LastModifiedByUid": return LastModifiedByUid;

				default: return base.GetProperty(propName);
			}
		}
		
        /// <summary>
        /// A null for a Guid property becomes Guid.Empty through its setter. A null for any other
        /// listed property writes DBNull straight into the row under the write lock, skipping the
        /// typed setter. Names not listed go to the base class.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
			switch(propName)
			{
				case "eRxWSDirectorySpecialtyUid": eRxWSDirectorySpecialtyUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;
				case "SpecialtyIDValue": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SpecialtyIDValue"] = DBNull.Value); else SpecialtyIDValue = (System.Int32)Convert.ChangeType(value, typeof(System.Int32)); break;
				case "SpecialtyID": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["SpecialtyID"] = DBNull.Value); else SpecialtyID = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "DownloadName": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["DownloadName"] = DBNull.Value); else DownloadName = (System.String)Convert.ChangeType(value, typeof(System.String)); break;
				case "LastModifiedDate": if(value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = ((System.DateTime)Convert.ChangeType(value, typeof(System.DateTime))).ToUniversalTime(); break;
				case "LastModifiedByUid": LastModifiedByUid = (System.Guid)Convert.ChangeType(value == null ? System.Guid.Empty : value, typeof(System.Guid)); break;

				default: base.SetProperty(propName, value); break;
			}
		}
	}
	// ------------------------------
	// End base class eRxWSDirectorySpecialtyBase 
	// ------------------------------
#pragma warning restore 1591
}
