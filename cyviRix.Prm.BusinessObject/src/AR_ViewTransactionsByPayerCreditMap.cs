/*
 * Describes to the Neo mapping framework a database view of transactions grouped by payer credit:
 * its name, its single Guid key, its 27 columns and each column's CLR type, SQL type, size,
 * precision and whether it is required. The column lists, the DataTable schema and the
 * per-property switches all name the same 27 properties in the same order, with each property name
 * equal to its column name. Adding or renaming a column therefore means editing every one of those
 * places together. The map reports itself as a view with no relations, unique indexes, large
 * properties, class maps or custom insert, update or delete commands.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;

using Neo.Core;
using Neo.Framework;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Keeps the class out of code coverage results. The class holds no state of its own beyond
    /// static read-only arrays and dictionaries shared by every instance.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_ViewTransactionsByPayerCreditMap : EntityMap
    {
        /// <summary>
        /// Wraps whatever entities the caller passes into a typed list for this view. A null
        /// argument produces an empty list rather than null, so callers can always enumerate the
        /// result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list)
        {
            EntityObjectList<AR_ViewTransactionsByPayerCredit> entities = new EntityObjectList<AR_ViewTransactionsByPayerCredit>();
            if (list != null)
            {
                entities.AddRange(list);
            }
            return entities;
        }

        /// <summary>
        /// The entity type and the list type must agree with what CreateEntityList builds, so all
        /// three refer to AR_ViewTransactionsByPayerCredit.
        /// </summary>
        public override Type ObjectType
        {
            get { return typeof(AR_ViewTransactionsByPayerCredit); }
        }

        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<AR_ViewTransactionsByPayerCredit>); }
        }

        /// <summary>
        /// The name is used without a suffix, because DatabaseSuffix returns an empty string.
        /// </summary>
        public override string TableName
        {
            get { return "AR_ViewTransactionsByPayerCredit"; }
        }

        /// <summary>
        /// TransactionUid is the only key column. It is also marked Unique and set as the DataTable
        /// primary key in WriteBasicSchema, and IsRequired reports it as required.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]
        {
            "TransactionUid"
        };
        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        /// <summary>
        /// Holds all 27 column names. HasColumn scans this array, so a column missing here is
        /// reported as absent even if the schema and the type switches know it.
        /// </summary>
        private static readonly string[] columns = new string[]
        {
            "TransactionUid",
            "PayerCreditUid",
            "Name",
            "SuperbillUid",
            "Superbill",
            "SuperbillStatus",
            "PatientUid",
            "Patient",
            "CreatedDateTime",
            "Receipt",
            "ReceiptBalance",
            "InsDistribution",
            "InsPayerCreditDistributions",
            "PatientDistribution",
            "PtPayerCreditDistributions",
            "InsAdjustment",
            "PatientAdjustment",
            "PatientTransfer",
            "InsTransfer",
            "BatchUids",
            "BatchNames",
            "BatchState",
            "DepositUids",
            "ReferenceNumbers",
            "SuperbillLiability",
            "SuperbillLiabilityBalance",
            "SuperbillAssignedLiabilityBalance"
        };
        public override string[] Columns
        {
            get { return columns; }
        }

        /// <summary>
        /// Matches the column array entry for entry, because every property maps to a column of the
        /// same name.
        /// </summary>
        private static readonly string[] attributes = new string[]
        {
            "TransactionUid",
            "PayerCreditUid",
            "Name",
            "SuperbillUid",
            "Superbill",
            "SuperbillStatus",
            "PatientUid",
            "Patient",
            "CreatedDateTime",
            "Receipt",
            "ReceiptBalance",
            "InsDistribution",
            "InsPayerCreditDistributions",
            "PatientDistribution",
            "PtPayerCreditDistributions",
            "InsAdjustment",
            "PatientAdjustment",
            "PatientTransfer",
            "InsTransfer",
            "BatchUids",
            "BatchNames",
            "BatchState",
            "DepositUids",
            "ReferenceNumbers",
            "SuperbillLiability",
            "SuperbillLiabilityBalance",
            "SuperbillAssignedLiabilityBalance"
        };
        public override string[] Attributes
        {
            get { return attributes; }
        }

        /// <summary>
        /// Stays empty, consistent with GetRelationInfos returning an empty table and
        /// GetPropertyRelationInfo returning null for every property.
        /// </summary>
        private static readonly string[] relations = new string[]
        {
        };
        public override string[] Relations
        {
            get { return relations; }
        }

        /// <summary>
        /// Stays empty, and IsLargeProperty answers false for every name to match.
        /// </summary>
        private static readonly string[] largeProperties = new string[]
        {
        };
        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Null together with ClassMapColumn returning null, so no column selects among subtypes
        /// when rows are loaded.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;

        /// <summary>
        /// Marks the mapped object as a view, not a plain table.
        /// </summary>
        public override bool IsView
        {
            get { return true; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }

        /// <summary>
        /// None of the three command flags asks for a custom insert, update or delete command.
        /// </summary>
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

        /// <summary>
        /// Stays empty; GetUniqueIndexColumns returns null whatever index name it is given.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[]
        {
        };
        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// A single static instance is returned to every caller. Anything added to it is seen by
        /// all maps of this type.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();

        /// <summary>
        /// Builds a new empty Hashtable on each call instead of sharing one instance.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relationInfos = new Hashtable(0);
            return relationInfos;
        }

        /// <summary>
        /// Hands out a new NewGuidPkInitializer on each call. This fits the Guid type of
        /// TransactionUid, the single key column.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }

        /// <summary>
        /// Adds the 27 columns in the same order as the column array, with types resolved from
        /// their full type names. Nullable columns get an explicit AllowDBNull line. The eight
        /// columns without one are exactly those that IsRequired reports as required.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            DataColumn c;
            c = table.Columns.Add("TransactionUid", System.Type.GetType("System.Guid"));
            // Enforces distinct transaction ids in the table before the primary key is assigned at
            // the end of this method.
            c.Unique = true;
            c = table.Columns.Add("PayerCreditUid", System.Type.GetType("System.Guid"));
            c.AllowDBNull = true;
            c = table.Columns.Add("Name", System.Type.GetType("System.String"));
            c = table.Columns.Add("SuperbillUid", System.Type.GetType("System.Guid"));
            c = table.Columns.Add("Superbill", System.Type.GetType("System.String"));
            c.AllowDBNull = true;
            c = table.Columns.Add("SuperbillStatus", System.Type.GetType("System.String"));
            c = table.Columns.Add("PatientUid", System.Type.GetType("System.Guid"));
            c = table.Columns.Add("Patient", System.Type.GetType("System.String"));
            c.AllowDBNull = true;
            c = table.Columns.Add("CreatedDateTime", System.Type.GetType("System.DateTime"));
            c = table.Columns.Add("Receipt", System.Type.GetType("System.Decimal"));
            c = table.Columns.Add("ReceiptBalance", System.Type.GetType("System.Decimal"));
            c = table.Columns.Add("InsDistribution", System.Type.GetType("System.Decimal"));
            c.AllowDBNull = true;
            c = table.Columns.Add("InsPayerCreditDistributions", System.Type.GetType("System.Decimal"));
            c.AllowDBNull = true;
            c = table.Columns.Add("PatientDistribution", System.Type.GetType("System.Decimal"));
            c.AllowDBNull = true;
            c = table.Columns.Add("PtPayerCreditDistributions", System.Type.GetType("System.Decimal"));
            c.AllowDBNull = true;
            c = table.Columns.Add("InsAdjustment", System.Type.GetType("System.Decimal"));
            c.AllowDBNull = true;
            c = table.Columns.Add("PatientAdjustment", System.Type.GetType("System.Decimal"));
            c.AllowDBNull = true;
            c = table.Columns.Add("PatientTransfer", System.Type.GetType("System.Decimal"));
            c.AllowDBNull = true;
            c = table.Columns.Add("InsTransfer", System.Type.GetType("System.Decimal"));
            c.AllowDBNull = true;
            c = table.Columns.Add("BatchUids", System.Type.GetType("System.String"));
            c.AllowDBNull = true;
            c = table.Columns.Add("BatchNames", System.Type.GetType("System.String"));
            c.AllowDBNull = true;
            c = table.Columns.Add("BatchState", System.Type.GetType("System.String"));
            c.AllowDBNull = true;
            c = table.Columns.Add("DepositUids", System.Type.GetType("System.String"));
            c.AllowDBNull = true;
            c = table.Columns.Add("ReferenceNumbers", System.Type.GetType("System.String"));
            c.AllowDBNull = true;
            c = table.Columns.Add("SuperbillLiability", System.Type.GetType("System.Decimal"));
            c.AllowDBNull = true;
            c = table.Columns.Add("SuperbillLiabilityBalance", System.Type.GetType("System.Decimal"));
            c.AllowDBNull = true;
            c = table.Columns.Add("SuperbillAssignedLiabilityBalance", System.Type.GetType("System.Decimal"));
            c.AllowDBNull = true;
            // Looks up the key column by name, so it only works after TransactionUid has been
            // added above.
            table.PrimaryKey = new DataColumn[] {
                table.Columns["TransactionUid"]
            };
        }

        /// <summary>
        /// Compares with string ==, which is ordinal and case-sensitive. For example,
        /// "TransactionUid" returns true but "transactionuid" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach (string colName in columns)
            {
                if (colName == propName) return true;
            }
            return false;
        }

        /// <summary>
        /// Eight names are required: the key, Name, SuperbillUid, SuperbillStatus, PatientUid,
        /// CreatedDateTime, Receipt and ReceiptBalance. Any other or unknown name, null included,
        /// falls through to false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch (propName)
            {
                case "TransactionUid": return true;
                case "Name": return true;
                case "SuperbillUid": return true;
                case "SuperbillStatus": return true;
                case "PatientUid": return true;
                case "CreatedDateTime": return true;
                case "Receipt": return true;
                case "ReceiptBalance": return true;
            }
            return false;
        }

        /// <summary>
        /// No property is hidden, whatever name is passed.
        /// </summary>
        public override bool IsHidden(string propName)
        {
            return false;
        }

        public override bool IsLargeProperty(string propName)
        {
            return false;
        }

        /// <summary>
        /// Sizes exist only for the nine VARCHAR columns; for example, "Name" gives 250 and
        /// "Superbill" gives 25. Guid, DateTime and MONEY columns, like unknown names, fall through
        /// to -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch (propName)
            {
                case "Name": return 250;
                case "Superbill": return 25;
                case "SuperbillStatus": return 50;
                case "Patient": return 225;
                case "BatchUids": return 250;
                case "BatchNames": return 250;
                case "BatchState": return 80;
                case "DepositUids": return 250;
                case "ReferenceNumbers": return 250;
            }
            return -1;
        }

        /// <summary>
        /// Returns -1 for every name, the MONEY columns included.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        /// <summary>
        /// Each of the 13 MONEY columns gets precision 19; for example, "Receipt" gives 19. Every
        /// other name, such as "Name" or "CreatedDateTime", gets -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch (propName)
            {
                case "Receipt": return 19;
                case "ReceiptBalance": return 19;
                case "InsDistribution": return 19;
                case "InsPayerCreditDistributions": return 19;
                case "PatientDistribution": return 19;
                case "PtPayerCreditDistributions": return 19;
                case "InsAdjustment": return 19;
                case "PatientAdjustment": return 19;
                case "PatientTransfer": return 19;
                case "InsTransfer": return 19;
                case "SuperbillLiability": return 19;
                case "SuperbillLiabilityBalance": return 19;
                case "SuperbillAssignedLiabilityBalance": return 19;
            }
            return -1;
        }

        /// <summary>
        /// CreatedDateTime and every other name get DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            if (propName == "CreatedDateTime") return DateTimeBehavior.None;
            return DateTimeBehavior.None;
        }

        /// <summary>
        /// Maps each property to its SQL type name, which agrees with the CLR type in
        /// GetPropertyType. Guid is UNIQUEIDENTIFIER, string is VARCHAR, DateTime is DATETIME and
        /// decimal is MONEY.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch (propName)
            {
                case "TransactionUid": return "UNIQUEIDENTIFIER";
                case "PayerCreditUid": return "UNIQUEIDENTIFIER";
                case "Name": return "VARCHAR";
                case "SuperbillUid": return "UNIQUEIDENTIFIER";
                case "Superbill": return "VARCHAR";
                case "SuperbillStatus": return "VARCHAR";
                case "PatientUid": return "UNIQUEIDENTIFIER";
                case "Patient": return "VARCHAR";
                case "CreatedDateTime": return "DATETIME";
                case "Receipt": return "MONEY";
                case "ReceiptBalance": return "MONEY";
                case "InsDistribution": return "MONEY";
                case "InsPayerCreditDistributions": return "MONEY";
                case "PatientDistribution": return "MONEY";
                case "PtPayerCreditDistributions": return "MONEY";
                case "InsAdjustment": return "MONEY";
                case "PatientAdjustment": return "MONEY";
                case "PatientTransfer": return "MONEY";
                case "InsTransfer": return "MONEY";
                case "BatchUids": return "VARCHAR";
                case "BatchNames": return "VARCHAR";
                case "BatchState": return "VARCHAR";
                case "DepositUids": return "VARCHAR";
                case "ReferenceNumbers": return "VARCHAR";
                case "SuperbillLiability": return "MONEY";
                case "SuperbillLiabilityBalance": return "MONEY";
                case "SuperbillAssignedLiabilityBalance": return "MONEY";
            }
            // Unknown names throw here, unlike GetPropertyType, which defers them to the base
            // class.
            throw new ApplicationException("Unable to find property " + propName);
        }

        /// <summary>
        /// Each case repeats the type used for the same column in WriteBasicSchema. A type changed
        /// in one place has to be changed in the other.
        /// </summary>
        public override System.Type GetPropertyType(string propName)
        {
            switch (propName)
            {
                case "TransactionUid": return typeof(System.Guid);
                case "PayerCreditUid": return typeof(System.Guid);
                case "Name": return typeof(System.String);
                case "SuperbillUid": return typeof(System.Guid);
                case "Superbill": return typeof(System.String);
                case "SuperbillStatus": return typeof(System.String);
                case "PatientUid": return typeof(System.Guid);
                case "Patient": return typeof(System.String);
                case "CreatedDateTime": return typeof(System.DateTime);
                case "Receipt": return typeof(System.Decimal);
                case "ReceiptBalance": return typeof(System.Decimal);
                case "InsDistribution": return typeof(System.Decimal);
                case "InsPayerCreditDistributions": return typeof(System.Decimal);
                case "PatientDistribution": return typeof(System.Decimal);
                case "PtPayerCreditDistributions": return typeof(System.Decimal);
                case "InsAdjustment": return typeof(System.Decimal);
                case "PatientAdjustment": return typeof(System.Decimal);
                case "PatientTransfer": return typeof(System.Decimal);
                case "InsTransfer": return typeof(System.Decimal);
                case "BatchUids": return typeof(System.String);
                case "BatchNames": return typeof(System.String);
                case "BatchState": return typeof(System.String);
                case "DepositUids": return typeof(System.String);
                case "ReferenceNumbers": return typeof(System.String);
                case "SuperbillLiability": return typeof(System.Decimal);
                case "SuperbillLiabilityBalance": return typeof(System.Decimal);
                case "SuperbillAssignedLiabilityBalance": return typeof(System.Decimal);
            }
            // Only names outside the 27 columns reach the base implementation.
            return base.GetPropertyType(propName);
        }

        /// <summary>
        /// No property takes part in a relation, so every name gives null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        /// <summary>
        /// Throws for every name, known columns included; for example, "Name" yields the message
        /// "Unable to find property Name".
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
