/*
 * Provides the data-access layer for RelBatchProcessDetailActionSummary records. It has three
 * parts: a relation wrapper that turns a parent's related rows into typed lists, a factory that
 * creates, loads and queries records by Guid key, qualifier or stored procedure, and an EntityMap
 * that describes the backing table. The map's static arrays name eight columns and one relation,
 * and its switch methods give per-column required flags, sizes, database type names and CLR types.
 * WriteBasicSchema builds the DataTable columns and primary key. WriteRelations links the table to
 * BatchProcessDetail in the shared DataSet once both tables are present.
 */
using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject  
{
	/// <summary>
	/// Typed view over the RelBatchProcessDetailActionSummary rows related to one entity. Each list
	/// method creates an empty list from the context's map factory and then lets a base helper fill
	/// it, so the result is always a new list object.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelBatchProcessDetailActionSummaryRelation : ObjectRelationBase<RelBatchProcessDetailActionSummary>
	{
		public RelBatchProcessDetailActionSummaryRelation(IEntityObject eo, string aRelation) : base(eo, aRelation) {}
		
		/// <summary>
		/// Passes explicit update and delete Rule values to the base; the two-argument constructor
		/// leaves them to the base class.
		/// </summary>
		public RelBatchProcessDetailActionSummaryRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : base(eo, aRelation, updateRule, deleteRule) {}

		public IEntityObjectList<RelBatchProcessDetailActionSummary> GetReadOnlyList()
		{
			IEntityObjectList<RelBatchProcessDetailActionSummary> list = ObjectContext.EntityMapFactory.CreateEntityList<RelBatchProcessDetailActionSummary>();
			CopyToListAndMakeReadOnly(list);
			return list;
		}

		public IEntityObjectList<RelBatchProcessDetailActionSummary> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<RelBatchProcessDetailActionSummary> list = ObjectContext.EntityMapFactory.CreateEntityList<RelBatchProcessDetailActionSummary>();
			CopyToListAndSort(list, propName, dir);
			return list;
		}
		
		/// <summary>
		/// Multi-key variant: every property name shares the one SortDirection, so mixed ascending
		/// and descending order needs the IComparer overload.
		/// </summary>
		public IEntityObjectList<RelBatchProcessDetailActionSummary> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<RelBatchProcessDetailActionSummary> list = ObjectContext.EntityMapFactory.CreateEntityList<RelBatchProcessDetailActionSummary>();
			CopyToListAndSort(list, propertyNames, dir);
			return list;
		}

		public IEntityObjectList<RelBatchProcessDetailActionSummary> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<RelBatchProcessDetailActionSummary> list = ObjectContext.EntityMapFactory.CreateEntityList<RelBatchProcessDetailActionSummary>();
			CopyToListAndSort(list, comparer);
			return list;
		}

		/// <summary>
		/// Filters the related rows with a qualifier format string and its parameters; the cast to
		/// the typed list interface throws InvalidCastException if the base hands back a list of
		/// another type.
		/// </summary>
		public IEntityObjectList<RelBatchProcessDetailActionSummary> Find(string qualifierFormat, params object[] parameters)
		{
			return (IEntityObjectList<RelBatchProcessDetailActionSummary>)base.Find(qualifierFormat, parameters);
		}		
	}
	
	/// <summary>
	/// Creates, reloads and queries RelBatchProcessDetailActionSummary objects in an ObjectContext.
	/// The single-key methods wrap the Guid in a one-element object array, matching the single
	/// entry in the map's pkcolumns.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class RelBatchProcessDetailActionSummaryFactory : ObjectFactoryTable<RelBatchProcessDetailActionSummary>
	{
		public RelBatchProcessDetailActionSummaryFactory(ObjectContext context) : base( context ) {}
		
		public RelBatchProcessDetailActionSummary CreateObject(System.Guid pkvalue)
		{
			return base.CreateObject(new object[] { pkvalue });
		}
		
		/// <summary>
		/// Delegates to the base ReloadObject with the given key.
		/// </summary>
		public RelBatchProcessDetailActionSummary ReplaceObject(System.Guid arg0)
		{
			return base.ReloadObject(new object[] { arg0 });
		}

		public RelBatchProcessDetailActionSummary FindObject(System.Guid arg0)
		{
			return base.FindObject(new object[] { arg0 });		
		}
		
		
		public IEntityObjectList<RelBatchProcessDetailActionSummary> Find(Qualifier q)
		{
			return base.Find(q);
		}

		/// <summary>
		/// Builds the Qualifier from the format string and parameters first, then runs the same
		/// base query as the Qualifier overload.
		/// </summary>
		public IEntityObjectList<RelBatchProcessDetailActionSummary> Find(string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return base.Find(q);
		}

		/// <summary>
		/// Runs the named stored procedure with the given arguments and casts its result to the
		/// typed list.
		/// </summary>
		public IEntityObjectList<RelBatchProcessDetailActionSummary> FetchEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelBatchProcessDetailActionSummary>)base.FindStoredProcedure(sSPName, args);
		}

		public IEntityObjectList<RelBatchProcessDetailActionSummary> FindAllObjects()
		{
			return (IEntityObjectList<RelBatchProcessDetailActionSummary>)base.FindAllObjects();
		}
		
		/// <summary>
		/// Goes through the context's ReplaceEntityList rather than the factory base, passing the
		/// stored procedure name and arguments unchanged.
		/// </summary>
		public IEntityObjectList<RelBatchProcessDetailActionSummary> ReplaceEntityList(string sSPName, params object[] args)
		{
			return (IEntityObjectList<RelBatchProcessDetailActionSummary>)base.Context.ReplaceEntityList(sSPName, args);
		}
		
		/// <summary>
		/// Formats the qualifier, then passes it with limit to the base FindWithLimit.
		/// </summary>
		public IEntityObjectList<RelBatchProcessDetailActionSummary> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat, parameters);
			return (IEntityObjectList<RelBatchProcessDetailActionSummary>)base.FindWithLimit(limit, q);
		}	
	}
	
    /// <summary>
    /// Static table metadata. The properties return the static arrays themselves, not copies, so a
    /// caller that writes into a returned array changes it for every map instance.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class RelBatchProcessDetailActionSummaryMap : EntityMap
    {
        /// <summary>
        /// Single-column Guid primary key; WriteBasicSchema marks the same column as the DataTable
        /// primary key.
        /// </summary>
        private static readonly string[] pkcolumns = { "RelBatchProcessDetailActionSummaryUid" };
        /// <summary>
        /// Columns and attributes hold the same eight names in the same order; HasColumn searches
        /// only columns.
        /// </summary>
        private static readonly string[] columns = { "RelBatchProcessDetailActionSummaryUid", "BatchProcessDetailUid", "ActionType", "Summary", "Detail", "Success", "LastModifiedDate", "LastModifiedByUid" };
        private static readonly string[] attributes = { "RelBatchProcessDetailActionSummaryUid", "BatchProcessDetailUid", "ActionType", "Summary", "Detail", "Success", "LastModifiedDate", "LastModifiedByUid" };
        /// <summary>
        /// The one relation name, also the key of the entry built in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = { "BatchProcessDetail" };
        private static readonly string[] uniqueindexes = { };
        private static readonly string[] largeProperties = { };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null here, together with ClassMapColumn returning null, means no subclass mapping is
        /// given for this table.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Wraps any sequence of entity objects in a new typed list; a null sequence yields an
        /// empty list, never null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelBatchProcessDetailActionSummary> eolist = new EntityObjectList<RelBatchProcessDetailActionSummary>();
            if (list != null)
            {
                eolist.AddRange(list);
            }

            return eolist;
        }

        /// <summary>
        /// Fixed answers: a plain table rather than a view, default insert, update and delete
        /// commands, and an empty database suffix.
        /// </summary>
        public override Type ObjectType { get { return typeof(RelBatchProcessDetailActionSummary); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelBatchProcessDetailActionSummary>); } }
        public override string TableName { get { return "RelBatchProcessDetailActionSummary"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }        
        public override string[] Attributes { get { return attributes; } }        
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, Type> ClassMaps { get { return classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
		public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes;}}

        /// <summary>
        /// No unique indexes are declared, so this returns null for any index name.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Builds the single relation to BatchProcessDetail, joined on BatchProcessDetailUid in
        /// both tables; GetPropertyRelationInfo builds an equal RelationInfo for that column.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary map = new Hashtable(1);
            map.Add("BatchProcessDetail", new RelationInfo(Factory, typeof(BatchProcessDetail), typeof(RelBatchProcessDetailActionSummary),  "BatchProcessDetailUid", "BatchProcessDetailUid" ));
            return map;
        }

        /// <summary>
        /// Primary keys come from a NewGuidPkInitializer, which fits the Guid key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {	
			return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the eight columns in map order with the same CLR types that GetPropertyType
        /// reports. Only Summary, Detail and LastModifiedByUid are explicitly marked nullable here;
        /// required flags are reported separately by IsRequired.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn c;
			c = table.Columns.Add("RelBatchProcessDetailActionSummaryUid", typeof(System.Guid));
			c.Unique = true;
			
			c = table.Columns.Add("BatchProcessDetailUid", typeof(System.Guid));
			
			c = table.Columns.Add("ActionType", typeof(string));
			
			c = table.Columns.Add("Summary", typeof(string));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("Detail", typeof(string));
			c.AllowDBNull = true;
			
			c = table.Columns.Add("Success", typeof(bool));
			
			c = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
			
			c = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
			c.AllowDBNull = true;
			

			// Setting PrimaryKey makes ADO.NET treat the key column as unique and non-null, and
			// lets rows be found by their Guid.
			table.PrimaryKey = new DataColumn[] { table.Columns["RelBatchProcessDetailActionSummaryUid"] };
        }

        /// <summary>
        /// Links BatchProcessDetail as the parent to this table as the child inside the shared
        /// DataSet. The name check stops a second call from adding the relation twice. The
        /// Tables.Contains check skips the link until the parent table is in the DataSet.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            // Make sure we haven't already add this relation
            if (table.DataSet.Relations["BatchProcessDetail*RelBatchProcessDetailActionSummary.BatchProcessDetailUid"] == null && table.DataSet.Tables.Contains("BatchProcessDetail"))
            {
                DataRelation relation = table.DataSet.Relations.Add("BatchProcessDetail*RelBatchProcessDetailActionSummary.BatchProcessDetailUid", table.DataSet.Tables["BatchProcessDetail"].Columns["BatchProcessDetailUid"], table.DataSet.Tables["RelBatchProcessDetailActionSummary"].Columns["BatchProcessDetailUid"]);

                // Changing a parent key is not carried to the children, while deleting a parent
                // row deletes its child summary rows in the DataSet.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// Linear, ordinal and case-sensitive search over columns; for example "Success" matches
        /// but "success" does not.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string s in columns)
            {
                if (s == propName) { return true; }
            }
			return false;
		}
		
        /// <summary>
        /// Five names are required: the key, the parent Guid, ActionType, Success and
        /// LastModifiedDate. Summary, Detail, LastModifiedByUid and any unknown name return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
			switch (propName)
			{
				case "RelBatchProcessDetailActionSummaryUid":
				return true;

				case "BatchProcessDetailUid":
				return true;

				case "ActionType":
				return true;

				case "Success":
				return true;

				case "LastModifiedDate":
				return true;

				default:
				return false;

			}
		}

        /// <summary>
        /// No property is hidden, and IsLargeProperty likewise answers false for every name,
        /// consistent with the empty largeProperties array.
        /// </summary>
        public override bool IsHidden(string propName)
        {
			return false;
		}

        public override bool IsLargeProperty(string propName)
        {
			return false;
		}

        /// <summary>
        /// ActionType allows 100 and Summary 1000 characters; every other name, including the TEXT
        /// column Detail, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
			switch (propName)
			{
				case "ActionType":
				return 100;

				case "Summary":
				return 1000;

				default:
				return -1;
			}
		}

        /// <summary>
        /// No column has a scale, and GetPropertyPrecision below is the same; both return -1 for
        /// every name.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
			switch (propName)
			{
				default:
				return -1;
			}
		}

        public override int GetPropertyPrecision(string propName)
        {
			switch (propName)
			{
				default:
				return -1;
			}
		}

        /// <summary>
        /// Both branches return DateTimeBehavior.None, so LastModifiedDate is treated the same as
        /// any other name.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
			switch (propName)
			{
				case "LastModifiedDate":
				return DateTimeBehavior.None;

				default:
				return DateTimeBehavior.None;
			}
		}

		/// <summary>
		/// Database type names per column. Unlike GetPropertyType, an unknown name throws
		/// ApplicationException instead of falling back to the base.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "RelBatchProcessDetailActionSummaryUid":
				return "UNIQUEIDENTIFIER";

				case "BatchProcessDetailUid":
				return "UNIQUEIDENTIFIER";

				case "ActionType":
				return "VARCHAR";

				case "Summary":
				return "VARCHAR";

				case "Detail":
				return "TEXT";

				case "Success":
				return "BIT";

				case "LastModifiedDate":
				return "DATETIME";

				case "LastModifiedByUid":
				return "UNIQUEIDENTIFIER";

				default:
				throw new ApplicationException("Unable to find property " + propName);
			}
		}

        /// <summary>
        /// Names not listed here, such as the relation name BatchProcessDetail, are passed to the
        /// base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
			switch (propName)
			{
				case "RelBatchProcessDetailActionSummaryUid":
				return typeof(System.Guid);

				case "BatchProcessDetailUid":
				return typeof(System.Guid);

				case "ActionType":
				return typeof(string);

				case "Summary":
				return typeof(string);

				case "Detail":
				return typeof(string);

				case "Success":
				return typeof(bool);

				case "LastModifiedDate":
				return typeof(System.DateTime);

				case "LastModifiedByUid":
				return typeof(System.Guid);

				default:
				return base.GetPropertyType(propName);
			}
		}

		/// <summary>
		/// Only the foreign-key column maps to a relation; every other name returns null.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			switch (propName)
			{
				case "BatchProcessDetailUid":
				return new RelationInfo(Factory, typeof(BatchProcessDetail), typeof(RelBatchProcessDetailActionSummary), "BatchProcessDetailUid", "BatchProcessDetailUid");

				default:
				return null;
			}
		}

		/// <summary>
		/// Throws for every property name, so no XML root name is defined for this entity.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " + propName);
		}
    }
}
