/*
 * Exposes one ListReportDesignerView data row as typed properties, reading and writing its columns
 * through GetRowValue and SetRowValue. The constructor fills defaults for a newly created row. The
 * string-keyed IsDBNullValue, GetProperty and SetProperty translate between DBNull in the row and
 * null for callers. The default fill, the null checks and the row writes that bypass the typed
 * setters run through the context's EntityObjectLock, keyed by emap.TableName. LastModifiedDate is
 * kept in UTC in the row and shown in local time.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject {
	[ExcludeFromCodeCoverage]
	public class ListReportDesignerViewBase : EntityObject<ListReportDesignerView> 
	{
	  public ListReportDesignerViewBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) 
	  {
	    // Defaults are applied only when IsCreated is true. Each column is written only if it is
	    // still DBNull, so values a caller already put in the row are kept. All four writes share
	    // one PerformUsingWriteLock call.
	    if (IsCreated) 
		this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => {
		   if (this.Row["ReportDesignerViewUid"] == System.DBNull.Value) this.Row["ReportDesignerViewUid"] = System.Guid.NewGuid(); 
		   if (this.Row["Inactive"] == System.DBNull.Value) this.Row["Inactive"] = false; 
		   if (this.Row["LastModifiedDate"] == System.DBNull.Value) this.Row["LastModifiedDate"] = System.DateTime.UtcNow; 
		   if (this.Row["UserDefined"] == System.DBNull.Value) this.Row["UserDefined"] = 1; 
		});	
	  }
	  public virtual System.Guid ReportDesignerViewUid {
		get { return this.GetRowValue<System.Guid>("ReportDesignerViewUid", false);}
		set { this.SetRowValue<System.Guid>("ReportDesignerViewUid", value, true);}
	  }
	  public virtual String ExternalID {
		get { return this.GetRowValue<String>("ExternalID", false);}
		set { this.SetRowValue<String>("ExternalID", value, false);}
	  }
	  public virtual System.Boolean Inactive {
		get { return this.GetRowValue<System.Boolean>("Inactive", true);}
		set { this.SetRowValue<System.Boolean>("Inactive", value, true);}
	  }
	  public virtual String Name {
		get { return this.GetRowValue<String>("Name", true);}
		set { this.SetRowValue<String>("Name", value, true);}
	  }
	  public virtual String Notes {
		get { return this.GetRowValue<String>("Notes", false);}
		set { this.SetRowValue<String>("Notes", value, false);}
	  }
	  public virtual String DatabaseViewName {
		get { return this.GetRowValue<String>("DatabaseViewName", true);}
		set { this.SetRowValue<String>("DatabaseViewName", value, true);}
	  }
	  /// <summary>
	  /// The row holds UTC: the getter converts to local time and the setter converts back to UTC,
	  /// and DateTime.MinValue passes through both unchanged. For example, on a machine at UTC+2,
	  /// setting 10:00 local stores 08:00, and reading returns 10:00 again. ToUniversalTime treats
	  /// a value whose Kind is Unspecified as local.
	  /// </summary>
	  public virtual System.DateTime LastModifiedDate {
		get { 
			System.DateTime val = GetRowValue<System.DateTime>("LastModifiedDate", true);
			return val != DateTime.MinValue ? val.ToLocalTime() : val;
		}
		set { 
			System.DateTime dateVal = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
			SetRowValue<System.DateTime>("LastModifiedDate", dateVal != DateTime.MinValue ? dateVal.ToUniversalTime() : dateVal, true);
		}
	  }
	  public virtual System.Guid LastModifiedByUid {
		get { return this.GetRowValue<System.Guid>("LastModifiedByUid", false);}
		set { this.SetRowValue<System.Guid>("LastModifiedByUid", value, false);}
	  }
	  public virtual System.Int16 UserDefined {
		get { return this.GetRowValue<System.Int16>("UserDefined", true);}
		set { this.SetRowValue<System.Int16>("UserDefined", value, true);}
	  }
	  public override Boolean IsDBNullValue(string propName)  
	  {
	    // Reads the column under the read lock. Any name that is not one of the nine columns
	    // yields false rather than throwing.
	    return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => {
		  return propName ==  "ReportDesignerViewUid" ? this.Row["ReportDesignerViewUid"] == System.DBNull.Value :  propName ==  "ExternalID" ? this.Row["ExternalID"] == System.DBNull.Value :  propName ==  "Inactive" ? this.Row["Inactive"] == System.DBNull.Value :  propName ==  "Name" ? this.Row["Name"] == System.DBNull.Value :  propName ==  "Notes" ? this.Row["Notes"] == System.DBNull.Value :  propName ==  "DatabaseViewName" ? this.Row["DatabaseViewName"] == System.DBNull.Value :  propName ==  "LastModifiedDate" ? this.Row["LastModifiedDate"] == System.DBNull.Value :  propName ==  "LastModifiedByUid" ? this.Row["LastModifiedByUid"] == System.DBNull.Value :  propName ==  "UserDefined" ? this.Row["UserDefined"] == System.DBNull.Value : false;
		});
	  }
	  public override Boolean IsComplete 
	  {
	      // True only when ReportDesignerViewUid, Inactive, Name, DatabaseViewName and UserDefined
	      // all hold a value; the other four columns may still be DBNull.
	      get { return 
		this.Row["ReportDesignerViewUid"] != System.DBNull.Value && 
		this.Row["Inactive"] != System.DBNull.Value && 
		this.Row["Name"] != System.DBNull.Value && 
		this.Row["DatabaseViewName"] != System.DBNull.Value && 
		this.Row["UserDefined"] != System.DBNull.Value;
	      }
	  }
	  public override object GetProperty(string propName)  
	  {
		// Nullable columns come back as null when the row holds DBNull. Value types are cast to
		// object so that the conditional has a type in common with null. The two Guid columns are
		// returned through their typed getters without a DBNull check. Names not listed fall
		// through to base.GetProperty.
		switch (propName) { 
		   case  "ReportDesignerViewUid"   : return this.ReportDesignerViewUid;   
		   case  "ExternalID"   : return this.Row["ExternalID"] == System.DBNull.Value ? null : this.ExternalID;   
		   case  "Inactive"   : return this.Row["Inactive"] == System.DBNull.Value ? null : (object)this.Inactive;   
		   case  "Name"   : return this.Row["Name"] == System.DBNull.Value ? null : this.Name;   
		   case  "Notes"   : return this.Row["Notes"] == System.DBNull.Value ? null : this.Notes;   
		   case  "DatabaseViewName"   : return this.Row["DatabaseViewName"] == System.DBNull.Value ? null : this.DatabaseViewName;   
		   case  "LastModifiedDate"   : return this.Row["LastModifiedDate"] == System.DBNull.Value ? null : (object)this.LastModifiedDate;   
		   case  "LastModifiedByUid"   : return this.LastModifiedByUid;   
		   case  "UserDefined"   : return this.Row["UserDefined"] == System.DBNull.Value ? null : (object)this.UserDefined;   
		}
		return base.GetProperty(propName);
	  }
	  public override void SetProperty(string propName, object value)  
	  {
		// A null value writes DBNull straight into the row under the write lock instead of calling
		// the typed setter. Other values go through Convert.ChangeType, so "5" for UserDefined
		// becomes Int16 5, while 40000 throws OverflowException.
		switch (propName) { 
		   // Guid has no IConvertible conversion, so only a value that is already a Guid passes
		   // Convert.ChangeType. Null becomes Guid.Empty rather than DBNull.
		   case  "ReportDesignerViewUid"   :  this.ReportDesignerViewUid = (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); break; 
		   case  "ExternalID"   :  if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ExternalID"] = System.DBNull.Value; }); else this.ExternalID = (System.String) Convert.ChangeType(value, typeof(System.String)); break; 
		   case  "Inactive"   :  if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Inactive"] = System.DBNull.Value; }); else this.Inactive = (System.Boolean) Convert.ChangeType(value, typeof(System.Boolean)); break; 
		   case  "Name"   :  if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Name"] = System.DBNull.Value; }); else this.Name = (System.String) Convert.ChangeType(value, typeof(System.String)); break; 
		   case  "Notes"   :  if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Notes"] = System.DBNull.Value; }); else this.Notes = (System.String) Convert.ChangeType(value, typeof(System.String)); break; 
		   case  "DatabaseViewName"   :  if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["DatabaseViewName"] = System.DBNull.Value; }); else this.DatabaseViewName = (System.String) Convert.ChangeType(value, typeof(System.String)); break; 
		   case  "LastModifiedDate"   :  if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["LastModifiedDate"] = System.DBNull.Value; }); else this.LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof(System.DateTime)); break; 
		   // Unlike the other nullable columns, null here stores Guid.Empty, not DBNull.
		   case  "LastModifiedByUid"   :  this.LastModifiedByUid = value == null ? Guid.Empty : (System.Guid) Convert.ChangeType((value == null) ? System.Guid.Empty : value, typeof(System.Guid)); break; 
		   case  "UserDefined"   :  if (value == null) this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["UserDefined"] = System.DBNull.Value; }); else this.UserDefined = (System.Int16) Convert.ChangeType(value, typeof(System.Int16)); break; 
		   default: base.SetProperty(propName, value); break;
		}
	  }
      }
}
