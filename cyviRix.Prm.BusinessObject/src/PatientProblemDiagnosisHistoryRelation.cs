namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class PatientProblemDiagnosisHistoryRelation : ObjectRelationBase<PatientProblemDiagnosisHistory>
	{
		public PatientProblemDiagnosisHistoryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation)
		{
		}
		public PatientProblemDiagnosisHistoryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
				base(eo, aRelation, updateRule, deleteRule)
		{
		}

		/// <summary>
		/// Returns a read-only list of PatientProblemDiagnosisHistory objects. The result set will not be added to the ObjectContext cache.
		/// </summary>
		public IEntityObjectList<PatientProblemDiagnosisHistory> GetReadOnlyList()
		{
			IEntityObjectList<PatientProblemDiagnosisHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosisHistory>();
			// The copy is made read-only and is not added to the ObjectContext cache, so changes
			// cannot be made through it.
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		/// <summary>
		/// Returns an IEntityObjectList of PatientProblemDiagnosisHistory objects sorted base on a proerty name and sort direction.
		/// </summary>
		/// <param name="propName">The property name to sort on.</param>
		/// <param name="dir">The sort direction</param>
		/// <exception cref="System.ArgumentException">Throws when the passed in property name is invalid.</exception>
		public IEntityObjectList<PatientProblemDiagnosisHistory> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<PatientProblemDiagnosisHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosisHistory>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		/// <summary>
		/// Returns an IEntityObjectList of PatientProblemDiagnosisHistory objects sorted base on a array of proerty names and sort direction.
		/// </summary>
		/// <param name="propertyNames">An array of property names to sort on.</param>
		/// <param name="dir">The sort direction</param>
		/// <exception cref="System.ArgumentException">Throws when one or more of the properties in the array 
		/// of property names are invalid.</exception>
		public IEntityObjectList<PatientProblemDiagnosisHistory> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<PatientProblemDiagnosisHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosisHistory>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		/// <summary>
		/// Returns an IEntityObjectList of PatientProblemDiagnosisHistory objects sorted using a 
		/// System.Collections.IComparer instance.
		/// </summary>
		/// <param name="comparer">A user defined comparer</param>
		public IEntityObjectList<PatientProblemDiagnosisHistory> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<PatientProblemDiagnosisHistory> list = ObjectContext.EntityMapFactory.CreateEntityList<PatientProblemDiagnosisHistory>();
			CopyToListAndSort(list, comparer);
			return list;
		}
		/// <summary>
		/// Results a query from the relation of PatientProblemDiagnosisHistory using the Qualifier of Org.

		/// </summary>
		/// <remarks>
		/// The results of the query returned will be filtered on what objects may already exist in 
		/// the Context cache. This means if it attempts to insert an object that already exists in 
		/// the cache, it will return that instance instead of creating another instance.
		/// </remarks>
		/// <param name="qualifierFormat">The qualifer statement to use as a filter.</param>
		/// <param name="parameters">A array of objects used as parameters.</param>
		/// <returns>An IEntityObjectList containing PatientProblemDiagnosisHistory objects</returns>
		public new IEntityObjectList<PatientProblemDiagnosisHistory> Find(string qualifierFormat, params object[] parameters)
		{
			// Hides the base Find to return the typed list; the cast assumes the base returns a
			// list of this entity.
			return (IEntityObjectList<PatientProblemDiagnosisHistory>)base.Find(qualifierFormat, parameters);
		}

	}
}

namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class PatientProblemDiagnosisHistoryFactory : ObjectFactoryTable<PatientProblemDiagnosisHistory>
	{
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="context">The ObjectContext to bound to.</param>
		public PatientProblemDiagnosisHistoryFactory(ObjectContext context) : base(context)
		{
		}
		/// <summary>
		/// Creates a new instance of the PatientProblemDiagnosisHistory object. This instance will also be bound 
		/// to the Context creating this object.
		/// </summary>
		public PatientProblemDiagnosisHistory CreateObject(System.Guid pkvalue)
		{
			// The key value is wrapped in a one-element array because the base factory takes the
			// primary key as an array of column values, in PrimaryKeyColumns order.
			return (PatientProblemDiagnosisHistory)base.CreateObject(new object[] { pkvalue });
		}
			
		/// <summary>
		/// Used to replace an instance of a PatientProblemDiagnosisHistory object. If an instance of the object
		/// already exists in the context that instance will be replaced with new data from the database,
		/// otherwise a new PatientProblemDiagnosisHistory instance will be instantiated with the given 
		/// PatientProblemDiagnosisHistory column data.
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>An instance of PatientProblemDiagnosisHistory</returns>
		public PatientProblemDiagnosisHistory ReplaceObject(System.Guid arg0)
		{
			// Rereads the row from the database, overwriting any cached instance with the same
			// key.
			return (PatientProblemDiagnosisHistory)base.ReloadObject(new object[] { arg0 });
		}
		/// <summary>
		/// Used to search the database for an instance of a PatientProblemDiagnosisHistory object. 
		/// </summary>
		/// <param name="arg0"></param>
		/// <returns>An instance of PatientProblemDiagnosisHistory</returns>
		public PatientProblemDiagnosisHistory FindObject(System.Guid arg0)
		{
			return (PatientProblemDiagnosisHistory)base.FindObject(new object[] { (object) arg0 });
		}
		/// <summary>
		/// Performs a search using the specified qualifier on the database and returns an IEntityObjectList 
		/// of PatientProblemDiagnosisHistory objects.
		/// </summary>
		/// <remarks>
		/// The results of the query returned will be filtered on what objects may already exist in 
		/// the Context cache. This means if it attempts to insert an object that already exists in 
		/// the cache, it will return that instance instead of creating another instance.
		/// </remarks>
		/// <param name="q">The qualifer statement to use as a filter.</param>
		/// <returns>An IEntityObjectList of PatientProblemDiagnosisHistory instances</returns>
		public new IEntityObjectList<PatientProblemDiagnosisHistory> Find(Qualifier q)
		{
			return base.Find(q);
		}
		/// <summary>
		/// Performs a search using the specified qualifier format and parameters
		/// </summary>
		/// <remarks>
		/// The results of the query returned will be filtered on what objects may already exist in 
		/// the Context cache. This means if it attempts to insert an object that already exists in 
		/// the cache, it will return that instance instead of creating another instance.
		/// </remarks>
		/// <param name="qualifierFormat">The qualifer statement to use as a filter.</param>
		/// <param name="parameters">A array of objects used as parameters</param>
		/// <returns>An IEntityObjectList of PatientProblemDiagnosisHistory instances</returns>
		public new IEntityObjectList<PatientProblemDiagnosisHistory> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}
		/// <summary>
		/// Used to execute a stored procedure and returns the result as an IEntityObjectList 
		/// of PatientProblemDiagnosisHistory instances.
		/// </summary>
		/// <remarks>
		/// The results of the query returned will be filtered on what objects may already exist in 
		/// the Context cache. This means if it attempts to insert an object that already exists in 
		/// the cache, it will return that instance instead of creating another instance.
		/// </remarks>
		/// <param name="sSPName">The db object name to fetch data from.</param>
		/// <param name="args">An array of parameters to pass to the db object.</param>
		/// <returns>An IEntityObjectList of PatientProblemDiagnosisHistory instances</returns>
		public new IEntityObjectList<PatientProblemDiagnosisHistory> FetchEntityList(string sSPName, params object[] args)
		{
			// The base result is cast to the typed list; the cast holds only if the stored
			// procedure's rows map to this entity.
			return (IEntityObjectList<PatientProblemDiagnosisHistory>) base.FindStoredProcedure(sSPName, args);
		}
	
		/// <summary>
		/// Returns all instances of PatientProblemDiagnosisHistory object in the database as an 
		/// IEntityObjectList.
		/// 
		/// <para>Depending in the amount of instances in the database, this could cause performance issues.</para>
		/// </summary>
		/// <remarks>
		/// The results of the query returned will be filtered on what objects may already exist in 
		/// the Context cache. This means if it attempts to insert an object that already exists in 
		/// the cache, it will return that instance instead of creating another instance.
		/// </remarks>
		/// <returns>An IEntityObjectList of PatientProblemDiagnosisHistory instances</returns>
		public new IEntityObjectList<PatientProblemDiagnosisHistory> FindAllObjects()
		{
			return (IEntityObjectList<PatientProblemDiagnosisHistory>) base.FindAllObjects();
		}
		
		/// <summary>
		/// Used to replace an entire IEntityObjectList PatientProblemDiagnosisHistory object. If an instance 
		/// of a PatientProblemDiagnosisHistory object already exists in the context that instance will 
		/// be replaced with new data from the database, otherwise a new PatientProblemDiagnosisHistory instances  
		/// will be instantiated with the database data.
		/// </summary>
		/// <param name="sSPName">The db object name to fetch data from.</param>
		/// <param name="args">An array of parameters to pass to the db object.</param>
		/// <returns>An IEntityObjectList of PatientProblemDiagnosisHistory instances</returns>
		public new IEntityObjectList<PatientProblemDiagnosisHistory> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<PatientProblemDiagnosisHistory>)Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Method that search the database using the limit parameter .
		/// </summary>
		/// <remarks>
		/// The results of the query returned will be filtered on what objects may already exist in 
		/// the Context cache. This means if it attempts to insert an object that already exists in 
		/// the cache, it will return that instance instead of creating another instance.
		/// </remarks>
		/// <param name="limit">Used to limit the number of rows searched</param>
		/// <param name="qualifierFormat">The qualifer statement to use as a filter.</param>
		/// <param name="parameters">A array of objects used as parameters</param>
		/// <returns>An IEntityObjectList of PatientProblemDiagnosisHistory instances</returns>
		public new IEntityObjectList<PatientProblemDiagnosisHistory> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			// The format string and parameters are turned into a Qualifier before the limited
			// search runs.
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<PatientProblemDiagnosisHistory>)base.FindWithLimit(limit, q);
		}
	}
}
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	[ExcludeFromCodeCoverage]
	public class PatientProblemDiagnosisHistoryMap : EntityMap
	{
		//Static variables to save memory overhead of maintaining the same properties over and over for 
		//each instance of PatientProblemDiagnosisHistory
		private static readonly string[] pkcolumns = new string[] { "PatientProblemDiagnosisHistoryUid" };
		/// <summary>
		/// Columns, attributes and the type switches below must list the same names; adding a
		/// column means updating all of them, WriteBasicSchema, IsRequired where needed and the
		/// size, scale and precision switches.
		/// </summary>
		private static readonly string[] columns =
			new string[] {
				"PatientProblemDiagnosisHistoryUid", 
				"IsCurrentHistoryRow", 
				"GroupingUid", 
				"Code9", 
				"Code10", 
				"Name", 
				"PatientUid", 
				"VisitUid", 
				"DiseaseUid", 
				"ProblemStatusUid", 
				"ProviderUid", 
				"ProblemGroupingUid", 
				"OnsetTimeFrame", 
				"OnsetDate", 
				"ResolvedTimeFrame", 
				"ResolvedDate", 
				"IsDelete", 
				"IsPatientProblem", 
				"IsAddendum", 
				"AddendumNotes", 
				"Notes", 
				"DisplayOrder", 
				"ActiveDate", 
				"InactiveDate", 
				"Sequence", 
				"LastDiagnosisDate", 
				"DSMAxis", 
				"VisitDiagnosisType", 
				"SnomedCTConceptId", 
				"IsPatientInput", 
				"HccCommunityFactors", 
				"LifeLong", 
				"LastModifiedByUid", 
				"LastModifiedDate", 
				"HccModelCat", 
				"LexicalCode", 
				"LexicalDescription", 
				"ParentLexicalCode"
			};

		private static readonly string[] attributes =
			new string[] {
				"PatientProblemDiagnosisHistoryUid", 
				"IsCurrentHistoryRow", 
				"GroupingUid", 
				"Code9", 
				"Code10", 
				"Name", 
				"PatientUid", 
				"VisitUid", 
				"DiseaseUid", 
				"ProblemStatusUid", 
				"ProviderUid", 
				"ProblemGroupingUid", 
				"OnsetTimeFrame", 
				"OnsetDate", 
				"ResolvedTimeFrame", 
				"ResolvedDate", 
				"IsDelete", 
				"IsPatientProblem", 
				"IsAddendum", 
				"AddendumNotes", 
				"Notes", 
				"DisplayOrder", 
				"ActiveDate", 
				"InactiveDate", 
				"Sequence", 
				"LastDiagnosisDate", 
				"DSMAxis", 
				"VisitDiagnosisType", 
				"SnomedCTConceptId", 
				"IsPatientInput", 
				"HccCommunityFactors", 
				"LifeLong", 
				"LastModifiedByUid", 
				"LastModifiedDate", 
				"HccModelCat", 
				"LexicalCode", 
				"LexicalDescription", 
				"ParentLexicalCode"
			};
		
		/// <summary>
		/// Each name here must match a key added in GetRelationInfos, since both describe the same
		/// eight relations.
		/// </summary>
		private static readonly string[] relations = 
			new string[] {
				"Disease", 
				"ProblemStatus", 
				"Patient", 
				"Provider", 
				"Visit", 
				"RelPatientCP_Goal_PatientProblemDiagnosisPatientProblemDiagnosisHistory", 
				"RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientProblemDiagnosisHistory", 
				"VisitDiagnosisPatientProblemDiagnosisHistory"
			};
		
		private static readonly string[] uniqueindexes =
			new string[] {
			};

		private static readonly string[] largeProperties =
			new string[] {
			};

		private static readonly StringDictionary extendedProperties = new StringDictionary();

		//Needed to house ClassMaps. If an empty Dictionay is used in the IInheritanceMap property members
		//a new Dictionary instance will be returned each time the property is called. This wastes memory,
		//but using the Singleton static pattern helps solve that problem.
		private static readonly IDictionary<object, Type> classMaps = null;

		/// <summary>
		/// Returns a new IEntityObjectList object to the caller.
		/// </summary>
		/// <param name="list">An enumerable collection to instantiate the list with</param>
		public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
		{
			EntityObjectList<PatientProblemDiagnosisHistory> entityList = new EntityObjectList<PatientProblemDiagnosisHistory>();
			// A null source yields an empty list rather than an exception.
			if (list != null)
            {
	            entityList.AddRange(list);
            }
			return entityList;
		}
		/// <summary>
		/// Returns the Entity type that this instance relates to.
		/// </summary>
		public override Type ObjectType
		{
			get { return typeof(PatientProblemDiagnosisHistory); }
		}
		/// <summary>
		/// Returns the Entity List type that this instance relates to.
		/// </summary>
		public override Type ObjectTypeList
		{
			get { return typeof(EntityObjectList<PatientProblemDiagnosisHistory>); }
		}
		/// <summary>
		/// The name of the database table or view name.
		/// </summary>
		public override string TableName
		{
			get { return "PatientProblemDiagnosisHistory"; }
		}
		/// <summary>
		/// The names of the instance properties that are
		/// column names that are primary keys. 
		/// </summary>
		public override string[] PrimaryKeyColumns
		{
			get { return pkcolumns; }
		}
		/// <summary>
		/// The property names of this instance that represent 
		/// fields in the database.
		/// </summary>
		public override string[] Columns
		{
			get { return columns; }
		}
		/// <summary>
		/// The property names of this instance that represent 
		/// attributes in some result set context.
		/// </summary>
		public override string[] Attributes
		{
			get { return attributes; }
		}

		/// <summary>
		/// The property names of this instance that represent our dynamic 
		/// relationship objects
		/// </summary>
		public override string[] Relations
		{
			get { return relations; }
		}
		/// <summary>
		/// The name of the columns that are supposed to 
		/// contain large valued field data
		/// </summary>
		public override string[] LargeProperties
		{
			get { return largeProperties; }
		}

		public override IDictionary<object, Type> ClassMaps
		{
			get { return classMaps; }
		}
		/// <summary>
		/// A property that determines if the this instance represents 
		/// a view in the database.
		/// </summary>
		public override bool IsView
		{
			get { return false; }
		}
		/// <summary>
		/// Returns true if the the instance relates to a UDF view.
		/// </summary>
		public override bool IsUDFView
		{
			get { return false; }
		}
		/// <summary>
		/// A property that determines if the this instance requires a custom update
		/// capabilities not typically provided.
		/// </summary>
		public override bool CustomUpdateCommand
		{
			get { return false; }
		}
		/// <summary>
		/// A property that determines if this instance had a 
		/// customized insert command in the database
		/// </summary>
		public override bool CustomInsertCommand
		{
			get { return false; }
		}
		/// <summary>
		/// A property that determines if this instance had a 
		/// customized delete command in the database
		/// </summary>
		public override bool CustomDeleteCommand
		{
			get { return false; }
		}
		/// <summary>
		/// The suffix of the database table object.
		/// </summary>
		public override string DatabaseSuffix
		{
			get { return ""; }
		}

		/// <summary>
		/// The name of the dynamic class map column (discriminator column)
		/// </summary>
		public override string ClassMapColumn
		{
			get { return null; }
		}
		/// <summary>
		/// The name of all the column(s) that are unique indexes of the Entity.
		/// </summary>
		public override string[] UniqueIndexes
		{
			get { return uniqueindexes; }
		}
		/// <summary>
		/// Returns the column(s) the compose the unique index name passed into the call.
		/// </summary>
		/// <param name="uniqueIndex"></param>
		/// <returns></returns>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			return null;
		}

		/// <summary>
		/// StringDictionary that contains extended properties about the model object. Extended properties are values that do not pertain to the persistent
		/// data of the object. For example, if your object contained a property named, 'IsDeleted', the IsDeleted property 
		/// might not be mapped to a database column name. In essence, the property has no database persistence associated 
		/// with it.
		/// <para/>
		/// You can set extended properties of an object by going to the model and right clicking on the entity object and selecting 
		/// the option, '+ Property'
		/// </summary>
		public override StringDictionary ExtendedProperties
		{
			get { return extendedProperties; }
		}

		/// <summary>
		/// Creates a hashtable for related objects
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			// Capacity 8 matches the eight relation entries added below.
			IDictionary table = new Hashtable(8);
			table.Add("Disease", new RelationInfo(Factory, typeof(ListDisease), typeof(PatientProblemDiagnosisHistory), "DiseaseUid", "DiseaseUid"));
			table.Add("ProblemStatus", new RelationInfo(Factory, typeof(ListProblemStatus), typeof(PatientProblemDiagnosisHistory), "ProblemStatusUid", "ProblemStatusUid"));
			// Patient and Provider both join on PersonUid in the parent type, so the parent column
			// name differs from the local foreign key; keep the two names in this order (parent
			// column, then child column).
			table.Add("Patient", new RelationInfo(Factory, typeof(Patient), typeof(PatientProblemDiagnosisHistory), "PersonUid", "PatientUid"));
			table.Add("Provider", new RelationInfo(Factory, typeof(Provider), typeof(PatientProblemDiagnosisHistory), "PersonUid", "ProviderUid"));
			table.Add("Visit", new RelationInfo(Factory, typeof(Visit), typeof(PatientProblemDiagnosisHistory), "VisitUid", "VisitUid"));
			// Deleting a history row cascades to its care plan goal links, so those link rows are
			// removed with it rather than left pointing at a missing key.
			table.Add("RelPatientCP_Goal_PatientProblemDiagnosisPatientProblemDiagnosisHistory", new RelationInfo(Factory, typeof(PatientProblemDiagnosisHistory), typeof(RelPatientCP_Goal_PatientProblemDiagnosis), "PatientProblemDiagnosisHistoryUid", "PatientProblemDiagnosisHistoryUid", Rule.None, Rule.Cascade));
			table.Add("RelPatientCP_HealthConcern_PatientProblemDiagnosisPatientProblemDiagnosisHistory", new RelationInfo(Factory, typeof(PatientProblemDiagnosisHistory), typeof(RelPatientCP_HealthConcern_PatientProblemDiagnosis), "PatientProblemDiagnosisHistoryUid", "PatientProblemDiagnosisHistoryUid", Rule.None, Rule.Cascade));
			// Unlike the goal and health concern links, visit diagnoses survive deletion of a
			// history row: their PatientProblemDiagnosisHistoryUid is set to null instead.
			table.Add("VisitDiagnosisPatientProblemDiagnosisHistory", new RelationInfo(Factory, typeof(PatientProblemDiagnosisHistory), typeof(VisitDiagnosis), "PatientProblemDiagnosisHistoryUid", "PatientProblemDiagnosisHistoryUid", Rule.None, Rule.SetNull));
			return table;
		}

		/// <summary>
		/// Creates a new instance of IPkInitializer for this object and returns it.
		/// Override this method to provide a custom IPkInitializer for this object
		/// </summary>
		/// <returns></returns>
		public override IPkInitializer GetPkInitializer()
		{
			// New objects get a freshly generated Guid as their primary key.
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// Writes the basic DataTable Schema for this object. This is a base implementation and any timestamp or audit
		/// trail information will be appended to the end of this schema in the WriteSchema function.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col = table.Columns.Add("PatientProblemDiagnosisHistoryUid", typeof(System.Guid));
			col.Unique = true;
			col = table.Columns.Add("IsCurrentHistoryRow", typeof(System.Boolean));
			col.AllowDBNull = true;
			col = table.Columns.Add("GroupingUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("Code9", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Code10", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("PatientUid", typeof(System.Guid));
			// PatientUid leaves AllowDBNull at its default of true in the DataTable, even though
			// IsRequired reports it as required; the requirement is enforced elsewhere, not by
			// this schema.
			col = table.Columns.Add("VisitUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("DiseaseUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProblemStatusUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProviderUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("ProblemGroupingUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("OnsetTimeFrame", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("OnsetDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResolvedTimeFrame", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ResolvedDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			// IsDelete, IsPatientProblem, IsAddendum, DisplayOrder, IsPatientInput, LifeLong and
			// LastModifiedDate skip the AllowDBNull line; these are the fields IsRequired returns
			// true for.
			col = table.Columns.Add("IsDelete", typeof(System.Boolean));
			col = table.Columns.Add("IsPatientProblem", typeof(System.Boolean));
			col = table.Columns.Add("IsAddendum", typeof(System.Boolean));
			col = table.Columns.Add("AddendumNotes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
			col = table.Columns.Add("ActiveDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("InactiveDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			// Sequence is a DateTime despite its name, and GetPropertyDateTimeBehavior treats it,
			// like LastModifiedDate, as an audit value.
			col = table.Columns.Add("Sequence", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastDiagnosisDate", typeof(System.DateTime));
			col.AllowDBNull = true;
			col = table.Columns.Add("DSMAxis", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("VisitDiagnosisType", typeof(System.Int16));
			col.AllowDBNull = true;
			col = table.Columns.Add("SnomedCTConceptId", typeof(System.Int64));
			col.AllowDBNull = true;
			col = table.Columns.Add("IsPatientInput", typeof(System.Boolean));
			col = table.Columns.Add("HccCommunityFactors", typeof(System.Decimal));
			col.AllowDBNull = true;
			col = table.Columns.Add("LifeLong", typeof(System.Boolean));
			col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			col = table.Columns.Add("HccModelCat", typeof(System.Int32));
			col.AllowDBNull = true;
			col = table.Columns.Add("LexicalCode", typeof(System.Int64));
			col.AllowDBNull = true;
			col = table.Columns.Add("LexicalDescription", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("ParentLexicalCode", typeof(System.Int64));
			col.AllowDBNull = true;

			// The primary key is set after every column exists; PatientProblemDiagnosisHistoryUid
			// is also marked Unique above, and since a primary key column cannot hold DBNull the
			// identifier is always required here, matching IsRequired.
			table.PrimaryKey = new DataColumn[] { table.Columns["PatientProblemDiagnosisHistoryUid"] };
		}

		/// <summary>
		/// Create all the table relationships for this object
		/// </summary>
		/// <param name="table">The table to create the relations on.</param>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation relation;
			// Each relation is added only if no relation of that name already exists and the
			// parent table is present in the DataSet, so calling WriteRelations again for a shared
			// DataSet does not throw on a duplicate name, and a missing parent table simply skips
			// that link.
			if (table.DataSet.Relations["ListDisease*PatientProblemDiagnosisHistory.DiseaseUid"] == null && table.DataSet.Tables.Contains("ListDisease"))
			{
				relation = table.DataSet.Relations.Add("ListDisease*PatientProblemDiagnosisHistory.DiseaseUid", table.DataSet.Tables["ListDisease"].Columns["DiseaseUid"], table.DataSet.Tables["PatientProblemDiagnosisHistory"].Columns["DiseaseUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListProblemStatus*PatientProblemDiagnosisHistory.ProblemStatusUid"] == null && table.DataSet.Tables.Contains("ListProblemStatus"))
			{
				relation = table.DataSet.Relations.Add("ListProblemStatus*PatientProblemDiagnosisHistory.ProblemStatusUid", table.DataSet.Tables["ListProblemStatus"].Columns["ProblemStatusUid"], table.DataSet.Tables["PatientProblemDiagnosisHistory"].Columns["ProblemStatusUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Patient*PatientProblemDiagnosisHistory.PatientUid"] == null && table.DataSet.Tables.Contains("Patient"))
			{
				// PatientUid is required, yet Patient uses Rule.None on delete, so deleting a
				// patient row that still has history rows in the same DataSet is not resolved here
				// by cascade or null.
				relation = table.DataSet.Relations.Add("Patient*PatientProblemDiagnosisHistory.PatientUid", table.DataSet.Tables["Patient"].Columns["PersonUid"], table.DataSet.Tables["PatientProblemDiagnosisHistory"].Columns["PatientUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Provider*PatientProblemDiagnosisHistory.ProviderUid"] == null && table.DataSet.Tables.Contains("Provider"))
			{
				relation = table.DataSet.Relations.Add("Provider*PatientProblemDiagnosisHistory.ProviderUid", table.DataSet.Tables["Provider"].Columns["PersonUid"], table.DataSet.Tables["PatientProblemDiagnosisHistory"].Columns["ProviderUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["Visit*PatientProblemDiagnosisHistory.VisitUid"] == null && table.DataSet.Tables.Contains("Visit"))
			{
				relation = table.DataSet.Relations.Add("Visit*PatientProblemDiagnosisHistory.VisitUid", table.DataSet.Tables["Visit"].Columns["VisitUid"], table.DataSet.Tables["PatientProblemDiagnosisHistory"].Columns["VisitUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				// Visit is the only parent link here that sets VisitUid to null when the visit row
				// is deleted; the other parent links use Rule.None, so deleting a referenced
				// disease, status, patient or provider row is not propagated to this table.
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
			if (table.DataSet.Relations["PatientProblemDiagnosisHistory*RelPatientCP_Goal_PatientProblemDiagnosis.PatientProblemDiagnosisHistoryUid"] == null && table.DataSet.Tables.Contains("RelPatientCP_Goal_PatientProblemDiagnosis"))
			{
				// In this and the next two relations this table is the parent; the child tables
				// must already have a PatientProblemDiagnosisHistoryUid column or the Columns
				// lookup returns null and Add fails.
				relation = table.DataSet.Relations.Add("PatientProblemDiagnosisHistory*RelPatientCP_Goal_PatientProblemDiagnosis.PatientProblemDiagnosisHistoryUid", table.DataSet.Tables["PatientProblemDiagnosisHistory"].Columns["PatientProblemDiagnosisHistoryUid"], table.DataSet.Tables["RelPatientCP_Goal_PatientProblemDiagnosis"].Columns["PatientProblemDiagnosisHistoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["PatientProblemDiagnosisHistory*RelPatientCP_HealthConcern_PatientProblemDiagnosis.PatientProblemDiagnosisHistoryUid"] == null && table.DataSet.Tables.Contains("RelPatientCP_HealthConcern_PatientProblemDiagnosis"))
			{
				relation = table.DataSet.Relations.Add("PatientProblemDiagnosisHistory*RelPatientCP_HealthConcern_PatientProblemDiagnosis.PatientProblemDiagnosisHistoryUid", table.DataSet.Tables["PatientProblemDiagnosisHistory"].Columns["PatientProblemDiagnosisHistoryUid"], table.DataSet.Tables["RelPatientCP_HealthConcern_PatientProblemDiagnosis"].Columns["PatientProblemDiagnosisHistoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["PatientProblemDiagnosisHistory*VisitDiagnosis.PatientProblemDiagnosisHistoryUid"] == null && table.DataSet.Tables.Contains("VisitDiagnosis"))
			{
				relation = table.DataSet.Relations.Add("PatientProblemDiagnosisHistory*VisitDiagnosis.PatientProblemDiagnosisHistoryUid", table.DataSet.Tables["PatientProblemDiagnosisHistory"].Columns["PatientProblemDiagnosisHistoryUid"], table.DataSet.Tables["VisitDiagnosis"].Columns["PatientProblemDiagnosisHistoryUid"]);
				relation.ChildKeyConstraint.UpdateRule = Rule.None;
				relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
			}
		}

		/// <summary>
		/// Property that determines if a column name is found in the persisted instance of this object
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool HasColumn(string propName)
		{
			// Linear, case-sensitive match against the static column list; a name differing only
			// in case returns false.
			foreach (string col in columns)
			{
				if (col == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Property that determines if a field is required (non-nullable) in the database
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		public override bool IsRequired(string propName)
		{
			// Names not listed, including unknown names, are treated as optional rather than
			// rejected.
			switch (propName)
			{
				case "PatientProblemDiagnosisHistoryUid": return true;
				case "PatientUid": return true;
				case "IsDelete": return true;
				case "IsPatientProblem": return true;
				case "IsAddendum": return true;
				case "DisplayOrder": return true;
				case "IsPatientInput": return true;
				case "LifeLong": return true;
				case "LastModifiedDate": return true;
				default: return false;
			}
		}
		/// <summary>
		/// Property returns true if the field is hidden.
		/// </summary>
		/// <param name="propName"></param>
		/// <returns></returns>
		public override bool IsHidden(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}
		/// <summary>
		/// Returns true if the passed in property name is representative of a large valued piece of data
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		public override bool IsLargeProperty(string propName)
		{
			switch (propName)
			{
				default: return false;
			}
		}
		/// <summary>
		/// For a text field, this will be the defined size of the column in the database. 
		/// For non-text fields, this value will be -1.
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		public override int GetPropertyMaxSize(string propName)
		{
			// Returns the character limit for VARCHAR columns only; the TEXT columns AddendumNotes
			// and Notes, and the XML time frames, return -1 and so carry no size limit here.
			switch (propName)
			{
				case "Code9": return 25;
				case "Code10": return 25;
				case "Name": return 255;
				case "DSMAxis": return 250;
				case "LexicalDescription": return 350;
				default: return -1;
			}
		}
		/// <summary>
		/// For a decimal field, this represents the scale of the data element.
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		public override int GetPropertyScale(string propName)
		{
			switch (propName)
			{
				// With precision 4 and scale 3, HccCommunityFactors holds one digit before the
				// point, for example 9.999 at most.
				case "HccCommunityFactors": return 3;
				default: return -1;
			}
		}
		/// <summary>
		/// For a decimal field, this represents the precision of value.
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				// Integer columns report a precision too: 10 digits for INTEGER and 5 for
				// SMALLINT, with no scale.
				case "DisplayOrder": return 10;
				case "VisitDiagnosisType": return 5;
				case "HccCommunityFactors": return 4;
				case "HccModelCat": return 10;
				default: return -1;
			}
		}

		/// <summary>
		/// This property represents the type of DateTime column this property represents in the database.
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "Sequence": return Neo.Core.DateTimeBehavior.None;
				case "LastModifiedDate": return Neo.Core.DateTimeBehavior.None;
				default: return Neo.Core.DateTimeBehavior.None;
			}
		}
		/// <summary>
		/// This GetPropertyTypeName returns the type of field a value represents as a string.
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "PatientProblemDiagnosisHistoryUid": return "UNIQUEIDENTIFIER";
				case "IsCurrentHistoryRow": return "BIT";
				case "GroupingUid": return "UNIQUEIDENTIFIER";
				case "Code9": return "VARCHAR";
				case "Code10": return "VARCHAR";
				case "Name": return "VARCHAR";
				case "PatientUid": return "UNIQUEIDENTIFIER";
				case "VisitUid": return "UNIQUEIDENTIFIER";
				case "DiseaseUid": return "UNIQUEIDENTIFIER";
				case "ProblemStatusUid": return "UNIQUEIDENTIFIER";
				case "ProviderUid": return "UNIQUEIDENTIFIER";
				case "ProblemGroupingUid": return "UNIQUEIDENTIFIER";
				case "OnsetTimeFrame": return "XML";
				case "OnsetDate": return "DATE";
				case "ResolvedTimeFrame": return "XML";
				case "ResolvedDate": return "DATE";
				case "IsDelete": return "BIT";
				case "IsPatientProblem": return "BIT";
				case "IsAddendum": return "BIT";
				case "AddendumNotes": return "TEXT";
				case "Notes": return "TEXT";
				case "DisplayOrder": return "INTEGER";
				case "ActiveDate": return "DATE";
				case "InactiveDate": return "DATE";
				case "Sequence": return "DATETIME";
				case "LastDiagnosisDate": return "DATE";
				case "DSMAxis": return "VARCHAR";
				case "VisitDiagnosisType": return "SMALLINT";
				case "SnomedCTConceptId": return "BIGINT";
				case "IsPatientInput": return "BIT";
				case "HccCommunityFactors": return "DECIMAL";
				case "LifeLong": return "BIT";
				case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
				case "LastModifiedDate": return "DATETIME";
				case "HccModelCat": return "INTEGER";
				case "LexicalCode": return "BIGINT";
				case "LexicalDescription": return "VARCHAR";
				case "ParentLexicalCode": return "BIGINT";
				// Unlike GetPropertyType, an unknown name throws here instead of falling back to
				// the base class.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}

		/// <summary>
		/// This GetPropertyType returns the type of field a value represents
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "PatientProblemDiagnosisHistoryUid": return typeof(System.Guid);
				case "IsCurrentHistoryRow": return typeof(System.Boolean);
				case "GroupingUid": return typeof(System.Guid);
				case "Code9": return typeof(System.String);
				case "Code10": return typeof(System.String);
				case "Name": return typeof(System.String);
				case "PatientUid": return typeof(System.Guid);
				case "VisitUid": return typeof(System.Guid);
				case "DiseaseUid": return typeof(System.Guid);
				case "ProblemStatusUid": return typeof(System.Guid);
				case "ProviderUid": return typeof(System.Guid);
				case "ProblemGroupingUid": return typeof(System.Guid);
				// OnsetTimeFrame and ResolvedTimeFrame are stored as XML but surface as TimeFrame
				// objects; GetXmlPropertyRootName supplies their root element name.
				case "OnsetTimeFrame": return typeof(TimeFrame);
				// DATE columns surface as NeoDate, while the DATETIME columns Sequence and
				// LastModifiedDate surface as plain DateTime.
				case "OnsetDate": return typeof(Neo.Core.NeoDate);
				case "ResolvedTimeFrame": return typeof(TimeFrame);
				case "ResolvedDate": return typeof(Neo.Core.NeoDate);
				case "IsDelete": return typeof(System.Boolean);
				case "IsPatientProblem": return typeof(System.Boolean);
				case "IsAddendum": return typeof(System.Boolean);
				case "AddendumNotes": return typeof(System.String);
				case "Notes": return typeof(System.String);
				case "DisplayOrder": return typeof(System.Int32);
				case "ActiveDate": return typeof(Neo.Core.NeoDate);
				case "InactiveDate": return typeof(Neo.Core.NeoDate);
				case "Sequence": return typeof(System.DateTime);
				case "LastDiagnosisDate": return typeof(Neo.Core.NeoDate);
				case "DSMAxis": return typeof(System.String);
				case "VisitDiagnosisType": return typeof(System.Int16);
				case "SnomedCTConceptId": return typeof(System.Int64);
				case "IsPatientInput": return typeof(System.Boolean);
				case "HccCommunityFactors": return typeof(System.Decimal);
				case "LifeLong": return typeof(System.Boolean);
				case "LastModifiedByUid": return typeof(System.Guid);
				case "LastModifiedDate": return typeof(System.DateTime);
				case "HccModelCat": return typeof(System.Int32);
				case "LexicalCode": return typeof(System.Int64);
				case "LexicalDescription": return typeof(System.String);
				case "ParentLexicalCode": return typeof(System.Int64);
				default: return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// This GetPropertyRelationInfo property returns an instance of the RelationInfo object for the given 
		/// property if it relates to a dynamic relation
		/// </summary>
		/// <param name="propName">The name of the property to check.</param>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			// Only the five outgoing foreign keys return relation info; these must stay consistent
			// with the matching entries in GetRelationInfos, and any other name gives null.
			if (propName == "DiseaseUid") return new RelationInfo(Factory, typeof(ListDisease), typeof(PatientProblemDiagnosisHistory), "DiseaseUid", "DiseaseUid"); 
			if (propName == "ProblemStatusUid") return new RelationInfo(Factory, typeof(ListProblemStatus), typeof(PatientProblemDiagnosisHistory), "ProblemStatusUid", "ProblemStatusUid"); 
			if (propName == "PatientUid") return new RelationInfo(Factory, typeof(Patient), typeof(PatientProblemDiagnosisHistory), "PersonUid", "PatientUid"); 
			if (propName == "ProviderUid") return new RelationInfo(Factory, typeof(Provider), typeof(PatientProblemDiagnosisHistory), "PersonUid", "ProviderUid"); 
			if (propName == "VisitUid") return new RelationInfo(Factory, typeof(Visit), typeof(PatientProblemDiagnosisHistory), "VisitUid", "VisitUid"); 
			return null;
		}

		/// <summary>
		/// Returns the root name of the XML object for XmlEntityObject properties. 
		/// </summary>
		/// <param name="propName"></param>
		public override string GetXmlPropertyRootName(string propName)
		{
			switch (propName)
			{
				case "OnsetTimeFrame": return TimeFrameBase.RootName;
				case "ResolvedTimeFrame": return TimeFrameBase.RootName;
				// Only the two time frame properties are XML-backed, so any other name throws.
				default: throw new ApplicationException("Unable to find property " + propName);
			}
		}
	}
}
