/*
 * Describes the ViewCareTeamGroup view to the Neo framework: six columns keyed by UserGroupUid,
 * with no relations, unique indexes, XML properties or extended properties. WriteBasicSchema
 * builds a DataTable in which every column, including the key, accepts DBNull. The property
 * switches report sizes, SQL type names and CLR types; unknown names yield a default, fall back to
 * the base or throw, depending on the method. Those type answers match the columns the Base class
 * reads.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;


namespace cyviRix.Prm.BusinessObject {
  // DO NOT MODIFY THIS FILE OR GET YOUR CHANGES OVERWRITTEN! IF YOU NEED TO EXTEND THE OBJECT,
  // PLEASE CREATE A NEW FILE AND USE THE PARTIAL CLASS MODIFIER.
  
  [SuppressMessage("GeneratedCodeAnalysis", "*", Justification = "Generated code does not require CC analysis")]
  [ExcludeFromCodeCoverage]
  public class ViewCareTeamGroupMap : Neo.Framework.EntityMap {
    // DO NOT MODIFY THIS FILE OR GET YOUR CHANGES OVERWRITTEN! IF YOU NEED TO EXTEND THE OBJECT,
    // PLEASE CREATE A NEW FILE AND USE THE PARTIAL CLASS MODIFIER.

    public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list) {
      EntityObjectList<ViewCareTeamGroup> eol = new EntityObjectList<ViewCareTeamGroup>();
      if (list != null)
        eol.AddRange(list);
      return eol;
    }

    public override System.Type ObjectType {
      get { return typeof(ViewCareTeamGroup); }
    }

    public override System.Type ObjectTypeList {
      get { return typeof(EntityObjectList<ViewCareTeamGroup>); }
    }

    /// <summary>
    /// The single key, matched by FindObject's one-Guid argument and by the PrimaryKey set in
    /// WriteBasicSchema.
    /// </summary>
    private static readonly string[] pkcolumns = { "UserGroupUid" };
    private static readonly string[] columns = { "UserGroupUid", "ExternalID", "Name", "Inactive", "Notes", "IsCareTeam" };
    private static readonly string[] attributes = { "UserGroupUid", "ExternalID", "Name", "Inactive", "Notes", "IsCareTeam" };
    /// <summary>
    /// No relations, so GetRelationInfos returns an empty table and GetPropertyRelationInfo always
    /// returns null.
    /// </summary>
    private static readonly string[] relations = {  };
    private static readonly string[] uniqueindexes = { };
    private static readonly string[] largeProperties = { };
    /// <summary>
    /// Empty, unlike the CCDA map; this view is not flagged as a UDF view.
    /// </summary>
    private static readonly StringDictionary extendedProperties = new StringDictionary {  };
    private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

    public override string TableName {
      get { return "ViewCareTeamGroup"; }
    }

    public override string[] PrimaryKeyColumns {
      get { return pkcolumns; }
    }

    public override string[] Columns {
      get { return columns; }
    }

    public override string[] Attributes {
      get { return attributes; }
    }

    public override string[] Relations {
      get { return relations; }
    }

    public override string[] LargeProperties {
      get { return largeProperties; }
    }

    public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
      get { return classMaps; }
    }

    public override bool IsView {
      get { return true; }
    }
    
    public override bool IsUDFView {
      get { return false; }
    }
    
    public override bool CustomUpdateCommand {
      get { return false; }
    }

    public override bool CustomInsertCommand {
      get { return false; }
    }

    public override bool CustomDeleteCommand {
      get { return false; }
    }

    public override string DatabaseSuffix {
      get { return ""; }
    }

    public override string ClassMapColumn {
      get { return null; }
    }

    public override string[] UniqueIndexes {
      get { return uniqueindexes; }
    }

    public override string[] GetUniqueIndexColumns(string uniqueIndex) {
      switch( uniqueIndex ) {
        default:
          return null;
      }
    }

    public override StringDictionary ExtendedProperties {
      get { return extendedProperties; }
    }

    /// <summary>
    /// Capacity 0 because no relations are declared.
    /// </summary>
    protected override System.Collections.IDictionary GetRelationInfos() {
      IDictionary relatedInfo = new Hashtable(0);
      return relatedInfo;
    }

    public override Neo.Core.IPkInitializer GetPkInitializer() {
      return new NewGuidPkInitializer();
    }

    /// <summary>
    /// Every column allows DBNull so rows with missing values can be loaded. The two bool columns
    /// are why the Base class offers nullable getters.
    /// </summary>
    protected override void WriteBasicSchema(DataTable table) {
      DataColumn col;
      col = table.Columns.Add("UserGroupUid", typeof(Guid));
      col.Unique = true;
      col.AllowDBNull = true;
      
      col = table.Columns.Add("ExternalID", typeof(string));
      col.AllowDBNull = true;

      col = table.Columns.Add("Name", typeof(string));
      col.AllowDBNull = true;

      col = table.Columns.Add("Inactive", typeof(bool));
      col.AllowDBNull = true;

      col = table.Columns.Add("Notes", typeof(string));
      col.AllowDBNull = true;

      col = table.Columns.Add("IsCareTeam", typeof(bool));
      col.AllowDBNull = true;

      // Assigning PrimaryKey marks the key column as not nullable, overriding the earlier setting.
      // The next line re-allows nulls, so it must stay after this assignment.
      table.PrimaryKey = new DataColumn[] { table.Columns["UserGroupUid"] };
      table.Columns["UserGroupUid"].AllowDBNull = true;
      // Note that we attach a *unique constraint* to the PrimaryKey column
      // but we mark the DataColumn as AllowDBNull. The db will ensure that
      // the column only gets set for Insert queries.
    }

    /// <summary>
    /// Exact, case-sensitive match against the columns array.
    /// </summary>
    public override bool HasColumn(string propName) {
      foreach (string col in columns) {
        if (col == propName) return true;
      }
      return false;
    }

    /// <summary>
    /// No property is required, so every name returns false.
    /// </summary>
    public override bool IsRequired(string propName) {
      switch( propName ) {
        default: return false;
      }
    }

    public override bool IsHidden(string propName) {
      switch( propName ) {
        default: return false;
      }
    }

    public override bool IsLargeProperty(string propName) {
      switch( propName ) {
        default: return false;
      }
    }

    /// <summary>
    /// Only ExternalID (25) and Name (102) have a size; every other name returns -1.
    /// </summary>
    public override int GetPropertyMaxSize(string propName) {
      switch( propName ) {
        case "ExternalID": return 25;
        case "Name": return 102;
        default: return -1;
      }
    }

    public override int GetPropertyScale(string propName) {
      switch( propName ) {
        default: return -1;
      }
    }

    public override int GetPropertyPrecision(string propName) {
      switch (propName) {
        default: return -1;
      }
    }

    public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName){
      switch( propName ) {
        default: return DateTimeBehavior.None;
      }
    }

    /// <summary>
    /// Notes is reported as LONGVARCHAR; an unknown name throws ApplicationException.
    /// </summary>
    public override string GetPropertyTypeName(string propName) {
      switch( propName ) {
        case "UserGroupUid": return "UNIQUEIDENTIFIER";
        case "ExternalID": return "VARCHAR";
        case "Name": return "VARCHAR";
        case "Inactive": return "BIT";
        case "Notes": return "LONGVARCHAR";
        case "IsCareTeam": return "BIT";
        default: 
          throw new System.ApplicationException( "Unable to find property " + propName );
      }
    }

    /// <summary>
    /// Unknown names fall through to the base EntityMap implementation.
    /// </summary>
    public override Type GetPropertyType(string propName) {
      switch( propName ) {
        case "UserGroupUid": return typeof(Guid);
        case "ExternalID": return typeof(string);
        case "Name": return typeof(string);
        case "Inactive": return typeof(bool);
        case "Notes": return typeof(string);
        case "IsCareTeam": return typeof(bool);
        default:
          return base.GetPropertyType(propName);
      }
    }

    public override RelationInfo GetPropertyRelationInfo(string propName) {
      switch( propName ) {
        default: return null;
      }
    }
    
    /// <summary>
    /// No property is XML-typed here, so every call throws.
    /// </summary>
    public override string GetXmlPropertyRootName( string propName ) {
      switch( propName ) {
        default: 
          throw new System.ApplicationException( "Unable to find property " + propName );
      }
    }    
  }
}
