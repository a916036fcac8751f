/*
 * Describes the RelChargeTicketCategorySP entity to the Neo object framework through three
 * classes. A relation wrapper gives typed lists over a parent's related rows, and a factory
 * creates, finds and reloads these entities by Guid key, qualifier or stored procedure. A map
 * reports table schema, columns, relations and per-property database metadata from static arrays
 * that all instances share. The factory and relation mostly call their base classes and cast the
 * results to the typed list or entity. WriteRelations links this table to a neighbouring table
 * only when that table is already in the DataSet.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Drawing;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
/// <summary>
/// Typed view over an ObjectRelationBase relation; each list getter creates a new empty list
/// through the context's entity map factory and lets the base class fill it.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class RelChargeTicketCategorySPRelation : ObjectRelationBase<RelChargeTicketCategorySP> {
	public RelChargeTicketCategorySPRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
	{
	}

	public RelChargeTicketCategorySPRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
	{
	}

	/// <summary>
	/// Returns a fresh list on each call, filled and made read-only by CopyToListAndMakeReadOnly.
	/// </summary>
	public IEntityObjectList<RelChargeTicketCategorySP> GetReadOnlyList()
	{
		IEntityObjectList<RelChargeTicketCategorySP> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketCategorySP>();
		this.CopyToListAndMakeReadOnly(list);
		return list;
	}

	public IEntityObjectList<RelChargeTicketCategorySP> GetSortedList(string propName, SortDirection dir)
	{
		IEntityObjectList<RelChargeTicketCategorySP> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketCategorySP>();
		this.CopyToListAndSort(list, propName, dir);
		return list;
	}

	/// <summary>
	/// One direction applies to the whole array of property names.
	/// </summary>
	public IEntityObjectList<RelChargeTicketCategorySP> GetSortedList(String[] propertyNames, SortDirection dir)
	{
		IEntityObjectList<RelChargeTicketCategorySP> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketCategorySP>();
		this.CopyToListAndSort(list, propertyNames, dir);
		return list;
	}

	/// <summary>
	/// The comparer alone decides the order; no property name or direction is passed.
	/// </summary>
	public IEntityObjectList<RelChargeTicketCategorySP> GetSortedList(IComparer comparer)
	{
		IEntityObjectList<RelChargeTicketCategorySP> list = ObjectContext.EntityMapFactory.CreateEntityList<RelChargeTicketCategorySP>();
		this.CopyToListAndSort(list, comparer);
		return list;
	}

	/// <summary>
	/// The explicit cast throws InvalidCastException if the base returns a list of another type; a
	/// null result passes through.
	/// </summary>
	public IEntityObjectList<RelChargeTicketCategorySP> Find(string qualifierFormat, params object[] parameters)
	{
		return (IEntityObjectList<RelChargeTicketCategorySP>)base.Find(qualifierFormat, parameters);
	}
}

/// <summary>
/// Typed front for ObjectFactoryTable; the entity's key is the single Guid column
/// RelChargeTicketCategorySPUid.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class RelChargeTicketCategorySPFactory : ObjectFactoryTable<RelChargeTicketCategorySP> {
	public RelChargeTicketCategorySPFactory(Neo.Core.ObjectContext context) : base(context)
	{
	}

	/// <summary>
	/// The base takes key values as an object array, so the one Guid is wrapped in a one-element
	/// array.
	/// </summary>
	public new RelChargeTicketCategorySP CreateObject(System.Guid pkvalue)
	{
		return (RelChargeTicketCategorySP)base.CreateObject(new object[] {pkvalue});
	}

	/// <summary>
	/// Delegates to ReloadObject with the key wrapped the same way as in CreateObject.
	/// </summary>
	public new RelChargeTicketCategorySP ReplaceObject(System.Guid arg0)
	{
		return (RelChargeTicketCategorySP)base.ReloadObject(new object[] {arg0});
	}

	public new RelChargeTicketCategorySP FindObject(System.Guid arg0)
	{
		return (RelChargeTicketCategorySP)base.FindObject(new object[]{arg0});
	}


	public new IEntityObjectList<RelChargeTicketCategorySP> Find(Qualifier q)
	{
		return base.Find(q);
	}

	/// <summary>
	/// Qualifier.Format combines the format string and parameters into a qualifier, then follows
	/// the same path as Find(Qualifier).
	/// </summary>
	public IEntityObjectList<RelChargeTicketCategorySP> Find(string qualifierFormat, params object[] parameters)
	{
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
	}

	/// <summary>
	/// Runs the named stored procedure through FindStoredProcedure and casts the result to the
	/// typed list.
	/// </summary>
	public new IEntityObjectList<RelChargeTicketCategorySP> FetchEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<RelChargeTicketCategorySP>)base.FindStoredProcedure(sSPName, args);
	}

	public new IEntityObjectList<RelChargeTicketCategorySP> FindAllObjects()
	{
		return (IEntityObjectList<RelChargeTicketCategorySP>)base.FindAllObjects();
	}

	/// <summary>
	/// Goes through the context's ReplaceEntityList rather than a factory base method.
	/// </summary>
	public new IEntityObjectList<RelChargeTicketCategorySP> ReplaceEntityList(string sSPName, params object[] args)
	{
		return (IEntityObjectList<RelChargeTicketCategorySP>)base.Context.ReplaceEntityList(sSPName, args);
	}

	/// <summary>
	/// Builds the qualifier as in Find and passes the row limit through to the base.
	/// </summary>
	public new IEntityObjectList<RelChargeTicketCategorySP> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
	{
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<RelChargeTicketCategorySP>)base.FindWithLimit(limit, q);
	}

}

/// <summary>
/// Static metadata for the RelChargeTicketCategorySP table; property getters return shared readonly
/// arrays, so callers see the same array instances.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class RelChargeTicketCategorySPMap : EntityMap {

	public override String[] PrimaryKeyColumns {
		get{ return pkcolumns; }
	}

	public override String[] Columns {
		get{ return columns; }
	}

	public override String[] Attributes {
		get{ return attributes; }
	}

	public override String[] Relations {
		get{ return relations; }
	}

	public override String[] LargeProperties {
		get{ return largeProperties; }
	}

	public override IDictionary<object, Type> ClassMaps {
		get{ return classMaps; }
	}

	/// <summary>
	/// A null input yields an empty typed list rather than null.
	/// </summary>
	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
	{
		EntityObjectList<RelChargeTicketCategorySP> ret = new EntityObjectList<RelChargeTicketCategorySP>();
		if (list != null) {
			ret.AddRange(list);
		}
		return ret;
	}

	public override Type ObjectType {
		get{ return typeof(RelChargeTicketCategorySP); }
	}

	public override Type ObjectTypeList {
		get{ return typeof(EntityObjectList<RelChargeTicketCategorySP>); }
	}

	public override String TableName {
		get{ return "RelChargeTicketCategorySP"; }
	}

	public override bool IsView {
		get{ return false; }
	}

	public override bool IsUDFView {
		get{ return false; }
	}

	public override bool CustomUpdateCommand {
		get{ return false; }
	}

	public override bool CustomInsertCommand {
		get{ return false; }
	}

	public override bool CustomDeleteCommand {
		get{ return false; }
	}

	public override String DatabaseSuffix {
		get{ return ""; }
	}

	public override String ClassMapColumn {
		get{ return null; }
	}

	public override String[] UniqueIndexes {
		get{ return uniqueindexes; }
	}

	/// <summary>
	/// Only the one known index name maps to columns: "IX_RelChargeTicketCategorySP" returns
	/// ChargeTicketSPUid and ProcedureCategoryUid, so the pair is indexed together; any other name
	/// returns null.
	/// </summary>
	public override String[] GetUniqueIndexColumns(string uniqueIndex)
	{
		if (uniqueIndex == "IX_RelChargeTicketCategorySP") {
			return new String[] {"ChargeTicketSPUid",  "ProcedureCategoryUid"};
		}
		return null;
	}

	public override StringDictionary ExtendedProperties {
		get{ return extendedProperties; }
	}

	/// <summary>
	/// Keys match the relations array. The first two entries name parent list tables with this type
	/// as child. The third makes this type the parent of RelChargeTicketSP, with cascading update
	/// and delete.
	/// </summary>
	protected override IDictionary GetRelationInfos()
	{
		IDictionary dict = new Hashtable(3);
		dict.Add("ChargeTicketSP", new RelationInfo(Factory, typeof(ListChargeTicketSP), typeof(RelChargeTicketCategorySP), "ChargeTicketSPUid" , "ChargeTicketSPUid"));
		dict.Add("ProcedureCategory", new RelationInfo(Factory, typeof(ListProcedureCategory), typeof(RelChargeTicketCategorySP), "ProcedureCategoryUid" , "ProcedureCategoryUid"));
		dict.Add("RelChargeTicketSPRelChargeTicketCategorySP", new RelationInfo(Factory, typeof(RelChargeTicketCategorySP), typeof(RelChargeTicketSP), "RelChargeTicketCategorySPUid" , "RelChargeTicketCategorySPUid", Rule.Cascade, Rule.Cascade));
		return dict;
	}

	/// <summary>
	/// New keys come from NewGuidPkInitializer, matching the Guid primary key column.
	/// </summary>
	public override IPkInitializer GetPkInitializer()
	{
		return new NewGuidPkInitializer();
	}

	/// <summary>
	/// Setting PrimaryKey makes the key column unique and non-null. The other columns with no
	/// AllowDBNull line keep the DataColumn default, so IsRequired is where they are marked
	/// required.
	/// </summary>
	protected override void WriteBasicSchema(DataTable table)
	{
		DataColumn dataColumn;
		dataColumn = table.Columns.Add("RelChargeTicketCategorySPUid", typeof(System.Guid));
		dataColumn.Unique = true;
		dataColumn = table.Columns.Add("ChargeTicketSPUid", typeof(System.Guid));
		dataColumn.AllowDBNull = true;
		dataColumn = table.Columns.Add("ProcedureCategoryUid", typeof(System.Guid));
		dataColumn.AllowDBNull = true;
		// Int16 here matches SMALLINT with precision 5 in the metadata methods below.
		dataColumn = table.Columns.Add("DisplayOrder", typeof(System.Int16));
		dataColumn = table.Columns.Add("Color", typeof(System.Int32));
		dataColumn.AllowDBNull = true;
		dataColumn = table.Columns.Add("Font", typeof(System.String));
		dataColumn.AllowDBNull = true;
		dataColumn = table.Columns.Add("Size", typeof(System.Double));
		dataColumn.AllowDBNull = true;
		// Held as Int16 in the DataTable and GetPropertyType, although its database type name is
		// TINYINT with precision 3.
		dataColumn = table.Columns.Add("UserDefined", typeof(System.Int16));
		dataColumn = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
		dataColumn.AllowDBNull = true;
		dataColumn = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
		table.PrimaryKey = new DataColumn[]{table.Columns["RelChargeTicketCategorySPUid"]};
	}

	/// <summary>
	/// Each relation is added only if no relation of that name exists and the other table is
	/// present, so repeated calls add each relation once. Names follow
	/// "ParentTable*ChildTable.Column". The body reads Tables["RelChargeTicketCategorySP"], so this
	/// table must already be in the DataSet.
	/// </summary>
	protected override void WriteRelations(DataTable table)
	{
		DataRelation dataRelation;
		if (table.DataSet.Relations["ListChargeTicketSP*RelChargeTicketCategorySP.ChargeTicketSPUid"] == null  && table.DataSet.Tables.Contains("ListChargeTicketSP")) {
			dataRelation = table.DataSet.Relations.Add("ListChargeTicketSP*RelChargeTicketCategorySP.ChargeTicketSPUid", table.DataSet.Tables["ListChargeTicketSP"].Columns["ChargeTicketSPUid"], table.DataSet.Tables["RelChargeTicketCategorySP"].Columns["ChargeTicketSPUid"]);
			dataRelation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
			dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		}
		// Updates to a category key cascade, but DeleteRule is None, so deleting a category row
		// does not remove the rows that point to it.
		if (table.DataSet.Relations["ListProcedureCategory*RelChargeTicketCategorySP.ProcedureCategoryUid"] == null  && table.DataSet.Tables.Contains("ListProcedureCategory")) {
			dataRelation = table.DataSet.Relations.Add("ListProcedureCategory*RelChargeTicketCategorySP.ProcedureCategoryUid", table.DataSet.Tables["ListProcedureCategory"].Columns["ProcedureCategoryUid"], table.DataSet.Tables["RelChargeTicketCategorySP"].Columns["ProcedureCategoryUid"]);
			dataRelation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
			dataRelation.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if (table.DataSet.Relations["RelChargeTicketCategorySP*RelChargeTicketSP.RelChargeTicketCategorySPUid"] == null  && table.DataSet.Tables.Contains("RelChargeTicketSP")) {
			dataRelation = table.DataSet.Relations.Add("RelChargeTicketCategorySP*RelChargeTicketSP.RelChargeTicketCategorySPUid", table.DataSet.Tables["RelChargeTicketCategorySP"].Columns["RelChargeTicketCategorySPUid"], table.DataSet.Tables["RelChargeTicketSP"].Columns["RelChargeTicketCategorySPUid"]);
			dataRelation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
			dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		}
	}

	/// <summary>
	/// Linear scan of the columns array using case-sensitive string equality, so "font" does not
	/// match "Font".
	/// </summary>
	public override bool HasColumn(string propName)
	{
		foreach (String colname in columns) {
			if (colname == propName) {
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Required properties are the key plus DisplayOrder, UserDefined and LastModifiedDate; any
	/// other name, including an unknown one, is optional.
	/// </summary>
	public override bool IsRequired(string propName)
	{
		switch (propName) {
			case "RelChargeTicketCategorySPUid": return true;
			case "DisplayOrder": return true;
			case "UserDefined": return true;
			case "LastModifiedDate": return true;
		}
		return false;
	}

	/// <summary>
	/// The empty switch means every property, known or not, reports not hidden.
	/// </summary>
	public override bool IsHidden(string propName)
	{
		switch (propName) {
		}
		return false;
	}

	public  override bool IsLargeProperty(string propName)
	{
		switch (propName) {
		}
		return false;
	}

	/// <summary>
	/// Only Font has a size limit (50); -1 is returned for every other name.
	/// </summary>
	public override int GetPropertyMaxSize(string propName)
	{
		switch (propName) {
			case "Font": return 50;
		}
		return -1;
	}

	public override int GetPropertyScale(string propName)
	{
		switch (propName) {
		}
		return -1;
	}

	/// <summary>
	/// Precision is set only for the three integer columns, for example 5 for DisplayOrder; -1 is
	/// returned for any other name.
	/// </summary>
	public override int GetPropertyPrecision(string propName)
	{
		switch (propName) {
			case "DisplayOrder": return 5;
			case "Color": return 10;
			case "UserDefined": return 3;
		}
		return -1;
	}

	/// <summary>
	/// Only LastModifiedDate is treated as UTC; every other name, date or not, gets Local.
	/// </summary>
	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
	{
		switch (propName) {
			case "LastModifiedDate": return DateTimeBehavior.Utc;
		}
		return DateTimeBehavior.Local;
	}

	/// <summary>
	/// Unlike GetPropertyType, an unknown name throws ApplicationException here instead of
	/// deferring to the base.
	/// </summary>
	public override string GetPropertyTypeName(string propName)
	{
		switch (propName) {
			case "RelChargeTicketCategorySPUid": return "UNIQUEIDENTIFIER";
			case "ChargeTicketSPUid": return "UNIQUEIDENTIFIER";
			case "ProcedureCategoryUid": return "UNIQUEIDENTIFIER";
			case "DisplayOrder": return "SMALLINT";
			case "Color": return "INTEGER";
			case "Font": return "VARCHAR";
			case "Size": return "FLOAT";
			case "UserDefined": return "TINYINT";
			case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			case "LastModifiedDate": return "DATETIME";
		}
		throw new System.ApplicationException("Unable to find property " + propName);
	}

	/// <summary>
	/// Names outside the ten columns fall through to the base implementation.
	/// </summary>
	public override System.Type GetPropertyType(string propName)
	{
		switch (propName) {
			case "RelChargeTicketCategorySPUid": return typeof(System.Guid);
			case "ChargeTicketSPUid": return typeof(System.Guid);
			case "ProcedureCategoryUid": return typeof(System.Guid);
			case "DisplayOrder": return typeof(System.Int16);
			case "Color": return typeof(System.Int32);
			case "Font": return typeof(System.String);
			case "Size": return typeof(System.Double);
			case "UserDefined": return typeof(System.Int16);
			case "LastModifiedByUid": return typeof(System.Guid);
			case "LastModifiedDate": return typeof(System.DateTime);
		}
		return base.GetPropertyType(propName);
	}

	/// <summary>
	/// Only the two foreign-key columns resolve, with the same arguments as their GetRelationInfos
	/// entries; any other name returns null.
	/// </summary>
	public override RelationInfo GetPropertyRelationInfo(string propName)
	{
		if (propName == "ChargeTicketSPUid") {
			return new RelationInfo(Factory, typeof(ListChargeTicketSP), typeof(RelChargeTicketCategorySP), "ChargeTicketSPUid" , "ChargeTicketSPUid");
		}
		if (propName == "ProcedureCategoryUid") {
			return new RelationInfo(Factory, typeof(ListProcedureCategory), typeof(RelChargeTicketCategorySP), "ProcedureCategoryUid" , "ProcedureCategoryUid");
		}
		return null;
	}

	/// <summary>
	/// No property has an XML root name, so every call throws.
	/// </summary>
	public override string GetXmlPropertyRootName(string propName)
	{
		throw new System.ApplicationException("Unable to find property " + propName);
	}

	private static readonly String[] pkcolumns = new string[] {"RelChargeTicketCategorySPUid"};
	/// <summary>
	/// HasColumn scans this array; it lists the same names in the same order as attributes.
	/// </summary>
	private static readonly String[] columns = new string[] {"RelChargeTicketCategorySPUid", "ChargeTicketSPUid", "ProcedureCategoryUid", "DisplayOrder", "Color", "Font", "Size", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
	private static readonly String[] attributes = new string[] {"RelChargeTicketCategorySPUid", "ChargeTicketSPUid", "ProcedureCategoryUid", "DisplayOrder", "Color", "Font", "Size", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
	/// <summary>
	/// These names must match the keys added in GetRelationInfos.
	/// </summary>
	private static readonly String[] relations = new string[] {"ChargeTicketSP", "ProcedureCategory", "RelChargeTicketSPRelChargeTicketCategorySP"};
	private static readonly String[] uniqueindexes = new string[] {"IX_RelChargeTicketCategorySP"};
	/// <summary>
	/// Empty and shared by all map instances through ExtendedProperties.
	/// </summary>
	private static readonly StringDictionary extendedProperties = new StringDictionary();
	private static readonly String[] largeProperties = new string[]{};

	#pragma warning disable 0414
	private static readonly IDictionary<object, Type> classMaps = null;

}


} // namespace
