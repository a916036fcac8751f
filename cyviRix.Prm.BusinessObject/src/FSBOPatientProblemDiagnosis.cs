/*
 * Maps the PatientProblemDiagnosis table onto entity objects for the Neo object-relational
 * framework, using three types that work together. PatientProblemDiagnosisMap holds the static
 * metadata: the column and attribute lists, the single Guid primary key, the ADO.NET schema and
 * DataRelations, per-column SQL type names, sizes and required flags, and the relation
 * descriptions used to reach parent and child entities. PatientProblemDiagnosisFactory is bound to
 * one ObjectContext and turns keys, qualifier strings and stored procedure names into typed calls
 * on its base factory. PatientProblemDiagnosisRelation wraps one entity's related collection and
 * hands out typed lists that are read-only, sorted or filtered.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Neo;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// Typed view of a to-many relation whose members are PatientProblemDiagnosis objects. Every
	/// list-returning method follows the same pattern: it asks the framework's EntityMapFactory for
	/// an empty typed list, then lets the base class fill it. As a result, each call returns a new
	/// list object rather than the relation's own collection.
	/// </summary>
	public class PatientProblemDiagnosisRelation : Neo.Framework.ObjectRelationBase<PatientProblemDiagnosis>
	{
		/// <summary>
		/// The relation name selects which relation of the owning entity this object represents;
		/// the overload below also passes update and delete rules to the base class.
		/// </summary>
		public PatientProblemDiagnosisRelation(Neo.Core.IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		public PatientProblemDiagnosisRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		/// <summary>
		/// The caller gets a new list that the base class fills and then marks read-only, so the
		/// relation's own membership cannot be edited through the returned list.
		/// </summary>
		public Neo.Core.IEntityObjectList<PatientProblemDiagnosis> GetReadOnlyList()
		{
			Neo.Core.IEntityObjectList<PatientProblemDiagnosis> tempList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosis>();
			base.CopyToListAndMakeReadOnly(tempList);
			return tempList;
		}

		/// <summary>
		/// Sorts on a single property name in the given direction. The name is passed as-is to the
		/// base class, so it has to match a property the base can resolve, such as one listed in
		/// the map's attributes.
		/// </summary>
		public Neo.Core.IEntityObjectList<PatientProblemDiagnosis> GetSortedList(string propName, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<PatientProblemDiagnosis> tempList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosis>();
			base.CopyToListAndSort(tempList, propName, dir);
			return tempList;
		}

		/// <summary>
		/// Same as the single-name overload, except that several property names are handed to the
		/// base sort together with one shared direction.
		/// </summary>
		public Neo.Core.IEntityObjectList<PatientProblemDiagnosis> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
		{
			Neo.Core.IEntityObjectList<PatientProblemDiagnosis> tempList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosis>();
			base.CopyToListAndSort(tempList, propertyNames, dir);
			return tempList;
		}

		/// <summary>
		/// Ordering comes entirely from the caller's non-generic IComparer, which lets a caller use
		/// rules that a property name cannot express.
		/// </summary>
		public Neo.Core.IEntityObjectList<PatientProblemDiagnosis> GetSortedList(IComparer comparer)
		{
			Neo.Core.IEntityObjectList<PatientProblemDiagnosis> tempList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosis>();
			base.CopyToListAndSort(tempList, comparer);
			return tempList;
		}

		public Neo.Core.IEntityObjectList<PatientProblemDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			// The base Find returns a less specific list type. Casting through object lets the
			// conversion compile, and at run time it succeeds only if the object really is an
			// IEntityObjectList of PatientProblemDiagnosis; otherwise it throws
			// InvalidCastException.
			return (Neo.Core.IEntityObjectList<PatientProblemDiagnosis>)(object)base.Find(qualifierFormat, parameters);
		}
	}

	/// <summary>
	/// Typed entry point for creating, loading and querying PatientProblemDiagnosis objects within
	/// a single ObjectContext. The base factory takes keys as object arrays, so each Guid overload
	/// wraps its value in a one-element array. That matches the map's single primary key column.
	/// </summary>
	public class PatientProblemDiagnosisFactory : Neo.Framework.ObjectFactoryTable<PatientProblemDiagnosis>
	{
		public PatientProblemDiagnosisFactory(Neo.Core.ObjectContext context) : base(context)
		{
		}

		/// <summary>
		/// The caller supplies the new object's key. For example, passing a Guid g becomes new
		/// object[] { g }, which the base class matches against PatientProblemDiagnosisUid.
		/// </summary>
		public PatientProblemDiagnosis CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}

		/// <summary>
		/// Despite the name, this forwards to the base ReloadObject using the one-element key
		/// array. It does not go through any separate replace routine.
		/// </summary>
		public PatientProblemDiagnosis ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public PatientProblemDiagnosis FindObject(System.Guid arg0)
		{
			// Looks up a single object by its Guid key through the base FindObject and returns
			// whatever that call produces.
			return base.FindObject(new object[] { arg0 });
		}

		public Neo.Core.IEntityObjectList<PatientProblemDiagnosis> Find(Neo.Core.Qualifier q)
		{
			return base.Find(q);
		}

		public Neo.Core.IEntityObjectList<PatientProblemDiagnosis> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and its parameters are first turned into a Qualifier by
			// Qualifier.Format, so any format errors surface here, before the query runs.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
			return base.Find( q );
		}

		public Neo.Core.IEntityObjectList<PatientProblemDiagnosis> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the stored procedure named sSPName with positional arguments. The result gets
			// the same cast through object as the relation's Find, so it throws if the procedure
			// yields a list of a different entity type.
			return (Neo.Core.IEntityObjectList<PatientProblemDiagnosis>)(object)base.FindStoredProcedure(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<PatientProblemDiagnosis> FindAllObjects()
		{
			// Returns every object the base class finds for this entity, with no filter, cast to
			// the typed list.
			return (Neo.Core.IEntityObjectList<PatientProblemDiagnosis>)(object)base.FindAllObjects();
		}

		public Neo.Core.IEntityObjectList<PatientProblemDiagnosis> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Unlike the other lookups, this goes through the context's ReplaceEntityList rather
			// than the factory base, passing the stored procedure name and its arguments.
			return (Neo.Core.IEntityObjectList<PatientProblemDiagnosis>)(object)base.Context.ReplaceEntityList(sSPName, args);
		}

		public Neo.Core.IEntityObjectList<PatientProblemDiagnosis> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The qualifier is built the same way as in Find. The limit is then passed unchanged
			// to the base FindWithLimit, which decides how to treat zero or negative values.
			Neo.Core.Qualifier q = Neo.Core.Qualifier.Format( qualifierFormat, parameters );
			return (Neo.Core.IEntityObjectList<PatientProblemDiagnosis>)(object)base.FindWithLimit( limit, q );
		}
	}

	/// <summary>
	/// Static description of the PatientProblemDiagnosis table that the framework reads to build
	/// DataTables, generate commands and resolve relations. Lookups by property name are
	/// case-sensitive string matches. Different lookups answer unknown names differently: some
	/// return -1, false or null, one defers to the base class, and two throw ApplicationException.
	/// </summary>
	public class PatientProblemDiagnosisMap : Neo.Framework.EntityMap
	{
		/// <summary>
		/// The single key column. Its position and count must match the one-element arrays the
		/// factory builds from a Guid.
		/// </summary>
		private static readonly string[] pkcolumns = new string[]{ "PatientProblemDiagnosisUid" };
		/// <summary>
		/// Lists all 33 database columns in the same order WriteBasicSchema adds them. HasColumn
		/// scans this array, so a column left out here would be reported as absent.
		/// </summary>
		private static readonly string[] columns = new string[]{ "PatientProblemDiagnosisUid", "Code9", "Code10", "Name", "PatientUid", "VisitUid", "DiseaseUid", "ProblemStatusUid", "ProviderUid", "PatientProblemUid", "OnsetTimeFrame", "OnsetDate", "ResolvedTimeFrame", "ResolvedDate", "IsDelete", "IsPatientProblem", "IsAddendum", "AddendumNotes", "Notes", "DisplayOrder", "RecordDateTime", "ActiveDate", "InactiveDate", "SortDate", "LastDiagnosisDate", "DSMAxis", "VisitDiagnosisType", "SnomedCTConceptId", "IsPatientInput", "LifeLong", "LastModifiedByUid", "LastModifiedDate", "HccCommunityFactors" };
		/// <summary>
		/// Holds the same 33 names as columns, meaning every property maps to a column of the same
		/// name.
		/// </summary>
		private static readonly string[] attributes = new string[]{ "PatientProblemDiagnosisUid", "Code9", "Code10", "Name", "PatientUid", "VisitUid", "DiseaseUid", "ProblemStatusUid", "ProviderUid", "PatientProblemUid", "OnsetTimeFrame", "OnsetDate", "ResolvedTimeFrame", "ResolvedDate", "IsDelete", "IsPatientProblem", "IsAddendum", "AddendumNotes", "Notes", "DisplayOrder", "RecordDateTime", "ActiveDate", "InactiveDate", "SortDate", "LastDiagnosisDate", "DSMAxis", "VisitDiagnosisType", "SnomedCTConceptId", "IsPatientInput", "LifeLong", "LastModifiedByUid", "LastModifiedDate", "HccCommunityFactors" };
		/// <summary>
		/// The ten relation names here are the same keys that GetRelationInfos puts in its table.
		/// </summary>
		private static readonly string[] relations = new string[]{ "Disease", "ProblemStatus", "Patient", "PatientProblem", "Provider", "Visit", "PatientProblemDiagnosisPatientProblem", "PatientProblemDiagnosisHistoryPatientProblem", "PatientProblemDiagnosisHistoryPatientProblemDiagnosis", "VisitDiagnosisPatientProblemDiagnosis" };
		private static readonly string[] uniqueindexes = new string[]{ };
		/// <summary>
		/// Created empty and never filled in this map, so ExtendedProperties always returns an
		/// empty dictionary unless code elsewhere adds entries.
		/// </summary>
		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
		/// <summary>
		/// Builds a typed EntityObjectList. A null source gives an empty list instead of an
		/// exception; otherwise every element is added through the collection's AddRange.
		/// </summary>
		public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			Neo.Framework.EntityObjectList<PatientProblemDiagnosis> entityList = new Neo.Framework.EntityObjectList<PatientProblemDiagnosis>();
			if (list != null)
			{
				((Neo.Framework.EntityObjectCollection<PatientProblemDiagnosis>)entityList).AddRange(list);
			}
			return entityList;
		}

		public override System.Type ObjectType => typeof(PatientProblemDiagnosis);

		public override System.Type ObjectTypeList => typeof(Neo.Framework.EntityObjectList<PatientProblemDiagnosis>);

		public override string TableName => "PatientProblemDiagnosis";

		public override string[] PrimaryKeyColumns => pkcolumns;

		public override string[] Columns => columns;

		public override string[] Attributes => attributes;

		public override string[] Relations => relations;

		public override bool IsView => false;

		public override bool IsUDFView => false;

		public override bool CustomUpdateCommand => false;

		public override bool CustomInsertCommand => false;

		public override bool CustomDeleteCommand => false;

		public override string DatabaseSuffix => "";

		public override string[] UniqueIndexes => uniqueindexes;
		/// <summary>
		/// There are no unique indexes, so every name, including null, falls through to the default
		/// case and gets null back.
		/// </summary>
		public override string[] GetUniqueIndexColumns( string uniqueIndex ) {
			switch (uniqueIndex)
			{
			default: // no unique indexes
				return null;
			}
		}

		public override System.Collections.Specialized.StringDictionary ExtendedProperties => extendedProperties;


		/// <summary>
		/// Builds one RelationInfo per relation name. Across these entries, the arguments come in
		/// this order: the parent type, the child type, the parent's key column and the child's
		/// referencing column. For example, Patient.PersonUid is the parent key behind this
		/// entity's PatientUid. The hashtable's capacity of 10 matches the ten entries, and Add
		/// would throw if two names were the same.
		/// </summary>
		protected override System.Collections.IDictionary GetRelationInfos()
		{
			System.Collections.IDictionary myInfo = new System.Collections.Hashtable( 10 );
			myInfo.Add( "Disease" , new Neo.Core.Util.RelationInfo( Factory, typeof( ListDisease ), typeof( PatientProblemDiagnosis ), "DiseaseUid", "DiseaseUid" ) );
			myInfo.Add( "ProblemStatus" , new Neo.Core.Util.RelationInfo( Factory, typeof( ListProblemStatus ), typeof( PatientProblemDiagnosis ), "ProblemStatusUid", "ProblemStatusUid" ) );
			myInfo.Add( "Patient" , new Neo.Core.Util.RelationInfo( Factory, typeof( Patient ), typeof( PatientProblemDiagnosis ), "PersonUid", "PatientUid" ) );
			// Self-reference: a row's PatientProblemUid holds the PatientProblemDiagnosisUid of
			// another row in the same table.
			myInfo.Add( "PatientProblem" , new Neo.Core.Util.RelationInfo( Factory, typeof( PatientProblemDiagnosis ), typeof( PatientProblemDiagnosis ), "PatientProblemDiagnosisUid", "PatientProblemUid" ) );
			myInfo.Add( "Provider" , new Neo.Core.Util.RelationInfo( Factory, typeof( Provider ), typeof( PatientProblemDiagnosis ), "PersonUid", "ProviderUid" ) );
			myInfo.Add( "Visit" , new Neo.Core.Util.RelationInfo( Factory, typeof( Visit ), typeof( PatientProblemDiagnosis ), "VisitUid", "VisitUid" ) );
			myInfo.Add( "PatientProblemDiagnosisPatientProblem" , new Neo.Core.Util.RelationInfo( Factory, typeof( PatientProblemDiagnosis ), typeof( PatientProblemDiagnosis ), "PatientProblemDiagnosisUid", "PatientProblemUid", System.Data.Rule.None, System.Data.Rule.None ) );
			myInfo.Add( "PatientProblemDiagnosisHistoryPatientProblem" , new Neo.Core.Util.RelationInfo( Factory, typeof( PatientProblemDiagnosis ), typeof( PatientProblemDiagnosisHistory ), "PatientProblemDiagnosisUid", "PatientProblemUid", System.Data.Rule.None, System.Data.Rule.None ) );
			// This child relation carries a Cascade delete rule, unlike the others here. The
			// VisitDiagnosis relation below uses SetNull, and the remaining rule-bearing entries
			// use None.
			myInfo.Add( "PatientProblemDiagnosisHistoryPatientProblemDiagnosis" , new Neo.Core.Util.RelationInfo( Factory, typeof( PatientProblemDiagnosis ), typeof( PatientProblemDiagnosisHistory ), "PatientProblemDiagnosisUid", "PatientProblemDiagnosisUid", System.Data.Rule.None, System.Data.Rule.Cascade ) );
			myInfo.Add( "VisitDiagnosisPatientProblemDiagnosis" , new Neo.Core.Util.RelationInfo( Factory, typeof( PatientProblemDiagnosis ), typeof( VisitDiagnosis ), "PatientProblemDiagnosisUid", "PatientProblemDiagnosisUid", System.Data.Rule.None, System.Data.Rule.SetNull ) );
			return myInfo;
		}

		public override Neo.Core.IPkInitializer GetPkInitializer()
		{
			// Supplies the framework's NewGuidPkInitializer as the key initializer for this
			// entity's new objects.
			return new Neo.Framework.NewGuidPkInitializer();
		}

		public override IEntityObject CreateInstance( DataRow row, ObjectContext context )
		{
			// If the map has been configured with a concrete type other than
			// PatientProblemDiagnosis, creation goes through the base class so that type gets
			// built. Otherwise the constructor is called directly.
			if( this.ConcreteObjectType != this.ObjectType ) {
				return base.CreateInstance( row, context );
			}
			return new PatientProblemDiagnosis( row, context );
		}

		/// <summary>
		/// Adds the columns to an empty DataTable in the same order as the columns array, using CLR
		/// storage types. The XML time-frame columns are stored as strings, and the columns whose
		/// property type is NeoDate are stored as DateTime, so the DataTable type can differ from
		/// what GetPropertyType reports.
		/// </summary>
		protected override void WriteBasicSchema( DataTable table )
		{
			DataColumn col;

			col = table.Columns.Add("PatientProblemDiagnosisUid", typeof( System.Guid ) );
			col.Unique = true;
			col = table.Columns.Add("Code9", typeof( System.String ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("Code10", typeof( System.String ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof( System.String ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientUid", typeof( System.Guid ) );
			col = table.Columns.Add("VisitUid", typeof( System.Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("DiseaseUid", typeof( System.Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("ProblemStatusUid", typeof( System.Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderUid", typeof( System.Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientProblemUid", typeof( System.Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("OnsetTimeFrame", typeof( string ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("OnsetDate", typeof( System.DateTime ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("ResolvedTimeFrame", typeof( string ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("ResolvedDate", typeof( System.DateTime ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("IsDelete", typeof( System.Boolean ) );
			col = table.Columns.Add("IsPatientProblem", typeof( System.Boolean ) );
			col = table.Columns.Add("IsAddendum", typeof( System.Boolean ) );
			col = table.Columns.Add("AddendumNotes", typeof( System.String ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof( System.String ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("DisplayOrder", typeof( System.Int32 ) );
			col = table.Columns.Add("RecordDateTime", typeof( System.DateTime ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("ActiveDate", typeof( System.DateTime ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("InactiveDate", typeof( System.DateTime ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("SortDate", typeof( System.DateTime ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("LastDiagnosisDate", typeof( System.DateTime ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("DSMAxis", typeof( System.String ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitDiagnosisType", typeof( System.Int16 ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("SnomedCTConceptId", typeof( System.Int64 ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("IsPatientInput", typeof( System.Boolean ) );
			col = table.Columns.Add("LifeLong", typeof( System.Boolean ) );
			col = table.Columns.Add("LastModifiedByUid", typeof( System.Guid ) );
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof( System.DateTime ) );
			col = table.Columns.Add("HccCommunityFactors", typeof( System.Decimal ) );
			col.AllowDBNull = true;
			// The primary key is set only after every column exists. Assigning PrimaryKey makes
			// ADO.NET treat the column as unique and reject DBNull in this table.
			table.PrimaryKey = new DataColumn[] { table.Columns["PatientProblemDiagnosisUid"] };
		}

		/// <summary>
		/// Adds this table's DataRelations to its DataSet, one guarded block per relation. A block
		/// runs only when no relation of that name exists yet and the other table is already in the
		/// DataSet. This makes repeated calls harmless and skips relations to tables that are not
		/// loaded yet. Both tables are looked up by name in table.DataSet, so the table must belong
		/// to a DataSet and be named PatientProblemDiagnosis.
		/// </summary>
		protected override void WriteRelations( DataTable table )
		{
			if( ( table.DataSet.Relations[ "ListDisease*PatientProblemDiagnosis.DiseaseUid" ] == null ) && ( table.DataSet.Tables.Contains( "ListDisease" ) ) )
			{
				DataRelation relation = table.DataSet.Relations.Add( "ListDisease*PatientProblemDiagnosis.DiseaseUid", table.DataSet.Tables[ "ListDisease" ].Columns[ "DiseaseUid" ], table.DataSet.Tables[ "PatientProblemDiagnosis" ].Columns[ "DiseaseUid" ] );
				// Relations.Add creates a foreign key constraint by default, so ChildKeyConstraint
				// exists here. A rule of None means that changing or deleting a parent row does
				// not change the child rows in the DataSet.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if( ( table.DataSet.Relations[ "ListProblemStatus*PatientProblemDiagnosis.ProblemStatusUid" ] == null ) && ( table.DataSet.Tables.Contains( "ListProblemStatus" ) ) )
			{
				DataRelation relation = table.DataSet.Relations.Add( "ListProblemStatus*PatientProblemDiagnosis.ProblemStatusUid", table.DataSet.Tables[ "ListProblemStatus" ].Columns[ "ProblemStatusUid" ], table.DataSet.Tables[ "PatientProblemDiagnosis" ].Columns[ "ProblemStatusUid" ] );
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if( ( table.DataSet.Relations[ "Patient*PatientProblemDiagnosis.PatientUid" ] == null ) && ( table.DataSet.Tables.Contains( "Patient" ) ) )
			{
				DataRelation relation = table.DataSet.Relations.Add( "Patient*PatientProblemDiagnosis.PatientUid", table.DataSet.Tables[ "Patient" ].Columns[ "PersonUid" ], table.DataSet.Tables[ "PatientProblemDiagnosis" ].Columns[ "PatientUid" ] );
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if( ( table.DataSet.Relations[ "PatientProblemDiagnosis*PatientProblemDiagnosis.PatientProblemUid" ] == null ) && ( table.DataSet.Tables.Contains( "PatientProblemDiagnosis" ) ) )
			{
				DataRelation relation = table.DataSet.Relations.Add( "PatientProblemDiagnosis*PatientProblemDiagnosis.PatientProblemUid", table.DataSet.Tables[ "PatientProblemDiagnosis" ].Columns[ "PatientProblemDiagnosisUid" ], table.DataSet.Tables[ "PatientProblemDiagnosis" ].Columns[ "PatientProblemUid" ] );
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if( ( table.DataSet.Relations[ "Provider*PatientProblemDiagnosis.ProviderUid" ] == null ) && ( table.DataSet.Tables.Contains( "Provider" ) ) )
			{
				DataRelation relation = table.DataSet.Relations.Add( "Provider*PatientProblemDiagnosis.ProviderUid", table.DataSet.Tables[ "Provider" ].Columns[ "PersonUid" ], table.DataSet.Tables[ "PatientProblemDiagnosis" ].Columns[ "ProviderUid" ] );
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if( ( table.DataSet.Relations[ "Visit*PatientProblemDiagnosis.VisitUid" ] == null ) && ( table.DataSet.Tables.Contains( "Visit" ) ) )
			{
				DataRelation relation = table.DataSet.Relations.Add( "Visit*PatientProblemDiagnosis.VisitUid", table.DataSet.Tables[ "Visit" ].Columns[ "VisitUid" ], table.DataSet.Tables[ "PatientProblemDiagnosis" ].Columns[ "VisitUid" ] );
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Unlike the other parent relations, deleting a Visit row in the DataSet sets
				// VisitUid to DBNull on the matching rows here. That works because the column
				// allows nulls.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
			if( ( table.DataSet.Relations[ "PatientProblemDiagnosis*PatientProblemDiagnosis.PatientProblemUid" ] == null ) && ( table.DataSet.Tables.Contains( "PatientProblemDiagnosis" ) ) )
			{
				DataRelation relation = table.DataSet.Relations.Add( "PatientProblemDiagnosis*PatientProblemDiagnosis.PatientProblemUid", table.DataSet.Tables[ "PatientProblemDiagnosis" ].Columns[ "PatientProblemDiagnosisUid" ], table.DataSet.Tables[ "PatientProblemDiagnosis" ].Columns[ "PatientProblemUid" ] );
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if( ( table.DataSet.Relations[ "PatientProblemDiagnosis*PatientProblemDiagnosisHistory.PatientProblemUid" ] == null ) && ( table.DataSet.Tables.Contains( "PatientProblemDiagnosisHistory" ) ) )
			{
				DataRelation relation = table.DataSet.Relations.Add( "PatientProblemDiagnosis*PatientProblemDiagnosisHistory.PatientProblemUid", table.DataSet.Tables[ "PatientProblemDiagnosis" ].Columns[ "PatientProblemDiagnosisUid" ], table.DataSet.Tables[ "PatientProblemDiagnosisHistory" ].Columns[ "PatientProblemUid" ] );
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if( ( table.DataSet.Relations[ "PatientProblemDiagnosis*PatientProblemDiagnosisHistory.PatientProblemDiagnosisUid" ] == null ) && ( table.DataSet.Tables.Contains( "PatientProblemDiagnosisHistory" ) ) )
			{
				DataRelation relation = table.DataSet.Relations.Add( "PatientProblemDiagnosis*PatientProblemDiagnosisHistory.PatientProblemDiagnosisUid", table.DataSet.Tables[ "PatientProblemDiagnosis" ].Columns[ "PatientProblemDiagnosisUid" ], table.DataSet.Tables[ "PatientProblemDiagnosisHistory" ].Columns[ "PatientProblemDiagnosisUid" ] );
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a PatientProblemDiagnosis row in the DataSet also deletes the
				// PatientProblemDiagnosisHistory rows whose PatientProblemDiagnosisUid matches it.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
			}
			if( ( table.DataSet.Relations[ "PatientProblemDiagnosis*VisitDiagnosis.PatientProblemDiagnosisUid" ] == null ) && ( table.DataSet.Tables.Contains( "VisitDiagnosis" ) ) )
			{
				DataRelation relation = table.DataSet.Relations.Add( "PatientProblemDiagnosis*VisitDiagnosis.PatientProblemDiagnosisUid", table.DataSet.Tables[ "PatientProblemDiagnosis" ].Columns[ "PatientProblemDiagnosisUid" ], table.DataSet.Tables[ "VisitDiagnosis" ].Columns[ "PatientProblemDiagnosisUid" ] );
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				// Deleting a PatientProblemDiagnosis row in the DataSet leaves the matching
				// VisitDiagnosis rows in place, with their PatientProblemDiagnosisUid cleared to
				// DBNull.
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
		}

		/// <summary>
		/// Does a linear, case-sensitive scan of the columns array. For example, "Name" returns
		/// true, while "name" and null return false.
		/// </summary>
		public override bool HasColumn( string propName )
		{
			foreach( string s in columns )
			{
				if( s == propName )
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Lists the nine properties the map reports as required, including the key and PatientUid.
		/// Any other name, including an unknown one, returns false.
		/// </summary>
		public override bool IsRequired( string propName )
		{
			switch( propName )
			{
				case "PatientProblemDiagnosisUid": return true;
				case "PatientUid": return true;
				case "IsDelete": return true;
				case "IsPatientProblem": return true;
				case "IsAddendum": return true;
				case "DisplayOrder": return true;
				case "IsPatientInput": return true;
				case "LifeLong": return true;
				case "LastModifiedDate": return true;
			}
			return false;
		}

		/// <summary>
		/// No property is ever hidden; the answer is false for every name.
		/// </summary>
		public override bool IsHidden( string propName )
		{
			return false;
		}

		/// <summary>
		/// Returns a maximum length for the four VARCHAR columns only, for example 25 for Code9.
		/// Every other name, including the TEXT columns Notes and AddendumNotes, gets -1.
		/// </summary>
		public override int GetPropertyMaxSize( string propName )
		{
			switch( propName )
			{
				case "Code9": return 25;
				case "Code10": return 25;
				case "Name": return 255;
				case "DSMAxis": return 250;
			}
			return -1;
		}

		/// <summary>
		/// Only the DECIMAL column has a scale. Together with a precision of 4, this leaves one
		/// digit before the decimal point, as in 1.234. Every other name returns -1.
		/// </summary>
		public override int GetPropertyScale( string propName )
		{
			switch( propName )
			{
				case "HccCommunityFactors": return 3;
			}
			return -1;
		}

		/// <summary>
		/// Precision is reported for the three numeric columns, for example 10 for the INTEGER
		/// DisplayOrder. Every other name returns -1.
		/// </summary>
		public override int GetPropertyPrecision( string propName )
		{
			switch( propName )
			{
				case "DisplayOrder": return 10;
				case "VisitDiagnosisType": return 5;
				case "HccCommunityFactors": return 4;
			}
			return -1;
		}

		/// <summary>
		/// The three DATETIME columns are named explicitly, but every property, listed or not, ends
		/// up with DateTimeBehavior.None.
		/// </summary>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior( string propName )
		{
			switch( propName )
			{
				case "RecordDateTime": return Neo.Core.DateTimeBehavior.None;
				case "SortDate": return Neo.Core.DateTimeBehavior.None;
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
			}
			return Neo.Core.DateTimeBehavior.None;
		}

		/// <summary>
		/// Returns the SQL type name for each of the 33 columns. An unknown name throws
		/// ApplicationException here, whereas GetPropertyType falls back to the base class.
		/// </summary>
		public override string GetPropertyTypeName( string propName )
		{
			switch( propName )
			{
				case "PatientProblemDiagnosisUid" : return "UNIQUEIDENTIFIER";
				case "Code9" : return "VARCHAR";
				case "Code10" : return "VARCHAR";
				case "Name" : return "VARCHAR";
				case "PatientUid" : return "UNIQUEIDENTIFIER";
				case "VisitUid" : return "UNIQUEIDENTIFIER";
				case "DiseaseUid" : return "UNIQUEIDENTIFIER";
				case "ProblemStatusUid" : return "UNIQUEIDENTIFIER";
				case "ProviderUid" : return "UNIQUEIDENTIFIER";
				case "PatientProblemUid" : return "UNIQUEIDENTIFIER";
				// XML columns hold serialized time frames. GetPropertyType maps these same names
				// to TimeFrame, and GetXmlPropertyRootName supplies their root element name.
				case "OnsetTimeFrame" : return "XML";
				case "OnsetDate" : return "DATE";
				case "ResolvedTimeFrame" : return "XML";
				case "ResolvedDate" : return "DATE";
				case "IsDelete" : return "BIT";
				case "IsPatientProblem" : return "BIT";
				case "IsAddendum" : return "BIT";
				case "AddendumNotes" : return "TEXT";
				case "Notes" : return "TEXT";
				case "DisplayOrder" : return "INTEGER";
				case "RecordDateTime" : return "DATETIME";
				case "ActiveDate" : return "DATE";
				case "InactiveDate" : return "DATE";
				case "SortDate" : return "DATETIME";
				case "LastDiagnosisDate" : return "DATE";
				case "DSMAxis" : return "VARCHAR";
				case "VisitDiagnosisType" : return "SMALLINT";
				case "SnomedCTConceptId" : return "BIGINT";
				case "IsPatientInput" : return "BIT";
				case "LifeLong" : return "BIT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
				case "HccCommunityFactors" : return "DECIMAL";
				default: throw new ApplicationException( "Unable to find property " + propName );
			}
		}

		/// <summary>
		/// Returns the CLR type for each column. The DATE columns map to NeoDate and the XML
		/// columns map to TimeFrame, so they do not match the storage types used in
		/// WriteBasicSchema. Names that are not columns are passed to the base class.
		/// </summary>
		public override System.Type GetPropertyType( string propName )
		{
			switch( propName )
			{
		        case "PatientProblemDiagnosisUid" : return typeof( System.Guid );
				case "Code9" : return typeof( System.String );
				case "Code10" : return typeof( System.String );
				case "Name" : return typeof( System.String );
				case "PatientUid" : return typeof( System.Guid );
				case "VisitUid" : return typeof( System.Guid );
				case "DiseaseUid" : return typeof( System.Guid );
				case "ProblemStatusUid" : return typeof( System.Guid );
				case "ProviderUid" : return typeof( System.Guid );
				case "PatientProblemUid" : return typeof( System.Guid );
				case "OnsetTimeFrame" : return typeof( cyviRix.Prm.BusinessObject.TimeFrame );
				case "OnsetDate" : return typeof( Neo.Core.NeoDate );
				case "ResolvedTimeFrame" : return typeof( cyviRix.Prm.BusinessObject.TimeFrame );
				case "ResolvedDate" : return typeof( Neo.Core.NeoDate );
				case "IsDelete" : return typeof( System.Boolean );
				case "IsPatientProblem" : return typeof( System.Boolean );
				case "IsAddendum" : return typeof( System.Boolean );
				case "AddendumNotes" : return typeof( System.String );
				case "Notes" : return typeof( System.String );
				case "DisplayOrder" : return typeof( System.Int32 );
				case "RecordDateTime" : return typeof( System.DateTime );
				case "ActiveDate" : return typeof( Neo.Core.NeoDate );
				case "InactiveDate" : return typeof( Neo.Core.NeoDate );
				case "SortDate" : return typeof( System.DateTime );
				case "LastDiagnosisDate" : return typeof( Neo.Core.NeoDate );
				case "DSMAxis" : return typeof( System.String );
				case "VisitDiagnosisType" : return typeof( System.Int16 );
				case "SnomedCTConceptId" : return typeof( System.Int64 );
				case "IsPatientInput" : return typeof( System.Boolean );
				case "LifeLong" : return typeof( System.Boolean );
				case "LastModifiedByUid" : return typeof( System.Guid );
				case "LastModifiedDate" : return typeof( System.DateTime );
				case "HccCommunityFactors" : return typeof( System.Decimal );
				default: return base.GetPropertyType( propName );
			}
		}

		/// <summary>
		/// Builds a new RelationInfo on each call, only for the six foreign key columns that point
		/// at a parent row. Its arguments match the entries of the same relations in
		/// GetRelationInfos. Any other name, including the primary key, returns null.
		/// </summary>
		public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo( string propName )
		{
			switch( propName )
			{
				case "DiseaseUid" : return new Neo.Core.Util.RelationInfo( Factory, typeof( ListDisease ), typeof( PatientProblemDiagnosis ), "DiseaseUid", "DiseaseUid" );
				case "ProblemStatusUid" : return new Neo.Core.Util.RelationInfo( Factory, typeof( ListProblemStatus ), typeof( PatientProblemDiagnosis ), "ProblemStatusUid", "ProblemStatusUid" );
				case "PatientUid" : return new Neo.Core.Util.RelationInfo( Factory, typeof( Patient ), typeof( PatientProblemDiagnosis ), "PersonUid", "PatientUid" );
				case "PatientProblemUid" : return new Neo.Core.Util.RelationInfo( Factory, typeof( PatientProblemDiagnosis ), typeof( PatientProblemDiagnosis ), "PatientProblemDiagnosisUid", "PatientProblemUid" );
				case "ProviderUid" : return new Neo.Core.Util.RelationInfo( Factory, typeof( Provider ), typeof( PatientProblemDiagnosis ), "PersonUid", "ProviderUid" );
				case "VisitUid" : return new Neo.Core.Util.RelationInfo( Factory, typeof( Visit ), typeof( PatientProblemDiagnosis ), "VisitUid", "VisitUid" );
			}
			return null;
		}

		/// <summary>
		/// Only the two time-frame properties have an XML root name, and both share
		/// TimeFrameBase.RootName. Asking for any other property throws ApplicationException rather
		/// than returning null.
		/// </summary>
		public override string GetXmlPropertyRootName( string propName )
		{
			switch( propName )
			{
				case "OnsetTimeFrame" : return cyviRix.Prm.BusinessObject.TimeFrameBase.RootName;
				case "ResolvedTimeFrame" : return cyviRix.Prm.BusinessObject.TimeFrameBase.RootName;
			}
			throw new ApplicationException( "Unable to find property " + propName );
		}
	}
}
