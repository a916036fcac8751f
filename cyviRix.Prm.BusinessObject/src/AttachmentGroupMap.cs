/*
 * Describes the AttachmentGroup table to the Neo mapping layer, covering its columns, key,
 * property types, required flags and links to other tables. Static arrays back most property
 * overrides, so every instance shares one set of metadata. GetRelationInfos describes the seven
 * relations by the names in the relations array. WriteBasicSchema builds the DataTable columns and
 * key, and WriteRelations then links that table to any related tables already in the same DataSet,
 * using the columns the schema step added. Per-property lookups answer by name and fall back to a
 * default for unknown names, except GetPropertyTypeName and GetXmlPropertyRootName, which throw.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Collections.Generic;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Holds no per-instance state; each member returns a constant or a newly built object, so
    /// instances behave identically.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class AttachmentGroupMap : Neo.Framework.EntityMap
    {
        /// <summary>
        /// Wraps the given objects in a typed AttachmentGroup list; a null argument yields an empty
        /// list rather than an exception.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            var result = new Neo.Framework.EntityObjectList<AttachmentGroup>();
            if (list != null)
            {
                result.AddRange(list);
            }
            return result;
        }

        /// <summary>
        /// Single key column; it must match the PrimaryKey set at the end of WriteBasicSchema and
        /// the Guid produced by GetPkInitializer.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "AttachmentGroupUid" };
        public override System.Type ObjectType { get { return typeof(AttachmentGroup); } }
        public override System.Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<AttachmentGroup>); } }
        public override string TableName { get { return "AttachmentGroup"; } }
        public override string[] PrimaryKeyColumns { get { return AttachmentGroupMap.pkcolumns; } }
        /// <summary>
        /// Column names here must stay in step with WriteBasicSchema, GetPropertyTypeName and
        /// GetPropertyType, since HasColumn answers only from this array.
        /// </summary>
        private static readonly string[] columns = new string[] { "AttachmentGroupUid", "AttachmentTypeUid", "Inactive", "Name", "Notes", "UserDefined", "StrikeOut", "StrikeOutNotes", "EffectiveDate", "LastModifiedDate", "LastModifiedByUid" };
        public override string[] Columns { get { return AttachmentGroupMap.columns; } }
        private static readonly string[] attributes = new string[] { "AttachmentGroupUid", "AttachmentTypeUid", "Inactive", "Name", "Notes", "UserDefined", "StrikeOut", "StrikeOutNotes", "EffectiveDate", "LastModifiedDate", "LastModifiedByUid" };
        public override string[] Attributes { get { return AttachmentGroupMap.attributes; } }
        /// <summary>
        /// Each name must match a key added in GetRelationInfos. "AttachmentType" is the one
        /// relation where AttachmentGroup is the child; in every other relation AttachmentGroup is
        /// the parent.
        /// </summary>
        private static readonly string[] relations = new string[] { "AttachmentType", "AttachmentAttachmentGroup", "ListLetterAttachmentGroup", "ListLetterModelAttachmentGroup", "ListPracticeFormAttachmentGroup", "RecordDisclosureAuditAttachmentGroup", "RelAttachmentGroupAttachmentGroup" };
        public override string[] Relations { get { return AttachmentGroupMap.relations; } }
        /// <summary>
        /// With no unique indexes declared, GetUniqueIndexColumns returns null for every name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        public override string[] LargeProperties { get { return AttachmentGroupMap.largeProperties; } }
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// A null class map together with a null ClassMapColumn means rows of this table map to the
        /// single AttachmentGroup type.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return AttachmentGroupMap.classMaps; } }
        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix
        {
            get { return @""; }
        }

        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return AttachmentGroupMap.uniqueindexes; }
        }

        /// <summary>
        /// Returns null for any index name, consistent with the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return AttachmentGroupMap.extendedProperties; }
        }
        /// <summary>
        /// Builds a fresh table keyed by relation name; capacity 7 matches the seven entries, and
        /// Hashtable.Add throws on a duplicate key. The first entry uses the five-argument
        /// constructor with ListAttachmentType as parent. Each other entry passes an update rule of
        /// None and a delete rule: Cascade for Attachment, SetNull for RecordDisclosureAudit, and
        /// None for the rest.
        /// </summary>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary dict = new Hashtable(7);
            dict.Add("AttachmentType", new RelationInfo(Factory, typeof(ListAttachmentType), typeof(AttachmentGroup), "AttachmentTypeUid", "AttachmentTypeUid"));
            dict.Add("AttachmentAttachmentGroup", new RelationInfo(Factory, typeof(AttachmentGroup), typeof(Attachment), "AttachmentGroupUid", "AttachmentGroupUid", System.Data.Rule.None, System.Data.Rule.Cascade));
            dict.Add("ListLetterAttachmentGroup", new RelationInfo(Factory, typeof(AttachmentGroup), typeof(ListLetter), "AttachmentGroupUid", "AttachmentGroupUid", System.Data.Rule.None, System.Data.Rule.None));
            dict.Add("ListLetterModelAttachmentGroup", new RelationInfo(Factory, typeof(AttachmentGroup), typeof(ListLetterModel), "AttachmentGroupUid", "AttachmentGroupUid", System.Data.Rule.None, System.Data.Rule.None));
            dict.Add("ListPracticeFormAttachmentGroup", new RelationInfo(Factory, typeof(AttachmentGroup), typeof(ListPracticeForm), "AttachmentGroupUid", "AttachmentGroupUid", System.Data.Rule.None, System.Data.Rule.None));
            dict.Add("RecordDisclosureAuditAttachmentGroup", new RelationInfo(Factory, typeof(AttachmentGroup), typeof(RecordDisclosureAudit), "AttachmentGroupUid", "AttachmentGroupUid", System.Data.Rule.None, System.Data.Rule.SetNull));
            dict.Add("RelAttachmentGroupAttachmentGroup", new RelationInfo(Factory, typeof(AttachmentGroup), typeof(RelAttachmentGroup), "AttachmentGroupUid", "AttachmentGroupUid", System.Data.Rule.None, System.Data.Rule.None));
            return dict;
        }

        /// <summary>
        /// Supplies a new Guid for the AttachmentGroupUid of each newly created object.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            // Column types here are DataTable storage types and can differ from GetPropertyType,
            // as EffectiveDate does.
            DataColumn column = table.Columns.Add("AttachmentGroupUid", typeof(System.Guid));
            column.Unique = true;

            column = table.Columns.Add("AttachmentTypeUid", typeof(System.Guid));
            column.AllowDBNull = true;

            // DataColumn.AllowDBNull defaults to true, so Inactive, UserDefined, StrikeOut and
            // LastModifiedDate still accept DBNull at the DataTable level; only IsRequired marks
            // them as required.
            column = table.Columns.Add("Inactive", typeof(bool));

            column = table.Columns.Add("Name", typeof(string));
            column.AllowDBNull = true;

            column = table.Columns.Add("Notes", typeof(string));
            column.AllowDBNull = true;

            // Stored as short while GetPropertyTypeName reports TINYINT and GetPropertyPrecision
            // reports 3 digits; TINYINT's range of 0 to 255 fits in a short.
            column = table.Columns.Add("UserDefined", typeof(short));

            column = table.Columns.Add("StrikeOut", typeof(bool));

            column = table.Columns.Add("StrikeOutNotes", typeof(string));
            column.AllowDBNull = true;

            // Held as DateTime in the table, though GetPropertyType reports NeoDate and the type
            // name is DATE.
            column = table.Columns.Add("EffectiveDate", typeof(System.DateTime));
            column.AllowDBNull = true;

            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));

            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            column.AllowDBNull = true;

            // Assigning PrimaryKey also makes the key column non-nullable and unique, on top of
            // the Unique flag set earlier.
            table.PrimaryKey = new DataColumn[] {table.Columns["AttachmentGroupUid"]};
        }

        /// <summary>
        /// Reads table.DataSet, so the table must already belong to a DataSet, and it looks up the
        /// AttachmentGroup table there by name. Each block runs only when its relation name is not
        /// yet present and the other table exists, so repeated calls add nothing twice and pick up
        /// tables added since the last call. Relation names follow the pattern Parent*Child.Column.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            DataRelation relation;

            if (table.DataSet.Relations["ListAttachmentType*AttachmentGroup.AttachmentTypeUid"] == null && table.DataSet.Tables.Contains("ListAttachmentType"))
            {
                // Here AttachmentGroup is the child: ListAttachmentType.AttachmentTypeUid is the
                // parent column and AttachmentGroup.AttachmentTypeUid the child column.
                relation = table.DataSet.Relations.Add("ListAttachmentType*AttachmentGroup.AttachmentTypeUid", table.DataSet.Tables["ListAttachmentType"].Columns["AttachmentTypeUid"], table.DataSet.Tables["AttachmentGroup"].Columns["AttachmentTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["AttachmentGroup*Attachment.AttachmentGroupUid"] == null && table.DataSet.Tables.Contains("Attachment"))
            {
                // DataRelationCollection.Add with parent and child columns also creates a
                // ForeignKeyConstraint on the child table; ChildKeyConstraint is that constraint,
                // whose rules are set next.
                relation = table.DataSet.Relations.Add("AttachmentGroup*Attachment.AttachmentGroupUid", table.DataSet.Tables["AttachmentGroup"].Columns["AttachmentGroupUid"], table.DataSet.Tables["Attachment"].Columns["AttachmentGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // With Cascade, deleting an AttachmentGroup row in the DataSet also deletes its
                // Attachment rows, matching the delete rule in GetRelationInfos.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }
            if (table.DataSet.Relations["AttachmentGroup*ListLetter.AttachmentGroupUid"] == null && table.DataSet.Tables.Contains("ListLetter"))
            {
                relation = table.DataSet.Relations.Add("AttachmentGroup*ListLetter.AttachmentGroupUid", table.DataSet.Tables["AttachmentGroup"].Columns["AttachmentGroupUid"], table.DataSet.Tables["ListLetter"].Columns["AttachmentGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // Rule.None takes no action on ListLetter rows when their AttachmentGroup row is
                // updated or deleted.
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["AttachmentGroup*ListLetterModel.AttachmentGroupUid"] == null && table.DataSet.Tables.Contains("ListLetterModel"))
            {
                relation = table.DataSet.Relations.Add("AttachmentGroup*ListLetterModel.AttachmentGroupUid", table.DataSet.Tables["AttachmentGroup"].Columns["AttachmentGroupUid"], table.DataSet.Tables["ListLetterModel"].Columns["AttachmentGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["AttachmentGroup*ListPracticeForm.AttachmentGroupUid"] == null && table.DataSet.Tables.Contains("ListPracticeForm"))
            {
                relation = table.DataSet.Relations.Add("AttachmentGroup*ListPracticeForm.AttachmentGroupUid", table.DataSet.Tables["AttachmentGroup"].Columns["AttachmentGroupUid"], table.DataSet.Tables["ListPracticeForm"].Columns["AttachmentGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["AttachmentGroup*RecordDisclosureAudit.AttachmentGroupUid"] == null && table.DataSet.Tables.Contains("RecordDisclosureAudit"))
            {
                relation = table.DataSet.Relations.Add("AttachmentGroup*RecordDisclosureAudit.AttachmentGroupUid", table.DataSet.Tables["AttachmentGroup"].Columns["AttachmentGroupUid"], table.DataSet.Tables["RecordDisclosureAudit"].Columns["AttachmentGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                // With SetNull, deleting an AttachmentGroup row sets AttachmentGroupUid to DBNull
                // in related RecordDisclosureAudit rows instead of removing them.
                relation.ChildKeyConstraint.DeleteRule = Rule.SetNull;
            }
            if (table.DataSet.Relations["AttachmentGroup*RelAttachmentGroup.AttachmentGroupUid"] == null && table.DataSet.Tables.Contains("RelAttachmentGroup"))
            {
                relation = table.DataSet.Relations.Add("AttachmentGroup*RelAttachmentGroup.AttachmentGroupUid", table.DataSet.Tables["AttachmentGroup"].Columns["AttachmentGroupUid"], table.DataSet.Tables["RelAttachmentGroup"].Columns["AttachmentGroupUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            
        }

        /// <summary>
        /// Linear, case-sensitive scan of the columns array: "Name" gives true, "name" or a
        /// relation name such as "AttachmentType" gives false.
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
        /// These five names are exactly the columns that WriteBasicSchema leaves without an
        /// explicit AllowDBNull = true; any other or unknown name gives false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "AttachmentGroupUid":
                case "Inactive":
                case "UserDefined":
                case "StrikeOut":
                case "LastModifiedDate":
                        return true;
                default:
                        return false;
            }

        }

        /// <summary>
        /// Every name, known or not, gives false.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            switch(propName)
            {
                default:
                        return false;
            }

        }

        /// <summary>
        /// Every name gives false, consistent with the empty largeProperties array.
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
        /// Returns -1 for every name, including the text columns.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                default:
                        return -1;
            }
            
            
        }

        /// <summary>
        /// Returns -1 for every name.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                        return -1;
            }
            
            
        }

        /// <summary>
        /// Only UserDefined reports a precision, 3; every other name, known or not, gives -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "UserDefined":
                        return 3;
                default:
                        return -1;
            }
            
            
        }

        /// <summary>
        /// Both branches return None, so every name, including LastModifiedDate, yields
        /// DateTimeBehavior.None.
        /// </summary>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                        return Neo.Core.DateTimeBehavior.None;
                default:
                        return Neo.Core.DateTimeBehavior.None;
            }
            
            
        }

        /// <summary>
        /// Maps each column to its database type name, for example "Notes" to "TEXT" and
        /// "UserDefined" to "TINYINT". An unknown name throws ApplicationException instead of
        /// falling back as GetPropertyType does.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "AttachmentGroupUid":
                        return "UNIQUEIDENTIFIER";
                case "AttachmentTypeUid":
                        return "UNIQUEIDENTIFIER";
                case "Inactive":
                        return "BIT";
                case "Name":
                        return "TEXT";
                case "Notes":
                        return "TEXT";
                case "UserDefined":
                        return "TINYINT";
                case "StrikeOut":
                        return "BIT";
                case "StrikeOutNotes":
                        return "TEXT";
                case "EffectiveDate":
                        return "DATE";
                case "LastModifiedDate":
                        return "DATETIME";
                case "LastModifiedByUid":
                        return "UNIQUEIDENTIFIER";
                default:
                        throw new System.ApplicationException("Unable to find property " + propName);
            }
            
            
        }

        /// <summary>
        /// Returns the CLR type callers see; EffectiveDate gives NeoDate even though its DataTable
        /// column is DateTime. Names not listed are passed to the base map.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "AttachmentGroupUid":
                        return typeof(System.Guid);
                case "AttachmentTypeUid":
                        return typeof(System.Guid);
                case "Inactive":
                        return typeof(bool);
                case "Name":
                        return typeof(string);
                case "Notes":
                        return typeof(string);
                case "UserDefined":
                        return typeof(short);
                case "StrikeOut":
                        return typeof(bool);
                case "StrikeOutNotes":
                        return typeof(string);
                case "EffectiveDate":
                        return typeof(NeoDate);
                case "LastModifiedDate":
                        return typeof(System.DateTime);
                case "LastModifiedByUid":
                        return typeof(System.Guid);
                default:
                        return base.GetPropertyType(propName);
            }
            
            
        }

        /// <summary>
        /// Only the foreign-key property AttachmentTypeUid has a relation, built with the same
        /// arguments as the "AttachmentType" entry in GetRelationInfos; a new RelationInfo is
        /// created on each call. Any other name gives null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                case "AttachmentTypeUid":
                        return new Neo.Core.Util.RelationInfo(Factory, typeof(ListAttachmentType), typeof(AttachmentGroup), "AttachmentTypeUid", "AttachmentTypeUid");
                default:
                        return null;
            }

        }

        /// <summary>
        /// Has no case, so every name, including real columns, throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                        throw new System.ApplicationException("Unable to find property " + propName);
            }

        }
    }
}
