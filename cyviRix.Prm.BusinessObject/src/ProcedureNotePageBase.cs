/*
 * Wraps one ProcedureNotePage data row as an entity object. Typed properties read and write its
 * columns through the base class's GetRowValue and SetRowValue, and relation properties resolve
 * the ClinicCenterUid and ProcedureUid keys to ListUserGroup and ListProcedure objects. Several
 * members wrap direct Row access in the context's read or write lock, keyed by the map's table
 * name. The constructor fills defaults for newly created rows and registers the three relations
 * named in the map, which the relation properties then look up by name. GetProperty, SetProperty
 * and IsDBNullValue give name-based access to the same columns and translate between null and
 * DBNull.
 */
using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]

  /// <summary>
  /// Base class for business objects that directly maps to a database row.
  /// </summary>
  public class ProcedureNotePageBase : EntityObject<ProcedureNotePage>
  {
    #region Constructor

    /// <summary>
    /// Creates an instance of the specified type in the default context.
    /// </summary>
    /// <param name="aRow">The associated DataRow.</param>
    /// <param name="aContext">The parent ObjectContext.</param>
    public ProcedureNotePageBase (DataRow aRow, ObjectContext aContext) : base(aRow,aContext)
    {
      // Defaults are filled only for newly created rows, and only where a column is still DBNull,
      // so any value already in the row is kept. For example, a new row with nothing set gets a
      // fresh Guid key, IsQAPage and Inactive set to false, and LastModifiedDate set to the
      // current UTC time.
      if (this.IsCreated)
      {
        // One write lock on the table covers all four checks and writes, so they run as a single
        // step with respect to other locked access to this table.
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (Row["ProcedureNotePageUid"] == DBNull.Value)
          {
            Row["ProcedureNotePageUid"] = Guid.NewGuid();
          }
          if (Row["IsQAPage"] == DBNull.Value)
          {
            Row["IsQAPage"] = false;
          }
          if (Row["Inactive"] == DBNull.Value)
          {
            Row["Inactive"] = false;
          }
          if (Row["LastModifiedDate"] == DBNull.Value)
          {
            // The stored value is UTC; the LastModifiedDate getter converts it to local time,
            // matching the Utc date behaviour the map declares for this column.
            Row["LastModifiedDate"] = DateTime.UtcNow;
          }
        });
      }
      // The question relation object is created once and kept in a readonly field. Its Rule.None
      // update and delete rules match the map's RelationInfo for the same name.
      _ProcedureNoteQuestionProcedureNotePage = new ProcedureNoteQuestionRelation (this, "ProcedureNoteQuestionProcedureNotePage", Rule.None, Rule.None);
      AddRelation ("ProcedureNoteQuestionProcedureNotePage", emap.GetRelationInfo("ProcedureNoteQuestionProcedureNotePage"), _ProcedureNoteQuestionProcedureNotePage);
      // ClinicCenter and Procedure are registered without a relation object; their properties
      // resolve the related row by key through GetRelatedObject or GetObjectFromTable.
      AddRelation("ClinicCenter", emap.GetRelationInfo("ClinicCenter"));
      AddRelation("Procedure", emap.GetRelationInfo("Procedure"));

    }
    #endregion
    #region Public Properties
    /// <summary>
    /// 
    /// </summary>
    public virtual System.Guid ProcedureNotePageUid
    {
      get
      {
        return GetRowValue<System.Guid>("ProcedureNotePageUid", false);
      }
      
      set
      {
        SetRowValue<System.Guid>("ProcedureNotePageUid", value, true);
      }
    }
    
    /// <summary>
    /// 
    /// </summary>
    public virtual System.Int32 PageNum
    {
      get
      {
        return GetRowValue<System.Int32>("PageNum",false );
      }
      
      set
      {
        SetRowValue<System.Int32>("PageNum", value , false);
      }
    }
    
    /// <summary>
    /// 
    /// </summary>
    public virtual System.Int32? PageNumNull
    {
      get
      {
      // The DBNull check and the typed read happen under one read lock, so both see the same row
      // state. A DBNull PageNum gives null, and any other value gives the PageNum getter's result.
      return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {
        object o = Row["PageNum"];
        if (o == DBNull.Value)
        {
          
          return default(System.Int32?);
        }
        else
        {
          return PageNum;
        }
      }); 
      }
      
      set
      {
        // Null writes DBNull straight into the row; any other value goes through the PageNum
        // setter. For example, 3 stores 3, while null clears the column.
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (value == null)
          {
            Row["PageNum"] = DBNull.Value;
          }
          else
          {
            
            PageNum = value.Value;
          }
        }); 
      }
    }
    
    /// <summary>
    /// 
    /// </summary>
    public virtual System.String Name
    {
      get
      {
        return GetRowValue<System.String>("Name",false );
      }
      
      set
      {
        SetRowValue<System.String>("Name", value , false);
      }
    }
    
    /// <summary>
    /// 
    /// </summary>
    public virtual System.String Comment
    {
      get
      {
        return GetRowValue<System.String>("Comment",false );
      }
      
      set
      {
        SetRowValue<System.String>("Comment", value , false);
      }
    }
    
    /// <summary>
    /// 
    /// </summary>
    public virtual System.Boolean IsQAPage
    {
      get
      {
        return GetRowValue<System.Boolean>("IsQAPage", true);
      }
      
      set
      {
        SetRowValue<System.Boolean>("IsQAPage", value, true);
      }
    }
    
    /// <summary>
    /// 
    /// </summary>
    public virtual System.Guid ProcedureUid
    {
      get
      {
        return GetRowValue<System.Guid>("ProcedureUid",false );
      }
      
      set
      {
        SetRowValue<System.Guid>("ProcedureUid", value , false);
      }
    }
    
    /// <summary>
    /// 
    /// </summary>
    public virtual System.Guid ClinicCenterUid
    {
      get
      {
        return GetRowValue<System.Guid>("ClinicCenterUid",false );
      }
      
      set
      {
        SetRowValue<System.Guid>("ClinicCenterUid", value , false);
      }
    }
    
    /// <summary>
    /// 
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
    /// The date that the row was last touched.
    /// </summary>
    public virtual System.DateTime LastModifiedDate
    {
      get
      {
        var r = GetRowValue<System.DateTime>("LastModifiedDate", true);
        // DateTime.MinValue is returned unchanged, so an unset date is not shifted by the local
        // offset. Any other stored value is treated as UTC and returned as local time.
        if (r == DateTime.MinValue) return r;
        else return r.ToLocalTime();
      }
      
      set
      {
        var c = (System.DateTime)Convert.ChangeType(value, typeof(System.DateTime));
        
        // The value is converted to UTC before storing, except for MinValue, which mirrors the
        // getter. A local time written here is therefore read back as the same local time.
        SetRowValue<System.DateTime>("LastModifiedDate", c == DateTime.MinValue ? c : c.ToUniversalTime(), true);
      }
    }
    
    /// <summary>
    /// 
    /// </summary>
    public virtual System.Guid LastModifiedByUid
    {
      get
      {
        return GetRowValue<System.Guid>("LastModifiedByUid",false );
      }
      
      set
      {
        SetRowValue<System.Guid>("LastModifiedByUid", value , false);
      }
    }
    
    /// <summary>
    /// Gets or sets the related ListUserGroup where 
    /// ListUserGroup.UserGroupUid &lt;=&gt; ProcedureNotePage.ClinicCenterUid.
    /// </summary>
    public virtual ListUserGroup ClinicCenter
    {
      get
      {
        // Only the raw key is read under the read lock. The GetRelatedObject lookup runs after the
        // lock is released, and a DBNull key yields null.
        var o = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          return Row["ClinicCenterUid"];
        });
        if (o != DBNull.Value)
        {
          return (ListUserGroup) GetRelatedObject("ListUserGroup", o);
        }
        return null;
      }
      
      set
      {
        // Copies the related object's UserGroupUid into ClinicCenterUid through SetRelatedObject.
        // ClinicCenterPreferred uses the same call.
        SetRelatedObject(value, "ClinicCenterUid", "UserGroupUid");
      }
    }

    /// <summary>
    /// Gets or sets the related ListUserGroup where 
    /// ListUserGroup.UserGroupUid &lt;=&gt; ProcedureNotePage.ClinicCenterUid.
    /// </summary>
    public virtual ListUserGroup ClinicCenterPreferred
    {
      get
      {
        // Unlike ClinicCenter, the lookup runs inside the read lock and goes through
        // Context.GetObjectFromTable with the Preferred load rule instead of the registered
        // relation.
        return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object o = Row["ClinicCenterUid"];
          if (o != DBNull.Value)
          {
            return this.Context.GetObjectFromTable <ListUserGroup>(o, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
          }
          return null;
        });
      }
      
      set
      {
        SetRelatedObject(value, "ClinicCenterUid", "UserGroupUid");
      }
    }
    
    /// <summary>
    /// Gets or sets the related ListProcedure where 
    /// ListProcedure.ProcedureUid &lt;=&gt; ProcedureNotePage.ProcedureUid.
    /// </summary>
    public virtual ListProcedure Procedure
    {
      get
      {
        // Same pattern as ClinicCenter: the key is read under the lock, the ListProcedure is
        // looked up afterwards, and DBNull yields null.
        var o = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          return Row["ProcedureUid"];
        });
        if (o != DBNull.Value)
        {
          return (ListProcedure) GetRelatedObject("ListProcedure", o);
        }
        return null;
      }
      
      set
      {
        // The parent and child key columns share the name ProcedureUid. The column names are not
        // swapped.
        SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
      }
    }

    /// <summary>
    /// Gets or sets the related ListProcedure where 
    /// ListProcedure.ProcedureUid &lt;=&gt; ProcedureNotePage.ProcedureUid.
    /// </summary>
    public virtual ListProcedure ProcedurePreferred
    {
      get
      {
        // Same as ClinicCenterPreferred, but against ListProcedure keyed by ProcedureUid.
        return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object o = Row["ProcedureUid"];
          if (o != DBNull.Value)
          {
            return this.Context.GetObjectFromTable <ListProcedure>(o, Neo.Core.ObjectContext.LoadRules.Preferred | Neo.Core.ObjectContext.LoadRules.Preferred);
          }
          return null;
        });
      }
      
      set
      {
        SetRelatedObject(value, "ProcedureUid", "ProcedureUid");
      }
    }

    /// <summary>
    /// Assigned once in the constructor, so the public property returns this same instance on every
    /// call.
    /// </summary>
    private readonly ProcedureNoteQuestionRelation _ProcedureNoteQuestionProcedureNotePage;
    /// <summary>
    /// Gets the related ProcedureNoteQuestion where 
    /// ProcedureNotePage.ProcedureNotePageUid &lt;=&gt; ProcedureNoteQuestion.ProcedureNotePageUid.
    /// </summary>
    public ProcedureNoteQuestionRelation ProcedureNoteQuestionProcedureNotePage {get { return _ProcedureNoteQuestionProcedureNotePage; }}
    #endregion
    #region Business Methods

    /// <summary>
    /// Checks to see if the specified property is DBNull.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    public override bool IsDBNullValue(string propName)
    {
      // Each known column name maps to a DBNull check on that column, made under the read lock.
      // Unknown names, including the relation names, return false and are not passed to the base
      // class.
      return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {
        switch(propName)
        {
      case "ProcedureNotePageUid":
        return Row["ProcedureNotePageUid"] == DBNull.Value;
      case "PageNum":
        return Row["PageNum"] == DBNull.Value;
      case "Name":
        return Row["Name"] == DBNull.Value;
      case "Comment":
        return Row["Comment"] == DBNull.Value;
      case "IsQAPage":
        return Row["IsQAPage"] == DBNull.Value;
      case "ProcedureUid":
        return Row["ProcedureUid"] == DBNull.Value;
      case "ClinicCenterUid":
        return Row["ClinicCenterUid"] == DBNull.Value;
      case "Inactive":
        return Row["Inactive"] == DBNull.Value;
      case "LastModifiedDate":
        return Row["LastModifiedDate"] == DBNull.Value;
      case "LastModifiedByUid":
        return Row["LastModifiedByUid"] == DBNull.Value;
          default: break;
        }
        return false;
      });
    }
    
    /// <summary>
    /// Checks to see if all required properties have valid values.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        // Only the key, IsQAPage and Inactive columns must be non-null. For a freshly created row,
        // the constructor defaults already satisfy all three.
        return(
      Row["ProcedureNotePageUid"] != DBNull.Value && Row["IsQAPage"] != DBNull.Value && Row["Inactive"] != DBNull.Value);
        }
    }
    
    /// <summary>
    /// A generic property getter.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    public override object GetProperty( string propName )
    {
      // Nullable columns return null for DBNull instead of a typed default. The Guid columns
      // return their typed getters directly. Unlisted names fall through to the base class.
      switch(propName)
      {
    case "ProcedureNotePageUid":
      return ProcedureNotePageUid;
    case "PageNum":
      if (Row["PageNum"] == DBNull.Value) {
        return null;
      }
      return PageNum;
    case "Name":
      if (Row["Name"] == DBNull.Value) {
        return null;
      }
      return Name;
    case "Comment":
      if (Row["Comment"] == DBNull.Value) {
        return null;
      }
      return Comment;
    case "IsQAPage":
      if (Row["IsQAPage"] == DBNull.Value) {
        return null;
      }
      return IsQAPage;
    case "ProcedureUid":
      return ProcedureUid;
    case "ClinicCenterUid":
      return ClinicCenterUid;
    case "Inactive":
      if (Row["Inactive"] == DBNull.Value) {
        return null;
      }
      return Inactive;
    case "LastModifiedDate":
      if (Row["LastModifiedDate"] == DBNull.Value) {
        return null;
      }
      return LastModifiedDate;
    case "LastModifiedByUid":
      return LastModifiedByUid;
    // Relation names are also accepted here; they return the related object, or null when its key
    // is DBNull.
    case "ClinicCenter":
      return ClinicCenter;
    case "Procedure":
      return Procedure;
        default: break;
      }
      return base.GetProperty(propName);   }
    
    /// <summary>
    /// A generic property setter.
    /// </summary>
    /// <param name="propName">Name of the property.</param>
    /// <param name="value">The value to set the property to.</param>
    public override void SetProperty(string propName, object value)
    {
      // For a nullable column, null writes DBNull under the write lock. Any other value is
      // converted with Convert.ChangeType before it goes through the typed setter, so, for
      // example, the string "5" for PageNum stores 5.
      switch(propName)
      {
    case "ProcedureNotePageUid":
      // For the Guid columns, null becomes Guid.Empty rather than DBNull, so this method stores an
      // empty Guid instead of clearing the column.
      ProcedureNotePageUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof (System.Guid));
      break;
    case "PageNum":
      if (value  == null) {
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["PageNum"] = DBNull.Value);
      } else
        PageNum = (System.Int32) Convert.ChangeType(value, typeof (System.Int32));
      break;
    case "Name":
      if (value  == null) {
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Name"] = DBNull.Value);
      } else
        Name = (System.String) Convert.ChangeType(value, typeof (System.String));
      break;
    case "Comment":
      if (value  == null) {
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Comment"] = DBNull.Value);
      } else
        Comment = (System.String) Convert.ChangeType(value, typeof (System.String));
      break;
    case "IsQAPage":
      if (value  == null) {
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsQAPage"] = DBNull.Value);
      } else
        IsQAPage = (System.Boolean) Convert.ChangeType(value, typeof (System.Boolean));
      break;
    case "ProcedureUid":
      ProcedureUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof (System.Guid));
      break;
    case "ClinicCenterUid":
      ClinicCenterUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof (System.Guid));
      break;
    case "Inactive":
      if (value  == null) {
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["Inactive"] = DBNull.Value);
      } else
        Inactive = (System.Boolean) Convert.ChangeType(value, typeof (System.Boolean));
      break;
    case "LastModifiedDate":
      if (value  == null) {
        this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value);
      } else
        LastModifiedDate = (System.DateTime) Convert.ChangeType(value, typeof (System.DateTime));
      break;
    case "LastModifiedByUid":
      LastModifiedByUid = (System.Guid) Convert.ChangeType(value ?? System.Guid.Empty, typeof (System.Guid));
      break;
        // Names not handled above are passed to the base class with the original value.
        default: base.SetProperty(propName, value); break;
      }
    }
    
    #endregion
  }
}
