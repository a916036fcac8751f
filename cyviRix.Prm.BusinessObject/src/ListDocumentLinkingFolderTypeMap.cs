/*
 * Describes the ListDocumentLinkingFolderType table to the Neo framework: column and attribute
 * names, the Guid primary key, SQL type names, sizes, precision, required flags and one relation
 * to UnlinkedDocument. WriteBasicSchema builds the DataTable columns and primary key, and
 * WriteRelations then adds the ADO.NET DataRelation, but only once the UnlinkedDocument table is
 * already in the same DataSet. GetRelationInfos supplies the relation info that the entity
 * constructor fetches by name. The per-property lookups switch on the exact, case-sensitive column
 * name, and for unknown names they return a neutral value, defer to EntityMap or throw, depending
 * on the method.
 */
namespace cyviRix.Prm.BusinessObject
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ListDocumentLinkingFolderTypeMap : global::Neo.Framework.EntityMap
    {
        /// <summary>
        /// A null input yields an empty list, not null.
        /// </summary>
        public override global::Neo.Core.IEntityObjectList CreateEntityList(global::System.Collections.Generic.IEnumerable<global::Neo.Core.IEntityObject> list)
        {
            // The list type matches ObjectTypeList, and a new list is built on every call.
            global::Neo.Framework.EntityObjectList<ListDocumentLinkingFolderType> result = new global::Neo.Framework.EntityObjectList<ListDocumentLinkingFolderType>();
            if (list != null) {
                // Items are added in the order the input enumerates them.
                result.AddRange(list);
            }
            return result;
        }

        #region Constants
        /// <summary>
        /// The single key column, made the DataTable primary key at the end of WriteBasicSchema.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { @"DocumentLinkingFolderTypeUid" };
        /// <summary>
        /// Twelve names in the order WriteBasicSchema adds them; HasColumn scans this array.
        /// </summary>
        private static readonly string[] columns = new string[] { @"DocumentLinkingFolderTypeUid", @"ExternalID", @"Name", @"Notes", @"DeleteImportedFiles", @"MaxFilesToProcess", @"DefaultDocumentName", @"DefaultCheckApprovalMessage", @"Inactive", @"UserDefined", @"LastModifiedDate", @"LastModifiedByUid" };
        /// <summary>
        /// Same twelve names as columns, so every column is exposed as an attribute under the same
        /// name.
        /// </summary>
        private static readonly string[] attributes = new string[] { @"DocumentLinkingFolderTypeUid", @"ExternalID", @"Name", @"Notes", @"DeleteImportedFiles", @"MaxFilesToProcess", @"DefaultDocumentName", @"DefaultCheckApprovalMessage", @"Inactive", @"UserDefined", @"LastModifiedDate", @"LastModifiedByUid" };
        /// <summary>
        /// This name is the key GetRelationInfos stores and the entity constructor looks up.
        /// </summary>
        private static readonly string[] relations = new string[] { @"UnlinkedDocumentDocumentLinkingFolderType" };
        /// <summary>
        /// No unique indexes besides the primary key, so GetUniqueIndexColumns always returns null.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// Static: one dictionary is shared by every map instance, so an entry added through
        /// ExtendedProperties is seen by all of them.
        /// </summary>
        private static readonly global::System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();
        /// <summary>
        /// ClassMaps returns this null, alongside the null ClassMapColumn.
        /// </summary>
        private static readonly global::System.Collections.Generic.IDictionary<object, global::System.Type> classMaps = null;
        #endregion

        #region Properties
        /// <summary>
        /// The entity type; its base class passes this same type to EntityObject as the generic
        /// argument.
        /// </summary>
        public override global::System.Type ObjectType { get { return typeof(global::cyviRix.Prm.BusinessObject.ListDocumentLinkingFolderType); } }

        public override global::System.Type ObjectTypeList { get { return typeof(global::Neo.Framework.EntityObjectList<global::cyviRix.Prm.BusinessObject.ListDocumentLinkingFolderType>); } }

        /// <summary>
        /// WriteRelations looks this table up in the DataSet by the same literal, so the two
        /// strings must stay equal.
        /// </summary>
        public override string TableName { get { return @"ListDocumentLinkingFolderType"; } }

        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        public override string[] Columns { get { return columns; } }

        public override string[] Attributes { get { return attributes; } }

        public override string[] Relations { get { return relations; } }

        public override string[] LargeProperties { get { return largeProperties; } }

        public override global::System.Collections.Generic.IDictionary<object, global::System.Type> ClassMaps { get { return classMaps; } }

        public override bool IsView { get { return false; } }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }

        public override bool CustomInsertCommand { get { return false; } }

        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return @""; } }

        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch (uniqueIndex) {
                default:
                    return null;
            }
        }

        public override global::System.Collections.Specialized.StringDictionary ExtendedProperties { get { return extendedProperties; } }
        #endregion

        /// <summary>
        /// Builds a new Hashtable on each call, holding the single named relation.
        /// </summary>
        protected override global::System.Collections.IDictionary GetRelationInfos()
        {
            // Sized for the one relation this table has.
            global::System.Collections.IDictionary result = new global::System.Collections.Hashtable(1);
            // One-to-many link joined on DocumentLinkingFolderTypeUid on both sides, with no
            // cascade on update or delete.
            result.Add(@"UnlinkedDocumentDocumentLinkingFolderType", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListDocumentLinkingFolderType), typeof(UnlinkedDocument), "DocumentLinkingFolderTypeUid", "DocumentLinkingFolderTypeUid", global::System.Data.Rule.None, global::System.Data.Rule.None));
            return result;
        }

        public override global::Neo.Core.IPkInitializer GetPkInitializer()
        {
            // New keys come from a new Guid, which fits the Guid column of the primary key.
            return new global::Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Columns are added in the order of the columns array; AllowDBNull is set explicitly only
        /// on the four optional columns.
        /// </summary>
        protected override void WriteBasicSchema(global::System.Data.DataTable table)
        {
            {
                global::System.Data.DataColumn column = table.Columns.Add("DocumentLinkingFolderTypeUid", typeof(global::System.Guid));
                // Unique together with the primary key below, so a duplicate Guid in the same
                // table throws on add.
                column.Unique = true;
            }
            {
                // Optional, with the 25-character limit GetPropertyMaxSize reports; the DataColumn
                // itself sets no MaxLength.
                global::System.Data.DataColumn column = table.Columns.Add("ExternalID", typeof(string));
                column.AllowDBNull = true;
            }
            {
                // Required columns keep the ADO.NET default AllowDBNull = true; IsRequired and
                // IsComplete enforce them, not the DataTable.
                global::System.Data.DataColumn column = table.Columns.Add("Name", typeof(string));
            }
            {
                global::System.Data.DataColumn column = table.Columns.Add("Notes", typeof(string));
                column.AllowDBNull = true;
            }
            {
                // Required Boolean column; new entity rows get false from the entity constructor,
                // not from a DataColumn default.
                global::System.Data.DataColumn column = table.Columns.Add("DeleteImportedFiles", typeof(global::System.Boolean));
            }
            {
                global::System.Data.DataColumn column = table.Columns.Add("MaxFilesToProcess", typeof(global::System.Int32));
            }
            {
                global::System.Data.DataColumn column = table.Columns.Add("DefaultDocumentName", typeof(string));
                column.AllowDBNull = true;
            }
            {
                global::System.Data.DataColumn column = table.Columns.Add("DefaultCheckApprovalMessage", typeof(global::System.Boolean));
            }
            {
                global::System.Data.DataColumn column = table.Columns.Add("Inactive", typeof(global::System.Boolean));
            }
            {
                global::System.Data.DataColumn column = table.Columns.Add("UserDefined", typeof(global::System.Int16));
            }
            {
                // Holds the UTC values written by the entity's LastModifiedDate setter;
                // DateTimeMode is left at its ADO.NET default.
                global::System.Data.DataColumn column = table.Columns.Add("LastModifiedDate", typeof(global::System.DateTime));
            }
            {
                global::System.Data.DataColumn column = table.Columns.Add("LastModifiedByUid", typeof(global::System.Guid));
                column.AllowDBNull = true;
            }
            // Setting PrimaryKey also sets AllowDBNull to false and Unique to true on the column,
            // so a row with a DBNull key cannot be added to the table.
            table.PrimaryKey = new global::System.Data.DataColumn[] { table.Columns["DocumentLinkingFolderTypeUid"] };
        }

        protected override void WriteRelations(global::System.Data.DataTable table)
        {
            // The relation is added only once and only when the UnlinkedDocument table is already
            // in the DataSet; loading that table later leaves the two unlinked here.
            if (table.DataSet.Relations["ListDocumentLinkingFolderType*UnlinkedDocument.DocumentLinkingFolderTypeUid"] == null && table.DataSet.Tables.Contains("UnlinkedDocument")) {
                // The parent column is taken from the DataSet by table name, not from the table
                // argument; Relations.Add also creates a ForeignKeyConstraint on the child by
                // default, and both columns must share the Guid type or the call throws.
                global::System.Data.DataRelation dataRelation = table.DataSet.Relations.Add("ListDocumentLinkingFolderType*UnlinkedDocument.DocumentLinkingFolderTypeUid", new global::System.Data.DataColumn[] { table.DataSet.Tables["ListDocumentLinkingFolderType"].Columns["DocumentLinkingFolderTypeUid"] }, new global::System.Data.DataColumn[] { table.DataSet.Tables["UnlinkedDocument"].Columns["DocumentLinkingFolderTypeUid"] });
                // None means ADO.NET neither cascades nor clears child keys when a parent changes
                // or goes away.
                dataRelation.ChildKeyConstraint.UpdateRule = global::System.Data.Rule.None;
                dataRelation.ChildKeyConstraint.DeleteRule = global::System.Data.Rule.None;
            }
        }

        /// <summary>
        /// Exact, case-sensitive comparison, so "name" gives false while "Name" gives true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string column in columns) {
                if (column == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// LastModifiedDate counts as required here yet is absent from IsComplete; the constructor
        /// fills it for new rows.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "DocumentLinkingFolderTypeUid":
                    return true;
                case "Name":
                    return true;
                case "DeleteImportedFiles":
                    return true;
                case "MaxFilesToProcess":
                    return true;
                case "DefaultCheckApprovalMessage":
                    return true;
                case "Inactive":
                    return true;
                case "UserDefined":
                    return true;
                case "LastModifiedDate":
                    return true;

                // Reached for exactly the four columns WriteBasicSchema marks AllowDBNull:
                // ExternalID, Notes, DefaultDocumentName and LastModifiedByUid, as well as for
                // unknown names.
                default:
                    return false;
            }
        }

        /// <summary>
        /// No property is hidden; every name, known or not, returns false.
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
        /// Agrees with the empty largeProperties array: every name returns false.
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
        /// Lengths in characters for the VARCHAR columns; -1 means no limit is known, as for the
        /// TEXT Notes column.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "ExternalID":
                    return 25;
                case "Name":
                    return 100;
                case "DefaultDocumentName":
                    return 255;

                default:
                    // Example: MaxFilesToProcess is an integer, so it also gets -1 here; its size
                    // is given as precision instead.
                    return -1;
            }
        }

        /// <summary>
        /// No column here is a decimal type, so every name, known or not, returns -1.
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
        /// Digits of precision: 10 for the int column, 3 for the TINYINT column.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "MaxFilesToProcess":
                    // Ten digits covers the full Int32 range up to 2147483647.
                    return 10;
                case "UserDefined":
                    return 3;

                default:
                    // Covers unknown names too, so a typo returns -1 and no error.
                    return -1;
            }
        }

        /// <summary>
        /// Only LastModifiedDate is handled by the application, matching the UTC conversion in its
        /// property.
        /// </summary>
        public override global::Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "LastModifiedDate":
                    return global::Neo.Core.DateTimeBehavior.None;

                default:
                    // Both branches give the same value, so every name, including unknown ones,
                    // returns None.
                    return global::Neo.Core.DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unknown names throw here, while GetPropertyType hands them to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName) {
                case "DocumentLinkingFolderTypeUid":
                    return "UNIQUEIDENTIFIER";
                case "ExternalID":
                    return "VARCHAR";
                case "Name":
                    return "VARCHAR";
                case "Notes":
                    return "TEXT";
                case "DeleteImportedFiles":
                    return "BIT";
                case "MaxFilesToProcess":
                    return "INTEGER";
                case "DefaultDocumentName":
                    return "VARCHAR";
                case "DefaultCheckApprovalMessage":
                    return "BIT";
                case "Inactive":
                    return "BIT";
                case "UserDefined":
                    // The SQL type is TINYINT while the .NET property is Int16.
                    return "TINYINT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";

                default:
                    // Example: a lowercase "name" reaches this throw.
                    throw new global::System.ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Each case agrees with the DataColumn type added in WriteBasicSchema and with the type of
        /// the entity property of the same name.
        /// </summary>
        public override global::System.Type GetPropertyType(string propName)
        {
            switch (propName) {
                case "DocumentLinkingFolderTypeUid":
                    return typeof(global::System.Guid);
                case "ExternalID":
                    return typeof(string);
                case "Name":
                    return typeof(string);
                case "Notes":
                    return typeof(string);
                case "DeleteImportedFiles":
                    return typeof(global::System.Boolean);
                case "MaxFilesToProcess":
                    return typeof(global::System.Int32);
                case "DefaultDocumentName":
                    return typeof(string);
                case "DefaultCheckApprovalMessage":
                    return typeof(global::System.Boolean);
                case "Inactive":
                    return typeof(global::System.Boolean);
                case "UserDefined":
                    return typeof(global::System.Int16);
                case "LastModifiedDate":
                    return typeof(global::System.DateTime);
                case "LastModifiedByUid":
                    return typeof(global::System.Guid);

                default:
                    // Unknown names defer to EntityMap instead of throwing.
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// No column is itself a relation property; the one relation is reached through Relations
        /// and GetRelationInfos.
        /// </summary>
        public override global::Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                default:
                    return null;
            }
        }

        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName) {
                default:
                    // No property has an XML root name, so every call throws.
                    throw new global::System.ApplicationException("Unable to find property " + propName);
            }
        }

		#region Constructors
        /// <summary>
        /// Keeps no state of its own; the arrays and dictionaries above are static.
        /// </summary>
        public ListDocumentLinkingFolderTypeMap()
        {
        }
        #endregion

    }
}
