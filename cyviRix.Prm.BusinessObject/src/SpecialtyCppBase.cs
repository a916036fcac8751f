/*
 * Base entity for a SpecialtyCpp row that links a ListSpecialty (SpecialtyUid) to a ListCpp
 * (CppUid). The row also carries display order, inactive, hide and user-defined values plus
 * last-modified fields. Typed properties read and write the underlying DataRow through GetRowValue
 * and SetRowValue. The name-based GetProperty, SetProperty and IsDBNullValue give generic code the
 * same access by string, mapping DBNull to null. New rows get default values under the context's
 * write lock keyed by the table name, reads of the foreign-key columns take the matching read
 * lock, and LastModifiedDate is stored in UTC but exposed in local time.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Diagnostics.CodeAnalysis;
using System.Data;

using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class SpecialtyCppBase : EntityObject<SpecialtyCpp>
  {
    #region Constructor
    /// <summary>
    /// Runs for both loaded and newly created rows. Defaults are filled in only when IsCreated is
    /// set, and only for columns that are still DBNull, so values already in the row are kept. Both
    /// relations are registered for every instance.
    /// </summary>
    public SpecialtyCppBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
       if (IsCreated)
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          if (this.Row["SpecialtyCppUid"] == DBNull.Value) { this.Row["SpecialtyCppUid"] = System.Guid.NewGuid(); }
          if (this.Row["DisplayOrder"] == DBNull.Value) { this.Row["DisplayOrder"] = 0; }
          if (this.Row["Inactive"] == DBNull.Value) { this.Row["Inactive"] = false; }
          if (this.Row["Hide"] == DBNull.Value) { this.Row["Hide"] = false; }
          // UserDefined defaults to 1 and is read back as Int16; the lines above set a new Guid
          // key, 0 and false.
          if (this.Row["UserDefined"] == DBNull.Value) { this.Row["UserDefined"] = 1; }
          // Stored in UTC, which is the same form the LastModifiedDate setter writes.
          if (this.Row["LastModifiedDate"] == DBNull.Value) { this.Row["LastModifiedDate"] = System.DateTime.UtcNow; }
        });
      }
      AddRelation("Cpp", base.EntityMap.GetRelationInfo("Cpp"));
      AddRelation("Specialty", base.EntityMap.GetRelationInfo("Specialty"));
    }
  
    #endregion Constructor
  
  
  
    #region Properties
    /// <summary>
    /// The getters pass false for every Guid column. The setters pass true for the key and the
    /// NotNullable columns, and false for SpecialtyUid, CppUid and LastModifiedByUid.
    /// </summary>
    public virtual Guid SpecialtyCppUid { get { return GetRowValue<Guid>("SpecialtyCppUid", false); } set { SetRowValue<Guid>("SpecialtyCppUid", value, true); /* Primary key */ } }
    public virtual Guid SpecialtyUid { get { return GetRowValue<Guid>("SpecialtyUid", false); } set { SetRowValue<Guid>("SpecialtyUid", value, false); } }
    public virtual Guid CppUid { get { return GetRowValue<Guid>("CppUid", false); } set { SetRowValue<Guid>("CppUid", value, false); } }
    public virtual Int32 DisplayOrder { get { return GetRowValue<Int32>("DisplayOrder", true); } set { SetRowValue<Int32>("DisplayOrder", value, true); /* NotNullable */ } }
    public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", true); } set { SetRowValue<bool>("Inactive", value, true); /* NotNullable */ } }
    public virtual bool Hide { get { return GetRowValue<bool>("Hide", true); } set { SetRowValue<bool>("Hide", value, true); /* NotNullable */ } }
    public virtual Int16 UserDefined { get { return GetRowValue<Int16>("UserDefined", true); } set { SetRowValue<Int16>("UserDefined", value, true); /* NotNullable */ } }
    public virtual Guid LastModifiedByUid { get { return GetRowValue<Guid>("LastModifiedByUid", false); } set { SetRowValue<Guid>("LastModifiedByUid", value, false); } }
    /// <summary>
    /// Stored in UTC and returned in local time. DateTime.MinValue passes through unconverted in
    /// both directions, so an unset value stays MinValue instead of shifting by the offset. Example
    /// at UTC+2: setting 10:00 with Local or Unspecified kind stores 08:00, because ToUniversalTime
    /// treats Unspecified as local, and reading it back gives 10:00.
    /// </summary>
    public virtual DateTime LastModifiedDate
    {
      get
      {
        DateTime dateValue = GetRowValue<DateTime>("LastModifiedDate", true);
        if( dateValue == DateTime.MinValue ) return dateValue;
        else return dateValue.ToLocalTime();
      }
      set
      { 
        DateTime localValue = (DateTime) Convert.ChangeType(value, typeof(DateTime));
        SetRowValue<DateTime>("LastModifiedDate", (localValue == DateTime.MinValue) ? localValue : localValue.ToUniversalTime(), true ); /* NotNullable */ }
    }

    #endregion Properties

  
    #region Relational Properties
  
    /// <summary>
    /// Reads CppUid under the read lock, then resolves the ListCpp outside the lock through
    /// GetRelatedObject; a DBNull key gives null. The setter calls SetRelatedObject with "CppUid"
    /// as both column arguments.
    /// </summary>
    public virtual ListCpp Cpp
    {
			get { 
				object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          return this.Row["CppUid"];
        });
        if (obj != DBNull.Value) return (ListCpp)GetRelatedObject("ListCpp", obj);
				else return null;
			}
			set { SetRelatedObject(value, "CppUid", "CppUid"); }
    }  
  
  
  
  
    /// <summary>
    /// Uses the same key as Cpp, but the whole lookup runs inside the read lock and loads through
    /// Context.GetObjectFromTable with LoadRules.Preferred instead of GetRelatedObject. The setter
    /// is identical to Cpp's.
    /// </summary>
    public virtual ListCpp CppPreferred
    {
      get { 
			  return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object obj = this.Row["CppUid"];
          if (obj != DBNull.Value) return Context.GetObjectFromTable<ListCpp>(obj, ObjectContext.LoadRules.Preferred);
          else return null;
        });
	  	}
	    set { SetRelatedObject(value, "CppUid", "CppUid"); }
    }


    /// <summary>
    /// Same pattern as Cpp, using SpecialtyUid and ListSpecialty.
    /// </summary>
    public virtual ListSpecialty Specialty
    {
			get { 
				object obj = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          return this.Row["SpecialtyUid"];
        });
        if (obj != DBNull.Value) return (ListSpecialty)GetRelatedObject("ListSpecialty", obj);
				else return null;
			}
			set { SetRelatedObject(value, "SpecialtyUid", "SpecialtyUid"); }
    }  
  
  
  
  
    /// <summary>
    /// Same pattern as CppPreferred, using SpecialtyUid and ListSpecialty.
    /// </summary>
    public virtual ListSpecialty SpecialtyPreferred
    {
      get { 
			  return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object obj = this.Row["SpecialtyUid"];
          if (obj != DBNull.Value) return Context.GetObjectFromTable<ListSpecialty>(obj, ObjectContext.LoadRules.Preferred);
          else return null;
        });
	  	}
	    set { SetRelatedObject(value, "SpecialtyUid", "SpecialtyUid"); }
    }


    #endregion Relational Properties
  
    #region EO Overrides
    /// <summary>
    /// Checks the raw row value under the read lock; unknown names give false rather than going to
    /// the base class.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {  
        switch (propName)
        {
          case "SpecialtyCppUid":
            return this.Row["SpecialtyCppUid"] == DBNull.Value;
          case "SpecialtyUid":
            return this.Row["SpecialtyUid"] == DBNull.Value;
          case "CppUid":
            return this.Row["CppUid"] == DBNull.Value;
          case "DisplayOrder":
            return this.Row["DisplayOrder"] == DBNull.Value;
          case "Inactive":
            return this.Row["Inactive"] == DBNull.Value;
          case "Hide":
            return this.Row["Hide"] == DBNull.Value;
          case "UserDefined":
            return this.Row["UserDefined"] == DBNull.Value;
          case "LastModifiedByUid":
            return this.Row["LastModifiedByUid"] == DBNull.Value;
          case "LastModifiedDate":
            return this.Row["LastModifiedDate"] == DBNull.Value;
          default:
            return false;
        }
      });
    }
    /// <summary>
    /// True when the key and the four not-nullable columns are non-null. SpecialtyUid, CppUid and
    /// the two last-modified columns are not checked, so a row without its links still counts as
    /// complete.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        return
          this.Row["SpecialtyCppUid"] != DBNull.Value && 
          this.Row["DisplayOrder"] != DBNull.Value && 
          this.Row["Inactive"] != DBNull.Value && 
          this.Row["Hide"] != DBNull.Value && 
          this.Row["UserDefined"] != DBNull.Value;
      }
    }

    /// <summary>
    /// Guid columns are returned through their typed properties, so their DBNull handling is
    /// whatever GetRowValue does. The other scalar columns give null for DBNull and a boxed value
    /// otherwise. "Cpp" and "Specialty" return the related objects, and unknown names go to the
    /// base class.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch(propName)
      {      
        case "SpecialtyCppUid":
          return this.SpecialtyCppUid;
        case "SpecialtyUid":
          return this.SpecialtyUid;
        case "CppUid":
          return this.CppUid;
        case "DisplayOrder":
          if (Row["DisplayOrder"] == DBNull.Value) return null;
          else return this.DisplayOrder;
        case "Inactive":
          if (Row["Inactive"] == DBNull.Value) return null;
          else return this.Inactive;
        case "Hide":
          if (Row["Hide"] == DBNull.Value) return null;
          else return this.Hide;
        case "UserDefined":
          if (Row["UserDefined"] == DBNull.Value) return null;
          else return this.UserDefined;
        case "LastModifiedByUid":
          return this.LastModifiedByUid;
        case "LastModifiedDate":
          if (Row["LastModifiedDate"] == DBNull.Value) return null;
          else return this.LastModifiedDate;
        case "Cpp":
          return this.Cpp;
        case "Specialty":
          return this.Specialty;
        default:
          return base.GetProperty(propName);
      }
    }
    /// <summary>
    /// Reverses GetProperty. For Guid columns, null becomes Guid.Empty; for the other columns, null
    /// writes DBNull straight into the row under the write lock, bypassing the typed setter.
    /// Non-null values go through Convert.ChangeType: for example, ("DisplayOrder", "5") stores 5,
    /// ("Hide", "true") stores true, and a value that cannot be converted throws from
    /// Convert.ChangeType.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch(propName)
      {
        case "SpecialtyCppUid":
          this.SpecialtyCppUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
          break;
        case "SpecialtyUid":
          this.SpecialtyUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
          break;
        case "CppUid":
          this.CppUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
          break;
        case "DisplayOrder":
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
              return Row["DisplayOrder"] = DBNull.Value;
            });
          }
          else this.DisplayOrder = (Int32)Convert.ChangeType(value, typeof(Int32));
          break;
        case "Inactive":
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
              return Row["Inactive"] = DBNull.Value;
            });
          }
          else this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
          break;
        case "Hide":
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
              return Row["Hide"] = DBNull.Value;
            });
          }
          else this.Hide = (bool)Convert.ChangeType(value, typeof(bool));
          break;
        case "UserDefined":
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
              return Row["UserDefined"] = DBNull.Value;
            });
          }
          else this.UserDefined = (Int16)Convert.ChangeType(value, typeof(Int16));
          break;
        case "LastModifiedByUid":
          this.LastModifiedByUid = (Guid) Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
          break;
        case "LastModifiedDate":
          if (value == null)
          {
            Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
            {
              return Row["LastModifiedDate"] = DBNull.Value;
            });
          }
          else this.LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime));
          break;
        // Names not handled above, including the relation names "Cpp" and "Specialty", are passed
        // to the base class.
        default:
          base.SetProperty(propName, value);
          break;
      }
    }
    #endregion EO Overrides
  }
}
