/*
 * Maps one row of the RefundCheck table onto typed properties and describes that table to the Neo
 * framework. RefundCheckBase reads and writes its DataRow by column name. Its name-based
 * GetProperty and SetProperty turn DBNull into null and back, and they take the context's
 * per-table write lock whenever they store DBNull directly. RefundCheckRelation and
 * RefundCheckFactory narrow the framework's untyped list and lookup results to RefundCheck lists,
 * keyed by a single Guid. RefundCheckMap gives the table name, column lists, DataTable schema,
 * required flags, sizes and SQL type names that the framework looks up by property name.
 */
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
  [ExcludeFromCodeCoverage]
  public class RefundCheckBase : EntityObject<RefundCheck>
  {
  		
    /// <summary>
    /// Wraps an existing DataRow that belongs to the given context; every property below reads and
    /// writes that row by column name.
    /// </summary>
    public RefundCheckBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
    {
      bool tmpIsCreated = IsCreated;
    }
    /// <summary>
    /// Primary key column; for new objects the map hands the framework a NewGuidPkInitializer for
    /// this key.
    /// </summary>
    public virtual Guid RefundCheckUid
    {
        get { return GetRowValue<Guid>("RefundCheckUid", false); }
        set { SetRowValue<Guid>("RefundCheckUid", value, false); }
    }

    public virtual String RefundReferenceNumber
    {
        get { return GetRowValue<String>("RefundReferenceNumber", false); }
        set { SetRowValue<String>("RefundReferenceNumber", value, false); }
    }

    /// <summary>
    /// The schema stores this column as System.DateTime. The setter therefore writes the DateTime
    /// inside the NeoDate, and the getter asks GetRowValue for a NeoDate again.
    /// </summary>
    public virtual NeoDate RefundDate
    {
        get { return GetRowValue<NeoDate>("RefundDate", false); }
        set { SetRowValue<NeoDate>("RefundDate", value.DateTime, true); }
    }

    public virtual String RefundPayerName
    {
        get { return GetRowValue<String>("RefundPayerName", true); }
        set { SetRowValue<String>("RefundPayerName", value, true); }
    }

    public virtual String RefundPayerID
    {
        get { return GetRowValue<String>("RefundPayerID", false); }
        set { SetRowValue<String>("RefundPayerID", value, false); }
    }

    public virtual String RefundPayerAddress
    {
        get { return GetRowValue<String>("RefundPayerAddress", true); }
        set { SetRowValue<String>("RefundPayerAddress", value, true); }
    }

    public virtual String RefundPayerCityStateZip
    {
        get { return GetRowValue<String>("RefundPayerCityStateZip", true); }
        set { SetRowValue<String>("RefundPayerCityStateZip", value, true); }
    }

    /// <summary>
    /// Decimal in memory; the map reports it as MONEY with precision 19.
    /// </summary>
    public virtual Decimal RefundAmount
    {
        get { return GetRowValue<Decimal>("RefundAmount", true); }
        set { SetRowValue<Decimal>("RefundAmount", value, true); }
    }

    public virtual String RefundComment
    {
        get { return GetRowValue<String>("RefundComment", true); }
        set { SetRowValue<String>("RefundComment", value, true); }
    }

    /// <summary>
    /// Tests the raw column under the table's read lock. A name that is not a column returns false
    /// rather than throwing, so an unknown name looks the same as a column that holds a value.
    /// </summary>
    public override bool IsDBNullValue(string propName)
    {
        return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, 
        delegate(){
          switch (propName)
          {
            case "RefundCheckUid":
              return Row["RefundCheckUid"] == System.DBNull.Value;
            case "RefundReferenceNumber":
              return Row["RefundReferenceNumber"] == System.DBNull.Value;
            case "RefundDate":
              return Row["RefundDate"] == System.DBNull.Value;
            case "RefundPayerName":
              return Row["RefundPayerName"] == System.DBNull.Value;
            case "RefundPayerID":
              return Row["RefundPayerID"] == System.DBNull.Value;
            case "RefundPayerAddress":
              return Row["RefundPayerAddress"] == System.DBNull.Value;
            case "RefundPayerCityStateZip":
              return Row["RefundPayerCityStateZip"] == System.DBNull.Value;
            case "RefundAmount":
              return Row["RefundAmount"] == System.DBNull.Value;
            case "RefundComment":
              return Row["RefundComment"] == System.DBNull.Value;
            default:
              return false;
          }
        });
    }

    /// <summary>
    /// True only when all six columns that IsRequired marks as required hold a value.
    /// RefundCheckUid, RefundReferenceNumber and RefundPayerID are not checked. For example, a row
    /// with every field set except RefundComment gives false.
    /// </summary>
    public override bool IsComplete
    {
        get
        {
            return
                ((this.Row["RefundDate"] != System.DBNull.Value) && 
                (this.Row["RefundPayerName"] != System.DBNull.Value) && 
                (this.Row["RefundPayerAddress"] != System.DBNull.Value) && 
                (this.Row["RefundPayerCityStateZip"] != System.DBNull.Value) && 
                (this.Row["RefundAmount"] != System.DBNull.Value) && 
                (this.Row["RefundComment"] != System.DBNull.Value));
        }
    }
    /// <summary>
    /// Checks each nullable column for DBNull before calling its typed getter, so callers receive
    /// null for an empty column. The key is returned directly. Names not listed here go to the base
    /// class.
    /// </summary>
    public override object GetProperty(string propName)
    {
        switch (propName)
        {
          case "RefundCheckUid":
            return RefundCheckUid;
          case "RefundReferenceNumber":
            if (Row["RefundReferenceNumber"] == System.DBNull.Value)
              return null;
            else
              return RefundReferenceNumber;
          case "RefundDate":
            if (Row["RefundDate"] == System.DBNull.Value)
              return null;
            else
              return RefundDate;
          case "RefundPayerName":
            if (Row["RefundPayerName"] == System.DBNull.Value)
              return null;
            else
              return RefundPayerName;
          case "RefundPayerID":
            if (Row["RefundPayerID"] == System.DBNull.Value)
              return null;
            else
              return RefundPayerID;
          case "RefundPayerAddress":
            if (Row["RefundPayerAddress"] == System.DBNull.Value)
              return null;
            else
              return RefundPayerAddress;
          case "RefundPayerCityStateZip":
            if (Row["RefundPayerCityStateZip"] == System.DBNull.Value)
              return null;
            else
              return RefundPayerCityStateZip;
          case "RefundAmount":
            if (Row["RefundAmount"] == System.DBNull.Value)
              return null;
            else
              return RefundAmount;
          case "RefundComment":
            if (Row["RefundComment"] == System.DBNull.Value)
              return null;
            else
              return RefundComment;
        }
        return base.GetProperty(propName);
    }
    /// <summary>
    /// A null value clears the column by writing DBNull to the row under the write lock, without
    /// going through the typed setter. Any other value goes through Convert.ChangeType, which
    /// throws on values it cannot convert; for example, "abc" for RefundAmount throws
    /// FormatException.
    /// </summary>
    public override void SetProperty(string propName, object value)
    {
      switch (propName)
      {
        case "RefundCheckUid":
          // Null becomes Guid.Empty instead of DBNull. Convert.ChangeType only lets through a
          // value that is already a Guid, so a Guid written as a string throws
          // InvalidCastException.
          RefundCheckUid = (Guid) Convert.ChangeType((value == null) ? Guid.Empty : value, typeof(System.Guid));
          break;
        case "RefundReferenceNumber":
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row["RefundReferenceNumber"] = DBNull.Value;
            });
          }
          else
          {
            RefundReferenceNumber = (String) Convert.ChangeType(value, typeof(System.String));
          }
          break;
        case "RefundDate":
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row["RefundDate"] = DBNull.Value;
            });
          }
          else
          {
            // The raw value goes to NeoDate's constructor instead of Convert.ChangeType.
            RefundDate = new NeoDate(value);
          }
          break;
        case "RefundPayerName":
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row["RefundPayerName"] = DBNull.Value;
            });
          }
          else
          {
            RefundPayerName = (String) Convert.ChangeType(value, typeof(System.String));
          }
          break;
        case "RefundPayerID":
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row["RefundPayerID"] = DBNull.Value;
            });
          }
          else
          {
            RefundPayerID = (String) Convert.ChangeType(value, typeof(System.String));
          }
          break;
        case "RefundPayerAddress":
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row["RefundPayerAddress"] = DBNull.Value;
            });
          }
          else
          {
            RefundPayerAddress = (String) Convert.ChangeType(value, typeof(System.String));
          }
          break;
        case "RefundPayerCityStateZip":
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row["RefundPayerCityStateZip"] = DBNull.Value;
            });
          }
          else
          {
            RefundPayerCityStateZip = (String) Convert.ChangeType(value, typeof(System.String));
          }
          break;
        case "RefundAmount":
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row["RefundAmount"] = DBNull.Value;
            });
          }
          else
          {
            // Numeric values widen or narrow to decimal; for example, the int 5 becomes 5m.
            // Strings are parsed with the current culture, so "12.50" becomes 12.50m.
            RefundAmount = (Decimal) Convert.ChangeType(value, typeof(System.Decimal));
          }
          break;
        case "RefundComment":
          if (value == null)
          {
            this.Context.EntityObjectLock.PerformUsingWriteLock(emap.TableName, delegate()
            {
              return Row["RefundComment"] = DBNull.Value;
            });
          }
          else
          {
            RefundComment = (String) Convert.ChangeType(value, typeof(System.String));
          }
          break;
        // Names this entity does not know are handed to the base class unchanged.
        default:
          base.SetProperty(propName, value);
          break;
      }
    }
  }

  /// <summary>
  /// Typed view over a relation. Each getter builds a new list through the entity map factory and
  /// fills it from the relation, so callers never share the list they receive.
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
    /// The returned list is a read-only copy, so adding to it does not change the relation.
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
    /// <summary>
    /// Sorts on several properties in the order given, all in the same direction.
    /// </summary>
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
    /// Casts the base result, so it depends on the base returning a RefundCheck list.
    /// </summary>
    public new IEntityObjectList<RefundCheck> Find(String qualifierFormat, params object[] parameters)
    {
      return (IEntityObjectList<RefundCheck>) base.Find(qualifierFormat, parameters);
    }
  }
  
  /// <summary>
  /// Looks up and creates RefundCheck objects through the context. Each method wraps its single
  /// Guid argument into the one-element key array that the base expects.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RefundCheckFactory : ObjectFactoryTable<RefundCheck>
  {
    public RefundCheckFactory(ObjectContext context) : base(context)
    {
    }
    /// <summary>
    /// The one-element array matches the single primary key column listed in the map.
    /// </summary>
    public RefundCheck CreateObject(Guid pkvalue) {
      return CreateObject(new object[]{pkvalue});
    }
    /// <summary>
    /// Delegates to ReloadObject with the key in a one-element array.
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
    /// <summary>
    /// Builds a Qualifier from the format string and its parameters, then runs the same search as
    /// the Qualifier overload.
    /// </summary>
    public new IEntityObjectList<RefundCheck> Find(String qualifierFormat, params object[] parameters)
    {
      Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return base.Find(qualifier);
    }
    /// <summary>
    /// Runs the named stored procedure through FindStoredProcedure and casts the result to a
    /// RefundCheck list.
    /// </summary>
    public new IEntityObjectList<RefundCheck> FetchEntityList(String sSPName, params object[] args)
    {
      return (IEntityObjectList<RefundCheck>) base.FindStoredProcedure(sSPName, args);
    }
    public new IEntityObjectList<RefundCheck> FindAllObjects()
    {
      return (IEntityObjectList<RefundCheck>) base.FindAllObjects();
    }
    /// <summary>
    /// Goes through the context instead of the base factory, and casts the result.
    /// </summary>
    public new IEntityObjectList<RefundCheck> ReplaceEntityList(String sSPName, params object[] args)
    {
      return (IEntityObjectList<RefundCheck>) Context.ReplaceEntityList(sSPName, args);
    }
    /// <summary>
    /// Formats the qualifier as Find does, then passes the row limit to the base search.
    /// </summary>
    public new IEntityObjectList<RefundCheck> FindWithLimit(int limit, String qualifierFormat, params object[] parameters)
    {
      Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
      return (IEntityObjectList<RefundCheck>) base.FindWithLimit(limit, qualifier);
    }
  }
  
  /// <summary>
  /// Static description of the RefundCheck table. All arrays and the extended-properties dictionary
  /// are static, so every map instance shares them.
  /// </summary>
  [ExcludeFromCodeCoverage]
  public class RefundCheckMap : EntityMap
  {
    /// <summary>
    /// A null input gives an empty list instead of an error.
    /// </summary>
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
    /// A single key column; the factory's one-element key arrays depend on this.
    /// </summary>
    private static readonly String[] pkcolumns = {"RefundCheckUid"};
    public override string[] PrimaryKeyColumns
    {
      get { return pkcolumns; }
    }

    /// <summary>
    /// Same order as the columns that WriteBasicSchema adds; HasColumn scans this array.
    /// </summary>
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
    /// <summary>
    /// Property names match column names one to one.
    /// </summary>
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
    /// <summary>
    /// Empty, like the Hashtable from GetRelationInfos, so no relation starts from this table.
    /// </summary>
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
    /// <summary>
    /// One dictionary for all map instances; a change made through ExtendedProperties is seen by
    /// every caller.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    
    /// <summary>
    /// Null here and in ClassMapColumn, so every row maps to RefundCheck itself.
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
    /// Returns a new initializer on each call.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }
    /// <summary>
    /// Builds the in-memory DataTable columns in the same order as the columns array. Only some
    /// columns set AllowDBNull explicitly; the others keep the DataColumn default, which also
    /// allows DBNull.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
        DataColumn column;

      column = table.Columns.Add("RefundCheckUid", typeof(System.Guid));
      // Assigning PrimaryKey below also makes this column unique.
      column.Unique = true;
      column.AllowDBNull = true;

      column = table.Columns.Add("RefundReferenceNumber", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add("RefundDate", typeof(System.DateTime));
      column = table.Columns.Add("RefundPayerName", typeof(System.String));
      column = table.Columns.Add("RefundPayerID", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add("RefundPayerAddress", typeof(System.String));
      column = table.Columns.Add("RefundPayerCityStateZip", typeof(System.String));
      column = table.Columns.Add("RefundAmount", typeof(System.Decimal));
      column = table.Columns.Add("RefundComment", typeof(System.String));

      // Assigning a primary key makes its column reject DBNull, so the next line must come after
      // this one to allow DBNull on the key column again.
      table.PrimaryKey = new DataColumn[] { table.Columns["RefundCheckUid"] };
      table.Columns["RefundCheckUid"].AllowDBNull = true;
    }
    /// <summary>
    /// Linear, case-sensitive scan; "refundamount", for example, returns false.
    /// </summary>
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
    /// Lists the same six columns that IsComplete checks; any other name, including unknown ones,
    /// is not required.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        case "RefundDate":
          return true;
        case "RefundPayerName":
          return true;
        case "RefundPayerAddress":
          return true;
        case "RefundPayerCityStateZip":
          return true;
        case "RefundAmount":
          return true;
        case "RefundComment":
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
    /// String columns report 255. Every other name, including unknown ones, gives -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "RefundReferenceNumber": return 255;
        case "RefundPayerName": return 255;
        case "RefundPayerID": return 255;
        case "RefundPayerAddress": return 255;
        case "RefundPayerCityStateZip": return 255;
        case "RefundComment": return 255;
        default: return -1;
      }
    }
    public override int GetPropertyScale(string propName)
    {
      return -1;
    }
    /// <summary>
    /// Only RefundAmount has a precision; every other name gives -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
            if (propName == "RefundAmount")
                return 19;
            else
                return -1;
    }
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
            return DateTimeBehavior.None;
    }
    /// <summary>
    /// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of falling
    /// back to the base class.
    /// </summary>
    public override String GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "RefundCheckUid":
          return "UNIQUEIDENTIFIER";
        case "RefundReferenceNumber":
          return "VARCHAR";
        case "RefundDate":
          return "DATE";
        case "RefundPayerName":
          return "VARCHAR";
        case "RefundPayerID":
          return "VARCHAR";
        case "RefundPayerAddress":
          return "VARCHAR";
        case "RefundPayerCityStateZip":
          return "VARCHAR";
        case "RefundAmount":
          return "MONEY";
        case "RefundComment":
          return "LONGVARCHAR";
        default:
          throw new System.ApplicationException("Unable to find property " + propName);
      }
    }
    /// <summary>
    /// RefundDate reports NeoDate, matching its property, even though the schema column is
    /// DateTime.
    /// </summary>
    public override System.Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "RefundCheckUid":
          return typeof(System.Guid);
        case "RefundReferenceNumber":
          return typeof(System.String);
        case "RefundDate":
          return typeof(NeoDate);
        case "RefundPayerName":
          return typeof(System.String);
        case "RefundPayerID":
          return typeof(System.String);
        case "RefundPayerAddress":
          return typeof(System.String);
        case "RefundPayerCityStateZip":
          return typeof(System.String);
        case "RefundAmount":
          return typeof(System.Decimal);
        case "RefundComment":
          return typeof(System.String);
        default :
          return base.GetPropertyType(propName);
      }

    }

    /// <summary>
    /// This table defines no relations, so every name gives null.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
        default:
          return null;
      }
    }

    /// <summary>
    /// The switch has only a default case, so every call throws ApplicationException.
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
