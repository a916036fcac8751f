/*
 * Read-only entity wrapper over one row of the ViewERATransactionSet view. Every typed property
 * pulls its column from the underlying DataRow through the inherited GetRowValue, and no property
 * has a setter. IsDBNullValue, IsComplete and GetProperty inspect the same row directly to answer
 * null questions by column name, and GetProperty turns DBNull into a plain null for callers. The
 * column names are hard-coded strings that must stay identical to the seventeen names declared in
 * ViewERATransactionSetMap. Reads that wrap several row accesses run under the context's
 * EntityObjectLock read lock, scoped by the map's table name.
 */
namespace cyviRix.Prm.BusinessObject
{
    
    
    /// <summary>
    /// This is the Base Class that all ERATransactionSet Business Objects derive from in
    /// the Business Object Layer.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewERATransactionSetBase : Neo.Framework.EntityObject<ViewERATransactionSet>
    {
        
        /// <summary>
        /// This constructor is used internally by the Framework. Modifications to this method may cause
        /// unpredictable results.
        /// </summary>
        /// <param name="aRow">A record from the database</param>
        /// <param name="aContext">The EntityObject Context for these EntityObjects</param>
        public ViewERATransactionSetBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Evaluates the inherited IsCreated getter once while the object is being built and
            // throws the value away, so only that getter's own effects take place here.
            _ = IsCreated;
        }
        
        /// <summary>
        /// Each column property is read-only and fetches its value through the inherited
        /// GetRowValue by column name; a misspelled string is not caught at compile time, so the
        /// names must match the map's columns array exactly.
        /// </summary>
        public virtual System.Guid ERATransactionSetUid
        {
            get
            {
                return GetRowValue<System.Guid>("ERATransactionSetUid", false);

            }}

        public virtual string ControlNumber
        {
            get
            {
                return GetRowValue<string>("ControlNumber", true);

            }}

        public virtual string TransactionHandlingCode
        {
            get
            {
                return GetRowValue<string>("TransactionHandlingCode", true);

            }}

        public virtual decimal TotalMonetaryAmount
        {
            get
            {
                return GetRowValue<decimal>("TotalMonetaryAmount", true);

            }}

        public virtual string CreditDebitFlagCode
        {
            get
            {
                return GetRowValue<string>("CreditDebitFlagCode", true);

            }}

        public virtual string PaymentMethodCode
        {
            get
            {
                return GetRowValue<string>("PaymentMethodCode", true);

            }}

        /// <summary>
        /// CheckIssueDate is exposed as NeoDate although the map's schema stores the column as
        /// System.DateTime; the map's GetPropertyType reports NeoDate to match this getter.
        /// </summary>
        public virtual Neo.Core.NeoDate CheckIssueDate
        {
            get
            {
                return GetRowValue<Neo.Core.NeoDate>("CheckIssueDate", false);

            }}

        public virtual string TraceTypeCode
        {
            get
            {
                return GetRowValue<string>("TraceTypeCode", true);

            }}

        public virtual string ReferenceID
        {
            get
            {
                return GetRowValue<string>("ReferenceID", true);

            }}

        public virtual Neo.Core.NeoDate ProductionDate
        {
            get
            {
                return GetRowValue<Neo.Core.NeoDate>("ProductionDate", false);

            }}

        public virtual string PayerName
        {
            get
            {
                return GetRowValue<string>("PayerName", false);

            }}

        public virtual string PayerID
        {
            get
            {
                return GetRowValue<string>("PayerID", false);

            }}

        public virtual int RuleStatus
        {
            get
            {
                return GetRowValue<int>("RuleStatus", false);

            }}

        /// <summary>
        /// Nullable companion to RuleStatus: it inspects the raw cell first, so a DBNull cell
        /// yields null without going through the int getter, while a stored value such as 3 is
        /// returned as 3 via RuleStatus.
        /// </summary>
        public virtual System.Nullable<int> RuleStatusNull
        {
            get
            {
                // Declared outside the delegate and captured by it; it only carries the raw cell
                // between the two statements inside the lock.
                object v;

                // Runs the check under the context's EntityObjectLock read lock, scoped to this
                // map's TableName, and returns whatever the delegate returns.
                return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<int>>(
                        Context.EntityObjectLock, emap.TableName, delegate() {
                            v = Row["RuleStatus"];
			                // DBNull.Value is a singleton, so reference comparison is enough to
			                // detect a null database cell.
			                if (v == System.DBNull.Value)
				                return null;
			                else
				                return RuleStatus;
		                });
				        
			    
            }}

        public virtual string Status
        {
            get
            {
                return GetRowValue<string>("Status", false);

            }}

        public virtual string ErrorText
        {
            get
            {
                return GetRowValue<string>("ErrorText", false);

            }}

        public virtual string RawMessage
        {
            get
            {
                return GetRowValue<string>("RawMessage", false);

            }}

        public virtual bool Archived
        {
            get
            {
                return GetRowValue<bool>("Archived", true);

            }}

        /// <summary>
        /// Returns true if the specified column is DBNull.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Chained conditionals compare propName ordinally against each of the seventeen
            // columns and test that cell for DBNull under the read lock. A name that matches none,
            // including one with different casing such as "payername", falls through to false
            // rather than raising, so it reads as not null.
            return Neo.Framework.EntityObjectLockExtension.PerformUsingReadLock<bool>(
                      Context.EntityObjectLock, emap.TableName, 
                      delegate() { return (propName == "ERATransactionSetUid") ? Row["ERATransactionSetUid"] == System.DBNull.Value : 
               (propName == "ControlNumber") ? Row["ControlNumber"] == System.DBNull.Value : 
               (propName == "TransactionHandlingCode") ? Row["TransactionHandlingCode"] == System.DBNull.Value : 
               (propName == "TotalMonetaryAmount") ? Row["TotalMonetaryAmount"] == System.DBNull.Value : 
               (propName == "CreditDebitFlagCode") ? Row["CreditDebitFlagCode"] == System.DBNull.Value : 
               (propName == "PaymentMethodCode") ? Row["PaymentMethodCode"] == System.DBNull.Value : 
               (propName == "CheckIssueDate") ? Row["CheckIssueDate"] == System.DBNull.Value : 
               (propName == "TraceTypeCode") ? Row["TraceTypeCode"] == System.DBNull.Value : 
               (propName == "ReferenceID") ? Row["ReferenceID"] == System.DBNull.Value : 
               (propName == "ProductionDate") ? Row["ProductionDate"] == System.DBNull.Value : 
               (propName == "PayerName") ? Row["PayerName"] == System.DBNull.Value : 
               (propName == "PayerID") ? Row["PayerID"] == System.DBNull.Value : 
               (propName == "RuleStatus") ? Row["RuleStatus"] == System.DBNull.Value : 
               (propName == "Status") ? Row["Status"] == System.DBNull.Value : 
               (propName == "ErrorText") ? Row["ErrorText"] == System.DBNull.Value : 
               (propName == "RawMessage") ? Row["RawMessage"] == System.DBNull.Value : 
               (propName == "Archived") ? Row["Archived"] == System.DBNull.Value : 
               false ;});
        }

        /// <summary>
        /// Indicates that all fields that are not allow DBNULL do have values in them.  It does 
        /// not mean that these value are valid.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Checks exactly the ten columns that the map's IsRequired returns true for. The
                // seven optional ones (ProductionDate, PayerName, PayerID, RuleStatus, Status,
                // ErrorText, RawMessage) are ignored, so a row where only those hold DBNull is
                // still complete. Any one required cell holding DBNull makes the whole result
                // false.
                return Row["ERATransactionSetUid"] != System.DBNull.Value && 
                        Row["ControlNumber"] != System.DBNull.Value && 
                        Row["TransactionHandlingCode"] != System.DBNull.Value && 
                        Row["TotalMonetaryAmount"] != System.DBNull.Value && 
                        Row["CreditDebitFlagCode"] != System.DBNull.Value && 
                        Row["PaymentMethodCode"] != System.DBNull.Value && 
                        Row["CheckIssueDate"] != System.DBNull.Value && 
                        Row["TraceTypeCode"] != System.DBNull.Value && 
                        Row["ReferenceID"] != System.DBNull.Value && 
                        Row["Archived"] != System.DBNull.Value;
            }
        }

        /// <summary>
        /// A string indexer to GetProperty.  This is useful for
        /// iterating through a collection of columns.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Returns column values boxed as object with DBNull translated to null, so callers
            // iterating by name never see DBNull.Value. The (object) casts on the value-type
            // branches give each conditional a common type with null.
            switch (propName)
            {
            
                // The key column is returned straight from its getter, without the DBNull test
                // that the other cases apply.
                case "ERATransactionSetUid": 
                    return ERATransactionSetUid;
            
                case "ControlNumber": 
                    return (Row["ControlNumber"] == System.DBNull.Value) ? null : ControlNumber;
            
                case "TransactionHandlingCode": 
                    return (Row["TransactionHandlingCode"] == System.DBNull.Value) ? null : TransactionHandlingCode;
            
                case "TotalMonetaryAmount": 
                    return (Row["TotalMonetaryAmount"] == System.DBNull.Value) ? null : (object) TotalMonetaryAmount;
            
                case "CreditDebitFlagCode": 
                    return (Row["CreditDebitFlagCode"] == System.DBNull.Value) ? null : CreditDebitFlagCode;
            
                case "PaymentMethodCode": 
                    return (Row["PaymentMethodCode"] == System.DBNull.Value) ? null : PaymentMethodCode;
            
                case "CheckIssueDate": 
                    return (Row["CheckIssueDate"] == System.DBNull.Value) ? null : (object) CheckIssueDate;
            
                case "TraceTypeCode": 
                    return (Row["TraceTypeCode"] == System.DBNull.Value) ? null : TraceTypeCode;
            
                case "ReferenceID": 
                    return (Row["ReferenceID"] == System.DBNull.Value) ? null : ReferenceID;
            
                case "ProductionDate": 
                    return (Row["ProductionDate"] == System.DBNull.Value) ? null : (object) ProductionDate;
            
                case "PayerName": 
                    return (Row["PayerName"] == System.DBNull.Value) ? null : PayerName;
            
                case "PayerID": 
                    return (Row["PayerID"] == System.DBNull.Value) ? null : PayerID;
            
                // RuleStatus is boxed as int here, so a caller gets either null or a boxed int,
                // the same split that RuleStatusNull gives as int?.
                case "RuleStatus": 
                    return (Row["RuleStatus"] == System.DBNull.Value) ? null : (object) RuleStatus;
            
                case "Status": 
                    return (Row["Status"] == System.DBNull.Value) ? null : Status;
            
                case "ErrorText": 
                    return (Row["ErrorText"] == System.DBNull.Value) ? null : ErrorText;
            
                case "RawMessage": 
                    return (Row["RawMessage"] == System.DBNull.Value) ? null : RawMessage;
            
                case "Archived": 
                    return (Row["Archived"] == System.DBNull.Value) ? null : (object) Archived;
            
                    // Names that are not columns of this view are passed on to the base
                    // implementation instead of returning null.
                    default:
                        return base.GetProperty(propName);
            }
        }

    }
}
