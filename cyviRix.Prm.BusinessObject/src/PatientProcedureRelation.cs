/*
 * Maps the PatientProcedure entity onto the Neo object framework: a relation type that hands out
 * typed lists of a parent's PatientProcedure objects, a factory that wraps the base lookups and
 * casts their results to typed lists, and an EntityMap that declares the table, its key, its
 * columns, its relations and per-property metadata. The map builds the in-memory DataTable schema
 * in WriteBasicSchema and links that table to other tables already in the same DataSet in
 * WriteRelations. GetRelationInfos and GetPropertyRelationInfo describe the same foreign keys for
 * the object layer. A column name appears in the static arrays, the schema and several property
 * switches, so a new column needs matching entries in each for them to agree.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;
using Neo;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed view over ObjectRelationBase for PatientProcedure objects reached through one named
	/// relation of the owning entity object; the list methods differ only in the base helper they
	/// call after creating the list.
	/// </summary>
	public class PatientProcedureRelation : Neo.Framework.ObjectRelationBase<PatientProcedure>
	{
	public PatientProcedureRelation(IEntityObject eo, string aRelation)
			: base(eo, aRelation) {
		}

	/// <summary>
	/// Same as the two-argument constructor, but passes the update and delete rules on to the base
	/// for this relation.
	/// </summary>
	public PatientProcedureRelation(IEntityObject eo, string aRelation,
			Rule updateRule, Rule deleteRule)
			: base(eo, aRelation, updateRule, deleteRule) {
		}


	/// <summary>
	/// Creates an empty typed list through the context's EntityMapFactory and lets the base helper
	/// fill it, so each call returns a new list instance rather than the relation's own collection
	/// object.
	/// </summary>
	public IEntityObjectList<PatientProcedure> GetReadOnlyList()
	{
		IEntityObjectList<PatientProcedure> list =
			ObjectContext.EntityMapFactory.CreateEntityList<PatientProcedure>();

		CopyToListAndMakeReadOnly(list);
	    return list;
	}

	/// <summary>
	/// Sorts on one property name in the given direction; the list is new on each call, as in
	/// GetReadOnlyList.
	/// </summary>
	public IEntityObjectList<PatientProcedure> GetSortedList(string propName, SortDirection dir)
	{
		IEntityObjectList<PatientProcedure> list =
			ObjectContext.EntityMapFactory.CreateEntityList<PatientProcedure>();

		CopyToListAndSort(list, propName, dir);
	    return list;
	}

	/// <summary>
	/// Applies the single direction to every property name in the array, passed to the base helper
	/// in the order given.
	/// </summary>
	public IEntityObjectList<PatientProcedure> GetSortedList(string[] propertyNames, SortDirection dir)
	{
		IEntityObjectList<PatientProcedure> list =
			ObjectContext.EntityMapFactory.CreateEntityList<PatientProcedure>();

		CopyToListAndSort(list, propertyNames, dir);
	    return list;
	}

	/// <summary>
	/// Takes a non-generic IComparer, so the comparer is handed the list elements as object and
	/// must cast them itself.
	/// </summary>
	public IEntityObjectList<PatientProcedure> GetSortedList(System.Collections.IComparer comparer)
	{
		IEntityObjectList<PatientProcedure> list =
			ObjectContext.EntityMapFactory.CreateEntityList<PatientProcedure>();

		CopyToListAndSort(list, comparer);
	    return list;
	}

		/// <summary>
		/// Hides the base Find with a typed result; the cast throws InvalidCastException if the
		/// base returns a list of another type, while a null result passes through as null.
		/// </summary>
		public new IEntityObjectList<PatientProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<PatientProcedure>)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed entry point for creating, loading and querying PatientProcedure objects in one
	/// ObjectContext; each method forwards to the base table factory or the context and casts the
	/// result.
	/// </summary>
	public class PatientProcedureFactory : Neo.Framework.ObjectFactoryTable<PatientProcedure>
	{
		public PatientProcedureFactory(ObjectContext context) : base(context) {}

		/// <summary>
		/// Creates a new object whose primary key is the caller's Guid rather than one from the
		/// map's key initializer.
		/// </summary>
		public new PatientProcedure CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(pkvalue);
		}

		/// <summary>
		/// Forwards to the base ReloadObject for the given key and casts the result; a null result
		/// casts to null.
		/// </summary>
		public new PatientProcedure ReplaceObject(System.Guid arg0)
		{
			return (PatientProcedure)base.ReloadObject(arg0);
		}

		/// <summary>
		/// Casting a null result to a reference type yields null, so a key with no object comes
		/// back as null here rather than as an exception.
		/// </summary>
		public new PatientProcedure FindObject(System.Guid arg0)
		{
			return (PatientProcedure)base.FindObject(arg0);
		}

		public IEntityObjectList<PatientProcedure> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds the Qualifier from a format string and its parameters, then runs the same query
		/// as the Qualifier overload.
		/// </summary>
		public IEntityObjectList<PatientProcedure> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments through the base and casts the
		/// returned list.
		/// </summary>
		public IEntityObjectList<PatientProcedure> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PatientProcedure>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<PatientProcedure> FindAllObjects()
		{
			return (IEntityObjectList<PatientProcedure>)base.FindAllObjects();
		}

		/// <summary>
		/// Goes through the context's ReplaceEntityList instead of the base factory, and casts the
		/// result the same way.
		/// </summary>
		public IEntityObjectList<PatientProcedure> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PatientProcedure>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Same qualifier building as Find, with the row count capped by limit in the base call.
		/// </summary>
		public IEntityObjectList<PatientProcedure> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<PatientProcedure>)base.FindWithLimit(limit, q);
		}
	}

	/// <summary>
	/// Metadata for the PatientProcedure table: key, columns, relation names, per-property types
	/// and sizes, and the DataTable schema and DataRelations the framework builds from them.
	/// </summary>
	public class PatientProcedureMap : EntityMap
	{
		#region Defaults
		/// <summary>
		/// A null input gives an empty list; otherwise every element is added in the input's order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) 
		{
			EntityObjectList<PatientProcedure> newList = new EntityObjectList<PatientProcedure>();
			if (list != null)
				newList.AddRange(list);
			return (EntityObjectList<PatientProcedure>)newList;
		}

		public override Type ObjectType
		{
			get { return typeof(PatientProcedure); }
		}

		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<PatientProcedure>); }
		}

		/// <summary>
		/// WriteRelations uses this name as a literal when it looks up this table in the DataSet,
		/// so both must change together.
		/// </summary>
		public override string TableName
		{
			get { return "PatientProcedure"; }
		}

		public override String[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}

		public override String[] Columns
		{
			get { return columns; }
		}

		public override string[] Attributes
		{
			get { return attributes; }
		}

		public override string[] Relations
		{
			get { return relations; }
		}

		public override bool IsView 
		{
			get { return false; }
		}
	 
		public override bool IsUDFView
		{
			get { return false; }
		}

		public override bool CustomUpdateCommand
		{
			get { return false; }
		}

		public override bool CustomInsertCommand
		{
			get { return false; }
		}

		public override bool CustomDeleteCommand
		{
			get { return false; }
		}

		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		} 

		/// <summary>
		/// Returns null for any index name; uniqueindexes is empty, so no name has columns to
		/// report.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties
		{
			get { return extendedProperties; } 
 		}

		/// <summary>
		/// Hashtable.Add throws on a duplicate key, so each name appears once; the keys match the
		/// relations array. RelationInfo takes parent type, child type, parent column and child
		/// column, so in the first nine entries PatientProcedure is the child holding the foreign
		/// key, and in the last two it is the parent.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			
			IDictionary bag = new Hashtable(11);
			bag.Add("HistoryGroup", new RelationInfo(Factory, typeof(ListHistoryGroup), typeof(PatientProcedure), "HistoryGroupUid", "HistoryGroupUid"));
			bag.Add("NegationReason", new RelationInfo(Factory, typeof(ListNegationReason), typeof(PatientProcedure), "NegationReasonUid", "NegationReasonUid"));
			bag.Add("Procedure", new RelationInfo(Factory, typeof(ListProcedure), typeof(PatientProcedure), "ProcedureUid", "ProcedureUid"));
			bag.Add("ProcedureHistoryStatus", new RelationInfo(Factory, typeof(ListProcedureHistoryStatus), typeof(PatientProcedure), "ProcedureHistoryStatusUid", "ProcedureHistoryStatusUid"));
			// OrderedVisitProcedure and PerformVisitProcedure both point at VisitProcedure and
			// differ only in the child column.
			bag.Add("OrderedVisitProcedure", new RelationInfo(Factory, typeof(VisitProcedure), typeof(PatientProcedure), "VisitProcedureUid", "OrderedVisitProcedureUid"));
			// The parent-side column for Patient is PersonUid, not PatientUid.
			bag.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(PatientProcedure), "PersonUid", "PatientUid"));
			bag.Add("PerformVisitProcedure", new RelationInfo(Factory, typeof(VisitProcedure), typeof(PatientProcedure), "VisitProcedureUid", "PerformVisitProcedureUid"));
			bag.Add("ProcedureHistoryTerm", new RelationInfo(Factory, typeof(ListProcedureHistoryTerm), typeof(PatientProcedure), "ProcedureHistoryTermUid", "ProcedureHistoryTermUid"));
			bag.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(PatientProcedure), "VisitUid", "VisitUid"));
			// Cascade as the delete rule here matches the DataRelation in WriteRelations, where
			// deleting a PatientProcedure row also deletes its PatientProcedureHistory rows.
			bag.Add("PatientProcedureHistoryPatientProcedure", new RelationInfo(Factory, typeof(PatientProcedure), typeof(PatientProcedureHistory), "PatientProcedureUid", "PatientProcedureUid", Rule.None, Rule.Cascade));
			bag.Add("RelAttachmentGroupPatientProcedure", new RelationInfo(Factory, typeof(PatientProcedure), typeof(RelAttachmentGroup), "PatientProcedureUid", "PatientProcedureUid", Rule.None, Rule.None));
			return bag;
		}

		/// <summary>
		/// Returns a new initializer object on every call.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// When the map's concrete type differs from PatientProcedure, the base builds the
		/// instance; otherwise the row and context go straight to the PatientProcedure constructor.
		/// </summary>
		public override IEntityObject CreateInstance(DataRow row, ObjectContext context)
		{
			if (ConcreteObjectType != ObjectType)
				return base.CreateInstance(row, context);

			return new PatientProcedure(row, context);
		}

		/// <summary>
		/// Adds columns in the same order as the columns array. A DataColumn allows DBNull by
		/// default, so columns without an AllowDBNull line also allow null at the DataTable level;
		/// the required set is reported by IsRequired.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn column;

			// Setting PrimaryKey at the end also makes this column unique and non-null in ADO.NET;
			// Unique is set here as well.
			column = table.Columns.Add("PatientProcedureUid", typeof(System.Guid));
			column.Unique = true;

			column = table.Columns.Add("PatientUid", typeof(System.Guid));
			column = table.Columns.Add("Code", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("TermName", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ShortDescription", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProcedureHistoryTermUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("VisitUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("PerformVisitProcedureUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("OrderedVisitProcedureUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProcedureUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("HistoryGroupUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("ProcedureHistoryStatusUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("NegationReasonUid", typeof(System.Guid));
			column.AllowDBNull = true;
			// Stored as a string here, while GetPropertyType reports TimeFrame and
			// GetPropertyTypeName reports XML; the same split holds for ResultTimeFrame.
			column = table.Columns.Add("PerformTimeFrame", typeof(string));
			column.AllowDBNull = true;
			// Date columns are DateTime in the DataTable, while GetPropertyType reports NeoDate
			// for them.
			column = table.Columns.Add("PerformDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ResultTimeFrame", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("ResultDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("OrderDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("IsDelete", typeof(System.Boolean));
			column = table.Columns.Add("Notes", typeof(string));
			column.AllowDBNull = true;
			column = table.Columns.Add("DisplayOrder", typeof(int));
			column = table.Columns.Add("RecordDateTime", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("ActiveDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("InactiveDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("SortDate", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = table.Columns.Add("IsPatientInput", typeof(System.Boolean));
			column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			column.AllowDBNull = true;
			column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			table.PrimaryKey = new DataColumn[1] { table.Columns["PatientProcedureUid"] };
		}

		/// <summary>
		/// Each block adds a DataRelation only when no relation of that name exists and the other
		/// table is already in the DataSet. If the other table is absent the link is skipped on
		/// this call, and the name check keeps a repeat call from adding a duplicate, which
		/// DataRelationCollection.Add would reject. The table must belong to a DataSet or these
		/// lookups fail on null.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;


		// Relation names take the form Parent*Child.ChildColumn. Add creates a
		// ForeignKeyConstraint whose rules default to Cascade, so both are set to None on the next
		// lines.
		if (table.DataSet.Relations["ListHistoryGroup*PatientProcedure.HistoryGroupUid"] == null
				&& table.DataSet.Tables.Contains("ListHistoryGroup"))
			{
				relation = table.DataSet.Relations.Add("ListHistoryGroup*PatientProcedure.HistoryGroupUid",
					table.DataSet.Tables["ListHistoryGroup"].Columns["HistoryGroupUid"],
					table.DataSet.Tables["PatientProcedure"].Columns["HistoryGroupUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListNegationReason*PatientProcedure.NegationReasonUid"] == null
				&& table.DataSet.Tables.Contains("ListNegationReason"))
			{
				relation = table.DataSet.Relations.Add("ListNegationReason*PatientProcedure.NegationReasonUid",
					table.DataSet.Tables["ListNegationReason"].Columns["NegationReasonUid"],
					table.DataSet.Tables["PatientProcedure"].Columns["NegationReasonUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListProcedure*PatientProcedure.ProcedureUid"] == null
				&& table.DataSet.Tables.Contains("ListProcedure"))
			{
				relation = table.DataSet.Relations.Add("ListProcedure*PatientProcedure.ProcedureUid",
					table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"],
					table.DataSet.Tables["PatientProcedure"].Columns["ProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListProcedureHistoryStatus*PatientProcedure.ProcedureHistoryStatusUid"] == null
				&& table.DataSet.Tables.Contains("ListProcedureHistoryStatus"))
			{
				relation = table.DataSet.Relations.Add("ListProcedureHistoryStatus*PatientProcedure.ProcedureHistoryStatusUid",
					table.DataSet.Tables["ListProcedureHistoryStatus"].Columns["ProcedureHistoryStatusUid"],
					table.DataSet.Tables["PatientProcedure"].Columns["ProcedureHistoryStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// VisitProcedure is linked twice, once here and once for PerformVisitProcedureUid; the
			// child column in each name keeps the two relation names distinct.
			if (table.DataSet.Relations["VisitProcedure*PatientProcedure.OrderedVisitProcedureUid"] == null
				&& table.DataSet.Tables.Contains("VisitProcedure"))
			{
				relation = table.DataSet.Relations.Add("VisitProcedure*PatientProcedure.OrderedVisitProcedureUid",
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["PatientProcedure"].Columns["OrderedVisitProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// Joins Patient.PersonUid to PatientUid, as in GetRelationInfos.
			if (table.DataSet.Relations["Patient*PatientProcedure.PatientUid"] == null
				&& table.DataSet.Tables.Contains("Patient"))
			{
				relation = table.DataSet.Relations.Add("Patient*PatientProcedure.PatientUid",
					table.DataSet.Tables["Patient"].Columns["PersonUid"],
					table.DataSet.Tables["PatientProcedure"].Columns["PatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["VisitProcedure*PatientProcedure.PerformVisitProcedureUid"] == null
				&& table.DataSet.Tables.Contains("VisitProcedure"))
			{
				relation = table.DataSet.Relations.Add("VisitProcedure*PatientProcedure.PerformVisitProcedureUid",
					table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],
					table.DataSet.Tables["PatientProcedure"].Columns["PerformVisitProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["ListProcedureHistoryTerm*PatientProcedure.ProcedureHistoryTermUid"] == null
				&& table.DataSet.Tables.Contains("ListProcedureHistoryTerm"))
			{
				relation = table.DataSet.Relations.Add("ListProcedureHistoryTerm*PatientProcedure.ProcedureHistoryTermUid",
					table.DataSet.Tables["ListProcedureHistoryTerm"].Columns["ProcedureHistoryTermUid"],
					table.DataSet.Tables["PatientProcedure"].Columns["ProcedureHistoryTermUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			if (table.DataSet.Relations["Visit*PatientProcedure.VisitUid"] == null
				&& table.DataSet.Tables.Contains("Visit"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientProcedure.VisitUid",
					table.DataSet.Tables["Visit"].Columns["VisitUid"],
					table.DataSet.Tables["PatientProcedure"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}

			// Here PatientProcedure is the parent; the Cascade delete rule removes the matching
			// PatientProcedureHistory rows in the DataSet when a PatientProcedure row is deleted.
			if (table.DataSet.Relations["PatientProcedure*PatientProcedureHistory.PatientProcedureUid"] == null
				&& table.DataSet.Tables.Contains("PatientProcedureHistory"))
			{
				relation = table.DataSet.Relations.Add("PatientProcedure*PatientProcedureHistory.PatientProcedureUid",
					table.DataSet.Tables["PatientProcedure"].Columns["PatientProcedureUid"],
					table.DataSet.Tables["PatientProcedureHistory"].Columns["PatientProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}

			// Unlike the history relation, both rules are None, so no action is taken on
			// RelAttachmentGroup rows when a PatientProcedure row changes or is deleted.
			if (table.DataSet.Relations["PatientProcedure*RelAttachmentGroup.PatientProcedureUid"] == null
				&& table.DataSet.Tables.Contains("RelAttachmentGroup"))
			{
				relation = table.DataSet.Relations.Add("PatientProcedure*RelAttachmentGroup.PatientProcedureUid",
					table.DataSet.Tables["PatientProcedure"].Columns["PatientProcedureUid"],
					table.DataSet.Tables["RelAttachmentGroup"].Columns["PatientProcedureUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}


		/// <summary>
		/// Linear, case-sensitive scan of the columns array; for example, "code" returns false,
		/// while "Code" returns true.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string c in columns)
				if (c == propName) return true;

			return false;
		}

		/// <summary>
		/// Six properties are required, including the key; any other name, including an unknown
		/// one, is reported as optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case ("PatientProcedureUid"): return true;
				case ("PatientUid"): return true;
				case ("IsDelete"): return true;
				case ("DisplayOrder"): return true;
				case ("IsPatientInput"): return true;
				case ("LastModifiedDate"): return true;
				default: return false;
			}
		}

		/// <summary>
		/// Every property is reported as visible.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}

		/// <summary>
		/// Only the three VARCHAR properties have a length; every other name, known or not, gets
		/// -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case ("Code"): return 30;
				case ("TermName"): return 255;
				case ("ShortDescription"): return 75;
				default: return -1;
			}
		}

		/// <summary>
		/// No property has a scale, so every name gets -1.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				default: return -1;
			}
		}

		/// <summary>
		/// DisplayOrder is the only INTEGER property and the only one with a precision.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case ("DisplayOrder"): return 10;
				default: return -1;
			}
		}


		/// <summary>
		/// The three DATETIME properties are Utc; the DATE-typed ones and every other name get
		/// None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case ("RecordDateTime"): return DateTimeBehavior.Utc;
				case ("SortDate"): return DateTimeBehavior.Utc;
				case ("LastModifiedDate"): return DateTimeBehavior.Utc;
				default: return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Unknown names throw ApplicationException here, whereas GetPropertyType falls back to the
		/// base and GetPropertyMaxSize returns -1.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case ("PatientProcedureUid"): return "UNIQUEIDENTIFIER";
				case ("PatientUid"): return "UNIQUEIDENTIFIER";
				case ("Code"): return "VARCHAR";
				case ("TermName"): return "VARCHAR";
				case ("ShortDescription"): return "VARCHAR";
				case ("ProcedureHistoryTermUid"): return "UNIQUEIDENTIFIER";
				case ("VisitUid"): return "UNIQUEIDENTIFIER";
				case ("PerformVisitProcedureUid"): return "UNIQUEIDENTIFIER";
				case ("OrderedVisitProcedureUid"): return "UNIQUEIDENTIFIER";
				case ("ProcedureUid"): return "UNIQUEIDENTIFIER";
				case ("HistoryGroupUid"): return "UNIQUEIDENTIFIER";
				case ("ProcedureHistoryStatusUid"): return "UNIQUEIDENTIFIER";
				case ("NegationReasonUid"): return "UNIQUEIDENTIFIER";
				case ("PerformTimeFrame"): return "XML";
				case ("PerformDate"): return "DATE";
				case ("ResultTimeFrame"): return "XML";
				case ("ResultDate"): return "DATE";
				case ("OrderDate"): return "DATE";
				case ("IsDelete"): return "BIT";
				case ("Notes"): return "TEXT";
				case ("DisplayOrder"): return "INTEGER";
				case ("RecordDateTime"): return "DATETIME";
				case ("ActiveDate"): return "DATE";
				case ("InactiveDate"): return "DATE";
				case ("SortDate"): return "DATETIME";
				case ("IsPatientInput"): return "BIT";
				case ("LastModifiedByUid"): return "UNIQUEIDENTIFIER";
				case ("LastModifiedDate"): return "DATETIME";
				default: throw new System.ApplicationException("Unable to find property " + propName);
				}
		}

		/// <summary>
		/// Property types differ from DataTable column types for the date and time-frame columns,
		/// as noted in WriteBasicSchema.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case ("PatientProcedureUid"): return typeof(System.Guid);
				case ("PatientUid"): return typeof(System.Guid);
				case ("Code"): return typeof(System.String);
				case ("TermName"): return typeof(System.String);
				case ("ShortDescription"): return typeof(System.String);
				case ("ProcedureHistoryTermUid"): return typeof(System.Guid);
				case ("VisitUid"): return typeof(System.Guid);
				case ("PerformVisitProcedureUid"): return typeof(System.Guid);
				case ("OrderedVisitProcedureUid"): return typeof(System.Guid);
				case ("ProcedureUid"): return typeof(System.Guid);
				case ("HistoryGroupUid"): return typeof(System.Guid);
				case ("ProcedureHistoryStatusUid"): return typeof(System.Guid);
				case ("NegationReasonUid"): return typeof(System.Guid);
				case ("PerformTimeFrame"): return typeof(TimeFrame);
				case ("PerformDate"): return typeof(NeoDate);
				case ("ResultTimeFrame"): return typeof(TimeFrame);
				case ("ResultDate"): return typeof(NeoDate);
				case ("OrderDate"): return typeof(NeoDate);
				case ("IsDelete"): return typeof(System.Boolean);
				case ("Notes"): return typeof(System.String);
				case ("DisplayOrder"): return typeof(System.Int32);
				case ("RecordDateTime"): return typeof(System.DateTime);
				case ("ActiveDate"): return typeof(NeoDate);
				case ("InactiveDate"): return typeof(NeoDate);
				case ("SortDate"): return typeof(System.DateTime);
				case ("IsPatientInput"): return typeof(System.Boolean);
				case ("LastModifiedByUid"): return typeof(System.Guid);
				case ("LastModifiedDate"): return typeof(System.DateTime);
				default: return base.GetPropertyType(propName);
			}
		}


		/// <summary>
		/// Covers the nine foreign-key columns with the same arguments as GetRelationInfos,
		/// building a new RelationInfo on each call. Any other name returns null, including
		/// PatientProcedureUid, so the two relations where PatientProcedure is the parent are not
		/// reachable here.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "HistoryGroupUid":
					return new RelationInfo(Factory, typeof(ListHistoryGroup), typeof(PatientProcedure), "HistoryGroupUid", "HistoryGroupUid");
				case "NegationReasonUid":
					return new RelationInfo(Factory, typeof(ListNegationReason), typeof(PatientProcedure), "NegationReasonUid", "NegationReasonUid");
				case "ProcedureUid":
					return new RelationInfo(Factory, typeof(ListProcedure), typeof(PatientProcedure), "ProcedureUid", "ProcedureUid");
				case "ProcedureHistoryStatusUid":
					return new RelationInfo(Factory, typeof(ListProcedureHistoryStatus), typeof(PatientProcedure), "ProcedureHistoryStatusUid", "ProcedureHistoryStatusUid");
				case "OrderedVisitProcedureUid":
					return new RelationInfo(Factory, typeof(VisitProcedure), typeof(PatientProcedure), "VisitProcedureUid", "OrderedVisitProcedureUid");
				case "PatientUid":
					return new RelationInfo(Factory, typeof(Patient), typeof(PatientProcedure), "PersonUid", "PatientUid");
				case "PerformVisitProcedureUid":
					return new RelationInfo(Factory, typeof(VisitProcedure), typeof(PatientProcedure), "VisitProcedureUid", "PerformVisitProcedureUid");
				case "ProcedureHistoryTermUid":
					return new RelationInfo(Factory, typeof(ListProcedureHistoryTerm), typeof(PatientProcedure), "ProcedureHistoryTermUid", "ProcedureHistoryTermUid");
				case "VisitUid":
					return new RelationInfo(Factory, typeof(Visit), typeof(PatientProcedure), "VisitUid", "VisitUid");
				default:
					return null;
			}
		}


		/// <summary>
		/// Only the two XML-typed time-frame properties have a root name; any other name throws
		/// ApplicationException.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case ("PerformTimeFrame"): return TimeFrameBase.RootName;
				case ("ResultTimeFrame"): return TimeFrameBase.RootName;
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}


		#endregion

		public PatientProcedureMap()
		{
		}

		/// <summary>
		/// Static and shared by every map instance; the properties return these arrays themselves.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "PatientProcedureUid" };
		/// <summary>
		/// The order here matches the column order in WriteBasicSchema, and HasColumn searches this
		/// array.
		/// </summary>
		private static readonly string[] columns = new string[] { "PatientProcedureUid", "PatientUid", "Code", "TermName", "ShortDescription", "ProcedureHistoryTermUid", "VisitUid", "PerformVisitProcedureUid", "OrderedVisitProcedureUid", "ProcedureUid", "HistoryGroupUid", "ProcedureHistoryStatusUid", "NegationReasonUid", "PerformTimeFrame", "PerformDate", "ResultTimeFrame", "ResultDate", "OrderDate", "IsDelete", "Notes", "DisplayOrder", "RecordDateTime", "ActiveDate", "InactiveDate", "SortDate", "IsPatientInput", "LastModifiedByUid", "LastModifiedDate" };
		private static readonly string[] attributes = new string[] { "PatientProcedureUid", "PatientUid", "Code", "TermName", "ShortDescription", "ProcedureHistoryTermUid", "VisitUid", "PerformVisitProcedureUid", "OrderedVisitProcedureUid", "ProcedureUid", "HistoryGroupUid", "ProcedureHistoryStatusUid", "NegationReasonUid", "PerformTimeFrame", "PerformDate", "ResultTimeFrame", "ResultDate", "OrderDate", "IsDelete", "Notes", "DisplayOrder", "RecordDateTime", "ActiveDate", "InactiveDate", "SortDate", "IsPatientInput", "LastModifiedByUid", "LastModifiedDate" };
		/// <summary>
		/// Matches the keys added in GetRelationInfos, eleven in all.
		/// </summary>
		private static readonly string[] relations = new string[] { "HistoryGroup", "NegationReason", "Procedure", "ProcedureHistoryStatus", "OrderedVisitProcedure", "Patient", "PerformVisitProcedure", "ProcedureHistoryTerm", "Visit", "PatientProcedureHistoryPatientProcedure", "RelAttachmentGroupPatientProcedure" };
		private static readonly string[] uniqueindexes = new string[] { };
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

	}
}
