/*
 * Maps ListUserDefinedTemplate entities to the ListUserDefinedTemplate table and provides a typed
 * factory for loading them. The factory wraps a single Guid key in a one-element object array and
 * casts the framework's untyped lists to IEntityObjectList<ListUserDefinedTemplate>. The map
 * supplies static arrays of column, attribute and relation names, answers per-property questions
 * through string switches, and builds a DataTable schema and the DataSet relations around it.
 * WriteRelations looks up this table's columns by name, so WriteBasicSchema must have run first,
 * and the table must sit in a DataSet under the name ListUserDefinedTemplate. The same eleven
 * property names must stay in step across the columns array, the schema and every switch.
 */
using Neo.Core;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {

#region Factory

/// <summary>
/// Typed front over ObjectFactoryTable: each method hands off to the base class or the context, and
/// only wraps keys or casts results.
/// </summary>
[ExcludeFromCodeCoverage]
public class ListUserDefinedTemplateFactory : ObjectFactoryTable<ListUserDefinedTemplate> {

  /// <summary>
  /// The context goes to the base class and is reached again through this.Context in
  /// ReplaceEntityList.
  /// </summary>
  public ListUserDefinedTemplateFactory(ObjectContext context) : base(context) {}
        
  public ListUserDefinedTemplate CreateObject(Guid pkvalue) {
    // The key is wrapped in a one-element array because the table has a single primary key column,
    // UserDefinedTemplateUid, as pkcolumns lists.
    return base.CreateObject(new object[]{pkvalue});
  }
        
  public ListUserDefinedTemplate ReplaceObject(Guid arg0) {
    // Despite the name, this calls base.ReloadObject with the same one-element key array.
    return base.ReloadObject(new object[]{arg0});
  }
   // FindObject methods
  public ListUserDefinedTemplate FindObject(Guid arg0) {
    // Goes through the object[] overload, so a Guid key and an array key are looked up the same
    // way.
    return this.FindObject(new object[]{arg0});
  }
        
  public IEntityObjectList<ListUserDefinedTemplate> Find(Qualifier q) {
    return base.Find(q);
  }
  public IEntityObjectList<ListUserDefinedTemplate> Find(string qualifierFormat, params object[] parameters) {
    // Qualifier.Format builds the qualifier from the format and parameters, and the
    // Find(Qualifier) overload above then passes it to base.Find.
    Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
    return this.Find(qual);
  }
        
  public IEntityObjectList<ListUserDefinedTemplate> FetchEntityList(string sSPName, params object[] args) {
    // The cast assumes the stored procedure yields a list of this entity type; any other runtime
    // type throws InvalidCastException.
    return (IEntityObjectList<ListUserDefinedTemplate>) this.FindStoredProcedure(sSPName, args);
  }
  public IEntityObjectList<ListUserDefinedTemplate> FindAllObjects() {
    return (IEntityObjectList<ListUserDefinedTemplate>) base.FindAllObjects();
  }
  public IEntityObjectList<ListUserDefinedTemplate> ReplaceEntityList(string sSPName, params object[] args) {
    // Runs through the shared ObjectContext instead of the factory base, with the same cast
    // assumption as FetchEntityList.
    return (IEntityObjectList<ListUserDefinedTemplate>) this.Context.ReplaceEntityList(sSPName, args);
  }
  public IEntityObjectList<ListUserDefinedTemplate> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
    // Builds the qualifier the same way as Find, then applies the row limit through the base
    // FindWithLimit.
    Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
    return (IEntityObjectList<ListUserDefinedTemplate>) this.FindWithLimit(limit, qual);
  }
}
#endregion
/// <summary>
/// Static metadata for the ListUserDefinedTemplate table; every instance returns the same shared
/// arrays and dictionary.
/// </summary>
[ExcludeFromCodeCoverage]
public class ListUserDefinedTemplateMap : EntityMap {
  // common to every instance
  public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
    // Always returns a list, which is empty when list is null, so callers need no null check.
    EntityObjectList<ListUserDefinedTemplate> typedList = new EntityObjectList<ListUserDefinedTemplate>();
    if (list!=null) {
      typedList.AddRange(list);
    }
    return typedList;
  }
  public override Type ObjectType {get {return typeof(ListUserDefinedTemplate);}}
  public override Type ObjectTypeList {get {return typeof(EntityObjectList<ListUserDefinedTemplate>);}}
  public override string TableName {get {return "ListUserDefinedTemplate";}}
  public override string[] PrimaryKeyColumns {get {return ListUserDefinedTemplateMap.pkcolumns;}}
  public override string[] Columns {get {return ListUserDefinedTemplateMap.columns;}}
  public override string[] Attributes {get {return ListUserDefinedTemplateMap.attributes;}}
  public override string[] Relations {get {return ListUserDefinedTemplateMap.relations;}}
  public override string[] LargeProperties {get {return ListUserDefinedTemplateMap.largeProperties;}}
  public override IDictionary<object, Type> ClassMaps {get {return ListUserDefinedTemplateMap.classMaps;}}
  public override bool IsView {get{return false;}}
  public override bool IsUDFView {get{return false;}}
  public override bool CustomUpdateCommand {get{return false;}}
  public override bool CustomInsertCommand {get{return false;}}
  public override bool CustomDeleteCommand {get{return false;}}
  public override string DatabaseSuffix { get { return ""; } }
  public override string ClassMapColumn { get { return null; } }
  public override string[] UniqueIndexes {get{return ListUserDefinedTemplateMap.uniqueindexes;}}
  /// <summary>
  /// Returns null for every name, which agrees with the empty uniqueindexes array.
  /// </summary>
  public override string[] GetUniqueIndexColumns(string uniqueIndex) { 
    return null;
  } 
    
  public override StringDictionary ExtendedProperties { get { return ListUserDefinedTemplateMap.extendedProperties; } }

  protected override IDictionary GetRelationInfos() {
    // Capacity 4 matches the four relations added, whose keys are the names in the relations
    // array. In the first relation this entity is the child of ListUserDefinedControlGroup; in the
    // other three it is the parent. Where Rule arguments are given, they match the update and
    // delete rules set in WriteRelations.
    IDictionary relations = new Hashtable(4);

    relations.Add("UserDefinedControlGroup", new RelationInfo( this.Factory, typeof(ListUserDefinedControlGroup), typeof(ListUserDefinedTemplate), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid"));
    // On the ObservationOrder side the column is ResultingUserDefinedTemplateUid, not
    // UserDefinedTemplateUid.
    relations.Add("ObservationOrderResultingUserDefinedTemplate", new RelationInfo(this.Factory, typeof(ListUserDefinedTemplate), typeof(ObservationOrder), "UserDefinedTemplateUid", "ResultingUserDefinedTemplateUid", Rule.None, Rule.None));
    relations.Add("RelProcedureDpnUserDefinedTemplate", new RelationInfo(this.Factory, typeof(ListUserDefinedTemplate), typeof(RelProcedureDpn), "UserDefinedTemplateUid", "UserDefinedTemplateUid", Rule.None, Rule.Cascade));
    relations.Add("VisitProcedureUserDefinedTemplate", new RelationInfo(this.Factory, typeof(ListUserDefinedTemplate), typeof(VisitProcedure), "UserDefinedTemplateUid", "UserDefinedTemplateUid", Rule.None, Rule.None));
    return relations;
  }
  public override IPkInitializer GetPkInitializer() {
    // New rows get their UserDefinedTemplateUid from NewGuidPkInitializer.
    return new NewGuidPkInitializer();
  }
   static readonly string[] pkcolumns = new string[]{"UserDefinedTemplateUid"};
   /// <summary>
   /// columns and attributes list the same eleven names in the same order, and HasColumn searches
   /// this array.
   /// </summary>
   static readonly string[] columns = new String[]{ "UserDefinedTemplateUid", "ExternalID", "Name", "Notes", "UserDefinedControlGroupUid", "Layout", "Inactive"
         , "UserDefined", "LicenseCode", "LastModifiedByUid", "LastModifiedDate"};
   static readonly string[] attributes = new String[]{ "UserDefinedTemplateUid", "ExternalID", "Name", "Notes", "UserDefinedControlGroupUid", "Layout", "Inactive"
         , "UserDefined", "LicenseCode", "LastModifiedByUid", "LastModifiedDate"};
   /// <summary>
   /// Same four names, in the same order, as the keys added in GetRelationInfos.
   /// </summary>
   static readonly string[] relations = new string[]{"UserDefinedControlGroup","ObservationOrderResultingUserDefinedTemplate","RelProcedureDpnUserDefinedTemplate","VisitProcedureUserDefinedTemplate"};
   static readonly string[] uniqueindexes = new string[]{};
   static readonly string[] largeProperties = new string[]{};
   /// <summary>
   /// One empty StringDictionary, shared by every instance through ExtendedProperties.
   /// </summary>
   static readonly StringDictionary extendedProperties = new StringDictionary();
   static readonly IDictionary<object, Type> classMaps = null;
        
  protected override void WriteBasicSchema(DataTable table) {
    DataColumn dataColumn;
// Attributes
    dataColumn = table.Columns.Add("UserDefinedTemplateUid", typeof(Guid));
    dataColumn.Unique = true;
    dataColumn = table.Columns.Add("ExternalID", typeof(string));
    dataColumn.AllowDBNull = true;
    // Name, Inactive, UserDefined and LastModifiedDate get no AllowDBNull line, like the key;
    // these are the five names IsRequired reports as required.
    dataColumn = table.Columns.Add("Name", typeof(string));
    dataColumn = table.Columns.Add("Notes", typeof(string));
    dataColumn.AllowDBNull = true;
    dataColumn = table.Columns.Add("UserDefinedControlGroupUid", typeof(Guid));
    dataColumn.AllowDBNull = true;
    dataColumn = table.Columns.Add("Layout", typeof(string));
    dataColumn.AllowDBNull = true;
    dataColumn = table.Columns.Add("Inactive", typeof(bool));
    // UserDefined is a short here and in GetPropertyType, while GetPropertyTypeName reports
    // TINYINT and GetPropertyPrecision reports 3.
    dataColumn = table.Columns.Add("UserDefined", typeof(short));
    dataColumn = table.Columns.Add("LicenseCode", typeof(string));
    dataColumn.AllowDBNull = true;
    dataColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid));
    dataColumn.AllowDBNull = true;
    dataColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
  
    // Making UserDefinedTemplateUid the primary key lets the DataTable refuse duplicate or null
    // keys.
    table.PrimaryKey = new DataColumn[] { table.Columns["UserDefinedTemplateUid"] };
  }

  protected override void WriteRelations(DataTable table) {
    // Each block adds a relation only when none of that name exists and the other table is already
    // in the DataSet, so a repeated call adds no duplicate. Names follow Parent*Child.ChildColumn,
    // for example ListUserDefinedControlGroup*ListUserDefinedTemplate.UserDefinedControlGroupUid.
    if(table.DataSet.Relations["ListUserDefinedControlGroup*ListUserDefinedTemplate.UserDefinedControlGroupUid"] == null && table.DataSet.Tables.Contains("ListUserDefinedControlGroup")) { 
      DataRelation rel = table.DataSet.Relations.Add("ListUserDefinedControlGroup*ListUserDefinedTemplate.UserDefinedControlGroupUid", 
          table.DataSet.Tables["ListUserDefinedControlGroup"].Columns["UserDefinedControlGroupUid"],
          table.DataSet.Tables["ListUserDefinedTemplate"].Columns["UserDefinedControlGroupUid"]);
      // With None, changing or deleting a control group row leaves template rows unchanged.
      rel.ChildKeyConstraint.UpdateRule = Rule.None;
      rel.ChildKeyConstraint.DeleteRule = Rule.None;
    }
    if(table.DataSet.Relations["ListUserDefinedTemplate*ObservationOrder.ResultingUserDefinedTemplateUid"] == null && table.DataSet.Tables.Contains("ObservationOrder")) { 
      DataRelation rel = table.DataSet.Relations.Add("ListUserDefinedTemplate*ObservationOrder.ResultingUserDefinedTemplateUid", 
          table.DataSet.Tables["ListUserDefinedTemplate"].Columns["UserDefinedTemplateUid"],
          table.DataSet.Tables["ObservationOrder"].Columns["ResultingUserDefinedTemplateUid"]);
      rel.ChildKeyConstraint.UpdateRule = Rule.None;
      rel.ChildKeyConstraint.DeleteRule = Rule.None;
    }
    if(table.DataSet.Relations["ListUserDefinedTemplate*RelProcedureDpn.UserDefinedTemplateUid"] == null && table.DataSet.Tables.Contains("RelProcedureDpn")) { 
      DataRelation rel = table.DataSet.Relations.Add("ListUserDefinedTemplate*RelProcedureDpn.UserDefinedTemplateUid", 
          table.DataSet.Tables["ListUserDefinedTemplate"].Columns["UserDefinedTemplateUid"],
          table.DataSet.Tables["RelProcedureDpn"].Columns["UserDefinedTemplateUid"]);
      rel.ChildKeyConstraint.UpdateRule = Rule.None;
      // Cascade means deleting a template row in the DataSet also deletes its RelProcedureDpn
      // rows; the other three relations use None.
      rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
    }
    if(table.DataSet.Relations["ListUserDefinedTemplate*VisitProcedure.UserDefinedTemplateUid"] == null && table.DataSet.Tables.Contains("VisitProcedure")) { 
      DataRelation rel = table.DataSet.Relations.Add("ListUserDefinedTemplate*VisitProcedure.UserDefinedTemplateUid", 
          table.DataSet.Tables["ListUserDefinedTemplate"].Columns["UserDefinedTemplateUid"],
          table.DataSet.Tables["VisitProcedure"].Columns["UserDefinedTemplateUid"]);
      rel.ChildKeyConstraint.UpdateRule = Rule.None;
      rel.ChildKeyConstraint.DeleteRule = Rule.None;
    }
  }

	// common to every instance of the class
	public override bool HasColumn(string propName) { 
    // Linear ordinal, case-sensitive scan of the eleven columns; a null or unknown name returns
    // false.
    foreach(string p in columns)
      if (p == propName) 
        return true;
        
    return false; 
  }
	public override bool IsRequired(string propName) {
		// Exactly five properties are required; any other name, including an unknown one, returns
		// false.
		switch (propName) {
			case "UserDefinedTemplateUid" : return true;
			case "Name" : return true;
			case "Inactive" : return true;
			case "UserDefined" : return true;
			case "LastModifiedDate" : return true;
			default : return false;
		}
	}
	/// <summary>
	/// Every name, known or not, returns false.
	/// </summary>
	public override bool IsHidden(string propName) {
		switch (propName) {
			default : return false;
		}
	}
	/// <summary>
	/// Every name returns false, which agrees with the empty largeProperties array.
	/// </summary>
	public override bool IsLargeProperty(string propName) {
		switch (propName) {
			default : return false;
		}
	}
	public override int GetPropertyMaxSize(string propName) {
		switch (propName) {
			// Only the three VARCHAR properties have a maximum size; every other name, including
			// the TEXT Notes and Layout, returns -1.
			case "ExternalID" : return 25;
			case "Name" : return 100;
			case "LicenseCode" : return 50;
			default : return -1;
		}
	}
	/// <summary>
	/// No property defines a scale, so every name returns -1.
	/// </summary>
	public override int GetPropertyScale(string propName) {
		switch (propName) {
			default : return -1;
		}
	}
	public override int GetPropertyPrecision(string propName) {
		switch (propName) {
      // UserDefined is the only property with a precision; every other name returns -1.
      case "UserDefined" : return 3;
			default : return -1;
		}
	}
	/// <summary>
	/// Every name, listed or not, returns DateTimeBehavior.None.
	/// </summary>
	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
		switch (propName) {
			// LastModifiedDate is required but uses DateTimeBehavior.None, so callers need not set
			// it themselves.
			case "LastModifiedDate" : return DateTimeBehavior.None;
			default : return DateTimeBehavior.None;
		}
	}
	public override string GetPropertyTypeName(string propName) {
		// Unlike GetPropertyType, an unknown name here does not fall back to the base class.
		switch (propName) {
			case "UserDefinedTemplateUid" : return "UNIQUEIDENTIFIER";
			case "ExternalID" : return "VARCHAR";
			case "Name" : return "VARCHAR";
			case "Notes" : return "TEXT";
			case "UserDefinedControlGroupUid" : return "UNIQUEIDENTIFIER";
			case "Layout" : return "TEXT";
			case "Inactive" : return "BIT";
			case "UserDefined" : return "TINYINT";
			case "LicenseCode" : return "VARCHAR";
			case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
			case "LastModifiedDate" : return "DATETIME";
		}
		// Reached only for names outside the eleven cases, including null.
		throw new System.ApplicationException("Unable to find property " + propName);
	}

	public override Type GetPropertyType(string propName) {
		switch (propName) {
			case "UserDefinedTemplateUid" : return typeof(Guid);
			case "ExternalID" : return typeof(string);
			case "Name" : return typeof(string);
			case "Notes" : return typeof(string);
			case "UserDefinedControlGroupUid" : return typeof(Guid);
			case "Layout" : return typeof(string);
			case "Inactive" : return typeof(bool);
			case "UserDefined" : return typeof(short);
			case "LicenseCode" : return typeof(string);
			case "LastModifiedByUid" : return typeof(Guid);
			case "LastModifiedDate" : return typeof(DateTime);
			// Names outside the eleven fall back to base.GetPropertyType.
			default:	return base.GetPropertyType(propName);
		}
	}

	public override RelationInfo GetPropertyRelationInfo(string propName) {
		switch (propName) {
			// Only the foreign key column has relation info: each call builds a new RelationInfo
			// with the same arguments as the UserDefinedControlGroup entry in GetRelationInfos.
			// Every other name returns null.
			case "UserDefinedControlGroupUid"  : return  new RelationInfo(this.Factory, typeof(ListUserDefinedControlGroup), typeof(ListUserDefinedTemplate), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid");
			default : return null;
		}
	}

	/// <summary>
	/// Throws ApplicationException for every name, known or not, because no XML root name is
	/// defined for any property.
	/// </summary>
	public override string GetXmlPropertyRootName(string propName) { throw new System.ApplicationException("Unable to find property " + propName); }
}
}
