/*
 * Describes to the Neo persistence layer how ListFormattingTemplate entities map onto a database
 * table and an ADO.NET DataSet. It gives the columns with their CLR and SQL types, size limits,
 * required fields, the primary key and seventeen named relations to other entities. Static arrays
 * back the Columns, Attributes and Relations properties, and the same column names reappear as
 * cases in the per-property switch methods, so a column change has to be made in each place.
 * GetRelationInfos and WriteRelations describe the same links twice: once as RelationInfo objects
 * keyed by relation name, and once as DataRelations added to the DataSet. WriteRelations looks up
 * columns by name, so WriteBasicSchema must already have built this table and the related tables
 * before it runs.
 */
namespace cyviRix.Prm.BusinessObject {
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Data;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.Runtime.CompilerServices;
    
    using Neo.Core;
    using Neo.Core.Util;
    using Neo.Framework;

    /// <summary>
    /// Column metadata is held as parallel static data. The columns and attributes arrays list the
    /// same twenty names in the same order, and IsRequired, GetPropertyType and GetPropertyTypeName
    /// repeat those names as switch cases.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ListFormattingTemplateMap : EntityMap {

        /// <summary>
        /// Wraps any sequence of entities in a new typed
        /// EntityObjectList&lt;ListFormattingTemplate&gt;. A null argument gives an empty list,
        /// never null. The add goes through the
        /// EntityObjectCollection&lt;ListFormattingTemplate&gt; view of the list, whose AddRange
        /// takes the IEnumerable&lt;IEntityObject&gt; argument as it is.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list) {
            EntityObjectList<ListFormattingTemplate> ret = new EntityObjectList<ListFormattingTemplate>();
            if (list != null) {
                ((EntityObjectCollection<ListFormattingTemplate>)ret).AddRange(list);
            }
            return ret;
        }
        
        /// <summary>
        /// ObjectType and ObjectTypeList name the entity type and list type that CreateEntityList
        /// builds, so they must change together with it.
        /// </summary>
        public override System.Type ObjectType { get { return typeof(ListFormattingTemplate); } }

        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<ListFormattingTemplate>); } }

        /// <summary>
        /// WriteRelations uses this same string when it looks up this table in the DataSet for the
        /// parent side of most relations.
        /// </summary>
        public override string TableName { get { return "ListFormattingTemplate"; } }

        /// <summary>
        /// The key is a single Guid column. WriteBasicSchema sets the same column as the DataTable
        /// primary key, and GetPkInitializer returns the initializer for it.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] {"FormattingTemplateUid"};
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        /// <summary>
        /// Holds twenty names in the order WriteBasicSchema adds the columns, and HasColumn
        /// searches this array. The Columns property returns the static array itself, so every
        /// caller shares one instance, and a write into it would change the map for all of them.
        /// </summary>
        private static readonly string[] columns = new string[] {"FormattingTemplateUid", "ExternalID", "Inactive", "Name"
                , "RootObjectType", "Template", "TemplateParameters", "FieldParameters", "Notes", "AttachmentTypeUid", "RequireAudit"
                , "QualifiesAsClinicalSummary", "UserDefined", "IsTextCompatible", "LastModifiedByUid", "LastModifiedDate", "AuxiliaryLinkToPrimaryFormattingTemplateUid"
                , "IsPersonNotification", "IsPersonNotificationConfigured", "IsReadOnly"};
        public override string[] Columns { get { return columns; } }

        /// <summary>
        /// Holds the same twenty names in the same order as columns. The two arrays are read
        /// independently, so an edit to one must be repeated in the other.
        /// </summary>
        private static readonly string[] attributes = new string[] {"FormattingTemplateUid", "ExternalID", "Inactive"
                , "Name", "RootObjectType", "Template", "TemplateParameters", "FieldParameters", "Notes"
                , "AttachmentTypeUid", "RequireAudit", "QualifiesAsClinicalSummary", "UserDefined", "IsTextCompatible"
                , "LastModifiedByUid", "LastModifiedDate", "AuxiliaryLinkToPrimaryFormattingTemplateUid", "IsPersonNotification"
                , "IsPersonNotificationConfigured", "IsReadOnly"};
        public override string[] Attributes { get { return attributes; } }

        /// <summary>
        /// Holds seventeen relation names, each matching a key that GetRelationInfos adds to its
        /// Hashtable.
        /// </summary>
        private static readonly string[] relations = new string[] { "AuxiliaryLinkToPrimaryFormattingTemplate", "AttachmentType"
                , "AttachmentFormattingTemplate", "CollectionStatusLevelEnteringLetterModel", "FinancialCenterStatementModel", "InsuranceCarrierEnglishFormattingTemplate"
                , "InsuranceCarrierSpanishFormattingTemplate", "ListFormattingTemplateAuxiliaryLinkToPrimaryFormattingTemplate", "ListUserSettingFormattingTemplate"
                , "ListUserSettingRxConsentFormattingTemplate", "ListUserSettingCheckoutPlanTemplate", "PracticeSettingsStatementModel", "RelDpnGroupOrderActionBodyFormattingTemplate"
                , "RelDpnGroupOrderActionHeaderFormattingTemplate", "RelDpnGroupOrderActionAttachmentAttachmentFormattingTemplate"
                , "RelPatientProviderCDAFormattingFormattingTemplate", "VisitCompleteNoteFormattingTemplate"};
        /// <summary>
        /// Like Columns and Attributes, this returns the shared static array rather than a copy.
        /// </summary>
        public override string[] Relations { get { return relations; } }

        /// <summary>
        /// These are empty arrays and an empty dictionary, so this map declares no unique indexes,
        /// no large properties and no extended properties.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        
        private static readonly string[] largeProperties = new string[0];

        private static readonly StringDictionary extendedProperties = new StringDictionary();

        public override string[] LargeProperties { get { return largeProperties; } }

        /// <summary>
        /// Left null, and ClassMapColumn below is null too, so this map declares no class-mapping
        /// column or values.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;

        public override IDictionary<object, System.Type> ClassMaps {
            get {
                return classMaps;
            }
        }

        /// <summary>
        /// This map describes a plain table: it is neither a view nor a UDF view, and it declares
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
        
        /// <summary>
        /// Returns null for any name, which agrees with the empty UniqueIndexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { return null; }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Builds a new Hashtable on every call, sized for its seventeen entries and keyed by the
        /// names in the relations array. Each RelationInfo gives the parent type, child type,
        /// parent key column and child column, in the same pairing WriteRelations uses. Where two
        /// Rule values follow, they match the UpdateRule and DeleteRule set on the corresponding
        /// DataRelation. Hashtable.Add throws on a repeated key, so each name can appear only once
        /// here.
        /// </summary>
        protected override IDictionary GetRelationInfos() {
            IDictionary relationInfos = new Hashtable(17);
            // The two entries without rules are the ones in which ListFormattingTemplate is the
            // child that holds the foreign key. In this entry, its own
            // AuxiliaryLinkToPrimaryFormattingTemplateUid refers to another template's
            // FormattingTemplateUid. GetPropertyRelationInfo builds the same two relations for
            // their foreign-key columns.
            relationInfos.Add("AuxiliaryLinkToPrimaryFormattingTemplate", new RelationInfo(Factory
                , typeof(ListFormattingTemplate), typeof(ListFormattingTemplate), "FormattingTemplateUid", "AuxiliaryLinkToPrimaryFormattingTemplateUid"));
            relationInfos.Add("AttachmentType", new RelationInfo(Factory, typeof(ListAttachmentType), typeof(ListFormattingTemplate)
                , "AttachmentTypeUid", "AttachmentTypeUid"));
            relationInfos.Add("AttachmentFormattingTemplate", new RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(Attachment)
                , "FormattingTemplateUid", "FormattingTemplateUid", Rule.None, Rule.None));
            relationInfos.Add("CollectionStatusLevelEnteringLetterModel", new RelationInfo(Factory, typeof(ListFormattingTemplate)
                , typeof(CollectionStatusLevel), "FormattingTemplateUid", "EnteringLetterModelUid", Rule.None, Rule.None));
            relationInfos.Add("FinancialCenterStatementModel", new RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(FinancialCenter)
                , "FormattingTemplateUid", "StatementModelUid", Rule.None, Rule.None));
            relationInfos.Add("InsuranceCarrierEnglishFormattingTemplate", new RelationInfo(Factory, typeof(ListFormattingTemplate)
                , typeof(InsuranceCarrier), "FormattingTemplateUid", "EnglishFormattingTemplateUid", Rule.None, Rule.None));
            relationInfos.Add("InsuranceCarrierSpanishFormattingTemplate", new RelationInfo(Factory, typeof(ListFormattingTemplate)
                , typeof(InsuranceCarrier), "FormattingTemplateUid", "SpanishFormattingTemplateUid", Rule.None, Rule.None));
            // Uses the same types and column pair as the first entry, but is registered under a
            // second name and carries explicit None rules.
            relationInfos.Add("ListFormattingTemplateAuxiliaryLinkToPrimaryFormattingTemplate", new RelationInfo(Factory, typeof(ListFormattingTemplate)
                , typeof(ListFormattingTemplate), "FormattingTemplateUid", "AuxiliaryLinkToPrimaryFormattingTemplateUid", Rule.None, Rule.None));
            relationInfos.Add("ListUserSettingFormattingTemplate", new RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(ListUserSetting)
                , "FormattingTemplateUid", "FormattingTemplateUid", Rule.None, Rule.None));
            relationInfos.Add("ListUserSettingRxConsentFormattingTemplate", new RelationInfo(Factory, typeof(ListFormattingTemplate)
                , typeof(ListUserSetting), "FormattingTemplateUid", "RxConsentFormattingTemplateUid", Rule.None, Rule.None));
            relationInfos.Add("ListUserSettingCheckoutPlanTemplate", new RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(ListUserSetting)
                , "FormattingTemplateUid", "CheckoutPlanTemplateUid", Rule.None, Rule.None));
            relationInfos.Add("PracticeSettingsStatementModel", new RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(PracticeSettings)
                , "FormattingTemplateUid", "StatementModelUid", Rule.None, Rule.None));
            relationInfos.Add("RelDpnGroupOrderActionBodyFormattingTemplate", new RelationInfo(Factory, typeof(ListFormattingTemplate)
                , typeof(RelDpnGroupOrderAction), "FormattingTemplateUid", "BodyFormattingTemplateUid", Rule.None, Rule.None));
            relationInfos.Add("RelDpnGroupOrderActionHeaderFormattingTemplate", new RelationInfo(Factory, typeof(ListFormattingTemplate)
                , typeof(RelDpnGroupOrderAction), "FormattingTemplateUid", "HeaderFormattingTemplateUid", Rule.None, Rule.None));
            relationInfos.Add("RelDpnGroupOrderActionAttachmentAttachmentFormattingTemplate", new RelationInfo(Factory, typeof(ListFormattingTemplate)
                , typeof(RelDpnGroupOrderActionAttachment), "FormattingTemplateUid", "AttachmentFormattingTemplateUid", Rule.None, Rule.None));
            relationInfos.Add("RelPatientProviderCDAFormattingFormattingTemplate", new RelationInfo(Factory, typeof(ListFormattingTemplate)
                , typeof(RelPatientProviderCDAFormatting), "FormattingTemplateUid", "FormattingTemplateUid", Rule.None, Rule.None));
            // This is the only entry whose delete rule is Rule.Cascade, matching the cascading
            // DeleteRule that WriteRelations puts on the VisitCompleteNote relation.
            relationInfos.Add("VisitCompleteNoteFormattingTemplate", new RelationInfo(Factory, typeof(ListFormattingTemplate)
                , typeof(VisitCompleteNote), "FormattingTemplateUid", "FormattingTemplateUid", Rule.None, Rule.Cascade));
            return relationInfos;
        }

        /// <summary>
        /// Returns a fresh initializer on every call, for the single Guid key column
        /// FormattingTemplateUid.
        /// </summary>
        public override IPkInitializer GetPkInitializer() {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the twenty columns in the order of the columns array, with the same CLR types that
        /// GetPropertyType reports. AllowDBNull is set only on the nine optional columns, which are
        /// exactly those IsRequired reports false for. DataColumn allows null by default, so the
        /// DataTable itself enforces non-null only on the key, through the PrimaryKey assignment at
        /// the end.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table) {
            {
                DataColumn column = table.Columns.Add("FormattingTemplateUid", typeof(System.Guid));
                // Assigning PrimaryKey at the end also makes this column unique and disallows null
                // in it.
                column.Unique = true;
            }
            {
                DataColumn column = table.Columns.Add("ExternalID", typeof(string));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("Inactive", typeof(bool));
            }
            {
                DataColumn column = table.Columns.Add("Name", typeof(string));
            }
            {
                DataColumn column = table.Columns.Add("RootObjectType", typeof(string));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("Template", typeof(string));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("TemplateParameters", typeof(string));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("FieldParameters", typeof(string));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("Notes", typeof(string));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("AttachmentTypeUid", typeof(System.Guid));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("RequireAudit", typeof(bool));
            }
            {
                DataColumn column = table.Columns.Add("QualifiesAsClinicalSummary", typeof(bool));
            }
            {
                // UserDefined is a short in memory while GetPropertyTypeName reports TINYINT; a
                // short holds every TINYINT value from 0 to 255.
                DataColumn column = table.Columns.Add("UserDefined", typeof(short));
            }
            {
                DataColumn column = table.Columns.Add("IsTextCompatible", typeof(bool));
            }
            {
                DataColumn column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            }
            {
                DataColumn column = table.Columns.Add("AuxiliaryLinkToPrimaryFormattingTemplateUid", typeof(System.Guid));
                column.AllowDBNull = true;
            }
            {
                DataColumn column = table.Columns.Add("IsPersonNotification", typeof(bool));
            }
            {
                DataColumn column = table.Columns.Add("IsPersonNotificationConfigured", typeof(bool));
            }
            {
                DataColumn column = table.Columns.Add("IsReadOnly", typeof(bool));
            }
            // The key is set only after all columns exist, because it is looked up by name in
            // table.Columns.
            table.PrimaryKey = new DataColumn[] {table.Columns["FormattingTemplateUid"]};
        }

        /// <summary>
        /// Adds one DataRelation per link to table.DataSet, named as Parent*Child.ChildColumn. For
        /// example, ListFormattingTemplate*Attachment.FormattingTemplateUid joins
        /// FormattingTemplateUid here to Attachment.FormattingTemplateUid. Each block runs only if
        /// no relation of that name exists yet and the other table is in the DataSet. The method
        /// can therefore run for each table in any order, and whichever call first finds both
        /// tables creates the relation. DataRelationCollection.Add would throw on a repeated name.
        /// </summary>
        protected override void WriteRelations(DataTable table) {
            System.Data.DataRelation relation;
            // This is a self-relation: both the parent and the child column are in
            // ListFormattingTemplate, so only this table needs to be present.
            if ((table.DataSet.Relations[("ListFormattingTemplate*ListFormattingTemplate.AuxiliaryLinkToPrimaryFormattingTemplateUid")] == null) 
                        && table.DataSet.Tables.Contains("ListFormattingTemplate")) {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*ListFormattingTemplate.AuxiliaryLinkToPrimaryFormattingTemplateUid"
                    , table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["ListFormattingTemplate"].Columns["AuxiliaryLinkToPrimaryFormattingTemplateUid"]);
                // Rule.None on the child key constraint means that changing or deleting a parent
                // key takes no action on the child rows.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Here ListFormattingTemplate is the child: its AttachmentTypeUid refers to the key of
            // ListAttachmentType.
            if ((table.DataSet.Relations[("ListAttachmentType*ListFormattingTemplate.AttachmentTypeUid")] == null) && table.DataSet.Tables.Contains("ListAttachmentType")) {
                relation = table.DataSet.Relations.Add("ListAttachmentType*ListFormattingTemplate.AttachmentTypeUid"
                    , table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["ListFormattingTemplate"].Columns["AttachmentTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[("ListFormattingTemplate*Attachment.FormattingTemplateUid")] == null) && table.DataSet.Tables.Contains(
                        "Attachment")) {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*Attachment.FormattingTemplateUid"
                    , table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["Attachment"].Columns["FormattingTemplateUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[("ListFormattingTemplate*CollectionStatusLevel.EnteringLetterModelUid")] == null) && table.DataSet.Tables.Contains(
                        "CollectionStatusLevel")) {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*CollectionStatusLevel.EnteringLetterModelUid"
                    , table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["CollectionStatusLevel"].Columns["EnteringLetterModelUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[("ListFormattingTemplate*FinancialCenter.StatementModelUid")] == null) && table.DataSet.Tables.Contains("FinancialCenter")) {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*FinancialCenter.StatementModelUid"
                    , table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["FinancialCenter"].Columns["StatementModelUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // InsuranceCarrier gets two separate relations, one for its English and one for its
            // Spanish template column. The three ListUserSetting and two RelDpnGroupOrderAction
            // relations below also share a pair of tables, so they need distinct names built from
            // the child column.
            if ((table.DataSet.Relations[("ListFormattingTemplate*InsuranceCarrier.EnglishFormattingTemplateUid")] == null) && table.DataSet.Tables.Contains("InsuranceCarrier")) {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*InsuranceCarrier.EnglishFormattingTemplateUid"
                    , table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["EnglishFormattingTemplateUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[("ListFormattingTemplate*InsuranceCarrier.SpanishFormattingTemplateUid")] == null) && table.DataSet.Tables.Contains("InsuranceCarrier")) {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*InsuranceCarrier.SpanishFormattingTemplateUid"
                    , table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["InsuranceCarrier"].Columns["SpanishFormattingTemplateUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[("ListFormattingTemplate*ListFormattingTemplate.AuxiliaryLinkToPrimaryFormattingTemplateUid")] == null) && table.DataSet.Tables.Contains("ListFormattingTemplate")) {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*ListFormattingTemplate.AuxiliaryLinkToPrimaryFormattingTemplateUid"
                    , table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["ListFormattingTemplate"].Columns["AuxiliaryLinkToPrimaryFormattingTemplateUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[("ListFormattingTemplate*ListUserSetting.FormattingTemplateUid")] == null) && table.DataSet.Tables.Contains("ListUserSetting")) {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*ListUserSetting.FormattingTemplateUid"
                    , table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["ListUserSetting"].Columns["FormattingTemplateUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[("ListFormattingTemplate*ListUserSetting.RxConsentFormattingTemplateUid")] == null) && table.DataSet.Tables.Contains("ListUserSetting")) {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*ListUserSetting.RxConsentFormattingTemplateUid"
                    , table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["ListUserSetting"].Columns["RxConsentFormattingTemplateUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[("ListFormattingTemplate*ListUserSetting.CheckoutPlanTemplateUid")] == null) && table.DataSet.Tables.Contains("ListUserSetting")) {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*ListUserSetting.CheckoutPlanTemplateUid"
                    , table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["ListUserSetting"].Columns["CheckoutPlanTemplateUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[("ListFormattingTemplate*PracticeSettings.StatementModelUid")] == null) && table.DataSet.Tables.Contains("PracticeSettings")) {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*PracticeSettings.StatementModelUid"
                    , table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["PracticeSettings"].Columns["StatementModelUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[("ListFormattingTemplate*RelDpnGroupOrderAction.BodyFormattingTemplateUid")] == null) && table.DataSet.Tables.Contains("RelDpnGroupOrderAction")) {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*RelDpnGroupOrderAction.BodyFormattingTemplateUid"
                    , table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["BodyFormattingTemplateUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[("ListFormattingTemplate*RelDpnGroupOrderAction.HeaderFormattingTemplateUid")] == null) && table.DataSet.Tables.Contains("RelDpnGroupOrderAction")) {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*RelDpnGroupOrderAction.HeaderFormattingTemplateUid"
                    , table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["RelDpnGroupOrderAction"].Columns["HeaderFormattingTemplateUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // RelDpnGroupOrderActionAttachment is a separate table from RelDpnGroupOrderAction, so
            // its presence is checked on its own.
            if ((table.DataSet.Relations[("ListFormattingTemplate*RelDpnGroupOrderActionAttachment.AttachmentFormattingTemplateUid")] == null) && table.DataSet.Tables.Contains("RelDpnGroupOrderActionAttachment")) {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*RelDpnGroupOrderActionAttachment.AttachmentFormattingTemplateUid"
                    , table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["RelDpnGroupOrderActionAttachment"].Columns["AttachmentFormattingTemplateUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[("ListFormattingTemplate*RelPatientProviderCDAFormatting.FormattingTemplateUid")] == null) && table.DataSet.Tables.Contains(
                        "RelPatientProviderCDAFormatting")) {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*RelPatientProviderCDAFormatting.FormattingTemplateUid"
                    , table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"], table.DataSet.Tables["RelPatientProviderCDAFormatting"].Columns["FormattingTemplateUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if ((table.DataSet.Relations[("ListFormattingTemplate*VisitCompleteNote.FormattingTemplateUid")] == null) && table.DataSet.Tables.Contains(
                        "VisitCompleteNote")) {
                relation = table.DataSet.Relations.Add("ListFormattingTemplate*VisitCompleteNote.FormattingTemplateUid", table.DataSet.Tables["ListFormattingTemplate"].Columns["FormattingTemplateUid"]
                    , table.DataSet.Tables["VisitCompleteNote"].Columns["FormattingTemplateUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // With a cascading delete, removing a template row in the DataSet also removes the
                // VisitCompleteNote rows whose FormattingTemplateUid refers to it. Changing the
                // key still takes no action on those rows.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
        }

        /// <summary>
        /// Runs a linear, case-sensitive search of the twenty column names. For example, "Name"
        /// gives true, while "name" and null both give false.
        /// </summary>
        public override bool HasColumn(string propName) {
            foreach (string col in columns) {
                if (col == propName) {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Returns true for the eleven non-nullable columns: the key, Name, LastModifiedDate,
        /// UserDefined and the seven bool columns. Any other name, unknown names included, gives
        /// false.
        /// </summary>
        public override bool IsRequired(string propName) {
            switch (propName) {
                case "FormattingTemplateUid":
                    return true;
                case "Inactive":
                    return true;
                case "Name":
                    return true;
                case "RequireAudit":
                    return true;
                case "QualifiesAsClinicalSummary":
                    return true;
                case "UserDefined":
                    return true;
                case "IsTextCompatible":
                    return true;
                case "LastModifiedDate":
                    return true;
                case "IsPersonNotification":
                    return true;
                case "IsPersonNotificationConfigured":
                    return true;
                case "IsReadOnly":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns false whatever the name, so no property of this map is hidden.
        /// </summary>
        public override bool IsHidden(string propName) {
            return false;
        }

        /// <summary>
        /// Returns false for every name, which agrees with the empty LargeProperties array.
        /// </summary>
        public override bool IsLargeProperty(string propName) {
            return false;
        }

        /// <summary>
        /// Gives length limits for the three VARCHAR columns: 25 for ExternalID, 50 for Name and
        /// 256 for RootObjectType. Every other name returns -1, including the TEXT columns, the
        /// non-string columns and unknown names.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) {
            switch (propName) {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 50;
                case "RootObjectType":
                    return 256;
            }
            return -1;
        }

        /// <summary>
        /// No property declares a scale, so -1 comes back for every name.
        /// </summary>
        public override int GetPropertyScale(string propName) {
            return -1;
        }

        /// <summary>
        /// A precision of 3 matches the digit count of the largest TINYINT value, 255. Every other
        /// name returns -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) {
            switch (propName) {
                case "UserDefined":
                    return 3;
            }
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            switch (propName) {
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Gives the SQL column type of each of the twenty columns. It pairs with GetPropertyType
        /// as follows: UNIQUEIDENTIFIER to Guid, VARCHAR and TEXT to string, BIT to bool, TINYINT
        /// to short, and DATETIME to DateTime. Unlike GetPropertyType, an unknown name throws
        /// ApplicationException instead of falling back to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName) {
            switch (propName) {
                case "FormattingTemplateUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Inactive":
                    return "BIT";
                case "Name":
                    return "VARCHAR";
                case "RootObjectType":
                    return "VARCHAR";
                case "Template":
                    return "TEXT";
                case "TemplateParameters":
                    return "TEXT";
                case "FieldParameters":
                    return "TEXT";
                case "Notes":
                    return "TEXT";
                case "AttachmentTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "RequireAudit":
                    return "BIT";
                case "QualifiesAsClinicalSummary":
                    return "BIT";
                case "UserDefined":
                    return "TINYINT";
                case "IsTextCompatible":
                    return "BIT";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                case "LastModifiedDate":
                    return "DATETIME";
                case "AuxiliaryLinkToPrimaryFormattingTemplateUid":
                    return "UNIQUEIDENTIFIER";
                case "IsPersonNotification":
                    return "BIT";
                case "IsPersonNotificationConfigured":
                    return "BIT";
                case "IsReadOnly":
                    return "BIT";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Returns the same CLR types that WriteBasicSchema gives the DataColumns. Any name outside
        /// the twenty columns is passed to the base EntityMap implementation.
        /// </summary>
        public override System.Type GetPropertyType(string propName) {
            switch (propName) {
                case "FormattingTemplateUid":
                    return typeof(System.Guid);
                case "ExternalID":
                    return typeof(string);
                case "Inactive":
                    return typeof(bool);
                case "Name":
                    return typeof(string);
                case "RootObjectType":
                    return typeof(string);
                case "Template":
                    return typeof(string);
                case "TemplateParameters":
                    return typeof(string);
                case "FieldParameters":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "AttachmentTypeUid":
                    return typeof(System.Guid);
                case "RequireAudit":
                    return typeof(bool);
                case "QualifiesAsClinicalSummary":
                    return typeof(bool);
                case "UserDefined":
                    return typeof(short);
                case "IsTextCompatible":
                    return typeof(bool);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "AuxiliaryLinkToPrimaryFormattingTemplateUid":
                    return typeof(System.Guid);
                case "IsPersonNotification":
                    return typeof(bool);
                case "IsPersonNotificationConfigured":
                    return typeof(bool);
                case "IsReadOnly":
                    return typeof(bool);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Only this table's two foreign-key columns have a relation here. Each call builds a new
        /// RelationInfo with the same types and columns as the
        /// AuxiliaryLinkToPrimaryFormattingTemplate or AttachmentType entry of GetRelationInfos.
        /// Every other name returns null, including FormattingTemplateUid, which other tables
        /// reference.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            switch (propName) {
                case "AuxiliaryLinkToPrimaryFormattingTemplateUid":
                    return new RelationInfo(Factory, typeof(ListFormattingTemplate), typeof(ListFormattingTemplate)
                        , "FormattingTemplateUid", "AuxiliaryLinkToPrimaryFormattingTemplateUid");
                case "AttachmentTypeUid":
                    return new RelationInfo(Factory, typeof(ListAttachmentType), typeof(ListFormattingTemplate), "AttachmentTypeUid", "AttachmentTypeUid");
            }
            return null;
        }

        public override string GetXmlPropertyRootName(string propName) {
            switch (propName) {
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
