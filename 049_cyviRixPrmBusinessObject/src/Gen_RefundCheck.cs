using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// Entity for one refund check row; every property reads and writes the underlying DataRow
  /// through the Neo row helpers, keyed by the column-name constants on RefundCheck.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RefundCheckBase : EntityObject<RefundCheck>
  {
  		
    /// <summary>
    /// The row and context come from the object context; this type does not build its own row.
    /// </summary>
    public RefundCheckBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      // Reads IsCreated only for its side effect on the base; the local is never used.
      bool tmpIsCreated = IsCreated;
    }
    public virtual Guid RefundCheckUid
    {
        // The Uid and reference number pass false as the last flag, while the optional payer
        // fields pass true, so the two groups follow different row-access rules in the base.
        get { return GetRowValue<Guid>(RefundCheck.RefundCheckUidProperty, false); }
        set { SetRowValue<Guid>(RefundCheck.RefundCheckUidProperty, value, false); }
    }

    public virtual String RefundReferenceNumber
    {
        get { return GetRowValue<String>(RefundCheck.RefundReferenceNumberProperty, false); }
        set { SetRowValue<String>(RefundCheck.RefundReferenceNumberProperty, value, false); }
    }

    public virtual NeoDate RefundDate
    {
        get { return GetRowValue<NeoDate>(RefundCheck.RefundDateProperty, false); }
        // The setter stores value.DateTime, the plain DateTime, because the DataTable column for
        // the date is typed System.DateTime, not NeoDate.
        set { SetRowValue<NeoDate>(RefundCheck.RefundDateProperty, value.DateTime, true); }
    }

    public virtual String RefundPayerName
    {
        get { return GetRowValue<String>(RefundCheck.RefundPayerNameProperty, true); }
        set { SetRowValue<String>(RefundCheck.RefundPayerNameProperty, value, true); }
    }

    public virtual String RefundPayerID
    {
        get { return GetRowValue<String>(RefundCheck.RefundPayerIDProperty, false); }
        set { SetRowValue<String>(RefundCheck.RefundPayerIDProperty, value, false); }
    }

    public virtual String RefundPayerAddress
    {
        get { return GetRowValue<String>(RefundCheck.RefundPayerAddressProperty, true); }
        set { SetRowValue<String>(RefundCheck.RefundPayerAddressProperty, value, true); }
    }

    public virtual String RefundPayerCityStateZip
    {
        get { return GetRowValue<String>(RefundCheck.RefundPayerCityStateZipProperty, true); }
        set { SetRowValue<String>(RefundCheck.RefundPayerCityStateZipProperty, value, true); }
    }

    /// <summary>
    /// Decimal cannot hold null, so a missing amount must be checked with IsDBNullValue or through
    /// GetProperty, which returns null.
    /// </summary>
    public virtual Decimal RefundAmount
    {
        get { return GetRowValue<Decimal>(RefundCheck.RefundAmountProperty, true); }
        set { SetRowValue<Decimal>(RefundCheck.RefundAmountProperty, value, true); }
    }

    public virtual String RefundComment
    {
        get { return GetRowValue<String>(RefundCheck.RefundCommentProperty, true); }
        set { SetRowValue<String>(RefundCheck.RefundCommentProperty, value, true); }
    }

    /// <summary>
    /// Takes the table's read lock so the DBNull check does not race a writer on the same row.
    /// Unknown names return false, not an error.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
        delegate(){
          switch (propName)
          {
            case RefundCheck.RefundCheckUidProperty:
              return Row[RefundCheck.RefundCheckUidProperty] == System.DBNull.Value;
            case RefundCheck.RefundReferenceNumberProperty:
              return Row[RefundCheck.RefundReferenceNumberProperty] == System.DBNull.Value;
            case RefundCheck.RefundDateProperty:
              return Row[RefundCheck.RefundDateProperty] == System.DBNull.Value;
            case RefundCheck.RefundPayerNameProperty:
              return Row[RefundCheck.RefundPayerNameProperty] == System.DBNull.Value;
            case RefundCheck.RefundPayerIDProperty:
              return Row[RefundCheck.RefundPayerIDProperty] == System.DBNull.Value;
            case RefundCheck.RefundPayerAddressProperty:
              return Row[RefundCheck.RefundPayerAddressProperty] == System.DBNull.Value;
            case RefundCheck.RefundPayerCityStateZipProperty:
              return Row[RefundCheck.RefundPayerCityStateZipProperty] == System.DBNull.Value;
            case RefundCheck.RefundAmountProperty:
              return Row[RefundCheck.RefundAmountProperty] == System.DBNull.Value;
            case RefundCheck.RefundCommentProperty:
              return Row[RefundCheck.RefundCommentProperty] == System.DBNull.Value;
            default:
              return false;
          }
        });
    }

    /// <summary>
    /// Lists the same six columns that IsRequired marks as required. The Uid, reference number and
    /// payer ID are not part of it, so a row can be complete without them. Reads the row without
    /// taking the lock, unlike IsDBNullValue.
    /// </summary>
    public override bool IsComplete
    {
        get
        {
            return
                ((this.Row[RefundCheck.RefundDateProperty] != System.DBNull.Value) && 
                (this.Row[RefundCheck.RefundPayerNameProperty] != System.DBNull.Value) && 
                (this.Row[RefundCheck.RefundPayerAddressProperty] != System.DBNull.Value) && 
                (this.Row[RefundCheck.RefundPayerCityStateZipProperty] != System.DBNull.Value) && 
                (this.Row[RefundCheck.RefundAmountProperty] != System.DBNull.Value) && 
                (this.Row[RefundCheck.RefundCommentProperty] != System.DBNull.Value));
        }
    }
    /// <summary>
    /// Gives null for a DBNull column so callers never see DBNull.Value. The Uid is returned
    /// directly, with no DBNull check.
    /// </summary>
    public override object GetProperty(string propName)
    {
        switch (propName)
        {
          case RefundCheck.RefundCheckUidProperty:
            return RefundCheckUid;
          case RefundCheck.RefundReferenceNumberProperty:
            if (Row[RefundCheck.RefundReferenceNumberProperty] == System.DBNull.Value)
              return null;
            else
              return RefundReferenceNumber;
          case RefundCheck.RefundDateProperty:
            if (Row[RefundCheck.RefundDateProperty] == System.DBNull.Value)
              return null;
            else
              return RefundDate;
          case RefundCheck.RefundPayerNameProperty:
            if (Row[RefundCheck.RefundPayerNameProperty] == System.DBNull.Value)
              return null;
            else
              return RefundPayerName;
          case RefundCheck.RefundPayerIDProperty:
            if (Row[RefundCheck.RefundPayerIDProperty] == System.DBNull.Value)
              return null;
            else
              return RefundPayerID;
          case RefundCheck.RefundPayerAddressProperty:
            if (Row[RefundCheck.RefundPayerAddressProperty] == System.DBNull.Value)
              return null;
            else
              return RefundPayerAddress;
          case RefundCheck.RefundPayerCityStateZipProperty:
            if (Row[RefundCheck.RefundPayerCityStateZipProperty] == System.DBNull.Value)
              return null;
            else
              return RefundPayerCityStateZip;
          case RefundCheck.RefundAmountProperty:
            if (Row[RefundCheck.RefundAmountProperty] == System.DBNull.Value)
              return null;
            else
              return RefundAmount;
          case RefundCheck.RefundCommentProperty:
            if (Row[RefundCheck.RefundCommentProperty] == System.DBNull.Value)
              return null;
            else
              return RefundComment;
        }
        // Names that are not columns of this entity fall through to the base class.
        return base.GetProperty(propName);
    }
    /// <summary>
    /// A null value writes DBNull under the write lock. Any other value is converted with
    /// Convert.ChangeType, so a value that cannot convert throws there.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        case RefundCheck.RefundCheckUidProperty:
          // A null Uid is stored as Guid.Empty rather than DBNull. A Guid passed in is stored as
          // is; Convert.ChangeType cannot turn a string into a Guid.
          RefundCheckUid = (Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
          break;
        case RefundCheck.RefundReferenceNumberProperty:
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row[RefundCheck.RefundReferenceNumberProperty] = DBNull.Value;
            });
          }
          else
          {
            RefundReferenceNumber = (String) Convert.ChangeType(value, typeof(System.String));
          }
          break;
        case RefundCheck.RefundDateProperty:
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row[RefundCheck.RefundDateProperty] = DBNull.Value;
            });
          }
          else
          {
            // The date goes through the NeoDate constructor, not Convert.ChangeType, so the
            // accepted input types are whatever NeoDate accepts.
            RefundDate = new NeoDate(value);
          }
          break;
        case RefundCheck.RefundPayerNameProperty:
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row[RefundCheck.RefundPayerNameProperty] = DBNull.Value;
            });
          }
          else
          {
            RefundPayerName = (String) Convert.ChangeType(value, typeof(System.String));
          }
          break;
        case RefundCheck.RefundPayerIDProperty:
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row[RefundCheck.RefundPayerIDProperty] = DBNull.Value;
            });
          }
          else
          {
            RefundPayerID = (String) Convert.ChangeType(value, typeof(System.String));
          }
          break;
        case RefundCheck.RefundPayerAddressProperty:
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row[RefundCheck.RefundPayerAddressProperty] = DBNull.Value;
            });
          }
          else
          {
            RefundPayerAddress = (String) Convert.ChangeType(value, typeof(System.String));
          }
          break;
        case RefundCheck.RefundPayerCityStateZipProperty:
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row[RefundCheck.RefundPayerCityStateZipProperty] = DBNull.Value;
            });
          }
          else
          {
            RefundPayerCityStateZip = (String) Convert.ChangeType(value, typeof(System.String));
          }
          break;
        case RefundCheck.RefundAmountProperty:
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row[RefundCheck.RefundAmountProperty] = DBNull.Value;
            });
          }
          else
          {
            // For example, the string "12.50" becomes 12.50m, converted using the current culture.
            RefundAmount = (Decimal) Convert.ChangeType(value, typeof(System.Decimal));
          }
          break;
        case RefundCheck.RefundCommentProperty:
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row[RefundCheck.RefundCommentProperty] = DBNull.Value;
            });
          }
          else
          {
            RefundComment = (String) Convert.ChangeType(value, typeof(System.String));
          }
          break;
        default:
          base.SetProperty(propName, value);
          break;
      }
    }
  }

  /// <summary>
  /// Typed wrapper over a to-many relation, so lists come back as RefundCheck lists.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RefundCheckRelation : ObjectRelationBase<RefundCheck>
  {
    public RefundCheckRelation(IEntityObject eo, String aRelation) : base(eo, aRelation)
    {
    }
    public RefundCheckRelation(IEntityObject eo, String aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
    {
    }
    /// <summary>
    /// Returns a new list that holds a copy of the related objects; the relation itself is left
    /// unchanged.
    /// </summary>
    public IEntityObjectList<RefundCheck> GetReadOnlyList()
    {
        IEntityObjectList<RefundCheck> list = ObjectContext.EntityMapFactory.CreateEntityList<RefundCheck>();
        CopyToListAndMakeReadOnly(list);
        return list;
    }
    public IEntityObjectList<RefundCheck> GetSortedList(String propName, SortDirection dir)
    {
        IEntityObjectList<RefundCheck> list = ObjectContext.EntityMapFactory.CreateEntityList<RefundCheck>();
        CopyToListAndSort(list, propName, dir);
        return list;
    }
    public IEntityObjectList<RefundCheck> GetSortedList(String[] propertyNames, SortDirection dir)
    {
        IEntityObjectList<RefundCheck> list = ObjectContext.EntityMapFactory.CreateEntityList<RefundCheck>();
        CopyToListAndSort(list, propertyNames, dir);
        return list;
    }
    public IEntityObjectList<RefundCheck> GetSortedList(IComparer comparer)
    {
        IEntityObjectList<RefundCheck> list = ObjectContext.EntityMapFactory.CreateEntityList<RefundCheck>();
        CopyToListAndSort(list, comparer);
        return list;
    }
    /// <summary>
    /// The cast only holds if the base Find returns a RefundCheck list.
    /// </summary>
    public new IEntityObjectList<RefundCheck> Find(String qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<RefundCheck>) base.Find(qualifierFormat, parameters);
    }
  }
  
  /// <summary>
  /// Typed factory that wraps the single Guid key in the object[] form the base methods take.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RefundCheckFactory : ObjectFactoryTable<RefundCheck>
  {
    public RefundCheckFactory(ObjectContext context) : base(context)
    {
    }
    public RefundCheck CreateObject(Guid pkvalue) {
      return CreateObject(new object[]{pkvalue});
    }
    /// <summary>
    /// It is named ReplaceObject but it calls ReloadObject.
    /// </summary>
    public new RefundCheck ReplaceObject(Guid arg0) {
      return ReloadObject(new object[]{arg0});
    }
    public new RefundCheck FindObject(Guid arg0) {
      return base.FindObject(new object[]{arg0});
    }
    public new IEntityObjectList<RefundCheck> Find(Neo.Core.Qualifier q) {
      return base.Find(q);
    }
    public new IEntityObjectList<RefundCheck> Find(String qualifierFormat, params object[] parameters)
    {
      Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.Find(qualifier);
    }
    /// <summary>
    /// Runs a stored procedure by name and casts the result, so the procedure's result set must fit
    /// this entity.
    /// </summary>
    public new IEntityObjectList<RefundCheck> FetchEntityList(String sSPName, params object[] args)
    {
      return (IEntityObjectList<RefundCheck>) base.FindStoredProcedure(sSPName, args);
    }
    public new IEntityObjectList<RefundCheck> FindAllObjects()
    {
      return (IEntityObjectList<RefundCheck>) base.FindAllObjects();
    }
    public new IEntityObjectList<RefundCheck> ReplaceEntityList(String sSPName, params object[] args)
    {
      return (IEntityObjectList<RefundCheck>) Context.ReplaceEntityList(sSPName, args);
    }
    /// <summary>
    /// The qualifier string is formatted with the parameters before the limit is applied.
    /// </summary>
    public new IEntityObjectList<RefundCheck> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
    {
      Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<RefundCheck>) base.FindWithLimit(limit, qualifier);
    }
  }
  
  /// <summary>
  /// Schema metadata for the RefundCheck table. The columns and attributes arrays must stay in step
  /// with the property constants and with WriteBasicSchema.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RefundCheckMap : EntityMap
  {
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<RefundCheck> col = new EntityObjectList<RefundCheck>();
      if (list != null)
      {
        col.AddRange(list);
      }
      return col;
    }
    public override Type ObjectType
    {
      get { return typeof(RefundCheck); }
    }
    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<RefundCheck>); }
    }
    public override string TableName
    {
      get { return "RefundCheck"; }
    }
    /// <summary>
    /// One key column. It must match the Guid overloads on the factory.
    /// </summary>
    private static readonly String[] pkcolumns = {"RefundCheckUid"};
    public override string[] PrimaryKeyColumns
    {
      get { return pkcolumns; }
    }

    private static readonly String[] columns = 
    {
      "RefundCheckUid",
      "RefundReferenceNumber",
      "RefundDate",
      "RefundPayerName",
      "RefundPayerID",
      "RefundPayerAddress",
      "RefundPayerCityStateZip",
      "RefundAmount",
      "RefundComment"
    };
    public override string[] Columns
    {
      get { return columns; }
    }
    private static readonly String[] attributes = 
    {
      "RefundCheckUid",
      "RefundReferenceNumber",
      "RefundDate",
      "RefundPayerName",
      "RefundPayerID",
      "RefundPayerAddress",
      "RefundPayerCityStateZip",
      "RefundAmount",
      "RefundComment"
    };
    public override string[] Attributes
    {
      get { return attributes; }
    }
    private static readonly String[] relations = {};
    public override string[] Relations
    {
      get { return (string[]) relations; }
    }

    private static readonly String[] uniqueindexes = {};

    private static readonly String[] largeProperties = {};
    public override string[] LargeProperties
    {
      get { return (string[]) largeProperties; }
    }
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    
    /// <summary>
    /// No class maps and no ClassMapColumn, so every row loads as a RefundCheck.
    /// </summary>
    private static readonly IDictionary<object, Type> classMaps = null;
    public override IDictionary<object, Type> ClassMaps
    {
      get { return classMaps; }
    }
    
    
    public override bool IsView
    {
      get { return false; }
    }

    public override bool IsUDFView
    {
      get { return false; }
    }
    public override bool CustomUpdateCommand
    {
      get { return false; }
    }
    public override bool CustomInsertCommand
    {
      get { return false; }
    }
    public override bool CustomDeleteCommand
    {
      get { return false; }
    }
    public override string DatabaseSuffix
    {
      get { return ""; }
    }
    public override string ClassMapColumn
    {
      get { return null; }
    }

    public override string[] UniqueIndexes
    {
      get { return (string[]) uniqueindexes;}
    }
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }
    public override StringDictionary ExtendedProperties
    {
      get
      {
        return extendedProperties;
      }
    }

    protected override IDictionary GetRelationInfos()
    {
      IDictionary rels = new Hashtable(0);
      return rels;
    }
    /// <summary>
    /// New rows get a new Guid key, so callers do not supply one.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }
    /// <summary>
    /// Builds the in-memory DataTable. Only the Uid, reference number and payer ID set AllowDBNull
    /// explicitly; the other columns keep the DataColumn default.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
        DataColumn column;

      column = table.Columns.Add(RefundCheck.RefundCheckUidProperty, typeof(System.Guid));
      // Unique lets the DataTable reject a second row with the same Uid before it reaches the
      // database.
      column.Unique = true;
      column.AllowDBNull = true;

      column = table.Columns.Add(RefundCheck.RefundReferenceNumberProperty, typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(RefundCheck.RefundDateProperty, typeof(System.DateTime));
      column = table.Columns.Add(RefundCheck.RefundPayerNameProperty, typeof(System.String));
      column = table.Columns.Add(RefundCheck.RefundPayerIDProperty, typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add(RefundCheck.RefundPayerAddressProperty, typeof(System.String));
      column = table.Columns.Add(RefundCheck.RefundPayerCityStateZipProperty, typeof(System.String));
      column = table.Columns.Add(RefundCheck.RefundAmountProperty, typeof(System.Decimal));
      column = table.Columns.Add(RefundCheck.RefundCommentProperty, typeof(System.String));

      // Setting the key column as PrimaryKey makes it non-nullable, so the next line sets
      // AllowDBNull back to true afterwards. The order matters: set before the key, it would be
      // overridden.
      table.PrimaryKey = new DataColumn[] { table.Columns[RefundCheck.RefundCheckUidProperty] };
      table.Columns[RefundCheck.RefundCheckUidProperty].AllowDBNull = true;
    }
    public override bool HasColumn(string propName)
    {
      foreach (string name in columns)
      {
        if (name == propName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// Must match the DBNull checks in IsComplete.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        case RefundCheck.RefundDateProperty:
          return true;
        case RefundCheck.RefundPayerNameProperty:
          return true;
        case RefundCheck.RefundPayerAddressProperty:
          return true;
        case RefundCheck.RefundPayerCityStateZipProperty:
          return true;
        case RefundCheck.RefundAmountProperty:
          return true;
        case RefundCheck.RefundCommentProperty:
          return true;
        default:
          return false;
      }
    }
    public override bool IsHidden(string propName)
    {

      return false;

    }
    public override bool IsLargeProperty(string propName)
    {
      return false;
    }
    /// <summary>
    /// 255 applies to the string columns only, including the comment even though its type is
    /// LONGVARCHAR. A return of -1 means no limit is given.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case RefundCheck.RefundReferenceNumberProperty: return 255;
        case RefundCheck.RefundPayerNameProperty: return 255;
        case RefundCheck.RefundPayerIDProperty: return 255;
        case RefundCheck.RefundPayerAddressProperty: return 255;
        case RefundCheck.RefundPayerCityStateZipProperty: return 255;
        case RefundCheck.RefundCommentProperty: return 255;
        default: return -1;
      }
    }
    public override int GetPropertyScale(string propName)
    {
      return -1;
    }
    public override int GetPropertyPrecision(string propName)
    {
            // Precision 19 with scale -1 describes the MONEY amount column.
            if (propName == RefundCheck.RefundAmountProperty)
                return 19;
            else
                return -1;
    }
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
            return DateTimeBehavior.None;
    }
    /// <summary>
    /// Throws for any name that is not a column, while GetPropertyType falls back to the base
    /// class.
    /// </summary>
    public override String GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case RefundCheck.RefundCheckUidProperty:
          return "UNIQUEIDENTIFIER";
        case RefundCheck.RefundReferenceNumberProperty:
          return "VARCHAR";
        case RefundCheck.RefundDateProperty:
          return "DATE";
        case RefundCheck.RefundPayerNameProperty:
          return "VARCHAR";
        case RefundCheck.RefundPayerIDProperty:
          return "VARCHAR";
        case RefundCheck.RefundPayerAddressProperty:
          return "VARCHAR";
        case RefundCheck.RefundPayerCityStateZipProperty:
          return "VARCHAR";
        case RefundCheck.RefundAmountProperty:
          return "MONEY";
        case RefundCheck.RefundCommentProperty:
          return "LONGVARCHAR";
        default:
          throw new System.ApplicationException("Unable to find property " + propName);
      }
    }
    public override System.Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case RefundCheck.RefundCheckUidProperty:
          return typeof(System.Guid);
        case RefundCheck.RefundReferenceNumberProperty:
          return typeof(System.String);
        case RefundCheck.RefundDateProperty:
          // Reported as NeoDate, although the DataTable column is DateTime.
          return typeof(NeoDate);
        case RefundCheck.RefundPayerNameProperty:
          return typeof(System.String);
        case RefundCheck.RefundPayerIDProperty:
          return typeof(System.String);
        case RefundCheck.RefundPayerAddressProperty:
          return typeof(System.String);
        case RefundCheck.RefundPayerCityStateZipProperty:
          return typeof(System.String);
        case RefundCheck.RefundAmountProperty:
          return typeof(System.Decimal);
        case RefundCheck.RefundCommentProperty:
          return typeof(System.String);
        default :
          return base.GetPropertyType(propName);
      }

    }

    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
        default:
          return null;
      }
    }

    /// <summary>
    /// No property has an XML root name, so every call throws.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      switch (propName)
      {
       default :
          throw new System.ApplicationException("Unable to find property " + propName);
      }
    }

  }
}
