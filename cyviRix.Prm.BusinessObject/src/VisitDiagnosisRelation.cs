using System;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{

	/// <summary>
	/// Typed view over one named relation of an entity object, whose members are VisitDiagnosis
	/// objects. Each list method asks the context's entity map factory for a new, empty typed list
	/// and has the base class fill it, so every call returns a separate list object. Find narrows
	/// the base result to the typed list by casting it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VisitDiagnosisRelation : ObjectRelationBase<VisitDiagnosis>
	{
		#region Construction
		/// <summary>
		/// Both constructors pass straight to the base; the second also hands over the update and
		/// delete rules for the relation.
		/// </summary>
		public VisitDiagnosisRelation(IEntityObject eo, string aRelation ) : base (eo, aRelation) {}
		public VisitDiagnosisRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base (eo, aRelation, updateRule, deleteRule) {}
		#endregion

		#region GetList Methods
		/// <summary>
		/// A single base call copies the current members into the new list and then makes that list
		/// read-only.
		/// </summary>
		public IEntityObjectList<VisitDiagnosis> GetReadOnlyList()
		{
			IEntityObjectList<VisitDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitDiagnosis>();
			CopyToListAndMakeReadOnly( list );
			return list;
		}
		
		/// <summary>
		/// The property is named by a string, so the compiler does not catch a misspelled name.
		/// </summary>
		public IEntityObjectList<VisitDiagnosis> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<VisitDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitDiagnosis>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}

		/// <summary>
		/// Follows the same steps as the single-name overload but passes an array of property
		/// names, all sorted in the one direction given.
		/// </summary>
		public IEntityObjectList<VisitDiagnosis> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<VisitDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitDiagnosis>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// The caller's non-generic comparer goes to the base sort unchanged, so it alone defines
		/// the order.
		/// </summary>
		public IEntityObjectList<VisitDiagnosis> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<VisitDiagnosis> list = ObjectContext.EntityMapFactory.CreateEntityList<VisitDiagnosis>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		#endregion

		#region Find Method
		/// <summary>
		/// Hides the base Find with new rather than overriding it, so only a caller holding a
		/// VisitDiagnosisRelation reference gets this typed result. A call through a base-class
		/// reference runs the base method. The cast throws InvalidCastException if the base result
		/// does not implement IEntityObjectList&lt;VisitDiagnosis&gt;.
		/// </summary>
		public new IEntityObjectList<VisitDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<VisitDiagnosis>)base.Find(qualifierFormat, parameters);
		}

		#endregion
	}

	/// <summary>
	/// Factory over the VisitDiagnosis table within one ObjectContext. Each method is a thin typed
	/// wrapper: it either wraps a Guid key in the object[] the base expects or casts a base result
	/// to the VisitDiagnosis list type.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VisitDiagnosisFactory : ObjectFactoryTable<VisitDiagnosis>
	{
		public VisitDiagnosisFactory(ObjectContext context) : base(context) { }

		#region Create Methods
		/// <summary>
		/// Wraps the single Guid in a one-element array because the base identifies objects by an
		/// array of primary-key values, in the order of the map's primary-key columns; here that is
		/// only VisitDiagnosisUid.
		/// </summary>
		public VisitDiagnosis CreateObject(Guid pkvalue)
		{
			return CreateObject(new object[]{pkvalue});
		}
		#endregion

		#region Get Object Methods
		/// <summary>
		/// Named ReplaceObject but calls ReloadObject, using the same one-element key array as
		/// CreateObject and FindObject.
		/// </summary>
		public VisitDiagnosis ReplaceObject(Guid arg0)
		{
			return ReloadObject(new object[]{arg0});
		}

		/// <summary>
		/// The argument is wrapped in object[], so overload resolution picks the base
		/// FindObject(object[]) and this method does not call itself.
		/// </summary>
		public VisitDiagnosis FindObject(Guid arg0)
		{
			return FindObject(new object[]{arg0});
		}

		#endregion

		#region Find Methods
		/// <summary>
		/// Passes an already built Qualifier through unchanged; no cast is needed because the base
		/// overload already returns the typed list.
		/// </summary>
		public IEntityObjectList<VisitDiagnosis> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds the Qualifier from a format string and its arguments, then runs the same search
		/// as Find(Qualifier). The arguments go to Qualifier.Format rather than being joined into
		/// the string here.
		/// </summary>
		public IEntityObjectList<VisitDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Runs a stored procedure by name with positional arguments and casts the result to the
		/// VisitDiagnosis list type. The cast throws at run time if the base returns a list that
		/// does not implement that interface.
		/// </summary>
		public IEntityObjectList<VisitDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<VisitDiagnosis>)base.FindStoredProcedure(sSPName, args );
		}

		/// <summary>
		/// Loads every row of the table; no limit applies here, so the list grows with the table.
		/// </summary>
		public IEntityObjectList<VisitDiagnosis> FindAllObjects()
		{
			return (IEntityObjectList<VisitDiagnosis>)base.FindAllObjects();
		}
		
		#endregion

		#region Replace Methods
		/// <summary>
		/// Unlike the find methods, this goes through the context rather than the factory base,
		/// then casts the result the same way FetchEntityList does.
		/// </summary>
		public IEntityObjectList<VisitDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<VisitDiagnosis>)Context.ReplaceEntityList(sSPName, args );
		}
		#endregion

		#region Additional Searching Methods
		/// <summary>
		/// Builds the qualifier the same way as Find(string, ...) and passes the row limit to the
		/// base search along with it.
		/// </summary>
		public IEntityObjectList<VisitDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			var q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<VisitDiagnosis>)base.FindWithLimit(limit, q);
		}
		#endregion
	}

	/// <summary>
	/// Describes the VisitDiagnosis table to the Neo framework: column and property names, primary
	/// key, relations, each column's SQL type, size, precision and scale, and the DataTable schema
	/// and DataRelations that mirror them. The static arrays and the switch statements must list
	/// the same names. Adding a column means updating columns, attributes, WriteBasicSchema and
	/// each switch that should know about it.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class VisitDiagnosisMap : EntityMap
	{
		/// <summary>
		/// Single primary-key column; the factory's key arrays hold their values in this order.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] { "VisitDiagnosisUid" };
		/// <summary>
		/// Every persisted column, in the same order WriteBasicSchema adds them; HasColumn scans
		/// this array.
		/// </summary>
		private static readonly string[] columns = new string[] { "VisitDiagnosisUid", "VisitUid", "DiagnosisPanelUid", "ProblemGroupingUid", "PatientProblemDiagnosisHistoryUid", "Code", "Code10", "Name", "Notes", "NotesHTML", "DxPlanHTML", "DisplayOrder", "SnomedCTConceptId", "FollowupFlag", "VisitDiagnosisType", "AddendumNotes", "DSMAxis", "DpnGroupUid", "DpnXml", "HccCommunityFactors", "LifeLong", "SortToBottom", "IsDelete", "IsAddendum", "LastModifiedByUid", "LastModifiedDate", "HccModelCat", "LexicalCode", "LexicalDescription", "ParentLexicalCode" };
		/// <summary>
		/// Property names, identical to the column names and in the same order, so each property
		/// maps to the column of the same name.
		/// </summary>
		private static readonly string[] attributes = new string[] { "VisitDiagnosisUid", "VisitUid", "DiagnosisPanelUid", "ProblemGroupingUid", "PatientProblemDiagnosisHistoryUid", "Code", "Code10", "Name", "Notes", "NotesHTML", "DxPlanHTML", "DisplayOrder", "SnomedCTConceptId", "FollowupFlag", "VisitDiagnosisType", "AddendumNotes", "DSMAxis", "DpnGroupUid", "DpnXml", "HccCommunityFactors", "LifeLong", "SortToBottom", "IsDelete", "IsAddendum", "LastModifiedByUid", "LastModifiedDate", "HccModelCat", "LexicalCode", "LexicalDescription", "ParentLexicalCode" };
		/// <summary>
		/// The same six names that GetRelationInfos uses as keys.
		/// </summary>
		private static readonly string[] relations = new string[] { "DpnGroup", "DiagnosisPanel", "PatientProblemDiagnosisHistory", "Visit", "VisitPlanDiagnosisVisitDiagnosis", "VisitProcedureDiagnosisVisitDiagnosis" };
		/// <summary>
		/// Empty, so UniqueIndexes reports no indexes, consistent with GetUniqueIndexColumns.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[0];
		private static readonly string[] largeProperties = new string[0];
		/// <summary>
		/// One static dictionary shared by every map instance. Only the reference is readonly, so
		/// an entry added through ExtendedProperties is seen by all instances.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Null rather than an empty dictionary, matching ClassMapColumn returning null.
		/// </summary>
		private static readonly IDictionary<object, Type> classMaps = null;

		#region Create List Methods
		/// <summary>
		/// Wraps any entity objects in a typed EntityObjectList; a null input yields an empty list
		/// instead of an exception.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<VisitDiagnosis> objs = new EntityObjectList<VisitDiagnosis>();
			if (list != null) objs.AddRange(list);
			return objs;
		}
		#endregion

		#region public static properties
		/// <summary>
		/// ObjectType and ObjectTypeList name the same entity and list types that CreateEntityList
		/// builds.
		/// </summary>
		public override Type ObjectType { get { return typeof(VisitDiagnosis); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<VisitDiagnosis>); } }
		public override string TableName { get { return "VisitDiagnosis"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
		/// <summary>
		/// All the flags below are false and the suffix is empty, so this map declares no view and
		/// no custom insert, update or delete command.
		/// </summary>
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		#endregion

		#region public static methods
		/// <summary>
		/// Returns null for every index name, so callers get null rather than an empty array.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
		#endregion

		#region Relation Map Methods
		/// <summary>
		/// Builds a new map of relation name to RelationInfo on each call, sized for its six
		/// entries. In each RelationInfo the first type is the side whose key is referenced and the
		/// second is the side holding that key, the same parent/child order WriteRelations uses.
		/// The last two entries, where VisitDiagnosis is the parent, also pass Rule.None for update
		/// and delete. Hashtable.Add throws on a duplicate key, so each name must appear only once.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary map =  new System.Collections.Hashtable(6);	
			map.Add("DpnGroup", new RelationInfo( this.Factory, typeof(ListDpnGroup), typeof(VisitDiagnosis), "DpnGroupUid", "DpnGroupUid"));	
			map.Add("DiagnosisPanel", new RelationInfo( this.Factory, typeof(ListDiagnosisPanel), typeof(VisitDiagnosis), "DiagnosisPanelUid", "DiagnosisPanelUid"));	
			map.Add("PatientProblemDiagnosisHistory", new RelationInfo( this.Factory, typeof(PatientProblemDiagnosisHistory), typeof(VisitDiagnosis), "PatientProblemDiagnosisHistoryUid", "PatientProblemDiagnosisHistoryUid"));	
			map.Add("Visit", new RelationInfo( this.Factory, typeof(Visit), typeof(VisitDiagnosis), "VisitUid", "VisitUid"));	
			map.Add("VisitPlanDiagnosisVisitDiagnosis", new RelationInfo( this.Factory, typeof(VisitDiagnosis), typeof(VisitPlanDiagnosis), "VisitDiagnosisUid", "VisitDiagnosisUid", Rule.None, Rule.None));	
			map.Add("VisitProcedureDiagnosisVisitDiagnosis", new RelationInfo( this.Factory, typeof(VisitDiagnosis), typeof(VisitProcedureDiagnosis), "VisitDiagnosisUid", "VisitDiagnosisUid", Rule.None, Rule.None));
			return map;
		}
		#endregion

		/// <summary>
		/// New objects get their VisitDiagnosisUid from a NewGuidPkInitializer created on each
		/// call.
		/// </summary>
		public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }


		#region Update Schema methods
		/// <summary>
		/// Adds one DataColumn per entry of columns, in the same order, with .NET types matching
		/// GetPropertyType. DataColumn.AllowDBNull defaults to true, so columns without that line,
		/// such as VisitUid and DisplayOrder, also accept DBNull in the DataTable; IsRequired is
		/// where they are reported as required. Only the key column becomes non-nullable, when it
		/// is set as the PrimaryKey at the end.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("VisitDiagnosisUid", typeof(System.Guid));
			// Marks the key column unique; assigning PrimaryKey at the end enforces uniqueness as
			// well.
			col.Unique = true;
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col = table.Columns.Add("DiagnosisPanelUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProblemGroupingUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientProblemDiagnosisHistoryUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Code", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Code10", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("NotesHTML", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DxPlanHTML", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DisplayOrder", typeof(int));
			col = table.Columns.Add("SnomedCTConceptId", typeof(System.Int64));
			col.AllowDBNull = true;
			col = table.Columns.Add("FollowupFlag", typeof(short));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitDiagnosisType", typeof(short));
			col.AllowDBNull = true;
			col = table.Columns.Add("AddendumNotes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DSMAxis", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DpnGroupUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("DpnXml", typeof(System.String));
			col.AllowDBNull = true;
			// The precision of 4 and scale of 3 given for this decimal in the metadata methods are
			// not carried by the DataColumn itself.
			col = table.Columns.Add("HccCommunityFactors", typeof(System.Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("LifeLong", typeof(bool));
			col = table.Columns.Add("SortToBottom", typeof(bool));
			col = table.Columns.Add("IsDelete", typeof(bool));
			col = table.Columns.Add("IsAddendum", typeof(bool));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			// GetPropertyDateTimeBehavior marks this column as UTC.
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("HccModelCat", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("LexicalCode", typeof(System.Int64));
			col.AllowDBNull = true;
			col = table.Columns.Add("LexicalDescription", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ParentLexicalCode", typeof(System.Int64));
			col.AllowDBNull = true;
			// Set last, after every column exists; making the column the primary key also turns
			// AllowDBNull off for it.
			table.PrimaryKey = new DataColumn[] { table.Columns["VisitDiagnosisUid"] };
		}
		/// <summary>
		/// Adds six DataRelations, each only when no relation of that name exists yet and the other
		/// table is already in the DataSet. Repeat calls therefore add nothing twice, and a
		/// neighbouring table that is added later gets its relation only if this method runs again.
		/// Relation names follow the pattern Parent*Child.Column. This table is looked up as
		/// Tables["VisitDiagnosis"], so the DataSet must hold a table with exactly that name.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["ListDpnGroup*VisitDiagnosis.DpnGroupUid"] == null && table.DataSet.Tables.Contains("ListDpnGroup"))
			{
				rel = table.DataSet.Relations.Add("ListDpnGroup*VisitDiagnosis.DpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["VisitDiagnosis"].Columns["DpnGroupUid"]);
				// Rule.None on both sides: while constraints are enforced, changing the key of a
				// group row or deleting it while diagnosis rows still point to it raises an error.
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListDiagnosisPanel*VisitDiagnosis.DiagnosisPanelUid"] == null && table.DataSet.Tables.Contains("ListDiagnosisPanel"))
			{
				rel = table.DataSet.Relations.Add("ListDiagnosisPanel*VisitDiagnosis.DiagnosisPanelUid", table.DataSet.Tables["ListDiagnosisPanel"].Columns["DiagnosisPanelUid"], table.DataSet.Tables["VisitDiagnosis"].Columns["DiagnosisPanelUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// With SetNull, deleting a panel row sets DiagnosisPanelUid on its child rows to
				// DBNull, which that column accepts.
				rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["PatientProblemDiagnosisHistory*VisitDiagnosis.PatientProblemDiagnosisHistoryUid"] == null && table.DataSet.Tables.Contains("PatientProblemDiagnosisHistory"))
			{
				rel = table.DataSet.Relations.Add("PatientProblemDiagnosisHistory*VisitDiagnosis.PatientProblemDiagnosisHistoryUid", table.DataSet.Tables["PatientProblemDiagnosisHistory"].Columns["PatientProblemDiagnosisHistoryUid"], table.DataSet.Tables["VisitDiagnosis"].Columns["PatientProblemDiagnosisHistoryUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// The history link gets the same SetNull handling on delete; its column also
				// accepts null.
				rel.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["Visit*VisitDiagnosis.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				rel = table.DataSet.Relations.Add("Visit*VisitDiagnosis.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["VisitDiagnosis"].Columns["VisitUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// Rule.None: a visit row that still has diagnosis rows cannot be deleted or given
				// a new key while constraints are enforced.
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["VisitDiagnosis*VisitPlanDiagnosis.VisitDiagnosisUid"] == null && table.DataSet.Tables.Contains("VisitPlanDiagnosis"))
			{
				// Here VisitDiagnosis is the parent, keyed by its own VisitDiagnosisUid, and
				// VisitPlanDiagnosis is the child.
				rel = table.DataSet.Relations.Add("VisitDiagnosis*VisitPlanDiagnosis.VisitDiagnosisUid", table.DataSet.Tables["VisitDiagnosis"].Columns["VisitDiagnosisUid"], table.DataSet.Tables["VisitPlanDiagnosis"].Columns["VisitDiagnosisUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["VisitDiagnosis*VisitProcedureDiagnosis.VisitDiagnosisUid"] == null && table.DataSet.Tables.Contains("VisitProcedureDiagnosis"))
			{
				// Uses the same parent direction for procedure diagnoses; deleting a diagnosis row
				// that still has such children fails while constraints are enforced.
				rel = table.DataSet.Relations.Add("VisitDiagnosis*VisitProcedureDiagnosis.VisitDiagnosisUid", table.DataSet.Tables["VisitDiagnosis"].Columns["VisitDiagnosisUid"], table.DataSet.Tables["VisitProcedureDiagnosis"].Columns["VisitDiagnosisUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
		}
		#endregion

		#region Property Metadata methods
		/// <summary>
		/// Linear, case-sensitive ordinal scan of columns: "Code" matches and "code" does not; a
		/// null name returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach (string name in columns)
			{
				if (name == propName) return true;
			}
			return false;
		}
		/// <summary>
		/// Eight names are required; any other name, including an unknown one, is reported as
		/// optional.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "VisitDiagnosisUid":
					return true;
				case "VisitUid":
					return true;
				case "DisplayOrder":
					return true;
				case "LifeLong":
					return true;
				case "SortToBottom":
					return true;
				case "IsDelete":
					return true;
				case "IsAddendum":
					return true;
				case "LastModifiedDate":
					return true;
				default:
					return false;
			}
		}
		/// <summary>
		/// Returns false for every name.
		/// </summary>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		/// <summary>
		/// Returns false for every name, consistent with the empty largeProperties array.
		/// </summary>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default:
					return false;
			}
		}
		
		/// <summary>
		/// Sizes are given only for the VARCHAR columns: 25 for Code and Code10, 255 for Name, 250
		/// for DSMAxis and 350 for LexicalDescription. TEXT, XML, numeric and unknown names all
		/// return -1.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "Code":
					return 25;
				case "Code10":
					return 25;
				case "Name":
					return 255;
				case "DSMAxis":
					return 250;
				case "LexicalDescription":
					return 350;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Only the decimal column has a scale. With precision 4 and scale 3, at most one digit
		/// comes before the point: 9.999 fits, while 10.5 does not.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				case "HccCommunityFactors":
					return 3;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Returns the digit count: 10 for the INTEGER columns, 5 for the SMALLINT ones and 4 for
		/// the decimal. BIGINT columns and all other names return -1.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "DisplayOrder":
					return 10;
				case "FollowupFlag":
					return 5;
				case "VisitDiagnosisType":
					return 5;
				case "HccCommunityFactors":
					return 4;
				case "HccModelCat":
					return 10;
				default:
					return -1;
			}
		}
		/// <summary>
		/// Only LastModifiedDate is flagged as UTC; every other name gets DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.Utc;
				default:
					return DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// Maps each of the thirty columns to its database type name. An unknown name throws
		/// ApplicationException here, while GetPropertyType defers to the base class, so the two
		/// methods handle unlisted names differently.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "VisitDiagnosisUid":
					return "UNIQUEIDENTIFIER";
				case "VisitUid":
					return "UNIQUEIDENTIFIER";
				case "DiagnosisPanelUid":
					return "UNIQUEIDENTIFIER";
				case "ProblemGroupingUid":
					return "UNIQUEIDENTIFIER";
				case "PatientProblemDiagnosisHistoryUid":
					return "UNIQUEIDENTIFIER";
				case "Code":
					return "VARCHAR";
				case "Code10":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "NotesHTML":
					return "TEXT";
				case "DxPlanHTML":
					return "TEXT";
				case "DisplayOrder":
					return "INTEGER";
				case "SnomedCTConceptId":
					return "BIGINT";
				case "FollowupFlag":
					return "SMALLINT";
				case "VisitDiagnosisType":
					return "SMALLINT";
				case "AddendumNotes":
					return "TEXT";
				case "DSMAxis":
					return "VARCHAR";
				case "DpnGroupUid":
					return "UNIQUEIDENTIFIER";
				// XML in the database, while GetPropertyType reports the property as a string.
				case "DpnXml":
					return "XML";
				case "HccCommunityFactors":
					return "DECIMAL";
				case "LifeLong":
					return "BIT";
				case "SortToBottom":
					return "BIT";
				case "IsDelete":
					return "BIT";
				case "IsAddendum":
					return "BIT";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
				case "HccModelCat":
					return "INTEGER";
				case "LexicalCode":
					return "BIGINT";
				case "LexicalDescription":
					return "VARCHAR";
				case "ParentLexicalCode":
					return "BIGINT";
				default:
					throw new System.ApplicationException("Unable to find property " + propName);
			}
		}
		/// <summary>
		/// Covers the same thirty names as GetPropertyTypeName, with .NET types matching
		/// WriteBasicSchema. Nullable columns still report the plain type, for example Guid for
		/// DiagnosisPanelUid.
		/// </summary>
		public override System.Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "VisitDiagnosisUid":
					return typeof(System.Guid);
				case "VisitUid":
					return typeof(System.Guid);
				case "DiagnosisPanelUid":
					return typeof(System.Guid);
				case "ProblemGroupingUid":
					return typeof(System.Guid);
				case "PatientProblemDiagnosisHistoryUid":
					return typeof(System.Guid);
				case "Code":
					return typeof(System.String);
				case "Code10":
					return typeof(System.String);
				case "Name":
					return typeof(System.String);
				case "Notes":
					return typeof(System.String);
				case "NotesHTML":
					return typeof(System.String);
				case "DxPlanHTML":
					return typeof(System.String);
				case "DisplayOrder":
					return typeof(int);
				case "SnomedCTConceptId":
					return typeof(System.Int64);
				case "FollowupFlag":
					return typeof(short);
				case "VisitDiagnosisType":
					return typeof(short);
				case "AddendumNotes":
					return typeof(System.String);
				case "DSMAxis":
					return typeof(System.String);
				case "DpnGroupUid":
					return typeof(System.Guid);
				case "DpnXml":
					return typeof(System.String);
				case "HccCommunityFactors":
					return typeof(System.Decimal);
				case "LifeLong":
					return typeof(bool);
				case "SortToBottom":
					return typeof(bool);
				case "IsDelete":
					return typeof(bool);
				case "IsAddendum":
					return typeof(bool);
				case "LastModifiedByUid":
					return typeof(System.Guid);
				case "LastModifiedDate":
					return typeof(System.DateTime);
				case "HccModelCat":
					return typeof(int);
				case "LexicalCode":
					return typeof(System.Int64);
				case "LexicalDescription":
					return typeof(System.String);
				case "ParentLexicalCode":
					return typeof(System.Int64);
				default:
					return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Returns a new RelationInfo only for the four foreign-key columns where VisitDiagnosis is
		/// the child, built with the same arguments as the matching entries in GetRelationInfos.
		/// VisitDiagnosisUid and every other name return null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "DpnGroupUid":
					return new RelationInfo( this.Factory, typeof(ListDpnGroup), typeof(VisitDiagnosis), "DpnGroupUid", "DpnGroupUid");
				case "DiagnosisPanelUid":
					return new RelationInfo( this.Factory, typeof(ListDiagnosisPanel), typeof(VisitDiagnosis), "DiagnosisPanelUid", "DiagnosisPanelUid");
				case "PatientProblemDiagnosisHistoryUid":
					return new RelationInfo( this.Factory, typeof(PatientProblemDiagnosisHistory), typeof(VisitDiagnosis), "PatientProblemDiagnosisHistoryUid", "PatientProblemDiagnosisHistoryUid");
				case "VisitUid":
					return new RelationInfo( this.Factory, typeof(Visit), typeof(VisitDiagnosis), "VisitUid", "VisitUid");
				default:
					return null;
			}
		}

		/// <summary>
		/// Throws ApplicationException for every name, including DpnXml, the only XML column.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new System.ApplicationException("Unable to find property " + propName);
		}
		#endregion
	}


}
