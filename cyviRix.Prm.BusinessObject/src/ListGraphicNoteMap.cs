    /*
     * Describes the ListGraphicNote table through EntityMap overrides: its 18 columns, single Guid
     * key, four relations to child tables, and each column's database type, CLR type, size,
     * precision, nullability and date handling. The per-name lookups must stay in step with the
     * columns array and with each other. A name missing from GetPropertyTypeName throws, while the
     * other lookups fall back to a default. WriteBasicSchema builds the DataTable's columns and
     * key. WriteRelations then links that table only to child tables already present in the same
     * DataSet, so a child table added later needs WriteRelations run again. GetRelationInfos
     * describes the same four links, with the same key columns and rules, as RelationInfo objects.
     */
    using System;
    using System.Collections.Generic;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Data;
    using System.Resources;

    using Neo.Core;
    using Neo.Framework;
    using Neo.Core.Util;

    namespace cyviRix.Prm.BusinessObject
    {
        /// <summary>
        /// Code coverage tools skip this whole class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        public class ListGraphicNoteMap : EntityMap
        {
            #region Schema

            /// <summary>
            /// GraphicNoteUid is the only key column, and WriteBasicSchema makes it the DataTable
            /// primary key.
            /// </summary>
            private static readonly string[] pkcolumns = new string[] { "GraphicNoteUid" };
            /// <summary>
            /// Columns and attributes hold the same 18 names in the same order. HasColumn searches
            /// this array. Each name also needs a case in GetPropertyTypeName, which throws on any
            /// other name, and in GetPropertyType.
            /// </summary>
            private static readonly string[] columns = new string[] { "GraphicNoteUid", "AttachmentContent", "AttachmentContentType", "AttachmentContentSize", "ThumbnailAttachmentContent", "ThumbnailAttachmentContentType", "DefaultIncludeInSummary", "FilePath", "FileName", "FileExtension", "FileDate", "ExternalID", "Name", "Notes", "Inactive", "LastModifiedDate", "LastModifiedByUid", "UserDefined" };
            private static readonly string[] attributes = new string[] { "GraphicNoteUid", "AttachmentContent", "AttachmentContentType", "AttachmentContentSize", "ThumbnailAttachmentContent", "ThumbnailAttachmentContentType", "DefaultIncludeInSummary", "FilePath", "FileName", "FileExtension", "FileDate", "ExternalID", "Name", "Notes", "Inactive", "LastModifiedDate", "LastModifiedByUid", "UserDefined" };
            /// <summary>
            /// Each name here is also a key in the table built by GetRelationInfos. Adding or
            /// renaming a relation means changing both places, plus the matching block in
            /// WriteRelations.
            /// </summary>
            private static readonly string[] relations = new string[] { "AttachmentGraphicNote",  "RelProviderGraphicNoteCCHpiGraphicNote",  "RelProviderGraphicNoteRosPEGraphicNote",  "VisitGraphicNotesBackGroundImage" };
            /// <summary>
            /// Empty, so UniqueIndexes reports no unique indexes.
            /// </summary>
            private static readonly string[] uniqueindexes = new string[] {  };
            private static readonly string[] largeProperties = new string[] {  };
            private static readonly StringDictionary extendedProperties = new StringDictionary();
            /// <summary>
            /// Left null, and ClassMaps returns it as is, so callers get null rather than an empty
            /// dictionary.
            /// </summary>
            private static readonly IDictionary<object, Type> classMaps = null;
            
            public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
            {
                EntityObjectList<ListGraphicNote> entityList = new EntityObjectList<ListGraphicNote>();
                // A null input gives an empty typed list instead of null; otherwise the items are
                // added through AddRange.
                if (list != null)
                {
                    entityList.AddRange(list);
                }
                return entityList;
            }

            public override Type ObjectType
            {
                get { return typeof(ListGraphicNote); }
            }
            
            public override Type ObjectTypeList
            {
                get { return typeof(EntityObjectList<ListGraphicNote>); }
            }
            
            public override string TableName
            {
                get { return "ListGraphicNote"; }
            }
            
            /// <summary>
            /// These properties hand out the static arrays themselves, not copies, so an element
            /// changed by any caller is seen by every later reader of this map.
            /// </summary>
            public override string[] PrimaryKeyColumns
            {
                get { return pkcolumns; }
            }
            
            public override string[] Columns
            {
                get { return columns; }
            }
            
            public override string[] Attributes
            {
                get { return attributes; }
            }
            
            public override string[] Relations
            {
                get { return relations; }
            }
            
            public override string[] LargeProperties
            {
                get { return largeProperties; }
            }
            
            public override IDictionary<object, Type> ClassMaps
            {
                get { return classMaps; }
            }
            
            public override bool IsView
            {
                get { return false; }
            }

            public override bool IsUDFView
            {
                get { return false; }
            }

            public override bool CustomUpdateCommand
            {
                get { return false; }
            }
            
            public override bool CustomInsertCommand
            {
                get { return false; }
            }
            
            public override bool CustomDeleteCommand
            {
                get { return false; }
            }

            public override string DatabaseSuffix
            {
                get { return ""; }
            }

            public override string ClassMapColumn
            {
                get { return null; }
            }

            public override string[] UniqueIndexes
            {
                get { return uniqueindexes; }
            }
            
            public override string[] GetUniqueIndexColumns(string uniqueIndex)
            {
                // Returns null for every name, which fits the empty uniqueindexes array.
                return null;
            }
            
            public override StringDictionary ExtendedProperties
            {
                get { return extendedProperties; }
            }
            
            protected override IDictionary GetRelationInfos()
            {
                // The capacity of 4 matches the four relations. A new Hashtable is built on each
                // call, so repeated calls never collide, but adding the same name twice within
                // this method would throw ArgumentException.
                IDictionary relationInfos = new Hashtable(4);
                // The two column names are the ListGraphicNote key and the child column, followed
                // by the update and delete rules. They match the Attachment block in
                // WriteRelations.
                relationInfos.Add("AttachmentGraphicNote", new RelationInfo(Factory, typeof(ListGraphicNote), typeof(Attachment), "GraphicNoteUid", "GraphicNoteUid", Rule.None, Rule.None));
                // Cascade here matches the DeleteRule that WriteRelations sets for both
                // RelProvider tables.
                relationInfos.Add("RelProviderGraphicNoteCCHpiGraphicNote", new RelationInfo(Factory, typeof(ListGraphicNote), typeof(RelProviderGraphicNoteCCHpi), "GraphicNoteUid", "GraphicNoteUid", Rule.None, Rule.Cascade));
                relationInfos.Add("RelProviderGraphicNoteRosPEGraphicNote", new RelationInfo(Factory, typeof(ListGraphicNote), typeof(RelProviderGraphicNoteRosPE), "GraphicNoteUid", "GraphicNoteUid", Rule.None, Rule.Cascade));
                // This is the only relation whose child column has a different name:
                // VisitGraphicNotes.BackGroundImageUid holds GraphicNoteUid values.
                relationInfos.Add("VisitGraphicNotesBackGroundImage", new RelationInfo(Factory, typeof(ListGraphicNote), typeof(VisitGraphicNotes), "GraphicNoteUid", "BackGroundImageUid", Rule.None, Rule.None));
                return relationInfos;
            }

            public override IPkInitializer GetPkInitializer()
            {
                // A fresh initializer is returned on every call; nothing is cached.
                return new NewGuidPkInitializer();
            }
            
            protected override void WriteBasicSchema(DataTable table)
            {
                DataColumn column;
                column = table.Columns.Add("GraphicNoteUid", typeof(Guid));
                // The column is made unique here and becomes the primary key once all columns
                // exist.
                column.Unique = true;
                column = table.Columns.Add("AttachmentContent", typeof(byte[]));
                column.AllowDBNull = true;
                column = table.Columns.Add("AttachmentContentType", typeof(string));
                column.AllowDBNull = true;
                column = table.Columns.Add("AttachmentContentSize", typeof(int));
                column.AllowDBNull = true;
                column = table.Columns.Add("ThumbnailAttachmentContent", typeof(byte[]));
                column.AllowDBNull = true;
                column = table.Columns.Add("ThumbnailAttachmentContentType", typeof(string));
                column.AllowDBNull = true;
                // DefaultIncludeInSummary, Name, Inactive, LastModifiedDate and UserDefined get no
                // AllowDBNull line. DataColumn already defaults AllowDBNull to true, so these
                // columns still accept DBNull in this DataTable. Only GraphicNoteUid becomes
                // non-nullable, through the primary key.
                column = table.Columns.Add("DefaultIncludeInSummary", typeof(bool));
                column = table.Columns.Add("FilePath", typeof(string));
                column.AllowDBNull = true;
                column = table.Columns.Add("FileName", typeof(string));
                column.AllowDBNull = true;
                column = table.Columns.Add("FileExtension", typeof(string));
                column.AllowDBNull = true;
                column = table.Columns.Add("FileDate", typeof(DateTime));
                column.AllowDBNull = true;
                column = table.Columns.Add("ExternalID", typeof(string));
                column.AllowDBNull = true;
                column = table.Columns.Add("Name", typeof(string));
                column = table.Columns.Add("Notes", typeof(string));
                column.AllowDBNull = true;
                column = table.Columns.Add("Inactive", typeof(bool));
                column = table.Columns.Add("LastModifiedDate", typeof(DateTime));
                column = table.Columns.Add("LastModifiedByUid", typeof(Guid));
                column.AllowDBNull = true;
                // UserDefined is Int16 here while GetPropertyTypeName reports TINYINT. Int16 holds
                // TINYINT's whole range of 0 to 255.
                column = table.Columns.Add("UserDefined", typeof(Int16));
                // This must run after the key column is added. Setting the primary key also sets
                // that column's AllowDBNull to false, so adding a row with a null or duplicate
                // GraphicNoteUid throws.
                table.PrimaryKey = new DataColumn[] { table.Columns["GraphicNoteUid"] };
            }

            protected override void WriteRelations(DataTable table)
            {
                // Each block adds its relation only if that name is not yet in the DataSet and the
                // child table is present. Repeated calls therefore add nothing twice, and a
                // missing child table is skipped silently. The table must belong to a DataSet, or
                // table.DataSet is null and this line throws. The parent column is looked up
                // through Tables["ListGraphicNote"] rather than table, so the DataSet must hold a
                // table with that name.
                if (table.DataSet.Relations["ListGraphicNote*Attachment.GraphicNoteUid"] == null && table.DataSet.Tables.Contains("Attachment"))
                {
                    // Names follow "ListGraphicNote*Child.ChildColumn". Adding a relation on these
                    // columns also creates the ForeignKeyConstraint whose rules are set next.
                    DataRelation relation = table.DataSet.Relations.Add("ListGraphicNote*Attachment.GraphicNoteUid", table.DataSet.Tables["ListGraphicNote"].Columns["GraphicNoteUid"], table.DataSet.Tables["Attachment"].Columns["GraphicNoteUid"]);
                    relation.ChildKeyConstraint.UpdateRule = Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = Rule.None;
                }
                if (table.DataSet.Relations["ListGraphicNote*RelProviderGraphicNoteCCHpi.GraphicNoteUid"] == null && table.DataSet.Tables.Contains("RelProviderGraphicNoteCCHpi"))
                {
                    DataRelation relation = table.DataSet.Relations.Add("ListGraphicNote*RelProviderGraphicNoteCCHpi.GraphicNoteUid", table.DataSet.Tables["ListGraphicNote"].Columns["GraphicNoteUid"], table.DataSet.Tables["RelProviderGraphicNoteCCHpi"].Columns["GraphicNoteUid"]);
                    relation.ChildKeyConstraint.UpdateRule = Rule.None;
                    // With Cascade, deleting a ListGraphicNote row also deletes the
                    // RelProviderGraphicNoteCCHpi rows holding its GraphicNoteUid. With Rule.None
                    // on update, changing the key does not rewrite child rows.
                    relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                }
                if (table.DataSet.Relations["ListGraphicNote*RelProviderGraphicNoteRosPE.GraphicNoteUid"] == null && table.DataSet.Tables.Contains("RelProviderGraphicNoteRosPE"))
                {
                    DataRelation relation = table.DataSet.Relations.Add("ListGraphicNote*RelProviderGraphicNoteRosPE.GraphicNoteUid", table.DataSet.Tables["ListGraphicNote"].Columns["GraphicNoteUid"], table.DataSet.Tables["RelProviderGraphicNoteRosPE"].Columns["GraphicNoteUid"]);
                    relation.ChildKeyConstraint.UpdateRule = Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
                }
                // The guard name ends in BackGroundImageUid, the same name added below, so the
                // existence check finds the relation on a second call.
                if (table.DataSet.Relations["ListGraphicNote*VisitGraphicNotes.BackGroundImageUid"] == null && table.DataSet.Tables.Contains("VisitGraphicNotes"))
                {
                    DataRelation relation = table.DataSet.Relations.Add("ListGraphicNote*VisitGraphicNotes.BackGroundImageUid", table.DataSet.Tables["ListGraphicNote"].Columns["GraphicNoteUid"], table.DataSet.Tables["VisitGraphicNotes"].Columns["BackGroundImageUid"]);
                    relation.ChildKeyConstraint.UpdateRule = Rule.None;
                    relation.ChildKeyConstraint.DeleteRule = Rule.None;
                }
            }

            public override bool HasColumn(string propName)
            {
                foreach (string column in columns)
                {
                    // The comparison is exact and case-sensitive across all 18 names, so
                    // "graphicnoteuid", an empty string or null returns false.
                    if (column == propName)
                    {
                        return true;
                    }
                }
                
                return false;
            }
            
            public override bool IsRequired(string propName)
            {
                // These six names are the columns that WriteBasicSchema leaves without an
                // AllowDBNull line. Any other name, including one that is not a column, is
                // reported as not required.
                switch (propName)
                {
                    case "GraphicNoteUid": return true;
                    case "DefaultIncludeInSummary": return true;
                    case "Name": return true;
                    case "Inactive": return true;
                    case "LastModifiedDate": return true;
                    case "UserDefined": return true;
                }
                return false;
            }

            public override bool IsHidden(string propName)
            {
                return false;
            }
            
            public override bool IsLargeProperty(string propName)
            {
                return false;
            }
                        
            public override int GetPropertyMaxSize(string propName)
            {
                // Only VARCHAR columns have lengths. For example, FileName gives 100, while Notes
                // (TEXT), the binary and non-string columns, and unknown names all get -1 rather
                // than an exception.
                switch (propName)
                {
                    case "AttachmentContentType": return 50;
                    case "ThumbnailAttachmentContentType": return 50;
                    case "FilePath": return 255;
                    case "FileName": return 100;
                    case "FileExtension": return 10;
                    case "ExternalID": return 25;
                    case "Name": return 50;
                }
                return -1;
            }
            
            public override int GetPropertyScale(string propName)
            {
                // The switch has no cases, so every name gets -1.
                switch (propName)
                {
                }
                return -1;
            }
            
            public override int GetPropertyPrecision(string propName)
            {
                switch (propName)
                {
                    // 10 is the digit count of Int32's largest value, 2147483647, and 3 is the
                    // digit count of TINYINT's largest value, 255.
                    case "AttachmentContentSize": return 10;
                    case "UserDefined": return 3;
                }
                return -1;
            }
            
            /// <summary>
            /// FileDate is treated as date-only, so a time part such as 14:30 on a stored value is
            /// not meant to be kept; LastModifiedDate keeps its time, stored in UTC; every other
            /// name falls back to DateAndTime.
            /// </summary>
            public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
            {
                switch (propName)
                {
                    case "FileDate": return DateTimeBehavior.DateOnly;
                    case "LastModifiedDate": return DateTimeBehavior.Utc;
                }
                // Any other name, known or not, gets DateTimeBehavior.None.
                return DateTimeBehavior.None;
            }
            
            public override string GetPropertyTypeName(string propName)
            {
                // Matching is case-sensitive. An unknown name throws ApplicationException with the
                // name in the message, unlike GetPropertyType, which passes unknown names to the
                // base class.
                switch (propName)
                {
                    case "GraphicNoteUid": return "UNIQUEIDENTIFIER";
                    case "AttachmentContent": return "VARBINARY";
                    case "AttachmentContentType": return "VARCHAR";
                    case "AttachmentContentSize": return "INTEGER";
                    case "ThumbnailAttachmentContent": return "VARBINARY";
                    case "ThumbnailAttachmentContentType": return "VARCHAR";
                    case "DefaultIncludeInSummary": return "BIT";
                    case "FilePath": return "VARCHAR";
                    case "FileName": return "VARCHAR";
                    case "FileExtension": return "VARCHAR";
                    case "FileDate": return "DATETIME";
                    case "ExternalID": return "VARCHAR";
                    case "Name": return "VARCHAR";
                    case "Notes": return "TEXT";
                    case "Inactive": return "BIT";
                    case "LastModifiedDate": return "DATETIME";
                    case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
                    case "UserDefined": return "TINYINT";
                    default: throw new ApplicationException("Unable to find property " + propName);
                }
            }

            public override Type GetPropertyType(string propName)
            {
                switch (propName)
                {
                    case "GraphicNoteUid": return typeof(Guid);
                    case "AttachmentContent": return typeof(byte[]);
                    case "AttachmentContentType": return typeof(string);
                    case "AttachmentContentSize": return typeof(Int32);
                    case "ThumbnailAttachmentContent": return typeof(byte[]);
                    case "ThumbnailAttachmentContentType": return typeof(string);
                    case "DefaultIncludeInSummary": return typeof(bool);
                    case "FilePath": return typeof(string);
                    case "FileName": return typeof(string);
                    case "FileExtension": return typeof(string);
                    case "FileDate": return typeof(DateTime);
                    case "ExternalID": return typeof(string);
                    case "Name": return typeof(string);
                    case "Notes": return typeof(string);
                    case "Inactive": return typeof(bool);
                    case "LastModifiedDate": return typeof(DateTime);
                    case "LastModifiedByUid": return typeof(Guid);
                    case "UserDefined": return typeof(Int16);
                }
                // Names not listed are passed to EntityMap's own GetPropertyType.
                return base.GetPropertyType(propName);
            }
            
            public override RelationInfo GetPropertyRelationInfo(string propName)
            {
                // Returns null for every name; this map's relations are defined only through
                // GetRelationInfos.
                return null;
            }
            
            public override string GetXmlPropertyRootName(string propName)
            {
                // Throws for every name, known columns included, so no property of this map yields
                // an XML root name.
                throw new ApplicationException("Unable to find property " + propName);
            }

            #endregion
        }
    }
