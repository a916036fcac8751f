/*
 * Describes how ProcedureNotePage maps to its database table and in-memory DataTable: key, column,
 * attribute and relation names, plus per-column SQL type names, CLR types, sizes, precision, date
 * behaviour and required flags. WriteBasicSchema builds the table's columns and primary key.
 * WriteRelations adds DataSet relations to ListUserGroup, ListProcedure and ProcedureNoteQuestion,
 * but only when the other table is present and the relation does not exist yet. GetRelationInfos
 * supplies the three relations that the entity constructor looks up by name, so those names must
 * match on both sides. New keys come from a Guid key initializer.
 */
using System;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
namespace cyviRix.Prm.BusinessObject
{
  [ExcludeFromCodeCoverage]

  /// <summary>
  /// 
  /// </summary>
  public class ProcedureNotePageMap : EntityMap
  {

    #region IEntityMap Members
    /// <summary>
    /// Single-column key. WriteBasicSchema sets the same column as the DataTable's PrimaryKey.
    /// </summary>
    private static readonly string[] pkcolumns = {"ProcedureNotePageUid"};
    public override string[] PrimaryKeyColumns 
    { 
      get { return pkcolumns; }
    }
    /// <summary>
    /// HasColumn searches this array, so a name missing here is reported as absent.
    /// </summary>
    private static readonly string[] columns = {"ProcedureNotePageUid","PageNum","Name","Comment","IsQAPage","ProcedureUid","ClinicCenterUid","Inactive","LastModifiedDate","LastModifiedByUid"};
    public override string[] Columns
    {
      get { return columns; }
    }
    /// <summary>
    /// Holds the same names, in the same order, as columns.
    /// </summary>
    private static readonly string[] attributes = {"ProcedureNotePageUid","PageNum","Name","Comment","IsQAPage","ProcedureUid","ClinicCenterUid","Inactive","LastModifiedDate","LastModifiedByUid"};
    public override string[] Attributes
    {
      get { return attributes; }
    }
    /// <summary>
    /// These names match the keys added in GetRelationInfos and the names the entity constructor
    /// passes to AddRelation.
    /// </summary>
    private static readonly string[] relations = {"ClinicCenter","Procedure","ProcedureNoteQuestionProcedureNotePage"};
    public override string[] Relations
    {
      get { return relations; }
    }
    private static readonly string[] uniqueindexes = {};
    private static readonly string[] largeProperties = {};

    /// <summary>
    /// A null input yields an empty typed list rather than null.
    /// </summary>
    public override Neo.Core.IEntityObjectList CreateEntityList( IEnumerable<Neo.Core.IEntityObject> list )
    {
      Neo.Framework.EntityObjectList<ProcedureNotePage> valueList = new Neo.Framework.EntityObjectList<ProcedureNotePage>();
      if (list != null) {
        valueList.AddRange( list );
      }
      return valueList;
    }
    private static readonly StringDictionary extendedProperties = new StringDictionary();
    public override Type ObjectType
    {
      get { return typeof (ProcedureNotePage); }
    }

    public override Type ObjectTypeList
    {
      get { return typeof (EntityObjectList<ProcedureNotePage>);}
    }

    public override string TableName
    {
      get { return "ProcedureNotePage"; }
    }
    
    public override string[] LargeProperties 
    { 
      get { return largeProperties; }
    }
    

    /// <summary>
    /// No class map is defined: both this and ClassMapColumn return null.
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
      get
      {
        return uniqueindexes;
      }
    }

    /// <summary>
    /// Returns null for any name, matching the empty UniqueIndexes array.
    /// </summary>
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
      // Each RelationInfo gives the parent type, child type, parent key column and child key
      // column, in that order. For example, ClinicCenter joins ListUserGroup.UserGroupUid to
      // ProcedureNotePage.ClinicCenterUid, and for the question relation ProcedureNotePage is the
      // parent.
      IDictionary dic = new Hashtable(3);
      dic.Add("ClinicCenter", new RelationInfo(Factory, typeof (ListUserGroup), typeof (ProcedureNotePage), "UserGroupUid", "ClinicCenterUid" ));
      dic.Add("Procedure", new RelationInfo(Factory, typeof (ListProcedure), typeof (ProcedureNotePage), "ProcedureUid", "ProcedureUid" ));
      dic.Add("ProcedureNoteQuestionProcedureNotePage", new RelationInfo(Factory, typeof (ProcedureNotePage), typeof (ProcedureNoteQuestion), "ProcedureNotePageUid", "ProcedureNotePageUid" ,Rule.None ,Rule.None ));
      return dic;
    }

    #endregion

    /// <summary>
    /// New keys are Guids, consistent with the entity constructor filling a missing key with
    /// Guid.NewGuid.
    /// </summary>
    public override Neo.Core.IPkInitializer GetPkInitializer()
    {
      return new Neo.Framework.NewGuidPkInitializer();
    }
    #region WriteBasicSchema class
    /// <summary>
    /// Columns not marked AllowDBNull keep the DataColumn default, which already permits null. The
    /// key column is made unique, and setting it as PrimaryKey then disallows null in it.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table)
    {
      var col = table.Columns.Add("ProcedureNotePageUid", typeof(System.Guid));
      col.Unique = true;
      col = table.Columns.Add("PageNum", typeof(System.Int32));
      col.AllowDBNull = true;
      col = table.Columns.Add("Name", typeof(System.String));
      col.AllowDBNull = true;
      col = table.Columns.Add("Comment", typeof(System.String));
      col.AllowDBNull = true;
      col = table.Columns.Add("IsQAPage", typeof(System.Boolean));
      col = table.Columns.Add("ProcedureUid", typeof(System.Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add("ClinicCenterUid", typeof(System.Guid));
      col.AllowDBNull = true;
      col = table.Columns.Add("Inactive", typeof(System.Boolean));
      col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
      col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
      col.AllowDBNull = true;
      table.PrimaryKey = new DataColumn[]{ table.Columns["ProcedureNotePageUid"]};
    }

    protected override void WriteRelations(DataTable table)
    {
      DataRelation relation;
      // Each relation is added only if that named relation is absent and the other table is
      // already in the DataSet. Calling this before the other table is loaded skips that relation,
      // and calling it twice adds nothing new.
      if (table.DataSet.Relations["ListUserGroup*ProcedureNotePage.ClinicCenterUid"] == null && table.DataSet.Tables.Contains("ListUserGroup"))
      {
        relation = table.DataSet.Relations.Add("ListUserGroup*ProcedureNotePage.ClinicCenterUid", table.DataSet.Tables["ListUserGroup"].Columns["UserGroupUid"], table.DataSet.Tables["ProcedureNotePage"].Columns["ClinicCenterUid"]);
        // Rule.None means changes to or deletion of the parent key do not cascade to these child
        // rows.
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["ListProcedure*ProcedureNotePage.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
      {
        relation = table.DataSet.Relations.Add("ListProcedure*ProcedureNotePage.ProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["ProcedureNotePage"].Columns["ProcedureUid"]);
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
      if (table.DataSet.Relations["ProcedureNotePage*ProcedureNoteQuestion.ProcedureNotePageUid"] == null && table.DataSet.Tables.Contains("ProcedureNoteQuestion"))
      {
        relation = table.DataSet.Relations.Add("ProcedureNotePage*ProcedureNoteQuestion.ProcedureNotePageUid", table.DataSet.Tables["ProcedureNotePage"].Columns["ProcedureNotePageUid"], table.DataSet.Tables["ProcedureNoteQuestion"].Columns["ProcedureNotePageUid"]);
        relation.ChildKeyConstraint.UpdateRule = Rule.None;
        relation.ChildKeyConstraint.DeleteRule = Rule.None;
      }
    }
    #endregion WriteBasicSchema class

    /// <summary>
    /// Linear, case-sensitive match against the columns array.
    /// </summary>
    public override bool HasColumn(string propName)
    {
      foreach (string s in columns)
      {
        if (s == propName)
        {
          return true;
        }
      }
      return false;
    }


    /// <summary>
    /// Four properties are required, LastModifiedDate among them; for new rows the entity
    /// constructor gives each of them a value.
    /// </summary>
    public override bool IsRequired(string propName)
    {
      switch (propName)
      {
    case "ProcedureNotePageUid":
      return true;
    case "IsQAPage":
      return true;
    case "Inactive":
      return true;
    case "LastModifiedDate":
      return true;
        default: break;
      }
      return false;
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
    /// Maximum sizes for the two VARCHAR columns; every other name gives -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName)
    {
      switch (propName)
      {
    case "Name":
      return 100;
    case "Comment":
      return 2000;
        default: break;
      }
      return -1;
    }

    public override int GetPropertyScale(string propName)
    {
      return -1; 
    }
    /// <summary>
    /// Only the INTEGER column PageNum reports a precision, which is 10; every other name gives -1.
    /// </summary>
    public override int GetPropertyPrecision(string propName)
    {
      switch (propName)
      {
    case "PageNum":
      return 10;
        default: break;
      }
      return -1;
    }
    /// <summary>
    /// Only LastModifiedDate is flagged as UTC, matching the UTC conversion in the entity's getter
    /// and setter.
    /// </summary>
    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
    {
      switch (propName)
      {
    case "LastModifiedDate":
      return DateTimeBehavior.Utc;
        default: break;
      }
      return DateTimeBehavior.None;
    }
    /// <summary>
    /// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
    /// deferring to the base class.
    /// </summary>
    public override string GetPropertyTypeName(string propName)
    {
      switch (propName)
      {
    case "ProcedureNotePageUid":
      return "UNIQUEIDENTIFIER";
    case "PageNum":
      return "INTEGER";
    case "Name":
      return "VARCHAR";
    case "Comment":
      return "VARCHAR";
    case "IsQAPage":
      return "BIT";
    case "ProcedureUid":
      return "UNIQUEIDENTIFIER";
    case "ClinicCenterUid":
      return "UNIQUEIDENTIFIER";
    case "Inactive":
      return "BIT";
    case "LastModifiedDate":
      return "DATETIME";
    case "LastModifiedByUid":
      return "UNIQUEIDENTIFIER";
        default: break;
      }
      throw new ApplicationException("Unable to find property " + propName);
    }
    public override Type GetPropertyType(string propName)
    {
      switch (propName)
      {
    case "ProcedureNotePageUid":
      return typeof (System.Guid);
    case "PageNum":
      return typeof (System.Int32);
    case "Name":
      return typeof (System.String);
    case "Comment":
      return typeof (System.String);
    case "IsQAPage":
      return typeof (System.Boolean);
    case "ProcedureUid":
      return typeof (System.Guid);
    case "ClinicCenterUid":
      return typeof (System.Guid);
    case "Inactive":
      return typeof (System.Boolean);
    case "LastModifiedDate":
      return typeof (System.DateTime);
    case "LastModifiedByUid":
      return typeof (System.Guid);
        default: break;
      }
      return base.GetPropertyType(propName);
    }

    /// <summary>
    /// Only the two foreign key columns return relation info, built the same way as the matching
    /// entries in GetRelationInfos. A new instance is created on each call, and every other name
    /// returns null.
    /// </summary>
    public override RelationInfo GetPropertyRelationInfo(string propName)
    {
      switch (propName)
      {
    case "ClinicCenterUid":
      return new RelationInfo(Factory, typeof (ListUserGroup), typeof (ProcedureNotePage), "UserGroupUid", "ClinicCenterUid" );
    case "ProcedureUid":
      return new RelationInfo(Factory, typeof (ListProcedure), typeof (ProcedureNotePage), "ProcedureUid", "ProcedureUid" );
        default: break;
      }
      return null;
    }

    #region GetXmlPropertyRootName class
    /// <summary>
    /// Throws ApplicationException for every property name.
    /// </summary>
    public override string GetXmlPropertyRootName(string propName)
    {
      throw new System.ApplicationException("Unable to find property " + propName);
    }
    #endregion GetXmlPropertyRootName class
  }
}
