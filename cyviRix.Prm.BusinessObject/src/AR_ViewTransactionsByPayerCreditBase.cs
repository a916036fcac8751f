using System;
using System.Data;
using System.Diagnostics.CodeAnalysis;

using Neo;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Object representation for ViewTransactionsByPayerCredit.
    /// This class should never be instantiated directly - use ObjectFactory methods instead.
    /// This class is generated automatically and should be subclassed if specialized behavior is desired.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class AR_ViewTransactionsByPayerCreditBase : Neo.Framework.EntityObject<AR_ViewTransactionsByPayerCredit>
    {
        /// <summary>
        /// Constructor for AR_ViewTransactionsByPayerCreditBase.
        /// </summary>
        /// <param name="aRow">the row that is the point of origin for this new object</param>
        /// <param name="aContext">the context that will own this new object</param>
        public AR_ViewTransactionsByPayerCreditBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            // Only reads IsCreated, so the base accessor runs once at construction time and
            // nothing is stored; the local is never used afterwards.
            bool check = this.IsCreated;
        }

        /// <summary>
        /// This virtual property provides access to the field named TransactionUid in the view.
        /// </summary>
        public virtual System.Guid TransactionUid
        {
            get
            {
                // The false flag goes to GetRowValue as it stands. The code gives no meaning for
                // it, so keep it the same when the column is regenerated.
                return base.GetRowValue<System.Guid>("TransactionUid", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named PayerCreditUid in the view.
        /// </summary>
        public virtual System.Guid PayerCreditUid
        {
            get
            {
                return base.GetRowValue<System.Guid>("PayerCreditUid", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named Name in the view.
        /// </summary>
        public virtual String Name
        {
            get
            {
                // Name, SuperbillStatus, CreatedDateTime, Receipt and ReceiptBalance pass true
                // here. They are also among the columns that IsComplete requires, so change the
                // flag and that list together.
                return base.GetRowValue<String>("Name", true);
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named SuperbillUid in the view.
        /// </summary>
        public virtual System.Guid SuperbillUid
        {
            get
            {
                return base.GetRowValue<System.Guid>("SuperbillUid", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named Superbill in the view.
        /// </summary>
        public virtual string Superbill
        {
            get
            {
                return base.GetRowValue<string>("Superbill", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named SuperbillStatus in the view.
        /// </summary>
        public virtual String SuperbillStatus
        {
            get
            {
                return base.GetRowValue<String>("SuperbillStatus", true);
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named PatientUid in the view.
        /// </summary>
        public virtual System.Guid PatientUid
        {
            get
            {
                return base.GetRowValue<System.Guid>("PatientUid", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named Patient in the view.
        /// </summary>
        public virtual string Patient
        {
            get
            {
                return base.GetRowValue<string>("Patient", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named CreatedDateTime in the view.
        /// </summary>
        public virtual System.DateTime CreatedDateTime
        {
            get
            {
                // The stored value is treated as UTC and turned into local time on every read, so
                // the result depends on the time zone of the machine reading it.
                DateTime utc = base.GetRowValue<System.DateTime>("CreatedDateTime", true);
                // DateTime.MinValue is returned as it is. Converting it to local time could shift
                // it away from the sentinel, and callers testing for MinValue would no longer
                // match.
                return (utc == DateTime.MinValue) ? utc : utc.ToLocalTime();
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named Receipt in the view.
        /// </summary>
        public virtual Decimal Receipt
        {
            get
            {
                return base.GetRowValue<Decimal>("Receipt", true);
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named ReceiptBalance in the view.
        /// </summary>
        public virtual Decimal ReceiptBalance
        {
            get
            {
                return base.GetRowValue<Decimal>("ReceiptBalance", true);
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named InsDistribution in the view.
        /// </summary>
        public virtual System.Decimal InsDistribution
        {
            get
            {
                return base.GetRowValue<Decimal>("InsDistribution", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the nullable field named InsDistribution in the view.
        /// </summary>
        public virtual Nullable<System.Decimal> InsDistributionNull
        {
            get
            {
                // The DBNull test and the typed read happen under the same read lock on this
                // view's table, so another thread cannot change the row between the two steps.
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object result=null;
                    result = this.Row["InsDistribution"];
                    // When the column is DBNull this gives null rather than a default value, so
                    // callers can tell a missing amount from a real 0.00. The other ...Null
                    // properties below work the same way.
                    return (result == DBNull.Value) ? (Nullable<System.Decimal>)null : InsDistribution;
                });
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named InsPayerCreditDistributions in the view.
        /// </summary>
        public virtual System.Decimal InsPayerCreditDistributions
        {
            get
            {
                return base.GetRowValue<Decimal>("InsPayerCreditDistributions", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the nullable field named InsPayerCreditDistributions in the view.
        /// </summary>
        public virtual Nullable<System.Decimal> InsPayerCreditDistributionsNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object result=null;
                    result = this.Row["InsPayerCreditDistributions"];
                    return (result == DBNull.Value) ? (Nullable<System.Decimal>)null : InsPayerCreditDistributions;
                });
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named PatientDistribution in the view.
        /// </summary>
        public virtual System.Decimal PatientDistribution
        {
            get
            {
                return base.GetRowValue<Decimal>("PatientDistribution", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the nullable field named PatientDistribution in the view.
        /// </summary>
        public virtual Nullable<System.Decimal> PatientDistributionNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object result=null;
                    result = this.Row["PatientDistribution"];
                    return (result == DBNull.Value) ? (Nullable<System.Decimal>)null : PatientDistribution;
                });
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named PtPayerCreditDistributions in the view.
        /// </summary>
        public virtual System.Decimal PtPayerCreditDistributions
        {
            get
            {
                return base.GetRowValue<Decimal>("PtPayerCreditDistributions", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the nullable field named PtPayerCreditDistributions in the view.
        /// </summary>
        public virtual Nullable<System.Decimal> PtPayerCreditDistributionsNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object result=null;
                    result = this.Row["PtPayerCreditDistributions"];
                    return (result == DBNull.Value) ? (Nullable<System.Decimal>)null : PtPayerCreditDistributions;
                });
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named InsAdjustment in the view.
        /// </summary>
        public virtual System.Decimal InsAdjustment
        {
            get
            {
                return base.GetRowValue<Decimal>("InsAdjustment", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the nullable field named InsAdjustment in the view.
        /// </summary>
        public virtual Nullable<System.Decimal> InsAdjustmentNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object result=null;
                    result = this.Row["InsAdjustment"];
                    return (result == DBNull.Value) ? (Nullable<System.Decimal>)null : InsAdjustment;
                });
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named PatientAdjustment in the view.
        /// </summary>
        public virtual System.Decimal PatientAdjustment
        {
            get
            {
                return base.GetRowValue<Decimal>("PatientAdjustment", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the nullable field named PatientAdjustment in the view.
        /// </summary>
        public virtual Nullable<System.Decimal> PatientAdjustmentNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object result=null;
                    result = this.Row["PatientAdjustment"];
                    return (result == DBNull.Value) ? (Nullable<System.Decimal>)null : PatientAdjustment;
                });
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named PatientTransfer in the view.
        /// </summary>
        public virtual System.Decimal PatientTransfer
        {
            get
            {
                return base.GetRowValue<Decimal>("PatientTransfer", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the nullable field named PatientTransfer in the view.
        /// </summary>
        public virtual Nullable<System.Decimal> PatientTransferNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object result=null;
                    result = this.Row["PatientTransfer"];
                    return (result == DBNull.Value) ? (Nullable<System.Decimal>)null : PatientTransfer;
                });
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named InsTransfer in the view.
        /// </summary>
        public virtual System.Decimal InsTransfer
        {
            get
            {
                return base.GetRowValue<Decimal>("InsTransfer", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the nullable field named InsTransfer in the view.
        /// </summary>
        public virtual Nullable<System.Decimal> InsTransferNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object result=null;
                    result = this.Row["InsTransfer"];
                    return (result == DBNull.Value) ? (Nullable<System.Decimal>)null : InsTransfer;
                });
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named BatchUids in the view.
        /// </summary>
        public virtual System.String BatchUids
        {
            get
            {
                return base.GetRowValue<String>("BatchUids", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named BatchNames in the view.
        /// </summary>
        public virtual System.String BatchNames
        {
            get
            {
                return base.GetRowValue<String>("BatchNames", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named BatchState in the view.
        /// </summary>
        public virtual System.String BatchState
        {
            get
            {
                return base.GetRowValue<String>("BatchState", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named DepositUids in the view.
        /// </summary>
        public virtual System.String DepositUids
        {
            get
            {
                return base.GetRowValue<String>("DepositUids", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named ReferenceNumbers in the view.
        /// </summary>
        public virtual System.String ReferenceNumbers
        {
            get
            {
                return base.GetRowValue<String>("ReferenceNumbers", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named SuperbillLiability in the view.
        /// </summary>
        public virtual System.Decimal SuperbillLiability
        {
            get
            {
                return base.GetRowValue<Decimal>("SuperbillLiability", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the nullable field named SuperbillLiability in the view.
        /// </summary>
        public virtual Nullable<System.Decimal> SuperbillLiabilityNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object result=null;
                    result = this.Row["SuperbillLiability"];
                    return (result == DBNull.Value) ? (Nullable<System.Decimal>)null : SuperbillLiability;
                });
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named SuperbillLiabilityBalance in the view.
        /// </summary>
        public virtual System.Decimal SuperbillLiabilityBalance
        {
            get
            {
                return base.GetRowValue<Decimal>("SuperbillLiabilityBalance", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the nullable field named SuperbillLiabilityBalance in the view.
        /// </summary>
        public virtual Nullable<System.Decimal> SuperbillLiabilityBalanceNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object result=null;
                    result = this.Row["SuperbillLiabilityBalance"];
                    return (result == DBNull.Value) ? (Nullable<System.Decimal>)null : SuperbillLiabilityBalance;
                });
            }
        }

        /// <summary>
        /// This virtual property provides access to the field named SuperbillAssignedLiabilityBalance in the view.
        /// </summary>
        public virtual System.Decimal SuperbillAssignedLiabilityBalance
        {
            get
            {
                return base.GetRowValue<Decimal>("SuperbillAssignedLiabilityBalance", false);
            }
        }

        /// <summary>
        /// This virtual property provides access to the nullable field named SuperbillAssignedLiabilityBalance in the view.
        /// </summary>
        public virtual Nullable<System.Decimal> SuperbillAssignedLiabilityBalanceNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
                {
                    object result=null;
                    result = this.Row["SuperbillAssignedLiabilityBalance"];
                    return (result == DBNull.Value) ? (Nullable<System.Decimal>)null : SuperbillAssignedLiabilityBalance;
                });
            }
        }

        /// <summary>
        /// Locates if a localized field has a value of System.DBNull
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // Each case checks the raw row cell. A name that is not a column of this view falls to
            // default and gives false, so a misspelled name reads as "has a value" rather than
            // throwing.
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate()
            {
                switch (propName)
                {
                    case "TransactionUid":
                        return Row["TransactionUid"] == DBNull.Value;
                    case "PayerCreditUid":
                        return Row["PayerCreditUid"] == DBNull.Value;
                    case "Name":
                        return Row["Name"] == DBNull.Value;
                    case "SuperbillUid":
                        return Row["SuperbillUid"] == DBNull.Value;
                    case "Superbill":
                        return Row["Superbill"] == DBNull.Value;
                    case "SuperbillStatus":
                        return Row["SuperbillStatus"] == DBNull.Value;
                    case "PatientUid":
                        return Row["PatientUid"] == DBNull.Value;
                    case "Patient":
                        return Row["Patient"] == DBNull.Value;
                    case "CreatedDateTime":
                        return Row["CreatedDateTime"] == DBNull.Value;
                    case "Receipt":
                        return Row["Receipt"] == DBNull.Value;
                    case "ReceiptBalance":
                        return Row["ReceiptBalance"] == DBNull.Value;
                    case "InsDistribution":
                        return Row["InsDistribution"] == DBNull.Value;
                    case "InsPayerCreditDistributions":
                        return Row["InsPayerCreditDistributions"] == DBNull.Value;
                    case "PatientDistribution":
                        return Row["PatientDistribution"] == DBNull.Value;
                    case "PtPayerCreditDistributions":
                        return Row["PtPayerCreditDistributions"] == DBNull.Value;
                    case "InsAdjustment":
                        return Row["InsAdjustment"] == DBNull.Value;
                    case "PatientAdjustment":
                        return Row["PatientAdjustment"] == DBNull.Value;
                    case "PatientTransfer":
                        return Row["PatientTransfer"] == DBNull.Value;
                    case "InsTransfer":
                        return Row["InsTransfer"] == DBNull.Value;
                    case "BatchUids":
                        return Row["BatchUids"] == DBNull.Value;
                    case "BatchNames":
                        return Row["BatchNames"] == DBNull.Value;
                    case "BatchState":
                        return Row["BatchState"] == DBNull.Value;
                    case "DepositUids":
                        return Row["DepositUids"] == DBNull.Value;
                    case "ReferenceNumbers":
                        return Row["ReferenceNumbers"] == DBNull.Value;
                    case "SuperbillLiability":
                        return Row["SuperbillLiability"] == DBNull.Value;
                    case "SuperbillLiabilityBalance":
                        return Row["SuperbillLiabilityBalance"] == DBNull.Value;
                    case "SuperbillAssignedLiabilityBalance":
                        return Row["SuperbillAssignedLiabilityBalance"] == DBNull.Value;
                    default:
                        // Returning false here means "not known as null", not "column exists".
                        // Callers cannot use this method to check that a column exists.
                        return false;
                }
            });
        }

        /// <summary>
        /// Tells caller whether all the non-null, non-foreign-key columns in this view have a value.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Only eight columns are required here. PayerCreditUid, Superbill, Patient, the
                // distribution, adjustment and transfer amounts, and the batch and liability
                // columns may be DBNull and still count as complete. This check reads Row without
                // the read lock that the other members take.
                return Row["TransactionUid"] != DBNull.Value && Row["Name"] != DBNull.Value && Row["SuperbillUid"] != DBNull.Value && Row["SuperbillStatus"] != DBNull.Value && Row["PatientUid"] != DBNull.Value && Row["CreatedDateTime"] != DBNull.Value && Row["Receipt"] != DBNull.Value && Row["ReceiptBalance"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns the named property for this entity object, or null if no such property exists.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
            // The three Guid columns, TransactionUid, PayerCreditUid and PatientUid, are returned
            // without a DBNull check, unlike every other case. A null in those cells goes straight
            // to the typed getter.
            case "TransactionUid":
                return TransactionUid;
            case "PayerCreditUid":
                return PayerCreditUid;
            case "Name":
                return (Row["Name"] == DBNull.Value) ? null : Name;
            case "SuperbillUid":
                return SuperbillUid;
            case "Superbill":
                return (Row["Superbill"] == DBNull.Value) ? null : this.Superbill;
            case "SuperbillStatus":
                return (Row["SuperbillStatus"] == DBNull.Value) ? null : SuperbillStatus;
            case "PatientUid":
                return PatientUid;
            case "Patient":
                return (Row["Patient"] == DBNull.Value) ? null : this.Patient;
            case "CreatedDateTime":
                // Value types are boxed through (object) so that both sides of the conditional
                // have a type that null fits. Without the cast the expression would not compile.
                return (Row["CreatedDateTime"] == DBNull.Value) ? null : (object)CreatedDateTime;
            case "Receipt":
                return (Row["Receipt"] == DBNull.Value) ? null : (object)Receipt;
            case "ReceiptBalance":
                return (Row["ReceiptBalance"] == DBNull.Value) ? null : (object)ReceiptBalance;
            case "InsDistribution":
                return (Row["InsDistribution"] == DBNull.Value) ? null : (object)InsDistribution;
            case "InsPayerCreditDistributions":
                return (Row["InsPayerCreditDistributions"] == DBNull.Value) ? null : (object)InsPayerCreditDistributions;
            case "PatientDistribution":
                return (Row["PatientDistribution"] == DBNull.Value) ? null : (object)PatientDistribution;
            case "PtPayerCreditDistributions":
                return (Row["PtPayerCreditDistributions"] == DBNull.Value) ? null : (object)PtPayerCreditDistributions;
            case "InsAdjustment":
                return (Row["InsAdjustment"] == DBNull.Value) ? null : (object)InsAdjustment;
            case "PatientAdjustment":
                return (Row["PatientAdjustment"] == DBNull.Value) ? null : (object)PatientAdjustment;
            case "PatientTransfer":
                return (Row["PatientTransfer"] == DBNull.Value) ? null : (object)PatientTransfer;
            case "InsTransfer":
                return (Row["InsTransfer"] == DBNull.Value) ? null : (object)InsTransfer;
            case "BatchUids":
                return (Row["BatchUids"] == DBNull.Value) ? null : BatchUids;
            case "BatchNames":
                return (Row["BatchNames"] == DBNull.Value) ? null : BatchNames;
            case "BatchState":
                return (Row["BatchState"] == DBNull.Value) ? null : BatchState;
            case "DepositUids":
                return (Row["DepositUids"] == DBNull.Value) ? null : DepositUids;
            case "ReferenceNumbers":
                return (Row["ReferenceNumbers"] == DBNull.Value) ? null : ReferenceNumbers;
            case "SuperbillLiability":
                return (Row["SuperbillLiability"] == DBNull.Value) ? null : (object)SuperbillLiability;
            case "SuperbillLiabilityBalance":
                return (Row["SuperbillLiabilityBalance"] == DBNull.Value) ? null : (object)SuperbillLiabilityBalance;
            case "SuperbillAssignedLiabilityBalance":
                return (Row["SuperbillAssignedLiabilityBalance"] == DBNull.Value) ? null : (object)SuperbillAssignedLiabilityBalance;
            }
            // Names that no case matches go to the base class, which per its summary returns null
            // when no such property exists.
            return base.GetProperty(propName);
        }
    }
}
