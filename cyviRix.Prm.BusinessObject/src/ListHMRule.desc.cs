namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Object relation is provided for 1:N relationship in term
    /// of business object ListHMRule.
    /// </summary>
    ///
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListHMRuleRelation : Neo.Framework.ObjectRelationBase<ListHMRule>
    {
        /// <summary>
        /// Create an empty relationship.
        /// </summary>
        public ListHMRuleRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }

        /// <summary>
        /// Create an empty relationship with update and delete rule.
        /// </summary>
        public ListHMRuleRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Create read-only access to relationship result.
        /// </summary>
        /// <returns> all objects in a read only list </returns>
        public Neo.Core.IEntityObjectList<ListHMRule> GetReadOnlyList()
        {
            // The list comes from the factory so it has the entity list type registered for
            // ListHMRule. The base class then fills it and marks it read-only.
            Neo.Core.IEntityObjectList<ListHMRule> list=Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHMRule>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }

        /// <summary>
        /// Create sorted access to relationship result.
        /// </summary>
        /// <returns> all objects in a read only object list </returns>
        public Neo.Core.IEntityObjectList<ListHMRule> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            // The base class fills this new list and sorts it by the named property in the given
            // direction. The relation's own contents are not reordered.
            Neo.Core.IEntityObjectList<ListHMRule> list=Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHMRule>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }

        /// <summary>
        /// Create sorted access to relationship result.
        /// </summary>
        /// <returns> the sorted list </returns>
        public Neo.Core.IEntityObjectList<ListHMRule> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            // Sorting uses several property names in order, and all of them share one direction.
            Neo.Core.IEntityObjectList<ListHMRule> list=Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHMRule>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }

        /// <summary>
        /// Create sorted access to relationship result.
        /// </summary>
        /// <returns> the sorted list </returns>
        public Neo.Core.IEntityObjectList<ListHMRule> GetSortedList(System.Collections.IComparer comparer)
        {
            // The comparer decides the order entirely, and the relation itself is left unsorted.
            Neo.Core.IEntityObjectList<ListHMRule> list=Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ListHMRule>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }

        /// <summary>
        /// Find in relationship base.
        /// </summary>
        /// <returns> the matched items </returns>
        public new Neo.Core.IEntityObjectList<ListHMRule> Find(string qualifierFormat, params object[] parameters)
        {
            // The cast narrows the base result to the typed list. The qualifier format and
            // parameters are passed through unchanged.
            return (Neo.Core.IEntityObjectList<ListHMRule>)base.Find(qualifierFormat, parameters);
        }

    }

    /// <summary>
    /// Object factory for business object: ListHMRule
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListHMRuleFactory : Neo.Framework.ObjectFactoryTable<ListHMRule>
    {
        /// <summary>
        /// Create object factory in object context envirnonment.
        /// </summary>
        /// <param name="context">object context for information</param>
        public ListHMRuleFactory(Neo.Core.ObjectContext context) : base(context)
        {
        }

        /// <summary>
        /// Creates new instance of ListHMRule with the specified ids.
        /// </summary>
        /// <param name="pkvalue">Unique Id [HMRuleUid] for this object.</param>
        /// <returns> requested Instance of ListHMRule </returns>
        /// <remarks>Can return null if object has been deleted.</remarks>
        public ListHMRule CreateObject(System.Guid pkvalue)
        {
            // The key is wrapped in a one-element array because the base factory takes composite
            // keys. This table's key is HMRuleUid alone.
            return base.CreateObject(new object[] { pkvalue});
        }

        /// <summary>
        /// Replaces current instance of ListHMRule from database.
        /// </summary>
        public ListHMRule ReplaceObject(System.Guid arg0)
        {
            // This reloads the object from the database through the base ReloadObject. Any unsaved
            // state held in the context for this key is replaced.
            return base.ReloadObject(new object[] { arg0 });
        }

        /// <summary>
        ///Find a specific object
        /// </summary>
        /// <remarks>Can return null if object has been deleted.</remarks>
        public new ListHMRule FindObject(System.Guid arg0)
        {
            // The key is passed as a one-element array, the same way CreateObject passes it.
            return base.FindObject(new object[] { arg0 });
        }

        /// <summary>
        ///Find in object factory using qualifier
        /// </summary>
        /// <param name="q">qualifier</param>
        /// <returns> the object list </returns>
        public new Neo.Core.IEntityObjectList<ListHMRule> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Find in object factory using qualifier
        /// </summary>
        /// <param name="qualifierFormat">qualifier string</param>
        /// <param name="parameters">parameters for qualifier</param>
        /// <returns> the object list </returns>
        public new Neo.Core.IEntityObjectList<ListHMRule> Find(string qualifierFormat, params object[] parameters)
        {
            // The format and parameters are turned into a Qualifier first, so both Find overloads
            // end in the same base query.
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        /// <summary>
        /// Fetch specific items using a defined stored procedure.
        /// </summary>
        /// <param name="sSPName">the stored procedure name</param>
        /// <param name="args">The parameter(s) needed for the stored procedure.</param>
        /// <returns>A result collection containing all items</returns>
        public Neo.Core.IEntityObjectList<ListHMRule> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure's result set is expected to hold ListHMRule rows, because the
            // result is cast to the typed list.
            return (Neo.Core.IEntityObjectList<ListHMRule>)base.FindStoredProcedure(sSPName, args);
        }

        /// <summary>
        /// Create objects from all the objects in the table.
        /// </summary>
        /// <returns> the requested instances </returns>
        public new Neo.Core.IEntityObjectList<ListHMRule> FindAllObjects()
        {
            return (Neo.Core.IEntityObjectList<ListHMRule>)base.FindAllObjects();
        }

        /// <summary>
        /// Create new list of objects from request of resultset by stored procedure.
        ///This method should be used to replace the current object list in context.
        /// </summary>
        /// <returns> the requested instances </returns>
        public Neo.Core.IEntityObjectList<ListHMRule> ReplaceEntityList(string sSPName, params object[] args)
        {
            // This goes through the context instead of the factory, so the returned list takes the
            // place of the current list in the context.
            return (Neo.Core.IEntityObjectList<ListHMRule>)base.Context.ReplaceEntityList(sSPName, args);
        }

        /// <summary>
        /// Create new list of objects according to request.
        /// </summary>
        /// <returns> the requested instances </returns>
        public Neo.Core.IEntityObjectList<ListHMRule> FindWithLimit(int limit, string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q=Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // The limit caps how many rows come back. The qualifier is built in the same way as in
            // Find.
            return (Neo.Core.IEntityObjectList<ListHMRule>)base.FindWithLimit(limit, q);
        }

    }

    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListHMRuleMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Create a new object list using this type. This process is called
        /// by GetRelationList / FindStoredProcedure method by reflection. 
        /// </summary>
        /// <param name="list">a list of generic entity objects. Ex. Entity list, object list, and etc.</param>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            // This always returns a list, and a null input gives an empty one. Entries are added
            // as given, with no type check in this method.
            Neo.Framework.EntityObjectList<ListHMRule> v = new Neo.Framework.EntityObjectList<ListHMRule>();
            if (list != null)
            {
                v.AddRange(list);
            }
            return v;
        }

        /// <summary>
        /// Type of this object
        /// </summary>
        public override System.Type ObjectType
        {
            get
            {
                return typeof(ListHMRule);
            }
        }

        /// <summary>
        /// Type of list for this object
        /// </summary>
        public override System.Type ObjectTypeList
        {
            get
            {
                return typeof(Neo.Framework.EntityObjectList<ListHMRule>);
            }
        }

        /// <summary>
        /// Table name of this object
        /// </summary>
        public override string TableName
        {
            get
            {
                return "ListHMRule";
            }
        }

        /// <summary>
        /// The single key column is HMRuleUid. Its values come from the Guid initializer in
        /// GetPkInitializer.
        /// </summary>
        private static readonly string[] pkcolumns = { "HMRuleUid"};

        /// <summary>
        /// List of primary key columns
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }

        /// <summary>
        /// These are the stored columns in table order. WriteBasicSchema, GetPropertyType and
        /// GetPropertyTypeName each handle the same 25 names, so a column added here must be added
        /// to all of them.
        /// </summary>
        private static readonly string[] columns = { "HMRuleUid", "ExternalID", "Name", "AgeFrom", "AgeTo", "AgeTimeTypeUid", "RuleState", "RecurFrom", "RecurTo", "RecurTimeTypeUid", "LimitRecurrences", "MaxRecurrence", "AdvanceWarning", "AdvanceWarningTimeTypeUid", "Notes", "AlertText", "AlertAcknowledgedDate", "FollowVaccineSchedule", "IsReportPreventativeFollowup", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "ReferenceURL", "UDI"};

        /// <summary>
        /// List of basic columns excluding all relations.
        /// </summary>
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }

        /// <summary>
        /// This array holds the same 25 names as columns. No relation names are appended, so
        /// relations are reached only through the relations array.
        /// </summary>
        private static readonly string[] attributes = { "HMRuleUid", "ExternalID", "Name", "AgeFrom", "AgeTo", "AgeTimeTypeUid", "RuleState", "RecurFrom", "RecurTo", "RecurTimeTypeUid", "LimitRecurrences", "MaxRecurrence", "AdvanceWarning", "AdvanceWarningTimeTypeUid", "Notes", "AlertText", "AlertAcknowledgedDate", "FollowVaccineSchedule", "IsReportPreventativeFollowup", "Inactive", "UserDefined", "LastModifiedDate", "LastModifiedByUid", "ReferenceURL", "UDI"};

        /// <summary>
        /// List of primary attributes including relations. Relations are listed at
        ///the end of the list.
        /// </summary>
        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }

        /// <summary>
        /// Relation names are listed in the same order as the keys in GetRelationInfos. The first
        /// three point to ListTimeType and the rest point from ListHMRule to dependent tables.
        /// </summary>
        private static readonly string[] relations = { "AgeTimeType", "RecurTimeType", "AdvanceWarningTimeType", "HMRuleObservationTestHMRule", "ListUserSettingHMRule", "PatientHMRuleHMRule", "RelHMRuleClinicCenterHMRule", "RelHMRuleDiseaseHMRule", "RelHMRuleDrugAllergyHMRule", "RelHMRuleDrugClassHMRule", "RelHMRuleDrugNameHMRule", "RelHMRuleGenderHMRule", "RelHMRulePatientOverrideHMRule", "RelHMRuleProcedureHMRule", "RelHMRuleProviderHMRule"};

        /// <summary>
        /// List of all relations
        /// </summary>
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }

        /// <summary>
        /// Create relation map.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // There are 15 relations, and the initial capacity matches that count. The keys must
            // be the same strings as in the relations array.
            System.Collections.IDictionary relations = new System.Collections.Hashtable(15);
            // Arguments are factory, parent type, child type, parent column and child column. For
            // the time-type links ListTimeType is the parent, and no update or delete rule is
            // passed.
            relations.Add("AgeTimeType", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListTimeType), typeof(ListHMRule), "TimeTypeUid", "AgeTimeTypeUid"));
            relations.Add("RecurTimeType", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListTimeType), typeof(ListHMRule), "TimeTypeUid", "RecurTimeTypeUid"));
            relations.Add("AdvanceWarningTimeType", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListTimeType), typeof(ListHMRule), "TimeTypeUid", "AdvanceWarningTimeTypeUid"));
            // For one-to-many links ListHMRule is the parent, and the last two arguments are the
            // update and delete rules. Cascade here must agree with the DataRelation set up for
            // the same table in WriteRelations.
            relations.Add("HMRuleObservationTestHMRule", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListHMRule), typeof(HMRuleObservationTest), "HMRuleUid", "HMRuleUid", System.Data.Rule.Cascade, System.Data.Rule.Cascade));
            // None here matches the None rules given to this table in WriteRelations.
            relations.Add("ListUserSettingHMRule", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListHMRule), typeof(ListUserSetting), "HMRuleUid", "HMRuleUid", System.Data.Rule.None, System.Data.Rule.None));
            relations.Add("PatientHMRuleHMRule", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListHMRule), typeof(PatientHMRule), "HMRuleUid", "HMRuleUid", System.Data.Rule.None, System.Data.Rule.None));
            relations.Add("RelHMRuleClinicCenterHMRule", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListHMRule), typeof(RelHMRuleClinicCenter), "HMRuleUid", "HMRuleUid", System.Data.Rule.Cascade, System.Data.Rule.Cascade));
            relations.Add("RelHMRuleDiseaseHMRule", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListHMRule), typeof(RelHMRuleDisease), "HMRuleUid", "HMRuleUid", System.Data.Rule.Cascade, System.Data.Rule.Cascade));
            relations.Add("RelHMRuleDrugAllergyHMRule", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListHMRule), typeof(RelHMRuleDrugAllergy), "HMRuleUid", "HMRuleUid", System.Data.Rule.Cascade, System.Data.Rule.Cascade));
            relations.Add("RelHMRuleDrugClassHMRule", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListHMRule), typeof(RelHMRuleDrugClass), "HMRuleUid", "HMRuleUid", System.Data.Rule.Cascade, System.Data.Rule.Cascade));
            relations.Add("RelHMRuleDrugNameHMRule", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListHMRule), typeof(RelHMRuleDrugName), "HMRuleUid", "HMRuleUid", System.Data.Rule.Cascade, System.Data.Rule.Cascade));
            relations.Add("RelHMRuleGenderHMRule", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListHMRule), typeof(RelHMRuleGender), "HMRuleUid", "HMRuleUid", System.Data.Rule.Cascade, System.Data.Rule.Cascade));
            relations.Add("RelHMRulePatientOverrideHMRule", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListHMRule), typeof(RelHMRulePatientOverride), "HMRuleUid", "HMRuleUid", System.Data.Rule.None, System.Data.Rule.None));
            relations.Add("RelHMRuleProcedureHMRule", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListHMRule), typeof(RelHMRuleProcedure), "HMRuleUid", "HMRuleUid", System.Data.Rule.Cascade, System.Data.Rule.Cascade));
            relations.Add("RelHMRuleProviderHMRule", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListHMRule), typeof(RelHMRuleProvider), "HMRuleUid", "HMRuleUid", System.Data.Rule.None, System.Data.Rule.None));
            return relations;
        }

        /// <summary>
        /// Primary key initializer
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            // New rules get a fresh Guid key before insert, so the caller never supplies
            // HMRuleUid.
            return new Neo.Framework.NewGuidPkInitializer();
        }

        private static readonly string[] uniqueindexes = { };

        /// <summary>
        /// Unique indexes
        /// </summary>
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Return columns in the unqiue index (primary key included).
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // There are no unique indexes, so no index name has columns to return.
            return null;
        }

        /// <summary>
        /// Has large properties
        /// </summary>
        private static readonly string[] largeProperties = { };

        /// <summary>
        /// List of large properties
        /// </summary>
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }

        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        /// <summary>
        /// Extended properties
        /// </summary>
        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Is this object view
        /// </summary>
        public override bool IsView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Is this a UDT View
        /// </summary>
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Custom update command generation during parameter or command creation
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Custom insert command generation during parameter or command creation
        /// </summary>
        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Custom delete command generation during parameter or command creation
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Database Naming convention suffix
        /// </summary>
        public override string DatabaseSuffix
        {
            get
            {
                // An empty suffix means the table name is used as given.
                return "";
            }
        }

        // This value identifies which column contains the class map information.
        // Only return non null class map value from the database.
        /// <summary>
        /// Class map column
        /// </summary>
        public override string ClassMapColumn
        {
            get
            {
                // With no class map column, every row maps to ListHMRule.
                return null;
            }
        }

        // A static constant map which provide only one class map.
        // This value is set to null by default.
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// Class maps
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        /// <summary>
        /// Create basic schema.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            // The key column is marked Unique and becomes the table's primary key at the end of
            // this method, so two rows with the same HMRuleUid are rejected.
            System.Data.DataColumn dc = table.Columns.Add("HMRuleUid", typeof(System.Guid));
            dc.Unique = true;
            dc = table.Columns.Add("ExternalID", typeof(string));
            dc.AllowDBNull = true;
            // Columns without an AllowDBNull line keep the DataColumn default. IsRequired lists
            // the fields that must hold a value.
            dc = table.Columns.Add("Name", typeof(string));
            dc = table.Columns.Add("AgeFrom", typeof(System.Int32));
            dc = table.Columns.Add("AgeTo", typeof(System.Int32));
            dc = table.Columns.Add("AgeTimeTypeUid", typeof(System.Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("RuleState", typeof(string));
            dc.AllowDBNull = true;
            // RecurFrom and RecurTo are Int16, which matches SMALLINT and precision 5 elsewhere in
            // this map. A value above 32767 does not fit.
            dc = table.Columns.Add("RecurFrom", typeof(System.Int16));
            dc = table.Columns.Add("RecurTo", typeof(System.Int16));
            dc = table.Columns.Add("RecurTimeTypeUid", typeof(System.Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("LimitRecurrences", typeof(System.Boolean));
            dc = table.Columns.Add("MaxRecurrence", typeof(System.Int32));
            dc = table.Columns.Add("AdvanceWarning", typeof(System.Int32));
            dc = table.Columns.Add("AdvanceWarningTimeTypeUid", typeof(System.Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("Notes", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("AlertText", typeof(string));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("AlertAcknowledgedDate", typeof(System.DateTime));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("FollowVaccineSchedule", typeof(System.Boolean));
            dc = table.Columns.Add("IsReportPreventativeFollowup", typeof(System.Boolean));
            dc = table.Columns.Add("Inactive", typeof(System.Boolean));
            // UserDefined is held as Int16 in the DataTable and in GetPropertyType.
            dc = table.Columns.Add("UserDefined", typeof(System.Int16));
            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dc.AllowDBNull = true;
            dc = table.Columns.Add("ReferenceURL", typeof(string));
            dc.AllowDBNull = true;
            // UDI is a nullable string here, while GetPropertyTypeName reports its database type
            // as XML.
            dc = table.Columns.Add("UDI", typeof(string));
            dc.AllowDBNull = true;
            // The primary key is set after all columns exist, because it refers to the HMRuleUid
            // column by name.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["HMRuleUid"] };
        }

        /// <summary>
        /// Create relations.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            System.Data.DataRelation dr;
            // Each relation is added only when no relation of this name exists yet and the other
            // table is already in the DataSet. This lets the method run again, or before the other
            // table is loaded, without DataRelationCollection.Add throwing on a duplicate name or
            // a missing table.
            if (table.DataSet.Relations["ListTimeType*ListHMRule.AgeTimeTypeUid"] == null && table.DataSet.Tables.Contains("ListTimeType"))
            {
                // The relation name follows the form "Parent*Child.ChildColumn". It must stay in
                // step with the lookup in the test above, or the test never finds it and a second
                // run adds it twice.
                dr = table.DataSet.Relations.Add(
                    "ListTimeType*ListHMRule.AgeTimeTypeUid",
                    table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"],
                    table.DataSet.Tables["ListHMRule"].Columns["AgeTimeTypeUid"]);
                // The three time-type links put ListHMRule on the child side. With Rule.None,
                // changing or deleting a ListTimeType row in the DataSet never touches the rules
                // that point at it.
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // This is the same ListTimeType parent as the age link, joined through a different
            // child column. The relation name carries the column so the three links don't collide.
            if (table.DataSet.Relations["ListTimeType*ListHMRule.RecurTimeTypeUid"] == null && table.DataSet.Tables.Contains("ListTimeType"))
            {
                dr = table.DataSet.Relations.Add(
                    "ListTimeType*ListHMRule.RecurTimeTypeUid",
                    table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"],
                    table.DataSet.Tables["ListHMRule"].Columns["RecurTimeTypeUid"]);
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListTimeType*ListHMRule.AdvanceWarningTimeTypeUid"] == null && table.DataSet.Tables.Contains("ListTimeType"))
            {
                dr = table.DataSet.Relations.Add(
                    "ListTimeType*ListHMRule.AdvanceWarningTimeTypeUid",
                    table.DataSet.Tables["ListTimeType"].Columns["TimeTypeUid"],
                    table.DataSet.Tables["ListHMRule"].Columns["AdvanceWarningTimeTypeUid"]);
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            // From here on ListHMRule is the parent. Each child table keys back to it through its
            // own HMRuleUid column.
            if (table.DataSet.Relations["ListHMRule*HMRuleObservationTest.HMRuleUid"] == null && table.DataSet.Tables.Contains("HMRuleObservationTest"))
            {
                dr = table.DataSet.Relations.Add(
                    "ListHMRule*HMRuleObservationTest.HMRuleUid",
                    table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"],
                    table.DataSet.Tables["HMRuleObservationTest"].Columns["HMRuleUid"]);
                // With Cascade, a changed or deleted rule row in the DataSet is carried to its
                // observation-test rows. These rules must match the Cascade pair given for this
                // relation in GetRelationInfos.
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListHMRule*ListUserSetting.HMRuleUid"] == null && table.DataSet.Tables.Contains("ListUserSetting"))
            {
                dr = table.DataSet.Relations.Add(
                    "ListHMRule*ListUserSetting.HMRuleUid",
                    table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"],
                    table.DataSet.Tables["ListUserSetting"].Columns["HMRuleUid"]);
                // With None, user settings are not changed or removed with the rule. This matches
                // the None pair in GetRelationInfos.
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListHMRule*PatientHMRule.HMRuleUid"] == null && table.DataSet.Tables.Contains("PatientHMRule"))
            {
                dr = table.DataSet.Relations.Add(
                    "ListHMRule*PatientHMRule.HMRuleUid",
                    table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"],
                    table.DataSet.Tables["PatientHMRule"].Columns["HMRuleUid"]);
                // Patient rule rows use None, so deleting a rule in the DataSet leaves them alone.
                // The same pair is given in GetRelationInfos.
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListHMRule*RelHMRuleClinicCenter.HMRuleUid"] == null && table.DataSet.Tables.Contains("RelHMRuleClinicCenter"))
            {
                dr = table.DataSet.Relations.Add(
                    "ListHMRule*RelHMRuleClinicCenter.HMRuleUid",
                    table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"],
                    table.DataSet.Tables["RelHMRuleClinicCenter"].Columns["HMRuleUid"]);
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListHMRule*RelHMRuleDisease.HMRuleUid"] == null && table.DataSet.Tables.Contains("RelHMRuleDisease"))
            {
                dr = table.DataSet.Relations.Add(
                    "ListHMRule*RelHMRuleDisease.HMRuleUid",
                    table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"],
                    table.DataSet.Tables["RelHMRuleDisease"].Columns["HMRuleUid"]);
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListHMRule*RelHMRuleDrugAllergy.HMRuleUid"] == null && table.DataSet.Tables.Contains("RelHMRuleDrugAllergy"))
            {
                dr = table.DataSet.Relations.Add(
                    "ListHMRule*RelHMRuleDrugAllergy.HMRuleUid",
                    table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"],
                    table.DataSet.Tables["RelHMRuleDrugAllergy"].Columns["HMRuleUid"]);
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListHMRule*RelHMRuleDrugClass.HMRuleUid"] == null && table.DataSet.Tables.Contains("RelHMRuleDrugClass"))
            {
                dr = table.DataSet.Relations.Add(
                    "ListHMRule*RelHMRuleDrugClass.HMRuleUid",
                    table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"],
                    table.DataSet.Tables["RelHMRuleDrugClass"].Columns["HMRuleUid"]);
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListHMRule*RelHMRuleDrugName.HMRuleUid"] == null && table.DataSet.Tables.Contains("RelHMRuleDrugName"))
            {
                dr = table.DataSet.Relations.Add(
                    "ListHMRule*RelHMRuleDrugName.HMRuleUid",
                    table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"],
                    table.DataSet.Tables["RelHMRuleDrugName"].Columns["HMRuleUid"]);
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListHMRule*RelHMRuleGender.HMRuleUid"] == null && table.DataSet.Tables.Contains("RelHMRuleGender"))
            {
                dr = table.DataSet.Relations.Add(
                    "ListHMRule*RelHMRuleGender.HMRuleUid",
                    table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"],
                    table.DataSet.Tables["RelHMRuleGender"].Columns["HMRuleUid"]);
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListHMRule*RelHMRulePatientOverride.HMRuleUid"] == null && table.DataSet.Tables.Contains("RelHMRulePatientOverride"))
            {
                dr = table.DataSet.Relations.Add(
                    "ListHMRule*RelHMRulePatientOverride.HMRuleUid",
                    table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"],
                    table.DataSet.Tables["RelHMRulePatientOverride"].Columns["HMRuleUid"]);
                // Patient overrides use None, like patient rules and user settings. The other
                // criteria tables that hang off a rule use Cascade.
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            if (table.DataSet.Relations["ListHMRule*RelHMRuleProcedure.HMRuleUid"] == null && table.DataSet.Tables.Contains("RelHMRuleProcedure"))
            {
                dr = table.DataSet.Relations.Add(
                    "ListHMRule*RelHMRuleProcedure.HMRuleUid",
                    table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"],
                    table.DataSet.Tables["RelHMRuleProcedure"].Columns["HMRuleUid"]);
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.Cascade;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
            if (table.DataSet.Relations["ListHMRule*RelHMRuleProvider.HMRuleUid"] == null && table.DataSet.Tables.Contains("RelHMRuleProvider"))
            {
                dr = table.DataSet.Relations.Add(
                    "ListHMRule*RelHMRuleProvider.HMRuleUid",
                    table.DataSet.Tables["ListHMRule"].Columns["HMRuleUid"],
                    table.DataSet.Tables["RelHMRuleProvider"].Columns["HMRuleUid"]);
                // The provider link uses None, unlike the clinic, disease, drug, gender and
                // procedure links, which cascade. Keep this in step with the provider entry in
                // GetRelationInfos.
                dr.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                dr.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }

        /// <summary>
        /// Gets whether or not this object has a property called [propName]
        /// </summary>
        /// <param name="propName">the name of the property</param>
        /// <returns> whether or not the property exists on this object </returns>
        public override bool HasColumn(string propName)
        {
            // This is an exact, case-sensitive match against stored columns only. A relation name
            // such as "AgeTimeType" returns false.
            foreach (string s in columns)
            {
                if (s == propName)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Gets whether or not this property is required to have a value, based solely upon domain rules. Such as string cannot null etc.
        /// </summary>
        /// <param name="propName">the name of the property</param>
        /// <returns> whether or not the property is required to have a value </returns>
        public override bool IsRequired(string propName)
        {
            // Names not listed, including unknown names, return false. The required set matches
            // the columns that WriteBasicSchema leaves without AllowDBNull, apart from the key.
            switch (propName)
            {
                default:
                {
                    return (false);
                }
                case "HMRuleUid":
                {
                    return (true);
                }
                case "Name":
                {
                    return (true);
                }
                case "AgeFrom":
                {
                    return (true);
                }
                case "AgeTo":
                {
                    return (true);
                }
                case "RecurFrom":
                {
                    return (true);
                }
                case "RecurTo":
                {
                    return (true);
                }
                case "LimitRecurrences":
                {
                    return (true);
                }
                case "MaxRecurrence":
                {
                    return (true);
                }
                case "AdvanceWarning":
                {
                    return (true);
                }
                case "FollowVaccineSchedule":
                {
                    return (true);
                }
                case "IsReportPreventativeFollowup":
                {
                    return (true);
                }
                case "Inactive":
                {
                    return (true);
                }
                case "UserDefined":
                {
                    return (true);
                }
                case "LastModifiedDate":
                {
                    return (true);
                }
            }
        }

        /// <summary>
        /// Gets whether or not this property is hidden, and excluded from the client properties collection.
        /// </summary>
        /// <param name="propName">the name of the property</param>
        /// <returns> whether or not the property exists on this object </returns>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default:
                {
                    return (false);
                }
            }
        }

        /// <summary>
        /// Gets whether or not this property is considered json or xml.
        /// </summary>
        /// <param name="propName">the name of the property</param>
        /// <returns> whether or not the property is JSON or xml </returns>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default:
                {
                    return (false);
                }
            }
        }

        /// <summary>
        /// Gets the maximum property size for variable width proerties.
        /// </summary>
        /// <param name="propName">the name of the property</param>
        /// <returns> the maximum size of the property </returns>
        public override int GetPropertyMaxSize(string propName)
        {
            // A return of -1 means no maximum is recorded. Notes, AlertText and UDI fall to that
            // value, and so do all non-string columns.
            switch (propName)
            {
                default:
                {
                    return (-1);
                }
                case "ExternalID":
                {
                    return (25);
                }
                case "Name":
                {
                    return (100);
                }
                case "RuleState":
                {
                    // RuleState is CHAR with a size of 2, so longer values do not fit the column.
                    return (2);
                }
                case "ReferenceURL":
                {
                    return (500);
                }
            }
        }

        /// <summary>
        /// Gets the scale size for decimal properties.
        /// </summary>
        /// <param name="propName">the name of the property</param>
        /// <returns> the scale size </returns>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                {
                    return (-1);
                }
            }
        }

        /// <summary>
        /// Gets the scale size for decimal properties.
        /// </summary>
        /// <param name="propName">the name of the property</param>
        /// <returns> the scale size </returns>
        public override int GetPropertyPrecision(string propName)
        {
            // Precision is given only for the integer columns: 10 for INTEGER, 5 for SMALLINT and
            // 3 for TINYINT. All others return -1.
            switch (propName)
            {
                default:
                {
                    return (-1);
                }
                case "AgeFrom":
                {
                    return (10);
                }
                case "AgeTo":
                {
                    return (10);
                }
                case "RecurFrom":
                {
                    return (5);
                }
                case "RecurTo":
                {
                    return (5);
                }
                case "MaxRecurrence":
                {
                    return (10);
                }
                case "AdvanceWarning":
                {
                    return (10);
                }
                case "UserDefined":
                {
                    return (3);
                }
            }
        }

        /// <summary>
        /// Gets the data time behavior.
        /// </summary>
        /// <param name="propName">the name of the property</param>
        /// <returns> the data time behavior. Return 0 if propName is invalid, 1 if behavior is defined LAST_MODIFIED and 2 if CREATED</returns>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // Both date columns, like every other property, report None: a save leaves the alert
            // acknowledgement date as it was set.
            if (propName == "AlertAcknowledgedDate")
            {
                return Neo.Core.DateTimeBehavior.None;
            }
            if (propName == "LastModifiedDate")
            {
                return Neo.Core.DateTimeBehavior.None;
            }
            return Neo.Core.DateTimeBehavior.None;
        }

        /// <summary>
        /// Gets the domain value for the property. 
        /// </summary>
        /// <param name="propName">the name of the property</param>
        /// <returns> the domain type name for CodeDom generation </returns>
        public override string GetPropertyTypeName(string propName)
        {
            // Unlike the other lookups, an unknown name throws here instead of returning a
            // default. Callers must pass a name from columns.
            switch (propName)
            {
                default:
                {
                    throw new System.ApplicationException("Unable to find property " + propName);
                }
                case "HMRuleUid":
                {
                    return("UNIQUEIDENTIFIER");
                }
                case "ExternalID":
                {
                    return("VARCHAR");
                }
                case "Name":
                {
                    return("VARCHAR");
                }
                case "AgeFrom":
                {
                    return("INTEGER");
                }
                case "AgeTo":
                {
                    return("INTEGER");
                }
                case "AgeTimeTypeUid":
                {
                    return("UNIQUEIDENTIFIER");
                }
                case "RuleState":
                {
                    return("CHAR");
                }
                case "RecurFrom":
                {
                    return("SMALLINT");
                }
                case "RecurTo":
                {
                    return("SMALLINT");
                }
                case "RecurTimeTypeUid":
                {
                    return("UNIQUEIDENTIFIER");
                }
                case "LimitRecurrences":
                {
                    return("BIT");
                }
                case "MaxRecurrence":
                {
                    return("INTEGER");
                }
                case "AdvanceWarning":
                {
                    return("INTEGER");
                }
                case "AdvanceWarningTimeTypeUid":
                {
                    return("UNIQUEIDENTIFIER");
                }
                case "Notes":
                {
                    return("TEXT");
                }
                case "AlertText":
                {
                    return("TEXT");
                }
                case "AlertAcknowledgedDate":
                {
                    return("DATETIME");
                }
                case "FollowVaccineSchedule":
                {
                    return("BIT");
                }
                case "IsReportPreventativeFollowup":
                {
                    return("BIT");
                }
                case "Inactive":
                {
                    return("BIT");
                }
                case "UserDefined":
                {
                    return("TINYINT");
                }
                case "LastModifiedDate":
                {
                    return("DATETIME");
                }
                case "LastModifiedByUid":
                {
                    return("UNIQUEIDENTIFIER");
                }
                case "ReferenceURL":
                {
                    return("VARCHAR");
                }
                case "UDI":
                {
                    return("XML");
                }
            }
        }

        /// <summary>
        /// Gets the primitive or object type for the property. 
        /// </summary>
        /// <param name="propName">the name of the property</param>
        /// <returns> the domain type for CodeDom generation </returns>
        public override System.Type GetPropertyType(string propName)
        {
            // Unknown names go to the base implementation, not to an exception. This differs from
            // GetPropertyTypeName.
            switch (propName)
            {
                case "HMRuleUid":
                {
                    return (typeof(System.Guid));
                }
                case "ExternalID":
                {
                    return (typeof(System.String));
                }
                case "Name":
                {
                    return (typeof(System.String));
                }
                case "AgeFrom":
                {
                    return (typeof(System.Int32));
                }
                case "AgeTo":
                {
                    return (typeof(System.Int32));
                }
                case "AgeTimeTypeUid":
                {
                    return (typeof(System.Guid));
                }
                case "RuleState":
                {
                    return (typeof(System.String));
                }
                case "RecurFrom":
                {
                    return (typeof(System.Int16));
                }
                case "RecurTo":
                {
                    return (typeof(System.Int16));
                }
                case "RecurTimeTypeUid":
                {
                    return (typeof(System.Guid));
                }
                case "LimitRecurrences":
                {
                    return (typeof(System.Boolean));
                }
                case "MaxRecurrence":
                {
                    return (typeof(System.Int32));
                }
                case "AdvanceWarning":
                {
                    return (typeof(System.Int32));
                }
                case "AdvanceWarningTimeTypeUid":
                {
                    return (typeof(System.Guid));
                }
                case "Notes":
                {
                    return (typeof(System.String));
                }
                case "AlertText":
                {
                    return (typeof(System.String));
                }
                case "AlertAcknowledgedDate":
                {
                    return (typeof(System.DateTime));
                }
                case "FollowVaccineSchedule":
                {
                    return (typeof(System.Boolean));
                }
                case "IsReportPreventativeFollowup":
                {
                    return (typeof(System.Boolean));
                }
                case "Inactive":
                {
                    return (typeof(System.Boolean));
                }
                case "UserDefined":
                {
                    return (typeof(System.Int16));
                }
                case "LastModifiedDate":
                {
                    return (typeof(System.DateTime));
                }
                case "LastModifiedByUid":
                {
                    return (typeof(System.Guid));
                }
                case "ReferenceURL":
                {
                    return (typeof(System.String));
                }
                case "UDI":
                {
                    return (typeof(System.String));
                }
                default:
                {
                    return (base.GetPropertyType(propName));
                }
            }
        }

        /// <summary>
        /// Gets the relationship information if exists for an object's key. Null if there's no linkage.
        /// </summary>
        /// <param name="propName">the name of the property</param>
        /// <returns> relation information for additional queries from type property by relation ship </returns>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            // Only the three foreign-key columns have relation info. Each entry repeats the
            // matching entry in GetRelationInfos, and every other name returns null.
            switch (propName)
            {
                case "AgeTimeTypeUid":
                {
                    return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListTimeType), typeof(ListHMRule), "TimeTypeUid", "AgeTimeTypeUid");
                }
                case "RecurTimeTypeUid":
                {
                    return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListTimeType), typeof(ListHMRule), "TimeTypeUid", "RecurTimeTypeUid");
                }
                case "AdvanceWarningTimeTypeUid":
                {
                    return new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListTimeType), typeof(ListHMRule), "TimeTypeUid", "AdvanceWarningTimeTypeUid");
                }
                default:
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// Gets the xml root name for large xml host property.
        /// </summary>
        /// <param name="propName">the name of the property</param>
        /// <returns> the name of the root name for xml </returns>
        public override string GetXmlPropertyRootName(string propName)
        {
            // Every call throws, because this map lists no large properties.
            throw new System.ApplicationException("Unable to find property " + propName);
        }

    }
}
