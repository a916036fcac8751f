/*
 * Pairs a typed factory for ListVaccineAdminHeaderInfo entities with the map that describes their
 * table to the Neo framework. The factory wraps a Guid key in a one-element array, or builds a
 * Qualifier from a format string, and hands off to the ObjectFactoryTable base, casting untyped
 * results back to typed lists. The map serves static column, attribute and relation arrays, builds
 * the DataTable schema and its cascade-delete link to ListVaccineAdmin, and answers per-property
 * questions through switches keyed on column names. The same twelve column names appear in the
 * arrays, WriteBasicSchema, GetPropertyTypeName and GetPropertyType, so adding or renaming a
 * column means editing all of them together.
 */
namespace cyviRix.Prm.BusinessObject {

using System;

using System.CodeDom.Compiler;
using System.Collections.Generic;

using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;


#region Factories
[ExcludeFromCodeCoverage]
public class ListVaccineAdminHeaderInfoFactory : ObjectFactoryTable<ListVaccineAdminHeaderInfo> {
	public ListVaccineAdminHeaderInfoFactory(ObjectContext context) : base(context) {
	}

	/// <summary>
	/// The key goes into a one-element array because the map declares exactly one primary-key
	/// column, VaccineAdminHeaderInfoUid.
	/// </summary>
	public ListVaccineAdminHeaderInfo CreateObject(Guid pkvalue) {
		return base.CreateObject(new object[] {pkvalue});
	}

	/// <summary>
	/// Calls the base ReloadObject with the same one-element key array that CreateObject builds.
	/// </summary>
	public ListVaccineAdminHeaderInfo ReplaceObject(Guid arg0) {
		return base.ReloadObject(new object[] {arg0});
	}

	public ListVaccineAdminHeaderInfo FindObject(Guid arg0) {
		return base.FindObject(arg0);
	}

	public IEntityObjectList<ListVaccineAdminHeaderInfo> Find(Qualifier q) {
		return base.Find(q);
	}

	/// <summary>
	/// Turns the format string and its arguments into a Qualifier and then takes the same base Find
	/// path as the overload above.
	/// </summary>
	public IEntityObjectList<ListVaccineAdminHeaderInfo> Find(string qualifierFormat, params object[] parameters) {
		var q = Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
	}

	/// <summary>
	/// Runs the named stored procedure through the base class; the cast goes through object because
	/// the base result is not statically typed as this list interface, and it throws
	/// InvalidCastException if the runtime list is of another type.
	/// </summary>
	public IEntityObjectList<ListVaccineAdminHeaderInfo> FetchEntityList(string sSPName, params Object[] args) {
		return (IEntityObjectList<ListVaccineAdminHeaderInfo>)(object)base.FindStoredProcedure(sSPName, args);
	}

	public IEntityObjectList<ListVaccineAdminHeaderInfo> FindAllObjects() {
		return (IEntityObjectList<ListVaccineAdminHeaderInfo>)(object)base.FindAllObjects();
	}

	/// <summary>
	/// Goes through the shared ObjectContext rather than this factory's own lookup methods, then
	/// casts the result the same way.
	/// </summary>
	public IEntityObjectList<ListVaccineAdminHeaderInfo> ReplaceEntityList(string sSPName, params Object[] args) {
		return (IEntityObjectList<ListVaccineAdminHeaderInfo>)(object)base.Context.ReplaceEntityList(sSPName, args);
	}

	/// <summary>
	/// Builds the Qualifier as Find does and passes the row cap to the base FindWithLimit.
	/// </summary>
	public IEntityObjectList<ListVaccineAdminHeaderInfo> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) {
		var q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<ListVaccineAdminHeaderInfo>)(object)base.FindWithLimit(limit, q);
	}
}

#endregion

#region Map
[ExcludeFromCodeCoverage]
public class ListVaccineAdminHeaderInfoMap : EntityMap {

	/// <summary>
	/// A null input yields an empty typed list, never null; the cast to EntityObjectCollection is
	/// what exposes AddRange.
	/// </summary>
	public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
		var resultList = new EntityObjectList<ListVaccineAdminHeaderInfo>();
		if(list != null){
			((EntityObjectCollection<ListVaccineAdminHeaderInfo>)resultList).AddRange(list);
		}
		return resultList;
	}

	/// <summary>
	/// The single primary-key column; CreateObject, ReplaceObject and FindObject all supply a value
	/// for it alone.
	/// </summary>
	private static readonly string[] pkcolumns = new string[] {"VaccineAdminHeaderInfoUid"};
	private static readonly string[] columns = new string[] {"VaccineAdminHeaderInfoUid", "Name", "ExternalID", "Header", "Footer", "Inactive", "Notes", "LastModifiedDate", "LastModifiedByUid", "UserDefined", "CenterHeader", "CenterFooter"};
	private static readonly string[] attributes = new string[] {"VaccineAdminHeaderInfoUid", "Name", "ExternalID", "Header", "Footer", "Inactive", "Notes", "LastModifiedDate", "LastModifiedByUid", "UserDefined", "CenterHeader", "CenterFooter"};
	/// <summary>
	/// Holds one relation name, which must equal the key added in GetRelationInfos.
	/// </summary>
	private static readonly string[] relations = new string[] {"ListVaccineAdminVaccineAdminHeaderInfo"};
	private static readonly string[] uniqueindexes = new string[] {};
	private static readonly string[] largeProperties = new string[] {};
	private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
	/// <summary>
	/// Stays null along with ClassMapColumn, so no column selects among alternative entity classes.
	/// </summary>
	private static readonly IDictionary<object, System.Type> classMaps = null;

	public override System.Type ObjectType {
		get { return typeof(ListVaccineAdminHeaderInfo); }
	}
	public override System.Type ObjectTypeList {
		get { return typeof(EntityObjectList<ListVaccineAdminHeaderInfo>); }
	}
	public override string TableName {
		get { return "ListVaccineAdminHeaderInfo"; }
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
	/// <summary>
	/// Returns null for any name; UniqueIndexes is empty, so no name has columns to report.
	/// </summary>
	public override string[] GetUniqueIndexColumns(string uniqueIndex) {
		return null;
	}
	public override System.Collections.Specialized.StringDictionary ExtendedProperties {
		get { return extendedProperties; }
	}
	/// <summary>
	/// Describes ListVaccineAdminHeaderInfo as parent and ListVaccineAdmin as child, joined on
	/// VaccineAdminHeaderInfoUid on both sides, with no update rule and cascading delete.
	/// </summary>
	protected override System.Collections.IDictionary GetRelationInfos() {
		System.Collections.IDictionary relations = new System.Collections.Hashtable(1);
		relations.Add("ListVaccineAdminVaccineAdminHeaderInfo",new Neo.Core.Util.RelationInfo(Factory, typeof(ListVaccineAdminHeaderInfo), typeof(ListVaccineAdmin), "VaccineAdminHeaderInfoUid", "VaccineAdminHeaderInfoUid", System.Data.Rule.None, System.Data.Rule.Cascade));
		return relations;
	}

	/// <summary>
	/// New rows get their key from a fresh Guid rather than from the database.
	/// </summary>
	public override IPkInitializer GetPkInitializer() {
		return new NewGuidPkInitializer();
	}

	/// <summary>
	/// Only the nullable columns get AllowDBNull set explicitly; assigning PrimaryKey at the end
	/// also makes the key column non-null and unique under ADO.NET rules.
	/// </summary>
	protected override void WriteBasicSchema(System.Data.DataTable table) {
		System.Data.DataColumn dataColumn;
		dataColumn = table.Columns.Add("VaccineAdminHeaderInfoUid", typeof(System.Guid));
		dataColumn.Unique = true;
		dataColumn = table.Columns.Add("Name", typeof(string));
		dataColumn.AllowDBNull = true;
		dataColumn = table.Columns.Add("ExternalID", typeof(string));
		dataColumn.AllowDBNull = true;
		dataColumn = table.Columns.Add("Header", typeof(string));
		dataColumn.AllowDBNull = true;
		dataColumn = table.Columns.Add("Footer", typeof(string));
		dataColumn.AllowDBNull = true;
		dataColumn = table.Columns.Add("Inactive", typeof(bool));
		dataColumn = table.Columns.Add("Notes", typeof(string));
		dataColumn.AllowDBNull = true;
		dataColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
		dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
		dataColumn.AllowDBNull = true;
		dataColumn = table.Columns.Add("UserDefined", typeof(short));
		dataColumn = table.Columns.Add("CenterHeader", typeof(bool));
		dataColumn = table.Columns.Add("CenterFooter", typeof(bool));

		table.PrimaryKey = new System.Data.DataColumn[] {table.Columns["VaccineAdminHeaderInfoUid"]};
	}

	/// <summary>
	/// The relation is added only once, and only if the ListVaccineAdmin table is already in the
	/// same DataSet; a second Add under the same name would throw. Once present, deleting a header
	/// row in the DataSet also deletes its ListVaccineAdmin rows.
	/// </summary>
	protected override void WriteRelations(System.Data.DataTable table) {
		if (table.DataSet.Relations["ListVaccineAdminHeaderInfo*ListVaccineAdmin.VaccineAdminHeaderInfoUid"] == null && table.DataSet.Tables.Contains("ListVaccineAdmin")) {
			var rel = table.DataSet.Relations.Add("ListVaccineAdminHeaderInfo*ListVaccineAdmin.VaccineAdminHeaderInfoUid", table.DataSet.Tables["ListVaccineAdminHeaderInfo"].Columns["VaccineAdminHeaderInfoUid"], table.DataSet.Tables["ListVaccineAdmin"].Columns["VaccineAdminHeaderInfoUid"]);
			rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
			rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
		}
	}

	/// <summary>
	/// Exact, case-sensitive linear match against the columns array; "name" returns false while
	/// "Name" returns true.
	/// </summary>
	public override bool HasColumn(string propName) {
		foreach(var c in columns) {
			if(c == propName) return true;
		}
		return false;
	}
	/// <summary>
	/// These six names are exactly the columns WriteBasicSchema leaves without an explicit
	/// AllowDBNull.
	/// </summary>
	public override bool IsRequired(string propName) {
		switch (propName) {
			case "VaccineAdminHeaderInfoUid":
			case "Inactive":
			case "LastModifiedDate":
			case "UserDefined":
			case "CenterHeader":
			case "CenterFooter":
				return true;
			default :
				return false;
		}
	}
	public override bool IsHidden(string propName) {
		return false;
	}
	public override bool IsLargeProperty(string propName) {
		return false;
	}
	/// <summary>
	/// Only the two VARCHAR columns get a size (100 for Name, 25 for ExternalID); every other name,
	/// including the TEXT columns, returns -1.
	/// </summary>
	public override int GetPropertyMaxSize(string propName) {
		switch (propName) {
			case "Name":
				return 100;
			case "ExternalID":
				return 25;
			default :
				return -1;
		}
	}
	public override int GetPropertyScale(string propName) {
		switch (propName) {
			default :
				return -1;
		}
	}
	/// <summary>
	/// UserDefined reports precision 3, matching its TINYINT type name, though its CLR type is
	/// short.
	/// </summary>
	public override int GetPropertyPrecision(string propName) {
		switch (propName) {
			case "UserDefined":
				return 3;
			default :
				return -1;
		}
	}
	/// <summary>
	/// Only LastModifiedDate is flagged Utc, matching the entity getter and setter that convert it
	/// to and from UTC.
	/// </summary>
	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
		switch (propName) {
			case "LastModifiedDate":
				return DateTimeBehavior.Utc;
			default :
				return DateTimeBehavior.None;
		}
	}
	/// <summary>
	/// An unknown name throws ApplicationException here, whereas GetPropertyType passes unknown
	/// names to the base class.
	/// </summary>
	public override string GetPropertyTypeName(string propName) {
		switch (propName) {
			case "VaccineAdminHeaderInfoUid":
				return "UNIQUEIDENTIFIER";
			case "Name":
				return "VARCHAR";
			case "ExternalID":
				return "VARCHAR";
			case "Header":
				return "TEXT";
			case "Footer":
				return "TEXT";
			case "Inactive":
				return "BIT";
			case "Notes":
				return "TEXT";
			case "LastModifiedDate":
				return "DATETIME";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "UserDefined":
				return "TINYINT";
			case "CenterHeader":
				return "BIT";
			case "CenterFooter":
				return "BIT";
			default :
				throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
	public override System.Type GetPropertyType(string propName) {
		switch (propName) {
			case "VaccineAdminHeaderInfoUid":
				return typeof(System.Guid);
			case "Name":
				return typeof(string);
			case "ExternalID":
				return typeof(string);
			case "Header":
				return typeof(string);
			case "Footer":
				return typeof(string);
			case "Inactive":
				return typeof(bool);
			case "Notes":
				return typeof(string);
			case "LastModifiedDate":
				return typeof(DateTime);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			case "UserDefined":
				return typeof(short);
			case "CenterHeader":
				return typeof(bool);
			case "CenterFooter":
				return typeof(bool);
			default :
				return base.GetPropertyType(propName);
		}
	}

	public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
		switch (propName) {
			default :
				return null;
		}
	}
	/// <summary>
	/// No property has an XML root name, so every name throws.
	/// </summary>
	public override string GetXmlPropertyRootName(string propName) {
		switch (propName) {
			default :
				throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}

#endregion

} // End of namespace
