// ****************************************************************************
// Do not make changes to this file!
// Any changes made to this file will be lost next time the class is compiled
// ****************************************************************************

using System;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Class <c>ExternalMaterialSourceCategoryBase</c> Table BusinessObject base class for ExternalMaterialSourceCategory.
  /// This class has been generated from a template and can not be modified. Create a
  /// partial class ExternalMaterialSourceCategory to be able to add code to this class.
  /// </summary>
  [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ExternalMaterialSourceCategoryBase : EntityObject<ExternalMaterialSourceCategory>
  {
    /// <summary>
    /// Relation to the ExternalMaterialSource children of this category. It is built once in the
    /// constructor and handed out unchanged by the
    /// ExternalMaterialSourceExternalMaterialSourceCategory property.
    /// </summary>
    private readonly ExternalMaterialSourceRelation _ExternalMaterialSourceExternalMaterialSourceCategory;

    /// <summary>
    /// Wraps a DataRow in the given context. Defaults are filled only when IsCreated is true, so a
    /// row loaded from storage keeps its stored values, including DBNull.
    /// </summary>
    public ExternalMaterialSourceCategoryBase(DataRow aRow, ObjectContext aContext)
      : base(aRow, aContext)
    {
      if (IsCreated)
      {
        // Set initial values if this is a new row
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          // Each default is written only while the column is still DBNull, so a value the caller
          // already put in the row, such as a chosen Uid, is kept. All writes run inside one write
          // lock on this table from the context.
          if (Row["ExternalMaterialSourceCategoryUid"] == DBNull.Value)
            Row["ExternalMaterialSourceCategoryUid"] = Guid.NewGuid();
          if (Row["IsTrackable"] == DBNull.Value)
            Row["IsTrackable"] = false;
          if (Row["UserDefined"] == DBNull.Value)
            Row["UserDefined"] = 1;
          // Stored as UtcNow, the same UTC form the LastModifiedDate setter produces.
          if (Row["LastModifiedDate"] == DBNull.Value)
            Row["LastModifiedDate"] = DateTime.UtcNow;
        });
      }
      // Uses Rule.None for updates and Rule.Cascade for deletes, the same pair
      // ExternalMaterialSourceMap gives its DataSet relations.
      _ExternalMaterialSourceExternalMaterialSourceCategory = new ExternalMaterialSourceRelation(this, "ExternalMaterialSourceExternalMaterialSourceCategory", Rule.None, Rule.Cascade);
      // The relation name must be the same in both calls and must exist in the entity map, because
      // GetRelationInfo looks it up by that string.
      AddRelation<global::cyviRix.Prm.BusinessObject.ExternalMaterialSource>("ExternalMaterialSourceExternalMaterialSourceCategory", base.EntityMap.GetRelationInfo("ExternalMaterialSourceExternalMaterialSourceCategory"), _ExternalMaterialSourceExternalMaterialSourceCategory);
    }

    public virtual Guid ExternalMaterialSourceCategoryUid
    {
      get
      { return GetRowValue<Guid>("ExternalMaterialSourceCategoryUid", false); }
      set
      { SetRowValue<Guid>("ExternalMaterialSourceCategoryUid", value, true); }
    }

    public virtual String CategoryName
    {
      get
      { return GetRowValue<String>("CategoryName", true); }
      set
      { SetRowValue<String>("CategoryName", value, true); }
    }

    public virtual Boolean IsTrackable
    {
      get
      { return GetRowValue<Boolean>("IsTrackable", true); }
      set
      { SetRowValue<Boolean>("IsTrackable", value, true); }
    }

    public virtual String AdditionalData
    {
      get
      { return GetRowValue<String>("AdditionalData", false); }
      set
      { SetRowValue<String>("AdditionalData", value, false); }
    }

    public virtual Int16 UserDefined
    {
      get
      { return GetRowValue<Int16>("UserDefined", true); }
      set
      { SetRowValue<Int16>("UserDefined", value, true); }
    }

    public virtual DateTime LastModifiedDate
    {
      // The row holds UTC and the getter returns local time. For example, a stored 10:00 reads as
      // 12:00 on a UTC+2 machine. DateTime.MinValue is returned as is and is not shifted by the
      // offset.
      get
      { var dt = GetRowValue<DateTime>("LastModifiedDate", true); return dt != DateTime.MinValue ? dt.ToLocalTime() : dt; }
      // Converts to UTC before storing, so a local 12:00 at UTC+2 is stored as 10:00. A value
      // whose Kind is Utc is not changed by ToUniversalTime, while Local and Unspecified are
      // treated as local. MinValue is stored as is.
      set
      { var dt = (DateTime) Convert.ChangeType(value, typeof(DateTime)); SetRowValue<DateTime>("LastModifiedDate", dt == DateTime.MinValue ? dt : dt.ToUniversalTime(), true); }
    }

    public virtual Guid LastModifiedByUid
    {
      get
      { return GetRowValue<Guid>("LastModifiedByUid", false); }
      set
      { SetRowValue<Guid>("LastModifiedByUid", value, false); }
    }


    public ExternalMaterialSourceRelation ExternalMaterialSourceExternalMaterialSourceCategory
    {
      get { return _ExternalMaterialSourceExternalMaterialSourceCategory; }
    }


    /// <summary>
    /// Reads under this table's read lock and reports whether the named column holds DBNull. An
    /// unknown name returns false instead of throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {
        switch (propName)
        {
          case "ExternalMaterialSourceCategoryUid": return Row["ExternalMaterialSourceCategoryUid"] == DBNull.Value;
          case "CategoryName": return Row["CategoryName"] == DBNull.Value;
          case "IsTrackable": return Row["IsTrackable"] == DBNull.Value;
          case "AdditionalData": return Row["AdditionalData"] == DBNull.Value;
          case "UserDefined": return Row["UserDefined"] == DBNull.Value;
          case "LastModifiedDate": return Row["LastModifiedDate"] == DBNull.Value;
          case "LastModifiedByUid": return Row["LastModifiedByUid"] == DBNull.Value;
          default: return false;
        }
      });
    }

    /// <summary>
    /// Only ExternalMaterialSourceCategoryUid, CategoryName, IsTrackable and UserDefined must be
    /// non-null. AdditionalData, LastModifiedDate and LastModifiedByUid are not checked. Unlike
    /// IsDBNullValue, these reads take no lock.
    /// </summary>
    public override bool IsComplete
    {
      get 
      {
        return    Row["ExternalMaterialSourceCategoryUid"] != DBNull.Value
          && Row["CategoryName"] != DBNull.Value
          && Row["IsTrackable"] != DBNull.Value
          && Row["UserDefined"] != DBNull.Value;
      }
    }

    /// <summary>
    /// Returns null for a DBNull column instead of going through the typed getter. The two Guid
    /// columns always go through their properties. LastModifiedDate comes back in local time. Names
    /// not handled here go to the base class.
    /// </summary>
    public override object GetProperty(String propName)
    {
      switch (propName)
      {
        case "ExternalMaterialSourceCategoryUid": return ExternalMaterialSourceCategoryUid;
        case "CategoryName": return (Row["CategoryName"] == DBNull.Value) ? null : (object)CategoryName;
        case "IsTrackable": return (Row["IsTrackable"] == DBNull.Value) ? null : (object)IsTrackable;
        case "AdditionalData": return (Row["AdditionalData"] == DBNull.Value) ? null : (object)AdditionalData;
        case "UserDefined": return (Row["UserDefined"] == DBNull.Value) ? null : (object)UserDefined;
        case "LastModifiedDate": return (Row["LastModifiedDate"] == DBNull.Value) ? null : (object)LastModifiedDate;
        case "LastModifiedByUid": return LastModifiedByUid;
        default: return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// A null value clears a nullable column to DBNull directly under the write lock, bypassing the
    /// typed setters, while null for either Guid column becomes Guid.Empty. Other values go through
    /// Convert.ChangeType and then the typed property. For example, an int 1 for UserDefined
    /// becomes Int16 1, and a value outside the Int16 range makes Convert.ChangeType throw
    /// OverflowException.
    /// </summary>
    public override void SetProperty(String propName, object value)
    {
      switch (propName)
      {
        case "ExternalMaterialSourceCategoryUid": ExternalMaterialSourceCategoryUid = value == null ? Guid.Empty : (Guid) Convert.ChangeType(value, typeof(Guid)); break;
        case "CategoryName": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["CategoryName"] = DBNull.Value); else CategoryName = (String) Convert.ChangeType(value, typeof(String)); break;
        case "IsTrackable": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["IsTrackable"] = DBNull.Value); else IsTrackable = (Boolean) Convert.ChangeType(value, typeof(Boolean)); break;
        case "AdditionalData": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["AdditionalData"] = DBNull.Value); else AdditionalData = (String) Convert.ChangeType(value, typeof(String)); break;
        case "UserDefined": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["UserDefined"] = DBNull.Value); else UserDefined = (Int16) Convert.ChangeType(value, typeof(Int16)); break;
        // A non-null date goes through the property and so is converted to UTC. The null branch
        // writes DBNull without conversion.
        case "LastModifiedDate": if (value == null) Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => Row["LastModifiedDate"] = DBNull.Value); else LastModifiedDate = (DateTime) Convert.ChangeType(value, typeof(DateTime)); break;
        case "LastModifiedByUid": LastModifiedByUid = value == null ? Guid.Empty : (Guid) Convert.ChangeType(value, typeof(Guid)); break;
        default: base.SetProperty(propName, value); break;
      }
    }
  }
}
