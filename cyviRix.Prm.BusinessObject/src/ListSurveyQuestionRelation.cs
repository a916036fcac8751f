/*
 * Describes one table to a persistence framework through three cooperating types. The relation
 * wrapper turns its related rows into new typed lists for read-only, sorted or filtered views. The
 * factory wraps key, qualifier, stored-procedure and whole-table lookups and casts their results
 * to the typed list or entity. The map reports the table's columns, key, null rules, sizes, SQL
 * type names and eleven relations to other tables, both as relation-info objects and as ADO.NET
 * DataRelations. The same column set is spelled out separately in the schema writer, the static
 * arrays and several switch statements, so adding or renaming a column means updating each of
 * them.
 */
using System;
using Neo.Core;
using Neo.Framework;
using System.Data;

namespace cyviRix.Prm.BusinessObject {

/// <summary>
/// Typed view over one named relation of an owning entity; each method builds a fresh list from the
/// context's entity map factory and hands it to a base helper to fill.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListSurveyQuestionRelation : ObjectRelationBase<ListSurveyQuestion> {
	/// <summary>
	/// Passes the owning entity and the relation name straight to the base class; no update or
	/// delete rule is given here.
	/// </summary>
	public ListSurveyQuestionRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) { }

	/// <summary>
	/// Same as the two-argument form, but also forwards System.Data.Rule values for update and
	/// delete to the base.
	/// </summary>
	public ListSurveyQuestionRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) { }

	/// <summary>
	/// Each call creates a new list object, so two calls return distinct list instances; the base
	/// helper fills it and applies the read-only setting.
	/// </summary>
	public IEntityObjectList<ListSurveyQuestion> GetReadOnlyList() {
		IEntityObjectList<ListSurveyQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveyQuestion>();
		this.CopyToListAndMakeReadOnly(list);
		return list;
	}

	/// <summary>
	/// Sorts by a single property name in the given direction; the name must match a property the
	/// base sorter can resolve.
	/// </summary>
	public IEntityObjectList<ListSurveyQuestion> GetSortedList(string propName, SortDirection dir) {
		IEntityObjectList<ListSurveyQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveyQuestion>();
		this.CopyToListAndSort(list, propName, dir);
		return list;
	}

	/// <summary>
	/// Sorts by several property names with one shared direction for all of them.
	/// </summary>
	public IEntityObjectList<ListSurveyQuestion> GetSortedList(string[] propertyNames, SortDirection dir) {
		IEntityObjectList<ListSurveyQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveyQuestion>();
		this.CopyToListAndSort(list, propertyNames, dir);
		return list;
	}

	/// <summary>
	/// Takes a non-generic IComparer, so the comparer receives the entities as plain objects and
	/// must cast them itself.
	/// </summary>
	public IEntityObjectList<ListSurveyQuestion> GetSortedList(System.Collections.IComparer comparer) {
		IEntityObjectList<ListSurveyQuestion> list = ObjectContext.EntityMapFactory.CreateEntityList<ListSurveyQuestion>();
		this.CopyToListAndSort(list, comparer);
		return list;
	}

	/// <summary>
	/// Delegates the qualifier format and parameters to the base Find; the explicit cast passes a
	/// null through and throws InvalidCastException if the result is not a typed list of this
	/// entity.
	/// </summary>
	public IEntityObjectList<ListSurveyQuestion> Find(string qualifierFormat, params object[] parameters) {
		return (IEntityObjectList<ListSurveyQuestion>)base.Find(qualifierFormat, parameters);
	}
} //end of class ListSurveyQuestionRelation


/// <summary>
/// Typed front end over the generic table factory; each method turns its typed arguments into the
/// object arrays or Qualifier the base expects and casts the result.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListSurveyQuestionFactory : ObjectFactoryTable<ListSurveyQuestion> {
	/// <summary>
	/// The context is handed to the base factory, and ReplaceEntityList later reads it back through
	/// Context.
	/// </summary>
	public ListSurveyQuestionFactory(ObjectContext context) : base(context) { }

	/// <summary>
	/// The single Guid is wrapped in a one-element array because the map's key list holds just
	/// SurveyQuestionUid; a two-column key would need two values here.
	/// </summary>
	public ListSurveyQuestion CreateObject(System.Guid pkvalue) {
		return(ListSurveyQuestion)this.CreateObject(new object[] { pkvalue });
	}

	/// <summary>
	/// Goes through ReloadObject rather than CreateObject or FindObject, with the key wrapped the
	/// same way.
	/// </summary>
	public ListSurveyQuestion ReplaceObject(System.Guid arg0) {
		return (ListSurveyQuestion) ReloadObject(new object[] {arg0});
	}

	/// <summary>
	/// Looks up by the single Guid key; the cast passes a null result through unchanged.
	/// </summary>
	public ListSurveyQuestion FindObject(System.Guid arg0) {
		return(ListSurveyQuestion) this.FindObject(new object[] { arg0 });
	}

	/// <summary>
	/// Declared with new to hide the base Find(Qualifier) so callers see the typed list; base.Find
	/// returns it without a cast.
	/// </summary>
	public new IEntityObjectList<ListSurveyQuestion> Find(Qualifier q) {
		return base.Find(q);
	}

	/// <summary>
	/// Builds the Qualifier from the format string and its parameters first, then reuses the base
	/// qualifier search.
	/// </summary>
	public IEntityObjectList<ListSurveyQuestion> Find(string qualifierFormat, params object[] parameters) {
		Qualifier q = Qualifier.Format(qualifierFormat, parameters);
		return base.Find(q);
	}

	/// <summary>
	/// Runs the named stored procedure with the given arguments and casts whatever list it returns
	/// to the typed list.
	/// </summary>
	public IEntityObjectList<ListSurveyQuestion> FetchEntityList(string sSPName, params object[] args) {
		return (IEntityObjectList<ListSurveyQuestion>)base.FindStoredProcedure(sSPName, args);
	}

	/// <summary>
	/// Unfiltered read of the whole table, cast to the typed list.
	/// </summary>
	public IEntityObjectList<ListSurveyQuestion> FindAllObjects() {
		return (IEntityObjectList<ListSurveyQuestion>)base.FindAllObjects();
	}

	/// <summary>
	/// Unlike the other finders this goes through the context rather than the base factory, still
	/// keyed by stored procedure name and arguments.
	/// </summary>
	public IEntityObjectList<ListSurveyQuestion> ReplaceEntityList(string sSPName, params object[] args) {
		return (IEntityObjectList<ListSurveyQuestion>)this.Context.ReplaceEntityList(sSPName, args);
	}

	/// <summary>
	/// The limit is passed as a separate argument alongside the qualifier built from the format and
	/// parameters.
	/// </summary>
	public IEntityObjectList<ListSurveyQuestion> FindWithLimit(Int32 limit, string qualifierFormat, params object[] parameters) {
		Qualifier qual = Qualifier.Format(qualifierFormat, parameters);
		return (IEntityObjectList<ListSurveyQuestion>)base.FindWithLimit(limit, qual);
	}
} //end of class ListSurveyQuestionFactory


/// <summary>
/// Static metadata for the table: what the framework reads to build DataTables, validate properties
/// and follow relations.
/// </summary>
[System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
public class ListSurveyQuestionMap : EntityMap {
	/// <summary>
	/// A null input yields an empty list instead of an exception; otherwise every element is added
	/// via AddRange into a new typed list.
	/// </summary>
	public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
		EntityObjectList<ListSurveyQuestion> result = new EntityObjectList<ListSurveyQuestion>();
		if (list != null)
			result.AddRange(list);
		return result;
	}

	public override System.Type ObjectType { get { return typeof(ListSurveyQuestion); } }
	public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ListSurveyQuestion>); } }
	/// <summary>
	/// WriteRelations looks this table up in the DataSet by this same literal, so the two must stay
	/// equal.
	/// </summary>
	public override string TableName { get { return "ListSurveyQuestion"; } }
	public override string[] PrimaryKeyColumns { get { return ListSurveyQuestionMap.pkcolumns; } }
	public override string[] Columns { get { return ListSurveyQuestionMap.columns; } }
	public override string[] Attributes { get { return ListSurveyQuestionMap.attributes; } }
	public override string[] Relations { get { return ListSurveyQuestionMap.relations; } }
	public override string[] LargeProperties { get { return ListSurveyQuestionMap.largeProperties; } }
	/// <summary>
	/// Returns the static null field, matching ClassMapColumn being null.
	/// </summary>
	public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return ListSurveyQuestionMap.classMaps; } }
	public override bool IsView { get { return false; } }
	public override bool IsUDFView { get { return false; } }
	public override bool CustomUpdateCommand { get { return false; } }
	public override bool CustomInsertCommand { get { return false; } }
	public override bool CustomDeleteCommand { get { return false; } }
	public override string DatabaseSuffix { get { return ""; } }
	/// <summary>
	/// No discriminator column is declared, which goes with the null ClassMaps.
	/// </summary>
	public override string ClassMapColumn { get { return null; } }
	/// <summary>
	/// The backing array is empty, so no unique index is declared.
	/// </summary>
	public override string[] UniqueIndexes {
		get {
			return ListSurveyQuestionMap.uniqueindexes;
		}
	}

	/// <summary>
	/// Returns null for any name, consistent with UniqueIndexes being empty.
	/// </summary>
	public override string[] GetUniqueIndexColumns(string uniqueIndex) {
		return null;
	}

	/// <summary>
	/// Returns one static dictionary, so every map instance shares it and any entry a caller adds
	/// is seen by all of them.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Security", "CA2104:DoNotDeclareReadOnlyMutableReferenceTypes")]
	public override System.Collections.Specialized.StringDictionary ExtendedProperties {
		get {
			return ListSurveyQuestionMap.extendedProperties;
		}
	}

	/// <summary>
	/// Keys match the relations array one for one; the Hashtable capacity of 11 equals the entry
	/// count, and Hashtable.Add throws ArgumentException on a duplicate key. Arguments run factory,
	/// parent type, child type, parent column, child column.
	/// </summary>
	protected override System.Collections.IDictionary GetRelationInfos() {
		System.Collections.IDictionary dicRelationInfo = new System.Collections.Hashtable(11);
		// The first six entries have this table as the child holding a nullable or required
		// foreign key; none of them passes Rule values.
		dicRelationInfo.Add("Disease", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListDisease), typeof(ListSurveyQuestion), "DiseaseUid", "DiseaseUid"));
		dicRelationInfo.Add("HistoryGroup", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListHistoryGroup), typeof(ListSurveyQuestion), "HistoryGroupUid", "HistoryGroupUid"));
		dicRelationInfo.Add("Question", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListQuestion), typeof(ListSurveyQuestion), "QuestionUid", "QuestionUid"));
		dicRelationInfo.Add("SurveyAnswerGroup", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListSurveyAnswerGroup), typeof(ListSurveyQuestion), "SurveyAnswerGroupUid", "SurveyAnswerGroupUid"));
		dicRelationInfo.Add("SurveyControlType", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListSurveyControlType), typeof(ListSurveyQuestion), "SurveyControlTypeUid", "SurveyControlTypeUid"));
		dicRelationInfo.Add("RelRosSystemSymptom", new Neo.Core.Util.RelationInfo(this.Factory, typeof(RelRosSystemSymptom), typeof(ListSurveyQuestion), "RelRosSystemSymptomUid", "RelRosSystemSymptomUid"));
		// The last five entries make this table the parent whose SurveyQuestionUid other tables
		// reference; their trailing Rule values are all None except two.
		dicRelationInfo.Add("ListScantronSurveyFormFieldsSurveyQuestion", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListSurveyQuestion), typeof(ListScantronSurveyFormFields), "SurveyQuestionUid", "SurveyQuestionUid", System.Data.Rule.None, System.Data.Rule.None));
		// The only entry whose child column name differs from the parent's: the child's
		// NextSurveyQuestionUid points at SurveyQuestionUid.
		dicRelationInfo.Add("RelSurveyAnswerGroupSurveyAnswerNextSurveyQuestion", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListSurveyQuestion), typeof(RelSurveyAnswerGroupSurveyAnswer), "SurveyQuestionUid", "NextSurveyQuestionUid", System.Data.Rule.None, System.Data.Rule.None));
		dicRelationInfo.Add("RelSurveyAnswerGroupSurveyQuestionSurveyQuestion", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListSurveyQuestion), typeof(RelSurveyAnswerGroupSurveyQuestion), "SurveyQuestionUid", "SurveyQuestionUid", System.Data.Rule.None, System.Data.Rule.None));
		// Carries Cascade as its last Rule, matching the Cascade DeleteRule WriteRelations sets on
		// this same relation.
		dicRelationInfo.Add("RelSurveySectionSurveyQuestionSurveyQuestion", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListSurveyQuestion), typeof(RelSurveySectionSurveyQuestion), "SurveyQuestionUid", "SurveyQuestionUid", System.Data.Rule.None, System.Data.Rule.Cascade));
		dicRelationInfo.Add("SurveyResponseSurveyQuestion", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListSurveyQuestion), typeof(SurveyResponse), "SurveyQuestionUid", "SurveyQuestionUid", System.Data.Rule.None, System.Data.Rule.Cascade));
		return dicRelationInfo;
	}

	/// <summary>
	/// Returns a new initializer on each call.
	/// </summary>
	public override IPkInitializer GetPkInitializer() {
		return new NewGuidPkInitializer();
	}

	/// <summary>
	/// Adds columns in the same order as the columns array. DataColumn.AllowDBNull already defaults
	/// to true, so columns not marked here still accept nulls in the DataTable; required-ness is
	/// reported separately by IsRequired.
	/// </summary>
	protected override void WriteBasicSchema(System.Data.DataTable table) {
		DataColumn column;
		// Unique is set on the key column, and assigning PrimaryKey at the end also makes it
		// non-null.
		column = table.Columns.Add("SurveyQuestionUid", typeof(System.Guid));
		column.Unique = true;
		column = table.Columns.Add("ExternalID", typeof(System.String));
		column.AllowDBNull = true;
		column = table.Columns.Add("Inactive", typeof(System.Boolean));
		column = table.Columns.Add("Name", typeof(System.String));
		column = table.Columns.Add("Label", typeof(System.String));
		column = table.Columns.Add("HistoryGroupUid", typeof(System.Guid));
		column.AllowDBNull = true;
		column = table.Columns.Add("QuestionUid", typeof(System.Guid));
		column.AllowDBNull = true;
		column = table.Columns.Add("SurveyAnswerGroupUid", typeof(System.Guid));
		column.AllowDBNull = true;
		column = table.Columns.Add("SurveyControlTypeUid", typeof(System.Guid));
		column = table.Columns.Add("RelRosSystemSymptomUid", typeof(System.Guid));
		column.AllowDBNull = true;
		column = table.Columns.Add("DiseaseUid", typeof(System.Guid));
		column.AllowDBNull = true;
		column = table.Columns.Add("TargetType", typeof(System.String));
		column = table.Columns.Add("RosName", typeof(System.String));
		column.AllowDBNull = true;
		column = table.Columns.Add("ControlProperties", typeof(System.String));
		column.AllowDBNull = true;
		// Held as Int16 although GetPropertyTypeName reports TINYINT.
		column = table.Columns.Add("UserDefined", typeof(System.Int16));
		column = table.Columns.Add("Notes", typeof(System.String));
		column.AllowDBNull = true;
		column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
		column.AllowDBNull = true;
		column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
		// Must run after the column is added, since the PrimaryKey array references the existing
		// DataColumn.
		table.PrimaryKey = new DataColumn[] { table.Columns["SurveyQuestionUid"] };
	}

	/// <summary>
	/// Each block adds a relation only when none of that name exists yet and the other table is
	/// already in the DataSet, so it can run repeatedly. The name check avoids the
	/// DuplicateNameException a second Add would raise. Names follow Parent*Child.ChildColumn. When
	/// the other table is absent the relation is simply skipped. Because Add builds a foreign-key
	/// constraint by default, ChildKeyConstraint is set and its rules can be assigned.
	/// </summary>
	protected override void WriteRelations(System.Data.DataTable table) {
		DataRelation relation;
		// This table is looked up by name in its DataSet, not through the table argument, so it
		// must already be there under the name ListSurveyQuestion.
		if(table.DataSet.Relations["ListDisease*ListSurveyQuestion.DiseaseUid"] == null && table.DataSet.Tables.Contains("ListDisease")) {
			relation = table.DataSet.Relations.Add("ListDisease*ListSurveyQuestion.DiseaseUid", table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], table.DataSet.Tables["ListSurveyQuestion"].Columns["DiseaseUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			relation.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if(table.DataSet.Relations["ListHistoryGroup*ListSurveyQuestion.HistoryGroupUid"] == null && table.DataSet.Tables.Contains("ListHistoryGroup")) {
			relation = table.DataSet.Relations.Add("ListHistoryGroup*ListSurveyQuestion.HistoryGroupUid", table.DataSet.Tables["ListHistoryGroup"].Columns["HistoryGroupUid"], table.DataSet.Tables["ListSurveyQuestion"].Columns["HistoryGroupUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			// Cascade here means deleting a history group row also deletes its survey question
			// rows in the DataSet, whereas the disease and question relations use None.
			relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		}
		if(table.DataSet.Relations["ListQuestion*ListSurveyQuestion.QuestionUid"] == null && table.DataSet.Tables.Contains("ListQuestion")) {
			relation = table.DataSet.Relations.Add("ListQuestion*ListSurveyQuestion.QuestionUid", table.DataSet.Tables["ListQuestion"].Columns["QuestionUid"], table.DataSet.Tables["ListSurveyQuestion"].Columns["QuestionUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			relation.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if(table.DataSet.Relations["ListSurveyAnswerGroup*ListSurveyQuestion.SurveyAnswerGroupUid"] == null && table.DataSet.Tables.Contains("ListSurveyAnswerGroup")) {
			relation = table.DataSet.Relations.Add("ListSurveyAnswerGroup*ListSurveyQuestion.SurveyAnswerGroupUid", table.DataSet.Tables["ListSurveyAnswerGroup"].Columns["SurveyAnswerGroupUid"], table.DataSet.Tables["ListSurveyQuestion"].Columns["SurveyAnswerGroupUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		}
		if(table.DataSet.Relations["ListSurveyControlType*ListSurveyQuestion.SurveyControlTypeUid"] == null && table.DataSet.Tables.Contains("ListSurveyControlType")) {
			relation = table.DataSet.Relations.Add("ListSurveyControlType*ListSurveyQuestion.SurveyControlTypeUid", table.DataSet.Tables["ListSurveyControlType"].Columns["SurveyControlTypeUid"], table.DataSet.Tables["ListSurveyQuestion"].Columns["SurveyControlTypeUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		}
		if(table.DataSet.Relations["RelRosSystemSymptom*ListSurveyQuestion.RelRosSystemSymptomUid"] == null && table.DataSet.Tables.Contains("RelRosSystemSymptom")) {
			relation = table.DataSet.Relations.Add("RelRosSystemSymptom*ListSurveyQuestion.RelRosSystemSymptomUid", table.DataSet.Tables["RelRosSystemSymptom"].Columns["RelRosSystemSymptomUid"], table.DataSet.Tables["ListSurveyQuestion"].Columns["RelRosSystemSymptomUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			relation.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		// From here on this table is the parent; the child tables reference SurveyQuestionUid.
		if(table.DataSet.Relations["ListSurveyQuestion*ListScantronSurveyFormFields.SurveyQuestionUid"] == null && table.DataSet.Tables.Contains("ListScantronSurveyFormFields")) {
			relation = table.DataSet.Relations.Add("ListSurveyQuestion*ListScantronSurveyFormFields.SurveyQuestionUid", table.DataSet.Tables["ListSurveyQuestion"].Columns["SurveyQuestionUid"], table.DataSet.Tables["ListScantronSurveyFormFields"].Columns["SurveyQuestionUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			relation.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if(table.DataSet.Relations["ListSurveyQuestion*RelSurveyAnswerGroupSurveyAnswer.NextSurveyQuestionUid"] == null && table.DataSet.Tables.Contains("RelSurveyAnswerGroupSurveyAnswer")) {
			relation = table.DataSet.Relations.Add("ListSurveyQuestion*RelSurveyAnswerGroupSurveyAnswer.NextSurveyQuestionUid", table.DataSet.Tables["ListSurveyQuestion"].Columns["SurveyQuestionUid"], table.DataSet.Tables["RelSurveyAnswerGroupSurveyAnswer"].Columns["NextSurveyQuestionUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			relation.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if(table.DataSet.Relations["ListSurveyQuestion*RelSurveyAnswerGroupSurveyQuestion.SurveyQuestionUid"] == null && table.DataSet.Tables.Contains("RelSurveyAnswerGroupSurveyQuestion")) {
			relation = table.DataSet.Relations.Add("ListSurveyQuestion*RelSurveyAnswerGroupSurveyQuestion.SurveyQuestionUid", table.DataSet.Tables["ListSurveyQuestion"].Columns["SurveyQuestionUid"], table.DataSet.Tables["RelSurveyAnswerGroupSurveyQuestion"].Columns["SurveyQuestionUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			relation.ChildKeyConstraint.DeleteRule = Rule.None;
		}
		if(table.DataSet.Relations["ListSurveyQuestion*RelSurveySectionSurveyQuestion.SurveyQuestionUid"] == null && table.DataSet.Tables.Contains("RelSurveySectionSurveyQuestion")) {
			relation = table.DataSet.Relations.Add("ListSurveyQuestion*RelSurveySectionSurveyQuestion.SurveyQuestionUid", table.DataSet.Tables["ListSurveyQuestion"].Columns["SurveyQuestionUid"], table.DataSet.Tables["RelSurveySectionSurveyQuestion"].Columns["SurveyQuestionUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			// Of the five child relations only this one and SurveyResponse cascade deletes of a
			// question to their rows.
			relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		}
		if(table.DataSet.Relations["ListSurveyQuestion*SurveyResponse.SurveyQuestionUid"] == null && table.DataSet.Tables.Contains("SurveyResponse")) {
			relation = table.DataSet.Relations.Add("ListSurveyQuestion*SurveyResponse.SurveyQuestionUid", table.DataSet.Tables["ListSurveyQuestion"].Columns["SurveyQuestionUid"], table.DataSet.Tables["SurveyResponse"].Columns["SurveyQuestionUid"]);
			relation.ChildKeyConstraint.UpdateRule = Rule.None;
			relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
		}
	}

	/// <summary>
	/// Linear, case-sensitive scan of the columns array; for example "Name" returns true but "name"
	/// returns false.
	/// </summary>
	public override bool HasColumn(string propName) {
		foreach(string s in ListSurveyQuestionMap.columns) {
			if(s == propName)
				return true;
		}
		return false;
	}

	/// <summary>
	/// Returns true for exactly the eight columns WriteBasicSchema leaves without an AllowDBNull
	/// setting; every other name, unknown ones included, returns false.
	/// </summary>
	public override bool IsRequired(string propName) {
		switch(propName) {
			case "SurveyQuestionUid":
				return true;
			case "Inactive":
				return true;
			case "Name":
				return true;
			case "Label":
				return true;
			case "SurveyControlTypeUid":
				return true;
			case "TargetType":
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
	/// No property is hidden; every name returns false.
	/// </summary>
	public override bool IsHidden(string propName) {
		switch(propName) {
			default:
				return false;
		}
	}

	/// <summary>
	/// Always false, consistent with the empty largeProperties array.
	/// </summary>
	public override bool IsLargeProperty(string propName) {
		switch(propName) {
			default:
				return false;
		}
	}

	/// <summary>
	/// Sizes exist only for the VARCHAR columns; TEXT, non-string and unknown names all get -1, so
	/// -1 stands for no declared limit.
	/// </summary>
	public override int GetPropertyMaxSize(string propName) {
		switch(propName) {
			case "ExternalID":
				return 25;
			case "Name":
				return 100;
			case "Label":
				return 1024;
			case "TargetType":
				return 50;
			case "RosName":
				return 255;
			default:
				return -1;
		}
	}

	/// <summary>
	/// No column declares a scale, so -1 for every name.
	/// </summary>
	public override int GetPropertyScale(string propName) {
		switch(propName) {
			default:
				return -1;
		}
	}

	/// <summary>
	/// Only UserDefined has a precision; three digits covers the 0 to 255 range of TINYINT.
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
	/// Both branches return None, so the LastModifiedDate case changes nothing.
	/// </summary>
	public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
		switch(propName) {
			case "LastModifiedDate":
				return DateTimeBehavior.None;
			default:
				return DateTimeBehavior.None;
		}
	}

	/// <summary>
	/// Unknown names throw ApplicationException with the name in the message, whereas
	/// GetPropertyType falls back to the base class.
	/// </summary>
	public override string GetPropertyTypeName(string propName) {
		switch(propName) {
			case "SurveyQuestionUid":
				return "UNIQUEIDENTIFIER";
			case "ExternalID":
				return "VARCHAR";
			case "Inactive":
				return "BIT";
			case "Name":
				return "VARCHAR";
			case "Label":
				return "VARCHAR";
			case "HistoryGroupUid":
				return "UNIQUEIDENTIFIER";
			case "QuestionUid":
				return "UNIQUEIDENTIFIER";
			case "SurveyAnswerGroupUid":
				return "UNIQUEIDENTIFIER";
			case "SurveyControlTypeUid":
				return "UNIQUEIDENTIFIER";
			case "RelRosSystemSymptomUid":
				return "UNIQUEIDENTIFIER";
			case "DiseaseUid":
				return "UNIQUEIDENTIFIER";
			case "TargetType":
				return "VARCHAR";
			case "RosName":
				return "VARCHAR";
			case "ControlProperties":
				return "TEXT";
			case "UserDefined":
				return "TINYINT";
			case "Notes":
				return "TEXT";
			case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";
			case "LastModifiedDate":
				return "DATETIME";
			default:
				throw new System.ApplicationException("Unable to find property " + propName);
		}
	}

	/// <summary>
	/// Names not listed defer to the base implementation instead of throwing.
	/// </summary>
	public override System.Type GetPropertyType(string propName) {
		switch(propName) {
			case "SurveyQuestionUid":
				return typeof(System.Guid);
			case "ExternalID":
				return typeof(System.String);
			case "Inactive":
				return typeof(System.Boolean);
			case "Name":
				return typeof(System.String);
			case "Label":
				return typeof(System.String);
			case "HistoryGroupUid":
				return typeof(System.Guid);
			case "QuestionUid":
				return typeof(System.Guid);
			case "SurveyAnswerGroupUid":
				return typeof(System.Guid);
			case "SurveyControlTypeUid":
				return typeof(System.Guid);
			case "RelRosSystemSymptomUid":
				return typeof(System.Guid);
			case "DiseaseUid":
				return typeof(System.Guid);
			case "TargetType":
				return typeof(System.String);
			case "RosName":
				return typeof(System.String);
			case "ControlProperties":
				return typeof(System.String);
			case "UserDefined":
				return typeof(System.Int16);
			case "Notes":
				return typeof(System.String);
			case "LastModifiedByUid":
				return typeof(System.Guid);
			case "LastModifiedDate":
				return typeof(System.DateTime);
			default:
				return base.GetPropertyType(propName);
		}
	}

	/// <summary>
	/// Covers only the six foreign-key columns, with the same arguments as the first six
	/// GetRelationInfos entries; a new object is built per call, and SurveyQuestionUid or any other
	/// name gets null.
	/// </summary>
	public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName) {
		switch(propName) {
			case "DiseaseUid":
				return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListDisease), typeof(ListSurveyQuestion), "DiseaseUid", "DiseaseUid");
			case "HistoryGroupUid":
				return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListHistoryGroup), typeof(ListSurveyQuestion), "HistoryGroupUid", "HistoryGroupUid");
			case "QuestionUid":
				return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListQuestion), typeof(ListSurveyQuestion), "QuestionUid", "QuestionUid");
			case "SurveyAnswerGroupUid":
				return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListSurveyAnswerGroup), typeof(ListSurveyQuestion), "SurveyAnswerGroupUid", "SurveyAnswerGroupUid");
			case "SurveyControlTypeUid":
				return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListSurveyControlType), typeof(ListSurveyQuestion), "SurveyControlTypeUid", "SurveyControlTypeUid");
			case "RelRosSystemSymptomUid":
				return new Neo.Core.Util.RelationInfo(this.Factory, typeof(RelRosSystemSymptom), typeof(ListSurveyQuestion), "RelRosSystemSymptomUid", "RelRosSystemSymptomUid");
			default:
				return null;
		}
	}

	/// <summary>
	/// No XML root name is defined; every name throws.
	/// </summary>
	public override string GetXmlPropertyRootName(string propName) {
		throw new System.ApplicationException("Unable to find property " + propName);
	}

	#region Metadata

	/// <summary>
	/// One key column, which is why the factory wraps a single Guid.
	/// </summary>
	private static readonly string[] pkcolumns = new string[] {
		"SurveyQuestionUid",
	};

	/// <summary>
	/// Order matches WriteBasicSchema; HasColumn scans this array.
	/// </summary>
	private static readonly string[] columns = new string[] {
		"SurveyQuestionUid",
		"ExternalID",
		"Inactive",
		"Name",
		"Label",
		"HistoryGroupUid",
		"QuestionUid",
		"SurveyAnswerGroupUid",
		"SurveyControlTypeUid",
		"RelRosSystemSymptomUid",
		"DiseaseUid",
		"TargetType",
		"RosName",
		"ControlProperties",
		"UserDefined",
		"Notes",
		"LastModifiedByUid",
		"LastModifiedDate",
	};

	/// <summary>
	/// Holds the same eighteen names in the same order as columns.
	/// </summary>
	private static readonly string[] attributes = new string[] {
		"SurveyQuestionUid",
		"ExternalID",
		"Inactive",
		"Name",
		"Label",
		"HistoryGroupUid",
		"QuestionUid",
		"SurveyAnswerGroupUid",
		"SurveyControlTypeUid",
		"RelRosSystemSymptomUid",
		"DiseaseUid",
		"TargetType",
		"RosName",
		"ControlProperties",
		"UserDefined",
		"Notes",
		"LastModifiedByUid",
		"LastModifiedDate",
	};

	/// <summary>
	/// Must stay in step with the keys added in GetRelationInfos.
	/// </summary>
	private static readonly string[] relations = new string[] {
		"Disease",
		"HistoryGroup",
		"Question",
		"SurveyAnswerGroup",
		"SurveyControlType",
		"RelRosSystemSymptom",
		"ListScantronSurveyFormFieldsSurveyQuestion",
		"RelSurveyAnswerGroupSurveyAnswerNextSurveyQuestion",
		"RelSurveyAnswerGroupSurveyQuestionSurveyQuestion",
		"RelSurveySectionSurveyQuestionSurveyQuestion",
		"SurveyResponseSurveyQuestion",
	};

	private static readonly string[] uniqueindexes = new string[] {
	};

	private static readonly string[] largeProperties = new string[] {
	};

	public ListSurveyQuestionMap() {
	}

	/// <summary>
	/// Static and shared by every map instance; it starts empty.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1802:UseLiteralsWhereAppropriate")]
	private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
	/// <summary>
	/// Null and returned as is by ClassMaps.
	/// </summary>
	private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

	#endregion
} //end of class ListSurveyQuestionMap
 
} //end of namespace cyviRix.Prm.BusinessObject
