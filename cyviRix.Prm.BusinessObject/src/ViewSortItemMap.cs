/*
 * Describes the ViewSortItem view to the Neo mapping layer. It gives the table name, the Guid
 * primary key, five columns with their database types, lengths and required flags, the DataTable
 * schema, and one relation, SortItem, which ties ViewSortItem.SortItemUid to ListMisc.MiscUid.
 * That relation appears in the relations array, GetRelationInfos and GetPropertyRelationInfo,
 * which must agree. WriteRelations adds the matching ADO.NET DataRelation when ListMisc is loaded
 * in the same DataSet. It reports itself as a view with no custom insert, update or delete
 * commands, and it has no unique indexes, large properties or class maps.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Framework;
using System.Collections.Generic;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ViewSortItemMap: EntityMap
  {
    #region Constructors
    #endregion
    #region Methods

    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      // A null input yields an empty typed list.
      EntityObjectList<ViewSortItem> elist = new EntityObjectList<ViewSortItem>();
      if (list != null)
      {
        elist.AddRange(list);
      }
      return elist;
    }
    #endregion

    #region Properties

    public override Type ObjectType 
    { 
      get 
      {
        return typeof(ViewSortItem);
      } 
    }

    public override Type ObjectTypeList 
    { 
      get 
      {
        return typeof(EntityObjectList<ViewSortItem>);
      } 
    }

    public override string TableName
    {
      get { return "ViewSortItem"; }
    }

    /// <summary>
    /// SortItemUid is the key and also the column linked to ListMisc.MiscUid.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] {"SortItemUid"};

    public override string[] PrimaryKeyColumns 
    { 
      get 
      { 
        return pkcolumns;
      } 
    }

    private static readonly string[] columns = new string[] { 
      "SortItemUid",
      "SortDirection",
      "Name",
      "Column",
      "ListType",
     };

    public override string[] Columns 
    { 
      get 
      { 
        return columns; 
      } 
    }

    private static readonly string[] attributes = new string[] { 
      "SortItemUid",
      "SortDirection",
      "Name",
      "Column",
      "ListType",
     };

    public override string[] Attributes 
    { 
      get 
      { 
        return attributes; 
      } 
    }

    /// <summary>
    /// The one relation name; ViewSortItemBase registers it in its constructor, and
    /// GetRelationInfos keys it the same way.
    /// </summary>
    private static readonly string[] relations = new string[]
    {
      "SortItem",
    };
    public override string[] Relations
    {
      get { return relations; }
    }

    private static readonly string[] uniqueindexes = new string[]
    { 
    };

    private static readonly string[] largeProperties = new string[]
    {
    };
    public override string[] LargeProperties 
    { 
      get
      {
        return largeProperties;
      }
    }
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    private static readonly IDictionary<object, System.Type> classMaps = null;

    public override IDictionary<object, Type> ClassMaps
    {
      get { return classMaps; }
    }

    public override bool IsView
    {
      get { return true; }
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
      get { return uniqueindexes; }
    }

    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    public override StringDictionary ExtendedProperties
    {
      get { return extendedProperties; }
    }

    protected override IDictionary GetRelationInfos() 
    { 
      // Capacity 1 for the single entry; the key must equal the name in the relations array.
      IDictionary relations = new System.Collections.Hashtable(1); 
      relations.Add("SortItem", 
        new RelationInfo(Factory, typeof(ListMisc), typeof(ViewSortItem), 
        "MiscUid", "SortItemUid"));
      return relations; 
    } 

    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }


    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn dc;
      // Only SortDirection is marked nullable explicitly. The string columns keep the DataColumn
      // default, so IsRequired and the entity's IsComplete carry their required status.
      dc = table.Columns.Add("SortItemUid", typeof(System.Guid));
      dc.Unique = true;
      dc = table.Columns.Add("SortDirection", typeof(int));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("Name", typeof(string));
      dc = table.Columns.Add("Column", typeof(string));
      dc = table.Columns.Add("ListType", typeof(string));
      // Assigning PrimaryKey makes SortItemUid non-nullable in the DataTable, in line with
      // IsRequired listing it.
      table.PrimaryKey = new DataColumn[] {
        table.Columns["SortItemUid"],
      };
    }

    protected override void WriteRelations(DataTable table) 
    { 
      // Adds the relation only if its name is not yet in the DataSet and a ListMisc table exists.
      // A repeat call therefore adds no duplicate, and a DataSet holding only ViewSortItem is left
      // alone.
      if (table.DataSet.Relations["ListMisc*ViewSortItem.SortItemUid"] == null &&
        table.DataSet.Tables.Contains("ListMisc")) 
      {
        // ListMisc.MiscUid is the parent column and ViewSortItem.SortItemUid the child; the name
        // must equal the one checked above.
        DataRelation relation = table.DataSet.Relations.Add("ListMisc*ViewSortItem.SortItemUid", 
          table.DataSet.Tables["ListMisc"].Columns["MiscUid"], 
          table.DataSet.Tables["ViewSortItem"].Columns["SortItemUid"]); 
        // Rule.None means that updating or deleting a ListMisc row does not cascade to the
        // ViewSortItem rows that reference it.
        relation.ChildKeyConstraint.UpdateRule = Rule.None; 
        relation.ChildKeyConstraint.DeleteRule = Rule.None; 
      } 
    } 


    public override bool HasColumn(string propName)
    {
      // Exact, case-sensitive match against the five columns; the relation name SortItem is not a
      // column and returns false.
      foreach (string column in columns)
      {
        if (column == propName) { return true;}
      }
      return false;
    }

    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        // The key and all three strings are required; only SortDirection is optional.
        case "SortItemUid": return true ;
        case "Name": return true ;
        case "Column": return true ;
        case "ListType": return true ;
        default: return false ;
      }
    }

    public override bool IsHidden(string propName)
    {
      return false ;
    }

    public override bool IsLargeProperty(string propName)
    {
      return false ;
    }

    public override int GetPropertyMaxSize(string propName)
    {
      // Name, Column and ListType each allow 50; every other name returns -1.
      switch (propName)
      {
        case "Name": return 50 ;
        case "Column": return 50 ;
        case "ListType": return 50 ;
        default: return -1 ;
      }
    }

    public override int GetPropertyScale(string propName)
    {
      return -1 ;
    }

    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        // SortDirection, an INTEGER, is the only property with a precision, 10.
        case "SortDirection": return 10 ;
        default: return -1 ;
      }
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      return DateTimeBehavior.None;
    }

    public override string GetPropertyTypeName(string propName)
    {
      // An unknown name throws ApplicationException here, while GetPropertyType hands it to the
      // base class.
      switch (propName)
      {
        case "SortItemUid": return "UNIQUEIDENTIFIER";
        case "SortDirection": return "INTEGER";
        case "Name": return "VARCHAR";
        case "Column": return "VARCHAR";
        case "ListType": return "VARCHAR";
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    public override System.Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "SortItemUid": return typeof(System.Guid);
        case "SortDirection": return typeof(int);
        case "Name": return typeof(string);
        case "Column": return typeof(string);
        case "ListType": return typeof(string);
        default: return base.GetPropertyType(propName);
      }
    }

    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      RelationInfo relationInfo = null;
      switch (propName)
      {
        // Keyed by the column SortItemUid rather than the relation name, which falls to the
        // default and gives null; the column pairing matches GetRelationInfos.
        case "SortItemUid":
          relationInfo = new RelationInfo(Factory, typeof(ListMisc), typeof(ViewSortItem), 
            "MiscUid", "SortItemUid");
          break ;
        default: break ;
      }
      return relationInfo;
    }

    public override string GetXmlPropertyRootName(string propName)
    {
      switch (propName)
      {
        // No cases, so every call throws ApplicationException.
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    #endregion
  }

}
