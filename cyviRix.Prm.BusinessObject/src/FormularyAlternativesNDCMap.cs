/*
 * Describes the FormularyAlternativesNDC table to the Neo mapping layer: its columns, its single
 * Guid primary key, one three-column unique index, two parent relations, and the database type,
 * size and date handling of each column. The static arrays at the bottom feed the list properties,
 * while the per-property methods repeat the same column names in switch statements. Adding or
 * renaming a column therefore means changing the arrays, WriteBasicSchema and each switch
 * together. Names are matched exactly and case-sensitively. An unknown name gets null, -1, false,
 * a base fallback or an exception, depending on the method.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    [ExcludeFromCodeCoverage]
    public class FormularyAlternativesNDCMap : EntityMap
    {
        /// <summary>
        /// A null input yields an empty typed list rather than null, so callers can always
        /// enumerate the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            var al = new EntityObjectList<FormularyAlternativesNDC>();
            if (list != null)
            {
                al.AddRange(list);
            }
            return al;
        }

        public override Type ObjectType
        {
            get { return typeof(FormularyAlternativesNDC); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<FormularyAlternativesNDC>); }
        }

        public override string TableName
        {
            get
            {
                return "FormularyAlternativesNDC";
            }
        }

        /// <summary>
        /// This getter and the ones below return the shared static array itself, so changing an
        /// element through one caller changes it for every map instance.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get {
                return pkcolumns;
            }
        }

        public override string[] Columns
        {
            get {
                return columns;
            }
        }

        public override string[] Attributes
        {
            get {
                return attributes;
            }
        }

        public override string[] Relations
        {
            get {
                return relations;
            }
        }

        public override string[] LargeProperties
        {
            get {
                return largeProperties;
            }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }

        public override bool IsView { get { return false; } }

        public override bool IsUDFView { get { return false; } }

        public override bool CustomUpdateCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomInsertCommand
        {
            get
            {
                return false;
            }
        }

        public override bool CustomDeleteCommand
        {
            get
            {
                return false;
            }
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
            get
            {
                return uniqueindexes;
            }
        }

        /// <summary>
        /// Returns the ordered key columns of a named unique index. The only known index covers the
        /// org, medid and alternative medid together, so the same medid pair may repeat under a
        /// different org. Any other name, including one that differs only in case, returns null.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            switch(uniqueIndex)
            {
                case "IX_FormularyAlternativesNDC_medid":
                    return new string[]{ "FormularyAlternativesOrgUid", "medid", "Alternative_medid" };
            }
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get
            {
                return extendedProperties;
            }
        }

        /// <summary>
        /// Builds a new two-entry table on each call, keyed by the names in the relations array.
        /// The FormularyProdFormuStat entry uses ListFormularyProdFormuStat as its parent type.
        /// Both entries join on same-named key columns, matching what GetPropertyRelationInfo
        /// returns for the foreign key properties.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary ht = new Hashtable(2);
            ht.Add("FormularyAlternativesOrg", new RelationInfo(this.Factory, typeof(FormularyAlternativesOrg), typeof(FormularyAlternativesNDC), "FormularyAlternativesOrgUid", "FormularyAlternativesOrgUid"));
            ht.Add("FormularyProdFormuStat", new RelationInfo(this.Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyAlternativesNDC), "FormularyProdFormuStatUid", "FormularyProdFormuStatUid"));
            return ht;
        }

        /// <summary>
        /// A fresh NewGuidPkInitializer instance is returned on every call rather than a shared
        /// one.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        [ExcludeFromCodeCoverage]
        protected override void WriteBasicSchema(DataTable table)
        {            
            // Columns are added in the order of the columns array. Only the key column is marked
            // unique; the composite unique index is not reproduced in the DataTable.
            DataColumn dc;
            dc = table.Columns.Add("FormularyAlternativesNDCUid", typeof(Guid));
            dc.Unique = true;
            dc = table.Columns.Add("FormularyAlternativesOrgUid", typeof (Guid));
            dc = table.Columns.Add("NDC", typeof (string));
            dc = table.Columns.Add("medid", typeof (int));
            dc = table.Columns.Add("Alternative_NDC", typeof (string));
            dc = table.Columns.Add("Alternative_medid", typeof (int));
            dc = table.Columns.Add("FormularyProdFormuStatUid", typeof (Guid));
            dc = table.Columns.Add("ListEffectiveDate", typeof(DateTime));
            dc = table.Columns.Add("ImportedVersion", typeof (long));
            dc = table.Columns.Add("LastModifiedDate", typeof(DateTime));
            dc = table.Columns.Add("LastModifiedByUid", typeof (Guid));
            // dc still holds the last column added, so only LastModifiedByUid is explicitly
            // allowed to be null. This matches IsRequired, which returns false for that column
            // alone.
            dc.AllowDBNull = true;            
            // Setting the primary key also makes that column non-nullable and unique within the
            // DataTable.
            table.PrimaryKey = new DataColumn[] { table.Columns["FormularyAlternativesNDCUid"] };
        }

        [ExcludeFromCodeCoverage]
        protected override void WriteRelations(DataTable table)
        {
            DataRelation dr;

            // A relation is added only when none is already registered under its name and the
            // parent table exists in the same DataSet. Repeated calls, or a DataSet without the
            // parent table, therefore leave the relations untouched.
            if (table.DataSet.Relations["FormularyAlternativesOrg*FormularyAlternativesNDC.FormularyAlternativesOrgUid"] == null && table.DataSet.Tables .Contains("FormularyAlternativesOrg"))
            {
                dr = table.DataSet.Relations.Add("FormularyAlternativesOrg*FormularyAlternativesNDC.FormularyAlternativesOrgUid", 
                table.DataSet.Tables["FormularyAlternativesOrg"].Columns["FormularyAlternativesOrgUid"], 
                table.DataSet.Tables["FormularyAlternativesNDC"].Columns["FormularyAlternativesOrgUid"]);
                // With Rule.None, no action is taken on child rows when a parent key changes or a
                // parent row is deleted.
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
            // Same pattern as above; this relation name starts with the parent table name
            // ListFormularyProdFormuStat, not the relation name FormularyProdFormuStat used in
            // GetRelationInfos.
            if (table.DataSet.Relations["ListFormularyProdFormuStat*FormularyAlternativesNDC.FormularyProdFormuStatUid"] == null && table.DataSet.Tables .Contains("ListFormularyProdFormuStat"))
            {
                dr = table.DataSet.Relations.Add("ListFormularyProdFormuStat*FormularyAlternativesNDC.FormularyProdFormuStatUid", 
                table.DataSet.Tables["ListFormularyProdFormuStat"].Columns["FormularyProdFormuStatUid"], 
                table.DataSet.Tables["FormularyAlternativesNDC"].Columns["FormularyProdFormuStatUid"]);
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;
            }
        }

        /// <summary>
        /// Linear, case-sensitive scan of the eleven mapped columns; for example, "medid" is found
        /// but "MedId" is not.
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
        /// Ten of the eleven columns are required; LastModifiedByUid falls through to false, as
        /// does any unknown name.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "FormularyAlternativesNDCUid":
                    return true; 
                case "FormularyAlternativesOrgUid":
                    return true; 
                case "NDC":
                    return true; 
                case "medid":
                    return true; 
                case "Alternative_NDC":
                    return true; 
                case "Alternative_medid":
                    return true; 
                case "FormularyProdFormuStatUid":
                    return true; 
                case "ListEffectiveDate":
                    return true; 
                case "ImportedVersion":
                    return true; 
                case "LastModifiedDate":
                    return true; 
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
        /// Only the two NDC string columns have a maximum length, 11 characters each; every other
        /// name, mapped or not, returns -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "NDC":
                    return 11;
                case "Alternative_NDC":
                    return 11;
            }
            return -1;
        }

        /// <summary>
        /// No column has a scale, so -1 is returned for any name.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Only the two integer medid columns report a precision, which is 10; "ImportedVersion", a
        /// long, gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                case "medid":
                    return 10;
                case "Alternative_medid":
                    return 10;
            }
            return -1;
        }

        /// <summary>
        /// Both DateTime columns are flagged as UTC; every other name, including an unknown one,
        /// gets None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName == "ListEffectiveDate")
            {
                return DateTimeBehavior.Utc;
            }
            if (propName == "LastModifiedDate")
            {
                return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Unlike GetPropertyType, this method throws ApplicationException for an unknown name
        /// instead of falling back. The returned strings are the SQL type names of the columns.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "FormularyAlternativesNDCUid":
                    return "UNIQUEIDENTIFIER";
                case "FormularyAlternativesOrgUid":
                    return "UNIQUEIDENTIFIER";
                case "NDC":
                    return "VARCHAR";
                case "medid":
                    return "INTEGER";
                case "Alternative_NDC":
                    return "VARCHAR";
                case "Alternative_medid":
                    return "INTEGER";
                case "FormularyProdFormuStatUid":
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
        /// Known columns map to the CLR types used in WriteBasicSchema; any other name is passed to
        /// the base implementation.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "FormularyAlternativesNDCUid":
                    return typeof(Guid);
                case "FormularyAlternativesOrgUid":
                    return typeof(Guid);
                case "NDC":
                    return typeof(string);
                case "medid":
                    return typeof(int);
                case "Alternative_NDC":
                    return typeof(string);
                case "Alternative_medid":
                    return typeof(int);
                case "FormularyProdFormuStatUid":
                    return typeof(Guid);
                case "ListEffectiveDate":
                    return typeof(DateTime);
                case "ImportedVersion":
                    return typeof(long);
                case "LastModifiedDate":
                    return typeof(DateTime);
                case "LastModifiedByUid":
                    return typeof(Guid);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Only the two foreign key columns carry relation info, built fresh on each call with the
        /// same arguments as GetRelationInfos; every other name gets null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case "FormularyAlternativesOrgUid":
                    return new RelationInfo(this.Factory, typeof(FormularyAlternativesOrg), typeof(FormularyAlternativesNDC), "FormularyAlternativesOrgUid", "FormularyAlternativesOrgUid");
                case "FormularyProdFormuStatUid":
                    return new RelationInfo(this.Factory, typeof(ListFormularyProdFormuStat), typeof(FormularyAlternativesNDC), "FormularyProdFormuStatUid", "FormularyProdFormuStatUid");
            }
            return null;
        }

        /// <summary>
        /// No column has an XML root name here, so every call throws, whatever the property name.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// The single Guid key column, which the factory's CreateObject and FindObject wrap into a
        /// one-element key array.
        /// </summary>
        private static readonly string[] pkcolumns = new string[] { "FormularyAlternativesNDCUid" };
        /// <summary>
        /// columns and attributes list the same eleven names in the same order; changing one
        /// without the other would make HasColumn and Attributes disagree.
        /// </summary>
        private static readonly string[] columns = new string[]
                                                  {
            "FormularyAlternativesNDCUid",
"FormularyAlternativesOrgUid",
"NDC",
"medid",
"Alternative_NDC",
"Alternative_medid",
"FormularyProdFormuStatUid",
"ListEffectiveDate",
"ImportedVersion",
"LastModifiedDate",
"LastModifiedByUid"
                                                  };
        private static readonly string[] attributes = new string[]
                                                  {
"FormularyAlternativesNDCUid",
"FormularyAlternativesOrgUid",
"NDC",
"medid",
"Alternative_NDC",
"Alternative_medid",
"FormularyProdFormuStatUid",
"ListEffectiveDate",
"ImportedVersion",
"LastModifiedDate",
"LastModifiedByUid"
                                                  };
        /// <summary>
        /// These names must match the keys used in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[] { 
"FormularyAlternativesOrg",
"FormularyProdFormuStat"
 };
        /// <summary>
        /// Index names must match the case used in GetUniqueIndexColumns, or that method returns
        /// null for them.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[] { 
"IX_FormularyAlternativesNDC_medid"
 };
		private static readonly string[] largeProperties = new string[] { 
 };
        /// <summary>
        /// The empty extended properties and the null class map dictionary are shared by all
        /// instances.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
