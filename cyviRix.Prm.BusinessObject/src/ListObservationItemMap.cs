/*
 * Describes the ListObservationItem table to the entity framework. Static arrays hold the key,
 * column, attribute and relation names, and each per-property override answers one question by
 * switching on the property name: type, SQL type name, size, precision, whether it is required,
 * date behavior, or relation. GetRelationInfos builds framework RelationInfo objects for the
 * sixteen relations. WriteBasicSchema and WriteRelations build the matching ADO.NET DataTable
 * columns and DataRelations. WriteRelations reads columns that WriteBasicSchema adds, so the
 * schema must exist before relations are written. The same name strings must agree across the
 * arrays, the switches and both schema writers.
 */
using System;
using System.Diagnostics.CodeAnalysis;

using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Schema map for the ListObservationItem table: columns, relations, sizes, types and required
    /// fields.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public  class ListObservationItemMap : EntityMap
    {
        /// <summary>
        /// Single-element array, so the key is ObservationItemUid alone; PrimaryKeyColumns hands
        /// out this same array instance on every call, not a copy.
        /// </summary>
        private static readonly String[] pkcolumns = new String[] { "ObservationItemUid", }; 
        /// <summary>
        /// Columns and attributes list the same twenty names in the same order; keep both in step
        /// when adding a column.
        /// </summary>
        private static readonly String[] columns = new String[] {
           "ObservationItemUid", "ExternalID", "Inactive", "Name", "Header", "Colwidth",
            "ValueTypeID", "DisplayTypeID", "Measurement", "AllowMultiple", "Notes", "IsVitals",
            "ControlTypeUid", "LOINCUid", "SnomedConceptID", "DescriptionUid", "DataTypeID",
            "UserDefined", "LastModifiedByUid", "LastModifiedDate", };
        /// <summary>
        /// Entries are identical to columns, position by position, so each property name equals its
        /// column name for this entity.
        /// </summary>
        private static readonly String[] attributes = new String[] {
            "ObservationItemUid", "ExternalID", "Inactive", "Name", "Header", "Colwidth", 
            "ValueTypeID", "DisplayTypeID", "Measurement", "AllowMultiple", "Notes", "IsVitals", 
            "ControlTypeUid", "LOINCUid", "SnomedConceptID", "DescriptionUid", "DataTypeID", 
            "UserDefined", "LastModifiedByUid", "LastModifiedDate", };
        /// <summary>
        /// Each name here must have a matching key in GetRelationInfos.
        /// </summary>
        private static readonly String[] relations = new String[] {
            "LOINC", "ControlType", "Description", "HMRuleObservationTestObservationItem", "ListCP_GoalObservationItem",
            "ObservationValueObservationItem", "PatientCP_GoalHistoryObservationItem", "RelEduFormObservationItemObservationItem", "RelObservationCustomUserObservationItem", "RelObservationItemDiseaseObservationItem", 
            "RelObservationItemDxTileConfigurationObservationItem", "RelObservationItemLaboratoryObservationItem", "RelObservationObservationItemObservationItem", "RelPatientCP_HealthConcern_ObservationItemObservationItem", "VitalMinMaxObservationItem", 
            "ViewObservationOrderObservationItemMissingObservationItem", };
        /// <summary>
        /// No unique indexes are declared, which agrees with GetUniqueIndexColumns returning null
        /// for any name.
        /// </summary>
        readonly static string[] uniqueindexes = new String[] { };
        /// <summary>
        /// Empty, in step with IsLargeProperty returning false for every name, including Notes of
        /// type TEXT.
        /// </summary>
        readonly static string[] largeProperties = new String[] {};
        /// <summary>
        /// Empty and shared by every instance, since it is static.
        /// </summary>
        readonly static StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Builds a typed list from any sequence of entity objects; each call returns a new list,
        /// so two callers never share one.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            // AddRange is reached through the EntityObjectCollection view of the new list, and the
            // result is handed back as the typed list.
            EntityObjectList<ListObservationItem> newList = new EntityObjectList<ListObservationItem>();
            // A null source yields an empty list rather than an exception.
            if (list != null)
            {
                ((EntityObjectCollection<ListObservationItem>)newList).AddRange(list);
            }
            return newList;
        }
        /// <summary>
        /// ObjectType and ObjectTypeList tie this map to ListObservationItem and EntityObjectList
        /// of it, the same list type CreateEntityList builds.
        /// </summary>
        public override Type ObjectType { get { return typeof(ListObservationItem); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<ListObservationItem>); } }
        /// <summary>
        /// WriteRelations uses this same name to find the entity's DataTable in the DataSet, so the
        /// two must stay equal.
        /// </summary>
        public override String TableName { get { return "ListObservationItem"; } }
        /// <summary>
        /// These accessors return the static arrays directly, so every map instance and every
        /// caller sees the same arrays.
        /// </summary>
        public override String[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override String[] Columns { get { return columns; } }
        public override String[] Attributes { get { return attributes; } }
        public override String[] Relations { get { return relations; } }
        public override String[] LargeProperties {get {return largeProperties;} }
        /// <summary>
        /// classMaps is declared below and stays null, so ClassMaps returns null alongside the null
        /// ClassMapColumn.
        /// </summary>
        public override IDictionary<object, Type > ClassMaps{get{return classMaps ;}}
        /// <summary>
        /// All six flags are false: the entity is a plain table, not a view or UDF view, and no
        /// custom insert, update or delete command is declared.
        /// </summary>
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override String ClassMapColumn { get { return null; } }
        /// <summary>
        /// UniqueIndexes is empty and GetUniqueIndexColumns returns null for every name passed in.
        /// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        readonly static IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Each call builds a fresh Hashtable holding new RelationInfo objects; Hashtable.Add
        /// throws ArgumentException on a repeated key, so every relation name added here must be
        /// distinct.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // Sixteen relations are added below, matching the initial capacity.
            IDictionary infos = new Hashtable(16);
            // The first three relations point from this item to a parent (LOINC, control type,
            // SNOMED description); the rest point to child tables keyed by ObservationItemUid.
            infos.Add("LOINC", new RelationInfo(Factory, typeof(ListLOINC), typeof(ListObservationItem), "LOINCUid", "LOINCUid"));
            // As with LOINC, the foreign key ControlTypeUid has the same name in parent and child,
            // so both column arguments match.
            infos.Add("ControlType", new RelationInfo(Factory, typeof(ListControlType), typeof(ListObservationItem), "ControlTypeUid", "ControlTypeUid"));
            // This entry is repeated with the same arguments in GetPropertyRelationInfo, so a
            // change here must be made there too.
            infos.Add("Description", new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListObservationItem), "DescriptionUid", "DescriptionUid"));
            // From here on ListObservationItem is the parent type and the related table the child;
            // the last two arguments are the update and delete rules, both None here.
            infos.Add("HMRuleObservationTestObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(HMRuleObservationTest), "ObservationItemUid", "ObservationItemUid", Rule.None, Rule.None));
            infos.Add("ListCP_GoalObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(ListCP_Goal), "ObservationItemUid", "ObservationItemUid", Rule.None, Rule.None));
            // Observation values refer to items through ObservationItemUid with no cascade, the
            // same None rules WriteRelations sets for this relation.
            infos.Add("ObservationValueObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(ObservationValue), "ObservationItemUid", "ObservationItemUid", Rule.None, Rule.None));
            infos.Add("PatientCP_GoalHistoryObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(PatientCP_GoalHistory), "ObservationItemUid", "ObservationItemUid", Rule.None, Rule.None));
            infos.Add("RelEduFormObservationItemObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(RelEduFormObservationItem), "ObservationItemUid", "ObservationItemUid", Rule.None, Rule.None));
            infos.Add("RelObservationCustomUserObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(RelObservationCustomUser), "ObservationItemUid", "ObservationItemUid", Rule.None, Rule.None));
            infos.Add("RelObservationItemDiseaseObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(RelObservationItemDisease), "ObservationItemUid", "ObservationItemUid", Rule.None, Rule.None));
            infos.Add("RelObservationItemDxTileConfigurationObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(RelObservationItemDxTileConfiguration), "ObservationItemUid", "ObservationItemUid", Rule.None, Rule.None));
            // Deleting an item cascades to its laboratory links; update is not cascaded.
            infos.Add("RelObservationItemLaboratoryObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(RelObservationItemLaboratory), "ObservationItemUid", "ObservationItemUid", Rule.None, Rule.Cascade));
            // Deletes cascade to RelObservationObservationItem rows as well, the same delete rule
            // WriteRelations sets for this relation.
            infos.Add("RelObservationObservationItemObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(RelObservationObservationItem), "ObservationItemUid", "ObservationItemUid", Rule.None, Rule.Cascade));
            infos.Add("RelPatientCP_HealthConcern_ObservationItemObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(RelPatientCP_HealthConcern_ObservationItem), "ObservationItemUid", "ObservationItemUid", Rule.None, Rule.None));
            // VitalMinMax is the only child that cascades both key updates and deletes.
            infos.Add("VitalMinMaxObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(VitalMinMax), "ObservationItemUid", "ObservationItemUid", Rule.Cascade, Rule.Cascade));
            // A view is listed as a child too, with None for both rules, as in WriteRelations.
            infos.Add("ViewObservationOrderObservationItemMissingObservationItem", new RelationInfo(Factory, typeof(ListObservationItem), typeof(ViewObservationOrderObservationItemMissing), "ObservationItemUid", "ObservationItemUid", Rule.None, Rule.None));
            // The sixteen keys added equal the sixteen names in the relations array.
            return infos;
        }

        /// <summary>
        /// New items get a freshly generated Guid key.
        /// </summary>
        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

        /// <summary>
        /// Columns.Add throws DuplicateNameException when a name already exists, so this method can
        /// run only once per table, unlike WriteRelations.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // column holds the most recently added DataColumn, so each setter that follows applies
            // to it.
            DataColumn column;
            // Unique plus the primary key set at the end keeps one row per ObservationItemUid.
            column = table.Columns.Add("ObservationItemUid", typeof(Guid));
            // Setting PrimaryKey at the end also makes this column non-nullable, on top of the
            // uniqueness set here.
            column.Unique = true;
            column = table.Columns.Add("ExternalID", typeof(String));
            // True here agrees with IsRequired returning false for ExternalID; its size limit of
            // 25 is kept in GetPropertyMaxSize, not on the column.
            column.AllowDBNull = true;
            // Columns with no AllowDBNull line keep the DataColumn default, which allows null; the
            // database rules come from IsRequired.
            column = table.Columns.Add("Inactive", typeof(Boolean)); 
            column = table.Columns.Add("Name", typeof(String));
            column = table.Columns.Add("Header", typeof(String));
            column.AllowDBNull = true;
            // Colwidth, ValueTypeID, DisplayTypeID and DataTypeID are Int16, which covers the
            // SMALLINT range of -32768 to 32767 exactly.
            column = table.Columns.Add("Colwidth", typeof(Int16));
            column.AllowDBNull = true;
            column = table.Columns.Add("ValueTypeID", typeof(Int16));
            column.AllowDBNull = true;
            column = table.Columns.Add("DisplayTypeID", typeof(Int16));
            column.AllowDBNull = true;
            column = table.Columns.Add("Measurement", typeof(String));
            column.AllowDBNull = true;
            // AllowMultiple is required and, like Inactive, has no AllowDBNull line of its own.
            column = table.Columns.Add("AllowMultiple", typeof(Boolean)); 
            column = table.Columns.Add("Notes", typeof(String));
            column.AllowDBNull = true;
            // IsVitals is also Boolean but, unlike Inactive and AllowMultiple, IsRequired reports
            // it as optional.
            column = table.Columns.Add("IsVitals", typeof(Boolean)); 
            column.AllowDBNull = true;
            // The three Guid foreign keys ControlTypeUid, LOINCUid and DescriptionUid are
            // nullable, so an item may lack any of its parents.
            column = table.Columns.Add("ControlTypeUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("LOINCUid", typeof(Guid));
            column.AllowDBNull = true;
            // SnomedConceptID is plain text capped at 50 by GetPropertyMaxSize; the Description
            // relation joins on DescriptionUid below, not on this column.
            column = table.Columns.Add("SnomedConceptID", typeof(String));
            column.AllowDBNull = true;
            column = table.Columns.Add("DescriptionUid", typeof(Guid));
            column.AllowDBNull = true;
            column = table.Columns.Add("DataTypeID", typeof(Int16));
            column.AllowDBNull = true;
            // Typed Int16 here though the database type is TINYINT, so values above 255 pass this
            // table but not the column.
            column = table.Columns.Add("UserDefined", typeof(Int16));
            // LastModifiedByUid is a Guid with no relation declared for it in this map.
            column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
            column.AllowDBNull = true;
            // LastModifiedDate is required and is the only column that GetPropertyDateTimeBehavior
            // marks Utc.
            column = table.Columns.Add("LastModifiedDate", typeof(DateTime)); 
            // Set after every column is added, since the key column must already exist.
            table.PrimaryKey = new DataColumn[] { table.Columns["ObservationItemUid"] };
        }

        /// <summary>
        /// Each relation is added only if it is not already in the DataSet and the other table is
        /// loaded, so calling this again or with tables missing skips quietly.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            // The same variable is reused for every relation below and is read only right after
            // its own Add.
            DataRelation relation;
            // Relation names follow "Parent*Child.Column"; other maps check the same names, so
            // renaming one adds a duplicate relation.
            if ((table.DataSet.Relations["ListLOINC*ListObservationItem.LOINCUid"] == null) && table.DataSet.Tables.Contains("ListLOINC"))
            {
                // Relations.Add with two columns also creates a unique constraint on the parent
                // column and a foreign key on the child. It throws ArgumentException if loaded
                // rows already break them. This entity's table is looked up by name rather than
                // through the table argument, so the DataSet must hold it as ListObservationItem.
                relation = table.DataSet.Relations.Add("ListLOINC*ListObservationItem.LOINCUid", table.DataSet.Tables["ListLOINC"].Columns["LOINCUid"] , table.DataSet.Tables["ListObservationItem"].Columns["LOINCUid"]);
                // Rule.None leaves child rows unchanged when a parent key changes or is deleted.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Both columns of a DataRelation must share a type, so ListControlType must carry a
            // Guid ControlTypeUid column to match the one added in WriteBasicSchema.
            if ((table.DataSet.Relations["ListControlType*ListObservationItem.ControlTypeUid"] == null) && table.DataSet.Tables.Contains("ListControlType"))
            {
                relation = table.DataSet.Relations.Add("ListControlType*ListObservationItem.ControlTypeUid", table.DataSet.Tables["ListControlType"].Columns["ControlTypeUid"] , table.DataSet.Tables["ListObservationItem"].Columns["ControlTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // MasterSnomedDescription is linked by DescriptionUid, the same column
            // GetRelationInfos uses for the Description relation.
            if ((table.DataSet.Relations["MasterSnomedDescription*ListObservationItem.DescriptionUid"] == null) && table.DataSet.Tables.Contains("MasterSnomedDescription"))
            {
                relation = table.DataSet.Relations.Add("MasterSnomedDescription*ListObservationItem.DescriptionUid", table.DataSet.Tables["MasterSnomedDescription"].Columns["DescriptionUid"] , table.DataSet.Tables["ListObservationItem"].Columns["DescriptionUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // From here on this table is the parent; its ObservationItemUid is already unique and
            // the primary key from WriteBasicSchema.
            if ((table.DataSet.Relations["ListObservationItem*HMRuleObservationTest.ObservationItemUid"] == null) && table.DataSet.Tables.Contains("HMRuleObservationTest"))
            {
                relation = table.DataSet.Relations.Add("ListObservationItem*HMRuleObservationTest.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"] , table.DataSet.Tables["HMRuleObservationTest"].Columns["ObservationItemUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["ListObservationItem*ListCP_Goal.ObservationItemUid"] == null) && table.DataSet.Tables.Contains("ListCP_Goal"))
            {
                relation = table.DataSet.Relations.Add("ListObservationItem*ListCP_Goal.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"] , table.DataSet.Tables["ListCP_Goal"].Columns["ObservationItemUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // While constraints are enforced, loaded ObservationValue rows whose
            // ObservationItemUid has no matching item make this Add throw, since the new foreign
            // key is checked against existing data.
            if ((table.DataSet.Relations["ListObservationItem*ObservationValue.ObservationItemUid"] == null) && table.DataSet.Tables.Contains("ObservationValue"))
            {
                relation = table.DataSet.Relations.Add("ListObservationItem*ObservationValue.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"] , table.DataSet.Tables["ObservationValue"].Columns["ObservationItemUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["ListObservationItem*PatientCP_GoalHistory.ObservationItemUid"] == null) && table.DataSet.Tables.Contains("PatientCP_GoalHistory"))
            {
                relation = table.DataSet.Relations.Add("ListObservationItem*PatientCP_GoalHistory.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"] , table.DataSet.Tables["PatientCP_GoalHistory"].Columns["ObservationItemUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["ListObservationItem*RelEduFormObservationItem.ObservationItemUid"] == null) && table.DataSet.Tables.Contains("RelEduFormObservationItem"))
            {
                relation = table.DataSet.Relations.Add("ListObservationItem*RelEduFormObservationItem.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"] , table.DataSet.Tables["RelEduFormObservationItem"].Columns["ObservationItemUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["ListObservationItem*RelObservationCustomUser.ObservationItemUid"] == null) && table.DataSet.Tables.Contains("RelObservationCustomUser"))
            {
                relation = table.DataSet.Relations.Add("ListObservationItem*RelObservationCustomUser.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"] , table.DataSet.Tables["RelObservationCustomUser"].Columns["ObservationItemUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["ListObservationItem*RelObservationItemDisease.ObservationItemUid"] == null) && table.DataSet.Tables.Contains("RelObservationItemDisease"))
            {
                relation = table.DataSet.Relations.Add("ListObservationItem*RelObservationItemDisease.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"] , table.DataSet.Tables["RelObservationItemDisease"].Columns["ObservationItemUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["ListObservationItem*RelObservationItemDxTileConfiguration.ObservationItemUid"] == null) && table.DataSet.Tables.Contains("RelObservationItemDxTileConfiguration"))
            {
                relation = table.DataSet.Relations.Add("ListObservationItem*RelObservationItemDxTileConfiguration.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"] , table.DataSet.Tables["RelObservationItemDxTileConfiguration"].Columns["ObservationItemUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations["ListObservationItem*RelObservationItemLaboratory.ObservationItemUid"] == null) && table.DataSet.Tables.Contains("RelObservationItemLaboratory"))
            {
                relation = table.DataSet.Relations.Add("ListObservationItem*RelObservationItemLaboratory.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"] , table.DataSet.Tables["RelObservationItemLaboratory"].Columns["ObservationItemUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Matches the cascade delete declared for this relation in GetRelationInfos.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            // Deleting a ListObservationItem row in the DataSet also deletes its
            // RelObservationObservationItem rows, as with the laboratory links above.
            if ((table.DataSet.Relations["ListObservationItem*RelObservationObservationItem.ObservationItemUid"] == null) && table.DataSet.Tables.Contains("RelObservationObservationItem"))
            {
                relation = table.DataSet.Relations.Add("ListObservationItem*RelObservationObservationItem.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"] , table.DataSet.Tables["RelObservationObservationItem"].Columns["ObservationItemUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if ((table.DataSet.Relations["ListObservationItem*RelPatientCP_HealthConcern_ObservationItem.ObservationItemUid"] == null) && table.DataSet.Tables.Contains("RelPatientCP_HealthConcern_ObservationItem"))
            {
                relation = table.DataSet.Relations.Add("ListObservationItem*RelPatientCP_HealthConcern_ObservationItem.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"] , table.DataSet.Tables["RelPatientCP_HealthConcern_ObservationItem"].Columns["ObservationItemUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // If an item row's ObservationItemUid changes, the matching VitalMinMax rows take the
            // new key; deleting the item removes them.
            if ((table.DataSet.Relations["ListObservationItem*VitalMinMax.ObservationItemUid"] == null) && table.DataSet.Tables.Contains("VitalMinMax"))
            {
                relation = table.DataSet.Relations.Add("ListObservationItem*VitalMinMax.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"] , table.DataSet.Tables["VitalMinMax"].Columns["ObservationItemUid"]);
                // Matches the cascade update and delete for VitalMinMax in GetRelationInfos.
                relation.ChildKeyConstraint.UpdateRule = Rule.Cascade;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            // The view's table is linked like any child table, and only when it has been loaded
            // into the DataSet.
            if ((table.DataSet.Relations["ListObservationItem*ViewObservationOrderObservationItemMissing.ObservationItemUid"] == null) && table.DataSet.Tables.Contains("ViewObservationOrderObservationItemMissing"))
            {
                relation = table.DataSet.Relations.Add("ListObservationItem*ViewObservationOrderObservationItemMissing.ObservationItemUid", table.DataSet.Tables["ListObservationItem"].Columns["ObservationItemUid"] , table.DataSet.Tables["ViewObservationOrderObservationItemMissing"].Columns["ObservationItemUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Linear match against columns; case-sensitive, so "name" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // Searches columns rather than attributes; the two arrays hold the same names, so the
            // result is the same either way. Example: HasColumn("Notes") returns true at the
            // eleventh entry.
            foreach (String c in columns)
            {
                // String == compares ordinally, so a null propName never matches and the loop ends
                // with false.
                if (c == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// The six required fields; all others accept null.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // A C# switch on a null string goes to default, so IsRequired(null) returns false
            // instead of throwing.
            switch (propName)
            {
                // The key is required even though new items receive it from the
                // NewGuidPkInitializer.
                case "ObservationItemUid": return true;
                case "Inactive": return true;
                case "Name": return true;
                case "AllowMultiple": return true;
                case "UserDefined": return true;
                case "LastModifiedDate": return true;
                default: return false;
            }
        }

        /// <summary>
        /// No property is hidden; the switch has only a default case.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }

        /// <summary>
        /// Always false, which agrees with the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;
            }
        }

        /// <summary>
        /// -1 means no size limit is enforced, as for Notes, which is TEXT.
        /// </summary>
        public override Int32 GetPropertyMaxSize(string propName) 
        {
            // The sizes are character limits for the VARCHAR columns named in GetPropertyTypeName;
            // every other name, including non-string ones, yields -1. Example: a 16-character
            // Header exceeds the 15 returned here.
            switch (propName)
            {
                case "ExternalID": return 25;
                case "Name": return 255;
                case "Header": return 15;
                case "Measurement": return 50;
                case "SnomedConceptID": return 50;
                default: return -1;
            }
        }

        /// <summary>
        /// No property declares a scale; every name gets -1, the same value GetPropertyPrecision
        /// returns for names it does not list.
        /// </summary>
        public override Int32 GetPropertyScale(string propName) 
        {
            switch (propName)
            {
                default: return -1;
            }
        }
        /// <summary>
        /// Precision in digits: SMALLINT columns get 5 and TINYINT gets 3.
        /// </summary>
        public override Int32 GetPropertyPrecision(string propName) 
        {
            // UserDefined gets 3 digits since TINYINT tops out at 255, while the SMALLINT columns
            // get 5 for values up to 32767.
            switch (propName)
            {
                case "Colwidth": return 5;
                case "ValueTypeID": return 5;
                case "DisplayTypeID": return 5;
                case "DataTypeID": return 5;
                case "UserDefined": return 3;
                default: return -1;
            }
        }

        /// <summary>
        /// Every name other than LastModifiedDate, including unknown ones, returns None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // Local times are converted to UTC on storage for this column only.
                case "LastModifiedDate": return DateTimeBehavior.Utc;
                default: return DateTimeBehavior.None;
            }
        }
        /// <summary>
        /// Unknown names throw instead of returning a default, unlike GetPropertyType.
        /// </summary>
        public override String GetPropertyTypeName(string propName)
        {
            // The SQL type names here must agree with GetPropertyType, for example
            // UNIQUEIDENTIFIER with Guid, BIT with Boolean and SMALLINT with Int16.
            switch (propName)
            {		   	
                case "ObservationItemUid": return "UNIQUEIDENTIFIER";
                case "ExternalID": return "VARCHAR";
                case "Inactive": return "BIT";
                case "Name": return "VARCHAR";
                case "Header": return "VARCHAR";
                case "Colwidth": return "SMALLINT";
                case "ValueTypeID": return "SMALLINT";
                case "DisplayTypeID": return "SMALLINT";
                case "Measurement": return "VARCHAR";
                case "AllowMultiple": return "BIT";
                case "Notes": return "TEXT";
                case "IsVitals": return "BIT";
                case "ControlTypeUid": return "UNIQUEIDENTIFIER";
                case "LOINCUid": return "UNIQUEIDENTIFIER";
                case "SnomedConceptID": return "VARCHAR";
                case "DescriptionUid": return "UNIQUEIDENTIFIER";
                case "DataTypeID": return "SMALLINT";
                case "UserDefined": return "TINYINT";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                case "LastModifiedDate": return "DATETIME";
                // The message appends the name; for a null name the text simply ends after the
                // word property.
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }

         
        /// <summary>
        /// The cases mirror the column types in WriteBasicSchema, so a type change for a column
        /// must be made in both places.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                // Each Guid case here corresponds to a UNIQUEIDENTIFIER in GetPropertyTypeName.
                case "ObservationItemUid": return (typeof(Guid));  
                case "ExternalID": return (typeof(String));
                case "Inactive": return (typeof(Boolean));
                case "Name": return (typeof(String));
                case "Header": return (typeof(String));
                case "Colwidth": return (typeof(Int16));
                case "ValueTypeID": return (typeof(Int16));
                case "DisplayTypeID": return (typeof(Int16));
                case "Measurement": return (typeof(String));
                case "AllowMultiple": return (typeof(Boolean));
                case "Notes": return (typeof(String));
                case "IsVitals": return (typeof(Boolean));
                case "ControlTypeUid": return (typeof(Guid));
                case "LOINCUid": return (typeof(Guid));
                case "SnomedConceptID": return (typeof(String));
                case "DescriptionUid": return (typeof(Guid));
                case "DataTypeID": return (typeof(Int16));
                // Int16 here while GetPropertyTypeName reports TINYINT, so the value range is
                // narrower in the database.
                case "UserDefined": return (typeof(Int16));
                case "LastModifiedByUid": return (typeof(Guid));
                case "LastModifiedDate": return (typeof(DateTime));  
               // Unlisted names fall through to the base map rather than throwing.
               default: return base.GetPropertyType(propName);
            }
        }
        /// <summary>
        /// Only the three parent foreign keys resolve to a relation; every other name returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            // A new RelationInfo is built on every call, so callers get separate objects with
            // equal arguments.
            switch (propName)
            {
                // Same arguments as the LOINC entry in GetRelationInfos: parent ListLOINC, child
                // ListObservationItem, joined on LOINCUid.
                case "LOINCUid": return new RelationInfo(Factory, typeof(ListLOINC), typeof(ListObservationItem), "LOINCUid", "LOINCUid");
                case "ControlTypeUid": return new RelationInfo(Factory, typeof(ListControlType), typeof(ListObservationItem), "ControlTypeUid", "ControlTypeUid");
                case "DescriptionUid": return new RelationInfo(Factory, typeof(MasterSnomedDescription), typeof(ListObservationItem), "DescriptionUid", "DescriptionUid");
                // ObservationItemUid also returns null here, though the child relations in
                // GetRelationInfos join on it.
                default: return null;
            }
        }
        /// <summary>
        /// No property has an XML root name, so every call throws.
        /// </summary>
        public override String GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default: throw new ApplicationException("Unable to find property " + propName);
            }
        }
    }
}
