/*
 * Supplies the mapping metadata for a GUID-keyed link row that ties a case authorization to a
 * start procedure, an optional end procedure and an optional case authorization code. Static
 * arrays back the list properties, and the per-name methods answer through switch statements over
 * the same nine column names. GetRelationInfos and GetPropertyRelationInfo describe the foreign
 * keys as RelationInfo objects. WriteBasicSchema and WriteRelations build the matching DataTable
 * columns and DataSet relations. The column and relation names must agree across all of these
 * members, so a column added in one place has to be added in each.
 */
using System;
using System.Collections.Specialized;
using System.Collections;
using System.Data;

using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;


namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Stateless apart from the static arrays, which are shared by every instance and handed out
    /// directly by the properties below, so a caller that writes into a returned array changes it
    /// for all maps of this type.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class RelCaseAuthorizationProcRangeMap : EntityMap
    {
        /// <summary>
        /// A single-column primary key; its values come from GetPkInitializer as fresh GUIDs.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "RelCaseAuthorizationProcRangeUid" };

        /// <summary>
        /// Same nine names, in the same order, as attributes; HasColumn searches this array, so a
        /// property missing here is reported as having no column.
        /// </summary>
        private static readonly string[] columns = new string[] { "RelCaseAuthorizationProcRangeUid",
			 "CaseAuthorizationUid",
			 "StartRangeProcedureUid",
			 "EndRangeProcedureUid",
			 "DisplayOrder",
			 "Inactive",
			 "LastModifiedDate",
			 "LastModifiedByUid",
			 "CaseAuthorizationCodeUid" };

        private static readonly string[] attributes = new string[] { "RelCaseAuthorizationProcRangeUid",
			 "CaseAuthorizationUid",
			 "StartRangeProcedureUid",
			 "EndRangeProcedureUid",
			 "DisplayOrder",
			 "Inactive",
			 "LastModifiedDate",
			 "LastModifiedByUid",
			 "CaseAuthorizationCodeUid" };

        /// <summary>
        /// Each name here is a key in the table built by GetRelationInfos, so the two must be kept
        /// in step.
        /// </summary>
        private static readonly string[] relations = new string[] { "CaseAuthorizationCode",
			 "EndRangeProcedure",
			 "StartRangeProcedure",
			 "RelCaseAuthorizationDxProcRangeRelCaseAuthorizationProcRange" };

        /// <summary>
        /// Empty, which matches GetUniqueIndexColumns returning null for any index name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] { };

        private static readonly string[] largeProperties = new string[] { };

        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Null together with a null ClassMapColumn, so rows of this table are not split into
        /// subclasses by a discriminator column.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Wraps the given objects in a typed list; a null argument yields an empty list rather
        /// than null, so callers can always enumerate the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<RelCaseAuthorizationProcRange> entityList = new EntityObjectList<RelCaseAuthorizationProcRange>();

            if (list != null)
                entityList.AddRange(list);

            return entityList;
        }

        public override Type ObjectType { get { return typeof(RelCaseAuthorizationProcRange); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<RelCaseAuthorizationProcRange>); } }
        public override string TableName { get { return @"RelCaseAuthorizationProcRange"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }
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
            return null;
        }

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// The capacity of 4 matches the four entries added. The first three treat this table as
        /// the child of a foreign key, and the last treats it as the parent of
        /// RelCaseAuthorizationDxProcRange.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary hashtable = new Hashtable(4);

            hashtable.Add(@"CaseAuthorizationCode", new RelationInfo(Factory, typeof(CaseAuthorizationCode), typeof(RelCaseAuthorizationProcRange), @"CaseAuthorizationCodeUid", @"CaseAuthorizationCodeUid"));
            // Both procedure relations point at ListProcedure.ProcedureUid, so one procedure table
            // serves as the start and end of a range under two different relation names.
            hashtable.Add(@"EndRangeProcedure", new RelationInfo(Factory, typeof(ListProcedure), typeof(RelCaseAuthorizationProcRange), @"ProcedureUid", @"EndRangeProcedureUid"));
            hashtable.Add(@"StartRangeProcedure", new RelationInfo(Factory, typeof(ListProcedure), typeof(RelCaseAuthorizationProcRange), @"ProcedureUid", @"StartRangeProcedureUid"));
            // Passes explicit rules: an update of the parent key is not propagated, and a delete
            // of this row cascades to its RelCaseAuthorizationDxProcRange children.
            hashtable.Add(@"RelCaseAuthorizationDxProcRangeRelCaseAuthorizationProcRange", new RelationInfo(Factory, typeof(RelCaseAuthorizationProcRange), typeof(RelCaseAuthorizationDxProcRange), @"RelCaseAuthorizationProcRangeUid", @"RelCaseAuthorizationProcRangeUid", System.Data.Rule.None, System.Data.Rule.Cascade));

            return hashtable;
        }

        /// <summary>
        /// Each new row gets a newly generated GUID as its key rather than a value from the
        /// database.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the column set in the same order as the columns array and finishes by declaring
        /// the primary key.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn col = null;

            col = table.Columns.Add(@"RelCaseAuthorizationProcRangeUid", typeof(Guid));
            col.Unique = true;

            col = table.Columns.Add(@"CaseAuthorizationUid", typeof(Guid));

            col = table.Columns.Add(@"StartRangeProcedureUid", typeof(Guid));

            col = table.Columns.Add(@"EndRangeProcedureUid", typeof(Guid));
            // The three columns marked AllowDBNull here are the same three that IsRequired reports
            // as not required: EndRangeProcedureUid, LastModifiedByUid and
            // CaseAuthorizationCodeUid.
            col.AllowDBNull = true;

            col = table.Columns.Add(@"DisplayOrder", typeof(int));

            col = table.Columns.Add(@"Inactive", typeof(bool));

            col = table.Columns.Add(@"LastModifiedDate", typeof(DateTime));

            col = table.Columns.Add(@"LastModifiedByUid", typeof(Guid));
            col.AllowDBNull = true;

            col = table.Columns.Add(@"CaseAuthorizationCodeUid", typeof(Guid));
            col.AllowDBNull = true;
            // In ADO.NET, setting PrimaryKey also makes this column unique and non-nullable, on
            // top of the Unique flag set above.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["RelCaseAuthorizationProcRangeUid"] };
        }

        /// <summary>
        /// Adds each relation only when no relation of that name exists yet and the other table is
        /// already in the DataSet. Calling this again, or from either side of a pair of tables,
        /// therefore never adds a duplicate, and a relation whose other table is absent is simply
        /// skipped. Names follow the pattern Parent*Child.Column.
        /// </summary>
        protected override void WriteRelations(System.Data.DataTable table)
        {
            System.Data.DataRelation rel = null;

            if (table.DataSet.Relations[@"CaseAuthorizationCode*RelCaseAuthorizationProcRange.CaseAuthorizationCodeUid"] == null && table.DataSet.Tables.Contains(@"CaseAuthorizationCode"))
            {
                rel = table.DataSet.Relations.Add(@"CaseAuthorizationCode*RelCaseAuthorizationProcRange.CaseAuthorizationCodeUid",
                    table.DataSet.Tables[@"CaseAuthorizationCode"].Columns[@"CaseAuthorizationCodeUid"],
                    table.DataSet.Tables[@"RelCaseAuthorizationProcRange"].Columns[@"CaseAuthorizationCodeUid"]);
                // Deleting a CaseAuthorizationCode row in the DataSet also deletes the rows here
                // that reference it.
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }

            if (table.DataSet.Relations[@"ListProcedure*RelCaseAuthorizationProcRange.EndRangeProcedureUid"] == null && table.DataSet.Tables.Contains(@"ListProcedure"))
            {
                rel = table.DataSet.Relations.Add(@"ListProcedure*RelCaseAuthorizationProcRange.EndRangeProcedureUid",
                    table.DataSet.Tables[@"ListProcedure"].Columns[@"ProcedureUid"],
                    table.DataSet.Tables[@"RelCaseAuthorizationProcRange"].Columns[@"EndRangeProcedureUid"]);
                // Rule.None on both procedure relations leaves rows here unchanged when a
                // referenced ListProcedure row is updated or deleted.
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

            if (table.DataSet.Relations[@"ListProcedure*RelCaseAuthorizationProcRange.StartRangeProcedureUid"] == null && table.DataSet.Tables.Contains(@"ListProcedure"))
            {
                rel = table.DataSet.Relations.Add(@"ListProcedure*RelCaseAuthorizationProcRange.StartRangeProcedureUid",
                    table.DataSet.Tables[@"ListProcedure"].Columns[@"ProcedureUid"],
                    table.DataSet.Tables[@"RelCaseAuthorizationProcRange"].Columns[@"StartRangeProcedureUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }

            // Here this table is the parent, so the existence check is on the child table
            // RelCaseAuthorizationDxProcRange instead.
            if (table.DataSet.Relations[@"RelCaseAuthorizationProcRange*RelCaseAuthorizationDxProcRange.RelCaseAuthorizationProcRangeUid"] == null && table.DataSet.Tables.Contains(@"RelCaseAuthorizationDxProcRange"))
            {
                rel = table.DataSet.Relations.Add(@"RelCaseAuthorizationProcRange*RelCaseAuthorizationDxProcRange.RelCaseAuthorizationProcRangeUid",
                    table.DataSet.Tables[@"RelCaseAuthorizationProcRange"].Columns[@"RelCaseAuthorizationProcRangeUid"],
                    table.DataSet.Tables[@"RelCaseAuthorizationDxProcRange"].Columns[@"RelCaseAuthorizationProcRangeUid"]);
                rel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                rel.ChildKeyConstraint.DeleteRule = System.Data.Rule.Cascade;
            }
        }

        /// <summary>
        /// A linear scan with case-sensitive ordinal comparison, so "displayorder" returns false
        /// while "DisplayOrder" returns true.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (String str in columns)
                if (str == propName)
                    return true;

            return false;
        }

        /// <summary>
        /// Six of the nine columns are required; the three nullable foreign and audit keys and any
        /// unknown name return false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case @"RelCaseAuthorizationProcRangeUid":
                    return true;
                case @"CaseAuthorizationUid":
                    return true;
                case @"StartRangeProcedureUid":
                    return true;
                case @"DisplayOrder":
                    return true;
                case @"Inactive":
                    return true;
                case @"LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// Every name returns false, consistent with the empty largeProperties array.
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
        /// Every name returns -1, since none of the columns declares a size.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Only DisplayOrder, an INTEGER column, reports a precision (10); every other name returns
        /// -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case @"DisplayOrder":
                    return 10;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Both branches return None, so LastModifiedDate gets no special handling here.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case @"LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws ApplicationException instead of deferring
        /// to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case @"RelCaseAuthorizationProcRangeUid":
                    return @"UNIQUEIDENTIFIER";
                case @"CaseAuthorizationUid":
                    return @"UNIQUEIDENTIFIER";
                case @"StartRangeProcedureUid":
                    return @"UNIQUEIDENTIFIER";
                case @"EndRangeProcedureUid":
                    return @"UNIQUEIDENTIFIER";
                case @"DisplayOrder":
                    return @"INTEGER";
                case @"Inactive":
                    return @"BIT";
                case @"LastModifiedDate":
                    return @"DATETIME";
                case @"LastModifiedByUid":
                    return @"UNIQUEIDENTIFIER";
                case @"CaseAuthorizationCodeUid":
                    return @"UNIQUEIDENTIFIER";
                default:
                    throw new System.ApplicationException(@"Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Unknown names fall through to the base implementation rather than throwing.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case @"RelCaseAuthorizationProcRangeUid":
                    return typeof(System.Guid);
                case @"CaseAuthorizationUid":
                    return typeof(System.Guid);
                case @"StartRangeProcedureUid":
                    return typeof(System.Guid);
                case @"EndRangeProcedureUid":
                    return typeof(System.Guid);
                case @"DisplayOrder":
                    return typeof(int);
                case @"Inactive":
                    return typeof(bool);
                case @"LastModifiedDate":
                    return typeof(System.DateTime);
                case @"LastModifiedByUid":
                    return typeof(System.Guid);
                case @"CaseAuthorizationCodeUid":
                    return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Builds the same RelationInfo as GetRelationInfos for the three foreign-key columns.
        /// Every other name returns null, including the primary key, even though the primary key is
        /// the parent side of the RelCaseAuthorizationDxProcRange relation.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case @"CaseAuthorizationCodeUid": return new RelationInfo(Factory, typeof(CaseAuthorizationCode), typeof(RelCaseAuthorizationProcRange), @"CaseAuthorizationCodeUid", @"CaseAuthorizationCodeUid");
                case @"EndRangeProcedureUid": return new RelationInfo(Factory, typeof(ListProcedure), typeof(RelCaseAuthorizationProcRange), @"ProcedureUid", @"EndRangeProcedureUid");
                case @"StartRangeProcedureUid": return new RelationInfo(Factory, typeof(ListProcedure), typeof(RelCaseAuthorizationProcRange), @"ProcedureUid", @"StartRangeProcedureUid");
                default:
                    return null;
            }
        }

        /// <summary>
        /// No property has an XML root name, so every call throws ApplicationException.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch (propName)
            {
                default:
                    throw new System.ApplicationException(@"Unable to find property " + propName);
            }
        }
    }
}
