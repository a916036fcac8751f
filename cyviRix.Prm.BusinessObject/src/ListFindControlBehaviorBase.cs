/*
 * Wraps one DataRow of a find-control behaviour record and exposes its columns as typed
 * properties, with name-based access for generic callers. When the entity is newly created, the
 * constructor fills each empty required column with a default under the table's write lock. It
 * then registers the relations: three relation objects, plus the AddIn and SecurityGroup lookups.
 * Typed properties go through GetRowValue/SetRowValue. GetProperty, SetProperty and IsDBNullValue
 * dispatch on a column name, map DBNull to and from null, and hand unknown names to the base class
 * or report false. All row access is coordinated through Context.EntityObjectLock, keyed by
 * emap.TableName.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Entity base class parameterised by ListFindControlBehavior; the attribute keeps it out of code
  /// coverage measurement.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ListFindControlBehaviorBase : EntityObject<ListFindControlBehavior>
  {
    // Declare relation objects
    private readonly ListEditorControlLaunchContextRelation _ListEditorControlLaunchContextFindControlBehavior;
    /// <summary>
    /// Created once in the constructor with SetNull as its second rule argument, and returned
    /// unchanged by RelFindTableMFUFindControlBehavior.
    /// </summary>
    private readonly RelFindTableMFURelation _RelFindTableMFUFindControlBehavior;
    /// <summary>
    /// Built the same way as the MFU relation field above and exposed read-only through
    /// RelFindTableMRUFindControlBehavior.
    /// </summary>
    private readonly RelFindTableMRURelation _RelFindTableMRUFindControlBehavior;

    // Constructor
    public ListFindControlBehaviorBase(DataRow aRow, ObjectContext aContext)
    : base(aRow, aContext)
    {
      // Set defaults for required properties
      if (IsCreated)
      {
        // Defaults are applied only to rows this entity has just created, never to rows loaded
        // from storage. Each column is written only while it still holds DBNull, so values a
        // caller already put in the row survive. Doing all writes inside one write lock keeps
        // other lock users from seeing a half-initialised row. After this block every column that
        // IsComplete checks is filled except Name, so a new entity becomes complete once Name is
        // set.
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          // A new row without a key gets a fresh random Guid; a key supplied before construction
          // is kept.
          if (Row["FindControlBehaviorUid"] == DBNull.Value)
          {
            Row["FindControlBehaviorUid"] = Guid.NewGuid();
          }

          if (Row["MinimumSearchCharacters"] == DBNull.Value)
          {
            // Default of 3, read back as Int32 through MinimumSearchCharacters.
            Row["MinimumSearchCharacters"] = 3;
          }

          if (Row["MaxRows"] == DBNull.Value)
          {
            // Default of -1, read back as Int32 through MaxRows; this class performs no range
            // check on the value.
            Row["MaxRows"] = -1;
          }

          if (Row["ShowInListEditor"] == DBNull.Value)
          {
            // Newly created behaviours are shown in the list editor unless the caller set this
            // column first.
            Row["ShowInListEditor"] = true;
          }

          if (Row["Prepopulate"] == DBNull.Value)
          {
            // Stored as the enum value None, whose underlying short is 0; the Prepopulate property
            // reads it back as the enum.
            Row["Prepopulate"] = Prepopulates.None;
          }

          if (Row["HasSecurity"] == DBNull.Value)
          {
            // New behaviours start without security; the SecurityGroup link stays DBNull until
            // set.
            Row["HasSecurity"] = false;
          }

          if (Row["AllowMaintenance"] == DBNull.Value)
          {
            // Maintenance defaults to allowed; together with AllowNew and AllowImport/AllowExport,
            // a new behaviour starts fully editable.
            Row["AllowMaintenance"] = true;
          }

          if (Row["AllowNew"] == DBNull.Value)
          {
            Row["AllowNew"] = true;
          }

          if (Row["AllowDelete"] == DBNull.Value)
          {
            // Delete behaviour defaults to Merge, underlying short 2 in the AllowDeletes enum.
            Row["AllowDelete"] = AllowDeletes.Merge;
          }

          if (Row["BeginningWildcard"] == DBNull.Value)
          {
            // With the defaults, the beginning wildcard is off and the ending wildcard (below) is
            // on.
            Row["BeginningWildcard"] = false;
          }

          if (Row["EndingWildcard"] == DBNull.Value)
          {
            Row["EndingWildcard"] = true;
          }

          if (Row["AllowedTokenType"] == DBNull.Value)
          {
            // Default value for the token type column; the AllowedTokenType property reads it back
            // as Int16.
            Row["AllowedTokenType"] = 96;
          }

          if (Row["Inactive"] == DBNull.Value)
          {
            // New behaviours start active.
            Row["Inactive"] = false;
          }

          if (Row["UserDefined"] == DBNull.Value)
          {
            // Cast to short so the stored value matches the Int16 type that UserDefined reads
            // back.
            Row["UserDefined"] = (short)1;
          }

          if (Row["LastModifiedDate"] == DBNull.Value)
          {
            // Stored in UTC; the LastModifiedDate getter converts it to local time on read.
            Row["LastModifiedDate"] = DateTime.UtcNow;
          }

          if (Row["AllowImport"] == DBNull.Value)
          {
            // Import and export both default to allowed.
            Row["AllowImport"] = true;
          }

          if (Row["AllowExport"] == DBNull.Value)
          {
            Row["AllowExport"] = true;
          }

          if (Row["BusinessObjectRequired"] == DBNull.Value)
          {
            // The business object is required by default.
            Row["BusinessObjectRequired"] = true;
          }
        });
      }
      // Create relation objects
      _ListEditorControlLaunchContextFindControlBehavior = new ListEditorControlLaunchContextRelation((IEntityObject)this, "ListEditorControlLaunchContextFindControlBehavior", System.Data.Rule.None, System.Data.Rule.None);
      // Registers the relation under the same name used to build the relation object; both rule
      // arguments are None, so no System.Data rule action is requested for this relation.
      AddRelation("ListEditorControlLaunchContextFindControlBehavior", EntityMap.GetRelationInfo("ListEditorControlLaunchContextFindControlBehavior"), _ListEditorControlLaunchContextFindControlBehavior);
      // MFU relation: the second rule argument is System.Data.Rule.SetNull, which in System.Data
      // means related values are set to DBNull rather than left alone or cascaded.
      _RelFindTableMFUFindControlBehavior = new RelFindTableMFURelation((IEntityObject)this, "RelFindTableMFUFindControlBehavior", System.Data.Rule.None, System.Data.Rule.SetNull);
      AddRelation("RelFindTableMFUFindControlBehavior", EntityMap.GetRelationInfo("RelFindTableMFUFindControlBehavior"), _RelFindTableMFUFindControlBehavior);
      // MRU relation is configured the same way as MFU: None, then SetNull.
      _RelFindTableMRUFindControlBehavior = new RelFindTableMRURelation((IEntityObject)this, "RelFindTableMRUFindControlBehavior", System.Data.Rule.None, System.Data.Rule.SetNull);
      AddRelation("RelFindTableMRUFindControlBehavior", EntityMap.GetRelationInfo("RelFindTableMRUFindControlBehavior"), _RelFindTableMRUFindControlBehavior);
      // AddIn and SecurityGroup are registered without a relation object. They are resolved on
      // demand by the AddIn and SecurityGroup properties from the AddInUid and SecurityGroupUid
      // columns.
      AddRelation("AddIn", EntityMap.GetRelationInfo("AddIn"));
      AddRelation("SecurityGroup", EntityMap.GetRelationInfo("SecurityGroup"));
    }

    #region "Getter / Setter"

    /// <summary>
    /// Row key column. The getter passes false and the setter true as the second argument, unlike
    /// the required columns below, which pass true on both sides.
    /// </summary>
    public virtual System.Guid FindControlBehaviorUid
    {
      get
      {
        return GetRowValue<System.Guid>("FindControlBehaviorUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("FindControlBehaviorUid", value, true);
      }
    }

    /// <summary>
    /// Optional text column; GetProperty returns null for it when the row holds DBNull.
    /// </summary>
    public virtual string ExternalId
    {
      get
      {
        return GetRowValue<string>("ExternalId", false);
      }
      set
      {
        SetRowValue<string>("ExternalId", value, false);
      }
    }

    /// <summary>
    /// Required column and the only one IsComplete checks that the constructor does not default.
    /// </summary>
    public virtual string Name
    {
      get
      {
        return GetRowValue<string>("Name", true);
      }
      set
      {
        SetRowValue<string>("Name", value, true);
      }
    }

    /// <summary>
    /// Foreign key read by the SecurityGroup properties; SetProperty stores Guid.Empty, not DBNull,
    /// when given null.
    /// </summary>
    public virtual System.Guid SecurityGroupUid
    {
      get
      {
        return GetRowValue<System.Guid>("SecurityGroupUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("SecurityGroupUid", value, false);
      }
    }

    /// <summary>
    /// Optional text column cleared to DBNull by SetProperty("Id", null).
    /// </summary>
    public virtual string Id
    {
      get
      {
        return GetRowValue<string>("Id", false);
      }
      set
      {
        SetRowValue<string>("Id", value, false);
      }
    }

    /// <summary>
    /// Free-form configuration text; this class stores it as-is without parsing.
    /// </summary>
    public virtual string ColumnsConfig
    {
      get
      {
        return GetRowValue<string>("ColumnsConfig", false);
      }
      set
      {
        SetRowValue<string>("ColumnsConfig", value, false);
      }
    }

    /// <summary>
    /// Optional text column; SetProperty converts any non-null input to string with
    /// Convert.ChangeType, so an int 5 is stored as "5".
    /// </summary>
    public virtual string SearchColumns
    {
      get
      {
        return GetRowValue<string>("SearchColumns", false);
      }
      set
      {
        SetRowValue<string>("SearchColumns", value, false);
      }
    }

    /// <summary>
    /// Optional text column handled like SearchColumns.
    /// </summary>
    public virtual string RequiredSearchParameters
    {
      get
      {
        return GetRowValue<string>("RequiredSearchParameters", false);
      }
      set
      {
        SetRowValue<string>("RequiredSearchParameters", value, false);
      }
    }

    /// <summary>
    /// Required Int32, defaulted to 3 for new rows.
    /// </summary>
    public virtual System.Int32 MinimumSearchCharacters
    {
      get
      {
        return GetRowValue<System.Int32>("MinimumSearchCharacters", true);
      }
      set
      {
        SetRowValue<System.Int32>("MinimumSearchCharacters", value, true);
      }
    }

    /// <summary>
    /// Required Int32, defaulted to -1 for new rows.
    /// </summary>
    public virtual System.Int32 MaxRows
    {
      get
      {
        return GetRowValue<System.Int32>("MaxRows", true);
      }
      set
      {
        SetRowValue<System.Int32>("MaxRows", value, true);
      }
    }

    /// <summary>
    /// Required flag, defaulted to true for new rows.
    /// </summary>
    public virtual bool ShowInListEditor
    {
      get
      {
        return GetRowValue<bool>("ShowInListEditor", true);
      }
      set
      {
        SetRowValue<bool>("ShowInListEditor", value, true);
      }
    }

    /// <summary>
    /// Optional text column. BusinessObjectRequired is a separate flag and is not enforced here
    /// against this value.
    /// </summary>
    public virtual string BusinessObject
    {
      get
      {
        return GetRowValue<string>("BusinessObject", false);
      }
      set
      {
        SetRowValue<string>("BusinessObject", value, false);
      }
    }

    /// <summary>
    /// Optional text column, independent of BusinessObject in this class.
    /// </summary>
    public virtual string EditBusinessObject
    {
      get
      {
        return GetRowValue<string>("EditBusinessObject", false);
      }
      set
      {
        SetRowValue<string>("EditBusinessObject", value, false);
      }
    }

    /// <summary>
    /// Optional Guid column, not part of IsComplete; like the other Guid columns, GetProperty
    /// returns it without a DBNull check.
    /// </summary>
    public virtual System.Guid FindTableUid
    {
      get
      {
        return GetRowValue<System.Guid>("FindTableUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("FindTableUid", value, false);
      }
    }

    /// <summary>
    /// Short-backed enum stored in the Prepopulate column; SetProperty converts input to Int16 and
    /// then casts it, so the numeric values listed here are what callers pass.
    /// </summary>
    public enum Prepopulates : short
    {
      None = 0,
      All = 1,
      MFU_Frequency = 2,
      MRU = 3,
      MFU_Alpha = 4,
    }

    /// <summary>
    /// Required enum column, defaulted to None for new rows.
    /// </summary>
    public virtual ListFindControlBehaviorBase.Prepopulates Prepopulate
    {
      get
      {
        return GetRowValue<ListFindControlBehaviorBase.Prepopulates>("Prepopulate", true);
      }
      set
      {
        SetRowValue<ListFindControlBehaviorBase.Prepopulates>("Prepopulate", value, true);
      }
    }

    /// <summary>
    /// Required flag, defaulted to false.
    /// </summary>
    public virtual bool HasSecurity
    {
      get
      {
        return GetRowValue<bool>("HasSecurity", true);
      }
      set
      {
        SetRowValue<bool>("HasSecurity", value, true);
      }
    }

    /// <summary>
    /// Required flag, defaulted to true.
    /// </summary>
    public virtual bool AllowMaintenance
    {
      get
      {
        return GetRowValue<bool>("AllowMaintenance", true);
      }
      set
      {
        SetRowValue<bool>("AllowMaintenance", value, true);
      }
    }

    /// <summary>
    /// Required flag, defaulted to true.
    /// </summary>
    public virtual bool AllowNew
    {
      get
      {
        return GetRowValue<bool>("AllowNew", true);
      }
      set
      {
        SetRowValue<bool>("AllowNew", value, true);
      }
    }

    /// <summary>
    /// Short-backed enum for the AllowDelete column; a new row gets Merge (2).
    /// </summary>
    public enum AllowDeletes : short
    {
      None = 0,
      Delete = 1,
      Merge = 2,
    }

    /// <summary>
    /// Required enum column; SetProperty accepts an AllowDeletes value or any number convertible to
    /// Int16.
    /// </summary>
    public virtual ListFindControlBehaviorBase.AllowDeletes AllowDelete
    {
      get
      {
        return GetRowValue<ListFindControlBehaviorBase.AllowDeletes>("AllowDelete", true);
      }
      set
      {
        SetRowValue<ListFindControlBehaviorBase.AllowDeletes>("AllowDelete", value, true);
      }
    }

    /// <summary>
    /// Required flag, defaulted to false for new rows.
    /// </summary>
    public virtual bool BeginningWildcard
    {
      get
      {
        return GetRowValue<bool>("BeginningWildcard", true);
      }
      set
      {
        SetRowValue<bool>("BeginningWildcard", value, true);
      }
    }

    /// <summary>
    /// Required flag, defaulted to true for new rows.
    /// </summary>
    public virtual bool EndingWildcard
    {
      get
      {
        return GetRowValue<bool>("EndingWildcard", true);
      }
      set
      {
        SetRowValue<bool>("EndingWildcard", value, true);
      }
    }

    /// <summary>
    /// Optional text column, stored and returned unchanged.
    /// </summary>
    public virtual string ServiceAQN
    {
      get
      {
        return GetRowValue<string>("ServiceAQN", false);
      }
      set
      {
        SetRowValue<string>("ServiceAQN", value, false);
      }
    }

    /// <summary>
    /// Optional text column, stored and returned unchanged.
    /// </summary>
    public virtual string EndPoint
    {
      get
      {
        return GetRowValue<string>("EndPoint", false);
      }
      set
      {
        SetRowValue<string>("EndPoint", value, false);
      }
    }

    /// <summary>
    /// Optional text column, stored and returned unchanged.
    /// </summary>
    public virtual string AuditTableName
    {
      get
      {
        return GetRowValue<string>("AuditTableName", false);
      }
      set
      {
        SetRowValue<string>("AuditTableName", value, false);
      }
    }

    /// <summary>
    /// Required Int16 column; SetProperty converts through Int16, so an out-of-range number such as
    /// 40000 throws OverflowException before anything is written.
    /// </summary>
    public virtual System.Int16 AllowedTokenType
    {
      get
      {
        return GetRowValue<System.Int16>("AllowedTokenType", true);
      }
      set
      {
        SetRowValue<System.Int16>("AllowedTokenType", value, true);
      }
    }

    /// <summary>
    /// Optional text column, stored and returned unchanged.
    /// </summary>
    public virtual string Notes
    {
      get
      {
        return GetRowValue<string>("Notes", false);
      }
      set
      {
        SetRowValue<string>("Notes", value, false);
      }
    }

    /// <summary>
    /// Foreign key read by AddIn and AddInPreferred; SetProperty stores Guid.Empty when given null.
    /// </summary>
    public virtual System.Guid AddInUid
    {
      get
      {
        return GetRowValue<System.Guid>("AddInUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("AddInUid", value, false);
      }
    }

    /// <summary>
    /// Optional text column, stored and returned unchanged.
    /// </summary>
    public virtual string LicenseCode
    {
      get
      {
        return GetRowValue<string>("LicenseCode", false);
      }
      set
      {
        SetRowValue<string>("LicenseCode", value, false);
      }
    }

    /// <summary>
    /// Required flag, defaulted to false so new behaviours are active.
    /// </summary>
    public virtual bool Inactive
    {
      get
      {
        return GetRowValue<bool>("Inactive", true);
      }
      set
      {
        SetRowValue<bool>("Inactive", value, true);
      }
    }

    /// <summary>
    /// Required Int16, defaulted to (short)1 in the constructor.
    /// </summary>
    public virtual System.Int16 UserDefined
    {
      get
      {
        return GetRowValue<System.Int16>("UserDefined", true);
      }
      set
      {
        SetRowValue<System.Int16>("UserDefined", value, true);
      }
    }

    /// <summary>
    /// Stored in UTC and presented in local time. MinValue is passed through unconverted in both
    /// directions, so an unset sentinel is not shifted by the zone offset. Example: in a UTC+2
    /// zone, a stored 10:00 UTC reads back as 12:00 local.
    /// </summary>
    public virtual System.DateTime LastModifiedDate
    {
      get
      {
        // Values read from the row often have Kind Unspecified, which DateTime.ToLocalTime treats
        // as UTC, so the conversion below matches what the setter stored.
        var x = GetRowValue<System.DateTime>("LastModifiedDate", true);
        return x == DateTime.MinValue ? x : x.ToLocalTime();
      }
      set
      {
        // ToUniversalTime treats a Local or Unspecified value as local time and leaves a Utc value
        // unchanged, so a Utc input is stored as given.
        var date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
        SetRowValue<System.DateTime>("LastModifiedDate", date == DateTime.MinValue ? date : date.ToUniversalTime(), true);
      }
    }

    /// <summary>
    /// Optional Guid column; like the other Guid columns, SetProperty maps null to Guid.Empty.
    /// </summary>
    public virtual System.Guid LastModifiedByUid
    {
      get
      {
        return GetRowValue<System.Guid>("LastModifiedByUid", false);
      }
      set
      {
        SetRowValue<System.Guid>("LastModifiedByUid", value, false);
      }
    }

    /// <summary>
    /// Configuration text kept as an opaque string; it is not parsed here.
    /// </summary>
    public virtual string DuplicateDetectionConfig
    {
      get
      {
        return GetRowValue<string>("DuplicateDetectionConfig", false);
      }
      set
      {
        SetRowValue<string>("DuplicateDetectionConfig", value, false);
      }
    }

    /// <summary>
    /// Configuration text kept as an opaque string, handled like DuplicateDetectionConfig.
    /// </summary>
    public virtual string ValidationConfig
    {
      get
      {
        return GetRowValue<string>("ValidationConfig", false);
      }
      set
      {
        SetRowValue<string>("ValidationConfig", value, false);
      }
    }

    /// <summary>
    /// Required flag, defaulted to true.
    /// </summary>
    public virtual bool AllowImport
    {
      get
      {
        return GetRowValue<bool>("AllowImport", true);
      }
      set
      {
        SetRowValue<bool>("AllowImport", value, true);
      }
    }

    /// <summary>
    /// Required flag, defaulted to true.
    /// </summary>
    public virtual bool AllowExport
    {
      get
      {
        return GetRowValue<bool>("AllowExport", true);
      }
      set
      {
        SetRowValue<bool>("AllowExport", value, true);
      }
    }

    /// <summary>
    /// Required flag, defaulted to true.
    /// </summary>
    public virtual bool BusinessObjectRequired
    {
      get
      {
        return GetRowValue<bool>("BusinessObjectRequired", true);
      }
      set
      {
        SetRowValue<bool>("BusinessObjectRequired", value, true);
      }
    }

    #endregion

    #region "Helper methods for Relations"

    /// <summary>
    /// Reads the key under a read lock, then releases the lock before resolving the related object
    /// through GetRelatedObject. The result is null only when AddInUid is DBNull; a Guid.Empty key,
    /// as written by SetProperty("AddInUid", null), is still passed to the lookup.
    /// </summary>
    public virtual ListAddIn AddIn
    {
      get
      {
        object objValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["AddInUid"]; });
        if (objValue != DBNull.Value)
        {
          // The first argument names the related entity type; the result is cast, so the lookup
          // must yield a ListAddIn.
          return (ListAddIn)GetRelatedObject("ListAddIn", objValue);
        }
        return null;
      }
      set
      {
        // Sets the relation by passing the AddInUid column name in both positions; AddInPreferred
        // uses the same setter.
        SetRelatedObject(value, "AddInUid", "AddInUid");
      }
    }

    /// <summary>
    /// Alternative to AddIn that keeps the read lock held for the whole lookup and resolves through
    /// Context.GetObjectFromTable instead of GetRelatedObject.
    /// </summary>
    public virtual ListAddIn AddInPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object objValue = this.Row["AddInUid"];
          if (objValue != DBNull.Value)
          {
            return this.Context.GetObjectFromTable<ListAddIn>(objValue);
          }
          return null;
        });
      }
      set
      {
        SetRelatedObject(value, "AddInUid", "AddInUid");
      }
    }
    /// <summary>
    /// Same pattern as AddIn, keyed by SecurityGroupUid; returns null only when that column is
    /// DBNull.
    /// </summary>
    public virtual ListSecurityGroup SecurityGroup
    {
      get
      {
        object objValue = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return this.Row["SecurityGroupUid"]; });
        if (objValue != DBNull.Value)
        {
          return (ListSecurityGroup)GetRelatedObject("ListSecurityGroup", objValue);
        }
        return null;
      }
      set
      {
        SetRelatedObject(value, "SecurityGroupUid", "SecurityGroupUid");
      }
    }

    /// <summary>
    /// Lock-held variant of SecurityGroup, resolving through Context.GetObjectFromTable like
    /// AddInPreferred.
    /// </summary>
    public virtual ListSecurityGroup SecurityGroupPreferred
    {
      get
      {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
        {
          object objValue = this.Row["SecurityGroupUid"];
          if (objValue != DBNull.Value)
          {
            return this.Context.GetObjectFromTable<ListSecurityGroup>(objValue);
          }
          return null;
        });
      }
      set
      {
        SetRelatedObject(value, "SecurityGroupUid", "SecurityGroupUid");
      }
    }
    #endregion

    #region "Helper properties for relations"

    /// <summary>
    /// Returns the relation object built in the constructor; every call yields the same instance.
    /// </summary>
    public ListEditorControlLaunchContextRelation ListEditorControlLaunchContextFindControlBehavior
    {
      get
      {
        return _ListEditorControlLaunchContextFindControlBehavior;
      }
    }

    /// <summary>
    /// Same instance on every call; this is the relation registered with SetNull as its second
    /// rule.
    /// </summary>
    public RelFindTableMFURelation RelFindTableMFUFindControlBehavior
    {
      get
      {
        return _RelFindTableMFUFindControlBehavior;
      }
    }

    /// <summary>
    /// Same instance on every call, registered like the MFU relation.
    /// </summary>
    public RelFindTableMRURelation RelFindTableMRUFindControlBehavior
    {
      get
      {
        return _RelFindTableMRUFindControlBehavior;
      }
    }
    #endregion

    #region "Methods and properties for internal use"

    /// <summary>
    /// Checks the named column for DBNull under a read lock. The relation names AddIn and
    /// SecurityGroup, like any unlisted name, fall to the default case and report false.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
      return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {
        switch (propName)
        {
          case "FindControlBehaviorUid":
            {
              return Row["FindControlBehaviorUid"] == DBNull.Value;
            }
          case "ExternalId":
            {
              return Row["ExternalId"] == DBNull.Value;
            }
          case "Name":
            {
              return Row["Name"] == DBNull.Value;
            }
          case "SecurityGroupUid":
            {
              return Row["SecurityGroupUid"] == DBNull.Value;
            }
          case "Id":
            {
              return Row["Id"] == DBNull.Value;
            }
          case "ColumnsConfig":
            {
              return Row["ColumnsConfig"] == DBNull.Value;
            }
          case "SearchColumns":
            {
              return Row["SearchColumns"] == DBNull.Value;
            }
          case "RequiredSearchParameters":
            {
              return Row["RequiredSearchParameters"] == DBNull.Value;
            }
          case "MinimumSearchCharacters":
            {
              return Row["MinimumSearchCharacters"] == DBNull.Value;
            }
          case "MaxRows":
            {
              return Row["MaxRows"] == DBNull.Value;
            }
          case "ShowInListEditor":
            {
              return Row["ShowInListEditor"] == DBNull.Value;
            }
          case "BusinessObject":
            {
              return Row["BusinessObject"] == DBNull.Value;
            }
          case "EditBusinessObject":
            {
              return Row["EditBusinessObject"] == DBNull.Value;
            }
          case "FindTableUid":
            {
              return Row["FindTableUid"] == DBNull.Value;
            }
          case "Prepopulate":
            {
              return Row["Prepopulate"] == DBNull.Value;
            }
          case "HasSecurity":
            {
              return Row["HasSecurity"] == DBNull.Value;
            }
          case "AllowMaintenance":
            {
              return Row["AllowMaintenance"] == DBNull.Value;
            }
          case "AllowNew":
            {
              return Row["AllowNew"] == DBNull.Value;
            }
          case "AllowDelete":
            {
              return Row["AllowDelete"] == DBNull.Value;
            }
          case "BeginningWildcard":
            {
              return Row["BeginningWildcard"] == DBNull.Value;
            }
          case "EndingWildcard":
            {
              return Row["EndingWildcard"] == DBNull.Value;
            }
          case "ServiceAQN":
            {
              return Row["ServiceAQN"] == DBNull.Value;
            }
          case "EndPoint":
            {
              return Row["EndPoint"] == DBNull.Value;
            }
          case "AuditTableName":
            {
              return Row["AuditTableName"] == DBNull.Value;
            }
          case "AllowedTokenType":
            {
              return Row["AllowedTokenType"] == DBNull.Value;
            }
          case "Notes":
            {
              return Row["Notes"] == DBNull.Value;
            }
          case "AddInUid":
            {
              return Row["AddInUid"] == DBNull.Value;
            }
          case "LicenseCode":
            {
              return Row["LicenseCode"] == DBNull.Value;
            }
          case "Inactive":
            {
              return Row["Inactive"] == DBNull.Value;
            }
          case "UserDefined":
            {
              return Row["UserDefined"] == DBNull.Value;
            }
          case "LastModifiedDate":
            {
              return Row["LastModifiedDate"] == DBNull.Value;
            }
          case "LastModifiedByUid":
            {
              return Row["LastModifiedByUid"] == DBNull.Value;
            }
          case "DuplicateDetectionConfig":
            {
              return Row["DuplicateDetectionConfig"] == DBNull.Value;
            }
          case "ValidationConfig":
            {
              return Row["ValidationConfig"] == DBNull.Value;
            }
          case "AllowImport":
            {
              return Row["AllowImport"] == DBNull.Value;
            }
          case "AllowExport":
            {
              return Row["AllowExport"] == DBNull.Value;
            }
          case "BusinessObjectRequired":
            {
              return Row["BusinessObjectRequired"] == DBNull.Value;
            }
          // An unrecognised or misspelt name is not an error here; it reaches the return false
          // below, so the column is reported as not null.
          default:
            {
              break;
            }
        }
        return false;
      });
    }

    /// <summary>
    /// True only when all 18 required columns hold a value. LastModifiedDate is defaulted by the
    /// constructor but is not checked here.
    /// </summary>
    public override bool IsComplete
    {
      get
      {
        // The && chain stops at the first DBNull column, so a missing Name returns false after
        // checking only FindControlBehaviorUid.
        return
          Row["FindControlBehaviorUid"] != DBNull.Value && 
          Row["Name"] != DBNull.Value && 
          Row["MinimumSearchCharacters"] != DBNull.Value && 
          Row["MaxRows"] != DBNull.Value && 
          Row["ShowInListEditor"] != DBNull.Value && 
          Row["Prepopulate"] != DBNull.Value && 
          Row["HasSecurity"] != DBNull.Value && 
          Row["AllowMaintenance"] != DBNull.Value && 
          Row["AllowNew"] != DBNull.Value && 
          Row["AllowDelete"] != DBNull.Value && 
          Row["BeginningWildcard"] != DBNull.Value && 
          Row["EndingWildcard"] != DBNull.Value && 
          Row["AllowedTokenType"] != DBNull.Value && 
          Row["Inactive"] != DBNull.Value && 
          Row["UserDefined"] != DBNull.Value && 
          Row["AllowImport"] != DBNull.Value && 
          Row["AllowExport"] != DBNull.Value && 
          Row["BusinessObjectRequired"] != DBNull.Value;
      }
    }

    /// <summary>
    /// Returns a column value by name. Nullable columns map DBNull to null before calling the typed
    /// property. The five Guid columns skip that check and return whatever their typed getter
    /// yields. The names AddIn and SecurityGroup return related objects, and any other name goes to
    /// the base class.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch (propName)
      {
        // Guid columns go straight to the typed property with no DBNull check, so this call never
        // returns null itself.
        case "FindControlBehaviorUid":
          return this.FindControlBehaviorUid;
        case "ExternalId":
          {
            // The DBNull check comes first so the typed getter is never asked to convert DBNull;
            // every nullable column below follows this pattern.
            if (Row["ExternalId"] == DBNull.Value)
            {
              return null;
            }
            return this.ExternalId;
          }
        case "Name":
          {
            if (Row["Name"] == DBNull.Value)
            {
              return null;
            }
            return this.Name;
          }
        case "SecurityGroupUid":
          return this.SecurityGroupUid;
        case "Id":
          {
            if (Row["Id"] == DBNull.Value)
            {
              return null;
            }
            return this.Id;
          }
        case "ColumnsConfig":
          {
            if (Row["ColumnsConfig"] == DBNull.Value)
            {
              return null;
            }
            return this.ColumnsConfig;
          }
        case "SearchColumns":
          {
            if (Row["SearchColumns"] == DBNull.Value)
            {
              return null;
            }
            return this.SearchColumns;
          }
        case "RequiredSearchParameters":
          {
            if (Row["RequiredSearchParameters"] == DBNull.Value)
            {
              return null;
            }
            return this.RequiredSearchParameters;
          }
        case "MinimumSearchCharacters":
          {
            if (Row["MinimumSearchCharacters"] == DBNull.Value)
            {
              return null;
            }
            // The value is boxed as Int32; callers unboxing it must use int, not long or short.
            return this.MinimumSearchCharacters;
          }
        case "MaxRows":
          {
            if (Row["MaxRows"] == DBNull.Value)
            {
              return null;
            }
            return this.MaxRows;
          }
        case "ShowInListEditor":
          {
            if (Row["ShowInListEditor"] == DBNull.Value)
            {
              return null;
            }
            return this.ShowInListEditor;
          }
        case "BusinessObject":
          {
            if (Row["BusinessObject"] == DBNull.Value)
            {
              return null;
            }
            return this.BusinessObject;
          }
        case "EditBusinessObject":
          {
            if (Row["EditBusinessObject"] == DBNull.Value)
            {
              return null;
            }
            return this.EditBusinessObject;
          }
        case "FindTableUid":
          return this.FindTableUid;
        case "Prepopulate":
          {
            if (Row["Prepopulate"] == DBNull.Value)
            {
              return null;
            }
            // Returns the boxed enum, not its short value; callers needing the number must convert
            // it themselves.
            return this.Prepopulate;
          }
        case "HasSecurity":
          {
            if (Row["HasSecurity"] == DBNull.Value)
            {
              return null;
            }
            return this.HasSecurity;
          }
        case "AllowMaintenance":
          {
            if (Row["AllowMaintenance"] == DBNull.Value)
            {
              return null;
            }
            return this.AllowMaintenance;
          }
        case "AllowNew":
          {
            if (Row["AllowNew"] == DBNull.Value)
            {
              return null;
            }
            return this.AllowNew;
          }
        case "AllowDelete":
          {
            if (Row["AllowDelete"] == DBNull.Value)
            {
              return null;
            }
            return this.AllowDelete;
          }
        case "BeginningWildcard":
          {
            if (Row["BeginningWildcard"] == DBNull.Value)
            {
              return null;
            }
            return this.BeginningWildcard;
          }
        case "EndingWildcard":
          {
            if (Row["EndingWildcard"] == DBNull.Value)
            {
              return null;
            }
            return this.EndingWildcard;
          }
        case "ServiceAQN":
          {
            if (Row["ServiceAQN"] == DBNull.Value)
            {
              return null;
            }
            return this.ServiceAQN;
          }
        case "EndPoint":
          {
            if (Row["EndPoint"] == DBNull.Value)
            {
              return null;
            }
            return this.EndPoint;
          }
        case "AuditTableName":
          {
            if (Row["AuditTableName"] == DBNull.Value)
            {
              return null;
            }
            return this.AuditTableName;
          }
        case "AllowedTokenType":
          {
            if (Row["AllowedTokenType"] == DBNull.Value)
            {
              return null;
            }
            // Boxed as Int16, matching the column's property type.
            return this.AllowedTokenType;
          }
        case "Notes":
          {
            if (Row["Notes"] == DBNull.Value)
            {
              return null;
            }
            return this.Notes;
          }
        case "AddInUid":
          return this.AddInUid;
        case "LicenseCode":
          {
            if (Row["LicenseCode"] == DBNull.Value)
            {
              return null;
            }
            return this.LicenseCode;
          }
        case "Inactive":
          {
            if (Row["Inactive"] == DBNull.Value)
            {
              return null;
            }
            return this.Inactive;
          }
        case "UserDefined":
          {
            if (Row["UserDefined"] == DBNull.Value)
            {
              return null;
            }
            return this.UserDefined;
          }
        case "LastModifiedDate":
          {
            if (Row["LastModifiedDate"] == DBNull.Value)
            {
              return null;
            }
            // Returns the local-time view from the typed getter, not the raw UTC value stored in
            // the row.
            return this.LastModifiedDate;
          }
        case "LastModifiedByUid":
          return this.LastModifiedByUid;
        case "DuplicateDetectionConfig":
          {
            if (Row["DuplicateDetectionConfig"] == DBNull.Value)
            {
              return null;
            }
            return this.DuplicateDetectionConfig;
          }
        case "ValidationConfig":
          {
            if (Row["ValidationConfig"] == DBNull.Value)
            {
              return null;
            }
            return this.ValidationConfig;
          }
        case "AllowImport":
          {
            if (Row["AllowImport"] == DBNull.Value)
            {
              return null;
            }
            return this.AllowImport;
          }
        case "AllowExport":
          {
            if (Row["AllowExport"] == DBNull.Value)
            {
              return null;
            }
            return this.AllowExport;
          }
        case "BusinessObjectRequired":
          {
            if (Row["BusinessObjectRequired"] == DBNull.Value)
            {
              return null;
            }
            return this.BusinessObjectRequired;
          }
        // Relation names resolve through the properties that use GetRelatedObject, not the
        // Preferred variants.
        case "AddIn":
          return this.AddIn;
        case "SecurityGroup":
          return this.SecurityGroup;
      }
      // Reached for any name not matched above, including column names of the base class.
      return base.GetProperty(propName);
    }

    /// <summary>
    /// Sets a column by name from an untyped value. For non-Guid columns, null writes DBNull
    /// straight into the row under the write lock, bypassing the typed setter. Guid columns instead
    /// receive Guid.Empty. Non-null values go through Convert.ChangeType, which throws before
    /// anything is written when the value cannot be converted.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        case "FindControlBehaviorUid":
          {
            // Convert.ChangeType passes an actual Guid through unchanged, but a Guid in string
            // form throws InvalidCastException. Null becomes Guid.Empty, so this column cannot be
            // cleared to DBNull here.
            this.FindControlBehaviorUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
            break;
          }
        case "ExternalId":
          {
            if (value == null)
            {
              // Writes DBNull directly to the row inside the write lock, so SetRowValue is not
              // involved when clearing a column.
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ExternalId"] = DBNull.Value; });
              break; 
            }
            this.ExternalId = (string)Convert.ChangeType(value, typeof(string));
            break;
          }
        case "Name":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Name"] = DBNull.Value; });
              break; 
            }
            this.Name = (string)Convert.ChangeType(value, typeof(string));
            break;
          }
        case "SecurityGroupUid":
          {
            this.SecurityGroupUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
            break;
          }
        case "Id":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Id"] = DBNull.Value; });
              break; 
            }
            this.Id = (string)Convert.ChangeType(value, typeof(string));
            break;
          }
        case "ColumnsConfig":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ColumnsConfig"] = DBNull.Value; });
              break; 
            }
            this.ColumnsConfig = (string)Convert.ChangeType(value, typeof(string));
            break;
          }
        case "SearchColumns":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["SearchColumns"] = DBNull.Value; });
              break; 
            }
            this.SearchColumns = (string)Convert.ChangeType(value, typeof(string));
            break;
          }
        case "RequiredSearchParameters":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["RequiredSearchParameters"] = DBNull.Value; });
              break; 
            }
            this.RequiredSearchParameters = (string)Convert.ChangeType(value, typeof(string));
            break;
          }
        case "MinimumSearchCharacters":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["MinimumSearchCharacters"] = DBNull.Value; });
              break; 
            }
            // String or numeric input is converted to Int32: "5" becomes 5, while "abc" throws
            // FormatException and the column keeps its old value.
            this.MinimumSearchCharacters = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
            break;
          }
        case "MaxRows":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["MaxRows"] = DBNull.Value; });
              break; 
            }
            this.MaxRows = (System.Int32)Convert.ChangeType(value, typeof(System.Int32));
            break;
          }
        case "ShowInListEditor":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ShowInListEditor"] = DBNull.Value; });
              break; 
            }
            // Boolean conversion accepts a bool, a number (nonzero is true) or the strings
            // "True"/"False"; the string "1" throws FormatException.
            this.ShowInListEditor = (bool)Convert.ChangeType(value, typeof(bool));
            break;
          }
        case "BusinessObject":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["BusinessObject"] = DBNull.Value; });
              break; 
            }
            this.BusinessObject = (string)Convert.ChangeType(value, typeof(string));
            break;
          }
        case "EditBusinessObject":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["EditBusinessObject"] = DBNull.Value; });
              break; 
            }
            this.EditBusinessObject = (string)Convert.ChangeType(value, typeof(string));
            break;
          }
        case "FindTableUid":
          {
            this.FindTableUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
            break;
          }
        case "Prepopulate":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Prepopulate"] = DBNull.Value; });
              break; 
            }
            // Input is converted to Int16 before the enum cast. Passing 3 or "3" yields MRU,
            // passing the string "MRU" throws FormatException, and any Int16 is cast without
            // checking it against the listed members.
            this.Prepopulate = (ListFindControlBehaviorBase.Prepopulates)Convert.ChangeType(value, typeof(System.Int16));
            break;
          }
        case "HasSecurity":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["HasSecurity"] = DBNull.Value; });
              break; 
            }
            this.HasSecurity = (bool)Convert.ChangeType(value, typeof(bool));
            break;
          }
        case "AllowMaintenance":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["AllowMaintenance"] = DBNull.Value; });
              break; 
            }
            this.AllowMaintenance = (bool)Convert.ChangeType(value, typeof(bool));
            break;
          }
        case "AllowNew":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["AllowNew"] = DBNull.Value; });
              break; 
            }
            this.AllowNew = (bool)Convert.ChangeType(value, typeof(bool));
            break;
          }
        case "AllowDelete":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["AllowDelete"] = DBNull.Value; });
              break; 
            }
            // Same conversion path as Prepopulate: 2 or "2" yields Merge.
            this.AllowDelete = (ListFindControlBehaviorBase.AllowDeletes)Convert.ChangeType(value, typeof(System.Int16));
            break;
          }
        case "BeginningWildcard":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["BeginningWildcard"] = DBNull.Value; });
              break; 
            }
            this.BeginningWildcard = (bool)Convert.ChangeType(value, typeof(bool));
            break;
          }
        case "EndingWildcard":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["EndingWildcard"] = DBNull.Value; });
              break; 
            }
            this.EndingWildcard = (bool)Convert.ChangeType(value, typeof(bool));
            break;
          }
        case "ServiceAQN":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ServiceAQN"] = DBNull.Value; });
              break; 
            }
            this.ServiceAQN = (string)Convert.ChangeType(value, typeof(string));
            break;
          }
        case "EndPoint":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["EndPoint"] = DBNull.Value; });
              break; 
            }
            this.EndPoint = (string)Convert.ChangeType(value, typeof(string));
            break;
          }
        case "AuditTableName":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["AuditTableName"] = DBNull.Value; });
              break; 
            }
            this.AuditTableName = (string)Convert.ChangeType(value, typeof(string));
            break;
          }
        case "AllowedTokenType":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["AllowedTokenType"] = DBNull.Value; });
              break; 
            }
            // Conversion through Int16 rejects values above 32767, such as 40000, with
            // OverflowException.
            this.AllowedTokenType = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
            break;
          }
        case "Notes":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Notes"] = DBNull.Value; });
              break; 
            }
            this.Notes = (string)Convert.ChangeType(value, typeof(string));
            break;
          }
        case "AddInUid":
          {
            this.AddInUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
            break;
          }
        case "LicenseCode":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["LicenseCode"] = DBNull.Value; });
              break; 
            }
            this.LicenseCode = (string)Convert.ChangeType(value, typeof(string));
            break;
          }
        case "Inactive":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["Inactive"] = DBNull.Value; });
              break; 
            }
            this.Inactive = (bool)Convert.ChangeType(value, typeof(bool));
            break;
          }
        case "UserDefined":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["UserDefined"] = DBNull.Value; });
              break; 
            }
            // Same Int16 conversion and overflow behaviour as AllowedTokenType.
            this.UserDefined = (System.Int16)Convert.ChangeType(value, typeof(System.Int16));
            break;
          }
        case "LastModifiedDate":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["LastModifiedDate"] = DBNull.Value; });
              break; 
            }
            // Convert.ChangeType accepts a DateTime or a parsable date string.
            var date = (DateTime)Convert.ChangeType(value, typeof(DateTime));
            // Converting here and again in the property setter does not double-shift, because
            // ToUniversalTime returns a Utc-kind value that the second call leaves unchanged.
            this.LastModifiedDate = date.ToUniversalTime();
            break;
          }
        case "LastModifiedByUid":
          {
            // Null is stored as Guid.Empty, like the other Guid columns.
            this.LastModifiedByUid = (Guid)Convert.ChangeType(value == null ? Guid.Empty : value, typeof(Guid));
            break;
          }
        case "DuplicateDetectionConfig":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["DuplicateDetectionConfig"] = DBNull.Value; });
              break; 
            }
            this.DuplicateDetectionConfig = (string)Convert.ChangeType(value, typeof(string));
            break;
          }
        case "ValidationConfig":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["ValidationConfig"] = DBNull.Value; });
              break; 
            }
            this.ValidationConfig = (string)Convert.ChangeType(value, typeof(string));
            break;
          }
        case "AllowImport":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["AllowImport"] = DBNull.Value; });
              break; 
            }
            this.AllowImport = (bool)Convert.ChangeType(value, typeof(bool));
            break;
          }
        case "AllowExport":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["AllowExport"] = DBNull.Value; });
              break; 
            }
            this.AllowExport = (bool)Convert.ChangeType(value, typeof(bool));
            break;
          }
        case "BusinessObjectRequired":
          {
            if (value == null)
            {
              Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () => { return this.Row["BusinessObjectRequired"] = DBNull.Value; });
              break; 
            }
            this.BusinessObjectRequired = (bool)Convert.ChangeType(value, typeof(bool));
            break;
          }
        default:
          {
            // Handles unknown names and column names defined by the base class. AddIn and
            // SecurityGroup also arrive here, because this switch has no case for them, unlike
            // GetProperty.
            base.SetProperty(propName, value);
            break;
          }
      }
    }
    #endregion
  }
}
