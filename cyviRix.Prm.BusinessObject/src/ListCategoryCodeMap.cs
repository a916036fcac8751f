/*
 * Describes how ListCategoryCode entities map to the ListCategoryCode table for the Neo framework:
 * seven columns, CategoryCodeUid as the single primary key, and no relations, unique indexes or
 * class-map subtypes. Fixed name arrays live in static fields that the overriding properties hand
 * out. Per-property facts such as required flags, SQL type names, sizes and CLR types come from
 * switch statements keyed on the property name. WriteBasicSchema builds a DataTable of the same
 * shape, and new keys come from a fresh Guid initializer.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Collections;
using System.Collections.Specialized;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject  {
///<Summary>Database mapping for {ListCategoryCode}</Summary> 
#pragma warning disable 1591
[ExcludeFromCodeCoverage]
public class ListCategoryCodeMap: Neo.Framework.EntityMap {
/// <summary>
/// These arrays are shared by every map instance, and the property getters below return the arrays
/// themselves rather than copies, so changing an element changes it for all callers.
/// </summary>
private static readonly string[] pkcolumns = new string [] {"CategoryCodeUid"};
/// <summary>
/// Columns and attributes list the same seven names in the same order that WriteBasicSchema adds
/// them; HasColumn searches this array.
/// </summary>
private static readonly string[] columns = new string [] {"CategoryCodeUid","ExternalId","Description","Inactive","UserDefined","LastModifiedDate","LastModifiedByUid"};
private static readonly string[] attributes = new string [] {"CategoryCodeUid","ExternalId","Description","Inactive","UserDefined","LastModifiedDate","LastModifiedByUid"};
private static readonly string[] relations = new string [] {};
private static readonly string[] uniqueindexes = new string [] {};
private static readonly string[] largeProperties = new string [] {};

private static readonly StringDictionary extendedProperties = new StringDictionary();

/// <summary>
/// This is null rather than empty, so ClassMaps yields null; together with the null ClassMapColumn,
/// no row-to-subtype mapping is defined.
/// </summary>
private static readonly IDictionary<object,System.Type> classMaps = null;
/// <summary>
/// Wraps any sequence of entities in a typed list; a null sequence gives an empty list rather than
/// null. The cast exposes AddRange through EntityObjectCollection.
/// </summary>
public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)   {
EntityObjectList<ListCategoryCode> result = new EntityObjectList<ListCategoryCode>();
if ( list != null ) {
((EntityObjectCollection<ListCategoryCode>)result).AddRange(list);
}
return result;
}

public override System.Type ObjectType {
    get {
        return typeof(ListCategoryCode);
    }
}
public override System.Type ObjectTypeList {
    get {
        return typeof(EntityObjectList<ListCategoryCode>);
    }
}
public override string TableName {
    get {
        return "ListCategoryCode";
    }
}
public override string[] PrimaryKeyColumns {
    get {
        return pkcolumns;
    }
}
public override string[] Columns {
    get {
        return columns;
    }
}
public override string[] Attributes {
    get {
        return attributes;
    }
}
public override string[] Relations {
    get {
        return relations;
    }
}
public override string[] LargeProperties {
    get {
        return largeProperties;
    }
}
public override IDictionary<object,System.Type> ClassMaps {
    get {
        return classMaps;
    }
}
public override bool IsView {
    get {
        return false;
    }
}
public override bool IsUDFView {
    get {
        return false;
    }
}
public override bool CustomUpdateCommand {
    get {
        return false;
    }
}
public override bool CustomInsertCommand {
    get {
        return false;
    }
}
public override bool CustomDeleteCommand {
    get {
        return false;
    }
}
public override string DatabaseSuffix {
    get {
        return "";
    }
}
public override string ClassMapColumn {
    get {
        return null;
    }
}
public override string[] UniqueIndexes {
    get {
        return uniqueindexes;
    }
}
/// <summary>
/// Always null, in keeping with the empty UniqueIndexes array.
/// </summary>
public override string[] GetUniqueIndexColumns(string uniqueIndex) {
        return null;
}
public override StringDictionary ExtendedProperties {
    get {
        return extendedProperties;
    }
}
/// <summary>
/// Returns an empty table, matching the empty relations array.
/// </summary>
protected override IDictionary GetRelationInfos() {
IDictionary hash = new Hashtable(0);
return hash;
}

/// <summary>
/// Primary key values for new rows come from a new-Guid initializer, matching the Guid type of
/// CategoryCodeUid.
/// </summary>
public override IPkInitializer GetPkInitializer() {
    return new NewGuidPkInitializer();
}

protected override void WriteBasicSchema(DataTable table) {
    DataColumn column;
    // Marking the column Unique, plus the primary key set at the end, makes CategoryCodeUid the
    // row identity in the DataTable.
    column = table.Columns.Add("CategoryCodeUid", typeof(System.Guid));
	column.Unique = true;
    column = table.Columns.Add("ExternalId", typeof(System.String));
    column = table.Columns.Add("Description", typeof(System.String));
    column = table.Columns.Add("Inactive", typeof(System.Boolean));
    column = table.Columns.Add("UserDefined", typeof(System.Int16));
    column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
    // Here column still points at the last added column, so AllowDBNull applies only to
    // LastModifiedByUid, the one column IsRequired leaves optional.
    column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
    column.AllowDBNull = true;
	table.PrimaryKey = new DataColumn[] {table.Columns["CategoryCodeUid"]};
}

/// <summary>
/// The match is exact and case-sensitive, so "categorycodeuid" returns false.
/// </summary>
public override bool HasColumn(string propName)  {
foreach (string col in columns) {
    if (col == propName)
        return true;
}
	    return false;
}

/// <summary>
/// Every column except LastModifiedByUid is required; unknown names also return false rather than
/// throwing.
/// </summary>
public override bool IsRequired(string propName) {
    switch(propName) {
    case "CategoryCodeUid":
        return true;
    case "ExternalId":
        return true;
    case "Description":
        return true;
    case "Inactive":
        return true;
    case "UserDefined":
        return true;
    case "LastModifiedDate":
        return true;
    default:
		return false;
}
}

public override bool IsHidden(string propName)   {
switch(propName)  {
    default:
		return false;
 }
}
public override bool IsLargeProperty(string propName)   {
switch(propName)  {
    default:
		return false;
 }
}


/// <summary>
/// Gives maximum lengths for the two VARCHAR columns; -1 means no size limit is recorded, as for
/// the Guid columns.
/// </summary>
public override int GetPropertyMaxSize(string propName) {
    switch(propName) {
        case "ExternalId":
            return 50;
        case "Description":
            return 255;
        default:
            return -1;
    }
}

public override int GetPropertyScale(string propName) {
    switch(propName) {
        default:
            return -1;
    }
}
/// <summary>
/// Only UserDefined carries a precision, 3, matching its TINYINT type name; every other name
/// reports -1.
/// </summary>
public override int GetPropertyPrecision(string propName) {
    switch(propName) {
        case "UserDefined":
            return 3;
        default:
            return -1;
    }
}
/// <summary>
/// Both branches return None, so the map gives no date column special local or UTC handling.
/// </summary>
public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
	switch(propName)  {
		case "LastModifiedDate":
			return DateTimeBehavior.None;
		default:
			return DateTimeBehavior.None;
		}
}

/// <summary>
/// Unlike GetPropertyType, which defers to the base map, this method throws ApplicationException
/// for an unknown name.
/// </summary>
public override string GetPropertyTypeName(string propName) {
    switch(propName) {
        case "CategoryCodeUid":
            return "UNIQUEIDENTIFIER";
        case "ExternalId":
            return "VARCHAR";
        case "Description":
            return "VARCHAR";
        case "Inactive":
            return "BIT";
        case "UserDefined":
            return "TINYINT";
        case "LastModifiedDate":
            return "DATETIME";
        case "LastModifiedByUid":
            return "UNIQUEIDENTIFIER";
        default:
            throw new System.ApplicationException("Unable to find property " + propName);
    }
}

public override System.Type GetPropertyType(string propName) {
    switch(propName) {
        case "CategoryCodeUid":
            return typeof(System.Guid);
        case "ExternalId":
            return typeof(System.String);
        case "Description":
            return typeof(System.String);
        case "Inactive":
            return typeof(System.Boolean);
        case "UserDefined":
            return typeof(System.Int16);
        case "LastModifiedDate":
            return typeof(System.DateTime);
        case "LastModifiedByUid":
            return typeof(System.Guid);
        default:
            return base.GetPropertyType(propName);
    }
}

public override RelationInfo GetPropertyRelationInfo(string propName) {
    switch(propName) {
        default:
            return null;
   }
}

/// <summary>
/// No property has an XML root name, so every call throws.
/// </summary>
public override string GetXmlPropertyRootName(string propName) {
    switch(propName) {
        default:
            throw new System.ApplicationException("Unable to find property " + propName);
    }
}
}

#pragma warning restore 1591
}
