/*
 * Wraps one row of the fileTransferEvents table as a typed entity object. On creation, the
 * constructor fills in the key and both timestamps where they are DBNull. On every construction it
 * attaches the downloadedFile relation. The typed properties read and write the row through
 * GetRowValue and SetRowValue, and the two dates are stored in UTC but exposed in local time.
 * GetProperty, SetProperty and IsDBNullValue look up the same columns by name, so callers that go
 * by name get the same conversions as callers that use the typed properties.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// This is the row-backed base for fileTransferEvents. It fills defaults on newly created rows
    /// and exposes the columns and the downloadedFile link.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class fileTransferEventsBase : EntityObject<fileTransferEvents> {
        public fileTransferEventsBase( DataRow aRow, ObjectContext aContext )
            : base(aRow, aContext) {
                                                                                                    // Defaults are filled only for new rows, and only
                                                                                                    // where a value is still DBNull, so values already
                                                                                                    // supplied are kept. Writes happen under the table's
                                                                                                    // write lock.
                                                                                                    if (IsCreated)
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,
()=>
{if (base.Row["fileTransferSessionUid"] == System.DBNull.Value) base.Row["fileTransferSessionUid"] = System.Guid.NewGuid();if (base.Row["createDate"] == System.DBNull.Value) base.Row["createDate"] = System.DateTime.UtcNow;if (base.Row["LastModifiedDate"] == System.DBNull.Value) base.Row["LastModifiedDate"] = System.DateTime.UtcNow;});
// This runs outside the IsCreated check, so rows loaded from the database and newly created rows
// both get the downloadedFile relation from the map.
AddRelation("downloadedFile", base.EntityMap.GetRelationInfo("downloadedFile")); }
		public virtual System.Guid fileTransferSessionUid 
		{ get { return GetRowValue<System.Guid>("fileTransferSessionUid", false); } 
		  // The true flag is passed only for the key and LastModifiedDate.
		  set { SetRowValue("fileTransferSessionUid", value, true); }  }

		/// <summary>
		/// Both downloadedFile and downloadedFilePreferred read this column, so changing it
		/// directly changes which file they resolve to.
		/// </summary>
		public virtual System.Guid downloadedFileUid 
		{ get { return GetRowValue<System.Guid>("downloadedFileUid", false); } 
		  set { SetRowValue("downloadedFileUid", value, false); }  }

		public virtual System.String label 
		{ get { return GetRowValue<System.String>("label", false); } 
		  set { SetRowValue("label", value, false); }  }

		public virtual System.String description 
		{ get { return GetRowValue<System.String>("description", false); } 
		  set { SetRowValue("description", value, false); }  }

		public virtual System.DateTime createDate 
		{
		    get {
                // ToLocalTime treats a value whose Kind is Unspecified as UTC. For example, a
                // stored 08:00 reads back as 10:00 on a machine at UTC+2.
                var value = GetRowValue<System.DateTime>("createDate", false);
                // MinValue is returned unconverted, so an unset date never shifts by the local
                // offset. Other values are stored in UTC and returned as local time.
                return value == System.DateTime.MinValue ? value : value.ToLocalTime();
		    }
		    set {
                // Changing a DateTime to DateTime leaves it unchanged. ToUniversalTime then treats
                // an Unspecified or Local value as local time, so at UTC+2, 10:00 is stored as
                // 08:00. A value that is already UTC must carry DateTimeKind.Utc, or it is shifted
                // a second time.
                var converted = (System.DateTime) Convert.ChangeType(value, typeof (System.DateTime));
                SetRowValue("createDate",
                    converted == System.DateTime.MinValue ? converted : converted.ToUniversalTime(), false);
		    }
		}

		/// <summary>
		/// This is the nullable view of createDate for callers that need to tell an unset date
		/// apart from a real one.
		/// </summary>
		public virtual System.DateTime? createDateNull
		{
            // DBNull becomes null here instead of the MinValue that createDate would give.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var value = base.Row["createDate"]; if (value == System.DBNull.Value) { return null; } else { return (System.DateTime?)createDate; } }); }
			// A non-null value is routed through createDate, so it gets the same conversion to
			// UTC. Null writes DBNull straight into the row.
			set { Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { if (!value.HasValue) { base.Row["createDate"] = System.DBNull.Value; }else{ createDate = value.Value; } }); }
		}

		
		/// <summary>
		/// SetProperty turns a null for this column into Guid.Empty, so it never becomes DBNull
		/// through that path.
		/// </summary>
		public virtual System.Guid LastModifiedByUid 
		{ get { return GetRowValue<System.Guid>("LastModifiedByUid", false); }
		  set { SetRowValue("LastModifiedByUid", value, false); } }

		
		/// <summary>
		/// This converts between UTC and local time in the same way as createDate, including
		/// leaving MinValue unconverted.
		/// </summary>
		public virtual System.DateTime LastModifiedDate 
		{
		    get {
                var value = GetRowValue<System.DateTime>("LastModifiedDate", true);
                return value == System.DateTime.MinValue ? value : value.ToLocalTime();
		    }
		    set {
                var converted = (System.DateTime) Convert.ChangeType(value, typeof (System.DateTime));
                SetRowValue("LastModifiedDate",
                    converted == System.DateTime.MinValue ? converted : converted.ToUniversalTime(), true);
		    }
		}

		

	    /// <summary>
	    /// This returns null when downloadedFileUid is DBNull. Otherwise it looks up the related
	    /// object by that key value.
	    /// </summary>
	    public virtual downloadedFiles downloadedFile
	    {
	        get
	        {
	            // Only the key read is locked. The related-object lookup runs outside the lock.
	            var idVal = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["downloadedFileUid"]; });
	            if (idVal != DBNull.Value) return (downloadedFiles) GetRelatedObject("downloadedFiles", idVal);
	            return null;
	        }
		    // This setter is the same as the one on downloadedFilePreferred, so the two properties
		    // differ only in how they read.
		    set {SetRelatedObject(value, "downloadedFileUid", "downloadedFileUid"); }
	    }


        public virtual downloadedFiles downloadedFilePreferred
        {
            // This resolves the file through the context with polymorphic load rules, whereas
            // downloadedFile goes through the named relation.
            get { return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { var idVal = Row["downloadedFileUid"]; if(idVal != DBNull.Value) return (downloadedFiles)Context.GetObjectFromTable<downloadedFiles>(idVal, ObjectContext.LoadRules.Preferred); else return null; }); }
            set {SetRelatedObject(value, "downloadedFileUid", "downloadedFileUid"); }
        }


		#region Type Safe Property Accessors
		/// <summary>
		/// All the DBNull checks run inside one read lock on the table.
		/// </summary>
		public override bool IsDBNullValue(string propName)
		{return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,()=> {switch ( propName ){
case @"fileTransferSessionUid": return (base.Row["fileTransferSessionUid"] == System.DBNull.Value);
case @"downloadedFileUid": return (base.Row["downloadedFileUid"] == System.DBNull.Value);
case @"label": return (base.Row["label"] == System.DBNull.Value);
case @"description": return (base.Row["description"] == System.DBNull.Value);
case @"createDate": return (base.Row["createDate"] == System.DBNull.Value);
case @"LastModifiedByUid": return (base.Row["LastModifiedByUid"] == System.DBNull.Value);
case @"LastModifiedDate": return (base.Row["LastModifiedDate"] == System.DBNull.Value);
// Unknown names report false, not an error.
default: return false; }});		}

		/// <summary>
		/// Completeness depends only on the key column. Other columns may still be DBNull, and this
		/// check reads the row without taking the lock.
		/// </summary>
		public override bool IsComplete
		{get { return (base.Row["fileTransferSessionUid"] != System.DBNull.Value); }}
		public override object GetProperty(string propName)
		{
			switch (propName)
			{ 
// Guid columns are returned through their typed properties without a DBNull check.
case @"fileTransferSessionUid":return fileTransferSessionUid;
case @"downloadedFileUid":return downloadedFileUid;
// DBNull columns return null, so callers can tell an unset value from an empty or default one.
case @"label":if (base.Row["label"] == System.DBNull.Value) { return null; } else{ return label; }
case @"description":if (base.Row["description"] == System.DBNull.Value) { return null; } else{ return description; }
case @"createDate":if (base.Row["createDate"] == System.DBNull.Value) { return null; } else{ return createDate; }
case @"LastModifiedByUid":return LastModifiedByUid;
case @"LastModifiedDate":if (base.Row["LastModifiedDate"] == System.DBNull.Value) { return null; } else{ return LastModifiedDate; }
// This name refers to the relation rather than a column, so it returns the related downloadedFiles
// object or null.
case "downloadedFile":return downloadedFile;
				// Names not mapped here fall through to the base class.
				default: return base.GetProperty(propName);
			}
		}
		
		public override void SetProperty(string propName, object value)
		{
			switch (propName)
			{ 
// A null value is turned into Guid.Empty instead of DBNull.
case @"fileTransferSessionUid":fileTransferSessionUid = (System.Guid) Convert.ChangeType( value== null?System.Guid.Empty:value,typeof( System.Guid)); break;
case @"downloadedFileUid":downloadedFileUid = (System.Guid) Convert.ChangeType( value== null?System.Guid.Empty:value,typeof( System.Guid)); break;
// For null, this writes DBNull directly under the write lock and bypasses the property setter. Any
// other value is converted to a string first.
case @"label":if(value == null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>{return base.Row["label"] = System.DBNull.Value;}); } else { label = (System.String) Convert.ChangeType( value,typeof( System.String)); } break;
case @"description":if(value == null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>{return base.Row["description"] = System.DBNull.Value;}); } else { description = (System.String) Convert.ChangeType( value,typeof( System.String)); } break;
// A non-null value goes through the createDate setter, so it is converted to UTC before it is
// stored.
case @"createDate":if(value == null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>{return base.Row["createDate"] = System.DBNull.Value;}); } else { createDate = (System.DateTime) Convert.ChangeType( value,typeof( System.DateTime)); } break;
// A null value here is stored as Guid.Empty, so IsDBNullValue still reports false afterwards.
case @"LastModifiedByUid":LastModifiedByUid = (System.Guid) Convert.ChangeType( value== null?System.Guid.Empty:value,typeof( System.Guid)); break;
// A non-null value goes through the LastModifiedDate setter, which converts it to UTC. Null clears
// the column to DBNull.
case @"LastModifiedDate":if(value == null){ Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName,()=>{return base.Row["LastModifiedDate"] = System.DBNull.Value;}); } else { LastModifiedDate = (System.DateTime) Convert.ChangeType( value,typeof( System.DateTime)); } break;

				// Unmapped names, including downloadedFile, are passed on to the base class.
				default: base.SetProperty(propName, value); break;
			}
		}
        #endregion
    }
} // end namespace cyviRix.Prm.BusinessObject
