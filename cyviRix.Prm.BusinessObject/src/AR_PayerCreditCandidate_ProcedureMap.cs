/*
 * Describes to the Neo entity framework how AR_PayerCreditCandidate_Procedure rows are shaped:
 * column names, a three-column key, CLR and SQL types, sizes, required flags and links to
 * Superbill and SuperbillProcedure. IsView returns true, so the rows come from a view.
 * WriteBasicSchema builds the in-memory DataTable and its key, and WriteRelations ties that table
 * to the parent tables once they are in the same DataSet. Per-property questions are answered by
 * switch statements keyed on the property name. Those switches must stay in step with the columns
 * array and WriteBasicSchema, or a column will be reported inconsistently.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System.Diagnostics.CodeAnalysis;

    using System;
    using System.Data;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Collections.Generic;

    using Neo.Framework;
    using Neo.Core;
    using Neo.Core.Util;

    [ExcludeFromCodeCoverage]
    public class AR_PayerCreditCandidate_ProcedureMap : EntityMap
    {
        /// <summary>
        /// A row is identified only by the combination of these three columns, in this order, which
        /// keys in WriteBasicSchema repeats; PayerUid and LiabilityOwner may still be null.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "PayerUid", "LiabilityOwner", "SuperbillProcedureUid" };
        /// <summary>
        /// HasColumn scans this array, so a name missing here is reported as absent even if a
        /// switch below handles it.
        /// </summary>
        private static readonly string[] columns = new string[] { "PayerUid", "PayerType", "PayerName", "ProcedureCode", "ProcedureName", "DisplayOrder", "LiabilityOwner", "SuperbillUid", "SuperbillProcedureUid", "PayerBalance", "PayerPaid", "PayerOwed" };
        /// <summary>
        /// Same names in the same order as columns; every mapped column is also exposed as an
        /// attribute.
        /// </summary>
        private static readonly string[] attributes = new string[] { "PayerUid", "PayerType", "PayerName", "ProcedureCode", "ProcedureName", "DisplayOrder", "LiabilityOwner", "SuperbillUid", "SuperbillProcedureUid", "PayerBalance", "PayerPaid", "PayerOwed" };
        /// <summary>
        /// Each name here is also a key in the table built by GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] { "Superbill", "SuperbillProcedure" };
        private static readonly string[] uniqueindexes = new string[] { };
        private static readonly string[] largeProperties = new string[] { };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Left null, and ClassMapColumn also returns null, so this map supplies no subtype
        /// mapping.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// Wraps the given objects in a list typed to this entity; a null input gives an empty list
        /// rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<AR_PayerCreditCandidate_Procedure> theList = new EntityObjectList<AR_PayerCreditCandidate_Procedure>();
            if (list != null)
            {
                theList.AddRange(list);
            }
            return theList;
        }

        public override System.Type ObjectType { get { return typeof(AR_PayerCreditCandidate_Procedure); } }
        public override System.Type ObjectTypeList { get { return typeof(EntityObjectList<AR_PayerCreditCandidate_Procedure>); } }

        public override string TableName { get { return "AR_PayerCreditCandidate_Procedure"; } }

        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }
        public override string[] LargeProperties { get { return largeProperties; } }

        public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// Marks the mapping as a view; the three Custom*Command flags below are false, so no
        /// custom insert, update or delete command is declared.
        /// </summary>
        public override bool IsView { get { return true; } }
        public override bool IsUDFView { get { return false; } }
        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }
        public override string DatabaseSuffix { get { return ""; } }
        public override string ClassMapColumn { get { return null; } }
        public override string[] UniqueIndexes { get { return uniqueindexes; } }
        /// <summary>
        /// Returns null for any name, matching the empty uniqueindexes array.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Builds a new Hashtable on each call, keyed by the names in the relations array; each
        /// RelationInfo joins the parent type's key column to the same-named column here, e.g.
        /// Superbill.SuperbillUid to SuperbillUid.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            var relations = new Hashtable(2);
            relations.Add("Superbill", new RelationInfo(Factory, typeof(Superbill), typeof(AR_PayerCreditCandidate_Procedure), "SuperbillUid", "SuperbillUid"));
            relations.Add("SuperbillProcedure", new RelationInfo(Factory, typeof(SuperbillProcedure), typeof(AR_PayerCreditCandidate_Procedure), "SuperbillProcedureUid", "SuperbillProcedureUid"));
            return relations;
        }

        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds columns in the same order as the columns array; a column added to the view also
        /// needs an entry there, in attributes and in each switch below.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("PayerUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("PayerType", typeof(System.String));
            col = table.Columns.Add("PayerName", typeof(System.String));
            col.AllowDBNull = true;
            col = table.Columns.Add("ProcedureCode", typeof(System.String));
            col = table.Columns.Add("ProcedureName", typeof(System.String));
            col = table.Columns.Add("DisplayOrder", typeof(System.Int32));
            col = table.Columns.Add("LiabilityOwner", typeof(System.Int32));
            col.AllowDBNull = true;
            col = table.Columns.Add("SuperbillUid", typeof(System.Guid));
            col = table.Columns.Add("SuperbillProcedureUid", typeof(System.Guid));
            col = table.Columns.Add("PayerBalance", typeof(System.Decimal));
            col.AllowDBNull = true;
            col = table.Columns.Add("PayerPaid", typeof(System.Decimal));
            col.AllowDBNull = true;
            col = table.Columns.Add("PayerOwed", typeof(System.Decimal));
            col.AllowDBNull = true;
            // Key columns are listed in the same order as pkcolumns.
            DataColumn[] keys = new DataColumn[3];
            keys[0] = table.Columns["PayerUid"];
            keys[1] = table.Columns["LiabilityOwner"];
            keys[2] = table.Columns["SuperbillProcedureUid"];
            table.PrimaryKey = keys;
            // In ADO.NET, assigning PrimaryKey marks every key column as not allowing nulls, so
            // the two nullable key columns are reopened after that assignment; placing these lines
            // before it would have no effect.
            table.Columns["PayerUid"].AllowDBNull = true;
            table.Columns["LiabilityOwner"].AllowDBNull = true;
        }

        /// <summary>
        /// Each relation is added only when it is not already in the DataSet and its parent table
        /// is loaded, so a repeated call adds no duplicate and a call made before the parent table
        /// exists skips that link.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;
            if (table.DataSet.Relations["Superbill*AR_PayerCreditCandidate_Procedure.SuperbillUid"] == null && table.DataSet.Tables.Contains("Superbill") == true)
            {
                relation = table.DataSet.Relations.Add("Superbill*AR_PayerCreditCandidate_Procedure.SuperbillUid",
                    table.DataSet.Tables["Superbill"].Columns["SuperbillUid"],
                    table.DataSet.Tables["AR_PayerCreditCandidate_Procedure"].Columns["SuperbillUid"]);
                // Rule.None means a change or delete of the parent Superbill row is not cascaded
                // to these rows and does not set their column to null.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["SuperbillProcedure*AR_PayerCreditCandidate_Procedure.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("SuperbillProcedure") == true)
            {
                relation = table.DataSet.Relations.Add("SuperbillProcedure*AR_PayerCreditCandidate_Procedure.SuperbillProcedureUid",
                    table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"],
                    table.DataSet.Tables["AR_PayerCreditCandidate_Procedure"].Columns["SuperbillProcedureUid"]);
                // Same rule as the Superbill link: no cascade from SuperbillProcedure rows into
                // this table.
                relation.ChildKeyConstraint.UpdateRule = Rule.None;
                relation.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan of columns; a null or unknown name returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in columns)
            {
                if (col == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Six columns are required; the key columns PayerUid and LiabilityOwner and any unknown
        /// name return false rather than throwing.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "PayerType": return true;
                case "ProcedureCode": return true;
                case "ProcedureName": return true;
                case "DisplayOrder": return true;
                case "SuperbillUid": return true;
                case "SuperbillProcedureUid": return true;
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

        /// <summary>
        /// String lengths that match the VARCHAR columns, e.g. 24 for PayerType; -1 for every
        /// non-string column and any unknown name.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "PayerType": return 24;
                case "PayerName": return 225;
                case "ProcedureCode": return 30;
                case "ProcedureName": return 750;
            }
            return -1;
        }

        /// <summary>
        /// No column reports a scale, the MONEY columns included.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Ten for the two INTEGER columns and 19 for the three MONEY columns; strings, GUIDs and
        /// unknown names give -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "DisplayOrder": return 10;
                case "LiabilityOwner": return 10;
                case "PayerBalance": return 19;
                case "PayerPaid": return 19;
                case "PayerOwed": return 19;
            }
            return -1;
        }

        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unlike GetPropertyType, an unknown name throws here instead of being passed to the base
        /// class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "PayerUid": return "UNIQUEIDENTIFIER";
                case "PayerType": return "VARCHAR";
                case "PayerName": return "VARCHAR";
                case "ProcedureCode": return "VARCHAR";
                case "ProcedureName": return "VARCHAR";
                case "DisplayOrder": return "INTEGER";
                case "LiabilityOwner": return "INTEGER";
                case "SuperbillUid": return "UNIQUEIDENTIFIER";
                case "SuperbillProcedureUid": return "UNIQUEIDENTIFIER";
                case "PayerBalance": return "MONEY";
                case "PayerPaid": return "MONEY";
                case "PayerOwed": return "MONEY";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Names not listed fall through to the base map rather than throwing.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "PayerUid": return typeof(System.Guid);
                case "PayerType": return typeof(System.String);
                case "PayerName": return typeof(System.String);
                case "ProcedureCode": return typeof(System.String);
                case "ProcedureName": return typeof(System.String);
                case "DisplayOrder": return typeof(System.Int32);
                case "LiabilityOwner": return typeof(System.Int32);
                case "SuperbillUid": return typeof(System.Guid);
                case "SuperbillProcedureUid": return typeof(System.Guid);
                case "PayerBalance": return typeof(System.Decimal);
                case "PayerPaid": return typeof(System.Decimal);
                case "PayerOwed": return typeof(System.Decimal);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Keyed by the foreign-key column name, not the relation name; it builds the same
        /// RelationInfo as GetRelationInfos, and every other column, PayerUid included, returns
        /// null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            if (propName == "SuperbillUid")
                return new RelationInfo(Factory, typeof(Superbill), typeof(AR_PayerCreditCandidate_Procedure), "SuperbillUid", "SuperbillUid");
            if (propName == "SuperbillProcedureUid")
                return new RelationInfo(Factory, typeof(SuperbillProcedure), typeof(AR_PayerCreditCandidate_Procedure), "SuperbillProcedureUid", "SuperbillProcedureUid");
            return null;
        }

        /// <summary>
        /// Throws for every name, so no property of this entity has an XML root name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
