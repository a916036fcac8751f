/*
 * Describes to the Neo entity framework how the RelPracticeProcedureForEligibilityCheck table maps
 * onto its entity type: its five columns, their SQL and CLR types, which are required, its Guid
 * primary key, and its two parent relations, to ListProcedure through ProcedureUid and to
 * PracticeSettings through PracticeSettingsUid. The column, attribute and relation arrays are
 * static, so every map instance shares them. WriteBasicSchema builds the in-memory DataTable
 * columns and key, and WriteRelations then links that table to parent tables already present in
 * the same DataSet. The per-property lookups are switch tables keyed by column name and must be
 * kept in step with the columns array.
 */
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject {
[ExcludeFromCodeCoverage]
public class RelPracticeProcedureForEligibilityCheckMap : Neo.Framework.EntityMap {

	/// <summary>
	/// Builds a new two-entry map on every call, keyed by the same names as the relations array.
	/// Each RelationInfo pairs the parent type with this child type and uses the same-named key
	/// column on both sides, so adding a relation means changing this method, the relations array
	/// and GetPropertyRelationInfo together.
	/// </summary>
	protected override System.Collections.IDictionary GetRelationInfos() {
		System.Collections.IDictionary dictionary=new System.Collections.Hashtable(2);
		dictionary.Add("Procedure",new RelationInfo(Factory,typeof(ListProcedure),typeof(RelPracticeProcedureForEligibilityCheck),"ProcedureUid","ProcedureUid"));
		dictionary.Add("PracticeSettings",new RelationInfo(Factory,typeof(PracticeSettings),typeof(RelPracticeProcedureForEligibilityCheck),"PracticeSettingsUid","PracticeSettingsUid"));
		return dictionary;
	}

	/// <summary>
	/// A single-column key whose values come from the NewGuidPkInitializer returned by
	/// GetPkInitializer.
	/// </summary>
	private static readonly string[] pkcolumns=new string[]{"RelPracticeProcedureForEligibilityCheckUid"};
	public override string[] PrimaryKeyColumns {get{return pkcolumns;}}
	/// <summary>
	/// The spelling and order here must match the columns added in WriteBasicSchema and the case
	/// labels below; HasColumn searches only this array.
	/// </summary>
	private static readonly string[] columns={"RelPracticeProcedureForEligibilityCheckUid","PracticeSettingsUid","ProcedureUid","LastModifiedDate","LastModifiedByUid"};
	public override string[] Columns {get{return columns;}}

	private static readonly string[] attributes={"RelPracticeProcedureForEligibilityCheckUid","PracticeSettingsUid","ProcedureUid","LastModifiedDate","LastModifiedByUid"};
	public override string[] Attributes {get{return attributes;}}

	private static readonly string[] relations=new string[]{"Procedure","PracticeSettings"};
	public override string[] Relations {get{return relations;}}
	/// <summary>
	/// Both arrays are empty, which is consistent with GetUniqueIndexColumns returning null for any
	/// index name and IsLargeProperty returning false for every property.
	/// </summary>
	private static readonly string[] uniqueindexes={};
	public override string[] UniqueIndexes {get{return uniqueindexes;}}
	private static readonly string[] largeProperties={};
	public override string[] LargeProperties {get{return largeProperties;}}

	private static readonly System.Collections.Specialized.StringDictionary extendedProperties=new System.Collections.Specialized.StringDictionary();
	public override System.Collections.Specialized.StringDictionary ExtendedProperties {get{return extendedProperties;}}
	/// <summary>
	/// Null, as is ClassMapColumn below, so this map names no column or type table for choosing a
	/// subtype per row.
	/// </summary>
	private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps=null;
	public override System.Collections.Generic.IDictionary<object, Type> ClassMaps {get{return classMaps;}}
	public override string TableName {get{return "RelPracticeProcedureForEligibilityCheck";}}
	public override bool IsView {get {return false;}}
	public override bool IsUDFView {get {return false;}}
	public override bool CustomUpdateCommand {get {return false;}}
	public override bool CustomInsertCommand {get {return false;}}
	public override bool CustomDeleteCommand {get {return false;}}
	public override string DatabaseSuffix {get {return "";}}
	public override string ClassMapColumn { get { return null; } }

	/// <summary>
	/// Wraps the given entities in a typed list; a null argument yields an empty list rather than
	/// null.
	/// </summary>
	public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list){
		IEntityObjectList entities = new EntityObjectList<RelPracticeProcedureForEligibilityCheck>();
		if (list != null) {
			((EntityObjectCollection<RelPracticeProcedureForEligibilityCheck>)entities).AddRange(list);
		}
		return entities;
	}

	public override Type ObjectType { get { return typeof(RelPracticeProcedureForEligibilityCheck); }}
	public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelPracticeProcedureForEligibilityCheck>); }}
	public override string[] GetUniqueIndexColumns(string uniqueIndex) {
		return null;
	}

	/// <summary>
	/// A new instance is returned on each call, and it supplies a fresh Guid key for each new row.
	/// </summary>
	public override Neo.Core.IPkInitializer GetPkInitializer () {
		return new Neo.Framework.NewGuidPkInitializer();
	}

	/// <summary>
	/// Only the key column is marked Unique, and the primary key is set after all five columns
	/// exist because it refers to a column by name.
	/// </summary>
	protected override void WriteBasicSchema(System.Data.DataTable table) {
		DataColumn dataColumn;
		dataColumn=table.Columns.Add("RelPracticeProcedureForEligibilityCheckUid", typeof(System.Guid));
		dataColumn.Unique=true;
		dataColumn=table.Columns.Add("PracticeSettingsUid", typeof(System.Guid));
		dataColumn=table.Columns.Add("ProcedureUid", typeof(System.Guid));
		dataColumn=table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
		dataColumn=table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
		// At this point dataColumn holds the last column added, so only LastModifiedByUid is
		// explicitly allowed nulls; it is also the one column IsRequired reports as optional.
		dataColumn.AllowDBNull=true;
		table.PrimaryKey=new DataColumn[]{table.Columns["RelPracticeProcedureForEligibilityCheckUid"]};
	}

	/// <summary>
	/// Each relation is added only when no relation of that name exists yet and the parent table is
	/// already loaded in the DataSet. A second call therefore adds nothing, and a parent table
	/// loaded after this call stays unlinked until the method runs again. The names follow the
	/// pattern Parent*Child.Column.
	/// </summary>
	protected override void WriteRelations(System.Data.DataTable table) {
		System.Data.DataRelation dataRelation;
		if (null == table.DataSet.Relations["ListProcedure*RelPracticeProcedureForEligibilityCheck.ProcedureUid"])
			if (table.DataSet.Tables.Contains("ListProcedure")){
				dataRelation=table.DataSet.Relations.Add("ListProcedure*RelPracticeProcedureForEligibilityCheck.ProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["RelPracticeProcedureForEligibilityCheck"].Columns["ProcedureUid"]);
				// Rule.None means changing or deleting a parent key value does not cascade to the
				// rows of this table.
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		// Same guarded pattern as above, for the PracticeSettings parent.
		if (null == table.DataSet.Relations["PracticeSettings*RelPracticeProcedureForEligibilityCheck.PracticeSettingsUid"])
			if (table.DataSet.Tables.Contains("PracticeSettings")){
				dataRelation=table.DataSet.Relations.Add("PracticeSettings*RelPracticeProcedureForEligibilityCheck.PracticeSettingsUid", table.DataSet.Tables["PracticeSettings"].Columns["PracticeSettingsUid"], table.DataSet.Tables["RelPracticeProcedureForEligibilityCheck"].Columns["PracticeSettingsUid"]);
				dataRelation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				dataRelation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
	}

	/// <summary>
	/// A linear, case-sensitive search; for example "procedureuid" returns false.
	/// </summary>
	public override bool HasColumn(string propName) {
		foreach (string colName in columns)
			if (colName == propName) return true;
		return false;
	}
	/// <summary>
	/// Four of the five columns are required, all except LastModifiedByUid; unknown names return
	/// false rather than throwing.
	/// </summary>
	public override bool IsRequired(string propName) {
		switch (propName) {
			case "RelPracticeProcedureForEligibilityCheckUid": return true;
			case "PracticeSettingsUid": return true;
			case "ProcedureUid": return true;
			case "LastModifiedDate": return true;
			default:
				return false;
		}
	}
	/// <summary>
	/// Returns false for every name, known or not.
	/// </summary>
	public override bool IsHidden(string propName) {
		switch (propName) {
			default:
				return false;
		}
	}
	public override bool IsLargeProperty(string propName) {
		switch (propName) {
			default:
				return false;
		}
	}
	/// <summary>
	/// Returns -1 for every name, including unknown ones; the scale and precision lookups below
	/// behave the same way.
	/// </summary>
	public override int GetPropertyMaxSize(string propName) {
		switch (propName) {
			default:
				return -1;
		}
	}
	public override int GetPropertyScale(string propName) {
		switch (propName) {
			default:
				return -1;
		}
	}
	public override int GetPropertyPrecision(string propName) {
		switch (propName) {
			default:
				return -1;
		}
	}
	/// <summary>
	/// Only LastModifiedDate is flagged as UTC; every other name, including unknown ones, gets
	/// None.
	/// </summary>
	public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
		switch (propName) {
			case "LastModifiedDate": return Neo.Core.DateTimeBehavior.Utc;
			default:
				return Neo.Core.DateTimeBehavior.None;
		}
	}
	/// <summary>
	/// Unknown names throw ApplicationException here, whereas GetPropertyType below passes unknown
	/// names to the base class.
	/// </summary>
	public override string GetPropertyTypeName(string propName) {
		switch (propName) {
			case "RelPracticeProcedureForEligibilityCheckUid": return "UNIQUEIDENTIFIER";
			case "PracticeSettingsUid": return "UNIQUEIDENTIFIER";
			case "ProcedureUid": return "UNIQUEIDENTIFIER";
			case "LastModifiedDate": return "DATETIME";
			case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
			default:
				throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
	public override Type GetPropertyType(string propName) {
		switch (propName) {
			case "RelPracticeProcedureForEligibilityCheckUid": return typeof(System.Guid);
			case "PracticeSettingsUid": return typeof(System.Guid);
			case "ProcedureUid": return typeof(System.Guid);
			case "LastModifiedDate": return typeof(System.DateTime);
			case "LastModifiedByUid": return typeof(System.Guid);
			default:
				return base.GetPropertyType(propName);
		}
	}
	/// <summary>
	/// Builds the same RelationInfo values as GetRelationInfos, but keyed by foreign-key column
	/// name instead of relation name; the key and the two audit columns return null.
	/// </summary>
	public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
		switch (propName) {
			case "ProcedureUid":
				return new Neo.Core.Util.RelationInfo(Factory, typeof(ListProcedure), typeof(RelPracticeProcedureForEligibilityCheck), "ProcedureUid", "ProcedureUid");
			case "PracticeSettingsUid":
				return new Neo.Core.Util.RelationInfo(Factory, typeof(PracticeSettings), typeof(RelPracticeProcedureForEligibilityCheck), "PracticeSettingsUid", "PracticeSettingsUid");
			default:
				return null;
		}
	}
	/// <summary>
	/// Throws ApplicationException for every name, since no case is listed.
	/// </summary>
	public override string GetXmlPropertyRootName(string propName) {
		switch (propName) {
			default:
				throw new System.ApplicationException("Unable to find property " + propName);
		}
	}
}
}
