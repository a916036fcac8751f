/*
 * Describes how RelCaseTypePhaseEduForm entities map onto a table of the same name, which has six
 * columns, a Guid primary key and two nullable Guid links to ListCaseTypePhase and ListEduForm.
 * The framework asks for per-column metadata by column name, and most lookups are answered by
 * switches or by static arrays shared by every map instance. WriteBasicSchema builds the DataTable
 * columns and key. WriteRelations then joins that table to its parent tables, which needs the
 * table to already belong to a DataSet and to have the columns WriteBasicSchema adds.
 * GetRelationInfos and GetPropertyRelationInfo describe the same two links for object navigation.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;

namespace cyviRix.Prm.BusinessObject
{
  [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
  public class RelCaseTypePhaseEduFormMap : EntityMap
  {
    #region object support
    /// <summary>
    /// Wraps the untyped entities in a typed EntityObjectList; a null input gives an empty list
    /// rather than an exception.
    /// </summary>
    public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
    {
      EntityObjectList<RelCaseTypePhaseEduForm> listObject = new EntityObjectList<RelCaseTypePhaseEduForm>();
      if(list != null)
        listObject.AddRange(list);
      return listObject;
    }

    public override Type ObjectType
    {
      get
      {
        return typeof(RelCaseTypePhaseEduForm);
      }
    }

    public override Type ObjectTypeList
    {
      get
      {
        return typeof(EntityObjectList<RelCaseTypePhaseEduForm>);
      }
    }

    /// <summary>
    /// This name must match the literal WriteRelations uses to find the child table in the DataSet,
    /// so a rename has to change both.
    /// </summary>
    public override string TableName
    {
      get
      {
        return "RelCaseTypePhaseEduForm";
      }
    }

    /// <summary>
    /// These getters return the static arrays themselves, not copies, so a caller that changes an
    /// element changes it for every map instance.
    /// </summary>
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

    /// <summary>
    /// Returns null because classMaps is null, which matches ClassMapColumn also returning null;
    /// callers must handle a null dictionary.
    /// </summary>
    public override IDictionary<object, Type> ClassMaps
    {
      get { return classMaps; }
    }

    /// <summary>
    /// Together with the three Custom*Command flags, this reports a plain table with no view and no
    /// custom insert, update or delete commands.
    /// </summary>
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

    #endregion

        /// <summary>
        /// Returns a string array of unique indexes
        /// </summary>
        public override string[] UniqueIndexes
        {
            // The array is empty, so no unique indexes are reported, and GetUniqueIndexColumns
            // returns null for any name.
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns the unique index identified by uniqueIndex
        /// </summary>
        /// <param name="uniqueIndex"></param>
        /// <returns></returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        
        /// <summary>
        /// Returns the Extended Properties
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get {return extendedProperties;}
        }

        /// <summary>
        /// Builds a new table on each call, keyed by the same names as the relations array; each
        /// entry names the parent type, this entity and the same link column on both sides.
        /// </summary>
        protected override IDictionary GetRelationInfos()
    {
      IDictionary infos = new Hashtable(2);
      infos.Add("CaseTypePhase", new RelationInfo(Factory, typeof(ListCaseTypePhase), typeof(RelCaseTypePhaseEduForm), "CaseTypePhaseUid", "CaseTypePhaseUid"));
      infos.Add("EduForm", new RelationInfo(Factory, typeof(ListEduForm), typeof(RelCaseTypePhaseEduForm), "EduFormUid", "EduFormUid"));
      return infos;
    }

    /// <summary>
    /// New keys are Guids, matching the Guid type of the primary key column.
    /// </summary>
    public override IPkInitializer GetPkInitializer()
    {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// The nullable flags set here do not mark UserDefined or LastModifiedDate as required;
    /// IsRequired reports that.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      DataColumn column;
      column = table.Columns.Add("RelCaseTypePhaseEduFormUid", typeof(Guid));
      column.Unique = true;
      column = table.Columns.Add("CaseTypePhaseUid", typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("EduFormUid", typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("UserDefined", typeof(Int16));
      column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
      column.AllowDBNull = true;
      column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
      // Setting PrimaryKey makes ADO.NET treat the key column as unique and non-null, and it only
      // works once the column has been added above.
      table.PrimaryKey = new DataColumn[]{table.Columns["RelCaseTypePhaseEduFormUid"]};
    }

    /// <summary>
    /// Each relation is added only if no relation of that name exists yet and the parent table is
    /// already in the DataSet. Repeated calls therefore do not throw, and a later call creates a
    /// relation whose parent table has since been loaded.
    /// </summary>
    protected override void WriteRelations(DataTable table)
    {
      DataRelation relation;
      if(table.DataSet.Relations["ListCaseTypePhase*RelCaseTypePhaseEduForm.CaseTypePhaseUid"] == null 
        && table.DataSet.Tables.Contains("ListCaseTypePhase"))
      {
        relation = 
          table.DataSet.Relations.Add("ListCaseTypePhase*RelCaseTypePhaseEduForm.CaseTypePhaseUid"
            , table.DataSet.Tables["ListCaseTypePhase"].Columns["CaseTypePhaseUid"]
            , table.DataSet.Tables["RelCaseTypePhaseEduForm"].Columns["CaseTypePhaseUid"]);
        // Changing a parent key is not pushed down to the link rows, but deleting a
        // ListCaseTypePhase row in the DataSet deletes its link rows.
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
      if(table.DataSet.Relations["ListEduForm*RelCaseTypePhaseEduForm.EduFormUid"] == null 
        && table.DataSet.Tables.Contains("ListEduForm"))
      {
        relation = 
          table.DataSet.Relations.Add("ListEduForm*RelCaseTypePhaseEduForm.EduFormUid"
            , table.DataSet.Tables["ListEduForm"].Columns["EduFormUid"]
            , table.DataSet.Tables["RelCaseTypePhaseEduForm"].Columns["EduFormUid"]);
        // The same rules as above apply to ListEduForm: deleting the parent row cascades, and a
        // key change does not.
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
      }
    }

    /// <summary>
    /// Uses an exact, case-sensitive linear match over the six column names.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach(string col in columns)
      {
        if(col == propName)
          return true;
      }
      return false;
    }

    /// <summary>
    /// The two link columns and LastModifiedByUid are optional; unknown names also give false.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch(propName)
      {
        case "RelCaseTypePhaseEduFormUid" : return true;
        case "UserDefined" : return true;
        case "LastModifiedDate" : return true;
        default : return false;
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
    /// Returns -1 for every name, including unknown ones, as the scale lookup below does.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      return -1;
    }

    public override int GetPropertyScale(string propName)
    {
      return -1;
    }

    public override int GetPropertyPrecision(string propName)
    {
      // Only UserDefined has a precision, 3; every other name gets -1.
      if(propName == "UserDefined")
        return 3;
      return -1;
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      // Only LastModifiedDate is marked Utc; every other name gets None.
      if(propName == "LastModifiedDate")
        return DateTimeBehavior.Utc;
      return DateTimeBehavior.None;
    }

    /// <summary>
    /// Returns the type name such as exists in the data source
    /// e.g. VARCHAR(4), DATETIME
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      // Unknown names throw here, while GetPropertyType passes them to the base class; for
      // example, "EduForm" throws here but not there.
      switch(propName)
      {
        case "RelCaseTypePhaseEduFormUid" : return "UNIQUEIDENTIFIER";
        case "CaseTypePhaseUid" : return "UNIQUEIDENTIFIER";
        case "EduFormUid" : return "UNIQUEIDENTIFIER";
        case "UserDefined" : return "TINYINT";
        case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
        case "LastModifiedDate" : return "DATETIME";
        default : throw new System.ApplicationException("Unable to find property " + propName);
      }
    }

    /// <summary>
    /// returns the .NET type based on the database type
    /// </summary>
    /// <remarks>
    /// Overloaded version of Neo.Core.IObjectMap.GetPropertyType(string)
    /// </remarks>
    public override System.Type GetPropertyType(string propName)
    {
      switch(propName)
      {
        case "RelCaseTypePhaseEduFormUid" : return typeof(System.Guid);
        case "CaseTypePhaseUid" : return typeof(System.Guid);
        case "EduFormUid" : return typeof(System.Guid);
        case "UserDefined" : return typeof(Int16);
        case "LastModifiedByUid" : return typeof(System.Guid);
        case "LastModifiedDate" : return typeof(System.DateTime);
        default:
          // Relation names such as "CaseTypePhase" land here.
          return base.GetPropertyType(propName);
      }
    }

    /// <summary>
    /// Keyed by the link column name, not the relation name. It returns a new RelationInfo built
    /// with the same arguments as in GetRelationInfos, and null for every other name, including
    /// "CaseTypePhase".
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      if(propName == "CaseTypePhaseUid")
        return new RelationInfo(Factory, typeof(ListCaseTypePhase), typeof(RelCaseTypePhaseEduForm), "CaseTypePhaseUid", "CaseTypePhaseUid");
      if(propName == "EduFormUid")
        return new RelationInfo(Factory, typeof(ListEduForm), typeof(RelCaseTypePhaseEduForm), "EduFormUid", "EduFormUid");
      return null;
    }

    public override string GetXmlPropertyRootName(string propName)
    {
      // Throws for every name, because no property has an XML root name.
      throw new System.ApplicationException("Unable to find property " + propName);
    }

    /// <summary>
    /// Has nothing to set, since all of the map's data is in static fields.
    /// </summary>
    public RelCaseTypePhaseEduFormMap()
    {
    }

    /// <summary>
    /// Contains the name of each primary key column.
    /// </summary>
    private static readonly string[] pkcolumns = 
      new string[]{
          "RelCaseTypePhaseEduFormUid"
        };

    /// <summary>
    /// Contains an array of all the columns as defined in the DataSource
    /// </summary>
    private static readonly string[] columns = 
      new string[]{
          "RelCaseTypePhaseEduFormUid",
          "CaseTypePhaseUid",
          "EduFormUid",
          "UserDefined",
          "LastModifiedByUid",
          "LastModifiedDate"
        };

      /// <summary>
      /// Contains an array of all the generated object exposed properties
      /// </summary>
      /// <remarks>
      /// Attributes - Columns in the mapped datasource that provide intrinsic
      ///  data about the object
      /// </remarks>
      private static readonly string[] attributes = 
      new string[]{
          "RelCaseTypePhaseEduFormUid",
          "CaseTypePhaseUid",
          "EduFormUid",
          "UserDefined",
          "LastModifiedByUid",
          "LastModifiedDate",
        };

      

      /// <summary>
      /// Contains an array of all the generated relation properties
      /// </summary>
      private static readonly string[] relations = 
      new string[]{
          "CaseTypePhase",
          "EduForm"
        };

    /// <summary>
    /// Contains an array of all the unique indexes
    /// </summary>
    private static readonly string[] uniqueindexes =
      new string[]{
        };

      /// <summary>
      /// Empty, which matches IsLargeProperty returning false for every name.
      /// </summary>
      private static readonly string[] largeProperties =
      new string[]{
        };

      /// <summary>
      /// Contains the Extended Properties
      /// </summary>
      private static readonly StringDictionary extendedProperties =
        new StringDictionary();
        
      /// <summary>
      /// Contains the names of columns that contain classmap Uids
      /// </summary>
      private static readonly IDictionary<object, Type> classMaps = null;
  }  // RelCaseTypePhaseEduFormMap
}  // namespace
