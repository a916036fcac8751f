/*
 * Maps one table that links a practice-settings record to an eligibility service type. It exposes
 * the row's columns as typed properties and the two foreign keys as navigable related objects. The
 * entity class wraps a DataRow and takes the context's per-table lock, keyed by the table name,
 * for most row reads and writes; the name-based GetProperty and SetProperty dispatch to the same
 * typed properties. The relation class copies a related set into new lists, and the factory turns
 * a single Guid key, a qualifier format or a stored-procedure name into lookups. The map class
 * supplies the column lists, DataTable schema, DataSet relations and per-column metadata;
 * LastModifiedDate is kept in UTC in the row and shown in local time.
 */
using Neo.Framework;
using Neo.Core;
using System;
using System.Data;
using System.Collections;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Entity base for one link row, holding five columns, of which the two Guid foreign keys point
  /// to ListEligibilityServiceType and PracticeSettings.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelPracticeEligibilityServiceTypeBase : EntityObject<RelPracticeEligibilityServiceType>
  {
    /// <summary>
    /// Default values are filled only for newly created rows, so rows loaded from storage keep
    /// their stored values, including nulls.
    /// </summary>
    public RelPracticeEligibilityServiceTypeBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      if (IsCreated)
      {
        Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
        {
          // Each default is written only when the column is still DBNull, so a key or date the
          // caller already put into the row is not overwritten.
          if (Row["RelPracticeEligibilityServiceTypeUid"] == DBNull.Value)
          {
            Row["RelPracticeEligibilityServiceTypeUid"] = Guid.NewGuid();
          }
          if (Row["LastModifiedDate"] == DBNull.Value)
          {
            // Stored as UTC to match the Utc behavior the map reports for this column and the
            // conversion done by the LastModifiedDate property.
            Row["LastModifiedDate"] = DateTime.UtcNow;
          }
        });
      }
      // These relation names match the map's relations array and the keys built in
      // GetRelationInfos; renaming one side without the other breaks the lookup.
      AddRelation("EligibilityServiceType", base.EntityMap.GetRelationInfo("EligibilityServiceType"));
      AddRelation("PracticeSettings", base.EntityMap.GetRelationInfo("PracticeSettings"));
    }

    #region Property SetGet for table.column RelPracticeEligibilityServiceType.RelPracticeEligibilityServiceTypeUid
    /// <summary>
    /// Primary key; the typed getter and setter read and write the row column directly, and
    /// SetProperty maps a null to Guid.Empty before it reaches this setter.
    /// </summary>
    public virtual Guid RelPracticeEligibilityServiceTypeUid
    {
      get
      {
       
        return GetRowValue<Guid>("RelPracticeEligibilityServiceTypeUid", false);
      }
      set
      {
       
        SetRowValue<Guid>("RelPracticeEligibilityServiceTypeUid", value, true);
      }
    }
    #endregion

    #region Property SetGet for table.column RelPracticeEligibilityServiceType.PracticeSettingsUid
    public virtual Guid PracticeSettingsUid
    {
      get
      {
       
        return GetRowValue<Guid>("PracticeSettingsUid", false);
      }
      set
      {
       
        SetRowValue<Guid>("PracticeSettingsUid", value, true);
      }
    }
    #endregion

    #region Property SetGet for table.column RelPracticeEligibilityServiceType.EligibilityServiceTypeUid
    public virtual Guid EligibilityServiceTypeUid
    {
      get
      {
       
        return GetRowValue<Guid>("EligibilityServiceTypeUid", false);
      }
      set
      {
       
        SetRowValue<Guid>("EligibilityServiceTypeUid", value, true);
      }
    }
    #endregion

    #region Property SetGet for table.column RelPracticeEligibilityServiceType.LastModifiedDate
    public virtual DateTime LastModifiedDate
    {
      get
      {
       // The row holds UTC; for example, with a local offset of UTC+2 a stored 10:00 is returned
       // as 12:00.
       DateTime retVal = (DateTime) GetRowValue<DateTime>("LastModifiedDate", true);
       // DateTime.MinValue passes through unconverted, so the empty marker is not moved by the
       // local offset.
       return retVal== DateTime.MinValue ? retVal : retVal.ToLocalTime();
      }
      set
      {
       // Convert.ChangeType returns a DateTime argument unchanged; the call only matters when this
       // setter is reached through SetProperty.
       DateTime newVal = (DateTime) Convert.ChangeType(value, typeof(DateTime));
       // ToUniversalTime treats a value of unspecified kind as local, so 12:00 set at UTC+2 is
       // stored as 10:00; a Utc-kind value is stored as is.
       SetRowValue<DateTime>("LastModifiedDate", newVal==DateTime.MinValue ? newVal : newVal.ToUniversalTime(), true);
      }
    }
    #endregion

    #region Property SetGet for table.column RelPracticeEligibilityServiceType.LastModifiedByUid
    public virtual Guid LastModifiedByUid
    {
      get
      {
       
        return GetRowValue<Guid>("LastModifiedByUid", false);
      }
      set
      {
       
        // Unlike the other setters, this one passes false as the last argument to SetRowValue.
        SetRowValue<Guid>("LastModifiedByUid", value, false);
      }
    }
    #endregion

    #region Property SetGet for related table ListEligibilityServiceType
    public virtual ListEligibilityServiceType EligibilityServiceType
    {
      get
      {
       // Only the raw key is read under the read lock; the related object is resolved after the
       // lock is released.
       object fk = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
              {
                return Row["EligibilityServiceTypeUid"];
              });
       // A DBNull key yields null rather than a lookup, so an unset foreign key reads as no
       // related object.
       if(fk != DBNull.Value)
       {
        return (ListEligibilityServiceType) GetRelatedObject("ListEligibilityServiceType", fk);
       }
       return null;
      }
      set
      {
       SetRelatedObject(value, "EligibilityServiceTypeUid", "EligibilityServiceTypeUid");
      }
    }

    /// <summary>
    /// Same key as EligibilityServiceType, but the object is fetched inside the read lock through
    /// the context using the Preferred load rule; the setter is identical to the plain property.
    /// </summary>
    public virtual ListEligibilityServiceType EligibilityServiceTypePreferred
    {
      get
      { 
       return Context.EntityObjectLock.PerformUsingReadLock<ListEligibilityServiceType>(emap.TableName, () =>
              {
                object fk = Row["EligibilityServiceTypeUid"];
                if(fk != DBNull.Value)
                {
                 return (ListEligibilityServiceType)Context.GetObjectFromTable<ListEligibilityServiceType>(fk, ObjectContext.LoadRules.Preferred);
                }
                return null;
              });
      }
      set
      {
       SetRelatedObject(value, "EligibilityServiceTypeUid", "EligibilityServiceTypeUid");
      }
    }
    #endregion
    #region Property SetGet for related table PracticeSettings
    public virtual PracticeSettings PracticeSettings
    {
      get
      {
       // Reads the foreign key under the read lock and then resolves the object outside it, the
       // same pattern as EligibilityServiceType.
       object fk = Context.EntityObjectLock.PerformUsingReadLock<object>(emap.TableName, () =>
              {
                return Row["PracticeSettingsUid"];
              });
       if(fk != DBNull.Value)
       {
        return (PracticeSettings) GetRelatedObject("PracticeSettings", fk);
       }
       return null;
      }
      set
      {
       SetRelatedObject(value, "PracticeSettingsUid", "PracticeSettingsUid");
      }
    }

    /// <summary>
    /// Preferred-rule variant of PracticeSettings, resolved while the read lock is held.
    /// </summary>
    public virtual PracticeSettings PracticeSettingsPreferred
    {
      get
      { 
       return Context.EntityObjectLock.PerformUsingReadLock<PracticeSettings>(emap.TableName, () =>
              {
                object fk = Row["PracticeSettingsUid"];
                if(fk != DBNull.Value)
                {
                 return (PracticeSettings)Context.GetObjectFromTable<PracticeSettings>(fk, ObjectContext.LoadRules.Preferred);
                }
                return null;
              });
      }
      set
      {
       SetRelatedObject(value, "PracticeSettingsUid", "PracticeSettingsUid");
      }
    }
    #endregion

    /// <summary>
    /// Any name outside the five columns, including the relation names, returns false rather than
    /// throwing.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
     return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
      {
      switch(propName)
      {
        case "RelPracticeEligibilityServiceTypeUid":
          return Row["RelPracticeEligibilityServiceTypeUid"] == DBNull.Value;
        case "PracticeSettingsUid":
          return Row["PracticeSettingsUid"] == DBNull.Value;
        case "EligibilityServiceTypeUid":
          return Row["EligibilityServiceTypeUid"] == DBNull.Value;
        case "LastModifiedDate":
          return Row["LastModifiedDate"] == DBNull.Value;
        case "LastModifiedByUid":
          return Row["LastModifiedByUid"] == DBNull.Value;
      }
       return false;
      } );
    }

    public override bool IsComplete
    {
      get
      {
        // Only the primary key and the two foreign keys are checked; a row with no
        // LastModifiedDate or LastModifiedByUid still counts as complete.
        return Row["RelPracticeEligibilityServiceTypeUid"] != DBNull.Value && Row["PracticeSettingsUid"] != DBNull.Value && Row["EligibilityServiceTypeUid"] != DBNull.Value;
      }
    }

    /// <summary>
    /// Name-based read used by generic framework code; the names are case-sensitive, and any other
    /// name goes to the base class.
    /// </summary>
    public override object GetProperty(string propName)
    {
      switch(propName)
      {
        case "RelPracticeEligibilityServiceTypeUid":
          return RelPracticeEligibilityServiceTypeUid;
        case "PracticeSettingsUid":
          return PracticeSettingsUid;
        case "EligibilityServiceTypeUid":
          return EligibilityServiceTypeUid;
        case "LastModifiedDate":
          // Checked before the typed getter so a DBNull date comes back as null instead of a
          // converted value.
          if (Row["LastModifiedDate"] == DBNull.Value ) return null;
          return LastModifiedDate;
        case "LastModifiedByUid":
          return LastModifiedByUid;
        case "EligibilityServiceType":
          return EligibilityServiceType;
        case "PracticeSettings":
          return PracticeSettings;
        default:
          return base.GetProperty(propName);
      }
    }

    /// <summary>
    /// Name-based write; Guid columns turn null into Guid.Empty, and the value must already be a
    /// Guid, because Convert.ChangeType cannot turn a string into a Guid and throws
    /// InvalidCastException.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch(propName)
      {
        case "RelPracticeEligibilityServiceTypeUid":
          RelPracticeEligibilityServiceTypeUid = (Guid) Convert.ChangeType((value == null ) ? Guid.Empty : value, typeof(Guid));
          break;
        case "PracticeSettingsUid":
          PracticeSettingsUid = (Guid) Convert.ChangeType((value == null ) ? Guid.Empty : value, typeof(Guid));
          break;
        case "EligibilityServiceTypeUid":
          EligibilityServiceTypeUid = (Guid) Convert.ChangeType((value == null ) ? Guid.Empty : value, typeof(Guid));
          break;
        case "LastModifiedDate":
          // Null clears the column to DBNull under the write lock instead of storing MinValue, so
          // IsDBNullValue then reports true and GetProperty returns null.
          if(value == null)
          {
           Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, () =>
           {
           return Row["LastModifiedDate"] = DBNull.Value;
           });
           break;
          }
          // A non-null value goes through the typed setter and so is converted to UTC before
          // storage.
          LastModifiedDate = (DateTime)Convert.ChangeType(value, typeof(DateTime));
          break;
        case "LastModifiedByUid":
          LastModifiedByUid = (Guid) Convert.ChangeType((value == null ) ? Guid.Empty : value, typeof(Guid));
          break;
        default:
          base.SetProperty(propName, value);
          break;
      }
    }
  }

  /// <summary>
  /// Typed view over a set of link rows reached through a named relation on another entity, with
  /// update and delete rules optionally passed through.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelPracticeEligibilityServiceTypeRelation  : ObjectRelationBase<RelPracticeEligibilityServiceType>
  {
    public RelPracticeEligibilityServiceTypeRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
    public RelPracticeEligibilityServiceTypeRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

    /// <summary>
    /// Each call builds a fresh list from the factory and fills it, so changes to the relation
    /// after the call are not reflected in the returned list.
    /// </summary>
    public IEntityObjectList<RelPracticeEligibilityServiceType> GetReadOnlyList()
    {
      IEntityObjectList<RelPracticeEligibilityServiceType> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPracticeEligibilityServiceType>();
      CopyToListAndMakeReadOnly(list);
      return list; 
    }

    /// <summary>
    /// Sorts a copy by one property name; the relation itself keeps its order.
    /// </summary>
    public IEntityObjectList<RelPracticeEligibilityServiceType> GetSortedList(string propName, SortDirection dir)
    {
      IEntityObjectList<RelPracticeEligibilityServiceType> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPracticeEligibilityServiceType>();
      CopyToListAndSort(list, propName, dir);
      return list;
    }

    /// <summary>
    /// Multi-key sort of a copy, in the order the property names are given.
    /// </summary>
    public IEntityObjectList<RelPracticeEligibilityServiceType> GetSortedList(string[] propertyNames, SortDirection dir)
    {
      IEntityObjectList<RelPracticeEligibilityServiceType> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPracticeEligibilityServiceType>();
      CopyToListAndSort(list, propertyNames, dir);
      return list;
    }

    public IEntityObjectList<RelPracticeEligibilityServiceType> GetSortedList(IComparer comparer)
    {
      IEntityObjectList<RelPracticeEligibilityServiceType> list = ObjectContext.EntityMapFactory.CreateEntityList<RelPracticeEligibilityServiceType>();
      CopyToListAndSort(list, comparer);
      return list;
    }

    /// <summary>
    /// Hides the base Find only to return the typed list; the qualifier work is done by the base.
    /// </summary>
    public new IEntityObjectList<RelPracticeEligibilityServiceType> Find(string qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<RelPracticeEligibilityServiceType>) base.Find(qualifierFormat, parameters);
    }

  }

  /// <summary>
  /// Typed entry point for creating, loading and querying link rows within one ObjectContext.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelPracticeEligibilityServiceTypeFactory : ObjectFactoryTable<RelPracticeEligibilityServiceType>
  {
    public RelPracticeEligibilityServiceTypeFactory(ObjectContext context) : base(context) {}

    /// <summary>
    /// The single Guid is wrapped in an array because the map declares exactly one primary key
    /// column.
    /// </summary>
    public RelPracticeEligibilityServiceType CreateObject(Guid pkvalue)
    {
      return base.CreateObject(new object[] {  (object)pkvalue
        });
    }

    /// <summary>
    /// Delegates to ReloadObject with the same one-element key array.
    /// </summary>
    public RelPracticeEligibilityServiceType ReplaceObject(Guid arg0)
    {
      return base.ReloadObject(new object[] {  (object)arg0
        });
    }

    /// <summary>
    /// Single-key lookup; the key array order must match PrimaryKeyColumns.
    /// </summary>
    public RelPracticeEligibilityServiceType FindObject(Guid arg0)
    {
      return base.FindObject(new object[] {  (object)arg0
        });
    }

    public new IEntityObjectList<RelPracticeEligibilityServiceType> Find(Qualifier q)
    {
      return base.Find(q);
    }

    /// <summary>
    /// Builds the qualifier from the format string and its parameters, then runs the same query as
    /// Find(Qualifier).
    /// </summary>
    public IEntityObjectList<RelPracticeEligibilityServiceType> Find(string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return base.Find(q);
    }

    /// <summary>
    /// Runs the named stored procedure with the given arguments and casts the result to the typed
    /// list.
    /// </summary>
    public IEntityObjectList<RelPracticeEligibilityServiceType> FetchEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<RelPracticeEligibilityServiceType>)FindStoredProcedure(sSPName, args);
    }

    public new IEntityObjectList<RelPracticeEligibilityServiceType> FindAllObjects()
    {
      return (IEntityObjectList<RelPracticeEligibilityServiceType>)base.FindAllObjects();
    }

    /// <summary>
    /// Goes through the context rather than the factory base, with the stored-procedure name and
    /// arguments passed through unchanged.
    /// </summary>
    public IEntityObjectList<RelPracticeEligibilityServiceType> ReplaceEntityList(string sSPName, params object[] args)
    {
      return (IEntityObjectList<RelPracticeEligibilityServiceType>)Context.ReplaceEntityList(sSPName, args);
    }

    /// <summary>
    /// Same qualifier formatting as Find, with the result capped at the given limit.
    /// </summary>
    public IEntityObjectList<RelPracticeEligibilityServiceType> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
    {
      Qualifier q = Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<RelPracticeEligibilityServiceType>)base.FindWithLimit(limit, q);
    }

  }

  /// <summary>
  /// Static metadata for the link table, consulted by the framework to build the DataTable, its
  /// relations and per-column behavior.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelPracticeEligibilityServiceTypeMap : EntityMap
  {
    /// <summary>
    /// A null input gives an empty typed list rather than null.
    /// </summary>
    public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
    {
      EntityObjectList<RelPracticeEligibilityServiceType> el = new EntityObjectList<RelPracticeEligibilityServiceType>();
      if (list != null) el.AddRange(list);
      return el;
    }

    public override Type ObjectType { get { return typeof(RelPracticeEligibilityServiceType);}}
    public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelPracticeEligibilityServiceType>);}}
    public override string TableName { get { return @"RelPracticeEligibilityServiceType";}}
    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
    public override string[] Columns { get { return columns; } }
    public override string[] Attributes { get { return attributes; } }
    public override string[] Relations { get { return relations; } }
    public override string[] LargeProperties { get { return largeProperties; } }
    public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; }}
    public override bool IsView { get { return (bool)false; } }
    public override bool IsUDFView { get { return (bool)false; } }
    public override bool CustomUpdateCommand { get { return (bool)false; } }
    public override bool CustomInsertCommand { get { return (bool)false; } }
    public override bool CustomDeleteCommand { get { return (bool)false; } }
    public override string DatabaseSuffix { get { return "";}}
    public override string ClassMapColumn { get {return null;}}
    public override string[] UniqueIndexes {get {return uniqueindexes;}}
    public override string[] GetUniqueIndexColumns(string uniqueIndex){return null;}
    public override System.Collections.Specialized.StringDictionary ExtendedProperties {get{ return extendedProperties;}}

    /// <summary>
    /// Must match the column set as PrimaryKey in WriteBasicSchema and the single key taken by the
    /// factory methods.
    /// </summary>
    static readonly string[] pkcolumns = new string[] {
     "RelPracticeEligibilityServiceTypeUid"
    };
    /// <summary>
    /// Also the list HasColumn searches; a column added to the schema but not here is reported as
    /// missing.
    /// </summary>
    static readonly string[] columns = new string[] {
     "RelPracticeEligibilityServiceTypeUid"
     , "PracticeSettingsUid"
     , "EligibilityServiceTypeUid"
     , "LastModifiedDate"
     , "LastModifiedByUid"
    };
    static readonly string[] attributes = new string[] {
     "RelPracticeEligibilityServiceTypeUid"
     , "PracticeSettingsUid"
     , "EligibilityServiceTypeUid"
     , "LastModifiedDate"
     , "LastModifiedByUid"
    };
    static readonly string[] relations = new string[] {
     "EligibilityServiceType"
     , "PracticeSettings"
    };
    static readonly string[] uniqueindexes = new string[] {
    };
    static readonly string[] largeProperties = new string[] {
    };
    static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
    /// <summary>
    /// No class maps and a null ClassMapColumn, so every row maps to the one entity type.
    /// </summary>
    static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

    /// <summary>
    /// Both relations use the same column name on parent and child; the keys here match the
    /// relations array and the names registered in the entity constructor.
    /// </summary>
    protected override System.Collections.IDictionary GetRelationInfos()
    {
     IDictionary myRelations = new Hashtable(2);
     myRelations.Add("EligibilityServiceType", new Neo.Core.Util.RelationInfo(Factory, typeof(ListEligibilityServiceType), typeof(RelPracticeEligibilityServiceType), "EligibilityServiceTypeUid", "EligibilityServiceTypeUid"));
     myRelations.Add("PracticeSettings", new Neo.Core.Util.RelationInfo(Factory, typeof(PracticeSettings), typeof(RelPracticeEligibilityServiceType), "PracticeSettingsUid", "PracticeSettingsUid"));
     return myRelations;
    }

    /// <summary>
    /// New keys come from freshly generated Guids, consistent with the constructor's default for
    /// the primary key.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Columns are added in the same order as the columns array; setting PrimaryKey at the end also
    /// makes the key column disallow DBNull.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      {
        DataColumn dc = table.Columns.Add("RelPracticeEligibilityServiceTypeUid", typeof(System.Guid));
        dc.Unique = true;
      }
      {
        DataColumn dc = table.Columns.Add("PracticeSettingsUid", typeof(System.Guid));
      }
      {
        DataColumn dc = table.Columns.Add("EligibilityServiceTypeUid", typeof(System.Guid));
      }
      {
        DataColumn dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
      }
      {
        DataColumn dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
        // Only this column is marked nullable explicitly, matching IsRequired, which leaves it
        // out.
        dc.AllowDBNull = true;
      }
      table.PrimaryKey = new DataColumn[] { table.Columns["RelPracticeEligibilityServiceTypeUid"] };
    }

    protected override void WriteRelations(DataTable table)
    {
      DataRelation rel;
      // A relation is added only if it does not already exist and the parent table is already in
      // the DataSet; if the parent table is added later, this relation is skipped unless
      // WriteRelations runs again.
      if (table.DataSet.Relations["ListEligibilityServiceType*RelPracticeEligibilityServiceType.EligibilityServiceTypeUid"] == null && table.DataSet.Tables.Contains("ListEligibilityServiceType") )
      {
        rel = table.DataSet.Relations.Add("ListEligibilityServiceType*RelPracticeEligibilityServiceType.EligibilityServiceTypeUid", table.DataSet.Tables["ListEligibilityServiceType"].Columns["EligibilityServiceTypeUid"], table.DataSet.Tables["RelPracticeEligibilityServiceType"].Columns["EligibilityServiceTypeUid"]);
        // With Rule.None, updating or deleting a parent row does not cascade to these link rows.
        rel.ChildKeyConstraint.UpdateRule = Rule.None;
        rel.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      // Same guarded pattern for the PracticeSettings parent.
      if (table.DataSet.Relations["PracticeSettings*RelPracticeEligibilityServiceType.PracticeSettingsUid"] == null && table.DataSet.Tables.Contains("PracticeSettings") )
      {
        rel = table.DataSet.Relations.Add("PracticeSettings*RelPracticeEligibilityServiceType.PracticeSettingsUid", table.DataSet.Tables["PracticeSettings"].Columns["PracticeSettingsUid"], table.DataSet.Tables["RelPracticeEligibilityServiceType"].Columns["PracticeSettingsUid"]);
        rel.ChildKeyConstraint.UpdateRule = Rule.None;
        rel.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }

    public override bool HasColumn(string propName)
    {
      // Linear, case-sensitive match against the five column names.
      foreach(var v in columns) { if (v == propName) return true;}
      return false;
    }

    /// <summary>
    /// The three key columns and LastModifiedDate are required; LastModifiedByUid and any other
    /// name are not.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch(propName)
      {
        case "RelPracticeEligibilityServiceTypeUid":
          return true;
        case "PracticeSettingsUid":
          return true;
        case "EligibilityServiceTypeUid":
          return true;
        case "LastModifiedDate":
          return true;
      }
      return false;
    }

    public override bool IsHidden(string propName)
    {
      return false;
    }

    public override bool IsLargeProperty(string propName)
    {
      // No column has an entry here, so every name gets false.
      switch(propName)
      {
      }
      return false;
    }

    public override int GetPropertyMaxSize(string propName)
    {
      // No sizes are declared, so every name, known or not, gets -1.
      switch(propName)
      {
      }
      return -1;
    }

    public override int GetPropertyScale(string propName)
    {
      switch(propName)
      {
      }
      return -1;
    }

    public override int GetPropertyPrecision(string propName)
    {
      switch(propName)
      {
      }
      return -1;
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      // Only LastModifiedDate is marked Utc, which matches the UTC conversion done in its
      // property.
      switch(propName)
      {
        case "LastModifiedDate":
          return DateTimeBehavior.Utc;
      }
      return DateTimeBehavior.None;
    }

    /// <summary>
    /// Database type names for the five columns; unlike GetPropertyType, an unknown name throws
    /// instead of deferring to the base.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch(propName)
      {
        case "RelPracticeEligibilityServiceTypeUid":
          return "UNIQUEIDENTIFIER";
        case "PracticeSettingsUid":
          return "UNIQUEIDENTIFIER";
        case "EligibilityServiceTypeUid":
          return "UNIQUEIDENTIFIER";
        case "LastModifiedDate":
          return "DATETIME";
        case "LastModifiedByUid":
          return "UNIQUEIDENTIFIER";
      }
      throw new System.ApplicationException("Unable to find property " + propName);
    }

    public override Type GetPropertyType(string propName)
    {
      switch(propName)
      {
        case "RelPracticeEligibilityServiceTypeUid":
          return typeof(System.Guid);
        case "PracticeSettingsUid":
          return typeof(System.Guid);
        case "EligibilityServiceTypeUid":
          return typeof(System.Guid);
        case "LastModifiedDate":
          return typeof(System.DateTime);
        case "LastModifiedByUid":
          return typeof(System.Guid);
      }
      // Relation and unknown names fall through to the base class.
      return base.GetPropertyType(propName);
    }

    /// <summary>
    /// Keyed by the foreign-key column names rather than the relation names; each call builds a new
    /// RelationInfo, and other names return null.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch(propName)
      {
        case "EligibilityServiceTypeUid":
          return new Neo.Core.Util.RelationInfo(Factory, typeof(ListEligibilityServiceType), typeof(RelPracticeEligibilityServiceType), "EligibilityServiceTypeUid", "EligibilityServiceTypeUid");
        case "PracticeSettingsUid":
          return new Neo.Core.Util.RelationInfo(Factory, typeof(PracticeSettings), typeof(RelPracticeEligibilityServiceType), "PracticeSettingsUid", "PracticeSettingsUid");
        default:
          return null;
      }
    }

    public override string GetXmlPropertyRootName(string propName)
    {
      // No XML root names are defined, so every call throws.
      throw new System.ApplicationException("Unable to find property " + propName);
    }

  }
}
