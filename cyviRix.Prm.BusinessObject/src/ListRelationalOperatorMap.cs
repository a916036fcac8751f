using System;
using System.Collections;
using System.Data;
using System.Collections.Generic;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Specialized;
using System.Linq;

namespace cyviRix.Prm.BusinessObject {
/// <summary>
/// Class for mapping the BusinessObject to the database
/// </summary>
[ExcludeFromCodeCoverage]
public class ListRelationalOperatorMap : EntityMap
{
	/// <summary>
	/// Create an empty <see cref="IEntityObjectList"/> with the correct type for this BusinessObject.
	/// </summary>
	/// <param name="list">Initial <see cref="IEntityObject"/>s for the list.</param>
	/// <returns>Empty <see cref="IEntityObjectList"/>.</returns>
	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
		// The list is typed to ListRelationalOperator so later adds of other entity types fail; a
		// null source yields an empty list rather than an error.
		var res = new EntityObjectList<ListRelationalOperator>();
		if (list != null) {
			res.AddRange(list.ToArray());
		}
		return res;
	}
	
	/// <summary>
	/// Type of the real object
	/// </summary>
	public override System.Type ObjectType {
		get {
			return typeof(ListRelationalOperator);
		}
	}

	/// <summary>
	/// Type of list of the real objects
	/// </summary>
	public override System.Type ObjectTypeList {
		get {
			return typeof(EntityObjectList<ListRelationalOperator>);
		}
	}

	/// <summary>
	/// Table name in the database
	/// </summary>
	public override string TableName {
		get {
			return "ListRelationalOperator";
		}
	}

	/// <summary>
	/// Must stay in step with RelationalOperatorUid in WriteBasicSchema, which sets the DataTable
	/// primary key to the same single column.
	/// </summary>
	private static readonly string[] pkcolumns = new string[] {
			"RelationalOperatorUid",
			};
	/// <summary>
	/// Primary key columns
	/// </summary>
	public override string[] PrimaryKeyColumns {
		get {
			return pkcolumns;
		}
	}

	/// <summary>
	/// Order matches the columns added in WriteBasicSchema; HasColumn searches this array, so a
	/// column left out here reports as absent even if the table has it.
	/// </summary>
	private static readonly string[] columns = new string[] {
			"RelationalOperatorUid",
			"ExternalID",
			"Inactive",
			"Name",
			"RelationalOperator",
			"ANSICode",
			"Notes",
			"DisplayOrder",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate",
			};
	/// <summary>
	/// All columns in the table
	/// </summary>
	public override string[] Columns {
		get {
			return columns;
		}
	}

	/// <summary>
	/// Attribute names equal column names one to one, so property and column lookups can share a
	/// name; renaming one without the other breaks that pairing.
	/// </summary>
	private static readonly string[] attributes = new string[] {
			"RelationalOperatorUid",
			"ExternalID",
			"Inactive",
			"Name",
			"RelationalOperator",
			"ANSICode",
			"Notes",
			"DisplayOrder",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate",
			};
	/// <summary>
	/// All columns in the table
	/// </summary>
	public override string[] Attributes {
		get {
			return attributes;
		}
	}
	/// <summary>
	/// Each name here needs a matching key in GetRelationInfos, or lookups by relation name find
	/// nothing.
	/// </summary>
	private static readonly string[] relations = new string[] {
		"RelEduFormObservationItemRelationalOperator",
	};

	/// <summary>
	/// Exposed EntityObjectModel relations
	/// </summary>
	public override string[] Relations {
		get { return relations; }
	}

	private static readonly string[] uniqueindexes = new string[] {
		};
	private static readonly string[] largeProperties = new string [] {
		};

	/// <summary>
	/// Returns all large columns in the table
	/// </summary>
	public override string[] LargeProperties {
		get { return largeProperties; }
	}

	/// <summary>
	/// Returns all defined UniqueIndex column names
	/// </summary>
	public override string[] UniqueIndexes {
		get { return uniqueindexes; }
	}

	/// <summary>
	/// Null rather than empty: this table has no subclass discriminator, matching the null
	/// ClassMapColumn.
	/// </summary>
	private static readonly System.Collections.Generic.IDictionary<object,Type> classMaps = null;

	/// <summary>
	/// Mapping values to the type of the sub class
	/// </summary>
	public override IDictionary<object,Type> ClassMaps {
		get {
			return classMaps;
		}
	}

	///<summary>
	/// Return the list of fields that precisely define the uniqueness of the entity.
	///</summary>
	public override string[] GetUniqueIndexColumns(string uniqueIndex) {
		// No unique index is declared beyond the primary key, so there are never columns to
		// return.
		return null;
	}

	/// <summary>
	/// Dictionary holding addtional properties defined for this class.
	/// </summary>
	public override System.Collections.Specialized.StringDictionary ExtendedProperties {
		get {
			return extendedProperties;
		}
	}

	/// <summary>
	/// Static dictionary holding addtional properties defined for this class.
	/// </summary>
	private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new StringDictionary();

	/// <summary>
	/// True if this is a view.
	/// </summary>
	public override bool IsView
	{
		get
		{
			return false;
		}
	}

	/// <summary>
	/// True if this is a User Defined Function view.
	/// </summary>
	public override bool IsUDFView
	{
		get
		{
			return false;
		}
	}

	/// <summary>
	/// True if this class implements a custom Update command
	/// </summary>
	public override bool CustomUpdateCommand {
		get {
			return false;
		}
	}
	/// <summary>
	/// True if this class implements a custom Insert command
	/// </summary>
	public override bool CustomInsertCommand {
		get {
			return false;
		}
	}
	/// <summary>
	/// True if this class implements a custom Delete command
	/// </summary>
	public override bool CustomDeleteCommand {
		get {
			return false;
		}
	}


	/// <summary>
	/// A suffix added to the database name
	/// </summary>
	public override string DatabaseSuffix {
		get {
			return "";
		}
	}

	/// <summary>
	/// Column name that can hold classMap
	/// </summary>
	/// <returns></returns>
	public override string ClassMapColumn {
		get {
			return null;
		}
	}

	/// <summary>
	/// Returns a table for all object's base properties that are not overriden.
	/// </summary>
	protected override IDictionary GetRelationInfos()
	{
		IDictionary rs = new Hashtable(1);
		// Parent and child both join on RelationalOperatorUid; Rule.None means changing or
		// deleting an operator never cascades to observation items.
		rs.Add("RelEduFormObservationItemRelationalOperator", new RelationInfo(Factory, (typeof(ListRelationalOperator)), (typeof(RelEduFormObservationItem)), "RelationalOperatorUid", "RelationalOperatorUid", System.Data.Rule.None, System.Data.Rule.None));
		return rs;
	}

	/// <summary>
	/// Returns a object to use for database Primary key generation
	/// </summary>
	public override IPkInitializer GetPkInitializer() {
		// Keys are fresh GUIDs generated client side, so new rows have an identity before they are
		// saved.
		return new NewGuidPkInitializer();
	}
	/// <summary>
	/// Called by the EntityMap to return the basic schema for the datatable e.g. pk columns, unqiue columns, allow db nulls etc.
	/// </summary>
	/// <param name="table">The datatable to modify</param>
	protected override void WriteBasicSchema(System.Data.DataTable table)
	{
		DataColumn col;

				col = table.Columns.Add("RelationalOperatorUid", typeof(System.Guid) );
				// Unique is set here as well as through the primary key below, so duplicate GUIDs
				// in the loaded table are rejected.
				col.Unique = true;
					
				col = table.Columns.Add("ExternalID", typeof(string) );
				col.AllowDBNull = true;
							

				// Columns without AllowDBNull = true keep the DataColumn default, which also
				// allows nulls; the required set is enforced by IsRequired instead.
				col = table.Columns.Add("Inactive", typeof(bool) );
											

				col = table.Columns.Add("Name", typeof(string) );
											

				col = table.Columns.Add("RelationalOperator", typeof(string) );
											

				col = table.Columns.Add("ANSICode", typeof(string) );
				col.AllowDBNull = true;
							

				col = table.Columns.Add("Notes", typeof(string) );
				col.AllowDBNull = true;
							

				col = table.Columns.Add("DisplayOrder", typeof(int) );
											

				col = table.Columns.Add("UserDefined", typeof(short) );
											

				col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid) );
				col.AllowDBNull = true;
							

				col = table.Columns.Add("LastModifiedDate", typeof(DateTime) );
				// The primary key is set after every column exists so the key column is already
				// present when referenced.
				table.PrimaryKey = new DataColumn[] { table.Columns["RelationalOperatorUid"] };
	}

	/// <summary>
	/// Called by the EntityMap Schema method to create the relations in the dataset and therefore allow
	/// nested dataset xml of objects with relations to be created.
	/// </summary>
	/// <param name="table">The base datatable.</param>
	protected override void WriteRelations(System.Data.DataTable table)
	{
		// The relation is added only once per DataSet and only when the child table is loaded, so
		// building the schema twice or without the child table does not throw.
		if(table.DataSet.Relations["ListRelationalOperator*RelEduFormObservationItem.RelationalOperatorUid"] == null &&
			table.DataSet.Tables.Contains("RelEduFormObservationItem")) {

			DataRelation rel = table.DataSet.Relations.Add("ListRelationalOperator*RelEduFormObservationItem.RelationalOperatorUid", 
				table.DataSet.Tables["ListRelationalOperator"].Columns["RelationalOperatorUid"],
				table.DataSet.Tables["RelEduFormObservationItem"].Columns["RelationalOperatorUid"]);

			// Rule.None on the constraint matches the RelationInfo rules, so the DataSet also
			// never cascades parent key edits or deletes.
			rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
		}
	}

	/// <summary>
	/// Return whether the object has a particular property (column)
	/// </summary>
	public override bool HasColumn(string propName) {
		// Comparison is ordinal and case sensitive; "name" returns false although "Name" returns
		// true.
		foreach(var column in columns)
		{
			if(column == propName)
				return true;
		}
		return false;
	}
	/// <summary>
	/// Lists the columns that must hold a value; these match the columns left without AllowDBNull =
	/// true in WriteBasicSchema.
	/// </summary>
	public override bool IsRequired(string propName) {
		switch(propName) {
			case "RelationalOperatorUid":
				return true;
			case "Inactive":
				return true;
			case "Name":
				return true;
			case "RelationalOperator":
				return true;
			case "DisplayOrder":
				return true;
			case "UserDefined":
				return true;
			case "LastModifiedDate":
				return true;
			default:
				return false;
		}
	}

	/// <summary>
	/// Is this a hidden property
	/// </summary>
	public override bool IsHidden(string propName) {
		return false;
	}

	/// <summary>
	/// Is this a large property
	/// </summary>
	/// <param name="propName">Name of the column</param>
	public override bool IsLargeProperty(string propName) {
		return false;
	}

	/// <summary>
	/// Returns the preferred max length of the property as defined in the database.
	/// </summary>
	/// <param name="propName">Name of the column</param>
	/// <returns>max length of the property</returns>
	public override int GetPropertyMaxSize(string propName) {
		// Lengths are in characters for the VARCHAR columns; -1 means no limit is recorded, as for
		// Notes (TEXT) and non-string columns.
		switch(propName) {
			case "ExternalID":
				return 25;
			case "Name":
				return 50;
			case "RelationalOperator":
				return 15;
			case "ANSICode":
				return 10;
			default:
				return -1;
		}
	}
	/// <summary>
	/// Returns the preferred scale of the property as defined in the database.
	/// </summary>
	/// <param name="propName">Name of the column</param>
	/// <returns>scale of the property</returns>
	public override int GetPropertyScale(string propName) {
		return -1;
	}

	/// <summary>
	/// Returns the preferred precision of the property as defined in the database.
	/// </summary>
	/// <param name="propName">Name of the column</param>
	/// <returns>precision of the property</returns>
	public override int GetPropertyPrecision(string propName) {
		// Precision is given in decimal digits: INTEGER holds up to 10 digits, TINYINT up to 3 (0
		// to 255), although the .NET type is short.
		switch(propName) {
			case "DisplayOrder":
				return 10;
			case "UserDefined":
				return 3;
			default:
				return -1;
		}
	}

	/// <summary>
	/// Return the DateTimeBehavior for the given property name.
	/// </summary>
	/// <param name="propName">Name of the column</param>
	/// <returns>The DateTimeBehavior</returns>
	public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
		// LastModifiedDate is stored as UTC and is not converted by the framework; every other
		// date would be treated as local time.
		switch(propName) {
			default:
				return DateTimeBehavior.Local;
			case "LastModifiedDate":
				return DateTimeBehavior.None;
		}
	}

	/// <summary>
	/// Returns the database type name of the property as used for the database schema.
	/// </summary>
	/// <param name="propName">Name of the column</param>
	/// <returns>type name of the column</returns>
	public override string GetPropertyTypeName(string propName) {
		switch(propName) {
			case "RelationalOperatorUid":
				return "UNIQUEIDENTIFIER";
			case "ExternalID":
				return "VARCHAR";
			case "Inactive":
				return "BIT";
			case "Name":
				return "VARCHAR";
			case "RelationalOperator":
				return "VARCHAR";
			case "ANSICode":
				return "VARCHAR";
			case "Notes":
				return "TEXT";
			case "DisplayOrder":
				return "INTEGER";
			case "UserDefined":
				return "TINYINT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
			default:
				// Unknown names throw here, unlike GetPropertyType, which passes them to the base
				// class.
				throw new ApplicationException("Unable to find property " + propName);
		}
	}

	/// <summary>
	/// Returns the .NET type of the property
	/// </summary>
	/// <param name="propName">Name of the column</param>
	/// <returns>type of the column</returns>
	public override Type GetPropertyType(string propName) {
		switch(propName) {
			case "RelationalOperatorUid":
				return typeof(System.Guid);
			case "ExternalID":
				return typeof(string);
			case "Inactive":
				return typeof(bool);
			case "Name":
				return typeof(string);
			case "RelationalOperator":
				return typeof(string);
			case "ANSICode":
				return typeof(string);
			case "Notes":
				return typeof(string);
			case "DisplayOrder":
				return typeof(int);
			case "UserDefined":
				return typeof(short);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			case "LastModifiedDate":
				return typeof(DateTime);
			default:
				return base.GetPropertyType(propName);
		}
	}

	/// <summary>
	/// Returns the relation information of the relation if the named property is a Relation.
	/// </summary>
	/// <param name="propName">name of the property</param>
	/// <returns>RelationInfo</returns>
	public override RelationInfo GetPropertyRelationInfo(string propName) {
		switch(propName) {
			default:
				return null;
		}
	}
	public override string GetXmlPropertyRootName(string propName) {
		switch(propName) {
			default:
				throw new ApplicationException("Unable to find property " + propName);
		}
	}
}
}
