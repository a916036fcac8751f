/*
 * Describes how RelChargeTicketSP rows map to the RelChargeTicketSP table: twelve columns keyed by
 * a Guid, three foreign-key relations, one unique index, and per-column metadata such as type,
 * size, precision and required flags. The static column arrays feed both the schema built in
 * WriteBasicSchema and the lookups such as HasColumn, while the relation metadata is built in
 * three places that must stay in step: GetRelationInfos, GetPropertyRelationInfo and
 * WriteRelations. New keys come from NewGuidPkInitializer.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using Neo.Core.Util;
using Neo.Core;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class RelChargeTicketSPMap : global::Neo.Framework.EntityMap
    {
        /// <summary>
        /// A null input yields an empty typed list rather than null, so callers can always iterate
        /// the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        { global::Neo.Framework.EntityObjectList<RelChargeTicketSP> olist = new global::Neo.Framework.EntityObjectList<RelChargeTicketSP>(); if (list != null) { olist.AddRange(list);}; return olist; }
        public override Type ObjectType { get { return typeof(RelChargeTicketSP); } }
        public override Type ObjectTypeList { get { return typeof(global::Neo.Framework.EntityObjectList<RelChargeTicketSP>); } }
        public override string TableName { get { return "RelChargeTicketSP"; } }
        /// <summary>
        /// All array properties return the shared static arrays, not copies, so a caller that
        /// writes into them changes them for every map instance.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }
        public override System.Collections.Generic.IDictionary<object, Type> ClassMaps { get { return classMaps; } }

        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        /// <summary>
        /// Null together with the null classMaps means no discriminator column is used to pick a
        /// subclass per row.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Only IX_RelChargeTicketSP is known; it spans category, panel and procedure keys
        /// together. Any other index name, including a differently cased one, returns null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) { if (uniqueIndex == "IX_RelChargeTicketSP") return new string[] { "RelChargeTicketCategorySPUid", "ProcedurePanelUid", "ProcedureUid" }; return null; }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }
        /// <summary>
        /// Builds a new three-entry Hashtable on each call; the keys match the relations array, and
        /// each entry links a parent type's key column to the same-named column on this table.
        /// </summary>
        protected override IDictionary GetRelationInfos() { IDictionary dictionary = new Hashtable(3); dictionary.Add("Procedure", new RelationInfo(Factory, typeof (ListProcedure), typeof(RelChargeTicketSP), "ProcedureUid", "ProcedureUid")); dictionary.Add("ProcedurePanel", new RelationInfo(Factory, typeof (ListProcedurePanel), typeof(RelChargeTicketSP), "ProcedurePanelUid", "ProcedurePanelUid")); dictionary.Add("RelChargeTicketCategorySP", new RelationInfo(Factory, typeof (RelChargeTicketCategorySP), typeof(RelChargeTicketSP), "RelChargeTicketCategorySPUid", "RelChargeTicketCategorySPUid")); return dictionary; }
        public override IPkInitializer GetPkInitializer() { return new NewGuidPkInitializer(); }

        /// <summary>
        /// ProcedureUid, ProcedurePanelUid, Color, Font, Size and LastModifiedByUid get AllowDBNull
        /// explicitly; these are the same six columns that IsRequired reports as optional.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // The key column is marked Unique here and becomes the primary key only at the end,
            // once every column exists.
            DataColumn dataColumn = table.Columns.Add("RelChargeTicketSPUid", typeof(Guid));
            dataColumn.Unique = true;
            dataColumn = table.Columns.Add("RelChargeTicketCategorySPUid", typeof(Guid));
            dataColumn = table.Columns.Add("ProcedureUid", typeof(Guid)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("ProcedurePanelUid", typeof(Guid)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("DisplayOrder", typeof(short));
            dataColumn = table.Columns.Add("Inactive", typeof(bool));
            dataColumn = table.Columns.Add("Color", typeof(int)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("Font", typeof(string)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("Size", typeof(double)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("UserDefined", typeof(short));
            dataColumn = table.Columns.Add("LastModifiedByUid", typeof(Guid)); dataColumn.AllowDBNull = true;
            dataColumn = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            table.PrimaryKey = new DataColumn[] { table.Columns["RelChargeTicketSPUid"] };
        }

        /// <summary>
        /// Relation names follow Parent*Child.Column. Each is added only if no relation of that
        /// name exists yet and the parent table is already in the DataSet, so repeated calls or a
        /// missing parent table are skipped instead of throwing.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation dataRelation;
            // Rule.None on update and delete means changes to a ListProcedure row are not carried
            // to its child rows here; the same holds for ListProcedurePanel below.
            if (table.DataSet.Relations["ListProcedure*RelChargeTicketSP.ProcedureUid"] == null && table.DataSet.Tables.Contains("ListProcedure"))
            { dataRelation = table.DataSet.Relations.Add("ListProcedure*RelChargeTicketSP.ProcedureUid", table.DataSet.Tables["ListProcedure"].Columns["ProcedureUid"], table.DataSet.Tables["RelChargeTicketSP"].Columns["ProcedureUid"]); dataRelation.ChildKeyConstraint.UpdateRule = Rule.None; dataRelation.ChildKeyConstraint.DeleteRule = Rule.None; }
            if (table.DataSet.Relations["ListProcedurePanel*RelChargeTicketSP.ProcedurePanelUid"] == null && table.DataSet.Tables.Contains("ListProcedurePanel"))
            { dataRelation = table.DataSet.Relations.Add("ListProcedurePanel*RelChargeTicketSP.ProcedurePanelUid", table.DataSet.Tables["ListProcedurePanel"].Columns["ProcedurePanelUid"], table.DataSet.Tables["RelChargeTicketSP"].Columns["ProcedurePanelUid"]); dataRelation.ChildKeyConstraint.UpdateRule = Rule.None; dataRelation.ChildKeyConstraint.DeleteRule = Rule.None; }
            // Cascade differs from the two relations above: deleting a RelChargeTicketCategorySP
            // row in the DataSet removes its RelChargeTicketSP rows, and changing its key rewrites
            // theirs.
            if (table.DataSet.Relations["RelChargeTicketCategorySP*RelChargeTicketSP.RelChargeTicketCategorySPUid"] == null && table.DataSet.Tables.Contains("RelChargeTicketCategorySP"))
            { dataRelation = table.DataSet.Relations.Add("RelChargeTicketCategorySP*RelChargeTicketSP.RelChargeTicketCategorySPUid", table.DataSet.Tables["RelChargeTicketCategorySP"].Columns["RelChargeTicketCategorySPUid"], table.DataSet.Tables["RelChargeTicketSP"].Columns["RelChargeTicketCategorySPUid"]); dataRelation.ChildKeyConstraint.UpdateRule = Rule.Cascade; dataRelation.ChildKeyConstraint.DeleteRule = Rule.Cascade; }
        }

        /// <summary>
        /// Linear, case-sensitive scan of the static columns array; for example "font" returns
        /// false while "Font" returns true.
        /// </summary>
        public override bool HasColumn(string propName) { foreach (string col in columns) { if (col == propName) return true; } return false; }
        /// <summary>
        /// Six properties are required; the six nullable columns and any unknown name return false.
        /// </summary>
        public override bool IsRequired(string propName) { switch (propName) { case "RelChargeTicketSPUid": return true; case "RelChargeTicketCategorySPUid": return true; case "DisplayOrder": return true; case "Inactive": return true; case "UserDefined": return true; case "LastModifiedDate": return true; } return false; }
        public override bool IsHidden(string propName) { return false; }
        public override bool IsLargeProperty(string propName) { return false; }
        /// <summary>
        /// Font is the only size-limited column at 50 characters; -1 means no limit for every other
        /// name.
        /// </summary>
        public override int GetPropertyMaxSize(string propName) { if (propName == "Font") return 50; return -1; }
        public override int GetPropertyScale(string propName) { return -1; }
        /// <summary>
        /// Precision values are given for the integer columns only; every other name, including
        /// Size, gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName) { switch (propName) { case "DisplayOrder": return 5; case "Color": return 10; case "UserDefined": return 3; } return -1; }
        /// <summary>
        /// LastModifiedDate is flagged as stored in UTC; all other properties report no date-time
        /// handling.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName) { if (propName == "LastModifiedDate") return DateTimeBehavior.Utc; return DateTimeBehavior.None; }
        /// <summary>
        /// Unknown names throw ApplicationException here, whereas GetPropertyType falls back to the
        /// base and GetPropertyRelationInfo returns null.
        /// </summary>
        public override string GetPropertyTypeName(string propName) { switch (propName) { case "RelChargeTicketSPUid": return "UNIQUEIDENTIFIER"; case "RelChargeTicketCategorySPUid": return "UNIQUEIDENTIFIER"; case "ProcedureUid": return "UNIQUEIDENTIFIER"; case "ProcedurePanelUid": return "UNIQUEIDENTIFIER"; case "DisplayOrder": return "SMALLINT"; case "Inactive": return "BIT"; case "Color": return "INTEGER"; case "Font": return "VARCHAR"; case "Size": return "FLOAT"; case "UserDefined": return "TINYINT"; case "LastModifiedByUid": return "UNIQUEIDENTIFIER"; case "LastModifiedDate": return "DATETIME"; }; throw new ApplicationException("Unable to find property " + propName); }
        /// <summary>
        /// UserDefined maps to short here, while GetPropertyTypeName above reports it as TINYINT.
        /// </summary>
        public override Type GetPropertyType(string propName) { switch (propName) { case "RelChargeTicketSPUid": return typeof(Guid); case "RelChargeTicketCategorySPUid": return typeof(Guid); case "ProcedureUid": return typeof(Guid); case "ProcedurePanelUid": return typeof(Guid); case "DisplayOrder": return typeof(short); case "Inactive": return typeof(bool); case "Color": return typeof(Int32); case "Font": return typeof(String); case "Size": return typeof(double); case "UserDefined": return typeof(short); case "LastModifiedByUid": return typeof(Guid); case "LastModifiedDate": return typeof(DateTime); } return base.GetPropertyType(propName); }
        /// <summary>
        /// Keyed by foreign-key column rather than relation name, but builds the same RelationInfo
        /// values as GetRelationInfos, as a new object on each call.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName) { if (propName == "ProcedureUid") return new RelationInfo(Factory, typeof (ListProcedure), typeof(RelChargeTicketSP), "ProcedureUid", "ProcedureUid"); if (propName == "ProcedurePanelUid") return new RelationInfo(Factory, typeof (ListProcedurePanel), typeof(RelChargeTicketSP), "ProcedurePanelUid", "ProcedurePanelUid"); if (propName == "RelChargeTicketCategorySPUid") return new RelationInfo(Factory, typeof (RelChargeTicketCategorySP), typeof(RelChargeTicketSP), "RelChargeTicketCategorySPUid", "RelChargeTicketCategorySPUid"); return null; }
        /// <summary>
        /// Throws for every property name, including ones that exist.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName) { throw new ApplicationException("Unable to find property " + propName); }

        private static readonly string[] pkcolumns = new string[] { "RelChargeTicketSPUid"};
        /// <summary>
        /// Order matters only for listing; columns and attributes hold the same twelve names in the
        /// same order.
        /// </summary>
        private static readonly string[] columns = new string[] { "RelChargeTicketSPUid", "RelChargeTicketCategorySPUid", "ProcedureUid", "ProcedurePanelUid", "DisplayOrder", "Inactive", "Color", "Font", "Size", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
        private static readonly string[] attributes = new string[] { "RelChargeTicketSPUid", "RelChargeTicketCategorySPUid", "ProcedureUid", "ProcedurePanelUid", "DisplayOrder", "Inactive", "Color", "Font", "Size", "UserDefined", "LastModifiedByUid", "LastModifiedDate"};
        private static readonly string[] relations = new string[] { "Procedure", "ProcedurePanel", "RelChargeTicketCategorySP"};
        private static readonly string[] uniqueindexes = new string[] { "IX_RelChargeTicketSP"};
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// A single empty dictionary shared by all instances through ExtendedProperties.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly System.Collections.Generic.IDictionary<object, Type> classMaps = null;

        public RelChargeTicketSPMap() { }
    }
}
