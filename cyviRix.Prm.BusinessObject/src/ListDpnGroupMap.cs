/*
 * Maps the ListDpnGroup entity onto the Neo object framework through three cooperating classes: a
 * typed wrapper over a named relation, a typed factory for creating and finding rows, and an
 * entity map that describes the "ListDpnGroup" table. The relation and factory add no logic of
 * their own; each call forwards to a base class and casts the untyped result to
 * IEntityObjectList<ListDpnGroup>. The map answers per-property metadata queries with switches on
 * the property name and keeps its column, relation and index lists in static readonly arrays
 * shared by every instance. Relation names appear in three places, the relations array,
 * GetRelationInfos and WriteRelations, and these must be kept in step by hand. WriteRelations only
 * links tables already present in the DataSet, so it has to run after those tables' schemas have
 * been written.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;

    /// <summary>
    /// Typed view over one named relation of a ListDpnGroup owner. Each list method builds a new
    /// list through the entity map factory and lets the base class fill it, so every call returns a
    /// separate snapshot rather than the live relation.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListDpnGroupRelation : Neo.Framework.ObjectRelationBase<ListDpnGroup>
    {
        /// <summary>
        /// Passes no update or delete rule, leaving both to the base class's two-argument
        /// constructor.
        /// </summary>
        public ListDpnGroupRelation(IEntityObject eo, string aRelation)
            : base(eo, aRelation)
        {
        }

        /// <summary>
        /// Takes System.Data.Rule values, the same enum the map uses for its RelationInfo entries
        /// and DataRelation constraints.
        /// </summary>
        public ListDpnGroupRelation(IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule)
            : base(eo, aRelation, updateRule, deleteRule)
        {
        }
    
        /// <summary>
        /// Returns a read-only list of related objects. 
        /// </summary>
        public IEntityObjectList<ListDpnGroup> GetReadOnlyList()
        {
            // The list starts empty; the base class copies the related objects into it.
            IEntityObjectList<ListDpnGroup> collection = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDpnGroup>();
            // Copying and freezing happen in one base call, so no caller ever holds the list while
            // it is still writable.
            CopyToListAndMakeReadOnly(collection);
            return collection;
        }
        
        /// <summary>
        /// Returns a sorted list of related objects. 
        /// </summary>
        public IEntityObjectList<ListDpnGroup> GetSortedList(string propName, SortDirection dir)
        {
            // Sorts on a single property, ascending or descending according to dir.
            IEntityObjectList<ListDpnGroup> collection = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDpnGroup>();
            CopyToListAndSort(collection, propName, dir);
            return collection;
        }
        
        /// <summary>
        /// Returns a sorted list of related objects. 
        /// </summary>
        public IEntityObjectList<ListDpnGroup> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            // One direction is applied to every name in propertyNames; to mix directions, use the
            // IComparer overload instead.
            IEntityObjectList<ListDpnGroup> collection = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDpnGroup>();
            CopyToListAndSort(collection, propertyNames, dir);
            return collection;
        }
        
        /// <summary>
        /// Returns a sorted list of related objects. 
        /// </summary>
        public IEntityObjectList<ListDpnGroup> GetSortedList(System.Collections.IComparer comparer)
        {
            // Takes the non-generic IComparer, so the comparer receives ListDpnGroup instances
            // typed as object.
            IEntityObjectList<ListDpnGroup> collection = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListDpnGroup>();
            CopyToListAndSort(collection, comparer);
            return collection;
        }
        
        /// <summary>
        /// Returns a filtered list containing these objects 
        /// </summary>
        public IEntityObjectList<ListDpnGroup> Find(string qualifierFormat, params object[] parameters)
        {
            // The base Find returns an untyped list; the cast throws InvalidCastException if that
            // list is not an IEntityObjectList<ListDpnGroup>.
            return (IEntityObjectList<ListDpnGroup>)base.Find(qualifierFormat, parameters);            
        }
        
    }

    /// <summary>
    /// Contains logic for creation of, accession of, and deletion of ListDpnGroup objects.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListDpnGroupFactory : Neo.Framework.ObjectFactoryTable<ListDpnGroup>
    {
        /// <summary>
        /// Every lookup below runs against the ObjectContext passed in here.
        /// </summary>
        public ListDpnGroupFactory(Neo.Core.ObjectContext context) : base (context)
        {
        }
        /// <summary>
        /// Creates or replaces a persistent object associated with the table 'ListDpnGroup'.
        /// </summary>
        public ListDpnGroup CreateObject(Guid pkvalue)
        {
            // Base APIs take keys as object arrays so that composite keys can be supported; this
            // table has a single key column, DpnGroupUid, so the array holds one Guid.
            return base.CreateObject(new object[] { pkvalue});
        }

        /// <summary>
        /// Replaces a persistent object associated with the table 'ListDpnGroup'.
        /// </summary>
        public ListDpnGroup ReplaceObject(Guid arg0)
        {
            // Forwards the key to the base ReloadObject, wrapped in a one-element array.
            return base.ReloadObject(new object[] { arg0});
        }
        
        public ListDpnGroup FindObject(Guid arg0)
        {
            // Looks up by the single Guid key through the base class, in the same one-element
            // array form.
            return base.FindObject(new object[]{arg0});
        }
        
        /// <summary>
        /// Returns a list of ListDpnGroup conforming to given qualifier.
        /// </summary>
        public IEntityObjectList<ListDpnGroup> Find(Neo.Core.Qualifier q)
        {
            // Forwards a prebuilt Qualifier unchanged.
            return base.Find(q);
        }
        
        /// <summary>
        /// Returns a list of ListDpnGroup conforming to given qualifier.
        /// </summary>
        public IEntityObjectList<ListDpnGroup> Find(string qualifierFormat, params object[] parameters)
        {
            // Builds the qualifier from the format string and its parameters, then runs the same
            // base Find as the Qualifier overload.
            Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(qual);
        }

        /// <summary>
        /// Allows results to be filtered through a stored procedure
        /// </summary>
        public IEntityObjectList<ListDpnGroup> FetchEntityList(string sSPName, params object[] args)
        {
            // The procedure name and arguments go to the base class unchanged; only the result is
            // cast to the typed list.
            return (IEntityObjectList<ListDpnGroup>) base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Returns a list of all ListDpnGroup.
        /// </summary>
        public IEntityObjectList<ListDpnGroup> FindAllObjects()
        {
            // Fetches every row of the table with no filter, so the cost grows with the size of
            // the table.
            return (IEntityObjectList<ListDpnGroup>)base.FindAllObjects();
        }
        
        public IEntityObjectList<ListDpnGroup> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Goes through the ObjectContext directly, not through the factory base, and casts the
            // result to the typed list.
            return (IEntityObjectList<ListDpnGroup>)base.Context.ReplaceEntityList(sSPName, args);
        }
        
        /// <summary>
        /// Returns a list of ListDpnGroup conforming to given qualifier.
        /// </summary>
        public IEntityObjectList<ListDpnGroup> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {       
            // Builds the qualifier the same way Find does; limit is passed on to the base
            // FindWithLimit unchanged.
            Neo.Core.Qualifier qual = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return (IEntityObjectList<ListDpnGroup>)base.FindWithLimit(limit, qual);
        }        
    }

    /// <summary>
    /// Provides basic meta-information on the construction of objects and database structure. This class should not be managed manually.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ListDpnGroupMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Returns a strongly typed list of ListDpnGroup objects.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {            
            // Always returns a new typed list; a null input yields an empty list instead of an
            // exception.
            EntityObjectList<ListDpnGroup> result = new EntityObjectList<ListDpnGroup>();
            if (list != null)
                result.AddRange(list);
            return result;
        }
        
        /// <summary>
        /// ObjectType and ObjectTypeList tell the framework which entity class and list class to
        /// instantiate for this table.
        /// </summary>
        public override Type ObjectType { get { return typeof(ListDpnGroup); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListDpnGroup>); } }

        public override string TableName { get { return "ListDpnGroup"; } }
        /// <summary>
        /// One key column, which also appears first in columns and as dc0 in WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"DpnGroupUid"};

        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }       
        /// <summary>
        /// Twenty names, in the same order as dc0 to dc19 in WriteBasicSchema; HasColumn searches
        /// this array.
        /// </summary>
        private static readonly string[] columns = new string[] {"DpnGroupUid","ExternalID","Inactive","IsPlan","Name","UserDefined","Notes","DisplayOrder","MaxNodeLevel","Node0Description","Node1Description","Node2Description","Node3Description","Node4Description","ClinicCenterOverride","ProviderOverride","PatientDashboardUid","LastModifiedByUid","LastModifiedDate","LockNodes"};
        public override string[] Columns { get { return columns; } }
        /// <summary>
        /// Lists the same names as columns, so every property name equals its column name.
        /// </summary>
        private static readonly string[] attributes = new string[] {"DpnGroupUid","ExternalID","Inactive","IsPlan","Name","UserDefined","Notes","DisplayOrder","MaxNodeLevel","Node0Description","Node1Description","Node2Description","Node3Description","Node4Description","ClinicCenterOverride","ProviderOverride","PatientDashboardUid","LastModifiedByUid","LastModifiedDate","LockNodes"}; 
        public override string[] Attributes { get { return attributes; } }
        /// <summary>
        /// Thirteen relation names, one per key that GetRelationInfos adds; adding a relation means
        /// updating this array, GetRelationInfos and WriteRelations together.
        /// </summary>
        private static readonly string[] relations = new string[] {"PatientDashboard","ListPlanDefaultsPlanGroup","ObservationOrderResultingDpnGroup","RelDiagnosisDpnDpnGroup","RelDiagnosisRangePlanDpnGroup","RelDpnGroupDpnNodeDpnGroup","RelDpnGroupOrderActionDpnGroup","RelProcedureDpnDpnGroup","RelProviderDiagnosisRangePlanDpnGroup","VisitDiagnosisDpnGroup","VisitPlanDiagnosisDpnGroup","VisitProcedureDpnGroup","ViewVisitProcedureDpnDpnGroup"};        
        public override string[] Relations { get { return relations; } }
        // unique indexes
        private static readonly string[] uniqueindexes = new string[] {};
        /// <summary>
        /// Empty, so no unique index is declared beyond the primary key.
        /// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for every index name, so callers must handle null rather than an empty
        /// array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {

            return null;
        }

        /// <summary>
        /// Null, like ClassMapColumn below, so no subclass mapping is declared for this table.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        private static readonly string[] largeProperties = new string[] { };
        public override string[] LargeProperties { get { return largeProperties; } }
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
        
        /// <summary>
        /// One empty instance shared by every map instance through the static field.
        /// </summary>
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        public override System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
        
        /// <summary>
        /// Each of these flags is false here, marking a plain table whose update, insert and delete
        /// commands are not custom ones.
        /// </summary>
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }

        public override string ClassMapColumn { get { return null; } }
        
        
        // relations
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // The capacity of 13 matches the number of entries; Hashtable.Add throws
            // ArgumentException on a duplicate key, so each relation name must be unique.
            System.Collections.IDictionary result = new System.Collections.Hashtable(13);
            // The only entry in which ListDpnGroup is the child: its PatientDashboardUid points at
            // ListPatientDashboard. No rules are passed, and GetPropertyRelationInfo builds the
            // same info for that property.
            result.Add("PatientDashboard", new Neo.Core.Util.RelationInfo(Factory, typeof(ListPatientDashboard), typeof(ListDpnGroup), "PatientDashboardUid", "PatientDashboardUid"));
            // From here on ListDpnGroup is the parent and its DpnGroupUid is matched against the
            // child column named last, here PlanGroupUid on ListPlanDefaults.
            result.Add("ListPlanDefaultsPlanGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListDpnGroup), typeof(ListPlanDefaults), "DpnGroupUid", "PlanGroupUid", Rule.None, Rule.None));
            // The child column here is ResultingDpnGroupUid, not DpnGroupUid.
            result.Add("ObservationOrderResultingDpnGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListDpnGroup), typeof(ObservationOrder), "DpnGroupUid", "ResultingDpnGroupUid", Rule.None, Rule.None));
            // One of three Cascade delete rules, the others being RelDpnGroupOrderAction and
            // RelProcedureDpn; WriteRelations gives the DataSet constraints the same rules.
            result.Add("RelDiagnosisDpnDpnGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListDpnGroup), typeof(RelDiagnosisDpn), "DpnGroupUid", "DpnGroupUid", Rule.None, Rule.Cascade));
            result.Add("RelDiagnosisRangePlanDpnGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListDpnGroup), typeof(RelDiagnosisRangePlan), "DpnGroupUid", "DpnGroupUid", Rule.None, Rule.None));
            result.Add("RelDpnGroupDpnNodeDpnGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListDpnGroup), typeof(RelDpnGroupDpnNode), "DpnGroupUid", "DpnGroupUid", Rule.None, Rule.None));
            result.Add("RelDpnGroupOrderActionDpnGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListDpnGroup), typeof(RelDpnGroupOrderAction), "DpnGroupUid", "DpnGroupUid", Rule.None, Rule.Cascade));
            result.Add("RelProcedureDpnDpnGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListDpnGroup), typeof(RelProcedureDpn), "DpnGroupUid", "DpnGroupUid", Rule.None, Rule.Cascade));
            result.Add("RelProviderDiagnosisRangePlanDpnGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListDpnGroup), typeof(RelProviderDiagnosisRangePlan), "DpnGroupUid", "DpnGroupUid", Rule.None, Rule.None));
            result.Add("VisitDiagnosisDpnGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListDpnGroup), typeof(VisitDiagnosis), "DpnGroupUid", "DpnGroupUid", Rule.None, Rule.None));
            result.Add("VisitPlanDiagnosisDpnGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListDpnGroup), typeof(VisitPlanDiagnosis), "DpnGroupUid", "DpnGroupUid", Rule.None, Rule.None));
            result.Add("VisitProcedureDpnGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListDpnGroup), typeof(VisitProcedure), "DpnGroupUid", "DpnGroupUid", Rule.None, Rule.None));
            result.Add("ViewVisitProcedureDpnDpnGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListDpnGroup), typeof(ViewVisitProcedureDpn), "DpnGroupUid", "DpnGroupUid", Rule.None, Rule.None));
            return result;
        }
        
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // New objects receive a fresh Guid key, matching the Guid type of DpnGroupUid.
            return new NewGuidPkInitializer();            
        }
                                
        /// <summary>
        /// Writes the schema using providing database client agnostic schema commands. Used for unit test building and self-configuration
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // Columns are added in the order of the columns array, with the same CLR types that
            // GetPropertyType reports.
            DataColumn dc0 = table.Columns.Add("DpnGroupUid", typeof(System.Guid));
            // Setting the PrimaryKey at the end of this method also enforces uniqueness; Unique is
            // set here explicitly as well.
            dc0.Unique = true;            
            DataColumn dc1 = table.Columns.Add("ExternalID", typeof(System.String));
            // DataColumn.AllowDBNull already defaults to true, so columns without this line still
            // accept nulls in this DataTable; the required fields are reported by IsRequired, not
            // enforced here.
            dc1.AllowDBNull = true;            
            DataColumn dc2 = table.Columns.Add("Inactive", typeof(System.Boolean));            
            DataColumn dc3 = table.Columns.Add("IsPlan", typeof(System.Boolean));            
            DataColumn dc4 = table.Columns.Add("Name", typeof(System.String));            
            // Int16, matching GetPropertyType for UserDefined.
            DataColumn dc5 = table.Columns.Add("UserDefined", typeof(System.Int16));            
            // Notes has no maximum size in GetPropertyMaxSize and is typed TEXT in
            // GetPropertyTypeName.
            DataColumn dc6 = table.Columns.Add("Notes", typeof(System.String));
            dc6.AllowDBNull = true;            
            DataColumn dc7 = table.Columns.Add("DisplayOrder", typeof(System.Int32));            
            DataColumn dc8 = table.Columns.Add("MaxNodeLevel", typeof(System.Int32));
            dc8.AllowDBNull = true;            
            DataColumn dc9 = table.Columns.Add("Node0Description", typeof(System.String));
            dc9.AllowDBNull = true;            
            DataColumn dc10 = table.Columns.Add("Node1Description", typeof(System.String));
            dc10.AllowDBNull = true;            
            DataColumn dc11 = table.Columns.Add("Node2Description", typeof(System.String));
            dc11.AllowDBNull = true;            
            DataColumn dc12 = table.Columns.Add("Node3Description", typeof(System.String));
            dc12.AllowDBNull = true;            
            DataColumn dc13 = table.Columns.Add("Node4Description", typeof(System.String));
            dc13.AllowDBNull = true;            
            // Stored as a string column in the DataTable, while GetPropertyType reports
            // KdbOverride and GetPropertyTypeName reports XML for this property.
            DataColumn dc14 = table.Columns.Add("ClinicCenterOverride", typeof(System.String));
            dc14.AllowDBNull = true;            
            DataColumn dc15 = table.Columns.Add("ProviderOverride", typeof(System.String));
            dc15.AllowDBNull = true;            
            DataColumn dc16 = table.Columns.Add("PatientDashboardUid", typeof(System.Guid));
            dc16.AllowDBNull = true;            
            DataColumn dc17 = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dc17.AllowDBNull = true;            
            // GetPropertyDateTimeBehavior marks this column as UTC.
            DataColumn dc18 = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));            
            DataColumn dc19 = table.Columns.Add("LockNodes", typeof(System.Boolean));
                        
            // Setting PrimaryKey makes DpnGroupUid non-nullable and unique in the DataTable.
            table.PrimaryKey = new DataColumn[] { table.Columns["DpnGroupUid"] };
        }
        /// <summary>
        /// Writes the relations of a schema using providing database client agnostic schema commands. Used for unit test building and self-configuration. This method relies on all schemas being loaded as well.
        /// </summary>	
        protected override void WriteRelations(DataTable table)
        {
            // Reused for each relation so that its constraint rules can be set right after it is
            // added.
            DataRelation dr;
            
            // Skips the relation when one with that name already exists, since
            // DataRelationCollection.Add throws on a duplicate name, or when the other table is
            // not yet in the DataSet. The name format is Parent*Child.ChildColumn.
            if (table.DataSet.Relations["ListPatientDashboard*ListDpnGroup.PatientDashboardUid"] == null && table.DataSet.Tables.Contains("ListPatientDashboard"))
            {
                // The ListDpnGroup table is fetched from the DataSet by name rather than through
                // the table argument, so table must belong to a DataSet that contains a table
                // named "ListDpnGroup".
                dr = table.DataSet.Relations.Add("ListPatientDashboard*ListDpnGroup.PatientDashboardUid", table.DataSet.Tables["ListPatientDashboard"].Columns["PatientDashboardUid"], table.DataSet.Tables["ListDpnGroup"].Columns["PatientDashboardUid"]);
                // Relations.Add with these arguments also creates a foreign-key constraint, which
                // is why ChildKeyConstraint can be set here; both rules mirror the
                // PatientDashboard entry in GetRelationInfos.
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Same guard pattern, with ListDpnGroup now the parent and
            // ListPlanDefaults.PlanGroupUid the child column.
            if (table.DataSet.Relations["ListDpnGroup*ListPlanDefaults.PlanGroupUid"] == null && table.DataSet.Tables.Contains("ListPlanDefaults"))
            {
                dr = table.DataSet.Relations.Add("ListDpnGroup*ListPlanDefaults.PlanGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["ListPlanDefaults"].Columns["PlanGroupUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
            // The child column is ResultingDpnGroupUid, matching the RelationInfo for
            // ObservationOrder.
            if (table.DataSet.Relations["ListDpnGroup*ObservationOrder.ResultingDpnGroupUid"] == null && table.DataSet.Tables.Contains("ObservationOrder"))
            {
                dr = table.DataSet.Relations.Add("ListDpnGroup*ObservationOrder.ResultingDpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["ObservationOrder"].Columns["ResultingDpnGroupUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
            // Guarded like the others; this relation differs in its delete rule below.
            if (table.DataSet.Relations["ListDpnGroup*RelDiagnosisDpn.DpnGroupUid"] == null && table.DataSet.Tables.Contains("RelDiagnosisDpn"))
            {
                dr = table.DataSet.Relations.Add("ListDpnGroup*RelDiagnosisDpn.DpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["RelDiagnosisDpn"].Columns["DpnGroupUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                // With Cascade, deleting a ListDpnGroup row in the DataSet deletes its
                // RelDiagnosisDpn child rows too, as GetRelationInfos declares.
                dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            
            if (table.DataSet.Relations["ListDpnGroup*RelDiagnosisRangePlan.DpnGroupUid"] == null && table.DataSet.Tables.Contains("RelDiagnosisRangePlan"))
            {
                dr = table.DataSet.Relations.Add("ListDpnGroup*RelDiagnosisRangePlan.DpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["RelDiagnosisRangePlan"].Columns["DpnGroupUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
            if (table.DataSet.Relations["ListDpnGroup*RelDpnGroupDpnNode.DpnGroupUid"] == null && table.DataSet.Tables.Contains("RelDpnGroupDpnNode"))
            {
                dr = table.DataSet.Relations.Add("ListDpnGroup*RelDpnGroupDpnNode.DpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["RelDpnGroupDpnNode"].Columns["DpnGroupUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
            if (table.DataSet.Relations["ListDpnGroup*RelDpnGroupOrderAction.DpnGroupUid"] == null && table.DataSet.Tables.Contains("RelDpnGroupOrderAction"))
            {
                dr = table.DataSet.Relations.Add("ListDpnGroup*RelDpnGroupOrderAction.DpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["DpnGroupUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                // Second cascade-delete relation, matching the RelDpnGroupOrderAction entry in
                // GetRelationInfos.
                dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            
            if (table.DataSet.Relations["ListDpnGroup*RelProcedureDpn.DpnGroupUid"] == null && table.DataSet.Tables.Contains("RelProcedureDpn"))
            {
                dr = table.DataSet.Relations.Add("ListDpnGroup*RelProcedureDpn.DpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["RelProcedureDpn"].Columns["DpnGroupUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                // Third cascade-delete relation, matching the RelProcedureDpn entry in
                // GetRelationInfos.
                dr.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            
            if (table.DataSet.Relations["ListDpnGroup*RelProviderDiagnosisRangePlan.DpnGroupUid"] == null && table.DataSet.Tables.Contains("RelProviderDiagnosisRangePlan"))
            {
                dr = table.DataSet.Relations.Add("ListDpnGroup*RelProviderDiagnosisRangePlan.DpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["RelProviderDiagnosisRangePlan"].Columns["DpnGroupUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
            // Guarded like the others; both rules are None, as in GetRelationInfos.
            if (table.DataSet.Relations["ListDpnGroup*VisitDiagnosis.DpnGroupUid"] == null && table.DataSet.Tables.Contains("VisitDiagnosis"))
            {
                dr = table.DataSet.Relations.Add("ListDpnGroup*VisitDiagnosis.DpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["VisitDiagnosis"].Columns["DpnGroupUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
            if (table.DataSet.Relations["ListDpnGroup*VisitPlanDiagnosis.DpnGroupUid"] == null && table.DataSet.Tables.Contains("VisitPlanDiagnosis"))
            {
                dr = table.DataSet.Relations.Add("ListDpnGroup*VisitPlanDiagnosis.DpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["VisitPlanDiagnosis"].Columns["DpnGroupUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
            if (table.DataSet.Relations["ListDpnGroup*VisitProcedure.DpnGroupUid"] == null && table.DataSet.Tables.Contains("VisitProcedure"))
            {
                dr = table.DataSet.Relations.Add("ListDpnGroup*VisitProcedure.DpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["VisitProcedure"].Columns["DpnGroupUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
            // Last of the thirteen relations; each relation name in GetRelationInfos has a
            // matching guarded block in this method.
            if (table.DataSet.Relations["ListDpnGroup*ViewVisitProcedureDpn.DpnGroupUid"] == null && table.DataSet.Tables.Contains("ViewVisitProcedureDpn"))
            {
                dr = table.DataSet.Relations.Add("ListDpnGroup*ViewVisitProcedureDpn.DpnGroupUid", table.DataSet.Tables["ListDpnGroup"].Columns["DpnGroupUid"], table.DataSet.Tables["ViewVisitProcedureDpn"].Columns["DpnGroupUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }
        /// <summary>
        /// Linear scan of the twenty column names using string ==, which compares ordinally and
        /// case-sensitively, so "name" returns false while "Name" returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns)
            {
                if (column == propName)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Eight names are required; every other name returns false, including names that are not
        /// properties at all.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
				case "DpnGroupUid":            
				case "Inactive":            
				case "IsPlan":            
				case "Name":            
				case "UserDefined":            
				case "DisplayOrder":            
				case "LastModifiedDate":            
				case "LockNodes":
                return true;                
                default:
                    return false;
            }
        }
        /// <summary>
        /// Returns false for every name, since no property is hidden.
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
        /// ExternalID and the five NodeNDescription columns allow 25 characters and Name allows
        /// 100; any other name, including Notes or an unknown one, gets -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                        return 25;                
                case "Name":
                        return 100;                
                case "Node0Description":
                        return 25;                
                case "Node1Description":
                        return 25;                
                case "Node2Description":
                        return 25;                
                case "Node3Description":
                        return 25;                
                case "Node4Description":
                        return 25;                
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Returns -1 for every name, since no scale is recorded for any property.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
                default:
                    return -1;
            }
        }
        
        /// <summary>
        /// Precision is set only for the integer columns: 3 for UserDefined and 10 for DisplayOrder
        /// and MaxNodeLevel; every other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                        return 3;
                case "DisplayOrder":
                        return 10;
                case "MaxNodeLevel":
                        return 10;
                default:
                    return -1;
            }
        }
        /// <summary>
        /// Only LastModifiedDate is flagged as UTC; every other name, DateTime or not, gets None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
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
        /// Database type names for each column. Unlike GetPropertyType, an unknown name throws
        /// ApplicationException here instead of falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {                                
                case "DpnGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "IsPlan":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "UserDefined":
                    return "TINYINT";
                case "Notes":
                    return "TEXT";
                case "DisplayOrder":
                    return "INTEGER";
                case "MaxNodeLevel":
                    return "INTEGER";
                case "Node0Description":
                    return "VARCHAR";
                case "Node1Description":
                    return "VARCHAR";
                case "Node2Description":
                    return "VARCHAR";
                case "Node3Description":
                    return "VARCHAR";
                case "Node4Description":
                    return "VARCHAR";
                case "ClinicCenterOverride":
                    return "XML";
                case "ProviderOverride":
                    return "XML";
                case "PatientDashboardUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LockNodes":
                    return "BIT";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }        
        }
        /// <summary>
        /// CLR types for each column, where the two override columns map to KdbOverride rather than
        /// string; unknown names fall through to the base implementation.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {                                
                case "DpnGroupUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(System.String);
                case "Inactive":
                    return typeof(System.Boolean);
                case "IsPlan":
                    return typeof(System.Boolean);
                case "Name":
                    return typeof(System.String);
                case "UserDefined":
                    return typeof(System.Int16);
                case "Notes":
                    return typeof(System.String);
                case "DisplayOrder":
                    return typeof(System.Int32);
                case "MaxNodeLevel":
                    return typeof(System.Int32);
                case "Node0Description":
                    return typeof(System.String);
                case "Node1Description":
                    return typeof(System.String);
                case "Node2Description":
                    return typeof(System.String);
                case "Node3Description":
                    return typeof(System.String);
                case "Node4Description":
                    return typeof(System.String);
                case "ClinicCenterOverride":
                    return typeof(KdbOverride);
                case "ProviderOverride":
                    return typeof(KdbOverride);
                case "PatientDashboardUid":
                    return typeof(System.Guid);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LockNodes":
                    return typeof(System.Boolean);
                default:
                    return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Only PatientDashboardUid is a foreign key on this entity, so it alone gets a
        /// RelationInfo, built fresh on each call with the same arguments as the PatientDashboard
        /// entry. Every other name returns null, including DpnGroupUid, even though other tables
        /// reference it.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {                
                case "PatientDashboardUid":
                    return new Neo.Core.Util.RelationInfo(Factory, typeof(ListPatientDashboard), typeof(ListDpnGroup), "PatientDashboardUid", "PatientDashboardUid");
                default:
                    return null;
            }        
        }

        /// <summary>
        /// Only the two XML columns have a root element name, and both share
        /// KdbOverrideBase.RootName; any other name throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {                                
                case "ClinicCenterOverride":
                    return KdbOverrideBase.RootName;
                case "ProviderOverride":
                    return KdbOverrideBase.RootName;
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }    
        }
    }    
}
