/*
 * Gives typed access to ListPQRIMeasure entity objects through the Neo framework and describes
 * their table. The factory wraps the base ObjectFactoryTable lookups and casts each result to
 * ListPQRIMeasure or a typed list. The relation class does the same for a related-object
 * collection: it builds a fresh list from EntityMapFactory and has the base class fill it. The map
 * lists the table's seventeen columns, its primary key and nine relations, and answers
 * per-property questions such as SQL type, .NET type, size, precision and required flag. It also
 * writes a matching DataTable schema and the DataSet relations whose rules mirror
 * GetRelationInfos.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
	#region ListPQRIMeasureFactory

	/// <summary>
	/// Typed facade over ObjectFactoryTable; every method forwards to a base or context call and
	/// only adds the cast to the ListPQRIMeasure types.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListPQRIMeasureFactory : ObjectFactoryTable<ListPQRIMeasure> {

		/// <summary>
		/// The context given here is handed to the base, and every lookup below runs against it.
		/// </summary>
		public ListPQRIMeasureFactory(ObjectContext context) : base(context) {}
		/// <summary>
		/// Creates a new object with the caller's key instead of one from GetPkInitializer.
		/// </summary>
		public new ListPQRIMeasure CreateObject(Guid pkvalue) { return (ListPQRIMeasure)base.CreateObject(pkvalue); }
		/// <summary>
		/// Delegates to ReloadObject with the given key and casts the result to ListPQRIMeasure.
		/// </summary>
		public new ListPQRIMeasure ReplaceObject(Guid arg0) { return (ListPQRIMeasure)base.ReloadObject(arg0); }
		/// <summary>
		/// An explicit cast of a null reference yields null, so a missing key comes back as
		/// whatever null the base returns, without a cast exception.
		/// </summary>
		public new ListPQRIMeasure FindObject(Guid arg0) { return (ListPQRIMeasure)base.FindObject(arg0); }
		public new IEntityObjectList<ListPQRIMeasure> Find(Qualifier q) { return (IEntityObjectList<ListPQRIMeasure>)base.Find(q); }
		/// <summary>
		/// Turns the format string and its parameters into a Qualifier with Qualifier.Format, then
		/// runs the same base Find as the overload above.
		/// </summary>
		public new IEntityObjectList<ListPQRIMeasure> Find(string qualifierFormat, params object[] parameters) { Qualifier q = Qualifier.Format(qualifierFormat, parameters); return (IEntityObjectList<ListPQRIMeasure>)base.Find(q); }
		/// <summary>
		/// Runs the named stored procedure with the given arguments through FindStoredProcedure and
		/// casts the resulting list.
		/// </summary>
		public new IEntityObjectList<ListPQRIMeasure> FetchEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ListPQRIMeasure>)base.FindStoredProcedure(sSPName, args); }
		public new IEntityObjectList<ListPQRIMeasure> FindAllObjects() { return (IEntityObjectList<ListPQRIMeasure>)base.FindAllObjects(); }
		/// <summary>
		/// Unlike the other finders, this goes straight to the context's ReplaceEntityList rather
		/// than to a factory base method.
		/// </summary>
		public new IEntityObjectList<ListPQRIMeasure> ReplaceEntityList(string sSPName, params object[] args) { return (IEntityObjectList<ListPQRIMeasure>)base.Context.ReplaceEntityList(sSPName, args); }
		/// <summary>
		/// The limit is passed through unchanged; the qualifier is built the same way as in the
		/// formatted Find.
		/// </summary>
		public new IEntityObjectList<ListPQRIMeasure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters) { Qualifier q = Qualifier.Format(qualifierFormat, parameters); return (IEntityObjectList<ListPQRIMeasure>)base.FindWithLimit(limit, q); }
	}

	#endregion

	#region ListPQRIMeasureRelation

	/// <summary>
	/// Typed view of one named relation of an entity, used for the related-object collections
	/// listed in the map.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListPQRIMeasureRelation : ObjectRelationBase<ListPQRIMeasure> {

		public ListPQRIMeasureRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		/// <summary>
		/// This overload also carries the update and delete rules applied to related objects.
		/// </summary>
		public ListPQRIMeasureRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}
		/// <summary>
		/// Each call creates a new empty typed list from EntityMapFactory, then the base copies the
		/// related objects into it and makes it read-only, so callers never get the live
		/// collection.
		/// </summary>
		public new IEntityObjectList<ListPQRIMeasure> GetReadOnlyList()  { IEntityObjectList<ListPQRIMeasure> list = (IEntityObjectList<ListPQRIMeasure>)ObjectContext.EntityMapFactory.CreateEntityList<ListPQRIMeasure>(); base.CopyToListAndMakeReadOnly(list); return list; }
		/// <summary>
		/// Sorts a copy by one property name in the given direction; the relation's own collection
		/// keeps its order.
		/// </summary>
		public new IEntityObjectList<ListPQRIMeasure> GetSortedList(string propName, SortDirection dir) { IEntityObjectList<ListPQRIMeasure> list = (IEntityObjectList<ListPQRIMeasure>)ObjectContext.EntityMapFactory.CreateEntityList<ListPQRIMeasure>(); base.CopyToListAndSort(list, propName, dir); return list; }
		/// <summary>
		/// Same as above, with several property names as sort keys.
		/// </summary>
		public new IEntityObjectList<ListPQRIMeasure> GetSortedList(string[] propertyNames, SortDirection dir) { IEntityObjectList<ListPQRIMeasure> list = (IEntityObjectList<ListPQRIMeasure>)ObjectContext.EntityMapFactory.CreateEntityList<ListPQRIMeasure>(); base.CopyToListAndSort(list, propertyNames, dir); return list; }
		/// <summary>
		/// Same copy-then-sort pattern, ordered by the caller's IComparer.
		/// </summary>
		public new IEntityObjectList<ListPQRIMeasure> GetSortedList(IComparer comparer) { IEntityObjectList<ListPQRIMeasure> list = (IEntityObjectList<ListPQRIMeasure>)ObjectContext.EntityMapFactory.CreateEntityList<ListPQRIMeasure>(); base.CopyToListAndSort(list, comparer); return list; }
		/// <summary>
		/// Filters the related objects with a formatted qualifier and casts the base result.
		/// </summary>
		public new IEntityObjectList<ListPQRIMeasure> Find(string qualifierFormat, params object[] parameters) { return (IEntityObjectList<ListPQRIMeasure>)base.Find(qualifierFormat, parameters); }
	}

	#endregion

	#region ListPQRIMeasureMap

	/// <summary>
	/// Metadata for the ListPQRIMeasure table. The name switches below use C# string switch, so
	/// matching is exact and case-sensitive.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListPQRIMeasureMap : EntityMap {
		/// <summary>
		/// Wraps any IEntityObject sequence in a typed list; a null input gives an empty list
		/// rather than null.
		/// </summary>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) { EntityObjectList<ListPQRIMeasure> typedList = new EntityObjectList<ListPQRIMeasure>(); if (list != null) { typedList.AddRange(list); } return typedList; }
		public override Type ObjectType { get { return typeof(ListPQRIMeasure); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListPQRIMeasure>); } }
		/// <summary>
		/// A single-column key; GetPkInitializer supplies its Guid values.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {"PQRIMeasureUid"};
		public override string TableName { get { return "ListPQRIMeasure"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		/// <summary>
		/// Same seventeen names, in the same order, as attributes and as the columns
		/// WriteBasicSchema adds; HasColumn searches this array.
		/// </summary>
		private static readonly string[] columns = new string[] {"PQRIMeasureUid", "ExternalID", "Inactive", "Name", "Notes", "AgeFrom", "AgeFromIsMonth", "AgeTo", "AgeToIsMonth", "RecurrenceInterval", "PQRIDiseaseGroupUid", "RecurTimeTypeUid", "EffectiveDate", "ExpirationDate", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		public override string[] Columns { get { return columns; } }
		private static readonly string[] attributes = new string[] {"PQRIMeasureUid", "ExternalID", "Inactive", "Name", "Notes", "AgeFrom", "AgeFromIsMonth", "AgeTo", "AgeToIsMonth", "RecurrenceInterval", "PQRIDiseaseGroupUid", "RecurTimeTypeUid", "EffectiveDate", "ExpirationDate", "LastModifiedByUid", "LastModifiedDate", "UserDefined"};
		public override string[] Attributes	{ get { return attributes; } }
		/// <summary>
		/// Nine relation names, the same keys GetRelationInfos registers; the first two point to
		/// parent tables, the rest to child tables.
		/// </summary>
		private static readonly string[] relations = new string[] {"PQRIDiseaseGroup", "RecurTimeType", "ListEduFormPQRIMeasure", "PQRIDenominatorPQRIMeasure", "PQRIHistoryPQRIMeasure", "PQRINumeratorPQRIMeasure", "RelHMRuleGenderPQRIMeasure", "RelPQRIMeasurePQRIGroupPQRIMeasure", "VisitProcedurePQRIMeasure"};
		public override string[] Relations { get { return relations; } }
		/// <summary>
		/// No unique indexes are declared, and GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};
		private static readonly string[] largeProperties = new string[] {};
		public override string[] LargeProperties {get { return largeProperties; } }
		/// <summary>
		/// Empty and static, so one dictionary is shared by all map instances.
		/// </summary>
		private static readonly StringDictionary extendedProperties = new StringDictionary();
		/// <summary>
		/// No class map is defined; ClassMapColumn returns null to match.
		/// </summary>
		private static readonly System.Collections.Generic.IDictionary<Object, Type> classMaps = null;
		public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

		/// <summary>
		/// Builds a new Hashtable on each call, sized for its nine entries; Add would throw if a
		/// key were repeated. The first two entries give the parent type first and ListPQRIMeasure
		/// as child; the other seven make ListPQRIMeasure the parent on PQRIMeasureUid.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos() {
			System.Collections.IDictionary m = new System.Collections.Hashtable(9);
			m.Add("PQRIDiseaseGroup", new RelationInfo(Factory, typeof(ListPQRIDiseaseGroup), typeof(ListPQRIMeasure), "PQRIDiseaseGroupUid", "PQRIDiseaseGroupUid"));
			// The join columns differ here: ListTimeType.TimeTypeUid matches this table's
			// RecurTimeTypeUid.
			m.Add("RecurTimeType", new RelationInfo(Factory, typeof(ListTimeType), typeof(ListPQRIMeasure), "TimeTypeUid", "RecurTimeTypeUid"));
			// Rule.SetNull on delete: removing a measure clears PQRIMeasureUid in its ListEduForm
			// rows instead of deleting them.
			m.Add("ListEduFormPQRIMeasure", new RelationInfo(Factory, typeof(ListPQRIMeasure), typeof(ListEduForm), "PQRIMeasureUid", "PQRIMeasureUid", Rule.None, Rule.SetNull));
			// Cascade rules (also used for numerator, gender and group rows) propagate key changes
			// to the child rows and delete them with the measure.
			m.Add("PQRIDenominatorPQRIMeasure", new RelationInfo(Factory, typeof(ListPQRIMeasure), typeof(PQRIDenominator), "PQRIMeasureUid", "PQRIMeasureUid", Rule.Cascade, Rule.Cascade));
			// Rule.None here and for VisitProcedure: child rows are neither changed nor removed
			// when the measure is.
			m.Add("PQRIHistoryPQRIMeasure", new RelationInfo(Factory, typeof(ListPQRIMeasure), typeof(PQRIHistory), "PQRIMeasureUid", "PQRIMeasureUid", Rule.None, Rule.None));
			m.Add("PQRINumeratorPQRIMeasure", new RelationInfo(Factory, typeof(ListPQRIMeasure), typeof(PQRINumerator), "PQRIMeasureUid", "PQRIMeasureUid", Rule.Cascade, Rule.Cascade));
			m.Add("RelHMRuleGenderPQRIMeasure", new RelationInfo(Factory, typeof(ListPQRIMeasure), typeof(RelHMRuleGender), "PQRIMeasureUid", "PQRIMeasureUid", Rule.Cascade, Rule.Cascade));
			m.Add("RelPQRIMeasurePQRIGroupPQRIMeasure", new RelationInfo(Factory, typeof(ListPQRIMeasure), typeof(RelPQRIMeasurePQRIGroup), "PQRIMeasureUid", "PQRIMeasureUid", Rule.Cascade, Rule.Cascade));
			m.Add("VisitProcedurePQRIMeasure", new RelationInfo(Factory, typeof(ListPQRIMeasure), typeof(VisitProcedure), "PQRIMeasureUid", "PQRIMeasureUid", Rule.None, Rule.None));
			return m;
		}
		/// <summary>
		/// A new initializer is returned on each call; it gives each new object a fresh Guid key.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return (IPkInitializer) new NewGuidPkInitializer(); }
		/// <summary>
		/// Column order matches the columns array. Lines without an AllowDBNull setting keep the
		/// DataColumn default, which also allows null; assigning PrimaryKey at the end makes
		/// PQRIMeasureUid non-null and unique.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table) {
			DataColumn column;
			column = table.Columns.Add("PQRIMeasureUid", typeof(Guid));
			column.Unique = true;
			column = table.Columns.Add("ExternalID", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("Inactive", typeof(bool));
			column = table.Columns.Add("Name", typeof(string));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("AgeFrom", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("AgeFromIsMonth", typeof(bool));
			column = table.Columns.Add("AgeTo", typeof(int));
			column.AllowDBNull = true;
			column = table.Columns.Add("AgeToIsMonth", typeof(bool));
			// RecurrenceInterval is a short here and Int16 in GetPropertyType, matching SMALLINT.
			column = table.Columns.Add("RecurrenceInterval", typeof(short));
			column.AllowDBNull = true;
			column = table.Columns.Add("PQRIDiseaseGroupUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("RecurTimeTypeUid", typeof(Guid));
			column.AllowDBNull = true;
			// EffectiveDate and ExpirationDate are DateTime in the table but NeoDate as
			// properties.
			column = table.Columns.Add("EffectiveDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ExpirationDate", typeof(DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// Stored as short even though GetPropertyTypeName reports TINYINT.
			column = table.Columns.Add("UserDefined", typeof(short));
			table.PrimaryKey = new DataColumn[] {table.Columns["PQRIMeasureUid"]};
		}
		/// <summary>
		/// Each relation is added only if no relation of that name exists yet and the other table
		/// is already in the DataSet, so calling this for several tables in any order adds each
		/// relation once. Names follow Parent*Child.ChildColumn, and ChildKeyConstraint gets the
		/// same update and delete rules as GetRelationInfos.
		/// </summary>
		protected override void WriteRelations(DataTable table) {
			DataRelation relation;
			if (table.DataSet.Relations["ListPQRIDiseaseGroup*ListPQRIMeasure.PQRIDiseaseGroupUid"] == null && table.DataSet.Tables.Contains("ListPQRIDiseaseGroup")) {
				// Looks the table up by the name "ListPQRIMeasure", so the DataSet must hold this
				// table under that name.
				relation = table.DataSet.Relations.Add("ListPQRIDiseaseGroup*ListPQRIMeasure.PQRIDiseaseGroupUid", table.DataSet.Tables["ListPQRIDiseaseGroup"].Columns["PQRIDiseaseGroupUid"], table.DataSet.Tables["ListPQRIMeasure"].Columns["PQRIDiseaseGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListTimeType*ListPQRIMeasure.RecurTimeTypeUid"] == null && table.DataSet.Tables.Contains("ListTimeType")) {
				// Parent column is TimeTypeUid and child column RecurTimeTypeUid, as in the
				// RecurTimeType relation info.
				relation = table.DataSet.Relations.Add("ListTimeType*ListPQRIMeasure.RecurTimeTypeUid", table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"], table.DataSet.Tables["ListPQRIMeasure"].Columns["RecurTimeTypeUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListPQRIMeasure*ListEduForm.PQRIMeasureUid"] == null && table.DataSet.Tables.Contains("ListEduForm")) {
				relation = table.DataSet.Relations.Add("ListPQRIMeasure*ListEduForm.PQRIMeasureUid", table.DataSet.Tables["ListPQRIMeasure"].Columns["PQRIMeasureUid"], table.DataSet.Tables["ListEduForm"].Columns["PQRIMeasureUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// SetNull: deleting a measure row sets PQRIMeasureUid to DBNull in the ListEduForm
				// rows.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if (table.DataSet.Relations["ListPQRIMeasure*PQRIDenominator.PQRIMeasureUid"] == null && table.DataSet.Tables.Contains("PQRIDenominator")) {
				relation = table.DataSet.Relations.Add("ListPQRIMeasure*PQRIDenominator.PQRIMeasureUid", table.DataSet.Tables["ListPQRIMeasure"].Columns["PQRIMeasureUid"], table.DataSet.Tables["PQRIDenominator"].Columns["PQRIMeasureUid"]);
				// Cascade: deleting or rekeying a measure row deletes or rekeys its
				// PQRIDenominator rows in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListPQRIMeasure*PQRIHistory.PQRIMeasureUid"] == null && table.DataSet.Tables.Contains("PQRIHistory")) {
				relation = table.DataSet.Relations.Add("ListPQRIMeasure*PQRIHistory.PQRIMeasureUid", table.DataSet.Tables["ListPQRIMeasure"].Columns["PQRIMeasureUid"], table.DataSet.Tables["PQRIHistory"].Columns["PQRIMeasureUid"]);
				// Rule.None: deleting a measure row that still has PQRIHistory rows raises a
				// constraint error while the DataSet enforces constraints.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["ListPQRIMeasure*PQRINumerator.PQRIMeasureUid"] == null && table.DataSet.Tables.Contains("PQRINumerator")) {
				relation = table.DataSet.Relations.Add("ListPQRIMeasure*PQRINumerator.PQRIMeasureUid", table.DataSet.Tables["ListPQRIMeasure"].Columns["PQRIMeasureUid"], table.DataSet.Tables["PQRINumerator"].Columns["PQRIMeasureUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListPQRIMeasure*RelHMRuleGender.PQRIMeasureUid"] == null && table.DataSet.Tables.Contains("RelHMRuleGender")) {
				relation = table.DataSet.Relations.Add("ListPQRIMeasure*RelHMRuleGender.PQRIMeasureUid", table.DataSet.Tables["ListPQRIMeasure"].Columns["PQRIMeasureUid"], table.DataSet.Tables["RelHMRuleGender"].Columns["PQRIMeasureUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListPQRIMeasure*RelPQRIMeasurePQRIGroup.PQRIMeasureUid"] == null && table.DataSet.Tables.Contains("RelPQRIMeasurePQRIGroup")) {
				relation = table.DataSet.Relations.Add("ListPQRIMeasure*RelPQRIMeasurePQRIGroup.PQRIMeasureUid", table.DataSet.Tables["ListPQRIMeasure"].Columns["PQRIMeasureUid"], table.DataSet.Tables["RelPQRIMeasurePQRIGroup"].Columns["PQRIMeasureUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if (table.DataSet.Relations["ListPQRIMeasure*VisitProcedure.PQRIMeasureUid"] == null && table.DataSet.Tables.Contains("VisitProcedure")) {
				relation = table.DataSet.Relations.Add("ListPQRIMeasure*VisitProcedure.PQRIMeasureUid", table.DataSet.Tables["ListPQRIMeasure"].Columns["PQRIMeasureUid"], table.DataSet.Tables["VisitProcedure"].Columns["PQRIMeasureUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
		}

		/// <summary>
		/// Linear scan with ordinal string equality; "Name" returns true, "name" returns false.
		/// </summary>
		public override bool HasColumn(string propName) {
			String[] items = columns;
			for (int i = 0; i < items.Length; ++i) {
				if (items[i] == propName) return true;
			}
			return false;
		}

		/// <summary>
		/// The seven required names are the columns WriteBasicSchema leaves without an AllowDBNull
		/// line; any other name, known or not, is optional.
		/// </summary>
		public override bool IsRequired(string propName) {
			switch (propName) {
				case "PQRIMeasureUid": return true;
				case "Inactive": return true;
				case "Name": return true;
				case "AgeFromIsMonth": return true;
				case "AgeToIsMonth": return true;
				case "LastModifiedDate": return true;
				case "UserDefined": return true;
				default: return false;
			}
		}
		/// <summary>
		/// No property of this table is hidden.
		/// </summary>
		public override bool IsHidden(string propName) { return false; }

		/// <summary>
		/// Always false, matching the empty largeProperties array, so Notes is not treated as
		/// large.
		/// </summary>
		public override bool IsLargeProperty(string propName) {
			switch (propName) {
				default: return false;
			}
		}

		/// <summary>
		/// Only the two VARCHAR columns have a size: ExternalID 25 and Name 255. Every other name
		/// gets -1, including Notes.
		/// </summary>
		public override int GetPropertyMaxSize(string propName) {
			switch (propName) {
				case "ExternalID": return 25;
				case "Name": return 255;
				default: return -1;
			}
		}

		/// <summary>
		/// No property reports a scale; every name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName) {
			switch (propName) {
				default: return -1;
			}
		}

		/// <summary>
		/// Precision is the digit count of the SQL type's largest value: INTEGER 2147483647 gives
		/// 10, SMALLINT 32767 gives 5, TINYINT 255 gives 3.
		/// </summary>
		public override int GetPropertyPrecision(string propName) {
			switch (propName) {
				case "AgeFrom": return 10;
				case "AgeTo": return 10;
				case "RecurrenceInterval": return 5;
				case "UserDefined": return 3;
				default: return -1;
			}
		}

		/// <summary>
		/// Both paths return DateTimeBehavior.None, so LastModifiedDate behaves like any other
		/// property.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
			switch (propName) {
				case "LastModifiedDate": return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Covers all seventeen columns; any other name throws, for example "Foo" gives "Unable to
		/// find property Foo".
		/// </summary>
		public override string GetPropertyTypeName(string propName) {
			switch (propName) {
				case "PQRIMeasureUid": return "UNIQUEIDENTIFIER";
				case "ExternalID": return "VARCHAR";
				case "Inactive": return "BIT";
				case "Name": return "VARCHAR";
				case "Notes": return "TEXT";
				case "AgeFrom": return "INTEGER";
				case "AgeFromIsMonth": return "BIT";
				case "AgeTo": return "INTEGER";
				case "AgeToIsMonth": return "BIT";
				case "RecurrenceInterval": return "SMALLINT";
				case "PQRIDiseaseGroupUid": return "UNIQUEIDENTIFIER";
				case "RecurTimeTypeUid": return "UNIQUEIDENTIFIER";
				case "EffectiveDate": return "DATE";
				case "ExpirationDate": return "DATE";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "UserDefined": return "TINYINT";
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// Unlike GetPropertyTypeName, unknown names fall through to the base implementation
		/// instead of throwing.
		/// </summary>
		public override Type GetPropertyType(string propName) {
			switch (propName) {
				case "PQRIMeasureUid": return typeof(Guid);
				case "ExternalID": return typeof(string);
				case "Inactive": return typeof(bool);
				case "Name": return typeof(string);
				case "Notes": return typeof(string);
				case "AgeFrom": return typeof(int);
				case "AgeFromIsMonth": return typeof(bool);
				case "AgeTo": return typeof(int);
				case "AgeToIsMonth": return typeof(bool);
				case "RecurrenceInterval": return typeof(Int16);
				case "PQRIDiseaseGroupUid": return typeof(Guid);
				case "RecurTimeTypeUid": return typeof(Guid);
				case "EffectiveDate": return typeof(NeoDate);
				case "ExpirationDate": return typeof(NeoDate);
				case "LastModifiedByUid": return typeof(Guid);
				case "LastModifiedDate": return typeof(DateTime);
				case "UserDefined": return typeof(Int16);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the two foreign-key columns have a relation, built fresh and equal to their
		/// GetRelationInfos entries; every other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName) {
			switch (propName) {
				case "PQRIDiseaseGroupUid": return new RelationInfo(Factory, typeof(ListPQRIDiseaseGroup), typeof(ListPQRIMeasure), "PQRIDiseaseGroupUid", "PQRIDiseaseGroupUid");
				case "RecurTimeTypeUid": return new RelationInfo(Factory, typeof(ListTimeType), typeof(ListPQRIMeasure), "TimeTypeUid", "RecurTimeTypeUid");
				default: return null;
			}
		}
		/// <summary>
		/// Throws for every name, so no property has an XML root name.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName) {
			throw new ApplicationException("Unable to find property " + propName);
		}
	}

	#endregion
}
