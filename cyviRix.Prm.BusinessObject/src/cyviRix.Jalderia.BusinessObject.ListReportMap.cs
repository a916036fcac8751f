/*
 * Maps the ListReport entity onto the "ListReport" table for the Neo persistence framework and
 * gives callers typed access to its rows. ListReportFactory turns Guid keys, qualifier strings and
 * stored-procedure names into typed results. It wraps each key in a one-element object array or
 * formats a Qualifier, then delegates to ObjectFactoryTable and casts the result back to
 * ListReport types. ListReportRelation wraps a relation held by another entity and copies its
 * members into fresh lists created through the context's EntityMapFactory. ListReportMap exposes
 * the table's metadata to the framework through EntityMap overrides: column, attribute and
 * relation names, key column, CLR and SQL types, sizes, and the DataSet relations. Those lists,
 * switch cases and relation dictionaries are all keyed by the same literal names, so adding or
 * renaming a column means updating each of them in step.
 */
namespace cyviRix.Prm.BusinessObject
{
    using Neo.Core;
    using Neo.Framework;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    
    
    /// <summary>
    /// Typed view of the ListReport objects reached through a named relation on another entity.
    /// Each getter builds a new list from the context's EntityMapFactory and lets the base class
    /// fill it, so callers get ListReport-typed lists instead of the base class's untyped results.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListReportRelation : Neo.Framework.ObjectRelationBase<ListReport>
    {
        
        /// <summary>
        /// Constructor for ListReportRelation
        /// </summary>
        /// <param name="eo">The <see cref="Neo.Core.IEntityObject">IEntityObject</see> that is being related to ListReport.</param>
        /// <param name="aRelation">The name of the Relation from ListReport</param>
        public ListReportRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// Constructor for ListReportRelation
        /// </summary>
        /// <param name="eo">The <see cref="Neo.Core.IEntityObject">IEntityObject</see> that is being related to ListReport.</param>
        /// <param name="aRelation">The name of the Relation from ListReport</param>
        /// <param name="updateRule">The <see cref="System.Data.Rule">Update Rule</see> for the Relationship</param>
        /// <param name="deleteRule">The <see cref="System.Data.Rule">Delete Rule</see> for the Relationship</param>
        public ListReportRelation(Neo.Core.IEntityObject eo, string aRelation, Rule updateRule, Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        /// <summary>
        /// <see cref="Neo.Core.IEntityObjectList`1">EntityObjectList</see> of ListReport's that are readonly. 
        /// </summary>
        /// <returns>A read-only <see cref="Neo.Core.IEntityObjectList`1">EntityObjectList</see> of ListReport.</returns>
        public IEntityObjectList<ListReport> GetReadOnlyList()
        {
            // A new empty list is created on every call and handed to CopyToListAndMakeReadOnly on
            // the base class. The list that call fills is the one returned, so each call gives its
            // own list object.
            IEntityObjectList<ListReport> list = ObjectContext.EntityMapFactory.CreateEntityList<ListReport>();
            base.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// Gets the associated ListReport entities sorted by the specified property.
        /// </summary>
        /// <param name="propName">The name of the property to sort the ListReport entities by.</param>
        /// <param name="dir">The <see cref="Neo.Core.SortDirection">SortDirection</see> to use when sorting the ListReport entities.</param>
        /// <returns>An <see cref="Neo.Core.IEntityObjectList`1">EntityObjectList</see> of ListReport.</returns>
        public IEntityObjectList<ListReport> GetSortedList(string propName, SortDirection dir)
        {
            // Same pattern as GetReadOnlyList: a fresh list per call, filled and ordered by the
            // base class on the single property named by propName in the given direction.
            IEntityObjectList<ListReport> list = ObjectContext.EntityMapFactory.CreateEntityList<ListReport>();
            base.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Gets the associated ListReport entities sorted by the specified property names.
        /// </summary>
        /// <param name="propertyNames">An array of the property names to sort the ListReport entities by in the order the sort is to occur.</param>
        /// <param name="dir">The <see cref="Neo.Core.SortDirection">SortDirection</see> to use when sorting the ListReport entities.</param>
        /// <returns>An <see cref="Neo.Core.IEntityObjectList`1">EntityObjectList</see> of ListReport.</returns>
        public IEntityObjectList<ListReport> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            // The order of propertyNames matters. The first name is the primary sort key and later
            // names break ties, all in the one direction dir.
            IEntityObjectList<ListReport> list = ObjectContext.EntityMapFactory.CreateEntityList<ListReport>();
            base.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Gets the associated ListReport entities sorted by a specified IComparer.
        /// </summary>
        /// <param name="comparer">The <see cref="System.Collections.IComparer">IComparer</see> that is used when sorting the ListReport entities.</param>
        /// <returns>An <see cref="Neo.Core.IEntityObjectList`1">EntityObjectList</see> of ListReport.</returns>
        public IEntityObjectList<ListReport> GetSortedList(IComparer comparer)
        {
            // Sorting is driven entirely by the supplied non-generic IComparer, which is handed
            // ListReport objects to compare.
            IEntityObjectList<ListReport> list = ObjectContext.EntityMapFactory.CreateEntityList<ListReport>();
            base.CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Finds a list of associated ListReport entities.
        /// </summary>
        /// <param name="qualifierFormat">A Qualifier format string.</param>
        /// <param name="parameters">An opitional list of parameters to replace in the Qualifier.</param>
        /// <returns>An <see cref="Neo.Core.IEntityObjectList`1">EntityObjectList</see> of ListReport that match the parameters.</returns>
        /// <remarks>If no parameters are used then ALL the associated ListReport are returned.</remarks>
        public IEntityObjectList<ListReport> Find(string qualifierFormat, params object[] parameters)
        {
            // The explicit cast assumes the base result is an IEntityObjectList<ListReport>. A
            // null result passes through unchanged, while any other runtime type makes the cast
            // throw InvalidCastException.
            return ((IEntityObjectList<ListReport>)(base.Find(qualifierFormat, parameters)));
        }
    }
    
    /// <summary>
    /// Typed entry point for loading, creating and querying ListReport rows through an
    /// ObjectContext. Every method forwards to ObjectFactoryTable or to the context, and only
    /// adapts arguments and result types.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListReportFactory : Neo.Framework.ObjectFactoryTable<ListReport>
    {
        
        /// <summary>
        /// Constructor for ListReportFactory.
        /// </summary>
        /// <param name="context">The <see cref="Neo.Core.ObjectContext">ObjectContext</see> that is used to control persistence.</param>
        public ListReportFactory(ObjectContext context) : 
                base(context)
        {
        }
        
        /// <summary>
        /// Creates a new <b>NEW</b> <see cref="cyviRix.Prm.BusinessObject.ListReport">ListReport</see>.
        /// </summary>
        /// <param name="pkvalue">The primary key of the new ListReport.</param>
        /// <returns>An <b>NEW</b> <see cref="cyviRix.Prm.BusinessObject.ListReport">ListReport</see>.</returns>
        public ListReport CreateObject(System.Guid pkvalue)
        {
            // The base class takes keys as an object array so composite keys can be passed.
            // ListReport has the single key column ReportUid, so the array holds exactly one Guid,
            // in the position that pkcolumns lists.
            return base.CreateObject(new object[] {
                        pkvalue});
        }
        
        /// <summary>
        /// Replaces a <see cref="cyviRix.Prm.BusinessObject.ListReport">ListReport</see> by re-fetching the data from the database. 
        /// </summary>
        /// <param name="arg0">The primary key of the <see cref="cyviRix.Prm.BusinessObject.ListReport">ListReport</see> you want to replace.</param>
        /// <returns>The ListReport that was replaced.  If not found returns Nothing.</returns>
        public ListReport ReplaceObject(System.Guid arg0)
        {
            // ReplaceObject is a thin alias for ReloadObject on the base class, using the same
            // one-element key array as CreateObject and FindObject.
            return base.ReloadObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Finds an ListReport with the specified primary key.
        /// </summary>
        /// <param name="arg0">The primary key of the <see cref="cyviRix.Prm.BusinessObject.ListReport">ListReport</see> you want to find.</param>
        /// <returns>An <see cref="cyviRix.Prm.BusinessObject.ListReport">ListReport</see> that matches the primary key.  If not found returns Nothing.</returns>
        public ListReport FindObject(System.Guid arg0)
        {
            // Lookup by the single ReportUid key, wrapped the same way as in CreateObject so it
            // lines up with PrimaryKeyColumns.
            return base.FindObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Finds a list of ListReport using the specified Qualifier.
        /// </summary>
        /// <param name="q">The <see cref="Neo.Core.Qualifier">Qualifier</see> that is used to query for ListReport</param>
        /// <returns>An <see cref="Neo.Core.IEntityObjectList`1">EntityObjectList</see> of ListReport that match the qualifier</returns>
        /// <remarks>If Qualifier is <b>Nothing</b> then <b>ALL</b> the ListReport are returned.</remarks>
        public IEntityObjectList<ListReport> Find(Qualifier q)
        {
            // Straight pass-through to the base class. This overload accepts an already built
            // Qualifier, whereas the string overload below formats one first.
            return base.Find(q);
        }

        /// <summary>
        /// Finds an ListReport using the specified Qualifier.
        /// </summary>
        /// <param name="qualifierFormat">A Qualifier expression used to find ListReport</param>
        /// <param name="parameters">An opitional list of parameters to replace in the Qualifier</param>
        /// <returns>An <see cref="Neo.Core.IEntityObjectList`1">EntityObjectList</see> of ListReport that match the Qualifier expression</returns>
        public IEntityObjectList<ListReport> Find(string qualifierFormat, params object[] parameters)
        {
            // The Qualifier is built before any query runs, so a malformed format string or a
            // parameter mismatch fails here rather than during the fetch.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }
        
        /// <summary>
        /// Finds an ListReport using the specified Stored Procedure.
        /// </summary>
        /// <param name="sSPName">The name of the Stored Procedure to execute.</param>
        /// <param name="args">The list of parameters to pass to the Stored Procedure and are in order.</param>
        /// <returns>An <see cref="Neo.Core.IEntityObjectList`1">EntityObjectList</see> of ListReport that were returned from the Stored Procedure</returns>
        public IEntityObjectList<ListReport> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure's arguments are passed positionally in args order. The result
            // is cast to the typed list, so a procedure returning other entity types would fail at
            // the cast.
            return ((IEntityObjectList<ListReport>)(base.FindStoredProcedure(sSPName, args)));
        }

        /// <summary>
        /// Finds all the ListReport in the database. <b>USE CAUTION</b> with large tables.
        /// </summary>
        /// <returns>An <see cref="Neo.Core.IEntityObjectList`1">EntityObjectList</see> of <see cref="cyviRix.Prm.BusinessObject.ListReport">ListReport</see> with all the <see cref="cyviRix.Prm.BusinessObject.ListReport">ListReport</see> in the database.</returns>
        public IEntityObjectList<ListReport> FindAllObjects()
        {
            // Fetches every row of the ListReport table with no qualifier. The returned list holds
            // the whole table in memory at once.
            return ((IEntityObjectList<ListReport>)(base.FindAllObjects()));
        }
        
        /// <summary>
        /// Replaces a list of ListReport using the specified Stored Procedure.
        /// </summary>
        /// <param name="sSPName">The name of the Stored Procedure to execute.</param>
        /// <param name="args">The list of parameters to pass to the Stored Procedure and are in order.</param>
        /// <returns>An <see cref="Neo.Core.IEntityObjectList`1">EntityObjectList</see> of ListReport that were returned from the Stored Procedure</returns>
        public IEntityObjectList<ListReport> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this call goes to the ObjectContext's ReplaceEntityList
            // rather than to the factory base class. Name and arguments are forwarded unchanged.
            return ((IEntityObjectList<ListReport>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
        
        /// <summary>
        /// Finds an ListReport using the specified Qualifier, with a limit on the number returned.
        /// </summary>
        /// <param name="limit">A number of the number of ListReport to return from the database.</param>
        /// <param name="qualifierFormat">A Qualifier expression used to find ListReport</param>
        /// <param name="parameters">An opitional list of parameters to replace in the Qualifier</param>
        /// <returns>An <see cref="Neo.Core.IEntityObjectList`1">EntityObjectList</see> of ListReport that match the Qualifier expression, but no more than the specified <i>limit</i></returns>
        /// <remarks>If no parameters are used then ALL the ListReport are returned up until the <i>limit</i>.</remarks>
        public IEntityObjectList<ListReport> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            // The qualifier is formatted exactly as in Find. The limit only caps how many matching
            // rows come back; for example, a limit of 10 with 25 matches yields at most 10.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return ((IEntityObjectList<ListReport>)(base.FindWithLimit(limit, q)));
        }
    }
    
    /// <summary>
    /// The EntityMap for ListReport
    /// </summary>
    /// <remarks>
    /// WARNING: Don't edit this file as it is generated code. Changes would be lost.
    /// </remarks>
    [ExcludeFromCodeCoverage()]
    public class ListReportMap : Neo.Framework.EntityMap
    {
        
        /// <summary>
        /// Single key column. It must agree with table.PrimaryKey in WriteBasicSchema and with the
        /// one-element key arrays that ListReportFactory builds.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {
                "ReportUid"};
        
        /// <summary>
        /// The 24 database column names, in the same order WriteBasicSchema adds them to the
        /// DataTable. HasColumn scans this array, so a column missing here is reported as absent.
        /// </summary>
        private static readonly string[] columns = new string[] {
                "ReportUid",
                "ExternalID",
                "Name",
                "Notes",
                "Inactive",
                "UserDefined",
                "ReportFolderUid",
                "UserDefinedControlGroupUid",
                "ContextReport",
                "ReportParameters",
                "UseBusinessObject",
                "RDLDesigner",
                "LastModifiedByUid",
                "LastModifiedDate",
                "Modifier",
                "AllowMaintenance",
                "HasSecurity",
                "SecurityGroupUid",
                "PatientReport",
                "ActiveReportHandlerAssemblyQualifiedName",
                "CreateAttachmentApproval",
                "LastGenerationDate",
                "GenerationCount",
                "UIConfigurationUid"};
        
        /// <summary>
        /// Property names are identical to the column names, entry for entry in the same order, so
        /// each ListReport property maps to the column of the same name.
        /// </summary>
        private static readonly string[] attributes = new string[] {
                "ReportUid",
                "ExternalID",
                "Name",
                "Notes",
                "Inactive",
                "UserDefined",
                "ReportFolderUid",
                "UserDefinedControlGroupUid",
                "ContextReport",
                "ReportParameters",
                "UseBusinessObject",
                "RDLDesigner",
                "LastModifiedByUid",
                "LastModifiedDate",
                "Modifier",
                "AllowMaintenance",
                "HasSecurity",
                "SecurityGroupUid",
                "PatientReport",
                "ActiveReportHandlerAssemblyQualifiedName",
                "CreateAttachmentApproval",
                "LastGenerationDate",
                "GenerationCount",
                "UIConfigurationUid"};
        
        /// <summary>
        /// The 13 relation names. Each must be a key in the dictionary built by GetRelationInfos,
        /// so adding a relation means changing both places. The first four name parent tables this
        /// row refers to; the other nine name child tables that refer back to ReportUid.
        /// </summary>
        private static readonly string[] relations = new string[] {
                "UIConfiguration",
                "UserDefinedControlGroup",
                "ReportFolder",
                "SecurityGroup",
                "ListClaimFormLayoutReport",
                "ListCustomNotePrintReport",
                "ListLaboratoryReport",
                "ListLaboratorySpecimenLabel",
                "ListReportRdlReport",
                "ListUserDefinedFilterReport",
                "PrintSetDetailReport",
                "RelReportContextReportTypeReport",
                "VisitEduFormReport"};
        
        /// <summary>
        /// Empty arrays rather than null, so callers iterating UniqueIndexes or LargeProperties get
        /// zero items instead of a null reference.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        
        private static readonly string[] largeProperties = new string[0];
        
        /// <summary>
        /// A single extended property, CanTranslate, stored as the string "false" rather than a
        /// bool. StringDictionary keys are case-insensitive, so lookups need not match the
        /// capitalisation.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary() {
                {
                    "CanTranslate",
                    "false"}};
        
        /// <summary>
        /// No class-map dictionary, and ClassMapColumn is null as well, so every row of this table
        /// maps to the single type ListReport.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
        
        /// <see cref="Neo.Framework.EntityMap.CreateEntityList">EntityMap.CreateEntityList()</see>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // A null input yields an empty typed list rather than null. Otherwise every item is
            // copied in through the EntityObjectCollection<ListReport> AddRange, and the order of
            // the input is kept as AddRange gives it.
            EntityObjectList<ListReport> bol = new EntityObjectList<ListReport>();
            if ((list != null))
            {
                ((EntityObjectCollection<ListReport>)bol).AddRange(list);
            }
            return bol;
        }

        /// <see cref="Neo.Core.IEntityMap.ObjectType">IEntityMap.ObjectType</see>
        public override System.Type ObjectType
        {
            get
            {
                // The entity type this map describes. ObjectTypeList and CreateEntityList use
                // EntityObjectList of this same type.
                return typeof(ListReport);
            }
        }
        
        /// <see cref="Neo.Core.IEntityMap.ObjectTypeList">IEntityMap.ObjectTypeList</see>
        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<ListReport>);
            }
        }
        
        /// <see cref="Neo.Core.IEntityMap.TableName">IEntityMap.TableName</see>
        public override string TableName
        {
            get
            {
                // The table name is also the DataSet table name that WriteRelations looks up with
                // Tables["ListReport"]. It has to match the name of the table that
                // WriteBasicSchema populates.
                return "ListReport";
            }
        }
        
        /// <see cref="Neo.Core.IEntityMap.PrimaryKeyColumns">IEntityMap.PrimaryKeyColumns</see>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                // Returns the static array itself, not a copy, so every caller and every map
                // instance shares it. Writing into the returned array changes it for all of them.
                return pkcolumns;
            }
        }
        
        /// <see cref="Neo.Core.IEntityMap.Columns">IEntityMap.Columns</see>
        public override string[] Columns
        {
            get
            {
                // Shared static array, the same instance on every call, like PrimaryKeyColumns.
                return columns;
            }
        }
        
        /// <see cref="Neo.Core.IEntityMap.Attributes">IEntityMap.Attributes</see>
        public override string[] Attributes
        {
            get
            {
                // Shared static array. Its entries line up one to one with Columns.
                return attributes;
            }
        }
        
        /// <see cref="Neo.Core.IEntityMap.Relations">IEntityMap.Relations</see>
        public override string[] Relations
        {
            get
            {
                // Shared static array of the 13 relation names, keyed the same way as
                // GetRelationInfos.
                return relations;
            }
        }
        
        /// <see cref="Neo.Core.IEntityMap.LargeProperties">IEntityMap.LargeProperties</see>
        public override string[] LargeProperties
        {
            get
            {
                // Empty array, consistent with IsLargeProperty returning false for every name.
                return largeProperties;
            }
        }
        
        /// <see cref="Neo.Core.IEntityMap.ClassMaps">IEntityMap.ClassMaps</see>
        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                // Null, since there is no type discrimination for this table.
                return classMaps;
            }
        }
        
        /// <see cref="Neo.Core.IEntityMap.IsView">IEntityMap.IsView</see>
        public override bool IsView
        {
            get
            {
                // The map describes a real table, not a view, so the framework is told it can be
                // written to.
                return false;
            }
        }
        
        /// <see cref="Neo.Core.IEntityMap.IsUDFView">IEntityMap.IsUDFView</see>
        public override bool IsUDFView
        {
            get
            {
                // Not a view built on a user-defined function either.
                return false;
            }
        }
        
        /// <see cref="Neo.Core.IEntityMap.CustomUpdateCommand">IEntityMap.CustomUpdateCommand</see>
        public override bool CustomUpdateCommand
        {
            get
            {
                // False for update, insert and delete alike, so no custom command is declared for
                // any write operation on this table.
                return false;
            }
        }
        
        /// <see cref="Neo.Core.IEntityMap.CustomInsertCommand">IEntityMap.CustomInsertCommand</see>
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }
        
        /// <see cref="Neo.Core.IEntityMap.CustomDeleteCommand">IEntityMap.CustomDeleteCommand</see>
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }
        
        ///<see cref="Neo.Core.IEntityMap.DatabaseSuffix">IEntityMap.DatabaseSuffix</see>
        public override string DatabaseSuffix
        {
            get
            {
                // An empty suffix is added to the table's database reference.
                return "";
            }
        }
        
        ///<see cref="Neo.Core.IEntityMap.ClassMapColumn">IEntityMap.ClassMapColumn</see>
        public override string ClassMapColumn
        {
            get
            {
                // Null, consistent with ClassMaps being null: no column chooses a subclass per
                // row.
                return null;
            }
        }
        
        ///<see cref="Neo.Core.IEntityMap.UniqueIndexes">IEntityMap.UniqueIndexes</see>
        public override string[] UniqueIndexes
        {
            get
            {
                // Empty, so there are no unique indexes to pass to GetUniqueIndexColumns.
                return uniqueindexes;
            }
        }
        
        ///<see cref="Neo.Core.IEntityMap.GetUniqueIndexColumns">IEntityMap.GetUniqueIndexColumns()</see>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Returns null for any index name, including names that do not exist, because this map
            // declares no unique indexes.
            return null;
        }
        
        /// <see cref="Neo.Core.IEntityMap.ExtendedProperties">IEntityMap.ExtendedProperties</see>
        public override StringDictionary ExtendedProperties
        {
            get
            {
                // Shared static dictionary holding only CanTranslate.
                return extendedProperties;
            }
        }
        
        /// <see cref="Neo.Framework.EntityMap.GetRelationInfos">EntityMap.GetRelationInfos()</see>
        protected override IDictionary GetRelationInfos()
        {
            // The Hashtable is sized for the 13 relations. Hashtable.Add throws ArgumentException
            // on a duplicate key, so each relation name may appear only once. In the parent
            // entries the parent type comes first and ListReport second, with no rules given. In
            // the child entries ListReport comes first and the update and delete rules are stated
            // explicitly.
            IDictionary dic = new System.Collections.Hashtable(13);
            // Parent relation: ListReport.UIConfigurationUid refers to
            // ListUIConfiguration.UIConfigurationUid. GetPropertyRelationInfo builds the same
            // object for that column.
            dic.Add("UIConfiguration", new Neo.Core.Util.RelationInfo(Factory, typeof(ListUIConfiguration), typeof(ListReport), "UIConfigurationUid", "UIConfigurationUid"));
            dic.Add("UserDefinedControlGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListUserDefinedControlGroup), typeof(ListReport), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid"));
            dic.Add("ReportFolder", new Neo.Core.Util.RelationInfo(Factory, typeof(ListReportFolder), typeof(ListReport), "ReportFolderUid", "ReportFolderUid"));
            dic.Add("SecurityGroup", new Neo.Core.Util.RelationInfo(Factory, typeof(ListSecurityGroup), typeof(ListReport), "SecurityGroupUid", "SecurityGroupUid"));
            // Child relations start here. Each joins ListReport.ReportUid to a column in the child
            // table, with Rule.None for update and delete unless stated otherwise.
            dic.Add("ListClaimFormLayoutReport", new Neo.Core.Util.RelationInfo(Factory, typeof(ListReport), typeof(ListClaimFormLayout), "ReportUid", "ReportUid", System.Data.Rule.None, System.Data.Rule.None));
            dic.Add("ListCustomNotePrintReport", new Neo.Core.Util.RelationInfo(Factory, typeof(ListReport), typeof(ListCustomNotePrint), "ReportUid", "ReportUid", System.Data.Rule.None, System.Data.Rule.None));
            dic.Add("ListLaboratoryReport", new Neo.Core.Util.RelationInfo(Factory, typeof(ListReport), typeof(ListLaboratory), "ReportUid", "ReportUid", System.Data.Rule.None, System.Data.Rule.None));
            // A second relation to ListLaboratory that joins ReportUid to SpecimenLabelUid instead
            // of ReportUid. The same child table can therefore reference a report in two different
            // roles.
            dic.Add("ListLaboratorySpecimenLabel", new Neo.Core.Util.RelationInfo(Factory, typeof(ListReport), typeof(ListLaboratory), "ReportUid", "SpecimenLabelUid", System.Data.Rule.None, System.Data.Rule.None));
            // One of only two child relations with Rule.Cascade on delete, the other being
            // RelReportContextReportTypeReport. WriteRelations sets the same rules on the DataSet
            // constraints.
            dic.Add("ListReportRdlReport", new Neo.Core.Util.RelationInfo(Factory, typeof(ListReport), typeof(ListReportRdl), "ReportUid", "ReportUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            dic.Add("ListUserDefinedFilterReport", new Neo.Core.Util.RelationInfo(Factory, typeof(ListReport), typeof(ListUserDefinedFilter), "ReportUid", "ReportUid", System.Data.Rule.None, System.Data.Rule.None));
            dic.Add("PrintSetDetailReport", new Neo.Core.Util.RelationInfo(Factory, typeof(ListReport), typeof(PrintSetDetail), "ReportUid", "ReportUid", System.Data.Rule.None, System.Data.Rule.None));
            dic.Add("RelReportContextReportTypeReport", new Neo.Core.Util.RelationInfo(Factory, typeof(ListReport), typeof(RelReportContextReportType), "ReportUid", "ReportUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            dic.Add("VisitEduFormReport", new Neo.Core.Util.RelationInfo(Factory, typeof(ListReport), typeof(VisitEduForm), "ReportUid", "ReportUid", System.Data.Rule.None, System.Data.Rule.None));
            return dic;
        }
        
        /// <see cref="Neo.Core.IEntityMap.GetPkInitializer">IEntityMap.GetPkInitializer()</see>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // New ListReport rows receive their key from the framework's NewGuidPkInitializer,
            // which matches the Guid type of ReportUid.
            return new Neo.Framework.NewGuidPkInitializer();
        }
        
        /// <see cref="Neo.Framework.EntityMap.WriteBasicSchema">EntityMap.WriteBasicSchema()</see>
        protected override void WriteBasicSchema(DataTable table)
        {
            // Builds the in-memory DataTable shape in the same order as the columns array. The
            // twelve columns marked AllowDBNull here are exactly the twelve names that IsRequired
            // reports as not required.
            DataColumn column;
            column = table.Columns.Add("ReportUid", typeof(System.Guid));
            // ReportUid is marked unique. It becomes the table's primary key at the end of this
            // method.
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Name", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("Inactive", typeof(bool));
            // UserDefined is held as short, although GetPropertyTypeName reports TINYINT with
            // precision 3.
            column = table.Columns.Add("UserDefined", typeof(short));
            column = table.Columns.Add("ReportFolderUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("UserDefinedControlGroupUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("ContextReport", typeof(bool));
            column = table.Columns.Add("ReportParameters", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("UseBusinessObject", typeof(bool));
            column = table.Columns.Add("RDLDesigner", typeof(bool));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            column = table.Columns.Add("Modifier", typeof(int));
            column = table.Columns.Add("AllowMaintenance", typeof(bool));
            column = table.Columns.Add("HasSecurity", typeof(bool));
            column = table.Columns.Add("SecurityGroupUid", typeof(System.Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("PatientReport", typeof(bool));
            column = table.Columns.Add("ActiveReportHandlerAssemblyQualifiedName", typeof(string));
            column.AllowDBNull = true;
            column = table.Columns.Add("CreateAttachmentApproval", typeof(bool));
            // In the DataTable this column is typed DateTime, while GetPropertyType reports
            // NeoDate and GetPropertyTypeName reports DATE.
            column = table.Columns.Add("LastGenerationDate", typeof(System.DateTime));
            column.AllowDBNull = true;
            column = table.Columns.Add("GenerationCount", typeof(int));
            column.AllowDBNull = true;
            column = table.Columns.Add("UIConfigurationUid", typeof(System.Guid));
            column.AllowDBNull = true;
            // The primary key is set last because it looks up the ReportUid column by name, and
            // that column must already exist.
            table.PrimaryKey = new DataColumn[] {
                    table.Columns["ReportUid"]};
        }
        
        /// <see cref="Neo.Framework.EntityMap.WriteRelations">EntityMap.WriteRelations()</see>
        protected override void WriteRelations(DataTable table)
        {
            // Each block adds one DataRelation only if no relation with that name exists yet and
            // the other table is already in the DataSet. The name-based indexer returns null for a
            // missing name. Calling this method as each table is loaded, in any order, therefore
            // creates each relation once, as soon as both tables are present. Relation names
            // follow the pattern Parent*Child.Column.
            DataRelation relation;
            if (((table.DataSet.Relations["ListUIConfiguration*ListReport.UIConfigurationUid"] == null) 
                        && table.DataSet.Tables.Contains("ListUIConfiguration")))
            {
                // Relations.Add with a name and two columns also creates a foreign-key constraint,
                // which is why ChildKeyConstraint can be configured right away. Rule.None means
                // changing or deleting the parent row does not propagate to ListReport rows.
                relation = table.DataSet.Relations.Add("ListUIConfiguration*ListReport.UIConfigurationUid", table.DataSet.Tables["ListUIConfiguration"].Columns["UIConfigurationUid"], table.DataSet.Tables["ListReport"].Columns["UIConfigurationUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // Same guarded pattern for the UserDefinedControlGroupUid parent, again with no
            // propagation in either direction.
            if (((table.DataSet.Relations["ListUserDefinedControlGroup*ListReport.UserDefinedControlGroupUid"] == null) 
                        && table.DataSet.Tables.Contains("ListUserDefinedControlGroup")))
            {
                relation = table.DataSet.Relations.Add("ListUserDefinedControlGroup*ListReport.UserDefinedControlGroupUid", table.DataSet.Tables["ListUserDefinedControlGroup"].Columns["UserDefinedControlGroupUid"], table.DataSet.Tables["ListReport"].Columns["UserDefinedControlGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // Same guarded pattern for the ReportFolderUid parent.
            if (((table.DataSet.Relations["ListReportFolder*ListReport.ReportFolderUid"] == null) 
                        && table.DataSet.Tables.Contains("ListReportFolder")))
            {
                relation = table.DataSet.Relations.Add("ListReportFolder*ListReport.ReportFolderUid", table.DataSet.Tables["ListReportFolder"].Columns["ReportFolderUid"], table.DataSet.Tables["ListReport"].Columns["ReportFolderUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // Same guarded pattern for the SecurityGroupUid parent. This is the last relation
            // where ListReport is the child table.
            if (((table.DataSet.Relations["ListSecurityGroup*ListReport.SecurityGroupUid"] == null) 
                        && table.DataSet.Tables.Contains("ListSecurityGroup")))
            {
                relation = table.DataSet.Relations.Add("ListSecurityGroup*ListReport.SecurityGroupUid", table.DataSet.Tables["ListSecurityGroup"].Columns["SecurityGroupUid"], table.DataSet.Tables["ListReport"].Columns["SecurityGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // From here on ListReport is the parent, and each child table's column refers back to
            // ListReport.ReportUid.
            if (((table.DataSet.Relations["ListReport*ListClaimFormLayout.ReportUid"] == null) 
                        && table.DataSet.Tables.Contains("ListClaimFormLayout")))
            {
                relation = table.DataSet.Relations.Add("ListReport*ListClaimFormLayout.ReportUid", table.DataSet.Tables["ListReport"].Columns["ReportUid"], table.DataSet.Tables["ListClaimFormLayout"].Columns["ReportUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (((table.DataSet.Relations["ListReport*ListCustomNotePrint.ReportUid"] == null) 
                        && table.DataSet.Tables.Contains("ListCustomNotePrint")))
            {
                relation = table.DataSet.Relations.Add("ListReport*ListCustomNotePrint.ReportUid", table.DataSet.Tables["ListReport"].Columns["ReportUid"], table.DataSet.Tables["ListCustomNotePrint"].Columns["ReportUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (((table.DataSet.Relations["ListReport*ListLaboratory.ReportUid"] == null) 
                        && table.DataSet.Tables.Contains("ListLaboratory")))
            {
                relation = table.DataSet.Relations.Add("ListReport*ListLaboratory.ReportUid", table.DataSet.Tables["ListReport"].Columns["ReportUid"], table.DataSet.Tables["ListLaboratory"].Columns["ReportUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // This check guards on the same table as the previous block but uses a different
            // relation name. Both relations to ListLaboratory can therefore exist side by side:
            // one on ReportUid, one on SpecimenLabelUid.
            if (((table.DataSet.Relations["ListReport*ListLaboratory.SpecimenLabelUid"] == null) 
                        && table.DataSet.Tables.Contains("ListLaboratory")))
            {
                relation = table.DataSet.Relations.Add("ListReport*ListLaboratory.SpecimenLabelUid", table.DataSet.Tables["ListReport"].Columns["ReportUid"], table.DataSet.Tables["ListLaboratory"].Columns["SpecimenLabelUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (((table.DataSet.Relations["ListReport*ListReportRdl.ReportUid"] == null) 
                        && table.DataSet.Tables.Contains("ListReportRdl")))
            {
                // Cascade on delete: removing a ListReport row from the DataSet also removes its
                // ListReportRdl rows, matching the rule given in GetRelationInfos.
                relation = table.DataSet.Relations.Add("ListReport*ListReportRdl.ReportUid", table.DataSet.Tables["ListReport"].Columns["ReportUid"], table.DataSet.Tables["ListReportRdl"].Columns["ReportUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (((table.DataSet.Relations["ListReport*ListUserDefinedFilter.ReportUid"] == null) 
                        && table.DataSet.Tables.Contains("ListUserDefinedFilter")))
            {
                relation = table.DataSet.Relations.Add("ListReport*ListUserDefinedFilter.ReportUid", table.DataSet.Tables["ListReport"].Columns["ReportUid"], table.DataSet.Tables["ListUserDefinedFilter"].Columns["ReportUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (((table.DataSet.Relations["ListReport*PrintSetDetail.ReportUid"] == null) 
                        && table.DataSet.Tables.Contains("PrintSetDetail")))
            {
                relation = table.DataSet.Relations.Add("ListReport*PrintSetDetail.ReportUid", table.DataSet.Tables["ListReport"].Columns["ReportUid"], table.DataSet.Tables["PrintSetDetail"].Columns["ReportUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (((table.DataSet.Relations["ListReport*RelReportContextReportType.ReportUid"] == null) 
                        && table.DataSet.Tables.Contains("RelReportContextReportType")))
            {
                // Second cascading child: RelReportContextReportType rows are removed along with
                // their ListReport row.
                relation = table.DataSet.Relations.Add("ListReport*RelReportContextReportType.ReportUid", table.DataSet.Tables["ListReport"].Columns["ReportUid"], table.DataSet.Tables["RelReportContextReportType"].Columns["ReportUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            // Last child relation, with no cascade, so a VisitEduForm row keeps its ReportUid
            // value when its report row is deleted.
            if (((table.DataSet.Relations["ListReport*VisitEduForm.ReportUid"] == null) 
                        && table.DataSet.Tables.Contains("VisitEduForm")))
            {
                relation = table.DataSet.Relations.Add("ListReport*VisitEduForm.ReportUid", table.DataSet.Tables["ListReport"].Columns["ReportUid"], table.DataSet.Tables["VisitEduForm"].Columns["ReportUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }
        
        /// <see cref="Neo.Core.IEntityMap.HasColumn">IEntityMap.HasColumn()</see>
        public override bool HasColumn(string propName)
        {
            // Linear, case-sensitive ordinal comparison over the 24 column names. For example,
            // "name" returns false while "Name" returns true, and a null propName matches nothing
            // and returns false.
            foreach (String s in columns)
            {
                if (s == propName)
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <see cref="Neo.Core.IEntityMap.IsRequired">IEntityMap.IsRequired()</see>
        public override bool IsRequired(string propName)
        {
            // Lists the twelve properties that must have a value. Any other name, including
            // unknown ones, returns false rather than throwing. For example, "Name" falls through
            // and gives false.
            switch (propName)
            {
                case "ReportUid":
                    return true;
                case "Inactive":
                    return true;
                case "UserDefined":
                    return true;
                case "ContextReport":
                    return true;
                case "UseBusinessObject":
                    return true;
                case "RDLDesigner":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "Modifier":
                    return true;
                case "AllowMaintenance":
                    return true;
                case "HasSecurity":
                    return true;
                case "PatientReport":
                    return true;
                case "CreateAttachmentApproval":
                    return true;
            }
            return false;
        }
        
        /// <see cref="Neo.Core.IEntityMap.IsHidden">IEntityMap.IsHidden()</see>
        public override bool IsHidden(string propName)
        {
            // The switch has no cases, so every property, known or not, is reported as not hidden.
            switch (propName)
            {
            }
            return false;
        }
        
        /// <see cref="Neo.Core.IEntityMap.IsLargeProperty">IEntityMap.IsLargeProperty()</see>
        public override bool IsLargeProperty(string propName)
        {
            // No cases, so every name gives false, consistent with the empty largeProperties
            // array.
            switch (propName)
            {
            }
            return false;
        }
        
        /// <see cref="Neo.Core.IEntityMap.GetPropertyMaxSize">IEntityMap.GetPropertyMaxSize()</see>
        public override int GetPropertyMaxSize(string propName)
        {
            // Only three string columns carry a length limit. For example, "Name" returns 100.
            // Every other name, including the TEXT columns Notes and ReportParameters, returns -1,
            // meaning no size is stated here.
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 100;
                case "ActiveReportHandlerAssemblyQualifiedName":
                    return 512;
            }
            return -1;
        }
        
        /// <see cref="Neo.Core.IEntityMap.GetPropertyScale">IEntityMap.GetPropertyScale()</see>
        public override int GetPropertyScale(string propName)
        {
            // No cases, so the scale is -1 for every property; none of this table's types has a
            // decimal scale.
            switch (propName)
            {
            }
            return -1;
        }
        
        /// <see cref="Neo.Core.IEntityMap.GetPropertyPrecision">IEntityMap.GetPropertyPrecision()</see>
        public override int GetPropertyPrecision(string propName)
        {
            // Precision is given only for the integer columns: UserDefined is 3 (TINYINT), while
            // Modifier and GenerationCount are 10 (INTEGER). All other names return -1.
            switch (propName)
            {
                case "UserDefined":
                    return 3;
                case "Modifier":
                    return 10;
                case "GenerationCount":
                    return 10;
            }
            return -1;
        }
        
        /// <see cref="Neo.Core.IEntityMap.GetPropertyDateTimeBehavior">IEntityMap.GetPropertyDateTimeBehavior()</see>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Both the LastModifiedDate case and the fallthrough return DateTimeBehavior.None, so
            // every property gets None.
            switch (propName)
            {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }
        
        /// <see cref="Neo.Core.IEntityMap.GetPropertyTypeName">IEntityMap.GetPropertyTypeName()</see>
        public override string GetPropertyTypeName(string propName)
        {
            // Returns the SQL type name for each of the 24 columns.
            switch (propName)
            {
                case "ReportUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "Inactive":
                    return "BIT";
                case "UserDefined":
                    return "TINYINT";
                case "ReportFolderUid":
                    return "UNIQUEIDENTIFIER";
                case "UserDefinedControlGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "ContextReport":
                    return "BIT";
                case "ReportParameters":
                    return "TEXT";
                case "UseBusinessObject":
                    return "BIT";
                case "RDLDesigner":
                    return "BIT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "Modifier":
                    return "INTEGER";
                case "AllowMaintenance":
                    return "BIT";
                case "HasSecurity":
                    return "BIT";
                case "SecurityGroupUid":
                    return "UNIQUEIDENTIFIER";
                case "PatientReport":
                    return "BIT";
                case "ActiveReportHandlerAssemblyQualifiedName":
                    return "VARCHAR";
                case "CreateAttachmentApproval":
                    return "BIT";
                case "LastGenerationDate":
                    return "DATE";
                case "GenerationCount":
                    return "INTEGER";
                case "UIConfigurationUid":
                    return "UNIQUEIDENTIFIER";
            }
            // Unknown names throw here, unlike GetPropertyType, which falls back to the base
            // class. For example, "Foo" throws ApplicationException with the message "Unable to
            // find property Foo".
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
        
        /// <see cref="Neo.Core.IEntityMap.GetPropertyType">IEntityMap.GetPropertyType()</see>
        public override System.Type GetPropertyType(string propName)
        {
            // CLR types match the DataTable columns in WriteBasicSchema, except
            // LastGenerationDate, which is reported as NeoDate here.
            switch (propName)
            {
                case "ReportUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(string);
                case "Name":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "UserDefined":
                    return typeof(short);
                case "ReportFolderUid":
                    return typeof(System.Guid);
                case "UserDefinedControlGroupUid":
                    return typeof(System.Guid);
                case "ContextReport":
                    return typeof(bool);
                case "ReportParameters":
                    return typeof(string);
                case "UseBusinessObject":
                    return typeof(bool);
                case "RDLDesigner":
                    return typeof(bool);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "Modifier":
                    return typeof(int);
                case "AllowMaintenance":
                    return typeof(bool);
                case "HasSecurity":
                    return typeof(bool);
                case "SecurityGroupUid":
                    return typeof(System.Guid);
                case "PatientReport":
                    return typeof(bool);
                case "ActiveReportHandlerAssemblyQualifiedName":
                    return typeof(string);
                case "CreateAttachmentApproval":
                    return typeof(bool);
                case "LastGenerationDate":
                    return typeof(NeoDate);
                case "GenerationCount":
                    return typeof(int);
                case "UIConfigurationUid":
                    return typeof(System.Guid);
            }
            // Names outside the 24 columns are left to the base EntityMap to resolve.
            return base.GetPropertyType(propName);
        }
        
        /// <see cref="Neo.Core.IEntityMap.GetPropertyRelationInfo">IEntityMap.GetPropertyRelationInfo()</see>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Only the four foreign-key columns map to a relation. Each call builds a new
            // RelationInfo with the same arguments as the matching entry in GetRelationInfos, and
            // any other name, including ReportUid, returns null.
            if ((propName == "UIConfigurationUid"))
            {
                return new Neo.Core.Util.RelationInfo(Factory, typeof(ListUIConfiguration), typeof(ListReport), "UIConfigurationUid", "UIConfigurationUid");
            }
            if ((propName == "UserDefinedControlGroupUid"))
            {
                return new Neo.Core.Util.RelationInfo(Factory, typeof(ListUserDefinedControlGroup), typeof(ListReport), "UserDefinedControlGroupUid", "UserDefinedControlGroupUid");
            }
            if ((propName == "ReportFolderUid"))
            {
                return new Neo.Core.Util.RelationInfo(Factory, typeof(ListReportFolder), typeof(ListReport), "ReportFolderUid", "ReportFolderUid");
            }
            if ((propName == "SecurityGroupUid"))
            {
                return new Neo.Core.Util.RelationInfo(Factory, typeof(ListSecurityGroup), typeof(ListReport), "SecurityGroupUid", "SecurityGroupUid");
            }
            return null;
        }
        
        /// <see cref="Neo.Core.IEntityMap.GetXmlPropertyRootName">IEntityMap.GetXmlPropertyRootName()</see>
        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws ApplicationException for every name, so no property of this map has an XML
            // root name.
            throw new System.ApplicationException(("Unable to find property " + propName));
        }
    }
}
