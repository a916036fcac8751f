/*
 * Describes one database table, PQRIHistory, to the Neo entity framework and gives typed access to
 * its rows. PQRIHistoryRelation wraps the PQRIHistory objects related to one entity and returns
 * them as new typed lists. PQRIHistoryFactory creates, reloads and queries PQRIHistory objects by
 * their single Guid key, by qualifier strings or by stored procedure, casting the untyped base
 * results to typed lists. PQRIHistoryMap holds the static metadata: column, key and relation
 * names, SQL and CLR types, required flags, and the code that builds the matching DataTable
 * columns and DataSet relations. The map's relation names, RelationInfo entries and foreign-key
 * columns must agree with one another for the relation lookups to line up.
 */
using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Generic;

namespace cyviRix.Prm.BusinessObject
{
	#region PQRIHistoryRelation Definition
	/// <summary>
	/// Typed wrapper over a relation that yields PQRIHistory objects; each Get method asks the
	/// context's EntityMapFactory for a new empty list and has the base class fill it, so every
	/// call returns a new list object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PQRIHistoryRelation : ObjectRelationBase<PQRIHistory>
	{
		public PQRIHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}

		/// <summary>
		/// Passes the ADO.NET update and delete rules for this relation through to the base class.
		/// </summary>
		public PQRIHistoryRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule)
		{
		}

		public IEntityObjectList<PQRIHistory> GetReadOnlyList()
		{
			IEntityObjectList<PQRIHistory> r = ObjectContext.EntityMapFactory.CreateEntityList<PQRIHistory>();
			// Fills the new list and marks it read-only before handing it out.
			this.CopyToListAndMakeReadOnly(r);
			return r;
		}

		public IEntityObjectList<PQRIHistory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PQRIHistory> r = ObjectContext.EntityMapFactory.CreateEntityList<PQRIHistory>();
			// Sorts by a single property name in the given direction.
			this.CopyToListAndSort(r, propName, dir);
			return r;
		}

		public IEntityObjectList<PQRIHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PQRIHistory> r = ObjectContext.EntityMapFactory.CreateEntityList<PQRIHistory>();
			// Sorts by several property names, in the order given in the array.
			this.CopyToListAndSort(r, propertyNames, dir);
			return r;
		}

		public IEntityObjectList<PQRIHistory> GetSortedList(System.Collections.IComparer comparer)
		{
			IEntityObjectList<PQRIHistory> r = ObjectContext.EntityMapFactory.CreateEntityList<PQRIHistory>();
			// Sorts with a caller-supplied non-generic comparer.
			this.CopyToListAndSort(r, comparer);
			return r;
		}

		public new IEntityObjectList<PQRIHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find only to cast its result; an incompatible list type from the base
			// would raise InvalidCastException here.
			return (IEntityObjectList<PQRIHistory>) base.Find(qualifierFormat, parameters);
		}

	}
	#endregion

	#region PQRIHistory Factory Definitions

	/// <summary>
	/// Factory whose key methods wrap the one Guid into an object array, because the base methods
	/// take composite keys and PQRIHistory has a single key column.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PQRIHistoryFactory : ObjectFactoryTable<PQRIHistory>
	{
		public PQRIHistoryFactory(ObjectContext context) : base(context)
		{
		}

		public PQRIHistory CreateObject(Guid pkvalue)
		{
			// The array's element order must match pkcolumns in PQRIHistoryMap, here just
			// PQRIHistoryUid.
			return base.CreateObject(new object[] { pkvalue });
		}

		public PQRIHistory ReplaceObject(System.Guid arg0)
		{
			// ReplaceObject delegates to the base ReloadObject with the same one-element key.
			return base.ReloadObject(new object[] { arg0 });	
		}

		public PQRIHistory FindObject(System.Guid arg0)
		{
			// Calls the base FindObject(object[]) overload; the typed Guid overload is only a
			// convenience.
			return FindObject(new object[] { arg0 });
		}

		public new IEntityObjectList<PQRIHistory> Find(Qualifier q)
		{
			return base.Find(q);
		}
		public new IEntityObjectList<PQRIHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters become a Qualifier, after which this behaves
			// exactly like Find(Qualifier).
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return base.Find(q);
		}

		//FetchEntityList
		public IEntityObjectList<PQRIHistory> FetchEntityList(string sSPName, params object[] args)
		{
			// Runs the named stored procedure with the given arguments and casts the result to a
			// typed list.
			return (IEntityObjectList<PQRIHistory>) base.FindStoredProcedure(sSPName, args);
		}

		public new IEntityObjectList<PQRIHistory> FindAllObjects()
		{
			return (IEntityObjectList<PQRIHistory>) base.FindAllObjects();
		}

		public IEntityObjectList<PQRIHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			// Goes through the context rather than the base factory, then casts the result.
			return (IEntityObjectList<PQRIHistory>) this.Context.ReplaceEntityList(sSPName, args);
		}

		// Returns a list of objects based upon matching the filter and limiting the objects return
		public new IEntityObjectList<PQRIHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// Same qualifier building as Find, with the result count capped by limit.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);

			return (IEntityObjectList<PQRIHistory>) base.FindWithLimit(limit, q);
		}
	}

	#endregion

	#region PQRIHistory Map Definition

	/// <summary>
	/// Static metadata for the PQRIHistory table; every array and switch below must list the same
	/// property names for lookups to agree.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class PQRIHistoryMap : EntityMap
	{
		/// <summary>
		/// Single-column primary key, matching the PrimaryKey set in WriteBasicSchema and the Guid
		/// keys used by the factory.
		/// </summary>
		private static readonly string[] pkcolumns = new string[] {
			"PQRIHistoryUid",
		};

		/// <summary>
		/// Columns and attributes hold the same twelve names in the same order; HasColumn searches
		/// this array.
		/// </summary>
		private static readonly string[] columns = new string[] {
			"PQRIHistoryUid",
			"PQRIMeasureUid",
			"PQRINumeratorUid",
			"PatientUid",
			"VisitProcedureUid",
			"VisitUid",
			"AutoSelected",
			"UserOverrodeAutoSelect",
			"QualificationExpirationDate",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate",
		};

		private static readonly string[] attributes = new string[]{
			"PQRIHistoryUid",
			"PQRIMeasureUid",
			"PQRINumeratorUid",
			"PatientUid",
			"VisitProcedureUid",
			"VisitUid",
			"AutoSelected",
			"UserOverrodeAutoSelect",
			"QualificationExpirationDate",
			"UserDefined",
			"LastModifiedByUid",
			"LastModifiedDate",
		};

		/// <summary>
		/// These five names must match the keys added in GetRelationInfos.
		/// </summary>
		private static readonly string[] relations = new string[] {
			"PQRIMeasure",
			"Patient",
			"PQRINumerator",
			"Visit",
			"VisitProcedure",
		};

		/// <summary>
		/// No unique indexes are defined, so GetUniqueIndexColumns returns null for any name.
		/// </summary>
		private static readonly string[] uniqueindexes = new string[] {};

		private static readonly string[]  largeProperties = new string[]  {
		};

		private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary ();

		/// <summary>
		/// ClassMaps is null and ClassMapColumn is null, so no subclass mapping is declared for
		/// this table.
		/// </summary>
		private static readonly IDictionary<object, System.Type> classMaps = null;

		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<PQRIHistory> r = new EntityObjectList<PQRIHistory>();
			// A null input produces an empty typed list rather than an exception.
			if (list != null) r.AddRange(list);
			return r;
		}
		
		public override Type ObjectType { get { return typeof(PQRIHistory); } }
		public override Type ObjectTypeList { get { return typeof(EntityObjectList<PQRIHistory>); } }
		public override string TableName { get { return "PQRIHistory"; } }
		public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
		public override string[] Columns { get { return columns; } }
		public override string[] Attributes { get { return attributes; } }
		public override string[] Relations { get { return relations; } }
		public override string[] LargeProperties { get { return largeProperties; } }
		public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
		public override bool IsView { get { return false; } }
		public override bool IsUDFView { get { return false; } }
		public override bool CustomUpdateCommand { get { return false; } }
		public override bool CustomInsertCommand { get { return false; } }
		public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
		public override string ClassMapColumn { get { return null; } }
		public override string[] UniqueIndexes { get { return uniqueindexes; } }
		public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
		public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }

		protected override IDictionary GetRelationInfos()
		{
			// Capacity 5 for the five relations. The Patient entry is the only one whose column
			// names differ: Patient's PersonUid pairs with this table's PatientUid.
			IDictionary r = new System.Collections.Hashtable (5);
			r.Add("PQRIMeasure", new RelationInfo(this.Factory, typeof(ListPQRIMeasure),typeof(PQRIHistory),"PQRIMeasureUid","PQRIMeasureUid"));
			r.Add("Patient", new RelationInfo(this.Factory, typeof(Patient),typeof(PQRIHistory),"PersonUid","PatientUid"));
			r.Add("PQRINumerator", new RelationInfo(this.Factory, typeof(PQRINumerator),typeof(PQRIHistory),"PQRINumeratorUid","PQRINumeratorUid"));
			r.Add("Visit", new RelationInfo(this.Factory, typeof(Visit),typeof(PQRIHistory),"VisitUid","VisitUid"));
			r.Add("VisitProcedure", new RelationInfo(this.Factory, typeof(VisitProcedure),typeof(PQRIHistory),"VisitProcedureUid","VisitProcedureUid"));
			return r;
		}

		public override IPkInitializer GetPkInitializer()
		{
			// Each new PQRIHistory receives a newly generated Guid as its PQRIHistoryUid.
			return new NewGuidPkInitializer(); 
		}

		protected override void WriteBasicSchema(System.Data.DataTable table)
		{
			System.Data.DataColumn column;
			column = table.Columns.Add("PQRIHistoryUid",typeof(System.Guid));
			// Column names and types here must match the columns array and GetPropertyType.
			column.Unique = true;
			
			column = table.Columns.Add("PQRIMeasureUid",typeof(System.Guid));
			column = table.Columns.Add("PQRINumeratorUid",typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("PatientUid",typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("VisitProcedureUid",typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("VisitUid",typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("AutoSelected",typeof(System.Boolean));
			column = table.Columns.Add("UserOverrodeAutoSelect",typeof(System.Boolean));
			column = table.Columns.Add("QualificationExpirationDate",typeof(System.DateTime));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("UserDefined",typeof(System.Int16));
			column = table.Columns.Add("LastModifiedByUid",typeof(System.Guid));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("LastModifiedDate",typeof(System.DateTime));
			
			// Set after all columns exist; in ADO.NET, making a column the primary key also makes
			// it unique and non-nullable.
			table.PrimaryKey = new System.Data.DataColumn[]{table.Columns["PQRIHistoryUid"]};
		} // WriteBasicSchema
		/// <summary>
		/// Commit the foreign key constraints for the table.
		/// </summary>
		/// <param name="table">The table</param>
		protected override void WriteRelations(System.Data.DataTable table)
		{
			System.Data.DataRelation relation;
			// Each relation is added only if no relation of that name exists yet and the parent
			// table is already in the DataSet. A second call therefore adds nothing, since
			// Relations.Add throws on a duplicate name, and a missing parent table is skipped.
			// Names follow Parent*Child.ChildColumn.
			if (table.DataSet.Relations["ListPQRIMeasure*PQRIHistory.PQRIMeasureUid"] == null && table.DataSet.Tables.Contains("ListPQRIMeasure"))
			{
				relation = table.DataSet.Relations.Add("ListPQRIMeasure*PQRIHistory.PQRIMeasureUid",table.DataSet.Tables["ListPQRIMeasure"].Columns["PQRIMeasureUid"],table.DataSet.Tables["PQRIHistory"].Columns["PQRIMeasureUid"]);
				// Rule.None leaves child rows untouched when the parent key changes or the parent
				// row is deleted.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["Patient*PQRIHistory.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				relation = table.DataSet.Relations.Add("Patient*PQRIHistory.PatientUid",table.DataSet.Tables["Patient"].Columns["PersonUid"],table.DataSet.Tables["PQRIHistory"].Columns["PatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["PQRINumerator*PQRIHistory.PQRINumeratorUid"] == null && table.DataSet.Tables.Contains("PQRINumerator"))
			{
				relation = table.DataSet.Relations.Add("PQRINumerator*PQRIHistory.PQRINumeratorUid",table.DataSet.Tables["PQRINumerator"].Columns["PQRINumeratorUid"],table.DataSet.Tables["PQRIHistory"].Columns["PQRINumeratorUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["Visit*PQRIHistory.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				relation = table.DataSet.Relations.Add("Visit*PQRIHistory.VisitUid",table.DataSet.Tables["Visit"].Columns["VisitUid"],table.DataSet.Tables["PQRIHistory"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
			}
			if (table.DataSet.Relations["VisitProcedure*PQRIHistory.VisitProcedureUid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
			{
				relation = table.DataSet.Relations.Add("VisitProcedure*PQRIHistory.VisitProcedureUid",table.DataSet.Tables["VisitProcedure"].Columns["VisitProcedureUid"],table.DataSet.Tables["PQRIHistory"].Columns["VisitProcedureUid"]);
				// VisitProcedure is the only relation with rules: a changed VisitProcedureUid is
				// copied into PQRIHistory rows, and deleting the VisitProcedure row sets their
				// VisitProcedureUid to DBNull, which the column allows.
				relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
				relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.SetNull;
			}
		} // WriteRelations

		public override bool HasColumn(string propName)
		{
			// Linear scan with ordinal, case-sensitive equality, so "pqrihistoryuid" returns
			// false.
			foreach (string column in columns)
			{
				if (column == propName) return true;
			}
			return false;
		}

		public override bool IsRequired(string propName)
		{
			// The six required names are the columns for which WriteBasicSchema does not set
			// AllowDBNull. Any other or unknown name returns false.
			switch (propName)
			{
				case "PQRIHistoryUid" : return true;
				case "PQRIMeasureUid" : return true;
				case "AutoSelected" : return true;
				case "UserOverrodeAutoSelect" : return true;
				case "UserDefined" : return true;
				case "LastModifiedDate" : return true;
			}
			return false;
		}

		public override bool IsHidden(string propName)
		{
			return false;
		}

		public override bool IsLargeProperty(string propName)
		{
			return false;
		}

		public override int GetPropertyMaxSize(string propName)
		{
			// Every property gets -1 here, as for scale below.
			return -1;
		}

		public override int GetPropertyScale(string propName)
		{
				return -1;
		}

		public override int GetPropertyPrecision(string propName)
		{
			// Only UserDefined has a precision: 3 digits, matching TINYINT, whose largest value
			// 255 has three digits. Its CLR column type is Int16.
			if (propName == "UserDefined")
				return 3;
			return -1;
		}

		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
				// Only LastModifiedDate is treated as UTC; QualificationExpirationDate gets no
				// special handling.
				if (propName == "LastModifiedDate")
					return DateTimeBehavior.Utc;
			return DateTimeBehavior.None;
		}

		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PQRIHistoryUid" : return "UNIQUEIDENTIFIER";
				case "PQRIMeasureUid" : return "UNIQUEIDENTIFIER";
				case "PQRINumeratorUid" : return "UNIQUEIDENTIFIER";
				case "PatientUid" : return "UNIQUEIDENTIFIER";
				case "VisitProcedureUid" : return "UNIQUEIDENTIFIER";
				case "VisitUid" : return "UNIQUEIDENTIFIER";
				case "AutoSelected" : return "BIT";
				case "UserOverrodeAutoSelect" : return "BIT";
				case "QualificationExpirationDate" : return "DATE";
				case "UserDefined" : return "TINYINT";
				case "LastModifiedByUid" : return "UNIQUEIDENTIFIER";
				case "LastModifiedDate" : return "DATETIME";
			}
			// Unknown names throw here, whereas GetPropertyType falls back to the base class.
			throw new ApplicationException("Unable to find property "+propName);
		}

		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PQRIHistoryUid" : return typeof(System.Guid);
				case "PQRIMeasureUid" : return typeof(System.Guid);
				case "PQRINumeratorUid" : return typeof(System.Guid);
				case "PatientUid" : return typeof(System.Guid);
				case "VisitProcedureUid" : return typeof(System.Guid);
				case "VisitUid" : return typeof(System.Guid);
				case "AutoSelected" : return typeof(System.Boolean);
				case "UserOverrodeAutoSelect" : return typeof(System.Boolean);
				// QualificationExpirationDate is exposed as NeoDate, matching its DATE SQL type.
				case "QualificationExpirationDate" : return typeof(Neo.Core.NeoDate);
				case "UserDefined" : return typeof(System.Int16);
				case "LastModifiedByUid" : return typeof(System.Guid);
				case "LastModifiedDate" : return typeof(System.DateTime);
			}
			return base.GetPropertyType(propName);
		}

		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Builds the same RelationInfo as GetRelationInfos, but looks it up by foreign-key
			// column instead of relation name and creates a new instance on each call.
			// LastModifiedByUid and non-key properties get null.
			if (propName == "PQRIMeasureUid")
				return new RelationInfo(this.Factory, typeof(ListPQRIMeasure),typeof(PQRIHistory),"PQRIMeasureUid","PQRIMeasureUid");
			if (propName == "PatientUid")
				return new RelationInfo(this.Factory, typeof(Patient),typeof(PQRIHistory),"PersonUid","PatientUid");
			if (propName == "PQRINumeratorUid")
				return new RelationInfo(this.Factory, typeof(PQRINumerator),typeof(PQRIHistory),"PQRINumeratorUid","PQRINumeratorUid");
			if (propName == "VisitUid")
				return new RelationInfo(this.Factory, typeof(Visit),typeof(PQRIHistory),"VisitUid","VisitUid");
			if (propName == "VisitProcedureUid")
				return new RelationInfo(this.Factory, typeof(VisitProcedure),typeof(PQRIHistory),"VisitProcedureUid","VisitProcedureUid");
			return null;
		}

		public override string GetXmlPropertyRootName(string propName)
		{
			// No XML root names are defined, so every name throws.
			throw new ApplicationException("Unable to find property " + propName);
		}
	}

	#endregion

}
// end of namespace 
