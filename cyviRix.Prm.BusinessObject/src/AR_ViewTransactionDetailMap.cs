using System;
using System.Collections.Specialized;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject {
    /// <summary>
    /// Maps the read-only view of transaction detail lines onto a DataTable schema. The arrays
    /// below are matched by name elsewhere in this map, so a column added here must also be added
    /// to columns, attributes, WriteBasicSchema, GetPropertyTypeName and GetPropertyType, or
    /// lookups on it will miss or throw.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]    
    public class AR_ViewTransactionDetailMap : EntityMap {
        private static readonly string[] pkcolumns = new string[] {"ViewTransactionDetailUid"};
        /// <summary>
        /// The order here matches the order in which WriteBasicSchema adds the columns. HasColumn
        /// searches this array, so a name left out here reports as absent even if the table has it.
        /// </summary>
        private static readonly string[] columns = new string[] {"ViewTransactionDetailUid", "TransactionUid", "SuperbillUid", "SuperbillProcedureUid", "DepositUid", "GroupERACodeUid", "ReasonERACodeUid", "Amount", "Quantity", "Notes", "StatementNote", "LedgerUid", "LedgerDetailCreditUid", "CreditTypeUid"};
        private static readonly string[] attributes = new string[] {"ViewTransactionDetailUid", "TransactionUid", "SuperbillUid", "SuperbillProcedureUid", "DepositUid", "GroupERACodeUid", "ReasonERACodeUid", "Amount", "Quantity", "Notes", "StatementNote", "LedgerUid", "LedgerDetailCreditUid", "CreditTypeUid"};
        /// <summary>
        /// Each relation name here must match a key added in GetRelationInfos.
        /// "ViewTransactionDetail" is keyed by the name of the view itself but joins to
        /// AR_LedgerDetail.
        /// </summary>
        private static readonly string[] relations = new string[] {"ViewTransactionDetail", "Transaction", "Superbill", "SuperbillProcedure", "CreditType", "Deposit", "GroupERACode", "ReasonERACode", "Ledger"};
        private static readonly string[] uniqueindexes = new string[] {
                                                                   };
        private static readonly string[] largeProperties = new string[] {
                                                                        };
        private static readonly StringDictionary extendedProperties = new StringDictionary();
        /// <summary>
        /// Null means no class-map discriminator is used, which agrees with ClassMapColumn
        /// returning null.
        /// </summary>
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;
        /// <summary>Create an entity list for this type of entity.</summary>
        /// <param name="list">The list of entities to initialize this entity list with.</param>
        /// <returns>An IEntityObjectList instance.</returns>
        public override IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<IEntityObject> list) {
            // A null list yields an empty list rather than null, so callers can always enumerate
            // the result.
            EntityObjectList<AR_ViewTransactionDetail> eolist = new EntityObjectList<AR_ViewTransactionDetail>();
        
            if (list != null) {
                eolist.AddRange(list);
        
            }
            
            return eolist;
        }
        
        /// <summary>Gets the entity type.</summary>
        /// <value>The entity type.</value>
        public override Type ObjectType {
            get {
                return typeof(AR_ViewTransactionDetail);
            }
        }
        
        /// <summary>Gets the entity list type.</summary>
        /// <value>The entity list type.</value>
        public override System.Type ObjectTypeList {
            get {
                return typeof(EntityObjectList<AR_ViewTransactionDetail>);
            }
        }
        
        /// <summary>Gets the database table name.</summary>
        /// <value>The database table name.</value>
        public override string TableName {
            get {
                return "AR_ViewTransactionDetail";
            }
        }
        
        /// <summary>Gets the primary key column names.</summary>
        /// <value>The primary key column names.</value>
        public override string[] PrimaryKeyColumns {
            get {
                return pkcolumns;
            }
        }
        
        /// <summary>Gets all column names.</summary>
        /// <value>The column names.</value>
        public override string[] Columns {
            get {
                return columns;
            }
        }
        
        /// <summary>Gets all attribute names.</summary>
        /// <value>The attribute names.</value>
        public override string[] Attributes {
            get {
                return attributes;
            }
        }
        
        /// <summary>Gets the relation names.</summary>
        /// <value>The relation names.</value>
        public override string[] Relations {
            get {
                return relations;
            }
        }
        
        /// <summary>Gets the large property names.</summary>
        /// <value>The large property names.</value>
        public override string[] LargeProperties {
            get {
                return largeProperties;
            }
        }
        
        /// <summary>Gets a dictionary for class map classes.</summary>
        /// <remarks>If not null, the key of the dictionary must be a string or an enum; the key type defines the data type of the class-map discriminator column.</remarks>
        /// <value>The class maps.</value>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps {
            get {
                return classMaps;
            }
        }
        
        /// <summary>Gets a boolean value indicating whether the table of the entity is a view.</summary>
        /// <value>True if the table is a view; otherwise, false.</value>
        public override bool IsView {
            get {
                // True marks the source as a database view. The insert, update and delete flags
                // below stay false, so no custom commands are set for this map.
                return true;
            }
        }
        
        /// <summary>Gets a boolean value indicating whether the entity map instance is a copy of another entity map instance.</summary>
        /// <value>True if the instance is a copy of another one; otherwise, false.</value>
        public override bool IsUDFView {
            get {
                return false;
            }
        }
        
        /// <summary>Gets a boolean value indicating whether the update command for persisting the entity will be set manually.</summary>
        /// <value>True if the command will be set manually; otherwise, false.</value>
        public override bool CustomUpdateCommand {
            get {
                return false;
            }
        }
        
        /// <summary>Gets a boolean value indicating whether the insert command for persisting the entity will be set manually.</summary>
        /// <value>True if the command will be set manually; otherwise, false.</value>
        public override bool CustomInsertCommand {
            get {
                return false;
            }
        }
        
        /// <summary>Gets a boolean value indicating whether the delete command for persisting the entity will be set manually.</summary>
        /// <value>True if the command will be set manually; otherwise, false.</value>
        public override bool CustomDeleteCommand {
            get {
                return false;
            }
        }
        
        /// <summary>Gets the database suffix.</summary>
        /// <value>The database suffix.</value>
        public override string DatabaseSuffix {
            get {
                return "";
            }
        }
        
        /// <summary>Gets the property name of the class-map discriminator column.</summary>
        /// <value>The class map column.</value>
        public override string ClassMapColumn {
            get {
                return null;
            }
        }
        
        /// <summary>Gets the unique indexes.</summary>
        /// <value>Collection of unique indexes.</value>
        public override string[] UniqueIndexes {
            get {
                return uniqueindexes;
            }
        }
        
        /// <summary>Gets all column names of a unique index.</summary>
        /// <param name="uniqueIndex">The name of a unique index.</param>
        /// <returns>An array of column names.</returns>
        public override string[] GetUniqueIndexColumns(string uniqueIndex) {
            // This always returns null because uniqueindexes is empty and there is no index name
            // to resolve.
            return null;
        }
        
        /// <summary>Gets the extended properties.</summary>
        /// <value>A string dictionary of extended properties.</value>
        public override StringDictionary ExtendedProperties {
            get {
                return extendedProperties;
            }
        }
        
        /// <summary>Gets the relation infos.</summary>
        /// <returns>IDictionary</returns>
        protected override System.Collections.IDictionary GetRelationInfos() {
            // The capacity of 9 matches the nine entries added below and the nine names in the
            // relations array.
            System.Collections.IDictionary relationInfos = new System.Collections.Hashtable(9);
            // The parent key LedgerDetailUid is joined to this view's own primary key, so a detail
            // row relates to the ledger detail that shares its Guid.
            relationInfos.Add("ViewTransactionDetail", new Neo.Core.Util.RelationInfo(this.Factory, typeof(AR_LedgerDetail), typeof(AR_ViewTransactionDetail), "LedgerDetailUid", "ViewTransactionDetailUid"));
            relationInfos.Add("Transaction", new Neo.Core.Util.RelationInfo(this.Factory, typeof(AR_Transaction), typeof(AR_ViewTransactionDetail), "TransactionUid", "TransactionUid"));
            relationInfos.Add("Superbill", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Superbill), typeof(AR_ViewTransactionDetail), "SuperbillUid", "SuperbillUid"));
            relationInfos.Add("SuperbillProcedure", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), typeof(AR_ViewTransactionDetail), "SuperbillProcedureUid", "SuperbillProcedureUid"));
            relationInfos.Add("CreditType", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListCreditType), typeof(AR_ViewTransactionDetail), "CreditTypeUid", "CreditTypeUid"));
            relationInfos.Add("Deposit", new Neo.Core.Util.RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Deposit), typeof(AR_ViewTransactionDetail), "DepositUid", "DepositUid"));
            // Both ERA code relations use ListERACode.ERACodeUid as the parent key. The group and
            // reason codes are told apart only by the child column, GroupERACodeUid or
            // ReasonERACodeUid.
            relationInfos.Add("GroupERACode", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListERACode), typeof(AR_ViewTransactionDetail), "ERACodeUid", "GroupERACodeUid"));
            relationInfos.Add("ReasonERACode", new Neo.Core.Util.RelationInfo(this.Factory, typeof(ListERACode), typeof(AR_ViewTransactionDetail), "ERACodeUid", "ReasonERACodeUid"));
            relationInfos.Add("Ledger", new Neo.Core.Util.RelationInfo(this.Factory, typeof(AR_Ledger), typeof(AR_ViewTransactionDetail), "LedgerUid", "LedgerUid"));
        
            return relationInfos;
        }
        
        /// <summary>Create a new PK initializer for this entity type.</summary>
        /// <remarks>Each map instance is responsible for creating its own initializer instance, normally a shared instance is returned.</remarks>
        /// <returns>An IPkInitializer instance.</returns>
        public override Neo.Core.IPkInitializer GetPkInitializer() {
            // This creates a new Guid key for each object, although the map is a view.
            return new NewGuidPkInitializer();
        }
        
        /// <summary>Set the basic schema for the underlying data table.</summary>
        /// <param name="table">The table for the entity.</param>
        protected override void WriteBasicSchema(System.Data.DataTable table) {
            System.Data.DataColumn col;
            // The Unique flag is set explicitly as well as through PrimaryKey below, so the key
            // column rejects duplicate Guids.
            col = table.Columns.Add("ViewTransactionDetailUid", typeof(System.Guid)); // PK
            col.Unique = true;
            // Columns with no AllowDBNull line keep the DataColumn default, which allows nulls.
            // Required fields are enforced only through IsRequired, not by the DataTable.
            col = table.Columns.Add("TransactionUid", typeof(System.Guid));
            col = table.Columns.Add("SuperbillUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("SuperbillProcedureUid", typeof(System.Guid));
            col = table.Columns.Add("DepositUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("GroupERACodeUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("ReasonERACodeUid", typeof(System.Guid));
            col.AllowDBNull = true;
            col = table.Columns.Add("Amount", typeof(decimal));
            col = table.Columns.Add("Quantity", typeof(int));
            col = table.Columns.Add("Notes", typeof(string));
            col.AllowDBNull = true;
            // The 300-character limit is not set on the DataColumn. It is reported only through
            // GetPropertyMaxSize.
            col = table.Columns.Add("StatementNote", typeof(string));  // MaxSize: 300
            col.AllowDBNull = true;
            col = table.Columns.Add("LedgerUid", typeof(System.Guid));
            col = table.Columns.Add("LedgerDetailCreditUid", typeof(System.Guid));
            col = table.Columns.Add("CreditTypeUid", typeof(System.Guid));
            col.AllowDBNull = true;
        
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["ViewTransactionDetailUid"] };
        
        }
        
        /// <summary>Set the relationships in a data set.</summary>
        /// <param name="table">The table for the entity.</param>
        protected override void WriteRelations(System.Data.DataTable table) {
            // Each block adds its relation only when it is not already in the DataSet and the
            // parent table is loaded. This lets several maps share one DataSet without adding the
            // same relation twice, and avoids a missing-table error.
            System.Data.DataRelation relation;
            
            if (table.DataSet.Relations["AR_LedgerDetail*AR_ViewTransactionDetail.ViewTransactionDetailUid"] == null && table.DataSet.Tables.Contains("AR_LedgerDetail")) {
                relation = table.DataSet.Relations.Add("AR_LedgerDetail*AR_ViewTransactionDetail.ViewTransactionDetailUid", table.DataSet.Tables["AR_LedgerDetail"].Columns["LedgerDetailUid"], table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["ViewTransactionDetailUid"]);
                // Rule.None on both update and delete means changes to a parent row never cascade
                // into these view rows.
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            
            if (table.DataSet.Relations["AR_Transaction*AR_ViewTransactionDetail.TransactionUid"] == null && table.DataSet.Tables.Contains("AR_Transaction")) {
                relation = table.DataSet.Relations.Add("AR_Transaction*AR_ViewTransactionDetail.TransactionUid", table.DataSet.Tables["AR_Transaction"].Columns["TransactionUid"], table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["TransactionUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            
            if (table.DataSet.Relations["Superbill*AR_ViewTransactionDetail.SuperbillUid"] == null && table.DataSet.Tables.Contains("Superbill")) {
                relation = table.DataSet.Relations.Add("Superbill*AR_ViewTransactionDetail.SuperbillUid", table.DataSet.Tables["Superbill"].Columns["SuperbillUid"], table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["SuperbillUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            
            if (table.DataSet.Relations["SuperbillProcedure*AR_ViewTransactionDetail.SuperbillProcedureUid"] == null && table.DataSet.Tables.Contains("SuperbillProcedure")) {
                relation = table.DataSet.Relations.Add("SuperbillProcedure*AR_ViewTransactionDetail.SuperbillProcedureUid", table.DataSet.Tables["SuperbillProcedure"].Columns["SuperbillProcedureUid"], table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["SuperbillProcedureUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            
            if (table.DataSet.Relations["ListCreditType*AR_ViewTransactionDetail.CreditTypeUid"] == null && table.DataSet.Tables.Contains("ListCreditType")) {
                relation = table.DataSet.Relations.Add("ListCreditType*AR_ViewTransactionDetail.CreditTypeUid", table.DataSet.Tables["ListCreditType"].Columns["CreditTypeUid"], table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["CreditTypeUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            
            if (table.DataSet.Relations["Deposit*AR_ViewTransactionDetail.DepositUid"] == null && table.DataSet.Tables.Contains("Deposit")) {
                relation = table.DataSet.Relations.Add("Deposit*AR_ViewTransactionDetail.DepositUid", table.DataSet.Tables["Deposit"].Columns["DepositUid"], table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["DepositUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            
            // Both ERA code relations depend on the same ListERACode table but get different
            // relation names, so each one is added once.
            if (table.DataSet.Relations["ListERACode*AR_ViewTransactionDetail.GroupERACodeUid"] == null && table.DataSet.Tables.Contains("ListERACode")) {
                relation = table.DataSet.Relations.Add("ListERACode*AR_ViewTransactionDetail.GroupERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["GroupERACodeUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            
            if (table.DataSet.Relations["ListERACode*AR_ViewTransactionDetail.ReasonERACodeUid"] == null && table.DataSet.Tables.Contains("ListERACode")) {
                relation = table.DataSet.Relations.Add("ListERACode*AR_ViewTransactionDetail.ReasonERACodeUid", table.DataSet.Tables["ListERACode"].Columns["ERACodeUid"], table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["ReasonERACodeUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
            
            if (table.DataSet.Relations["AR_Ledger*AR_ViewTransactionDetail.LedgerUid"] == null && table.DataSet.Tables.Contains("AR_Ledger")) {
                relation = table.DataSet.Relations.Add("AR_Ledger*AR_ViewTransactionDetail.LedgerUid", table.DataSet.Tables["AR_Ledger"].Columns["LedgerUid"], table.DataSet.Tables["AR_ViewTransactionDetail"].Columns["LedgerUid"]);
                relation.ChildKeyConstraint.UpdateRule = System.Data.Rule.None;
                relation.ChildKeyConstraint.DeleteRule = System.Data.Rule.None;
            }
        
        }
        /// <summary>Returns whether a property is present in the entity's schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A boolean value indicating whether the property is present.</returns>
        public override bool HasColumn(string propName) {
            // This is a linear, case-sensitive ordinal match against the columns array. A null or
            // unknown name returns false.
            foreach (string prop in columns) {
                if (prop == propName) {
                    return true;
                }
            }
        
        
            return false;
        }
        
        /// <summary>Returns whether a property is defined as required in the entity's schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A boolean value indicating whether the property is marked required.</returns>
        public override bool IsRequired(string propName) {
            // Required fields are the primary key, TransactionUid, SuperbillProcedureUid, Amount,
            // Quantity, LedgerUid and LedgerDetailCreditUid. Any other name, including an unknown
            // one, is reported as optional.
            switch (propName) {
                    case "ViewTransactionDetailUid":
                    {
                        return true;
                    }
                    case "TransactionUid":
                    {
                        return true;
                    }
                    case "SuperbillProcedureUid":
                    {
                        return true;
                    }
                    case "Amount":
                    {
                        return true;
                    }
                    case "Quantity":
                    {
                        return true;
                    }
                    case "LedgerUid":
                    {
                        return true;
                    }
                    case "LedgerDetailCreditUid":
                    {
                        return true;
                    }
            }
        
            return false;
        }
        
        /// <summary>Returns whether a property is marked hidden.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A boolean value indicating whether the property is marked hidden.</returns>
        public override bool IsHidden(string propName) {
            return false;
        }
        
        /// <summary>Returns whether a property is defined as a large property in the entity's schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A boolean value indicating whether the property is defined as large property.</returns>
        public override bool IsLargeProperty(string propName) {
            return false;
        }
        
        /// <summary>Returns the maximum allowed length of string properties as specified in the schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>An int value representing the maximum size of the string property.</returns>
        public override int GetPropertyMaxSize(string propName) {
            // Only StatementNote has a length limit. -1 means no limit is recorded.
            switch (propName) {
                    case "StatementNote":
                    {
                        return 300;
                    }
            }
        
            return (-1);
        }
        
        /// <summary>Returns the scale for columns of data type decimal in the schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>An int value specifying the scale.</returns>
        public override int GetPropertyScale(string propName) {
           return (-1);
        }
        
        /// <summary>Returns the precision for columns of data type decimal in the schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>An int value specifying the precision.</returns>
        public override int GetPropertyPrecision(string propName) {
            // Precision is reported for Amount (19) and Quantity (10), but scale is never reported
            // because GetPropertyScale always returns -1.
            switch (propName) {
                    case "Amount":
                    {
                        return 19;
                    }
                    case "Quantity":
                    {
                        return 10;
                    }
            }
        
            return (-1);
        }
        
        /// <summary>Returns the date time behavior for DateTime fields as specified in the schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A DateTimeBehavior instance.</returns>
        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(string propName) {
            return Neo.Core.DateTimeBehavior.None;
        }
        
        /// <summary>Returns the property type name as specified in the schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A string containing the database type name.</returns>
        public override string GetPropertyTypeName(string propName) {
            // An unknown name throws here, while GetPropertyType falls back to the base class.
            // Callers need to handle these two failure modes differently.
            switch (propName) {
                    case "ViewTransactionDetailUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                    case "TransactionUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                    case "SuperbillUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                    case "SuperbillProcedureUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                    case "DepositUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                    case "GroupERACodeUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                    case "ReasonERACodeUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                    case "Amount":
                    {
                        return "MONEY";
                    }
                    case "Quantity":
                    {
                        return "INTEGER";
                    }
                    case "Notes":
                    {
                        return "TEXT";
                    }
                    case "StatementNote":
                    {
                        return "VARCHAR";
                    }
                    case "LedgerUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                    case "LedgerDetailCreditUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
                    case "CreditTypeUid":
                    {
                        return "UNIQUEIDENTIFIER";
                    }
            }
        
            throw new System.ApplicationException("Unable to find property " + propName);
        }
        
        /// <summary>Returns the property type as specified in the schema.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A type object.</returns>
        public override System.Type GetPropertyType(string propName) {
            switch (propName) {
                    case "ViewTransactionDetailUid":
                    {
                        return typeof(System.Guid);
                    }
                    case "TransactionUid":
                    {
                        return typeof(System.Guid);
                    }
                    case "SuperbillUid":
                    {
                        return typeof(System.Guid);
                    }
                    case "SuperbillProcedureUid":
                    {
                        return typeof(System.Guid);
                    }
                    case "DepositUid":
                    {
                        return typeof(System.Guid);
                    }
                    case "GroupERACodeUid":
                    {
                        return typeof(System.Guid);
                    }
                    case "ReasonERACodeUid":
                    {
                        return typeof(System.Guid);
                    }
                    case "Amount":
                    {
                        return typeof(decimal);
                    }
                    case "Quantity":
                    {
                        return typeof(int);
                    }
                    case "Notes":
                    {
                        return typeof(string);
                    }
                    case "StatementNote":
                    {
                        return typeof(string);
                    }
                    case "LedgerUid":
                    {
                        return typeof(System.Guid);
                    }
                    case "LedgerDetailCreditUid":
                    {
                        return typeof(System.Guid);
                    }
                    case "CreditTypeUid":
                    {
                        return typeof(System.Guid);
                    }
            }
        
            return base.GetPropertyType(propName);
        }
        
        /// <summary>Returns the relationship name for a foreign key property.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A PropRelationInfo instance.</returns>
        public override RelationInfo GetPropertyRelationInfo(string propName) {
            // LedgerDetailCreditUid has no case, so it returns null, the same as a non-foreign-key
            // property, even though it is required.
            switch (propName) {
                    case "ViewTransactionDetailUid":
                        return new RelationInfo(this.Factory, typeof(AR_LedgerDetail), typeof(AR_ViewTransactionDetail), "LedgerDetailUid", "ViewTransactionDetailUid");
                    case "TransactionUid":
                        return new RelationInfo(this.Factory, typeof(AR_Transaction), typeof(AR_ViewTransactionDetail), "TransactionUid", "TransactionUid");
                    case "SuperbillUid":
                        return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Superbill), typeof(AR_ViewTransactionDetail), "SuperbillUid", "SuperbillUid");
                    case "SuperbillProcedureUid":
                        return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.SuperbillProcedure), typeof(AR_ViewTransactionDetail), "SuperbillProcedureUid", "SuperbillProcedureUid");
                    case "CreditTypeUid":
                        return new RelationInfo(this.Factory, typeof(ListCreditType), typeof(AR_ViewTransactionDetail), "CreditTypeUid", "CreditTypeUid");
                    case "DepositUid":
                        return new RelationInfo(this.Factory, typeof(cyviRix.Prm.BusinessObject.Deposit), typeof(AR_ViewTransactionDetail), "DepositUid", "DepositUid");
                    case "GroupERACodeUid":
                        return new RelationInfo(this.Factory, typeof(ListERACode), typeof(AR_ViewTransactionDetail), "ERACodeUid", "GroupERACodeUid");
                    case "ReasonERACodeUid":
                        return new RelationInfo(this.Factory, typeof(ListERACode), typeof(AR_ViewTransactionDetail), "ERACodeUid", "ReasonERACodeUid");
                    case "LedgerUid":
                        return new RelationInfo(this.Factory, typeof(AR_Ledger), typeof(AR_ViewTransactionDetail), "LedgerUid", "LedgerUid");
            }
        
            return null;
        }
        
        /// <summary>Returns the XML root name for a foreign key property.</summary>
        /// <param name="propName">The name of the property.</param>
        /// <returns>A string containing the XML element name.</returns>
        public override string GetXmlPropertyRootName(string propName) {
            // This always throws because no property of this view has an XML root name.
            throw new System.ApplicationException("Unable to find property " + propName);
        }
    }
}
