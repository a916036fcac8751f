/*
 * Describes the ListMacro table to the Neo entity framework: its entity and list types, column
 * names, the SQL and CLR type of each column, which columns are required, size limits, and its
 * links to the macro group and three child tables. Most answers come from the static arrays at the
 * end or from switch statements over property names. Adding a column therefore means changing
 * columns, attributes, WriteBasicSchema, IsRequired, GetPropertyTypeName and GetPropertyType
 * together. WriteBasicSchema builds the in-memory DataTable, and WriteRelations then links it to
 * related tables already in the same DataSet.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// The attribute keeps this mapping class out of code coverage measurement.
  /// </summary>
  [
		System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class ListMacroMap : EntityMap
  {
    #region EntityMap
    public override IEntityObjectList CreateEntityList(
      System.Collections.Generic.IEnumerable<IEntityObject> list)
    {
      // A null input gives an empty list rather than null; otherwise every item is appended
      // through the EntityObjectCollection view of the new list.
      EntityObjectList<ListMacro> result = new EntityObjectList<ListMacro>();
      if (list != null)
        ((EntityObjectCollection<ListMacro>)result).AddRange(list);
      return (IEntityObjectList)result;
    }

    public override Type ObjectType
    {
      get { return typeof(ListMacro); }
    }
    public override Type ObjectTypeList
    {
      get { return
        typeof(EntityObjectList<ListMacro>); }
    }
    /// <summary>
    /// WriteRelations looks this table up under the same literal name, so both must change
    /// together.
    /// </summary>
    public override string TableName { get { return "ListMacro"; } }
    
    /// <summary>
    /// The key is the single MacroUid column; GetPkInitializer supplies the value for new rows.
    /// </summary>
    public override string[] PrimaryKeyColumns
    {
      get { return pkcolumns; }
    }
    public override string[] Columns { get { return columns; } }
    public override string[] Attributes { get { return attributes; } }
    public override string[] Relations { get { return relations; } }

    /// <summary>
    /// Empty, which agrees with IsLargeProperty returning false for every name.
    /// </summary>
    public override string[] LargeProperties { get { return largeProperties; } }

    /// <summary>
    /// The field is null, so callers get null here, just as ClassMapColumn returns null.
    /// </summary>
    public override System.Collections.Generic.IDictionary<object, Type>
      ClassMaps
    {
      get { return classMaps; }
    }

    public override bool IsView { get { return false; } }

    public override bool IsUDFView { get { return false; } }

    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }
    public override string DatabaseSuffix { get { return String.Empty; } }
    public override string ClassMapColumn { get { return null; } }
    
    public override string[] UniqueIndexes { get { return uniqueindexes; } }
		
		/// <summary>
		/// Returns null for any name; uniqueindexes is empty, so no index name is declared.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
    { return null; }
    public override System.Collections.Specialized.StringDictionary
      ExtendedProperties
    {
      get { return extendedProperties; }
    }
    
    /// <summary>
    /// Builds four entries whose keys are the four names in the relations array; the capacity of 4
    /// matches that count.
    /// </summary>
    protected override System.Collections.IDictionary GetRelationInfos()
    {
      System.Collections.IDictionary result
        = new System.Collections.Hashtable(4);
      // ListMacroGroup is the parent here and ListMacro the child that holds MacroGroupUid; no
      // rules are passed, unlike the three child links below.
      result.Add("MacroGroup", new
        RelationInfo(this.Factory, typeof(ListMacroGroup),
        typeof(ListMacro), "MacroGroupUid", "MacroGroupUid"));
      // The three child links pass Rule.None then Rule.Cascade; WriteRelations sets the same pair
      // as update and delete rules on the DataSet relations.
      result.Add("ListMacroDiagnosisMacro", new
        RelationInfo(this.Factory, typeof(ListMacro),
        typeof(ListMacroDiagnosis), "MacroUid", "MacroUid", Rule.None,
        Rule.Cascade));
      result.Add("ListMacroProcedureMacro", new
        RelationInfo(this.Factory, typeof(ListMacro),
        typeof(ListMacroProcedure), "MacroUid", "MacroUid", Rule.None,
        Rule.Cascade));
      result.Add("RelMacroTextEditorMacro", new
        RelationInfo(this.Factory, typeof(ListMacro),
        typeof(RelMacroTextEditor), "MacroUid", "MacroUid", Rule.None,
        Rule.Cascade));
      return result;
    }
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }
    /// <summary>
    /// Columns are added in the same order as the columns array. AllowDBNull is set explicitly on
    /// the seven columns that IsRequired does not list.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn column;
      column = table.Columns.Add("MacroUid",typeof(System.Guid));
      // MacroUid also becomes the primary key at the end of this method.
      column.Unique = true;
      column = table.Columns.Add("Name",typeof(string));
      column = table.Columns.Add("Description",typeof(string));
      column.AllowDBNull = true;
      // These three columns are stored as short in memory, while GetPropertyTypeName maps them to
      // TINYINT.
      column = table.Columns.Add("DataSource",typeof(short));
      column = table.Columns.Add("DataContext",typeof(short));
      column = table.Columns.Add("Text",typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("UserDefined",typeof(short));
      column = table.Columns.Add("CreatedDateTime",typeof(System.DateTime));
      column = table.Columns.Add("Inactive",typeof(bool));
      column = table.Columns.Add("DataPropertyPath",typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("MacroGroupUid",typeof(System.Guid));
      column = table.Columns.Add("Goal",typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
      column = table.Columns.Add("PreProcessAQN",typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("ActionAQN",typeof(string));
      column.AllowDBNull = true;
      column = table.Columns.Add("VisitRequired",typeof(bool));
      column = table.Columns.Add("PatientRequired",typeof(bool));
      // The key is assigned only after every column exists, because it refers to the MacroUid
      // column by name.
      table.PrimaryKey = new DataColumn[] {
        table.Columns["MacroUid"],
      };
    }
    /// <summary>
    /// The table must belong to a DataSet that holds it under the name ListMacro. Each relation is
    /// added only if no relation of that name exists yet and the other table is present, so calling
    /// this for each related table, in any order, creates each link once.
    /// DataRelationCollection.Add would throw on a duplicate name. Relation names follow the
    /// pattern Parent*Child.Column.
    /// </summary>
    protected override void WriteRelations(DataTable table)
    {
      DataRelation dr;
      if ((table.DataSet.Relations["ListMacroGroup*ListMacro.MacroGroupUid"]
         == null) && table.DataSet.Tables.Contains("ListMacroGroup"))
      {
        dr = table.DataSet.Relations.Add("ListMacroGroup*ListMacro.MacroGroupUid",
          table.DataSet.Tables["ListMacroGroup"].Columns["MacroGroupUid"],
          table.DataSet.Tables["ListMacro"].Columns["MacroGroupUid"]);
        // With both rules None, changing a group's key or deleting a group is not carried to its
        // ListMacro rows.
        dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
      }
      if ((table.DataSet.Relations["ListMacro*ListMacroDiagnosis.MacroUid"]
         == null) && table.DataSet.Tables.Contains("ListMacroDiagnosis"))
      {
        dr = table.DataSet.Relations.Add("ListMacro*ListMacroDiagnosis.MacroUid",
          table.DataSet.Tables["ListMacro"].Columns["MacroUid"],
          table.DataSet.Tables["ListMacroDiagnosis"].Columns["MacroUid"]);
        dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        // Deleting a ListMacro row deletes its ListMacroDiagnosis rows in the DataSet, but key
        // changes are not cascaded; the two blocks below apply the same rules to
        // ListMacroProcedure and RelMacroTextEditor.
        dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
      }
      if ((table.DataSet.Relations["ListMacro*ListMacroProcedure.MacroUid"]
         == null) && table.DataSet.Tables.Contains("ListMacroProcedure"))
      {
        dr = table.DataSet.Relations.Add("ListMacro*ListMacroProcedure.MacroUid",
          table.DataSet.Tables["ListMacro"].Columns["MacroUid"],
          table.DataSet.Tables["ListMacroProcedure"].Columns["MacroUid"]);
        dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
      }
      if ((table.DataSet.Relations["ListMacro*RelMacroTextEditor.MacroUid"]
         == null) && table.DataSet.Tables.Contains("RelMacroTextEditor"))
      {
        dr = table.DataSet.Relations.Add("ListMacro*RelMacroTextEditor.MacroUid",
          table.DataSet.Tables["ListMacro"].Columns["MacroUid"],
          table.DataSet.Tables["RelMacroTextEditor"].Columns["MacroUid"]);
        dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
        dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
      }
    }
    #endregion EntityMap

    #region PropertyMetadata accessors
    /// <summary>
    /// A linear, case-sensitive scan of the 18 names: "MacroUid" gives true and "macrouid" gives
    /// false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string column in columns)
      {
         if (column == propName)
         	return true;
      }
      return false;
    }
    /// <summary>
    /// These eleven are the columns WriteBasicSchema leaves without an explicit AllowDBNull;
    /// unknown names give false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
      case "MacroUid": return true;
      case "Name": return true;
      case "DataSource": return true;
      case "DataContext": return true;
      case "UserDefined": return true;
      case "CreatedDateTime": return true;
      case "Inactive": return true;
      case "MacroGroupUid": return true;
      case "LastModifiedDate": return true;
      case "VisitRequired": return true;
      case "PatientRequired": return true;
      default: return false;
      }
    }
    /// <summary>
    /// No property is hidden; every name, known or not, gives false.
    /// </summary>
    public override bool IsHidden(string propName)
    {
      switch (propName)
      {
      default: return false;
      }
    }
    public override bool IsLargeProperty(string propName)
    {
      switch (propName)
      {
      default: return false;
      }
    }
    /// <summary>
    /// Only the VARCHAR columns have a limit, for example "Name" gives 200. All other columns,
    /// including TEXT and GUID columns and unknown names, give -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
      case "Name": return 200;
      case "DataPropertyPath": return 500;
      case "PreProcessAQN": return 255;
      case "ActionAQN": return 255;
      default: return -1;
      }
    }
    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
      default: return -1;
      }
    }
    /// <summary>
    /// Precision 3 is given only to the TINYINT columns, whose largest value, 255, has three
    /// digits; all others give -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
      case "DataSource": return 3;
      case "DataContext": return 3;
      case "UserDefined": return 3;
      default: return -1;
      }
    }
    /// <summary>
    /// Only the two timestamp columns are marked UTC; LastModifiedDate and CreatedDateTime share
    /// the rule, and any other name gives None.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      if (propName == "CreatedDateTime")
        return DateTimeBehavior.Utc;
      if (propName == "LastModifiedDate")
        return DateTimeBehavior.Utc;
      return DateTimeBehavior.None;
    }
    /// <summary>
    /// Unknown names throw ApplicationException here, while GetPropertyType passes them to the base
    /// class instead.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
      case "MacroUid": return "UNIQUEIDENTIFIER";
      case "Name": return "VARCHAR";
      case "Description": return "TEXT";
      case "DataSource": return "TINYINT";
      case "DataContext": return "TINYINT";
      case "Text": return "TEXT";
      case "UserDefined": return "TINYINT";
      case "CreatedDateTime": return "DATETIME";
      case "Inactive": return "BIT";
      case "DataPropertyPath": return "VARCHAR";
      case "MacroGroupUid": return "UNIQUEIDENTIFIER";
      case "Goal": return "TEXT";
      case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
      case "LastModifiedDate": return "DATETIME";
      case "PreProcessAQN": return "VARCHAR";
      case "ActionAQN": return "VARCHAR";
      case "VisitRequired": return "BIT";
      case "PatientRequired": return "BIT";
      default: throw new ApplicationException("Unable to find property " + propName);
      }
    }
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
      case "MacroUid": return typeof(System.Guid);
      case "Name": return typeof(string);
      case "Description": return typeof(string);
      case "DataSource": return typeof(short);
      case "DataContext": return typeof(short);
      case "Text": return typeof(string);
      case "UserDefined": return typeof(short);
      case "CreatedDateTime": return typeof(System.DateTime);
      case "Inactive": return typeof(bool);
      case "DataPropertyPath": return typeof(string);
      case "MacroGroupUid": return typeof(System.Guid);
      case "Goal": return typeof(string);
      case "LastModifiedByUid": return typeof(System.Guid);
      case "LastModifiedDate": return typeof(System.DateTime);
      case "PreProcessAQN": return typeof(string);
      case "ActionAQN": return typeof(string);
      case "VisitRequired": return typeof(bool);
      case "PatientRequired": return typeof(bool);
      default: return base.GetPropertyType(propName);
      }
    }
    /// <summary>
    /// Only MacroGroupUid has relation info; it matches the "MacroGroup" entry of GetRelationInfos,
    /// and each call builds a new RelationInfo.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      if (propName == "MacroGroupUid")
        return new RelationInfo(this.Factory, typeof(ListMacroGroup),
          typeof(ListMacro), "MacroGroupUid",
          "MacroGroupUid");
      return null;
    }
    #endregion PropertyMetadata accessors

    #region XML Serialization
    /// <summary>
    /// Throws for every name, including the 18 mapped columns, because the switch has no cases.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      switch (propName)
      {
      default:
        throw new ApplicationException("Unable to find property " + propName);
      }
    }
    #endregion XML Serialization

    #region Static[] accessors
    private static readonly string[] pkcolumns =
    {
      "MacroUid",
    };
    /// <summary>
    /// Same 18 names in the same order as WriteBasicSchema adds them; HasColumn searches this
    /// array.
    /// </summary>
    private static readonly string[] columns =
    {
      "MacroUid","Name","Description","DataSource","DataContext","Text",
      "UserDefined","CreatedDateTime","Inactive","DataPropertyPath",
      "MacroGroupUid","Goal","LastModifiedByUid","LastModifiedDate",
      "PreProcessAQN","ActionAQN","VisitRequired","PatientRequired",
    };
    /// <summary>
    /// Identical in content and order to columns.
    /// </summary>
    private static readonly string[] attributes =
    {
      "MacroUid","Name","Description","DataSource","DataContext","Text",
      "UserDefined","CreatedDateTime","Inactive","DataPropertyPath",
      "MacroGroupUid","Goal","LastModifiedByUid","LastModifiedDate",
      "PreProcessAQN","ActionAQN","VisitRequired","PatientRequired",
    };
    /// <summary>
    /// These names are the keys used in GetRelationInfos.
    /// </summary>
    private static readonly string[] relations =
    {
      "MacroGroup","ListMacroDiagnosisMacro","ListMacroProcedureMacro",
      "RelMacroTextEditorMacro",
    };
    private static readonly string[] uniqueindexes =
    {
    };
    private static readonly string[] largeProperties =
    {
    };
    /// <summary>
    /// One shared, empty instance is returned to every caller of ExtendedProperties.
    /// </summary>
    private static readonly System.Collections.Specialized.StringDictionary extendedProperties =
      new System.Collections.Specialized.StringDictionary();
    private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;
    #endregion Static[] accessors

  }
}
