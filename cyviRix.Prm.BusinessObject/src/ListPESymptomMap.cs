/*
 * Describes the ListPESymptom table to the Neo mapping layer as static arrays and per-property
 * switch statements, which the framework reads to build rows, lists and relations for
 * ListPESymptom objects. The column, attribute, type and metadata tables must stay in step by
 * hand: adding a column means updating columns, attributes, WriteBasicSchema and every switch that
 * names properties. PESymptomUid links to three child tables through two mechanisms: RelationInfo
 * objects from GetRelationInfos and DataRelations that WriteRelations adds to the shared DataSet.
 */
namespace cyviRix.Prm.BusinessObject
{
  using cyviRix.Prm.BusinessObject;
  using System;
  using System.Data;
  using System.Collections;
  using System.Collections.Generic;
  using System.Collections.Specialized;
  using System.Diagnostics.CodeAnalysis;
  using Neo.Core;
  using Neo.Core.Util;
  using Neo.Framework;

  [ExcludeFromCodeCoverage]
  public class ListPESymptomMap : EntityMap
  {
    static readonly string[] pkcolumns = new string[] { "PESymptomUid" };
    /// <summary>
    /// HasColumn searches this array, so a property missing here is reported as having no column
    /// even if other switches below know it.
    /// </summary>
    static readonly string[] columns = new string[] { "PESymptomUid", "ExternalID", "Inactive", "Name", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate" };
    static readonly string[] attributes = new string[] { "PESymptomUid", "ExternalID", "Inactive", "Name", "UserDefined", "Notes", "LastModifiedByUid", "LastModifiedDate" };
    /// <summary>
    /// These names must match the keys added in GetRelationInfos exactly.
    /// </summary>
    static readonly string[] relations = new string[] { "CppPEDescriptionPESymptom", "RelPETemplateSymptomPESymptom", "VisitPEPESymptom" };
    static readonly string[] uniqueindexes = new string[] { };
    static readonly string[] largeProperties = new string[] { };
    static readonly StringDictionary extendedProperties = new StringDictionary();
    /// <summary>
    /// The map has no class-map column, so it returns null here and in ClassMapColumn, and every
    /// row maps to ListPESymptom.
    /// </summary>
    static readonly IDictionary<object, System.Type> classMaps = null;

    /// <summary>
    /// Builds a typed list; a null input yields an empty list rather than an exception.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      EntityObjectList<ListPESymptom> result = new EntityObjectList<ListPESymptom>();
      if (list != null)
      {
        ((EntityObjectCollection<ListPESymptom>) result).AddRange(list);
      }
      return result;
    }

    public override Type ObjectType { get { return typeof(ListPESymptom); } }
    public override Type ObjectTypeList {get { return typeof(EntityObjectList<ListPESymptom>); } }
    public override string TableName { get { return "ListPESymptom"; } }
    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
    public override string[] Columns { get { return columns; } }
    public override string[] Attributes { get { return attributes; } }
    public override string[] Relations { get { return relations; } }
    public override string[] LargeProperties { get { return largeProperties; } }
    public override IDictionary<object,System.Type> ClassMaps { get { return classMaps; } }
    public override bool IsView { get { return false; } }
    public override bool IsUDFView { get { return false; } }
    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }
    public override string DatabaseSuffix { get { return ""; } }
    public override string ClassMapColumn { get { return null; } }
    public override string[] UniqueIndexes { get { return uniqueindexes; } }
    /// <summary>
    /// Returns null for any name, which fits the empty uniqueindexes array.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
    public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

    /// <summary>
    /// Only the delete rule differs between the three relations: deleting a symptom cascades to
    /// CppPEDescription and RelPETemplateSymptom rows, while VisitPE rows use Rule.None. The
    /// Hashtable capacity of 3 matches the three relations.
    /// </summary>
    protected override System.Collections.IDictionary GetRelationInfos()
    {
      IDictionary result = new Hashtable(3);
      result.Add("CppPEDescriptionPESymptom", new RelationInfo(base.Factory, typeof(ListPESymptom), typeof(CppPEDescription), "PESymptomUid", "PESymptomUid", Rule.None, Rule.Cascade));
      result.Add("RelPETemplateSymptomPESymptom", new RelationInfo(base.Factory, typeof(ListPESymptom), typeof(RelPETemplateSymptom), "PESymptomUid", "PESymptomUid", Rule.None, Rule.Cascade));
      result.Add("VisitPEPESymptom", new RelationInfo(base.Factory, typeof(ListPESymptom), typeof(VisitPE), "PESymptomUid", "PESymptomUid", Rule.None, Rule.None));
      return result;
    }

    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Column CLR types here must agree with GetPropertyType; the order follows the columns array.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn column = table.Columns.Add("PESymptomUid", typeof(System.Guid));
      column.Unique = true;
      column = table.Columns.Add("ExternalID", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add("Inactive", typeof(System.Boolean));
      column = table.Columns.Add("Name", typeof(System.String));
      // UserDefined is held as Int16 although GetPropertyTypeName reports TINYINT, and
      // GetPropertyPrecision gives it precision 3.
      column = table.Columns.Add("UserDefined", typeof(System.Int16));
      column = table.Columns.Add("Notes", typeof(System.String));
      column.AllowDBNull = true;
      column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("LastModifiedDate", typeof(DateTime));

      // The key is a single Guid column, matching pkcolumns.
      table.PrimaryKey = new DataColumn[] { table.Columns["PESymptomUid"] };
    }

    /// <summary>
    /// The DataSet can hold several tables, and each mapped table may call this; a relation is
    /// added only when its name is not yet registered and the child table is already loaded.
    /// Without the null check, a second call would add a duplicate name; without the Contains
    /// check, the child column lookup would fail.
    /// </summary>
    protected override void WriteRelations(DataTable table)
    {
      if (table.DataSet.Relations["ListPESymptom*CppPEDescription.PESymptomUid"] == null && table.DataSet.Tables.Contains("CppPEDescription"))
      {
        DataRelation relation = table.DataSet.Relations.Add("ListPESymptom*CppPEDescription.PESymptomUid", table.DataSet.Tables["ListPESymptom"].Columns["PESymptomUid"], table.DataSet.Tables["CppPEDescription"].Columns["PESymptomUid"]);
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
      if (table.DataSet.Relations["ListPESymptom*RelPETemplateSymptom.PESymptomUid"] == null && table.DataSet.Tables.Contains("RelPETemplateSymptom"))
      {
        DataRelation relation = table.DataSet.Relations.Add("ListPESymptom*RelPETemplateSymptom.PESymptomUid", table.DataSet.Tables["ListPESymptom"].Columns["PESymptomUid"], table.DataSet.Tables["RelPETemplateSymptom"].Columns["PESymptomUid"]);
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
      if (table.DataSet.Relations["ListPESymptom*VisitPE.PESymptomUid"] == null && table.DataSet.Tables.Contains("VisitPE"))
      {
        DataRelation relation = table.DataSet.Relations.Add("ListPESymptom*VisitPE.PESymptomUid", table.DataSet.Tables["ListPESymptom"].Columns["PESymptomUid"], table.DataSet.Tables["VisitPE"].Columns["PESymptomUid"]);
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        // These rules repeat the ones in GetRelationInfos; change both together.
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }

    /// <summary>
    /// The comparison uses string ==, which is ordinal and case-sensitive, so "name" returns false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string col in columns)
      {
        if (col == propName)
        {
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// ExternalID, Notes and LastModifiedByUid are optional, which matches the columns that
    /// WriteBasicSchema marks AllowDBNull.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
        case "PESymptomUid": return true;
        case "Inactive": return true;
        case "Name": return true;
        case "UserDefined": return true;
        case "LastModifiedDate": return true;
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
    /// Only the two VARCHAR columns have a size; every other property, including Notes, returns -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
        case "ExternalID": return 25;
        case "Name": return 100;
      }
      return -1;
    }

    public override int GetPropertyScale(string propName)
    {
      switch (propName)
      {
      }
      return -1;
    }

    /// <summary>
    /// Only UserDefined has a precision; every other name returns -1, as every name does in
    /// GetPropertyScale.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
        case "UserDefined": return 3;
      }
      return -1;
    }

    /// <summary>
    /// LastModifiedDate is the only UTC property; every other name gets Local, even non-date
    /// properties.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
        case "LastModifiedDate": return DateTimeBehavior.Utc;
        default: return DateTimeBehavior.Local;
      }
    }

    /// <summary>
    /// Unlike GetPropertyType, an unknown name throws here instead of falling back to the base
    /// class.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
        case "PESymptomUid": return "UNIQUEIDENTIFIER";
        case "ExternalID": return "VARCHAR";
        case "Inactive": return "BIT";
        case "Name": return "VARCHAR";
        case "UserDefined": return "TINYINT";
        case "Notes": return "TEXT";
        case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
        case "LastModifiedDate": return "DATETIME";
        default:
          throw new ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// Unknown names go to the base implementation instead of throwing.
    /// </summary>
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
        case "PESymptomUid": return typeof(System.Guid);
        case "ExternalID": return typeof(System.String);
        case "Inactive": return typeof(System.Boolean);
        case "Name": return typeof(System.String);
        case "UserDefined": return typeof(System.Int16);
        case "Notes": return typeof(System.String);
        case "LastModifiedByUid": return typeof(System.Guid);
        case "LastModifiedDate": return typeof(DateTime);
      }
      return base.GetPropertyType(propName);
    }

    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
      }
      return null;
    }

    /// <summary>
    /// No property has an XML root name, so every call throws.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      throw new ApplicationException("Unable to find property " + propName);
    }
  }
}
