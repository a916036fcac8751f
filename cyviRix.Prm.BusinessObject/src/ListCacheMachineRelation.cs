/*
 * Connects ListCacheMachine to the Neo object-relational framework through three cooperating
 * types. The relation class wraps a parent's related ListCacheMachine children and hands out new
 * lists filled from them, either read-only or sorted, and also filters them with a qualifier. The
 * factory converts a typed Guid key or qualifier text into the generic object-array and Qualifier
 * calls of ObjectFactoryTable, then casts the results to typed lists. The map describes the
 * ListCacheMachine table: its columns, its single-column key, a unique URL index, twelve relations
 * with their update and delete rules, the DataTable schema, and type, size and precision metadata
 * per property.
 */
namespace cyviRix.Prm.BusinessObject
{
	#region Using directives

	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Collections.Specialized;
	using System.Data;
	using System.Diagnostics.CodeAnalysis;
	using Neo.Core;
	using Neo.Core.Util;
	using Neo.Framework;

	#endregion

    /// <summary>
    /// Typed relation whose child objects are ListCacheMachine entities; both constructors pass
    /// everything to ObjectRelationBase unchanged.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ListCacheMachineRelation : ObjectRelationBase<ListCacheMachine>
	{
		#region Constructors

		/// <summary>
		/// Constructor taking a parent object and a relation id.
		/// </summary>
		public ListCacheMachineRelation(IEntityObject eo,string aRelation):base(eo,aRelation)
		{
			
		}

		/// <summary>
		/// Constructor taking a parent object, a relation id and the update and delete rules.
		/// </summary>
		/// <param name="eo">The parent in the relationship.</param>
		/// <param name="aRelation">The id of the relation to retrieve.</param>
		/// <param name="updateRule">The update rule to use.</param>
		/// <param name="deleteRule">The delete rule to use.</param>
		public ListCacheMachineRelation( IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule )
			: base( eo, aRelation, updateRule, deleteRule )
			{
			
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Every Get method here works the same way: it asks the context's EntityMapFactory for an
		/// empty ListCacheMachine list, lets a base CopyToList helper fill that list from the
		/// relation, and returns it.
		/// </summary>
		public IEntityObjectList<ListCacheMachine> GetReadOnlyList()
		{
			IEntityObjectList<ListCacheMachine> rval = (IEntityObjectList<ListCacheMachine>)ObjectContext.EntityMapFactory.CreateEntityList<ListCacheMachine>();
			// The base helper both copies the relation's members into rval and marks rval
			// read-only, so callers get a list they cannot change.
			CopyToListAndMakeReadOnly(rval);	
			return (IEntityObjectList<ListCacheMachine>)rval;		
		}

		/// <summary>
		/// Sorts by one property name in the given direction.
		/// </summary>
		public IEntityObjectList<ListCacheMachine> GetSortedList(string propName, SortDirection dir)
		{
			IEntityObjectList<ListCacheMachine> rval = (IEntityObjectList<ListCacheMachine>)ObjectContext.EntityMapFactory.CreateEntityList<ListCacheMachine>();
			CopyToListAndSort(rval,propName,dir);	
			return (IEntityObjectList<ListCacheMachine>)rval;		
		}

		/// <summary>
		/// Sorts by several property names, all of them in the single direction passed in.
		/// </summary>
		public IEntityObjectList<ListCacheMachine> GetSortedList(string[] propertyNames, SortDirection dir)
		{
			IEntityObjectList<ListCacheMachine> rval = (IEntityObjectList<ListCacheMachine>)ObjectContext.EntityMapFactory.CreateEntityList<ListCacheMachine>();
			CopyToListAndSort(rval,propertyNames,dir);
			return (IEntityObjectList<ListCacheMachine>)rval;
		}

		/// <summary>
		/// The comparer is the non-generic IComparer, so it receives the items as object and must
		/// cast them itself.
		/// </summary>
		public IEntityObjectList<ListCacheMachine> GetSortedList(IComparer comparer)
		{
			IEntityObjectList<ListCacheMachine> rval = (IEntityObjectList<ListCacheMachine>)ObjectContext.EntityMapFactory.CreateEntityList<ListCacheMachine>();
			CopyToListAndSort(rval,comparer);	
			return (IEntityObjectList<ListCacheMachine>)rval;		
		}

		public IEntityObjectList<ListCacheMachine> Find(string qualifierFormat,params object[] parameters)
		{
			// Casting through object makes the compile-time check pass; if the list from base.Find
			// does not implement IEntityObjectList<ListCacheMachine>, the cast throws
			// InvalidCastException at run time.
			return (IEntityObjectList<ListCacheMachine>)(object)base.Find(qualifierFormat,parameters);
		}
		#endregion
	}
	#region ListCacheMachine Factory
	/// <summary>
	/// Typed factory bound to one ObjectContext, which is passed to the base. Each method wraps a
	/// key or query in the form ObjectFactoryTable expects and casts the result back to
	/// ListCacheMachine types.
	/// </summary>
	[ExcludeFromCodeCoverage]
	public class ListCacheMachineFactory : ObjectFactoryTable<ListCacheMachine>
	{
		public ListCacheMachineFactory(ObjectContext context) : base(context)
		{
		}

		#region Public Methods
		public ListCacheMachine CreateObject(Guid pkvalue)
		{
			// The key is a one-element array because PrimaryKeyColumns in the map lists only
			// CacheMachineUid; the order of the values must match that list.
			return base.CreateObject(new object[]{pkvalue});
		}
		public ListCacheMachine ReplaceObject(Guid arg0)
		{
			// Despite its name, this calls base.ReloadObject with the same one-element key array
			// that CreateObject and FindObject use.
			return base.ReloadObject(new object[]{arg0});
		}
		/// <summary>
		/// Looks up a single object by its CacheMachineUid key.
		/// </summary>
		public ListCacheMachine FindObject(Guid arg0)
		{
			return base.FindObject(new object[]{arg0});
		}
		public IEntityObjectList<ListCacheMachine> Find(Qualifier q)
		{
			return base.Find(q);
		}

		public IEntityObjectList<ListCacheMachine> Find(string qualifierFormat,params object[] parameters)
		{
			// Builds the Qualifier from the format text and parameters, then routes through
			// Find(Qualifier), so both Find overloads share one query path.
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return Find(q);
		}

		/// <summary>
		/// Executes the stored procedure and gets all resulting rows as ListCacheMachine objects.
		/// </summary>
		public IEntityObjectList<ListCacheMachine> FetchEntityList(string sSPName,params object[] args)
		{
			// Casts the list that base.FindStoredProcedure returns; the procedure's rows must map
			// to ListCacheMachine for that cast to succeed.
			return (IEntityObjectList<ListCacheMachine>)base.FindStoredProcedure(sSPName,args);
		}

		/// <summary>
		/// Returns all objects (for this object type) from the database as ListCacheMachine objects
		/// </summary>
		public IEntityObjectList<ListCacheMachine> FindAllObjects()
		{
			return (IEntityObjectList<ListCacheMachine>)base.FindAllObjects();
		}

		/// <summary>
		/// Executes the stored procedure and returns an entity list that replaces the DataSet resident ListCacheMachine rows.
		/// </summary>
		/// <param name="sSPName">The name of the stored procedure to execute.</param>
		/// <param name="args">The input parameters of the stored procedure.</param>
		public IEntityObjectList<ListCacheMachine> ReplaceEntityList(string sSPName,params object[] args)
		{
			// Unlike the other methods, this goes to the context directly and passes only the
			// procedure name and arguments, with no type information.
			return (IEntityObjectList<ListCacheMachine>)base.Context.ReplaceEntityList(sSPName, args);
		}

		/// <summary>
		/// Formats the qualifier the same way Find does, then hands the row limit and the qualifier
		/// to base.FindWithLimit.
		/// </summary>
		public IEntityObjectList<ListCacheMachine> FindWithLimit(int limit, string qualifierFormat,params object[] parameters)
		{
			Qualifier q = Qualifier.Format(qualifierFormat,parameters);
			return (IEntityObjectList<ListCacheMachine>)base.FindWithLimit(limit,q);
		}
		#endregion
	}
	#endregion

	#region ListCacheMachine EntityMap
    /// <summary>
    /// Static metadata for the ListCacheMachine table. The arrays are static, so every instance of
    /// the map shares them, and the properties return the array references themselves, not copies.
    /// </summary>
    [ExcludeFromCodeCoverage]
	public class ListCacheMachineMap: EntityMap
	{
		#region EntityMap Abstract Method Implementations
		/// <summary>
		/// Always returns a new list. A null input gives an empty list, and a non-null input is
		/// appended in enumeration order.
		/// </summary>
		public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
		{
			EntityObjectList<ListCacheMachine> rval = new EntityObjectList<ListCacheMachine>();
			if (list != null)
				rval.AddRange(list);
			return rval;
		}
		public override Type ObjectType
		{
			get
			{
				return typeof(ListCacheMachine);
			}
		}
		/// <summary>
		/// Matches the concrete list type that CreateEntityList builds.
		/// </summary>
		public override Type ObjectTypeList
		{
			get
			{
				return typeof(EntityObjectList<ListCacheMachine>);
			}
		}
		public override string TableName
		{
			get
			{
				return "ListCacheMachine";
			}
		}
		/// <summary>
		/// A single key column. It matches the one-value key arrays in the factory and the
		/// PrimaryKey set in WriteBasicSchema.
		/// </summary>
		static private readonly string[] pkcolumns = {
			"CacheMachineUid"
		};
		public override string[] PrimaryKeyColumns
		{
			get
			{
				return pkcolumns;
			}
		}
		/// <summary>
		/// Twenty column names, in the same order WriteBasicSchema adds them; HasColumn also
		/// searches this array. A new column must also be added to attributes, the schema, and each
		/// per-property switch.
		/// </summary>
		static private readonly string[] columns = {
			"CacheMachineUid",
			"ID",
			"ExternalID",
			"Name",
			"URL",
			"Notes",
			"Inactive",
			"ReplicationAppointmentHours",
			"ReplicationAttachmentSizeKB",
			"TriggerRemovePatientSeconds",
			"ReplicationRemovePatientHours",
			"TriggerReplicationSeconds",
			"EnableLogging",
			"Status",
			"ReplicateEverything",
			"ReplicationMode",
			"MaxRows",
			"YearsofPastDateOfServiceInstall",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		public override string[] Columns
		{
			get
			{
				return columns;
			}
		}
		/// <summary>
		/// Holds the same twenty names as columns, but as a separate array.
		/// </summary>
		static private readonly string[] attributes = {
			"CacheMachineUid",
			"ID",
			"ExternalID",
			"Name",
			"URL",
			"Notes",
			"Inactive",
			"ReplicationAppointmentHours",
			"ReplicationAttachmentSizeKB",
			"TriggerRemovePatientSeconds",
			"ReplicationRemovePatientHours",
			"TriggerReplicationSeconds",
			"EnableLogging",
			"Status",
			"ReplicateEverything",
			"ReplicationMode",
			"MaxRows",
			"YearsofPastDateOfServiceInstall",
			"LastModifiedByUid",
			"LastModifiedDate"
		};
		public override string[] Attributes
		{
			get
			{
				return attributes;
			}
		}
		/// <summary>
		/// Each name here is a key in the table that GetRelationInfos builds, and the twelve
		/// entries match its Hashtable capacity.
		/// </summary>
		static private readonly string[] relations = {
			"ListReplicationUpdateScriptCacheMachine",
			"RelCacheMachineAppointmentCacheMachine",
			"RelCacheMachineFinancialCenterCacheMachine",
			"RelCacheMachineMessageCacheMachine",
			"RelCacheMachinePatientCacheMachine",
			"RelCacheMachineProviderCacheMachine",
			"RelCacheMachineUserPRMCacheMachine",
			"ReplicationConflictMessageCacheMachine",
			"ReplicationFilterCacheMachine",
			"ReplicationHistoryCacheMachine",
			"ReplicationQueueCacheMachine",
			"ReplicationStatusReplicationStatus"
		};
		public override string[] Relations
		{
			get
			{
				return relations;
			}
		}
		/// <summary>
		/// Empty, which agrees with IsLargeProperty returning false for every name.
		/// </summary>
		static private readonly string[] largeProperties = {
		};
		public override string[] LargeProperties
		{
			get
			{
				return largeProperties;
			}
		}

		/// <summary>
		/// An empty dictionary shared by all instances. Readonly fixes only the reference, so any
		/// entry added later is seen through every map.
		/// </summary>
		static private readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

		/// <summary>
		/// No class map is defined, and ClassMapColumn also returns null.
		/// </summary>
		static private readonly IDictionary<object, Type> classMaps = null;
		public override IDictionary<object, Type> ClassMaps {
			get { return classMaps; }
		}
	
		public override bool IsView
		{
			get
			{
				return false;
			}
		}
		public override bool IsUDFView
		{
			get
			{
				return false;
			}
		}
		public override bool CustomUpdateCommand
		{
			get
			{
				return false;
			}
		}
		public override bool CustomInsertCommand
		{
			get
			{
				return false;
			}
		}
		public override bool CustomDeleteCommand
		{
			get
			{
				return false;
			}
		}
		public override string DatabaseSuffix
		{
			get
			{
				return "";
			}
		}
		public override string ClassMapColumn
		{
			get
			{
				return null;
			}
		}
		/// <summary>
		/// The only unique index; GetUniqueIndexColumns resolves it to the URL column.
		/// </summary>
		static private readonly string[] uniqueindexes = { "IX_ListCacheMachine_URL" };
		public override string[] UniqueIndexes
		{
			get
			{
				return uniqueindexes;
			}
		}
		/// <summary>
		/// Builds a new array on each call. An unknown index name returns null rather than an empty
		/// array, so callers must check for null.
		/// </summary>
		public override string[] GetUniqueIndexColumns(string uniqueIndex)
		{
			switch ( uniqueIndex )
			{
				case "IX_ListCacheMachine_URL":
					return new string[] {
						"URL"
					};
			}
			return null;
		}
		public override StringDictionary ExtendedProperties
		{
			get
			{
				return extendedProperties;
			}
		}
		/// <summary>
		/// Builds a new Hashtable on each call. Each RelationInfo takes the parent type, child
		/// type, parent column, child column, update rule and delete rule; Hashtable.Add throws
		/// ArgumentException if a key appears twice.
		/// </summary>
		protected override IDictionary GetRelationInfos()
		{
			IDictionary dictRelationInfos = new Hashtable(12);
			dictRelationInfos.Add("ListReplicationUpdateScriptCacheMachine", new RelationInfo(this.Factory,typeof(ListCacheMachine),typeof(ListReplicationUpdateScript),"CacheMachineUid","CacheMachineUid",Rule.None,Rule.Cascade));
			dictRelationInfos.Add("RelCacheMachineAppointmentCacheMachine", new RelationInfo(this.Factory,typeof(ListCacheMachine),typeof(RelCacheMachineAppointment),"CacheMachineUid","CacheMachineUid",Rule.None,Rule.Cascade));
			dictRelationInfos.Add("RelCacheMachineFinancialCenterCacheMachine", new RelationInfo(this.Factory,typeof(ListCacheMachine),typeof(RelCacheMachineFinancialCenter),"CacheMachineUid","CacheMachineUid",Rule.None,Rule.Cascade));
			dictRelationInfos.Add("RelCacheMachineMessageCacheMachine", new RelationInfo(this.Factory,typeof(ListCacheMachine),typeof(RelCacheMachineMessage),"CacheMachineUid","CacheMachineUid",Rule.None,Rule.Cascade));
			dictRelationInfos.Add("RelCacheMachinePatientCacheMachine", new RelationInfo(this.Factory,typeof(ListCacheMachine),typeof(RelCacheMachinePatient),"CacheMachineUid","CacheMachineUid",Rule.None,Rule.Cascade));
			dictRelationInfos.Add("RelCacheMachineProviderCacheMachine", new RelationInfo(this.Factory,typeof(ListCacheMachine),typeof(RelCacheMachineProvider),"CacheMachineUid","CacheMachineUid",Rule.None,Rule.Cascade));
			dictRelationInfos.Add("RelCacheMachineUserPRMCacheMachine", new RelationInfo(this.Factory,typeof(ListCacheMachine),typeof(RelCacheMachineUserPRM),"CacheMachineUid","CacheMachineUid",Rule.None,Rule.Cascade));
			// The only relation whose delete rule is Rule.None, so deleting a cache machine does
			// not cascade to its conflict messages.
			dictRelationInfos.Add("ReplicationConflictMessageCacheMachine", new RelationInfo(this.Factory,typeof(ListCacheMachine),typeof(ReplicationConflictMessage),"CacheMachineUid","CacheMachineUid",Rule.None,Rule.None));
			dictRelationInfos.Add("ReplicationFilterCacheMachine", new RelationInfo(this.Factory,typeof(ListCacheMachine),typeof(ReplicationFilter),"CacheMachineUid","CacheMachineUid",Rule.None,Rule.Cascade));
			dictRelationInfos.Add("ReplicationHistoryCacheMachine", new RelationInfo(this.Factory,typeof(ListCacheMachine),typeof(ReplicationHistory),"CacheMachineUid","CacheMachineUid",Rule.None,Rule.Cascade));
			dictRelationInfos.Add("ReplicationQueueCacheMachine", new RelationInfo(this.Factory,typeof(ListCacheMachine),typeof(ReplicationQueue),"CacheMachineUid","CacheMachineUid",Rule.None,Rule.Cascade));
			// The only relation whose child column is not CacheMachineUid: the parent's
			// CacheMachineUid is matched against ReplicationStatusUid.
			dictRelationInfos.Add("ReplicationStatusReplicationStatus", new RelationInfo(this.Factory,typeof(ListCacheMachine),typeof(ReplicationStatus),"CacheMachineUid","ReplicationStatusUid",Rule.None,Rule.Cascade));
			return dictRelationInfos;
		}
		/// <summary>
		/// Returns a new NewGuidPkInitializer on each call for new objects' keys.
		/// </summary>
		public override IPkInitializer GetPkInitializer()
		{
			return new NewGuidPkInitializer();
		}

		/// <summary>
		/// The CLR types added here match GetPropertyType. The columns set to AllowDBNull = true
		/// are exactly the properties that IsRequired reports as not required, so keep those two in
		/// step.
		/// </summary>
		protected override void WriteBasicSchema(DataTable table)
		{
			DataColumn col;
			col = table.Columns.Add("CacheMachineUid", typeof(Guid));
			col.Unique = true;
			col = table.Columns.Add("ID", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("ExternalID", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Name", typeof(string));
			col = table.Columns.Add("URL", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Notes", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("Inactive", typeof(bool));
			col = table.Columns.Add("ReplicationAppointmentHours", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReplicationAttachmentSizeKB", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("TriggerRemovePatientSeconds", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReplicationRemovePatientHours", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("TriggerReplicationSeconds", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("EnableLogging", typeof(bool));
			col = table.Columns.Add("Status", typeof(string));
			col.AllowDBNull = true;
			col = table.Columns.Add("ReplicateEverything", typeof(bool));
			col = table.Columns.Add("ReplicationMode", typeof(short));
			col = table.Columns.Add("MaxRows", typeof(int));
			col = table.Columns.Add("YearsofPastDateOfServiceInstall", typeof(int));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedByUid", typeof(Guid));
			col.AllowDBNull = true;
			col = table.Columns.Add("LastModifiedDate", typeof(DateTime));
			// The primary key is assigned last because it looks up the CacheMachineUid column by
			// name, so that column must already exist.
			table.PrimaryKey = new DataColumn[] {
				table.Columns["CacheMachineUid"]
			};
		}

		/// <summary>
		/// For each relation, adds a DataRelation only if none with that name exists yet and the
		/// child table is already in the same DataSet. Calling it again is harmless, and a later
		/// call creates relations whose child tables were added since. The parent column is taken
		/// from the DataSet table named ListCacheMachine, not from the table argument, and names
		/// follow ListCacheMachine*Child.ChildColumn.
		/// </summary>
		protected override void WriteRelations(DataTable table)
		{
			DataRelation rel;
			if (table.DataSet.Relations["ListCacheMachine*ListReplicationUpdateScript.CacheMachineUid"] == null && table.DataSet.Tables.Contains("ListReplicationUpdateScript"))
			{
				rel = table.DataSet.Relations.Add("ListCacheMachine*ListReplicationUpdateScript.CacheMachineUid",table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"],table.DataSet.Tables["ListReplicationUpdateScript"].Columns["CacheMachineUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// With Rule.Cascade, deleting a cache machine row in the DataSet also removes the
				// matching child rows.
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCacheMachine*RelCacheMachineAppointment.CacheMachineUid"] == null && table.DataSet.Tables.Contains("RelCacheMachineAppointment"))
			{
				rel = table.DataSet.Relations.Add("ListCacheMachine*RelCacheMachineAppointment.CacheMachineUid",table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"],table.DataSet.Tables["RelCacheMachineAppointment"].Columns["CacheMachineUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCacheMachine*RelCacheMachineFinancialCenter.CacheMachineUid"] == null && table.DataSet.Tables.Contains("RelCacheMachineFinancialCenter"))
			{
				rel = table.DataSet.Relations.Add("ListCacheMachine*RelCacheMachineFinancialCenter.CacheMachineUid",table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"],table.DataSet.Tables["RelCacheMachineFinancialCenter"].Columns["CacheMachineUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCacheMachine*RelCacheMachineMessage.CacheMachineUid"] == null && table.DataSet.Tables.Contains("RelCacheMachineMessage"))
			{
				rel = table.DataSet.Relations.Add("ListCacheMachine*RelCacheMachineMessage.CacheMachineUid",table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"],table.DataSet.Tables["RelCacheMachineMessage"].Columns["CacheMachineUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCacheMachine*RelCacheMachinePatient.CacheMachineUid"] == null && table.DataSet.Tables.Contains("RelCacheMachinePatient"))
			{
				rel = table.DataSet.Relations.Add("ListCacheMachine*RelCacheMachinePatient.CacheMachineUid",table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"],table.DataSet.Tables["RelCacheMachinePatient"].Columns["CacheMachineUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCacheMachine*RelCacheMachineProvider.CacheMachineUid"] == null && table.DataSet.Tables.Contains("RelCacheMachineProvider"))
			{
				rel = table.DataSet.Relations.Add("ListCacheMachine*RelCacheMachineProvider.CacheMachineUid",table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"],table.DataSet.Tables["RelCacheMachineProvider"].Columns["CacheMachineUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCacheMachine*RelCacheMachineUserPRM.CacheMachineUid"] == null && table.DataSet.Tables.Contains("RelCacheMachineUserPRM"))
			{
				rel = table.DataSet.Relations.Add("ListCacheMachine*RelCacheMachineUserPRM.CacheMachineUid",table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"],table.DataSet.Tables["RelCacheMachineUserPRM"].Columns["CacheMachineUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCacheMachine*ReplicationConflictMessage.CacheMachineUid"] == null && table.DataSet.Tables.Contains("ReplicationConflictMessage"))
			{
				rel = table.DataSet.Relations.Add("ListCacheMachine*ReplicationConflictMessage.CacheMachineUid",table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"],table.DataSet.Tables["ReplicationConflictMessage"].Columns["CacheMachineUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				// This relation uses Rule.None for delete, the same as in GetRelationInfos, so
				// child rows are left as they are.
				rel.ChildKeyConstraint.DeleteRule = Rule.None;
			}
			if (table.DataSet.Relations["ListCacheMachine*ReplicationFilter.CacheMachineUid"] == null && table.DataSet.Tables.Contains("ReplicationFilter"))
			{
				rel = table.DataSet.Relations.Add("ListCacheMachine*ReplicationFilter.CacheMachineUid",table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"],table.DataSet.Tables["ReplicationFilter"].Columns["CacheMachineUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCacheMachine*ReplicationHistory.CacheMachineUid"] == null && table.DataSet.Tables.Contains("ReplicationHistory"))
			{
				rel = table.DataSet.Relations.Add("ListCacheMachine*ReplicationHistory.CacheMachineUid",table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"],table.DataSet.Tables["ReplicationHistory"].Columns["CacheMachineUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			if (table.DataSet.Relations["ListCacheMachine*ReplicationQueue.CacheMachineUid"] == null && table.DataSet.Tables.Contains("ReplicationQueue"))
			{
				rel = table.DataSet.Relations.Add("ListCacheMachine*ReplicationQueue.CacheMachineUid",table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"],table.DataSet.Tables["ReplicationQueue"].Columns["CacheMachineUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}
			// The relation name and child column use ReplicationStatusUid, the same as the
			// matching entry in GetRelationInfos.
			if (table.DataSet.Relations["ListCacheMachine*ReplicationStatus.ReplicationStatusUid"] == null && table.DataSet.Tables.Contains("ReplicationStatus"))
			{
				rel = table.DataSet.Relations.Add("ListCacheMachine*ReplicationStatus.ReplicationStatusUid",table.DataSet.Tables["ListCacheMachine"].Columns["CacheMachineUid"],table.DataSet.Tables["ReplicationStatus"].Columns["ReplicationStatusUid"]);
				rel.ChildKeyConstraint.UpdateRule = Rule.None;
				rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
			}


		}

		/// <summary>
		/// A linear scan with ordinal, case-sensitive string comparison; null or an unknown name
		/// returns false.
		/// </summary>
		public override bool HasColumn(string propName)
		{
			foreach(string c in columns)
			{
				if (c == propName)
					return true;
			}
			return false;
		}

		/// <summary>
		/// Eight properties are required, and any other name, unknown ones included, returns false.
		/// </summary>
		public override bool IsRequired(string propName)
		{
			switch (propName)
			{
				case "CacheMachineUid":
					return true;
				case "Name":
					return true;
				case "Inactive":
					return true;
				case "EnableLogging":
					return true;
				case "ReplicateEverything":
					return true;
				case "ReplicationMode":
					return true;
				case "MaxRows":
					return true;
				case "LastModifiedDate":
					return true;
			}
			return false;
		}

		/// <summary>
		/// Returns false for every name, so no property is hidden.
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
		/// Only the three VARCHAR columns have sizes. Every other name gets -1, including the TEXT
		/// columns Notes and Status.
		/// </summary>
		public override int GetPropertyMaxSize(string propName)
		{
			switch (propName)
			{
				case "ExternalID":
					return 25;
				case "Name":
					return 50;
				case "URL":
					return 255;
			}
			return -1;
		}

		/// <summary>
		/// Returns -1 for every property.
		/// </summary>
		public override int GetPropertyScale(string propName)
		{
			return -1;
		}

		/// <summary>
		/// The precision is the digit count of the type's maximum value. For example, int's
		/// 2147483647 has 10 digits and short's 32767, for ReplicationMode, has 5.
		/// </summary>
		public override int GetPropertyPrecision(string propName)
		{
			switch (propName)
			{
				case "ID":
					return 10;
				case "ReplicationAppointmentHours":
					return 10;
				case "ReplicationAttachmentSizeKB":
					return 10;
				case "TriggerRemovePatientSeconds":
					return 10;
				case "ReplicationRemovePatientHours":
					return 10;
				case "TriggerReplicationSeconds":
					return 10;
				case "ReplicationMode":
					return 5;
				case "MaxRows":
					return 10;
				case "YearsofPastDateOfServiceInstall":
					return 10;
			}
			return -1;
		}

		/// <summary>
		/// Both the LastModifiedDate case and the default return DateTimeBehavior.None.
		/// </summary>
		public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
		{
			switch (propName)
			{
				case "LastModifiedDate":
					return DateTimeBehavior.None;
			}
			return DateTimeBehavior.None;
		}

		/// <summary>
		/// Database type names for each column. An unknown name throws ApplicationException, while
		/// GetPropertyType falls back to the base class instead.
		/// </summary>
		public override string GetPropertyTypeName(string propName)
		{
			switch (propName)
			{
				case "CacheMachineUid":
					return "UNIQUEIDENTIFIER";
				case "ID":
					return "INTEGER";
				case "ExternalID":
					return "VARCHAR";
				case "Name":
					return "VARCHAR";
				case "URL":
					return "VARCHAR";
				case "Notes":
					return "TEXT";
				case "Inactive":
					return "BIT";
				case "ReplicationAppointmentHours":
					return "INTEGER";
				case "ReplicationAttachmentSizeKB":
					return "INTEGER";
				case "TriggerRemovePatientSeconds":
					return "INTEGER";
				case "ReplicationRemovePatientHours":
					return "INTEGER";
				case "TriggerReplicationSeconds":
					return "INTEGER";
				case "EnableLogging":
					return "BIT";
				case "Status":
					return "TEXT";
				case "ReplicateEverything":
					return "BIT";
				case "ReplicationMode":
					return "SMALLINT";
				case "MaxRows":
					return "INTEGER";
				case "YearsofPastDateOfServiceInstall":
					return "INTEGER";
				case "LastModifiedByUid":
					return "UNIQUEIDENTIFIER";
				case "LastModifiedDate":
					return "DATETIME";
			}
			throw new ApplicationException("Unable to find property " +propName);
		}

		/// <summary>
		/// Returns the same CLR types WriteBasicSchema gives the columns, for example short for
		/// ReplicationMode; unknown names go to base.GetPropertyType.
		/// </summary>
		public override Type GetPropertyType(string propName)
		{
			switch (propName)
			{
				case "CacheMachineUid":
					return typeof(Guid);
				case "ID":
					return typeof(int);
				case "ExternalID":
					return typeof(string);
				case "Name":
					return typeof(string);
				case "URL":
					return typeof(string);
				case "Notes":
					return typeof(string);
				case "Inactive":
					return typeof(bool);
				case "ReplicationAppointmentHours":
					return typeof(int);
				case "ReplicationAttachmentSizeKB":
					return typeof(int);
				case "TriggerRemovePatientSeconds":
					return typeof(int);
				case "ReplicationRemovePatientHours":
					return typeof(int);
				case "TriggerReplicationSeconds":
					return typeof(int);
				case "EnableLogging":
					return typeof(bool);
				case "Status":
					return typeof(string);
				case "ReplicateEverything":
					return typeof(bool);
				case "ReplicationMode":
					return typeof(short);
				case "MaxRows":
					return typeof(int);
				case "YearsofPastDateOfServiceInstall":
					return typeof(int);
				case "LastModifiedByUid":
					return typeof(Guid);
				case "LastModifiedDate":
					return typeof(DateTime);
			}
			return base.GetPropertyType(propName);
		}

		/// <summary>
		/// Returns null for every property.
		/// </summary>
		public override RelationInfo GetPropertyRelationInfo(string propName)
		{
			return null;
		}

		/// <summary>
		/// Throws for every name, so callers must not ask this map for XML root names.
		/// </summary>
		public override string GetXmlPropertyRootName(string propName)
		{
			throw new ApplicationException("Unable to find property " +propName);
		}
		#endregion
	}
	#endregion
}
