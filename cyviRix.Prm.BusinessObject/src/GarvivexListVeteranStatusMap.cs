/*
 * Describes GarvivexListVeteranStatus to the Neo mapping layer: its table name, eight columns,
 * Guid key and per-column metadata such as required flags, size limits and database type names.
 * The framework reads the static arrays through the overridden properties and builds the in-memory
 * table with WriteBasicSchema. Each column must be named identically in the columns array, in
 * WriteBasicSchema and in every switch, because each lookup is an exact string match.
 */
using System;
using System.Collections;
namespace cyviRix.Prm.BusinessObject {
using System.Collections.Specialized;
using System.Collections.Generic;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

/// <summary>
/// Maps the GarvivexListVeteranStatus table; it has no relations, so relation helpers return empty
/// results.
/// </summary>
[ExcludeFromCodeCoverage]
public class GarvivexListVeteranStatusMap : EntityMap {
	/// <summary>
	/// Returns an empty typed list when given null.
	/// </summary>
	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
		EntityObjectList<GarvivexListVeteranStatus> result = new EntityObjectList<GarvivexListVeteranStatus>();
		if (list != null)
			result.AddRange(list);
		return result;
	}

	public override Type ObjectType {
		get { return typeof(GarvivexListVeteranStatus); }
	}

	public override Type ObjectTypeList {
		get { return typeof(EntityObjectList<GarvivexListVeteranStatus>); }
	}
	public override string TableName {
		get { return "GarvivexListVeteranStatus"; }
	}
	public override string[] PrimaryKeyColumns  {
		get { return pkcolumns; }
	}

	public override string[] Columns  {
		get { return columns; }
	}

	public override string[] Attributes  {
		get { return attributes; }
	}

	public override string[] Relations {
		get { return relations; }
	}

	public override string[] LargeProperties {
		get { return largeProperties; }
	}

	public override IDictionary<object, Type> ClassMaps {
		get { return classMaps; }
	}

	public override bool IsView {
		get { return false; }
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

	public override string[] GetUniqueIndexColumns(string uniqueIndex)
	{
		return null;
	}

	public override StringDictionary ExtendedProperties {
		get { return extendedProperties; }
	}

	/// <summary>
	/// The empty table matches the empty relations array, so there are no relation names to
	/// resolve.
	/// </summary>
	protected override IDictionary GetRelationInfos() {
		IDictionary relationInfos = 
			new Hashtable(0);
		return relationInfos;
	}

	/// <summary>
	/// New keys are fresh Guids. The entity constructor likewise fills VeteranStatusUid with a new
	/// Guid when it is DBNull.
	/// </summary>
	public override IPkInitializer GetPkInitializer() {
		return new NewGuidPkInitializer();
	}

	/// <summary>
	/// Adds the eight columns in array order, and setting PrimaryKey last makes VeteranStatusUid
	/// non-null and unique. The columns that set AllowDBNull are the same ones for which IsRequired
	/// returns false.
	/// </summary>
	protected override void WriteBasicSchema(System.Data.DataTable table) {
		System.Data.DataColumn col;
		col = table.Columns.Add("VeteranStatusUid", typeof(System.Guid));
		col.Unique = true;
		col = table.Columns.Add("ExternalID", typeof(string));
		col.AllowDBNull = true;
		col = table.Columns.Add("Inactive", typeof(bool));
		col = table.Columns.Add("Name", typeof(string));
		col = table.Columns.Add("Notes", typeof(string));
		col.AllowDBNull = true;
		col = table.Columns.Add("UserDefined", typeof(short));
		col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
		col.AllowDBNull = true;
		col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
		table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["VeteranStatusUid"] };
	}

	/// <summary>
	/// These arrays are shared by all instances and returned as-is by the getters, so their
	/// contents must not be changed. The columns and attributes arrays hold the same eight names.
	/// </summary>
	static readonly String[] pkcolumns = new String[] { "VeteranStatusUid" };
	static readonly String[] columns = new String[] { "VeteranStatusUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
	static readonly String[] attributes = new String[] { "VeteranStatusUid", "ExternalID", "Inactive", "Name", "Notes", "UserDefined", "LastModifiedByUid", "LastModifiedDate" };
	static readonly String[] relations = new String[] {  };
	static readonly String[] uniqueindexes = new String[] {  };
	static readonly String[] largeProperties = new String[] {  };
	static readonly StringDictionary extendedProperties = new StringDictionary();
	static readonly IDictionary<object, Type> classMaps = null;

	/// <summary>
	/// Uses an exact, case-sensitive match: "Notes" is found, but "notes" is not.
	/// </summary>
	public override bool HasColumn(string propName) {
		foreach (string s in columns) 
			if (s == propName) return true;
		return false;
	}

	/// <summary>
	/// The five names listed match the columns that WriteBasicSchema leaves without AllowDBNull.
	/// All other names, known or not, return false.
	/// </summary>
	public override bool IsRequired(string propName) {
		switch (propName) {
		case "VeteranStatusUid" : 
			return true;
		case "Inactive" : 
			return true;
		case "Name" : 
			return true;
		case "UserDefined" : 
			return true;
		case "LastModifiedDate" : 
			return true;
		}
		return false;
	}

	public override bool IsHidden(string propName) {
		switch (propName) {
		}
		return false;
	}

	public override bool IsLargeProperty(string propName) {
		switch (propName) {
		}
		return false;
	}

	/// <summary>
	/// Limits apply only to the two VARCHAR columns. Every other name, including Notes, gets -1.
	/// </summary>
	public override int GetPropertyMaxSize(string propName) {
		switch (propName) {
		case "ExternalID": return 25;
		case "Name": return 50;
		}
		return -1;
	}

	public override int GetPropertyScale(string propName) {
		switch (propName) {
		}
		return -1;
	}

	/// <summary>
	/// Only UserDefined has a precision, which is 3.
	/// </summary>
	public override int GetPropertyPrecision(string propName) {
		switch (propName) {
		case "UserDefined": return 3;
		}
		return -1;
	}

	/// <summary>
	/// Returns None whatever the name.
	/// </summary>
	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
		switch (propName) {
		case "LastModifiedDate": return DateTimeBehavior.None;
		}
		return DateTimeBehavior.None;
	}

	/// <summary>
	/// Unknown names throw ApplicationException here, while GetPropertyType hands them to the base
	/// class.
	/// </summary>
	public override string GetPropertyTypeName(string propName) {
		switch (propName) {
		case "VeteranStatusUid" : return "UNIQUEIDENTIFIER"; 
		case "ExternalID" : return "VARCHAR"; 
		case "Inactive" : return "BIT"; 
		case "Name" : return "VARCHAR"; 
		case "Notes" : return "TEXT"; 
		case "UserDefined" : return "TINYINT"; 
		case "LastModifiedByUid" : return "UNIQUEIDENTIFIER"; 
		case "LastModifiedDate" : return "DATETIME"; 
		}
		throw new ApplicationException("Unable to find property " +propName);
	}

	/// <summary>
	/// UserDefined is Int16, the same type as the short column and the entity property.
	/// </summary>
	public override Type GetPropertyType(string propName) {
		switch (propName) {
		case "VeteranStatusUid" : return typeof(System.Guid);
		case "ExternalID" : return typeof(string);
		case "Inactive" : return typeof(bool);
		case "Name" : return typeof(string);
		case "Notes" : return typeof(string);
		case "UserDefined" : return typeof(Int16);
		case "LastModifiedByUid" : return typeof(System.Guid);
		case "LastModifiedDate" : return typeof(System.DateTime);
		default: return base.GetPropertyType(propName);
		}
	}

	/// <summary>
	/// No property links to another entity, so every name returns null.
	/// </summary>
	public override RelationInfo GetPropertyRelationInfo(string propName) {
		switch (propName) {
		}
		return null;
	}

	/// <summary>
	/// No cases are listed, so every call throws.
	/// </summary>
	public override string GetXmlPropertyRootName(string propName) {
		switch (propName) {
		}
		throw new ApplicationException("Unable to find property " + propName);
	}
}
}
