/*
 * Describes the ViewERATransactionSet view to the Neo framework: the single Guid key, the
 * seventeen column names, their CLR and database types, size and precision limits, which columns
 * are required, and the DataTable schema built for them. The metadata arrays are private and reach
 * callers only through the overriding properties. The entity base class reads the same names from
 * its DataRow, so adding or renaming a column means changing every switch, both arrays and
 * WriteBasicSchema together. The map marks the source as a view with no relations, unique indexes,
 * large properties or custom insert, update or delete commands.
 */
namespace cyviRix.Prm.BusinessObject
{
    
    
    
    /// <summary>
    /// All column metadata is held in static readonly arrays shared by every instance. The
    /// properties below hand out those same array objects, so a caller that writes into one changes
    /// the map for everyone.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewERATransactionSetMap : Neo.Framework.EntityMap
    {
        // The Primary Key Columns
        private static readonly string[] pkcolumns = new string[] {
                "ERATransactionSetUid"};

        // The Columns
        private static readonly string[] columns = new string[] {
                "ERATransactionSetUid", 
                "ControlNumber", 
                "TransactionHandlingCode", 
                "TotalMonetaryAmount", 
                "CreditDebitFlagCode", 
                "PaymentMethodCode", 
                "CheckIssueDate", 
                "TraceTypeCode", 
                "ReferenceID", 
                "ProductionDate", 
                "PayerName", 
                "PayerID", 
                "RuleStatus", 
                "Status", 
                "ErrorText", 
                "RawMessage", 
                "Archived"};

        // Attributes
        private static readonly string[] attributes = new string[] {
                "ERATransactionSetUid", 
                "ControlNumber", 
                "TransactionHandlingCode", 
                "TotalMonetaryAmount", 
                "CreditDebitFlagCode", 
                "PaymentMethodCode", 
                "CheckIssueDate", 
                "TraceTypeCode", 
                "ReferenceID", 
                "ProductionDate", 
                "PayerName", 
                "PayerID", 
                "RuleStatus", 
                "Status", 
                "ErrorText", 
                "RawMessage", 
                "Archived"};

        // Foreign Key Relation Names
        private static readonly string[] relations = new string[] {};

        // Unique indexes.
        private static readonly string[] uniqueindexes = new string[] {};

        // Large properties.
        private static readonly string[] largeProperties = new string[] {};

        // Extended Properties.
        private static readonly System.Collections.Specialized.StringDictionary extendedProperties = new System.Collections.Specialized.StringDictionary();

        // ClassMaps for none udf views
        private static readonly System.Collections.Generic.IDictionary<object, System.Type> classMaps = null;

        /// <summary>
        /// Wraps any enumerable of entities in a new typed EntityObjectList through AddRange. A
        /// null argument gives an empty list instead of an error.
        /// </summary>
        public override Neo.Core.IEntityObjectList CreateEntityList(System.Collections.Generic.IEnumerable<Neo.Core.IEntityObject> list)
        {
            Neo.Framework.EntityObjectList<ViewERATransactionSet> myList = new Neo.Framework.EntityObjectList<ViewERATransactionSet>();
            if ( list != null )
                myList.AddRange(list);
            return myList;
        }

        public override System.Type ObjectType
        {
            get { return typeof(ViewERATransactionSet); }
        }

        public override System.Type ObjectTypeList
        {
            get { return typeof(Neo.Framework.EntityObjectList<ViewERATransactionSet>); }
        }

        public override string TableName
        {
            get { return "ViewERATransactionSet"; }
        }

        public override string[] PrimaryKeyColumns
        {
            get { return pkcolumns;  }
        }

        public override string[] Columns
        {
            get { return columns;  }
        }

        /// <summary>
        /// Attributes lists the same seventeen names in the same order as Columns, so the two
        /// arrays must be edited together.
        /// </summary>
        public override string[] Attributes
        {
            get { return attributes;  }
        }

        /// <summary>
        /// Empty, matching GetRelationInfos returning an empty table and GetPropertyRelationInfo
        /// returning null for every name.
        /// </summary>
        public override string[] Relations
        {
            get { return relations; }
        }

        public override string[] LargeProperties
        {
            get { return largeProperties; }
        }

        /// <summary>
        /// Null rather than an empty dictionary, as is ClassMapColumn, so callers must handle a
        /// null dictionary here.
        /// </summary>
        public override System.Collections.Generic.IDictionary<object, System.Type> ClassMaps
        {
            get { return classMaps; }
        }

        /// <summary>
        /// Marked as a plain view, with IsUDFView false and none of the three custom command flags
        /// set.
        /// </summary>
        public override bool IsView
        {
            get { return true; }
        }

        public override bool IsUDFView
        {
            get { return false; }
        }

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

        public override string[] UniqueIndexes
        {
            get { return uniqueindexes; }
        }

        /// <summary>
        /// Returns null for any index name, which is consistent with UniqueIndexes being empty.
        /// </summary>
        public override string[] GetUniqueIndexColumns(string uniqueIndex)
        {
            return null;
        }

        public override System.Collections.Specialized.StringDictionary ExtendedProperties
        {
            get { return extendedProperties; }
        }
        
        protected override System.Collections.IDictionary GetRelationInfos()
        {
            System.Collections.IDictionary relInfos = new System.Collections.Hashtable(0);

            return relInfos;
        }

        /// <summary>
        /// A fresh NewGuidPkInitializer is returned on each call, matching the single Guid key
        /// column.
        /// </summary>
        public override Neo.Core.IPkInitializer GetPkInitializer()
        {
            return new Neo.Framework.NewGuidPkInitializer();
        }

        /// <summary>
        /// Builds the in-memory DataTable columns in the same order as the columns array. Their CLR
        /// types follow GetPropertyType except for the two date columns, which are stored as
        /// System.DateTime while exposed as NeoDate. The one local is reused for every column, so
        /// each AllowDBNull line applies to the column added just before it.
        /// </summary>
        protected override void WriteBasicSchema(System.Data.DataTable table)
        {
            System.Data.DataColumn pkCol;
                    
                    
            // ERATransactionSetUid column          
            pkCol = table.Columns.Add("ERATransactionSetUid", typeof(System.Guid));
            pkCol.Unique = true;
            
                    
                    // ControlNumber column          
                    pkCol = table.Columns.Add("ControlNumber", typeof(System.String));
            
                    
                    // TransactionHandlingCode column          
                    pkCol = table.Columns.Add("TransactionHandlingCode", typeof(System.String));
            
                    
                    // TotalMonetaryAmount column          
                    pkCol = table.Columns.Add("TotalMonetaryAmount", typeof(decimal));
            
                    
                    // CreditDebitFlagCode column          
                    pkCol = table.Columns.Add("CreditDebitFlagCode", typeof(System.String));
            
                    
                    // PaymentMethodCode column          
                    pkCol = table.Columns.Add("PaymentMethodCode", typeof(System.String));
            
                    
                    // CheckIssueDate column          
                    pkCol = table.Columns.Add("CheckIssueDate", typeof(System.DateTime));
            
                    
                    // TraceTypeCode column          
                    pkCol = table.Columns.Add("TraceTypeCode", typeof(System.String));
            
                    
                    // ReferenceID column          
                    pkCol = table.Columns.Add("ReferenceID", typeof(System.String));
            
                    
                    // ProductionDate column          
                    pkCol = table.Columns.Add("ProductionDate", typeof(System.DateTime));
            // The seven optional columns from here on are explicitly allowed to hold DBNull. The
            // required ones keep the DataColumn default, which allows DBNull too, so the required
            // rule is expressed by IsRequired and IsComplete rather than by the DataTable.
            pkCol.AllowDBNull = true;
            
                    
                    // PayerName column          
                    pkCol = table.Columns.Add("PayerName", typeof(System.String));
            pkCol.AllowDBNull = true;
            
                    
                    // PayerID column          
                    pkCol = table.Columns.Add("PayerID", typeof(System.String));
            pkCol.AllowDBNull = true;
            
                    
                    // RuleStatus column          
                    pkCol = table.Columns.Add("RuleStatus", typeof(System.Int32));
            pkCol.AllowDBNull = true;
            
                    
                    // Status column          
                    pkCol = table.Columns.Add("Status", typeof(System.String));
            pkCol.AllowDBNull = true;
            
                    
                    // ErrorText column          
                    pkCol = table.Columns.Add("ErrorText", typeof(System.String));
            pkCol.AllowDBNull = true;
            
                    
                    // RawMessage column          
                    pkCol = table.Columns.Add("RawMessage", typeof(System.String));
            pkCol.AllowDBNull = true;
            
                    
                    // Archived column          
                    pkCol = table.Columns.Add("Archived", typeof(System.Boolean));
            
            // Setting PrimaryKey also makes this column unique and makes it reject DBNull, as
            // ADO.NET does for key columns.
            table.PrimaryKey = new System.Data.DataColumn[] { table.Columns["ERATransactionSetUid"]};
            }


        /// <summary>
        /// Returns whether or not the following property is valid for this object
        /// </summary>
        public override bool HasColumn(System.String propName)
        {
            // Linear search with ordinal, case-sensitive string comparison: "ControlNumber" is
            // found, "controlnumber" is not, and null simply returns false.
            for(int i = 0; i < columns.Length; i++)
            {
                if(columns[i] == propName)
                    return true;
            }
            return false;
        }

        public override bool IsRequired(System.String propName) 
        { 
        // Exactly ten names are required. They are the same ten that IsComplete in the entity base
        // checks for DBNull, and any other or unknown name returns false.
        switch (propName)
        {
            case "ERATransactionSetUid": return true;
            case "ControlNumber": return true;
            case "TransactionHandlingCode": return true;
            case "TotalMonetaryAmount": return true;
            case "CreditDebitFlagCode": return true;
            case "PaymentMethodCode": return true;
            case "CheckIssueDate": return true;
            case "TraceTypeCode": return true;
            case "ReferenceID": return true;
            case "Archived": return true;
            default: return false;
        }

        }



        /// <summary>
        /// Every name, known or not, reports false; no column is hidden or large, which matches the
        /// empty largeProperties array.
        /// </summary>
        public override bool IsHidden(System.String propName) 
        { 
            return false;
        }

        public override bool IsLargeProperty(System.String propName) 
        { 
            return false;
        }

        public override int GetPropertyMaxSize(System.String propName) 
        { 
            System.String val = propName;
            // Maximum lengths apply only to the string columns listed here. RawMessage (TEXT) and
            // every non-string or unknown name get -1. For example, "ControlNumber" gives 9 and
            // "RawMessage" gives -1.
            switch (val)
            {
                case "ControlNumber": return 9;
                case "TransactionHandlingCode": return 2;
                case "CreditDebitFlagCode": return 1;
                case "PaymentMethodCode": return 3;
                case "TraceTypeCode": return 2;
                case "ReferenceID": return 50;
                case "PayerName": return 60;
                case "PayerID": return 80;
                case "Status": return 45;
                case "ErrorText": return 1024;
            }
            return -1;
        }

        /// <summary>
        /// Scale is -1 for every name, including the MONEY column.
        /// </summary>
        public override int GetPropertyScale(string propName)
        {
            return -1;
        }

        public override int GetPropertyPrecision(System.String propName)
        {
            System.String val = propName;
            // Only TotalMonetaryAmount (19) and RuleStatus (10) report a precision; all other
            // names, including unknown ones, get -1.
            switch (val)
            {
                case "TotalMonetaryAmount": return 19;
                case "RuleStatus": return 10;
            }
            return -1;
        }

        public override Neo.Core.DateTimeBehavior GetPropertyDateTimeBehavior(System.String propName)
        {
            // The same default enum value is returned for every name, the date columns included.
            return default(Neo.Core.DateTimeBehavior);
        }

        public override string GetPropertyTypeName(System.String propName)
        {
            System.String val = propName;
            // Gives the database type name for each column. Unlike GetPropertyType, an unknown
            // name throws ApplicationException instead of falling back to the base class.
            switch (val)
            {
                case "ERATransactionSetUid": return "UNIQUEIDENTIFIER";
                case "ControlNumber": return "VARCHAR";
                case "TransactionHandlingCode": return "VARCHAR";
                case "TotalMonetaryAmount": return "MONEY";
                case "CreditDebitFlagCode": return "CHAR";
                case "PaymentMethodCode": return "CHAR";
                case "CheckIssueDate": return "DATE";
                case "TraceTypeCode": return "VARCHAR";
                case "ReferenceID": return "VARCHAR";
                case "ProductionDate": return "DATE";
                case "PayerName": return "VARCHAR";
                case "PayerID": return "VARCHAR";
                case "RuleStatus": return "INTEGER";
                case "Status": return "VARCHAR";
                case "ErrorText": return "VARCHAR";
                case "RawMessage": return "TEXT";
                case "Archived": return "BIT";
            }
            throw new System.ApplicationException("Unable to find property " + propName);
        }

        public override System.Type GetPropertyType(System.String propName)
        {
            System.String val = propName;
            // The two date columns report NeoDate, matching the entity getters, while the
            // DataTable schema holds System.DateTime. Names not listed here fall through to
            // base.GetPropertyType.
            switch (val)
            {
                case "ERATransactionSetUid": return typeof(System.Guid);
                case "ControlNumber": return typeof(System.String);
                case "TransactionHandlingCode": return typeof(System.String);
                case "TotalMonetaryAmount": return typeof(decimal);
                case "CreditDebitFlagCode": return typeof(System.String);
                case "PaymentMethodCode": return typeof(System.String);
                case "CheckIssueDate": return typeof(Neo.Core.NeoDate);
                case "TraceTypeCode": return typeof(System.String);
                case "ReferenceID": return typeof(System.String);
                case "ProductionDate": return typeof(Neo.Core.NeoDate);
                case "PayerName": return typeof(System.String);
                case "PayerID": return typeof(System.String);
                case "RuleStatus": return typeof(System.Int32);
                case "Status": return typeof(System.String);
                case "ErrorText": return typeof(System.String);
                case "RawMessage": return typeof(System.String);
                case "Archived": return typeof(System.Boolean);
            }
            return base.GetPropertyType(propName);
        }

        public override Neo.Core.Util.RelationInfo GetPropertyRelationInfo(string propName)
        {
            return null;
        }

        public override string GetXmlPropertyRootName(System.String propName)
        {
            // Throws ApplicationException for every name, known columns included, so callers
            // cannot get an XML root name from this map.
            throw new System.ApplicationException("Unable to find property " + propName);
        }

    }
}
