/*
 * Describes the ViewObservationOrder view to the entity layer: its table name, its eleven columns,
 * a single-column Guid key, per-column type, size and required metadata, and one VisitProcedure
 * relation. The static arrays are shared by every instance, and the property getters return them
 * directly. WriteBasicSchema builds the DataTable columns and key. WriteRelations then reads this
 * table's VisitProcedureUid column through its DataSet, so the schema must be written first and
 * the table must already belong to a DataSet. GetRelationInfos and GetPropertyRelationInfo
 * describe the same VisitProcedureUid join, so a change to that join has to be made in both.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
  /// <summary>
  /// This component exposes the ViewObservationOrder class
  /// </summary>
  /// <remarks>Do not modify this file because its contents is auto-generated</remarks>
  [ExcludeFromCodeCoverage]
  public class ViewObservationOrderMap : EntityMap
  {
    /// <summary>
    /// A null input yields an empty list rather than an exception; otherwise every element of list
    /// is added through the EntityObjectCollection cast.
    /// </summary>
    public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
    {
      var res = new EntityObjectList<ViewObservationOrder>();
      if (list != null) ((EntityObjectCollection<ViewObservationOrder>)res).AddRange(list);
      return res;
    }

    public override Type ObjectType { get { return typeof(ViewObservationOrder); } }
    public override Type ObjectTypeList { get { return typeof(EntityObjectList<ViewObservationOrder>); } }
    
    /// <summary>
    /// This literal must equal the table name that WriteRelations looks up in the DataSet, or the
    /// child side of the relation is not found.
    /// </summary>
    public override string TableName { get { return @"ViewObservationOrder"; } }

    /// <summary>
    /// These getters hand out the shared static arrays themselves, so a caller that writes into one
    /// changes it for every map instance.
    /// </summary>
    public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
    public override string[] Columns { get { return columns; } }
    public override string[] Attributes { get { return attributes; } }
    public override string[] Relations { get { return relations; } }
    public override string[] LargeProperties { get { return largeProperties; } }
    public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }

    /// <summary>
    /// The entity is flagged as a view, and none of the three custom insert, update or delete
    /// command flags is set.
    /// </summary>
    public override bool IsView { get { return true; } }
    public override bool IsUDFView { get { return false; } }
    public override bool CustomUpdateCommand { get { return false; } }
    public override bool CustomInsertCommand { get { return false; } }
    public override bool CustomDeleteCommand { get { return false; } }
    public override string DatabaseSuffix { get { return ""; } }
    /// <summary>
    /// A null ClassMapColumn matches classMaps below, which is also null.
    /// </summary>
    public override string ClassMapColumn { get { return null; } }

    public override string[] UniqueIndexes { get { return uniqueindexes; } }
    /// <summary>
    /// Returns null for any name, which is consistent with uniqueindexes being empty.
    /// </summary>
    public override string[] GetUniqueIndexColumns(string uniqueIndex)
    {
      return null;
    }

    /// <summary>
    /// The key is the single column ObservationOrderUid, and WriteBasicSchema makes the same column
    /// the DataTable primary key.
    /// </summary>
    private static readonly string[] pkcolumns = new string[] {"ObservationOrderUid"};
    /// <summary>
    /// columns and attributes hold the same eleven names in the same order. HasColumn searches
    /// columns, and WriteBasicSchema adds the DataTable columns in this order.
    /// </summary>
    private static readonly string[] columns = new string[] {"ObservationOrderUid","PatientUid","VisitUid","VisitProcedureUid","VisitDate","Code","ShortDescription","LongDescription","ObservationUid","PatientCaseUid","ObservationOrderResultStatus"};
    private static readonly string[] attributes = new string[] {"ObservationOrderUid","PatientUid","VisitUid","VisitProcedureUid","VisitDate","Code","ShortDescription","LongDescription","ObservationUid","PatientCaseUid","ObservationOrderResultStatus"};
    /// <summary>
    /// The one relation name must match the key that GetRelationInfos adds.
    /// </summary>
    private static readonly string[] relations = new string[] {"VisitProcedure"};
    private static readonly string[] uniqueindexes = new string[] {};
    private static readonly string[] largeProperties = new string[] {};
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    private static readonly IDictionary<object, Type> classMaps = null;
    public override StringDictionary ExtendedProperties
    {
      get
      {
        return extendedProperties;
      }
    }
    /// <summary>
    /// Builds a new Hashtable on each call, sized for its single entry. VisitProcedure is passed
    /// first and this view second, joined on VisitProcedureUid on both sides.
    /// </summary>
    protected override IDictionary GetRelationInfos()
    {
      IDictionary rInfo = new Hashtable(1);
      rInfo.Add("VisitProcedure", new Neo.Core.Util.RelationInfo(
        Factory,
        typeof(VisitProcedure),
        typeof(ViewObservationOrder),
        "VisitProcedureUid",
        "VisitProcedureUid"
));
      return rInfo;
    }

    /// <summary>
    /// Every call returns a new NewGuidPkInitializer instead of a shared instance.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Adds the columns in the same order as the columns array. Every column except the two Guids
    /// that IsRequired reports is explicitly marked nullable.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn dc;

      dc = table.Columns.Add("ObservationOrderUid", typeof(System.Guid));
      dc.Unique = true;
      // PatientUid gets no AllowDBNull setting, so it keeps the DataColumn default. Its required
      // status is reported only through IsRequired.
      dc = table.Columns.Add("PatientUid", typeof(System.Guid));
      dc = table.Columns.Add("VisitUid", typeof(System.Guid));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("VisitProcedureUid", typeof(System.Guid));
      dc.AllowDBNull = true;
      // The table stores VisitDate as DateTime, while GetPropertyType reports NeoDate and
      // GetPropertyTypeName reports DATE.
      dc = table.Columns.Add("VisitDate", typeof(System.DateTime));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("Code", typeof(string));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("ShortDescription", typeof(string));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("LongDescription", typeof(string));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("ObservationUid", typeof(System.Guid));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("PatientCaseUid", typeof(System.Guid));
      dc.AllowDBNull = true;
      dc = table.Columns.Add("ObservationOrderResultStatus", typeof(string));
      dc.AllowDBNull = true;
      // In ADO.NET, assigning PrimaryKey also makes ObservationOrderUid non-nullable, on top of
      // the Unique flag set earlier.
      table.PrimaryKey = new DataColumn[] { table.Columns["ObservationOrderUid"] };
    }

    /// <summary>
    /// Adds the relation only when it is not already in the DataSet and a VisitProcedure table is
    /// present. Repeat calls add nothing, and a call made before that table exists adds nothing.
    /// The parent is VisitProcedure.VisitProcedureUid and the child is this view's column. The
    /// Rule.None settings mean that changing or deleting a parent row does not cascade into view
    /// rows.
    /// </summary>
    protected override void WriteRelations(DataTable table)
    {
      DataRelation dr;
      if (table.DataSet.Relations["VisitProcedure*ViewObservationOrder.VisitProcedureUid"] == null
        && table.DataSet.Tables.Contains("VisitProcedure")) {
        dr = table.DataSet.Relations.Add("VisitProcedure*ViewObservationOrder.VisitProcedureUid",
          table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
          table.DataSet.Tables["ViewObservationOrder"].Columns["VisitProcedureUid"]);
        dr.ChildKeyConstraint.UpdateRule = Rule.None;
        dr.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }

    /// <summary>
    /// Performs an exact, case-sensitive linear scan of columns. A null or unknown name returns
    /// false.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach(string colName in columns) if (colName == propName) return true;
      return false;
    }

    /// <summary>
    /// Only the two Guids are required. Every other name, including unknown ones, returns false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch(propName)
      {
        case "ObservationOrderUid": return true;
        case "PatientUid": return true;
        default: return false;
      }
    }
    public override bool IsHidden(string propName)
    {
      return false;
    }
    public override bool IsLargeProperty(string propName) {
      return false;
    }

    /// <summary>
    /// Limits exist only for the four VARCHAR columns, for example Code returns 30. Guid, date and
    /// unknown names return -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch(propName)
      {
        case "Code": return 30;
        case "ShortDescription": return 750;
        case "LongDescription": return 4000;
        case "ObservationOrderResultStatus": return 50;
        default: return -1;
      }
    }
    /// <summary>
    /// Scale and precision are -1 for every name, whether known or not.
    /// </summary>
    public override int GetPropertyScale(string propName)
    {
      return -1;
    }
    public override int GetPropertyPrecision(string propName)
    {
      return -1;
    }
    public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      return Neo.Core.DateTimeBehavior.None;
    }


    /// <summary>
    /// An unknown name throws ApplicationException, whereas GetPropertyType defers to the base
    /// class instead.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch(propName)
      {
        case "ObservationOrderUid":
          return "UNIQUEIDENTIFIER";
        case "PatientUid":
          return "UNIQUEIDENTIFIER";
        case "VisitUid":
          return "UNIQUEIDENTIFIER";
        case "VisitProcedureUid":
          return "UNIQUEIDENTIFIER";
        case "VisitDate":
          return "DATE";
        case "Code":
          return "VARCHAR";
        case "ShortDescription":
          return "VARCHAR";
        case "LongDescription":
          return "VARCHAR";
        case "ObservationUid":
          return "UNIQUEIDENTIFIER";
        case "PatientCaseUid":
          return "UNIQUEIDENTIFIER";
        case "ObservationOrderResultStatus":
          return "VARCHAR";
        default: throw new ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// VisitDate maps to NeoDate here, although its DataTable column is DateTime.
    /// </summary>
    public override System.Type GetPropertyType(string propName)
    {
      switch(propName)
      {
        case "ObservationOrderUid":
          return typeof(System.Guid);
        case "PatientUid":
          return typeof(System.Guid);
        case "VisitUid":
          return typeof(System.Guid);
        case "VisitProcedureUid":
          return typeof(System.Guid);
        case "VisitDate":
          return typeof(NeoDate);
        case "Code":
          return typeof(string);
        case "ShortDescription":
          return typeof(string);
        case "LongDescription":
          return typeof(string);
        case "ObservationUid":
          return typeof(System.Guid);
        case "PatientCaseUid":
          return typeof(System.Guid);
        case "ObservationOrderResultStatus":
          return typeof(string);
        default: return base.GetPropertyType(propName);
      }
    }
    /// <summary>
    /// Only VisitProcedureUid yields relation info, and a new object is built per call with the
    /// same arguments as GetRelationInfos. Every other name returns null.
    /// </summary>
    public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
    {
      if (propName == "VisitProcedureUid")
      {
        return new Neo.Core.Util.RelationInfo(
          Factory,
          typeof(VisitProcedure),
          typeof(ViewObservationOrder),
          "VisitProcedureUid",
          "VisitProcedureUid");
      }
      return null;
    }

    /// <summary>
    /// Every call throws ApplicationException naming propName, whatever the name is.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      throw new ApplicationException("Unable to find property " + propName);
    }
  }
}
