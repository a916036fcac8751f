using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using cyviRix.Framework.Types;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using System.Collections.Specialized;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Defines the slots and relations of the eRxWSePrescribingActivityReportOutbound table
    /// </summary>
	[ExcludeFromCodeCoverage]
    public class
        eRxWSePrescribingActivityReportOutboundMap : EntityMap
    {
        /// <summary>
        /// Create a new Entity Object List filled with the initial 
        /// set of entity objects passed as an argument.
        /// </summary>
        public override IEntityObjectList CreateEntityList(
            IEnumerable<IEntityObject> list)
        {
            // The list is built empty and filled only when a source is given, so a null argument
            // yields an empty typed list rather than an exception.
            EntityObjectList<eRxWSePrescribingActivityReportOutbound> result =
                new EntityObjectList<eRxWSePrescribingActivityReportOutbound>();
            if (list != null)
                result.AddRange(list);
            return result;
        }
        /// <summary>
        /// Return the type that this class maps
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(eRxWSePrescribingActivityReportOutbound); }
        }
        /// <summary>
        /// Return the EntityObjectList type that this class maps
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<eRxWSePrescribingActivityReportOutbound>); }
        }

        /// <summary>
        /// Return the name of the table within the database
        /// </summary>
        public override string TableName
        {
            get { return "eRxWSePrescribingActivityReportOutbound"; }
        }

        /// <summary>
        /// Return the list of properties that consistute the primary key. 
        /// </summary>
        /// <remarks>
        /// Neo assumes that the primary key may or may not be the same as the
        /// object identifier, and so we list the slots separately rather than
        /// just requiring that the object identifier be the primary key.
        /// 
        /// It is unlikely that you will ever have more than one slot composing
        /// your primary key, but it may happen.
        /// </remarks>
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// The list of columns in the database table that map to object
        /// properties
        /// </summary>
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// The list of all properties in the object that are simple
        /// properties.
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// The list of all properties in the object that are references to
        /// other objects.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// The list of all properties in the object that are considered to be large
        /// properties. This is something you control by adding "Large" to a technical gem
        /// file and then adding the property to the large technical gem.
        /// </summary>
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Returns null because this table has no class map column; there is no subclass lookup for
        /// rows of this table.
        /// </summary>
        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// If true, this entity object maps to a PRMView, else false
        /// </summary>
        public override bool IsView
        {
            get { return false; }
        }

        /// <summary>
        /// If true, this entity object maps to a PRMViewWithUDF, else false
        /// </summary>
        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        /// If true, you will implement the GenerateStoredProcedure method.
        /// This is only applicable when ForceStoredProcedure is also true.
        /// </summary>
        public override bool CustomUpdateCommand
        {
            get { return false; }
        }

        /// <summary>
        /// If true, you will implement the GenerateInsertCommand method
        /// </summary>
        public override bool CustomInsertCommand
        {
            get { return false; }
        }

        /// <summary>
        /// If true, you will implement the GenerateDeleteCommand method
        /// </summary>
        public override bool CustomDeleteCommand
        {
            get { return false; }
        }

        /// <summary>
        /// Return the database suffix for this app
        /// </summary>
        public override string DatabaseSuffix
        {
            get { return ""; }
        }

        /// <summary>
        /// If a table that supports multiple inheritance, then this is the
        /// name of the column that identifies the class that the row
        /// represents. 
        /// </summary>
        public override string ClassMapColumn
        {
            get { return null; }
        }

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns the list of columns that make up the unique index
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            // Always null, which matches the empty uniqueindexes array; callers get no column list
            // for any index name.
            return null;
        }

        /// <summary>
        /// Returns the extended properties of this map.
        /// </summary>
        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Create a collection of RelationInfo objects.
        /// </summary>
        /// <remarks>
        /// These objects are put into a Hashtable where they
        /// are indexed by the name of the relation slot.
        /// 
        /// The caller is allowed to modify the resulting collection.        
        /// </remarks>
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            // Capacity 1 fits the single relation this table has; adding relations here must also
            // add the name to the relations array.
            System.Collections.Hashtable result = new System.Collections.Hashtable(1);
            // The key is the relation slot name listed in relations, and both key columns are
            // named eRxWSPharmacyClearinghouseUid on the list table and on this table.
            result.Add("eRxWSPharmacyClearinghouse", new RelationInfo(
                           Factory,
                           typeof (ListeRxWSPharmacyClearinghouse),
                           typeof (eRxWSePrescribingActivityReportOutbound),
                           "eRxWSPharmacyClearinghouseUid",
                           "eRxWSPharmacyClearinghouseUid"));

            return result;
        }


        /// <summary>
        /// Get the pk initializer object for this table
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            // New rows get a fresh Guid as their key, so callers need not supply the primary key
            // before insert.
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// This method must define the basic ADO.NET schema: the columns, the
        /// primary key, and the not-null checks.
        /// </summary>
        /// <param name="table">The table that we are supposed to write the schema to.</param>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn tempColumn;

            // The key column is marked Unique and is also set as the primary key below; both must
            // keep the same column name as pkcolumns.
            tempColumn = table.Columns.Add(
                "eRxWSePrescribingActivityReportOutboundUid",
                typeof(Guid));
            tempColumn.Unique = true;
            tempColumn = table.Columns.Add("eRxWSPharmacyClearinghouseUid", typeof (Guid));
            tempColumn = table.Columns.Add("MessageID", typeof (string));
            tempColumn = table.Columns.Add("ReportFileName", typeof (string));
            tempColumn = table.Columns.Add("PeriodBegin", typeof (DateTime));
            tempColumn = table.Columns.Add("PeriodEnd", typeof (DateTime));
            tempColumn = table.Columns.Add("MessageSent", typeof (string));
            tempColumn = table.Columns.Add("SendResponse", typeof (string));

            // Each AllowDBNull line acts on the column added just above it, not the one below, so
            // this makes SendResponse nullable. Reordering the Add calls shifts which column
            // becomes nullable.
            tempColumn.AllowDBNull = true;
            tempColumn = table.Columns.Add("Processed", typeof (bool));
            tempColumn = table.Columns.Add("Successful", typeof (bool));

            // Applies to Successful, added on the line above.
            tempColumn.AllowDBNull = true;
            tempColumn = table.Columns.Add("RejectCode", typeof (int));

            // Applies to RejectCode.
            tempColumn.AllowDBNull = true;
            tempColumn = table.Columns.Add("LoadStatus", typeof (int));

            // Applies to LoadStatus.
            tempColumn.AllowDBNull = true;
            tempColumn = table.Columns.Add("ResponseXML", typeof (string));

            // Applies to ResponseXML.
            tempColumn.AllowDBNull = true;
            tempColumn = table.Columns.Add("LastModifiedDate", typeof (DateTime));
            tempColumn = table.Columns.Add("LastModifiedByUid", typeof (Guid));
            // Applies to LastModifiedByUid, the last column added.
            tempColumn.AllowDBNull = true;

            // The primary key is set only after every column exists, and must name the same single
            // column as pkcolumns.
            table.PrimaryKey = new DataColumn[]
                {
                    table.Columns["eRxWSePrescribingActivityReportOutboundUid"],
                                   };
        }

        /// <summary>
        /// This method is responsible for adding relationships and constraints
        /// to the supplied ADO.NET table.
        /// </summary>
        /// <param name="table">the table to add the relationships to</param>
        protected override void WriteRelations(DataTable table)
        {
            // The relation is added only once per DataSet, and only when the clearinghouse table
            // is already loaded; otherwise the method does nothing and the relation must be added
            // later.
            if (table.DataSet.Relations[
                @"ListeRxWSPharmacyClearinghouse*eRxWSePrescribingActivityReportOutbound.eRxWSPharmacyClearinghouseUid"] == null 
                && table.DataSet.Tables.Contains("ListeRxWSPharmacyClearinghouse"))
            {
                DataRelation tempRelation = table.DataSet.Relations.Add(
                        "ListeRxWSPharmacyClearinghouse*eRxWSePrescribingActivityReportOutbound.eRxWSPharmacyClearinghouseUid",
                        table.DataSet.Tables["ListeRxWSPharmacyClearinghouse"].
                            Columns["eRxWSPharmacyClearinghouseUid"],
                        table.DataSet.Tables[
                            "eRxWSePrescribingActivityReportOutbound"].
                            Columns["eRxWSPharmacyClearinghouseUid"]);
                {
                    // Rule.None means changing or deleting a clearinghouse key does not cascade to
                    // these report rows and does not null their foreign key.
                    tempRelation.ChildKeyConstraint.UpdateRule = Rule.None;
                    tempRelation.ChildKeyConstraint.DeleteRule = Rule.None;
                }

            }
        }

        /// <summary>
        /// Return true if this object has the indicated property
        /// </summary>
        public override bool HasColumn(string propName)
        {
            // Linear search with exact, case-sensitive matching, so a name differing only in case
            // is reported as absent.
            foreach (string columnName in columns)
            {
                if (columnName == propName)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true if the property is required
        /// </summary>
        public override bool IsRequired(string propName)
        {
            // The required set matches the columns left non-nullable in WriteBasicSchema; keep
            // both in step when a column's nullability changes.
            switch (propName)
            {
                case @"eRxWSePrescribingActivityReportOutboundUid": return true;
                case @"eRxWSPharmacyClearinghouseUid": return true;
                case @"MessageID": return true;
                case @"ReportFileName": return true;
                case @"PeriodBegin": return true;
                case @"PeriodEnd": return true;
                case @"MessageSent": return true;
                case @"Processed": return true;
                case @"LastModifiedDate": return true;

                default: return false;
            }
        }

        public override bool IsHidden(string propName)
        {
            switch (propName)
            {
                default: return false;

            }
        }

        public override bool IsLargeProperty(string propName)
        {
            switch (propName)
            {
                default: return false;

            }
        }

        /// <summary>
        /// Return the maximum size of a property
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            // Sizes are in characters for the VARCHAR columns; -1 means no declared limit, which
            // covers the TEXT columns.
            switch (propName)
            {
                case @"MessageID": return 10;
                case @"ReportFileName": return 512;

                default: return -1;
            }
        }


        /// <summary>
        /// Return the numeric scale of the property
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch (propName)
            {

                default: return -1;
            }
        }

        /// <summary>
        /// Return the numeric precision of the property
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                // Precision 10 holds any 32-bit int value, for example 2147483647 has ten digits.
                case @"RejectCode": return 10;
                case @"LoadStatus": return 10;

                default: return -1;
            }
        }

        /// <summary>
        /// Return how a DateTime property behaves if set through the object
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch (propName)
            {
                // Stamped means the value is set by the framework when the row is written rather
                // than taken from the caller.
                case @"LastModifiedDate": return DateTimeBehavior.None;

                default: return DateTimeBehavior.None;
            }
        }

        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case @"eRxWSePrescribingActivityReportOutboundUid": return @"UNIQUEIDENTIFIER";
                case @"eRxWSPharmacyClearinghouseUid": return @"UNIQUEIDENTIFIER";
                case @"MessageID": return @"VARCHAR";
                case @"ReportFileName": return @"VARCHAR";
                // PeriodBegin and PeriodEnd use an unconverted date type, while LastModifiedDate
                // uses plain DATETIME; they map to PrmDateTime and DateTime respectively in
                // GetPropertyType.
                case @"PeriodBegin": return @"PRMDATETIMEUNCONVERTED";
                case @"PeriodEnd": return @"PRMDATETIMEUNCONVERTED";
                case @"MessageSent": return @"TEXT";
                case @"SendResponse": return @"TEXT";
                case @"Processed": return @"BIT";
                case @"Successful": return @"BIT";
                case @"RejectCode": return @"INTEGER";
                case @"LoadStatus": return @"INTEGER";
                case @"ResponseXML": return @"TEXT";
                case @"LastModifiedDate": return @"DATETIME";
                case @"LastModifiedByUid": return @"UNIQUEIDENTIFIER";
                // Unknown names throw here, whereas GetPropertyType falls back to the base class
                // for them.
                default:
                    throw new ApplicationException(@"Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case @"eRxWSePrescribingActivityReportOutboundUid": return typeof(System.Guid);
                case @"eRxWSPharmacyClearinghouseUid": return typeof(System.Guid);
                case @"MessageID": return typeof(string);
                case @"ReportFileName": return typeof(string);
                case @"PeriodBegin": return typeof(PrmDateTime);
                case @"PeriodEnd": return typeof(PrmDateTime);
                case @"MessageSent": return typeof(string);
                case @"SendResponse": return typeof(string);
                case @"Processed": return typeof(bool);
                case @"Successful": return typeof(bool);
                case @"RejectCode": return typeof(int);
                case @"LoadStatus": return typeof(int);
                case @"ResponseXML": return typeof(string);
                case @"LastModifiedDate": return typeof(DateTime);
                case @"LastModifiedByUid": return typeof(System.Guid);
                default:
                    return base.GetPropertyType(propName);
            }
        }

        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch (propName)
            {
                case @"eRxWSPharmacyClearinghouseUid":
                    return new RelationInfo(Factory, typeof (ListeRxWSPharmacyClearinghouse),
                                            typeof (eRxWSePrescribingActivityReportOutbound),
                                            "eRxWSPharmacyClearinghouseUid", "eRxWSPharmacyClearinghouseUid");

                default: return null;
            }
        }

        /// <summary>
        /// Returns the name of the element to use to show a nested xml representation
        /// when nested serialization is turned on. If multiple elements, then the one
        /// that will be outputed first is picked. e.g. <Project><Task /></Task> would
        /// return a value of "Task".
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            // No property of this table has a nested XML root, so every call throws.
            throw new ApplicationException(@"Unable to find property " + propName);
        }

        #region Static Fields

        private static readonly string[] pkcolumns =
            new string[]
                {
                    "eRxWSePrescribingActivityReportOutboundUid",
                                   };
        /// <summary>
        /// Columns and attributes must list the same names in the same order as the columns added
        /// in WriteBasicSchema.
        /// </summary>
        private static readonly string[] columns =
            new string[]
                {
                   "eRxWSePrescribingActivityReportOutboundUid", "eRxWSPharmacyClearinghouseUid", "MessageID", "ReportFileName", "PeriodBegin", "PeriodEnd", "MessageSent", "SendResponse", "Processed", "Successful", "RejectCode", "LoadStatus", "ResponseXML", "LastModifiedDate", "LastModifiedByUid"
                };

        private static readonly string[] attributes =
            new string[]
                {
                   "eRxWSePrescribingActivityReportOutboundUid", "eRxWSPharmacyClearinghouseUid", "MessageID", "ReportFileName", "PeriodBegin", "PeriodEnd", "MessageSent", "SendResponse", "Processed", "Successful", "RejectCode", "LoadStatus", "ResponseXML", "LastModifiedDate", "LastModifiedByUid"
                };

        private static readonly string[] relations =
            new string[]
                {
                    "eRxWSPharmacyClearinghouse",
                                   };

        private static readonly string[] uniqueindexes =
            new string[]
                {
                    
                };

        private static readonly string[] largeProperties =
            new string[]
                {
                    

                };

        private static readonly StringDictionary extendedProperties =
            new StringDictionary();

        /// <summary>
        /// Null, matching the null ClassMapColumn; this table is not part of a class hierarchy.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        #endregion

    }
}
