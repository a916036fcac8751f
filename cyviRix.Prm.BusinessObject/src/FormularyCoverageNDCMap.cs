/* This file is GENERATED WITH a tool and may be overwritten! */
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// cyviRix.Prm.BusinessObject generated object table for FormularyCoverageNDC.
    /// </summary>
    [ExcludeFromCodeCoverage]public class FormularyCoverageNDCMap : EntityMap
    {
        #region static

        /// <summary>
        /// FormularyCoverageNDCUid is the only key column and is filled with a new Guid by
        /// GetPkInitializer.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{
             "FormularyCoverageNDCUid"
        };

        /// <summary>
        /// This order is the order stored procedures must return fields in, and HasColumn searches
        /// this array, so a name left out here is reported as not a column.
        /// </summary>
        private static readonly string[] columns = new string[]{
             "FormularyCoverageNDCUid"
            ,"FormularyCoverageOrgUid"
            ,"CoverageListType"
            ,"NDC"
            ,"medid"
            ,"TextMessageShort"
            ,"TextMessageLong"
            ,"TextMessageType"
            ,"StepNDC"
            ,"StepQualifier"
            ,"Step_medid"
            ,"StepClassID"
            ,"StepSubClassID"
            ,"StepNumberOfDrugsToTry"
            ,"StepOrder"
            ,"StepDiagnosisCode"
            ,"StepDiagnosisQualifier"
            ,"QuantityMax"
            ,"QuantityMaxQualifier"
            ,"QuantityTimePeriod"
            ,"QuantityStartDate"
            ,"QuantityEndDate"
            ,"QuantityUnits"
            ,"AgeMin"
            ,"AgeMinQualifier"
            ,"AgeMax"
            ,"AgeMaxQualifier"
            ,"GenderCode"
            ,"ResourceLinkType"
            ,"URL"
            ,"ListEffectiveDate"
            ,"FormularyTextMessageUid"
            ,"ImportedVersion"
            ,"LastModifiedDate"
            ,"LastModifiedByUid"
        };

        /// <summary>
        /// Attribute names match column names one to one and in the same order, so each property
        /// maps to the column of the same name.
        /// </summary>
        private static readonly string[] attributes = new string[]{
             "FormularyCoverageNDCUid"
            ,"FormularyCoverageOrgUid"
            ,"CoverageListType"
            ,"NDC"
            ,"medid"
            ,"TextMessageShort"
            ,"TextMessageLong"
            ,"TextMessageType"
            ,"StepNDC"
            ,"StepQualifier"
            ,"Step_medid"
            ,"StepClassID"
            ,"StepSubClassID"
            ,"StepNumberOfDrugsToTry"
            ,"StepOrder"
            ,"StepDiagnosisCode"
            ,"StepDiagnosisQualifier"
            ,"QuantityMax"
            ,"QuantityMaxQualifier"
            ,"QuantityTimePeriod"
            ,"QuantityStartDate"
            ,"QuantityEndDate"
            ,"QuantityUnits"
            ,"AgeMin"
            ,"AgeMinQualifier"
            ,"AgeMax"
            ,"AgeMaxQualifier"
            ,"GenderCode"
            ,"ResourceLinkType"
            ,"URL"
            ,"ListEffectiveDate"
            ,"FormularyTextMessageUid"
            ,"ImportedVersion"
            ,"LastModifiedDate"
            ,"LastModifiedByUid"
        };

        /// <summary>
        /// The single relation name must match the key used in GetRelationInfos.
        /// </summary>
        private static readonly string[] relations = new string[]{
             "FormularyCoverageOrg"
        };

        /// <summary>
        /// No unique index is declared, so GetUniqueIndexColumns returns null for any name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]{
        };

        private static readonly string[] largeProperties = new string[]{
        };

        private static readonly StringDictionary extendedProperties = new StringDictionary();

        #endregion

        /// <summary>
        /// Creates a new FormularyCoverageNDCList that wraps the specified IList instance.  This method is used
        /// exclusively by the framework to materialize the entity from the data store.
        /// </summary>
        /// <param Name="list">a list instance that materialized from the data store</param>
        /// <returns>an entity list</returns>
        public override Neo.Core.IEntityObjectList CreateEntityList(IEnumerable<Neo.Core.IEntityObject> list)
        {
            // A null input yields an empty list rather than null, so callers can always enumerate
            // the result.
            Neo.Framework.EntityObjectList<FormularyCoverageNDC> elist = new Neo.Framework.EntityObjectList<FormularyCoverageNDC>();
            if (list != null)
                ((Neo.Framework.EntityObjectCollection<FormularyCoverageNDC>)elist).AddRange(list);
            return elist;
        }

        /// <summary>
        /// Returns the FormularyCoverageNDC type.
        /// </summary>
        /// <returns></returns>
        public override Type ObjectType { get { return typeof(FormularyCoverageNDC); } }

        /// <summary>
        /// Returns the FormularyCoverageNDC list type.
        /// </summary>
        /// <returns></returns>
        public override Type ObjectTypeList { get { return typeof(Neo.Framework.EntityObjectList<FormularyCoverageNDC>); } }

        /// <summary>
        /// Returns table name.
        /// </summary>
        public override string TableName { get { return "FormularyCoverageNDC"; } }

        /// <summary>
        /// Returns list of primary key names.
        /// </summary>
        public override string[] PrimaryKeyColumns { get { return pkcolumns; } }

        /// <summary>
        /// Returns list of table column names.
        /// </summary>
        public override string[] Columns { get { return columns; } }

        /// <summary>
        /// Returns list of attributes, same as list of property names.
        /// </summary>
        public override string[] Attributes { get { return attributes; } }

        /// <summary>
        /// Returns list of relations.
        /// </summary>
        public override string[] Relations { get { return relations; } }

        /// <summary>
        /// Returns list of large property names.
        /// </summary>
        public override string[] LargeProperties { get { return largeProperties; } }

        /// <summary>
        /// Returns map of class types.
        /// </summary>
        public override IDictionary<object, System.Type> ClassMaps { get { return classMaps; } }

        /// <summary>
        /// Null because no class map column exists; every row materializes as FormularyCoverageNDC.
        /// </summary>
        private static readonly IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// Returns true if this is maps to a database view, in which case no insert/update/delete code is generated.
        /// </summary>
        public override bool IsView { get { return false; } }

        /// <summary>
        /// Returns true if this is maps to a user defined function that returns a table, in which case no insert/update/delete code is generated.
        /// </summary>
        public override bool IsUDFView { get { return false; } }

        /// <summary>
        /// Returns true if the entity map employs a custom update command.
        /// </summary>
        public override bool CustomUpdateCommand { get { return false; } }

        /// <summary>
        /// Returns true if the entity map employs a custom insert command.
        /// </summary>
        public override bool CustomInsertCommand { get { return false; } }

        /// <summary>
        /// Returns true if the entity map employs a custom delete command.
        /// </summary>
        public override bool CustomDeleteCommand { get { return false; } }

        /// <summary>
        /// Returns the databse suffix command.
        /// </summary>
        public override string DatabaseSuffix { get { return ""; } }

        /// <summary>
        /// Returns the column containing the class type name for trycast polymorphic retrieval.
        /// </summary>
        public override string ClassMapColumn { get { return null; } }

        /// <summary>
        /// Returns ordered list of indexes on this entity.
        /// </summary>
        public override string[] UniqueIndexes { get { return uniqueindexes; } }

        /// <summary>
        /// Returns list of ordered column names for a specified unique index.
        /// </summary>
        /// <param Name="uniqueIndex">the unique index Name.</param>
        /// <returns>list of ordered column names.</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        /// <summary>
        /// Returns list of extended properties on this entity.
        /// </summary>
        public override StringDictionary ExtendedProperties { get { return extendedProperties; } }

        /// <summary>
        /// Returns a dictionary of RelationInfo keyed by relations.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            // Capacity 1 matches the single relation declared in relations.
            IDictionary map = new Hashtable(1);
            // The child's FormularyCoverageOrgUid joins the parent's column of the same name.
            map.Add("FormularyCoverageOrg", new RelationInfo(Factory, typeof(FormularyCoverageOrg),
               typeof(FormularyCoverageNDC), "FormularyCoverageOrgUid", "FormularyCoverageOrgUid"));
            return map;
        }

        /// <summary>
        /// Returns the PK initializer.
        /// </summary>
        /// <returns></returns>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Returns a table schema.  Used exclusively by the Framework to render XML.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            // The primary key column is also marked unique so the schema rejects duplicate Guids
            // even before PrimaryKey is set.
            var dc = table.Columns.Add("FormularyCoverageNDCUid", typeof(System.Guid));
            dc.Unique = true;

            // Each column stays non-nullable unless AllowDBNull is set right after its Add; this
            // matches IsRequired, except that FormularyCoverageNDCUid's null rule comes from the
            // primary key.
            dc = table.Columns.Add("FormularyCoverageOrgUid", typeof(System.Guid));
            dc = table.Columns.Add("CoverageListType", typeof(System.String));
            dc = table.Columns.Add("NDC", typeof(System.String));
            dc = table.Columns.Add("medid", typeof(System.Int32));
            dc = table.Columns.Add("TextMessageShort", typeof(System.String));
            dc = table.Columns.Add("TextMessageLong", typeof(System.String));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("TextMessageType", typeof(System.String));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("StepNDC", typeof(System.String));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("StepQualifier", typeof(System.String));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("Step_medid", typeof(System.Int32));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("StepClassID", typeof(System.String));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("StepSubClassID", typeof(System.String));
            dc.AllowDBNull = true;

            // Int16 here stands for the TINYINT backend type with precision 3.
            dc = table.Columns.Add("StepNumberOfDrugsToTry", typeof(System.Int16));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("StepOrder", typeof(System.String));
            dc = table.Columns.Add("StepDiagnosisCode", typeof(System.String));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("StepDiagnosisQualifier", typeof(System.String));
            dc.AllowDBNull = true;

            // QuantityMax, AgeMin and AgeMax are strings, not numbers, so their values are limited
            // by length (10, 3 and 3 characters) rather than by range.
            dc = table.Columns.Add("QuantityMax", typeof(System.String));
            dc = table.Columns.Add("QuantityMaxQualifier", typeof(System.String));
            dc = table.Columns.Add("QuantityTimePeriod", typeof(System.String));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("QuantityStartDate", typeof(System.DateTime));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("QuantityEndDate", typeof(System.DateTime));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("QuantityUnits", typeof(System.String));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("AgeMin", typeof(System.String));
            dc = table.Columns.Add("AgeMinQualifier", typeof(System.String));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("AgeMax", typeof(System.String));
            dc = table.Columns.Add("AgeMaxQualifier", typeof(System.String));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("GenderCode", typeof(System.String));
            dc = table.Columns.Add("ResourceLinkType", typeof(System.String));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("URL", typeof(System.String));
            dc = table.Columns.Add("ListEffectiveDate", typeof(System.DateTime));
            dc = table.Columns.Add("FormularyTextMessageUid", typeof(System.Guid));
            dc.AllowDBNull = true;

            dc = table.Columns.Add("ImportedVersion", typeof(System.Int64));
            dc = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            dc = table.Columns.Add("LastModifiedByUid", typeof(System.Guid));
            dc.AllowDBNull = true;

            // Set after all columns exist, because the key refers to a column by name.
            table.PrimaryKey = new DataColumn[] { table.Columns["FormularyCoverageNDCUid"] };
        }

        /// <summary>
        /// Creates a table relation.  Used exclusively by the Framework to render XML.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {

            // The relation is added only once per DataSet and only when the parent table is
            // already in it, so writing tables in either order never throws.
            if (table.DataSet.Relations["FormularyCoverageOrg*FormularyCoverageNDC.FormularyCoverageOrgUid"] == null &&
               table.DataSet.Tables.Contains("FormularyCoverageOrg"))
            {
                DataRelation drel = table.DataSet.Relations.Add("FormularyCoverageOrg*FormularyCoverageNDC.FormularyCoverageOrgUid",
                  table.DataSet.Tables["FormularyCoverageOrg"].Columns["FormularyCoverageOrgUid"],
                  table.DataSet.Tables["FormularyCoverageNDC"].Columns["FormularyCoverageOrgUid"]);
                // Rule.None means a change or delete of a FormularyCoverageOrg row is not cascaded
                // to its child rows in the rendered DataSet.
                drel.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                drel.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        }

        /// <summary>
        /// Returns true if the exists as a column in this table.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // The comparison is ordinal and case-sensitive, so "MedId" is not found while "medid"
            // is.
            foreach (var s in columns)
            {
                if (s == propName)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if the column is required and must not be null.
        /// </summary>
        public override bool IsRequired(string propName)
        {

            // A property not listed here, including any unknown name, is reported as optional.
            switch (propName)
            {
                case "FormularyCoverageNDCUid": return true;
                case "FormularyCoverageOrgUid": return true;
                case "CoverageListType": return true;
                case "NDC": return true;
                case "medid": return true;
                case "TextMessageShort": return true;
                case "StepOrder": return true;
                case "QuantityMax": return true;
                case "QuantityMaxQualifier": return true;
                case "AgeMin": return true;
                case "AgeMax": return true;
                case "GenderCode": return true;
                case "URL": return true;
                case "ListEffectiveDate": return true;
                case "ImportedVersion": return true;
                case "LastModifiedDate": return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true if the column is a hidden extended property and is never materialized and only used programamtically.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        /// <summary>
        /// Returns true if the column is a large data type that has some impact on performance.  It may be a Text or XML column type.
        /// </summary>
        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Returns the maximum storage capacity of the column.  -1 is return if no column size applies.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            // Sizes are character counts for VARCHAR columns; for example NDC and StepNDC allow 11
            // characters and StepOrder allows one. Non-string columns give -1.
            switch (propName)
            {
                case "CoverageListType": return 2;
                case "NDC": return 11;
                case "TextMessageShort": return 100;
                case "TextMessageLong": return 200;
                case "TextMessageType": return 2;
                case "StepNDC": return 11;
                case "StepQualifier": return 2;
                case "StepClassID": return 5;
                case "StepSubClassID": return 5;
                case "StepOrder": return 1;
                case "StepDiagnosisCode": return 15;
                case "StepDiagnosisQualifier": return 2;
                case "QuantityMax": return 10;
                case "QuantityMaxQualifier": return 2;
                case "QuantityTimePeriod": return 2;
                case "QuantityUnits": return 4;
                case "AgeMin": return 3;
                case "AgeMinQualifier": return 1;
                case "AgeMax": return 3;
                case "AgeMaxQualifier": return 1;
                case "GenderCode": return 1;
                case "ResourceLinkType": return 2;
                case "URL": return 255;
            }
            return -1;
        }

        /// <summary>
        /// Returns the scale of the data type.  Only applicable to numeric columns.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Returns the precision of the data type.  Only applicable to numeric columns.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            // Precision counts decimal digits: 10 covers INTEGER values and 3 covers TINYINT
            // values up to 255.
            switch (propName)
            {
                case "medid": return 10;
                case "Step_medid": return 10;
                case "StepNumberOfDrugsToTry": return 3;
            }
            return -1;
        }

        /// <summary>
        /// Returns behavior related to whether or not this date(time) column should enfore date, time, or date and time.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            // These four columns keep only the date part; all other DATETIME columns keep date and
            // time.
            switch (propName)
            {
                case "QuantityStartDate": return DateTimeBehavior.DateOnly;
                case "QuantityEndDate": return DateTimeBehavior.DateOnly;
                case "ListEffectiveDate": return DateTimeBehavior.DateOnly;
                case "LastModifiedDate": return DateTimeBehavior.DateOnly;
            }
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Returns the datatype backend type name (e.g., VARCHAR, DATETIME, BLOB)
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {

            // Unknown names throw here, unlike GetPropertyType which falls back to the base.
            switch (propName)
            {
                case "FormularyCoverageNDCUid": return "UNIQUEIDENTIFIER";
                case "FormularyCoverageOrgUid": return "UNIQUEIDENTIFIER";
                case "CoverageListType": return "VARCHAR";
                case "NDC": return "VARCHAR";
                case "medid": return "INTEGER";
                case "TextMessageShort": return "VARCHAR";
                case "TextMessageLong": return "VARCHAR";
                case "TextMessageType": return "VARCHAR";
                case "StepNDC": return "VARCHAR";
                case "StepQualifier": return "VARCHAR";
                case "Step_medid": return "INTEGER";
                case "StepClassID": return "VARCHAR";
                case "StepSubClassID": return "VARCHAR";
                case "StepNumberOfDrugsToTry": return "TINYINT";
                case "StepOrder": return "VARCHAR";
                case "StepDiagnosisCode": return "VARCHAR";
                case "StepDiagnosisQualifier": return "VARCHAR";
                case "QuantityMax": return "VARCHAR";
                case "QuantityMaxQualifier": return "VARCHAR";
                case "QuantityTimePeriod": return "VARCHAR";
                case "QuantityStartDate": return "DATETIME";
                case "QuantityEndDate": return "DATETIME";
                case "QuantityUnits": return "VARCHAR";
                case "AgeMin": return "VARCHAR";
                case "AgeMinQualifier": return "VARCHAR";
                case "AgeMax": return "VARCHAR";
                case "AgeMaxQualifier": return "VARCHAR";
                case "GenderCode": return "VARCHAR";
                case "ResourceLinkType": return "VARCHAR";
                case "URL": return "VARCHAR";
                case "ListEffectiveDate": return "DATETIME";
                case "FormularyTextMessageUid": return "UNIQUEIDENTIFIER";
                case "ImportedVersion": return "BIGINT";
                case "LastModifiedDate": return "DATETIME";
                case "LastModifiedByUid": return "UNIQUEIDENTIFIER";
            }
            // The message carries the name so a misspelt property shows up at the call.
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Returns the C# type of the specified property.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {

            // These types must agree with WriteBasicSchema, or materialized values will not match
            // the rendered schema.
            switch (propName)
            {
                case "FormularyCoverageNDCUid": return typeof(System.Guid);
                case "FormularyCoverageOrgUid": return typeof(System.Guid);
                case "CoverageListType": return typeof(System.String);
                case "NDC": return typeof(System.String);
                case "medid": return typeof(System.Int32);
                case "TextMessageShort": return typeof(System.String);
                case "TextMessageLong": return typeof(System.String);
                case "TextMessageType": return typeof(System.String);
                case "StepNDC": return typeof(System.String);
                case "StepQualifier": return typeof(System.String);
                case "Step_medid": return typeof(System.Int32);
                case "StepClassID": return typeof(System.String);
                case "StepSubClassID": return typeof(System.String);
                case "StepNumberOfDrugsToTry": return typeof(System.Int16);
                case "StepOrder": return typeof(System.String);
                case "StepDiagnosisCode": return typeof(System.String);
                case "StepDiagnosisQualifier": return typeof(System.String);
                case "QuantityMax": return typeof(System.String);
                case "QuantityMaxQualifier": return typeof(System.String);
                case "QuantityTimePeriod": return typeof(System.String);
                case "QuantityStartDate": return typeof(System.DateTime);
                case "QuantityEndDate": return typeof(System.DateTime);
                case "QuantityUnits": return typeof(System.String);
                case "AgeMin": return typeof(System.String);
                case "AgeMinQualifier": return typeof(System.String);
                case "AgeMax": return typeof(System.String);
                case "AgeMaxQualifier": return typeof(System.String);
                case "GenderCode": return typeof(System.String);
                case "ResourceLinkType": return typeof(System.String);
                case "URL": return typeof(System.String);
                case "ListEffectiveDate": return typeof(System.DateTime);
                case "FormularyTextMessageUid": return typeof(System.Guid);
                case "ImportedVersion": return typeof(System.Int64);
                case "LastModifiedDate": return typeof(System.DateTime);
                case "LastModifiedByUid": return typeof(System.Guid);
            }
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// Returns the relationinfo given the property that has a 1:M relationship.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {

            // Only the foreign key property has a relation; every other name, including unknown
            // ones, returns null.
            switch (propName)
            {
                case "FormularyCoverageOrgUid": return new RelationInfo(Factory, typeof(FormularyCoverageOrg),
                  typeof(FormularyCoverageNDC), "FormularyCoverageOrgUid", "FormularyCoverageOrgUid");
            }
            return null;
        }

        /// <summary>
        /// Returns the XML property root name which specifies the root node for any array properties.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {


            // No property of this entity is an array, so every name throws.
            throw new ApplicationException("Unable to find property " + propName);
        }

    }
}
