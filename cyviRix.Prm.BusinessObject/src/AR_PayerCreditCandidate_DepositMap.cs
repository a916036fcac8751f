/*
 * Supplies the metadata for the AR_PayerCreditCandidate_Deposit view: the column names, a
 * three-column composite key, each column's SQL type, CLR type, size, precision and date handling,
 * and two foreign-key links to Superbill and Deposit. The same eight column names are repeated in
 * the columns and attributes arrays, in WriteBasicSchema and in every per-property switch, so a
 * column that is added or renamed has to be changed in each of those places. WriteBasicSchema
 * builds the typed DataTable columns and key first. WriteRelations then ties that table to the
 * Superbill and Deposit tables when they are in the same DataSet. Because IsView is true and no
 * custom commands are declared, the map describes a read-side view.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Diagnostics.CodeAnalysis;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
namespace cyviRix.Prm.BusinessObject
{
    [SuppressMessage("Microsoft.Maintainability", "CA1506")]
    [ExcludeFromCodeCoverage]
    public class AR_PayerCreditCandidate_DepositMap : EntityMap
    {
        /// <summary>
        /// Wraps the given entities in a list typed to this view. A null argument yields an empty
        /// list, not null, so callers can enumerate the result without a null check.
        /// </summary>
        public override IEntityObjectList CreateEntityList(IEnumerable<IEntityObject> list)
        {
            EntityObjectList<AR_PayerCreditCandidate_Deposit> returnList = 
                new EntityObjectList<AR_PayerCreditCandidate_Deposit>();
            if(list != null){ returnList.AddRange(list);}
            return returnList;
        }
        
        public override Type ObjectType
        {
            get
            {
                return typeof(AR_PayerCreditCandidate_Deposit);
            }
        }
        
        public override Type ObjectTypeList
        {
            get
            {
                return typeof(EntityObjectList<AR_PayerCreditCandidate_Deposit>);
            }
        }
        
        public override string TableName
        {
            get
            {
                return "AR_PayerCreditCandidate_Deposit";
            }
        }
        /// <summary>
        /// Exposes the shared static key array, not a copy.
        /// </summary>
        public override string[] PrimaryKeyColumns
        {
            get
            {
                return pkcolumns;
            }
        }
        /// <summary>
        /// The composite key is PayerUid, LiabilityOwner, DepositUid in that order. This is the
        /// same order WriteBasicSchema uses for table.PrimaryKey, so keep the two in step.
        /// </summary>
        private static readonly string[] pkcolumns = new string[]{"PayerUid", "LiabilityOwner","DepositUid"};
        
        public override string[] Columns
        {
            get
            {
                return columns;
            }
        }
        
        /// <summary>
        /// HasColumn searches this array. A name left out here reports false even if the property
        /// switches below handle it.
        /// </summary>
        private static readonly string[] columns = new string[]{
            "PayerUid",
            "PayerType",
            "PayerName",
            "LiabilityOwner",
            "SuperbillUid",
            "DepositUid",
            "DepositCreateDateTime",
            "PayerPaid"
        };

        public override string[] Attributes
        {
            get
            {
                return attributes;
            }
        }
        
        /// <summary>
        /// Lists the same eight names in the same order as columns.
        /// </summary>
        private static readonly string[] attributes = new string[]{ 
            "PayerUid",
            "PayerType",
            "PayerName",
            "LiabilityOwner",
            "SuperbillUid",
            "DepositUid",
            "DepositCreateDateTime",
            "PayerPaid"
        };

            
        public override string[] Relations
        {
            get
            {
                return relations;
            }
        }
        /// <summary>
        /// These names are the keys that GetRelationInfos adds, Superbill and Deposit.
        /// </summary>
        private static readonly string[] relations = new string[]{ "Superbill", "Deposit"};
        
        public override string[] LargeProperties
        {
            get
            {
                return largeProperties;
            }
        }
        
        /// <summary>
        /// Empty, which fits IsLargeProperty returning false for every name.
        /// </summary>
        private static readonly string[] largeProperties = new string[0];
        /// <summary>
        /// A single static dictionary that every instance of the map shares. It is never filled
        /// here.
        /// </summary>
        private static readonly StringDictionary extendedProperties = new StringDictionary();        
        
        public override IDictionary<object,Type> ClassMaps
        {
            get
            {
                return classMaps;
            }
        }
        
        /// <summary>
        /// Null, like ClassMapColumn. No column picks a subtype, so every row maps to
        /// AR_PayerCreditCandidate_Deposit.
        /// </summary>
        private static readonly IDictionary<object,Type> classMaps = null;
        /// <summary>
        /// Marks the mapped table as a view. The three Custom*Command flags below are all false.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return true;
            }
        }
        
        public override bool IsUDFView
        {
            get
            {
                return false;
            }
        }
        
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
            get
            {
                return "";
            }
        }
        
        public override string ClassMapColumn
        {
            get
            {
                return null;
            }
        }
        
        public override string[] UniqueIndexes
        {
            get
            {
                return uniqueindexes;
            }
        }
        
        /// <summary>
        /// No unique indexes are declared. GetUniqueIndexColumns returns null for any index name.
        /// </summary>
        private static readonly string[] uniqueindexes = new string[0];
        
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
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
        /// Builds a new Hashtable on each call, sized for the two relations. Each RelationInfo
        /// names the parent type, the child type (this view), the parent column and the child
        /// column. Both links join on columns with the same name.
        /// </summary>
        protected override IDictionary GetRelationInfos()
        {
            IDictionary relations = new Hashtable(2);
            relations.Add("Superbill", new RelationInfo(this.Factory, 
                typeof(Superbill),typeof(AR_PayerCreditCandidate_Deposit),"SuperbillUid", "SuperbillUid"));
            relations.Add("Deposit", new RelationInfo(this.Factory, 
                typeof(Deposit),typeof(AR_PayerCreditCandidate_Deposit),"DepositUid", "DepositUid"));

            return relations;
        }
        
        public override IPkInitializer GetPkInitializer()
        {
            return new NewGuidPkInitializer();
        }
        
        /// <summary>
        /// Adds the eight columns with their CLR types, matching GetPropertyType. PayerType and
        /// SuperbillUid get no explicit AllowDBNull line; they are the two names that IsRequired
        /// reports as true.
        /// </summary>
        protected override void WriteBasicSchema(DataTable table)
        {
            DataColumn c;
            c = table.Columns.Add("PayerUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("PayerType", typeof(System.String));
            c = table.Columns.Add("PayerName", typeof(System.String));
            c.AllowDBNull = true;
            c = table.Columns.Add("LiabilityOwner", typeof(System.Int32));
            c.AllowDBNull = true;
            c = table.Columns.Add("SuperbillUid", typeof(System.Guid));
            c = table.Columns.Add("DepositUid", typeof(System.Guid));
            c.AllowDBNull = true;
            c = table.Columns.Add("DepositCreateDateTime", typeof(System.DateTime));
            c.AllowDBNull = true;
            c = table.Columns.Add("PayerPaid", typeof(System.Decimal));
            c.AllowDBNull = true;
            // Key order matches pkcolumns: PayerUid, LiabilityOwner, DepositUid.
            table.PrimaryKey = new DataColumn[]{
                table.Columns["PayerUid"],
                table.Columns["LiabilityOwner"],
                table.Columns["DepositUid"]};
            // In ADO.NET, assigning DataTable.PrimaryKey sets AllowDBNull to false on the key
            // columns. These three lines turn nulls back on afterwards. If they were moved above
            // the PrimaryKey assignment, the key columns would reject DBNull.
            table.Columns["PayerUid"].AllowDBNull = true;
            table.Columns["LiabilityOwner"].AllowDBNull = true;
            table.Columns["DepositUid"].AllowDBNull = true;

        }
        
        /// <summary>
        /// Each relation is added only if no relation of that name is in the DataSet yet and the
        /// parent table is loaded. Adding a duplicate name to DataRelationCollection throws, and a
        /// missing parent table would make the column lookup fail, so repeat calls or partial
        /// DataSets are tolerated. The "Parent*Child.Column" string is the relation's identity.
        /// </summary>
        protected override void WriteRelations(DataTable table)
        {            
            if(table.DataSet.Relations["Superbill*AR_PayerCreditCandidate_Deposit.SuperbillUid"] == null
                && table.DataSet.Tables.Contains("Superbill"))
            {
                DataRelation dr = table.DataSet.Relations.Add(
                    "Superbill*AR_PayerCreditCandidate_Deposit.SuperbillUid", 
                    table.DataSet.Tables["Superbill"].Columns["SuperbillUid"],
                    table.DataSet.Tables["AR_PayerCreditCandidate_Deposit"].Columns["SuperbillUid"]
                    );
                // With Rule.None, changing or deleting a parent Superbill key does not cascade to
                // these view rows.
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;

            }
            if(table.DataSet.Relations["Deposit*AR_PayerCreditCandidate_Deposit.DepositUid"] == null
                && table.DataSet.Tables.Contains("Deposit"))
            {
                DataRelation dr = table.DataSet.Relations.Add(
                    "Deposit*AR_PayerCreditCandidate_Deposit.DepositUid", 
                    table.DataSet.Tables["Deposit"].Columns["DepositUid"],
                    table.DataSet.Tables["AR_PayerCreditCandidate_Deposit"].Columns["DepositUid"]
                    );
                // Same non-cascading rules for the Deposit link.
                dr.ChildKeyConstraint.UpdateRule = Rule.None;
                dr.ChildKeyConstraint.DeleteRule = Rule.None;

            }

        }
        
        /// <summary>
        /// Linear search with ordinal, case-sensitive string equality. "PayerUid" returns true,
        /// while "payeruid" or a relation name such as "Deposit" returns false.
        /// </summary>
        public override bool HasColumn(string propName)
        {
            foreach( string column in columns )
            {
                if( column == propName )
                {
                    return true;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Only PayerType and SuperbillUid are required. Every other name, including unknown ones,
        /// returns false.
        /// </summary>
        public override bool IsRequired(string propName)
        {
            switch(propName)
            {
                case "PayerType": return true;
                case "SuperbillUid": return true;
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
        /// Returns the maximum length for the two VARCHAR columns. Every other name returns -1. For
        /// example, "PayerName" gives 225, and "PayerPaid" gives -1.
        /// </summary>
        public override int GetPropertyMaxSize(string propName)
        {
            switch(propName)
            {
                case "PayerType": return 24;
                case "PayerName": return 225;
            }
            return -1;
        }                    

        /// <summary>
        /// No column declares a scale, so every name yields -1.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            switch(propName)
            {
            }
            return -1;
        }
        
        /// <summary>
        /// A precision of 10 covers the ten digits of the largest Int32 (2147483647). A precision
        /// of 19 is the digit count of the MONEY type. All other names give -1.
        /// </summary>
        public override int GetPropertyPrecision(string propName)
        {
            switch(propName)
            {
                case "LiabilityOwner": return 10;
                case "PayerPaid": return 19;
            }
            return -1;
        }
        
        /// <summary>
        /// Only DepositCreateDateTime is treated as UTC. Every other name, including non-date ones,
        /// gets DateTimeBehavior.None.
        /// </summary>
        public override DateTimeBehavior GetPropertyDateTimeBehavior(string propName)
        {
            switch(propName)
            {
                case "DepositCreateDateTime": return DateTimeBehavior.Utc;
            }
            return DateTimeBehavior.None;
        }
        
        /// <summary>
        /// Maps each of the eight columns to its SQL type name. Unlike GetPropertyType, an unknown
        /// name throws ApplicationException instead of deferring to the base class.
        /// </summary>
        public override string GetPropertyTypeName(string propName)
        {
            switch(propName)
            {
                case "PayerUid": return "UNIQUEIDENTIFIER";
                case "PayerType": return "VARCHAR";
                case "PayerName": return "VARCHAR";
                case "LiabilityOwner": return "INTEGER";
                case "SuperbillUid": return "UNIQUEIDENTIFIER";
                case "DepositUid": return "UNIQUEIDENTIFIER";
                case "DepositCreateDateTime": return "DATETIME";
                case "PayerPaid": return "MONEY";
            }
            throw new ApplicationException("Unable to find property " + propName);
        }
        
        /// <summary>
        /// Unknown names fall through to the base implementation rather than throwing.
        /// </summary>
        public override Type GetPropertyType(string propName)
        {
            switch(propName)
            {
                case "PayerUid": return typeof(System.Guid);
                case "PayerType": return typeof(System.String);
                case "PayerName": return typeof(System.String);
                case "LiabilityOwner": return typeof(System.Int32);
                case "SuperbillUid": return typeof(System.Guid);
                case "DepositUid": return typeof(System.Guid);
                case "DepositCreateDateTime": return typeof(System.DateTime);
                case "PayerPaid": return typeof(System.Decimal);
            }
            return base.GetPropertyType(propName);
        }
        
        /// <summary>
        /// Builds a new RelationInfo on each call, with the same arguments GetRelationInfos uses.
        /// Only the two foreign-key columns have one; any other name returns null.
        /// </summary>
        public override RelationInfo GetPropertyRelationInfo(string propName)
        {
            switch(propName)
            {
                case "SuperbillUid":
                    return new RelationInfo(this.Factory, typeof(Superbill), typeof(AR_PayerCreditCandidate_Deposit),"SuperbillUid", "SuperbillUid");
                case "DepositUid":
                    return new RelationInfo(this.Factory, typeof(Deposit), typeof(AR_PayerCreditCandidate_Deposit),"DepositUid", "DepositUid");
            }
            return null;
        }
        
        /// <summary>
        /// No property has an XML root name, so every name, known or not, throws.
        /// </summary>
        public override string GetXmlPropertyRootName(string propName)
        {
            throw new ApplicationException("Unable to find property " + propName);
        }
    }
}
