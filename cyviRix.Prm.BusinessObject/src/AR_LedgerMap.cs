/*
 * Describes how ledger entities map onto the "AR_Ledger" table: the table name, the primary key,
 * the column and relation lists, and lookups by property name for type, size, precision and
 * whether a value is required. WriteBasicSchema builds the ADO.NET columns and primary key for a
 * DataTable. WriteRelations then links that table to the related tables that are already in the
 * same DataSet. GetRelationInfos describes the same eight links at the object level. Every list
 * comes from the static arrays at the end of the class. Lookups use exact property names; an
 * unknown name gets a default, the base result or an exception, depending on the method.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Collections.Specialized;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

using Neo.Core;
using Neo.Core.Util;

using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// The map keeps no instance state of its own. Every answer is a constant or one of the static
    /// arrays, so all instances behave the same.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class AR_LedgerMap : EntityMap
    {
        /// <summary>
        /// Wraps any sequence of entities in a typed EntityObjectList&lt;AR_Ledger&gt;. A null
        /// sequence gives an empty list rather than null, so callers can always iterate the result.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<AR_Ledger> result = new EntityObjectList<AR_Ledger>();

            if (list != null)
            {
                result.AddRange(list);
            }

            return result;
        }

        public override Type ObjectType
        {
            get { return typeof(AR_Ledger); }
        }

        /// <summary>
        /// Must stay in step with ObjectType and with the list type that CreateEntityList builds.
        /// </summary>
        public override Type ObjectTypeList
        {
            get { return typeof(EntityObjectList<AR_Ledger>); }
        }

        /// <summary>
        /// WriteBasicSchema and WriteRelations also use this table name as a literal "AR_Ledger"
        /// when they look up the table in the DataSet, so a rename must change those places too.
        /// </summary>
        public override String TableName
        {
            get { return "AR_Ledger"; }
        }

        /// <summary>
        /// Returns the shared static array itself, not a copy, so every caller and every instance
        /// sees the same array.
        /// </summary>
        public override String[] PrimaryKeyColumns
        {
            get { return pkcolumns; }
        }

        public override String[] Columns
        {
            get { return columns; }
        }

        public override String[] Attributes
        {
            get { return attributes; }
        }

        public override String[] Relations
        {
            get { return relations; }
        }

        public override String[] LargeProperties
        {
            get { return largeProperties; }
        }

        public override IDictionary<object, Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Marks a plain table: it is not a view or a UDF view, and the three Custom*Command flags
        /// below are all false.
        /// </summary>
        public override Boolean IsView
        {
            get { return false; }
        }

        public override Boolean IsUDFView
        {
            get { return false; }
        }

        public override Boolean CustomUpdateCommand
        {
            get { return false;}
        }

        public override Boolean CustomInsertCommand
        {
            get { return false; }
        }

        public override Boolean CustomDeleteCommand
        {
            get { return false; }
        }

        public override String DatabaseSuffix
        {
            get { return ""; }
        }

        /// <summary>
        /// No class-map column is named and ClassMaps is null, so this map declares no subtypes of
        /// AR_Ledger.
        /// </summary>
        public override String ClassMapColumn
        {
            get { return null; }
        }

        public override String[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for any index name. This matches the empty uniqueindexes array, which
        /// declares no unique index to look up.
        /// </summary>
        public override String[] GetUniqueIndexColumns(String uniqueIndex)
        {
            
            return null;
        }

        public override StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }

        /// <summary>
        /// Builds a new table of eight named relations on each call, with keys that match the
        /// relations array. In the first four, the other entity is the parent and a ledger is the
        /// child through a foreign-key column. In the last four, the ledger is the parent through
        /// LedgerUid.
        /// </summary>
        protected override IDictionary GetRelationInfos() 
        {
            IDictionary relations = new Hashtable(8);
            relations.Add("Transaction", new RelationInfo(this.Factory, typeof(AR_Transaction), typeof(AR_Ledger), "TransactionUid", "TransactionUid"));
            relations.Add("ArBatch", new RelationInfo(this.Factory, typeof(ARBatch), typeof(AR_Ledger), "ARBatchUid", "ArBatchUid"));
            // Two relations point at ListERACode through the same parent column ERACodeUid. They
            // differ only in the ledger column, ReasonERACodeUid or GroupERACodeUid, so each needs
            // its own key.
            relations.Add("ReasonERACode", new RelationInfo(this.Factory, typeof(ListERACode), typeof(AR_Ledger), "ERACodeUid", "ReasonERACodeUid"));
            relations.Add("GroupERACode", new RelationInfo(this.Factory, typeof(ListERACode), typeof(AR_Ledger), "ERACodeUid", "GroupERACodeUid"));
            // The two trailing rules match the update and delete rules that WriteRelations puts on
            // the same parent/child pair: cascade delete for details and tags, none for the other
            // two.
            relations.Add("AR_LedgerDetailLedger", new RelationInfo(this.Factory, typeof(AR_Ledger), typeof(AR_LedgerDetail), "LedgerUid", "LedgerUid", Rule.None, Rule.Cascade));
            relations.Add("AR_RelLedgerTagLedger", new RelationInfo(this.Factory, typeof(AR_Ledger), typeof(AR_RelLedgerTag), "LedgerUid", "LedgerUid", Rule.None, Rule.Cascade));
            relations.Add("AR_ViewTransactionDetailLedger", new RelationInfo(this.Factory, typeof(AR_Ledger), typeof(AR_ViewTransactionDetail), "LedgerUid", "LedgerUid", Rule.None, Rule.None));
            relations.Add("AR_PayerCreditCandidate_DistributionLedgerLedger", new RelationInfo(this.Factory, typeof(AR_Ledger), typeof(AR_PayerCreditCandidate_DistributionLedger), "LedgerUid", "LedgerUid", Rule.None, Rule.None));
            return relations; 
        }

        /// <summary>
        /// Hands out a new NewGuidPkInitializer on each call; LedgerUid, the only key column, is a
        /// Guid.
        /// </summary>
        public override IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }
        /// <summary>
        /// Adds the 17 columns in the same order as the columns array. The DataTable column types
        /// are the CLR storage types, which can differ from GetPropertyType; for example, EntryDate
        /// is a DateTime here but NeoDate there.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn column;
            // LedgerUid is made unique and then becomes the primary key at the end of the method.
            column = table.Columns.Add("LedgerUid", typeof(System.Guid)); column.Unique = true;
            column = table.Columns.Add("EntryDate", typeof(System.DateTime));
            column = table.Columns.Add("ArBatchUid", typeof(System.Guid));
            // AllowDBNull is set explicitly on exactly the ten columns that IsRequired does not
            // list. Together with the seven required ones, that covers all 17.
            column = table.Columns.Add("ShortName", typeof(System.String)); column.AllowDBNull = true;
            column = table.Columns.Add("Comment", typeof(System.String)); column.AllowDBNull = true;
            column = table.Columns.Add("EntryType", typeof(System.Int16));
            column = table.Columns.Add("VoidLedgerUid", typeof(System.Guid)); column.AllowDBNull = true;
            column = table.Columns.Add("Reconciled", typeof(System.Boolean));
            column = table.Columns.Add("TransactionUid", typeof(System.Guid)); column.AllowDBNull = true;
            column = table.Columns.Add("GroupERACodeUid", typeof(System.Guid)); column.AllowDBNull = true;
            column = table.Columns.Add("ReasonERACodeUid", typeof(System.Guid)); column.AllowDBNull = true;
            column = table.Columns.Add("Notes", typeof(System.String)); column.AllowDBNull = true;
            column = table.Columns.Add("StatementNote", typeof(System.String)); column.AllowDBNull = true;
            column = table.Columns.Add("Quantity", typeof(System.Decimal)); column.AllowDBNull = true;
            column = table.Columns.Add("CreatedDateTime", typeof(System.DateTime));
            column = table.Columns.Add("LastModifiedDate", typeof(System.DateTime));
            column = table.Columns.Add("LastModifiedByUid", typeof(System.Guid)); column.AllowDBNull = true;
            // Setting the primary key here lets the relations in WriteRelations use LedgerUid as
            // their parent column.
            table.PrimaryKey = new DataColumn[] { table.Columns["LedgerUid"]};
              
        }
    
        /// <summary>
        /// Links this table to related tables in the same DataSet, so table.DataSet must not be
        /// null. The ledger table is looked up by name in that DataSet, so it must be registered
        /// there as "AR_Ledger". Each relation is added only when it does not exist yet and the
        /// other table is present; calling this again adds nothing twice, and a link to a table
        /// that is not yet present is skipped.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {
            DataRelation relation;

             // The name follows the pattern parent*child.column, and the lookup by name returns
             // null when no such relation exists yet.
             if ((table.DataSet.Relations["AR_Transaction*AR_Ledger.TransactionUid"] == null) &&  table.DataSet.Tables.Contains("AR_Transaction"))
            {

                // Adding the relation also creates a foreign-key constraint on the child column,
                // so ChildKeyConstraint can be set on the next lines.
                relation = table.DataSet.Relations.Add("AR_Transaction*AR_Ledger.TransactionUid", table.DataSet.Tables["AR_Transaction"].Columns["TransactionUid"], table.DataSet.Tables["AR_Ledger"].Columns["TransactionUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None ;
                relation.ChildKeyConstraint.DeleteRule = Rule.None ;
            }

             if ((table.DataSet.Relations["ARBatch*AR_Ledger.ArBatchUid"] == null) &&  table.DataSet.Tables.Contains("ARBatch"))
            {

                // The parent column is named "ARBatchUid" in ARBatch, while the ledger column is
                // "ArBatchUid", the same spelling used in GetRelationInfos.
                relation = table.DataSet.Relations.Add("ARBatch*AR_Ledger.ArBatchUid", table.DataSet.Tables["ARBatch"].Columns["ARBatchUid"], table.DataSet.Tables["AR_Ledger"].Columns["ArBatchUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None ;
                relation.ChildKeyConstraint.DeleteRule = Rule.None ;
            }

             if ((table.DataSet.Relations["ListERACode*AR_Ledger.ReasonERACodeUid"] == null) &&  table.DataSet.Tables.Contains("ListERACode"))
            {

                relation = table.DataSet.Relations.Add("ListERACode*AR_Ledger.ReasonERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["AR_Ledger"].Columns["ReasonERACodeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None ;
                relation.ChildKeyConstraint.DeleteRule = Rule.None ;
            }

             // This second ListERACode link has its own relation name, so the check above for the
             // Reason link does not stop it from being added.
             if ((table.DataSet.Relations["ListERACode*AR_Ledger.GroupERACodeUid"] == null) &&  table.DataSet.Tables.Contains("ListERACode"))
            {

                relation = table.DataSet.Relations.Add("ListERACode*AR_Ledger.GroupERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["AR_Ledger"].Columns["GroupERACodeUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None ;
                relation.ChildKeyConstraint.DeleteRule = Rule.None ;
            }

             if ((table.DataSet.Relations["AR_Ledger*AR_LedgerDetail.LedgerUid"] == null) &&  table.DataSet.Tables.Contains("AR_LedgerDetail"))
            {

                // With Cascade, deleting a ledger row in the DataSet also deletes its
                // AR_LedgerDetail rows. The AR_RelLedgerTag link below does the same, and the last
                // two links use Rule.None.
                relation = table.DataSet.Relations.Add("AR_Ledger*AR_LedgerDetail.LedgerUid", table.DataSet.Tables["AR_Ledger"].Columns["LedgerUid"], table.DataSet.Tables["AR_LedgerDetail"].Columns["LedgerUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None ;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }

             if ((table.DataSet.Relations["AR_Ledger*AR_RelLedgerTag.LedgerUid"] == null) &&  table.DataSet.Tables.Contains("AR_RelLedgerTag"))
            {

                relation = table.DataSet.Relations.Add("AR_Ledger*AR_RelLedgerTag.LedgerUid", table.DataSet.Tables["AR_Ledger"].Columns["LedgerUid"], table.DataSet.Tables["AR_RelLedgerTag"].Columns["LedgerUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None ;
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }

             if ((table.DataSet.Relations["AR_Ledger*AR_ViewTransactionDetail.LedgerUid"] == null) &&  table.DataSet.Tables.Contains("AR_ViewTransactionDetail"))
            {

                relation = table.DataSet.Relations.Add("AR_Ledger*AR_ViewTransactionDetail.LedgerUid", table.DataSet.Tables["AR_Ledger"].Columns["LedgerUid"], table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["LedgerUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None ;
                relation.ChildKeyConstraint.DeleteRule = Rule.None ;
            }

             if ((table.DataSet.Relations["AR_Ledger*AR_PayerCreditCandidate_DistributionLedger.LedgerUid"] == null) &&  table.DataSet.Tables.Contains("AR_PayerCreditCandidate_DistributionLedger"))
            {

                relation = table.DataSet.Relations.Add("AR_Ledger*AR_PayerCreditCandidate_DistributionLedger.LedgerUid", table.DataSet.Tables["AR_Ledger"].Columns["LedgerUid"], table.DataSet.Tables["AR_PayerCreditCandidate_DistributionLedger"].Columns["LedgerUid"]);
                relation.ChildKeyConstraint.UpdateRule = Rule.None ;
                relation.ChildKeyConstraint.DeleteRule = Rule.None ;
            }

        }
        /// <summary>
        /// Checks, in order, for an exact case-sensitive match against the columns array; an
        /// unknown or null name returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach(string col in columns)
            {
                if (col == propName)
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Lists the seven properties that must have a value. Any other name, including an unknown
        /// one or null, falls to default and returns false.
        /// </summary>
        public override bool IsRequired(String propName)
        {
            switch(propName)
            {               
                case "LedgerUid":
                    return true;
                case "EntryDate":
                    return true;
                case "ArBatchUid":
                    return true;
                case "EntryType":
                    return true;
                case "Reconciled":
                    return true;
                case "CreatedDateTime":
                    return true;
                case "LastModifiedDate":
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// No property is hidden, so every name returns false.
        /// </summary>
        public override bool IsHidden(String propName)
        {
            switch(propName)
            {               
                default:
                    return false;
            }
        }

        /// <summary>
        /// Returns false for every name, which matches the empty largeProperties array.
        /// </summary>
        public override bool IsLargeProperty(String propName)
        {
            switch(propName)
            {               
                default:
                    return false;
            }
        }

        /// <summary>
        /// Gives the maximum length only for the two VARCHAR properties, 50 for ShortName and 300
        /// for StatementNote. The TEXT columns and all other names get -1.
        /// </summary>
        public override int GetPropertyMaxSize(String propName)
        {
            switch(propName)
            {
                case "ShortName":
                    return 50;
                case "StatementNote":
                    return 300;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Quantity has scale 0, and with precision 18 from GetPropertyPrecision that describes
        /// DECIMAL(18,0). Every other name returns -1.
        /// </summary>
        public override int GetPropertyScale(String propName)
        {
            switch(propName)
            {               
                case "Quantity":
                    return 0;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// EntryType is given precision 5 for its SMALLINT type, and Quantity 18 for its DECIMAL
        /// type; the rest return -1.
        /// </summary>
        public override int GetPropertyPrecision(String propName)
        {
            switch(propName)
            {               
                case "EntryType":
                    return 5;
                case "Quantity":
                    return 18;
                default:
                    return -1;
            }
        }

        /// <summary>
        /// Every name, including the two DATETIME columns listed, returns DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(String propName)
        {
            switch(propName)
            {               
                case "CreatedDateTime":
                    return DateTimeBehavior.None;
                case "LastModifiedDate":
                    return DateTimeBehavior.None;
                default:
                    return DateTimeBehavior.None;
            }
        }

        /// <summary>
        /// return target data type for given property name
        /// </summary>
        public override string GetPropertyTypeName(String propName)
        {
            // Unlike GetPropertyType, an unknown name is not passed to the base class and throws
            // ApplicationException with the name in the message.
            switch(propName)
            {               
                case "LedgerUid":
                    return "UNIQUEIDENTIFIER";
                case "EntryDate":
                    return "DATE";
                case "ArBatchUid":
                    return "UNIQUEIDENTIFIER";
                case "ShortName":
                    return "VARCHAR";
                case "Comment":
                    return "TEXT";
                case "EntryType":
                    return "SMALLINT";
                case "VoidLedgerUid":
                    return "UNIQUEIDENTIFIER";
                case "Reconciled":
                    return "BIT";
                case "TransactionUid":
                    return "UNIQUEIDENTIFIER";
                case "GroupERACodeUid":
                    return "UNIQUEIDENTIFIER";
                case "ReasonERACodeUid":
                    return "UNIQUEIDENTIFIER";
                case "Notes":
                    return "TEXT";
                case "StatementNote":
                    return "VARCHAR";
                case "Quantity":
                    return "DECIMAL";
                case "CreatedDateTime":
                    return "DATETIME";
                case "LastModifiedDate":
                    return "DATETIME";
                case "LastModifiedByUid":
                    return "UNIQUEIDENTIFIER";
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        public override Type GetPropertyType(String propName)
        {
            switch( propName )
            {
            
                case "LedgerUid":
                    return typeof(System.Guid);
                case "EntryDate":
                    // EntryDate is reported as NeoDate, to go with its DATE database type, while
                    // the other two date columns are plain DateTime.
                    return typeof(NeoDate);
                case "ArBatchUid":
                    return typeof(System.Guid);
                case "ShortName":
                    return typeof(System.String);
                case "Comment":
                    return typeof(System.String);
                case "EntryType":
                    return typeof(System.Int16);
                case "VoidLedgerUid":
                    return typeof(System.Guid);
                case "Reconciled":
                    return typeof(System.Boolean);
                case "TransactionUid":
                    return typeof(System.Guid);
                case "GroupERACodeUid":
                    return typeof(System.Guid);
                case "ReasonERACodeUid":
                    return typeof(System.Guid);
                case "Notes":
                    return typeof(System.String);
                case "StatementNote":
                    return typeof(System.String);
                case "Quantity":
                    return typeof(System.Decimal);
                case "CreatedDateTime":
                    return typeof(System.DateTime);
                case "LastModifiedDate":
                    return typeof(System.DateTime);
                case "LastModifiedByUid":
                    return typeof(System.Guid);
                    // Names not listed here are passed to the base class rather than throwing.
                    default:
                        return base.GetPropertyType(propName);
            }
        }

        /// <summary>
        /// Returns a new RelationInfo for the four foreign-key columns only, built the same way as
        /// the matching entries in GetRelationInfos. Any other name, including LedgerUid and
        /// VoidLedgerUid, returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                case "TransactionUid":
                     return new RelationInfo(this.Factory, typeof(AR_Transaction), typeof(AR_Ledger), "TransactionUid", "TransactionUid");
                case "ArBatchUid":
                     return new RelationInfo(this.Factory, typeof(ARBatch), typeof(AR_Ledger), "ARBatchUid", "ArBatchUid");
                case "ReasonERACodeUid":
                     return new RelationInfo(this.Factory, typeof(ListERACode), typeof(AR_Ledger), "ERACodeUid", "ReasonERACodeUid");
                case "GroupERACodeUid":
                     return new RelationInfo(this.Factory, typeof(ListERACode), typeof(AR_Ledger), "ERACodeUid", "GroupERACodeUid");
                default:
                        return null;
            }
        } 

        /// <summary>
        /// No case is listed, so this throws ApplicationException for every name, known columns
        /// included.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            switch ( propName )
            {
                default:
                    throw new ApplicationException("Unable to find property " + propName);
            }
        }

        /// <summary>
        /// Holds the single key column; it is the same column that WriteBasicSchema sets as the
        /// DataTable primary key.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"LedgerUid"};
        /// <summary>
        /// The order matches the columns added in WriteBasicSchema, and HasColumn searches this
        /// array.
        /// </summary>
        private static readonly string[] columns = new string[]{"LedgerUid","EntryDate","ArBatchUid","ShortName","Comment","EntryType","VoidLedgerUid","Reconciled","TransactionUid","GroupERACodeUid","ReasonERACodeUid","Notes","StatementNote","Quantity","CreatedDateTime","LastModifiedDate","LastModifiedByUid"};
        /// <summary>
        /// Holds the same 17 names in the same order as columns.
        /// </summary>
        private static readonly string[] attributes = new string[]{"LedgerUid","EntryDate","ArBatchUid","ShortName","Comment","EntryType","VoidLedgerUid","Reconciled","TransactionUid","GroupERACodeUid","ReasonERACodeUid","Notes","StatementNote","Quantity","CreatedDateTime","LastModifiedDate","LastModifiedByUid"};
        /// <summary>
        /// The names and order match the keys that GetRelationInfos adds to its table.
        /// </summary>
        private static readonly string[] relations = new string[]{"Transaction","ArBatch","ReasonERACode","GroupERACode","AR_LedgerDetailLedger","AR_RelLedgerTagLedger","AR_ViewTransactionDetailLedger","AR_PayerCreditCandidate_DistributionLedgerLedger"};
        /// <summary>
        /// Empty, so UniqueIndexes reports no index and GetUniqueIndexColumns returns null.
        /// </summary>
        private static readonly string[] uniqueindexes = new String[]{};
        private static readonly string[] largeProperties = new String[]{};

        /// <summary>
        /// A single empty dictionary shared by all instances and returned by ExtendedProperties.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null, so ClassMaps returns null rather than an empty dictionary.
        /// </summary>
        private static readonly IDictionary<object, Type> classMaps = null;
    }
}
