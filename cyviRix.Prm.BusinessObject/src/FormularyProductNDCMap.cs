/*
 * Describes how the FormularyProductNDC table maps onto FormularyProductNDC entities, for use by
 * the EntityObject and EntityObjectList machinery. Static arrays and switch statements give the
 * columns, keys, unique indexes and per-property facts such as type, size, precision and whether a
 * value is required. Separately, WriteBasicSchema builds the matching ADO.NET DataTable columns
 * and key, and WriteRelations links that table to up to three parent list tables in the same
 * DataSet. The same ten column names, in the same order, recur across the arrays, the schema and
 * the type switches, so adding or renaming a column means editing each of them together.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Declaration of FormularyProductNDCMap that
    /// provides metadata to be used from EntityObject and EntityObjectList
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FormularyProductNDCMap : EntityMap
    {
        /// <summary>
        /// Wraps the given entities in a typed FormularyProductNDC list; a null argument yields an
        /// empty list rather than null.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<FormularyProductNDC> newlist = new EntityObjectList<FormularyProductNDC>();
            if (list != null)
                newlist.AddRange(list);
            return newlist;
        }

        public override Type ObjectType { get { return typeof(FormularyProductNDC); } }
        public override Type ObjectTypeList { get { return typeof(EntityObjectList<FormularyProductNDC>); } }

        private readonly static string[] pkcolumns = new string[] { "FormularyProductNDCUid" };
        /// <summary>
        /// Holds the same ten names in the same order as attributes and WriteBasicSchema; HasColumn
        /// scans this array.
        /// </summary>
        private readonly static string[] columns = new string[] { "FormularyProductNDCUid", "FormularyIdentifierUid", "NDC", "medid", "FormularyProdFormuStatUid", "FormularyProdCostIndexUid", "ListEffectiveDate", "ImportedVersion", "LastModifiedDate", "LastModifiedByUid" };
        private readonly static string[] attributes = new string[] { "FormularyProductNDCUid", "FormularyIdentifierUid", "NDC", "medid", "FormularyProdFormuStatUid", "FormularyProdCostIndexUid", "ListEffectiveDate", "ImportedVersion", "LastModifiedDate", "LastModifiedByUid" };
        /// <summary>
        /// Each name here is a key in the table built by GetRelationInfos.
        /// </summary>
        private readonly static string[] relations = new string[] { "FormularyIdentifier", "FormularyProdCostIndex", "FormularyProdFormuStat" };
        /// <summary>
        /// The single index name here is the only one GetUniqueIndexColumns recognises.
        /// </summary>
        private readonly static string[] uniqueindexes = new string[] { "IX_FormularyProductNDC_medid" };
        /// <summary>
        /// Empty, which agrees with IsLargeProperty returning false for every name.
        /// </summary>
        private readonly static string[] largeProperties = new string[] {  };
        /// <summary>
        /// One static instance is shared by every FormularyProductNDCMap, so anything added through
        /// ExtendedProperties is seen by all of them.
        /// </summary>
        private readonly static StringDictionary extendedProperties = new StringDictionary();
        private readonly static IDictionary<object, System.Type> classMaps = null;

        public override string TableName { get { return "FormularyProductNDC"; } }
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }
        public override string[] Columns { get { return columns; } }
        public override string[] Attributes { get { return attributes; } }
        public override string[] Relations { get { return relations; } }

        public override string[] LargeProperties { get { return largeProperties; } }
        public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

        public override bool IsView { get { return false; } }
        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand { get { return false; } }
        public override bool CustomInsertCommand { get { return false; } }
        public override bool CustomDeleteCommand { get { return false; } }

        public override string DatabaseSuffix { get { return ""; } }

        public override string ClassMapColumn { get { return null; } }

        public override string[] UniqueIndexes { get { return uniqueindexes; } }
    	/// <summary>
    	/// Matches the index name exactly and case-sensitively; the known index spans two columns,
    	/// so a medid value only has to be unique within one FormularyIdentifierUid. Any other name
    	/// returns null.
    	/// </summary>
    	public override string[] GetUniqueIndexColumns(string uniqueIndex)
    	{
            if (uniqueIndex == "IX_FormularyProductNDC_medid")
                return new string[] { "FormularyIdentifierUid", "medid" };
            return null;
		}

        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

	    /// <summary>
	    /// Builds a new table keyed by relation name on each call, capacity three for the three
	    /// relations. Each entry pairs a parent list type with this entity type through a column of
	    /// the same name on both sides.
	    /// </summary>
	    protected override System.Collections.IDictionary GetRelationInfos()
	    {
		    IDictionary infos = new Hashtable(3);
		    infos.Add("FormularyIdentifier", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListFormularyIdentifier), typeof(cyviRix.Prm.BusinessObject.FormularyProductNDC), "FormularyIdentifierUid", "FormularyIdentifierUid"));
		    infos.Add("FormularyProdCostIndex", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListFormularyProdCostIndex), typeof(cyviRix.Prm.BusinessObject.FormularyProductNDC), "FormularyProdCostIndexUid", "FormularyProdCostIndexUid"));
		    infos.Add("FormularyProdFormuStat", new RelationInfo(base.Factory, typeof(cyviRix.Prm.BusinessObject.ListFormularyProdFormuStat), typeof(cyviRix.Prm.BusinessObject.FormularyProductNDC), "FormularyProdFormuStatUid", "FormularyProdFormuStatUid"));
		    return infos;
	    }

        /// <summary>
        /// Returns a fresh initializer on each call rather than a shared one.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the columns in the same order as the columns array. The variable col is reused so
        /// the next line can set a flag on the column just added.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn col;
            col = table.Columns.Add("FormularyProductNDCUid", typeof(System.Guid));
            col.Unique = true;
            col = table.Columns.Add("FormularyIdentifierUid", typeof(System.Guid));
            col = table.Columns.Add("NDC", typeof(System.String));
            col = table.Columns.Add("medid", typeof(System.Int32));
            col = table.Columns.Add("FormularyProdFormuStatUid", typeof(System.Guid));
            col = table.Columns.Add("FormularyProdCostIndexUid", typeof(System.Guid));
            // Set on FormularyProdCostIndexUid, one of the two columns IsRequired reports as not
            // required.
            col.AllowDBNull = true;
            col = table.Columns.Add("ListEffectiveDate", typeof(System.DateTime));
            col = table.Columns.Add("ImportedVersion", typeof(System.Int64));
            col = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            col = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            // Applies to LastModifiedByUid, the other non-required column.
            col.AllowDBNull = true;

            // Must run after the key column exists; ADO.NET also stops a primary key column from
            // accepting DBNull.
            table.PrimaryKey = new DataColumn[] { table.Columns["FormularyProductNDCUid"] };
        }

        /// <summary>
        /// Needs the table to already belong to a DataSet. Each relation is named
        /// "Parent*Child.Column" and is added only when no relation of that name exists and the
        /// parent table is present. Repeated calls therefore do nothing, and a relation whose
        /// parent table is loaded later can be added by calling again. The child column is looked
        /// up by the literal name "FormularyProductNDC", so the table must carry that name.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation rel;
            if (table.DataSet.Relations["ListFormularyIdentifier*FormularyProductNDC.FormularyIdentifierUid"] == null && table.DataSet.Tables.Contains("ListFormularyIdentifier"))
            {
                rel = table.DataSet.Relations.Add("ListFormularyIdentifier*FormularyProductNDC.FormularyIdentifierUid", table.DataSet.Tables["ListFormularyIdentifier"].Columns["FormularyIdentifierUid"], table.DataSet.Tables["FormularyProductNDC"].Columns["FormularyIdentifierUid"]);
                // Rule.None keeps updates and deletes on a parent row from cascading into these
                // rows.
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListFormularyProdCostIndex*FormularyProductNDC.FormularyProdCostIndexUid"] == null && table.DataSet.Tables.Contains("ListFormularyProdCostIndex"))
            {
                rel = table.DataSet.Relations.Add("ListFormularyProdCostIndex*FormularyProductNDC.FormularyProdCostIndexUid", table.DataSet.Tables["ListFormularyProdCostIndex"].Columns["FormularyProdCostIndexUid"], table.DataSet.Tables["FormularyProductNDC"].Columns["FormularyProdCostIndexUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            if (table.DataSet.Relations["ListFormularyProdFormuStat*FormularyProductNDC.FormularyProdFormuStatUid"] == null && table.DataSet.Tables.Contains("ListFormularyProdFormuStat"))
            {
                rel = table.DataSet.Relations.Add("ListFormularyProdFormuStat*FormularyProductNDC.FormularyProdFormuStatUid", table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyProdFormuStatUid"], table.DataSet.Tables["FormularyProductNDC"].Columns["FormularyProdFormuStatUid"]);
                rel.ChildKeyConstraint.UpdateRule = Rule.None;
                rel.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan, so "medid" matches but "MedId" does not.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string col in Columns)
            {
                if (col == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Eight of the ten columns are required. FormularyProdCostIndexUid, LastModifiedByUid and
        /// any unknown name give false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "FormularyProductNDCUid":
                    return true;
                case "FormularyIdentifierUid":
                    return true;
                case "NDC":
                    return true;
                case "medid":
                    return true;
                case "FormularyProdFormuStatUid":
                    return true;
                case "ListEffectiveDate":
                    return true;
                case "ImportedVersion":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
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
        /// Only NDC has a size limit, 11; -1 means no limit is given, and that is also what unknown
        /// names get.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "NDC":
                    return 11;
            }
            return -1;
        }
        /// <summary>
        /// No property has a scale, so every name gets -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {
            }
            return -1;
        }
        /// <summary>
        /// Only medid reports a precision, 10; every other name gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "medid":
                    return 10;
            }
            return -1;
        }
        /// <summary>
        /// Both date columns are marked DateOnly; every other name gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                case "ListEffectiveDate":
                    return DateTimeBehavior.DateOnly;
                case "LastModifiedDate":
                    return DateTimeBehavior.DateOnly;
            }
            return DateTimeBehavior.None;
        }
        /// <summary>
        /// Gives a database type name per column. An unknown name throws, unlike GetPropertyType,
        /// which hands unknown names on to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "FormularyProductNDCUid":
                    return "UNIQUEIDENTIFIER";
                case "FormularyIdentifierUid":
                    return "UNIQUEIDENTIFIER";
                case "NDC":
                    return "VARCHAR";
                case "medid":
                    return "INTEGER";
                case "FormularyProdFormuStatUid":
                    return "UNIQUEIDENTIFIER";
                case "FormularyProdCostIndexUid":
                    return "UNIQUEIDENTIFIER";
                case "ListEffectiveDate":
                    return "DATETIME";
                case "ImportedVersion":
                    return "BIGINT";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        /// <summary>
        /// The cases match the DataColumn types in WriteBasicSchema; for example, ImportedVersion
        /// is Int64 in both places.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "FormularyProductNDCUid":
                    return typeof(System.Guid);
                case "FormularyIdentifierUid":
                    return typeof(System.Guid);
                case "NDC":
                    return typeof(System.String);
                case "medid":
                    return typeof(System.Int32);
                case "FormularyProdFormuStatUid":
                    return typeof(System.Guid);
                case "FormularyProdCostIndexUid":
                    return typeof(System.Guid);
                case "ListEffectiveDate":
                    return typeof(System.DateTime);
                case "ImportedVersion":
                    return typeof(System.Int64);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
            }
            return base.GetPropertyType(propName);
        }
        /// <summary>
        /// Returns the same pairings as GetRelationInfos, but looked up by foreign key column
        /// rather than relation name. A new instance is made on each call, and non-key names get
        /// null.
        /// </summary>
        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            if (propName == "FormularyIdentifierUid")
                return new RelationInfo(base.Factory, typeof(ListFormularyIdentifier), typeof(FormularyProductNDC), "FormularyIdentifierUid", "FormularyIdentifierUid");
            if (propName == "FormularyProdCostIndexUid")
                return new RelationInfo(base.Factory, typeof(ListFormularyProdCostIndex), typeof(FormularyProductNDC), "FormularyProdCostIndexUid", "FormularyProdCostIndexUid");
            if (propName == "FormularyProdFormuStatUid")
                return new RelationInfo(base.Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyProductNDC), "FormularyProdFormuStatUid", "FormularyProdFormuStatUid");
            return null;
        }
        public override string GetXmlPropertyRootName(string propName)
        {
            // Throws for every name, since no property here has an XML root name.
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
