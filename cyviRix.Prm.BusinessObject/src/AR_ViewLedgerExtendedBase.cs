/*
 * Read-only entity over one row of an extended ledger-detail view. Every property reads a single
 * column of the DataRow given to the constructor through GetRowValue, and no setter exists.
 * Value-typed columns that may hold DBNull have a companion *Null property. It tests the raw
 * column under the context read lock keyed by the map's TableName and returns either null or the
 * typed value. IsComplete requires sixteen columns to be non-null, IsDBNullValue tests any named
 * column for DBNull, and GetProperty reads by name, turning DBNull into null for non-Guid columns.
 * CreatedDateTime is the only getter that converts its value, to local time.
 */
using System;
using System.Runtime;
using System.Data;
using Neo.Framework;
using Neo.Core;
using Neo.Core.Util;

namespace cyviRix.Prm.BusinessObject {
    #region AR_ViewLedgerExtendedBase
    /// <summary>
    /// Base entity for AR_ViewLedgerExtended, the generic argument. Each column is a virtual
    /// read-only property, so an overriding class can replace any single getter.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class AR_ViewLedgerExtendedBase : EntityObject<AR_ViewLedgerExtended> {
        
        /// <summary>
        /// The IsCreated read runs inside the constructor, so it happens before any property getter
        /// can be called on the new object.
        /// </summary>
        public AR_ViewLedgerExtendedBase(DataRow aRow, ObjectContext aContext) : 
                base(aRow, aContext) {
            bool force = IsCreated; // Force the object to get materialized.
        }
        
        /// <summary>
        /// True only when all sixteen listed columns are non-DBNull. Other columns, such as Credit,
        /// TransactionUid or TotalBalance, may still be null in a complete object. Example: a row
        /// with every listed column set but Credit null gives true, and the same row with
        /// ReferenceDescription null gives false. Unlike IsDBNullValue and the *Null properties,
        /// this check reads Row without taking the read lock.
        /// </summary>
        public override bool IsComplete {
            get {
                return ((((((((((((((((Row["LedgerDetailUid"] != System.DBNull.Value) 
                                && (Row["LedgerUid"] != System.DBNull.Value)) 
                                && (Row["EntryDate"] != System.DBNull.Value)) 
                                && (Row["EntryType"] != System.DBNull.Value)) 
                                && (Row["ArBatchUid"] != System.DBNull.Value)) 
                                && (Row["PostingDate"] != System.DBNull.Value)) 
                                && (Row["ShortName"] != System.DBNull.Value)) 
                                && (Row["Reconciled"] != System.DBNull.Value)) 
                                && (Row["Debit"] != System.DBNull.Value)) 
                                && (Row["IsCredit"] != System.DBNull.Value)) 
                                && (Row["Amount"] != System.DBNull.Value)) 
                                && (Row["CreatedDateTime"] != System.DBNull.Value)) 
                                && (Row["ArBatchName"] != System.DBNull.Value)) 
                                && (Row["ArBatchIsLocked"] != System.DBNull.Value)) 
                                && (Row["ArBatchIsClosed"] != System.DBNull.Value)) 
                                && (Row["ReferenceDescription"] != System.DBNull.Value));
            }
        }
        
        /// <summary>
        /// Required by IsComplete. GetProperty returns this value directly, as it does for every
        /// Guid column, with no DBNull check first.
        /// </summary>
        public virtual System.Guid LedgerDetailUid {
            get {
                #region LedgerDetailUid getter body
                return GetRowValue<System.Guid>("LedgerDetailUid", false);
                #endregion
            }
        }
        
        /// <summary>
        /// Also required by IsComplete, so on an object for which IsComplete is true this column is
        /// never DBNull.
        /// </summary>
        public virtual System.Guid LedgerUid {
            get {
                #region LedgerUid getter body
                return GetRowValue<System.Guid>("LedgerUid", false);
                #endregion
            }
        }
        
        /// <summary>
        /// Not required by IsComplete. When the column is DBNull, the Guid returned depends on
        /// GetRowValue, so call IsDBNullValue("TransactionUid") to tell a missing value apart.
        /// </summary>
        public virtual System.Guid TransactionUid {
            get {
                #region TransactionUid getter body
                return GetRowValue<System.Guid>("TransactionUid", false);
                #endregion
            }
        }
        
        /// <summary>
        /// Optional string. GetProperty returns null for DBNull before it ever calls this getter,
        /// so by-name readers do not depend on how GetRowValue treats a null string.
        /// </summary>
        public virtual string TransactionReferenceNumber {
            get {
                #region TransactionReferenceNumber getter body
                return GetRowValue<string>("TransactionReferenceNumber", false);
                #endregion
            }
        }
        
        /// <summary>
        /// Optional Guid with no nullable companion property, so IsDBNullValue is the only null
        /// test this class offers for it.
        /// </summary>
        public virtual System.Guid VoidLedgerUid {
            get {
                #region VoidLedgerUid getter body
                return GetRowValue<System.Guid>("VoidLedgerUid", false);
                #endregion
            }
        }
        
        /// <summary>
        /// Optional Guid, not among the IsComplete columns, and treated like VoidLedgerUid by
        /// IsDBNullValue and GetProperty.
        /// </summary>
        public virtual System.Guid ReversalPartnerUid {
            get {
                #region ReversalPartnerUid getter body
                return GetRowValue<System.Guid>("ReversalPartnerUid", false);
                #endregion
            }
        }
        
        /// <summary>
        /// NeoDate column required by IsComplete. GetProperty still checks for DBNull and returns
        /// null, not a NeoDate, when the value is missing.
        /// </summary>
        public virtual NeoDate EntryDate {
            get {
                #region EntryDate getter body
                return GetRowValue<NeoDate>("EntryDate", false);
                #endregion
            }
        }
        
        /// <summary>
        /// Read as short. GetProperty boxes it as a short, so by-name callers must unbox it as
        /// short rather than int.
        /// </summary>
        public virtual short EntryType {
            get {
                #region EntryType getter body
                return GetRowValue<short>("EntryType", true);
                #endregion
            }
        }
        
        /// <summary>
        /// Required by IsComplete, together with ArBatchName, ArBatchIsLocked and ArBatchIsClosed
        /// further down.
        /// </summary>
        public virtual System.Guid ArBatchUid {
            get {
                #region ArBatchUid getter body
                return GetRowValue<System.Guid>("ArBatchUid", false);
                #endregion
            }
        }
        
        /// <summary>
        /// Second NeoDate column, also required by IsComplete. GetProperty handles it exactly as it
        /// handles EntryDate.
        /// </summary>
        public virtual NeoDate PostingDate {
            get {
                #region PostingDate getter body
                return GetRowValue<NeoDate>("PostingDate", false);
                #endregion
            }
        }
        
        /// <summary>
        /// Required string. It is the first of the reference-type columns that IsComplete demands,
        /// with ArBatchName and ReferenceDescription.
        /// </summary>
        public virtual string ShortName {
            get {
                #region ShortName getter body
                return GetRowValue<string>("ShortName", true);
                #endregion
            }
        }
        
        /// <summary>
        /// Required bool. GetProperty returns null for DBNull and a boxed bool otherwise.
        /// </summary>
        public virtual bool Reconciled {
            get {
                #region Reconciled getter body
                return GetRowValue<bool>("Reconciled", true);
                #endregion
            }
        }
        
        /// <summary>
        /// Debit is required by IsComplete, but Credit is not, so only Credit has a nullable
        /// companion.
        /// </summary>
        public virtual decimal Debit {
            get {
                #region Debit getter body
                return GetRowValue<decimal>("Debit", true);
                #endregion
            }
        }
        
        /// <summary>
        /// May be DBNull even on a complete object. Use CreditNull where a missing credit has to be
        /// told apart from a stored amount.
        /// </summary>
        public virtual decimal Credit {
            get {
                #region Credit getter body
                return GetRowValue<decimal>("Credit", false);
                #endregion
            }
        }
        
        /// <summary>
        /// Nullable view of Credit, for callers that cannot treat a missing value as a decimal.
        /// </summary>
        public virtual decimal? CreditNull {
            get {
                #region CreditNull getter body
                // The DBNull test and the Credit read both run inside one callback under the read
                // lock keyed by emap.TableName. Example: DBNull gives null, and a stored 12.50
                // gives 12.50.
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => {
                    object val = base.Row["Credit"]; if ((val == System.DBNull.Value)) { return null; } return Credit;
                });
                #endregion
            }
        }
        
        /// <summary>
        /// Required bool. IsComplete demands it alongside Debit and Amount.
        /// </summary>
        public virtual bool IsCredit {
            get {
                #region IsCredit getter body
                return GetRowValue<bool>("IsCredit", true);
                #endregion
            }
        }
        
        /// <summary>
        /// Required decimal with no nullable companion; IsComplete already demands a value for it.
        /// </summary>
        public virtual decimal Amount {
            get {
                #region Amount getter body
                return GetRowValue<decimal>("Amount", true);
                #endregion
            }
        }
        
        /// <summary>
        /// Optional in this view, although it is the key of AR_ViewLedgerAccountAggregateMap.
        /// IsComplete does not check it.
        /// </summary>
        public virtual System.Guid LedgerAccountUid {
            get {
                #region LedgerAccountUid getter body
                return GetRowValue<System.Guid>("LedgerAccountUid", false);
                #endregion
            }
        }
        
        /// <summary>
        /// Optional Guid. This and the other optional Guid columns up to ServiceSiteUid follow the
        /// TransactionUid pattern: test for null with IsDBNullValue.
        /// </summary>
        public virtual System.Guid IncomeAccountUid {
            get {
                #region IncomeAccountUid getter body
                return GetRowValue<System.Guid>("IncomeAccountUid", false);
                #endregion
            }
        }
        
        public virtual System.Guid AccountResponsiblePartyUid {
            get {
                #region AccountResponsiblePartyUid getter body
                return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
                #endregion
            }
        }
        
        public virtual System.Guid InsurancePayerUid {
            get {
                #region InsurancePayerUid getter body
                return GetRowValue<System.Guid>("InsurancePayerUid", false);
                #endregion
            }
        }
        
        public virtual System.Guid DepositUid {
            get {
                #region DepositUid getter body
                return GetRowValue<System.Guid>("DepositUid", false);
                #endregion
            }
        }
        
        public virtual System.Guid PayerCreditUid {
            get {
                #region PayerCreditUid getter body
                return GetRowValue<System.Guid>("PayerCreditUid", false);
                #endregion
            }
        }
        
        /// <summary>
        /// Optional string. GetProperty maps DBNull to null for it, as for every non-Guid column.
        /// </summary>
        public virtual string PayerCreditNote {
            get {
                #region PayerCreditNote getter body
                return GetRowValue<string>("PayerCreditNote", false);
                #endregion
            }
        }
        
        public virtual System.Guid SuperbillProcedureUid {
            get {
                #region SuperbillProcedureUid getter body
                return GetRowValue<System.Guid>("SuperbillProcedureUid", false);
                #endregion
            }
        }
        
        /// <summary>
        /// Int column that may be DBNull. LiabilityOwnerNull returns it as int? for callers that
        /// need to see a missing value.
        /// </summary>
        public virtual int LiabilityOwner {
            get {
                #region LiabilityOwner getter body
                return GetRowValue<int>("LiabilityOwner", false);
                #endregion
            }
        }
        
        public virtual int? LiabilityOwnerNull {
            get {
                #region LiabilityOwnerNull getter body
                // Same pattern as CreditNull: the DBNull test and the LiabilityOwner read run
                // inside one read-lock callback. Example: DBNull gives null, and a stored 2 gives
                // 2.
                return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, () => {
                    object val = base.Row["LiabilityOwner"]; if ((val == System.DBNull.Value)) { return null; } return LiabilityOwner;
                });
                #endregion
            }
        }
        
        public virtual System.Guid InsurancePlanUid {
            get {
                #region InsurancePlanUid getter body
                return GetRowValue<System.Guid>("InsurancePlanUid", false);
                #endregion
            }
        }
        
        public virtual System.Guid ClaimingProviderUid {
            get {
                #region ClaimingProviderUid getter body
                return GetRowValue<System.Guid>("ClaimingProviderUid", false);
                #endregion
            }
        }
        
        public virtual System.Guid RenderingProviderUid {
            get {
                #region RenderingProviderUid getter body
                return GetRowValue<System.Guid>("RenderingProviderUid", false);
                #endregion
            }
        }
        
        public virtual System.Guid FinancialCenterUid {
            get {
                #region FinancialCenterUid getter body
                return GetRowValue<System.Guid>("FinancialCenterUid", false);
                #endregion
            }
        }
        
        public virtual System.Guid ServiceSiteUid {
            get {
                #region ServiceSiteUid getter body
                return GetRowValue<System.Guid>("ServiceSiteUid", false);
                #endregion
            }
        }
        
        /// <summary>
        /// Required by IsComplete, and the only getter here that changes the stored value before
        /// returning it.
        /// </summary>
        public virtual System.DateTime CreatedDateTime {
            get {
                #region CreatedDateTime getter body
                System.DateTime val = this.GetRowValue<System.DateTime>("CreatedDateTime", true);
                // DateTime.MinValue is passed through unchanged, so it is not shifted by the local
                // UTC offset and still compares equal to MinValue. Any other value goes through
                // ToLocalTime, which treats an Unspecified Kind as UTC. Example: a stored 10:00
                // with Unspecified Kind on a UTC+2 machine comes back as 12:00.
                if((val == System.DateTime.MinValue))
                {
                	return val;
                }
                else
                {
                	return val.ToLocalTime();
                }
                #endregion
            }
        }
        
        /// <summary>
        /// Optional Guid. GetProperty returns it without a DBNull check, like the other Guid
        /// columns.
        /// </summary>
        public virtual System.Guid ResponsibleAccountResponsiblePartyUid {
            get {
                #region ResponsibleAccountResponsiblePartyUid getter body
                return GetRowValue<System.Guid>("ResponsibleAccountResponsiblePartyUid", false);
                #endregion
            }
        }
        
        public virtual System.Guid ResponsibleInsurancePayerUid {
            get {
                #region ResponsibleInsurancePayerUid getter body
                return GetRowValue<System.Guid>("ResponsibleInsurancePayerUid", false);
                #endregion
            }
        }
        
        public virtual System.Guid LastModifiedByUid {
            get {
                #region LastModifiedByUid getter body
                return GetRowValue<System.Guid>("LastModifiedByUid", false);
                #endregion
            }
        }
        
        /// <summary>
        /// Required string, followed by the two required batch flags.
        /// </summary>
        public virtual string ArBatchName {
            get {
                #region ArBatchName getter body
                return GetRowValue<string>("ArBatchName", true);
                #endregion
            }
        }
        
        /// <summary>
        /// Required bool, boxed by GetProperty or returned as null when the column is DBNull.
        /// </summary>
        public virtual bool ArBatchIsLocked {
            get {
                #region ArBatchIsLocked getter body
                return GetRowValue<bool>("ArBatchIsLocked", true);
                #endregion
            }
        }
        
        public virtual bool ArBatchIsClosed {
            get {
                #region ArBatchIsClosed getter body
                return GetRowValue<bool>("ArBatchIsClosed", true);
                #endregion
            }
        }
        
        /// <summary>
        /// Optional string, handled by GetProperty with the DBNull-to-null check.
        /// </summary>
        public virtual string DepositReferenceNumber {
            get {
                #region DepositReferenceNumber getter body
                return GetRowValue<string>("DepositReferenceNumber", false);
                #endregion
            }
        }
        
        /// <summary>
        /// Optional Guid; IsComplete does not require it.
        /// </summary>
        public virtual System.Guid SuperbillUid {
            get {
                #region SuperbillUid getter body
                return GetRowValue<System.Guid>("SuperbillUid", false);
                #endregion
            }
        }
        
        public virtual string ExternalID {
            get {
                #region ExternalID getter body
                return GetRowValue<string>("ExternalID", false);
                #endregion
            }
        }
        
        /// <summary>
        /// This and the following name and description strings are optional columns. Of the string
        /// columns after it, only ReferenceDescription is required by IsComplete.
        /// </summary>
        public virtual string RenderingProviderFullName {
            get {
                #region RenderingProviderFullName getter body
                return GetRowValue<string>("RenderingProviderFullName", false);
                #endregion
            }
        }
        
        public virtual string ClaimingProviderFullName {
            get {
                #region ClaimingProviderFullName getter body
                return GetRowValue<string>("ClaimingProviderFullName", false);
                #endregion
            }
        }
        
        public virtual string InsurancePayerPlanName {
            get {
                #region InsurancePayerPlanName getter body
                return GetRowValue<string>("InsurancePayerPlanName", false);
                #endregion
            }
        }
        
        public virtual string ServiceSiteName {
            get {
                #region ServiceSiteName getter body
                return GetRowValue<string>("ServiceSiteName", false);
                #endregion
            }
        }
        
        public virtual string FinancialCenterName {
            get {
                #region FinancialCenterName getter body
                return GetRowValue<string>("FinancialCenterName", false);
                #endregion
            }
        }
        
        public virtual string PayerName {
            get {
                #region PayerName getter body
                return GetRowValue<string>("PayerName", false);
                #endregion
            }
        }
        
        public virtual string Description {
            get {
                #region Description getter body
                return GetRowValue<string>("Description", false);
                #endregion
            }
        }
        
        /// <summary>
        /// The last of IsComplete's sixteen required columns.
        /// </summary>
        public virtual string ReferenceDescription {
            get {
                #region ReferenceDescription getter body
                return GetRowValue<string>("ReferenceDescription", true);
                #endregion
            }
        }
        
        /// <summary>
        /// Optional decimal whose nullable form is InsuranceBalanceNull.
        /// </summary>
        public virtual decimal InsuranceBalance {
            get {
                #region InsuranceBalance getter body
                return GetRowValue<decimal>("InsuranceBalance", false);
                #endregion
            }
        }
        
        public virtual decimal? InsuranceBalanceNull {
            get {
                #region InsuranceBalanceNull getter body
                // DBNull gives null. Otherwise InsuranceBalance is read inside the same lock
                // callback and returned as decimal?.
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => {
                    object val = base.Row["InsuranceBalance"]; if ((val == System.DBNull.Value)) { return null; } return InsuranceBalance;
                });
                #endregion
            }
        }
        
        /// <summary>
        /// Optional decimal whose nullable form is TotalBalanceNull.
        /// </summary>
        public virtual decimal TotalBalance {
            get {
                #region TotalBalance getter body
                return GetRowValue<decimal>("TotalBalance", false);
                #endregion
            }
        }
        
        public virtual decimal? TotalBalanceNull {
            get {
                #region TotalBalanceNull getter body
                // Same check-then-read pattern as InsuranceBalanceNull, for the TotalBalance
                // column.
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, () => {
                    object val = base.Row["TotalBalance"]; if ((val == System.DBNull.Value)) { return null; } return TotalBalance;
                });
                #endregion
            }
        }
        
        /// <summary>
        /// As a plain bool it cannot report a missing value. SearchResultNull gives the three-state
        /// form: true, false or null.
        /// </summary>
        public virtual bool SearchResult {
            get {
                #region SearchResult getter body
                return GetRowValue<bool>("SearchResult", false);
                #endregion
            }
        }
        
        public virtual bool? SearchResultNull {
            get {
                #region SearchResultNull getter body
                // Returns null for DBNull, otherwise SearchResult read inside the lock callback.
                return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, () => {
                    object val = base.Row["SearchResult"]; if ((val == System.DBNull.Value)) { return null; } return SearchResult;
                });
                #endregion
            }
        }
        
        /// <summary>
        /// Compares propName, case-sensitively, with each column property name and tests that raw
        /// column for DBNull, all inside the read lock keyed by emap.TableName. Unlisted names
        /// return false rather than throwing or calling the base class. These include the *Null
        /// companions such as "CreditNull" and any misspelt name. Example: "Credit" on a row
        /// without a credit gives true, and "credit" gives false.
        /// </summary>
        public override bool IsDBNullValue(string propName) {
            #region IsDBNullValue function body
            return this.Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () => {
                if ((propName == "LedgerDetailUid"))
                {
                    return (Row["LedgerDetailUid"] == System.DBNull.Value);
                }
                else if ((propName == "LedgerUid"))
                {
                    return (Row["LedgerUid"] == System.DBNull.Value);
                }
                else if ((propName == "TransactionUid"))
                {
                    return (Row["TransactionUid"] == System.DBNull.Value);
                }
                else if ((propName == "TransactionReferenceNumber"))
                {
                    return (Row["TransactionReferenceNumber"] == System.DBNull.Value);
                }
                else if ((propName == "VoidLedgerUid"))
                {
                    return (Row["VoidLedgerUid"] == System.DBNull.Value);
                }
                else if ((propName == "ReversalPartnerUid"))
                {
                    return (Row["ReversalPartnerUid"] == System.DBNull.Value);
                }
                else if ((propName == "EntryDate"))
                {
                    return (Row["EntryDate"] == System.DBNull.Value);
                }
                else if ((propName == "EntryType"))
                {
                    return (Row["EntryType"] == System.DBNull.Value);
                }
                else if ((propName == "ArBatchUid"))
                {
                    return (Row["ArBatchUid"] == System.DBNull.Value);
                }
                else if ((propName == "PostingDate"))
                {
                    return (Row["PostingDate"] == System.DBNull.Value);
                }
                else if ((propName == "ShortName"))
                {
                    return (Row["ShortName"] == System.DBNull.Value);
                }
                else if ((propName == "Reconciled"))
                {
                    return (Row["Reconciled"] == System.DBNull.Value);
                }
                else if ((propName == "Debit"))
                {
                    return (Row["Debit"] == System.DBNull.Value);
                }
                else if ((propName == "Credit"))
                {
                    return (Row["Credit"] == System.DBNull.Value);
                }
                else if ((propName == "IsCredit"))
                {
                    return (Row["IsCredit"] == System.DBNull.Value);
                }
                else if ((propName == "Amount"))
                {
                    return (Row["Amount"] == System.DBNull.Value);
                }
                else if ((propName == "LedgerAccountUid"))
                {
                    return (Row["LedgerAccountUid"] == System.DBNull.Value);
                }
                else if ((propName == "IncomeAccountUid"))
                {
                    return (Row["IncomeAccountUid"] == System.DBNull.Value);
                }
                else if ((propName == "AccountResponsiblePartyUid"))
                {
                    return (Row["AccountResponsiblePartyUid"] == System.DBNull.Value);
                }
                else if ((propName == "InsurancePayerUid"))
                {
                    return (Row["InsurancePayerUid"] == System.DBNull.Value);
                }
                else if ((propName == "DepositUid"))
                {
                    return (Row["DepositUid"] == System.DBNull.Value);
                }
                else if ((propName == "PayerCreditUid"))
                {
                    return (Row["PayerCreditUid"] == System.DBNull.Value);
                }
                else if ((propName == "PayerCreditNote"))
                {
                    return (Row["PayerCreditNote"] == System.DBNull.Value);
                }
                else if ((propName == "SuperbillProcedureUid"))
                {
                    return (Row["SuperbillProcedureUid"] == System.DBNull.Value);
                }
                else if ((propName == "LiabilityOwner"))
                {
                    return (Row["LiabilityOwner"] == System.DBNull.Value);
                }
                else if ((propName == "InsurancePlanUid"))
                {
                    return (Row["InsurancePlanUid"] == System.DBNull.Value);
                }
                else if ((propName == "ClaimingProviderUid"))
                {
                    return (Row["ClaimingProviderUid"] == System.DBNull.Value);
                }
                else if ((propName == "RenderingProviderUid"))
                {
                    return (Row["RenderingProviderUid"] == System.DBNull.Value);
                }
                else if ((propName == "FinancialCenterUid"))
                {
                    return (Row["FinancialCenterUid"] == System.DBNull.Value);
                }
                else if ((propName == "ServiceSiteUid"))
                {
                    return (Row["ServiceSiteUid"] == System.DBNull.Value);
                }
                else if ((propName == "CreatedDateTime"))
                {
                    return (Row["CreatedDateTime"] == System.DBNull.Value);
                }
                else if ((propName == "ResponsibleAccountResponsiblePartyUid"))
                {
                    return (Row["ResponsibleAccountResponsiblePartyUid"] == System.DBNull.Value);
                }
                else if ((propName == "ResponsibleInsurancePayerUid"))
                {
                    return (Row["ResponsibleInsurancePayerUid"] == System.DBNull.Value);
                }
                else if ((propName == "LastModifiedByUid"))
                {
                    return (Row["LastModifiedByUid"] == System.DBNull.Value);
                }
                else if ((propName == "ArBatchName"))
                {
                    return (Row["ArBatchName"] == System.DBNull.Value);
                }
                else if ((propName == "ArBatchIsLocked"))
                {
                    return (Row["ArBatchIsLocked"] == System.DBNull.Value);
                }
                else if ((propName == "ArBatchIsClosed"))
                {
                    return (Row["ArBatchIsClosed"] == System.DBNull.Value);
                }
                else if ((propName == "DepositReferenceNumber"))
                {
                    return (Row["DepositReferenceNumber"] == System.DBNull.Value);
                }
                else if ((propName == "SuperbillUid"))
                {
                    return (Row["SuperbillUid"] == System.DBNull.Value);
                }
                else if ((propName == "ExternalID"))
                {
                    return (Row["ExternalID"] == System.DBNull.Value);
                }
                else if ((propName == "RenderingProviderFullName"))
                {
                    return (Row["RenderingProviderFullName"] == System.DBNull.Value);
                }
                else if ((propName == "ClaimingProviderFullName"))
                {
                    return (Row["ClaimingProviderFullName"] == System.DBNull.Value);
                }
                else if ((propName == "InsurancePayerPlanName"))
                {
                    return (Row["InsurancePayerPlanName"] == System.DBNull.Value);
                }
                else if ((propName == "ServiceSiteName"))
                {
                    return (Row["ServiceSiteName"] == System.DBNull.Value);
                }
                else if ((propName == "FinancialCenterName"))
                {
                    return (Row["FinancialCenterName"] == System.DBNull.Value);
                }
                else if ((propName == "PayerName"))
                {
                    return (Row["PayerName"] == System.DBNull.Value);
                }
                else if ((propName == "Description"))
                {
                    return (Row["Description"] == System.DBNull.Value);
                }
                else if ((propName == "ReferenceDescription"))
                {
                    return (Row["ReferenceDescription"] == System.DBNull.Value);
                }
                else if ((propName == "InsuranceBalance"))
                {
                    return (Row["InsuranceBalance"] == System.DBNull.Value);
                }
                else if ((propName == "TotalBalance"))
                {
                    return (Row["TotalBalance"] == System.DBNull.Value);
                }
                else if ((propName == "SearchResult"))
                {
                    return (Row["SearchResult"] == System.DBNull.Value);
                }
                // Reached only for unlisted names, so false here means the name was not
                // recognised, not that the column holds a value.
                return false;
            });
            #endregion
        }
        
        /// <summary>
        /// By-name accessor. Each non-Guid column is checked for DBNull and returns null, otherwise
        /// its typed getter's value, boxed; Guid columns go straight to their getter. Row is read
        /// here without the read lock that IsDBNullValue takes. Unlisted names fall through to
        /// base.GetProperty instead of returning null.
        /// </summary>
        public override object GetProperty(string propName) {
            #region GetProperty function body
            if ((propName == "LedgerDetailUid"))
            {
                // No DBNull check for Guid columns, so a null Guid column yields whatever the
                // LedgerDetailUid getter returns for it.
                return LedgerDetailUid;
            }
            else if ((propName == "LedgerUid"))
            {
                return LedgerUid;
            }
            else if ((propName == "TransactionUid"))
            {
                return TransactionUid;
            }
            else if ((propName == "TransactionReferenceNumber"))
            {
                // Example: DBNull gives null, and a stored reference string is returned as is.
                if((this.Row["TransactionReferenceNumber"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.TransactionReferenceNumber;
                }
            }
            else if ((propName == "VoidLedgerUid"))
            {
                return VoidLedgerUid;
            }
            else if ((propName == "ReversalPartnerUid"))
            {
                return ReversalPartnerUid;
            }
            else if ((propName == "EntryDate"))
            {
                if((this.Row["EntryDate"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.EntryDate;
                }
            }
            else if ((propName == "EntryType"))
            {
                if((this.Row["EntryType"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	// Boxed as short, so casting the result straight to int throws
                	// InvalidCastException. Unbox it as short first.
                	return this.EntryType;
                }
            }
            else if ((propName == "ArBatchUid"))
            {
                return ArBatchUid;
            }
            else if ((propName == "PostingDate"))
            {
                if((this.Row["PostingDate"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.PostingDate;
                }
            }
            else if ((propName == "ShortName"))
            {
                if((this.Row["ShortName"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.ShortName;
                }
            }
            else if ((propName == "Reconciled"))
            {
                if((this.Row["Reconciled"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.Reconciled;
                }
            }
            else if ((propName == "Debit"))
            {
                if((this.Row["Debit"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.Debit;
                }
            }
            else if ((propName == "Credit"))
            {
                // Null when the row has no credit, the same result CreditNull gives; otherwise a
                // boxed decimal.
                if((this.Row["Credit"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.Credit;
                }
            }
            else if ((propName == "IsCredit"))
            {
                if((this.Row["IsCredit"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.IsCredit;
                }
            }
            else if ((propName == "Amount"))
            {
                if((this.Row["Amount"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.Amount;
                }
            }
            else if ((propName == "LedgerAccountUid"))
            {
                return LedgerAccountUid;
            }
            else if ((propName == "IncomeAccountUid"))
            {
                return IncomeAccountUid;
            }
            else if ((propName == "AccountResponsiblePartyUid"))
            {
                return AccountResponsiblePartyUid;
            }
            else if ((propName == "InsurancePayerUid"))
            {
                return InsurancePayerUid;
            }
            else if ((propName == "DepositUid"))
            {
                return DepositUid;
            }
            else if ((propName == "PayerCreditUid"))
            {
                return PayerCreditUid;
            }
            else if ((propName == "PayerCreditNote"))
            {
                if((this.Row["PayerCreditNote"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.PayerCreditNote;
                }
            }
            else if ((propName == "SuperbillProcedureUid"))
            {
                return SuperbillProcedureUid;
            }
            else if ((propName == "LiabilityOwner"))
            {
                // Returns null or a boxed int, the same two outcomes as LiabilityOwnerNull.
                if((this.Row["LiabilityOwner"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.LiabilityOwner;
                }
            }
            else if ((propName == "InsurancePlanUid"))
            {
                return InsurancePlanUid;
            }
            else if ((propName == "ClaimingProviderUid"))
            {
                return ClaimingProviderUid;
            }
            else if ((propName == "RenderingProviderUid"))
            {
                return RenderingProviderUid;
            }
            else if ((propName == "FinancialCenterUid"))
            {
                return FinancialCenterUid;
            }
            else if ((propName == "ServiceSiteUid"))
            {
                return ServiceSiteUid;
            }
            else if ((propName == "CreatedDateTime"))
            {
                if((this.Row["CreatedDateTime"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	// Returns the CreatedDateTime getter's local-time value, not the raw stored
                	// DateTime.
                	return this.CreatedDateTime;
                }
            }
            else if ((propName == "ResponsibleAccountResponsiblePartyUid"))
            {
                return ResponsibleAccountResponsiblePartyUid;
            }
            else if ((propName == "ResponsibleInsurancePayerUid"))
            {
                return ResponsibleInsurancePayerUid;
            }
            else if ((propName == "LastModifiedByUid"))
            {
                return LastModifiedByUid;
            }
            else if ((propName == "ArBatchName"))
            {
                if((this.Row["ArBatchName"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.ArBatchName;
                }
            }
            else if ((propName == "ArBatchIsLocked"))
            {
                // Checked against DBNull even though IsComplete requires it, so an incomplete row
                // still yields null here rather than a bool.
                if((this.Row["ArBatchIsLocked"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.ArBatchIsLocked;
                }
            }
            else if ((propName == "ArBatchIsClosed"))
            {
                if((this.Row["ArBatchIsClosed"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.ArBatchIsClosed;
                }
            }
            else if ((propName == "DepositReferenceNumber"))
            {
                if((this.Row["DepositReferenceNumber"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.DepositReferenceNumber;
                }
            }
            else if ((propName == "SuperbillUid"))
            {
                return SuperbillUid;
            }
            else if ((propName == "ExternalID"))
            {
                if((this.Row["ExternalID"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.ExternalID;
                }
            }
            else if ((propName == "RenderingProviderFullName"))
            {
                if((this.Row["RenderingProviderFullName"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.RenderingProviderFullName;
                }
            }
            else if ((propName == "ClaimingProviderFullName"))
            {
                if((this.Row["ClaimingProviderFullName"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.ClaimingProviderFullName;
                }
            }
            else if ((propName == "InsurancePayerPlanName"))
            {
                if((this.Row["InsurancePayerPlanName"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.InsurancePayerPlanName;
                }
            }
            else if ((propName == "ServiceSiteName"))
            {
                if((this.Row["ServiceSiteName"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.ServiceSiteName;
                }
            }
            else if ((propName == "FinancialCenterName"))
            {
                if((this.Row["FinancialCenterName"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.FinancialCenterName;
                }
            }
            else if ((propName == "PayerName"))
            {
                if((this.Row["PayerName"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.PayerName;
                }
            }
            else if ((propName == "Description"))
            {
                if((this.Row["Description"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.Description;
                }
            }
            else if ((propName == "ReferenceDescription"))
            {
                if((this.Row["ReferenceDescription"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	// Required by IsComplete, yet still null-checked here like the optional string
                	// columns.
                	return this.ReferenceDescription;
                }
            }
            else if ((propName == "InsuranceBalance"))
            {
                if((this.Row["InsuranceBalance"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.InsuranceBalance;
                }
            }
            else if ((propName == "TotalBalance"))
            {
                if((this.Row["TotalBalance"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	return this.TotalBalance;
                }
            }
            else if ((propName == "SearchResult"))
            {
                if((this.Row["SearchResult"] == System.DBNull.Value))
                {
                	return null;
                }
                else
                {
                	// Returns a boxed bool; for DBNull the branch above returns null, matching
                	// SearchResultNull.
                	return this.SearchResult;
                }
            }
            // Unmatched names, including the *Null companion names, are passed to the base
            // implementation.
            return base.GetProperty(propName);
            #endregion
        }
    }
    #endregion
}
