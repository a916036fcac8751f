/*
 * Describes how VisitWatchItem entities map onto the "VisitWatchItem" table: its seven columns,
 * its single Guid primary key and its one parent relation to Visit through VisitUid. The framework
 * calls the overrides here by property name, and each answers from a string switch or from the
 * static arrays at the end of the class. WriteBasicSchema builds the DataTable columns and primary
 * key. WriteRelations then links that table to a "Visit" table in the same DataSet, so it only has
 * an effect once both tables are present there.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]
  public class VisitWatchItemMap : EntityMap
  {
    /// <summary>
    /// A null source gives an empty typed list; otherwise every item is added in the order it
    /// arrives.
    /// </summary>
    public override IEntityObjectList CreateEntityList( System.Collections.Generic.IEnumerable<IEntityObject> list )
    {
      EntityObjectList<VisitWatchItem> entityList = new EntityObjectList<VisitWatchItem>();
      if( list != null ) entityList.AddRange(list);
      return entityList;
    } 

    public override Type ObjectType
    {
      get { return typeof(VisitWatchItem); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof(EntityObjectList<VisitWatchItem>); }
    }

    public override string TableName
    {
      get { return "VisitWatchItem"; }
    }

    public override string[] PrimaryKeyColumns
    {
      get { return pkcolumns; }
    }

    public override string[] Columns
    {
      get { return columns; }
    }

    public override string[] Attributes
    {
      get { return attributes; }
    }

    public override string[] Relations
    {
      get { return relations; }
    }

    public override string[] LargeProperties
    {
      get { return largeProperties; }
    }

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

    public override String DatabaseSuffix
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


    /// <summary>
    /// Builds a single entry keyed "Visit", which matches the one name in the relations array.
    /// Visit is the parent and VisitWatchItem the child, joined VisitUid to VisitUid.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary relationInfos = new Hashtable(1);
      relationInfos.Add("Visit", new RelationInfo(base.Factory, typeof(Visit), typeof(VisitWatchItem), "VisitUid", "VisitUid" ));
      return relationInfos;
    }

    /// <summary>
    /// Each new entity gets a freshly generated Guid as its primary key value.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }


    /// <summary>
    /// Adds columns in the same order as the columns array. The three given AllowDBNull are exactly
    /// the three that IsRequired reports as not required.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn column;
      column = table.Columns.Add("VisitWatchItemUid", typeof( Guid ));
      column.Unique = true;
      column = table.Columns.Add("VisitUid", typeof( Guid ));
      column.AllowDBNull = true;
      column = table.Columns.Add("DisplayOrder", typeof( Int32 ));
      column = table.Columns.Add("Notes", typeof( String ));
      column.AllowDBNull = true;
      column = table.Columns.Add("LastModifiedByUid", typeof( Guid ));
      column.AllowDBNull = true;
      column = table.Columns.Add("LastModifiedDate", typeof( DateTime ));
      column = table.Columns.Add("Inactive", typeof( Boolean ));

      // In ADO.NET, assigning PrimaryKey also makes the key column unique and non-null, on top of
      // the Unique flag set above.
      table.PrimaryKey = new DataColumn[]{table.Columns["VisitWatchItemUid"]};
    }


    protected override void WriteRelations(DataTable table)
    {
      // Because of the name check, calling this twice adds nothing the second time. If the Visit
      // table is absent, the call does nothing, so the relation only appears once Visit has been
      // added to the DataSet.
      if(table.DataSet.Relations["Visit*VisitWatchItem.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
      {
        DataRelation relation;
        // Relations.Add with this overload also creates a unique constraint on Visit.VisitUid and
        // a foreign key constraint on VisitWatchItem.VisitUid; the next two lines set the foreign
        // key's rules.
        relation = table.DataSet.Relations.Add("Visit*VisitWatchItem.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitWatchItem"].Columns["VisitUid"]);
        // With Rule.None, changing a Visit row's VisitUid is not passed on to its VisitWatchItem
        // rows.
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        // With Rule.Cascade, deleting a Visit row in the DataSet also deletes every VisitWatchItem
        // row that has its VisitUid.
        relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
    }

    /// <summary>
    /// Runs a linear search with ordinal, case-sensitive ==, so "visitUid" returns false even
    /// though "VisitUid" is a column.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach(string s in columns)
      {
        if(s == propName) return true;
      }
      return false;
    }


    /// <summary>
    /// Any name not listed, including unknown names, counts as not required.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch(propName)
      {
        case "VisitWatchItemUid": return true;
        case "DisplayOrder": return true;
        case "LastModifiedDate": return true;
        case "Inactive": return true;
      }
      return false;
    }


    public override bool IsHidden(string propName)
    {
      switch(propName)
      {
      }
      return false;
    }


    public override bool IsLargeProperty(string propName)
    {
      switch(propName)
      {
      }
      return false;
    }


    /// <summary>
    /// The switch has no cases, so every name, known or not, gets -1; the same holds for
    /// GetPropertyScale below.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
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


    /// <summary>
    /// Only DisplayOrder has a precision (10); all other names, known or not, get -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch(propName)
      {
        case "DisplayOrder": return 10;
      }
      return -1;
    }


    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch(propName)
      {
        case "LastModifiedDate": return DateTimeBehavior.Utc;
      }
      return DateTimeBehavior.None;
    }


    /// <summary>
    /// Unlike GetPropertyType below, which hands unknown names to the base class, this method
    /// throws ApplicationException for them.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch(propName)
      {
        case "VisitWatchItemUid": return "UNIQUEIDENTIFIER";
        case "VisitUid": return "UNIQUEIDENTIFIER";
        case "DisplayOrder": return "INTEGER";
        case "Notes": return "TEXT";
        case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
        case "LastModifiedDate": return "DATETIME";
        case "Inactive": return "BIT";
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }


    public override Type GetPropertyType(string propName)
    {
      switch(propName)
      {
        case "VisitWatchItemUid": return typeof( Guid );
        case "VisitUid": return typeof( Guid );
        case "DisplayOrder": return typeof( Int32 );
        case "Notes": return typeof( String );
        case "LastModifiedByUid": return typeof( Guid );
        case "LastModifiedDate": return typeof( DateTime );
        case "Inactive": return typeof( Boolean );
        default: return base.GetPropertyType(propName);
      }
    }


    /// <summary>
    /// Builds a new RelationInfo on every call, with the same arguments as the "Visit" entry in
    /// GetRelationInfos; all other names get null.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch(propName)
      {
        case "VisitUid": return new RelationInfo(base.Factory, typeof(Visit), typeof(VisitWatchItem), "VisitUid", "VisitUid" );
        default: return null;
      }
    }


    /// <summary>
    /// With no cases in the switch, this throws for every property name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      switch(propName)
      {
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// The properties above return these arrays by reference, not copies, so any element a caller
    /// changes is seen by every map instance.
    /// </summary>
    private static readonly string[] pkcolumns = new string[]{ "VisitWatchItemUid" };
    private static readonly string[] columns = new string[]{ "VisitWatchItemUid", "VisitUid", "DisplayOrder", "Notes", "LastModifiedByUid", "LastModifiedDate", "Inactive" };
    private static readonly string[] attributes = new string[]{ "VisitWatchItemUid", "VisitUid", "DisplayOrder", "Notes", "LastModifiedByUid", "LastModifiedDate", "Inactive" };
    private static readonly string[] relations = new string[]{ "Visit" };
    private static readonly string[] uniqueindexes = new string[]{};
    private static readonly string[] largeProperties = new string[]{};
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// Because this is null, ClassMaps returns null; ClassMapColumn is null as well.
    /// </summary>
    private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

  }
}
