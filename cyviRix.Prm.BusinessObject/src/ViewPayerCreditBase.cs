/*
 * Exposes one data row of payer-credit columns as a typed entity. Each scalar property reads its
 * column through GetRowValue. The nullable twins check the raw row for DBNull under the context's
 * read lock, keyed by the entity map's table name. Four relations are registered in the
 * constructor and resolved from their Uid columns, either through GetRelatedObject or through a
 * Preferred-rule table lookup. IsDBNullValue, IsComplete and GetProperty give name-based access to
 * the same columns, and GetProperty turns DBNull into null. A relation class copies these entities
 * into typed, sorted or read-only lists, and a factory finds, reloads or fetches them by Guid,
 * qualifier or stored procedure.
 */
#pragma warning disable CS0105
using Neo.Core;
using Neo.Framework;
using System;
using System.Collections;
using System.Data;
using System.Diagnostics.CodeAnalysis;
#pragma warning restore CS0105

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity base over a single DataRow. Every scalar getter passes a column name and a boolean
    /// flag to GetRowValue, and the flag differs from column to column. Columns that can be DBNull
    /// are exposed either through a separate nullable property or through the DBNull checks in
    /// GetProperty.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class @ViewPayerCreditBase : EntityObject<ViewPayerCredit>
    {

        /// <summary>
        /// Constructor - Initialize relations, properties, etc. of the current object
        /// </summary>
        /// <param name="aRow"></param>
        public @ViewPayerCreditBase(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
            if (this.IsCreated)
            {
            }
            // The four relation names registered here must match the names EntityMap knows and the
            // relation cases at the end of GetProperty. A name missing from the map would pass
            // whatever GetRelationInfo returns for it into AddRelation.
            AddRelation("LedgerDetail", EntityMap.GetRelationInfo("LedgerDetail"));
            AddRelation("Deposit", EntityMap.GetRelationInfo("Deposit"));
            AddRelation("InsurancePayer", EntityMap.GetRelationInfo("InsurancePayer"));
            AddRelation("AccountResponsibleParty", EntityMap.GetRelationInfo("AccountResponsibleParty"));
        }



        public virtual System.Guid @PayerCreditUid
        {
            get
            {
                return GetRowValue<System.Guid>("PayerCreditUid", false);
            }
        }

        /// <summary>
        /// This column is also the key the LedgerDetail and LedgerDetailPreferred getters read to
        /// load the related ledger detail, so changes to it affect both paths.
        /// </summary>
        public virtual System.Guid @LedgerDetailUid
        {
            get
            {
                return GetRowValue<System.Guid>("LedgerDetailUid", false);
            }
        }

        /// <summary>
        /// The Deposit relation getters read this column to locate the related Deposit.
        /// </summary>
        public virtual System.Guid @DepositUid
        {
            get
            {
                return GetRowValue<System.Guid>("DepositUid", false);
            }
        }

        public virtual System.String @ReferenceNumber
        {
            get
            {
                return GetRowValue<System.String>("ReferenceNumber", false);
            }
        }


        /// <summary>
        /// Note is read with the flag set to true, unlike the other string columns here, and it is
        /// one of the columns IsComplete requires to be non-null.
        /// </summary>
        public virtual System.String @Note
        {
            get
            {
                return GetRowValue<System.String>("Note", true);
            }
        }

        public virtual System.Guid @ServiceSiteUid
        {
            get
            {
                return GetRowValue<System.Guid>("ServiceSiteUid", false);
            }
        }

        public virtual System.String @ServiceSiteName
        {
            get
            {
                return GetRowValue<System.String>("ServiceSiteName", false);
            }
        }

        public virtual System.Guid @FinancialCenterUid
        {
            get
            {
                return GetRowValue<System.Guid>("FinancialCenterUid", false);
            }
        }

        public virtual System.String @FinancialCenterName
        {
            get
            {
                return GetRowValue<System.String>("FinancialCenterName", false);
            }
        }

        public virtual System.Guid @RenderingProviderUid
        {
            get
            {
                return GetRowValue<System.Guid>("RenderingProviderUid", false);
            }
        }

        public virtual System.String @ProviderFullName
        {
            get
            {
                return GetRowValue<System.String>("ProviderFullName", false);
            }
        }

        public virtual System.Guid @ClaimingProviderUid
        {
            get
            {
                return GetRowValue<System.Guid>("ClaimingProviderUid", false);
            }
        }

        public virtual System.String @ClaimProviderFullName
        {
            get
            {
                return GetRowValue<System.String>("ClaimProviderFullName", false);
            }
        }

        /// <summary>
        /// The AccountResponsibleParty relation getters use this column, and their setters write it
        /// back.
        /// </summary>
        public virtual System.Guid @AccountResponsiblePartyUid
        {
            get
            {
                return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
            }
        }

        public virtual System.String @ResponsiblePartyFullName
        {
            get
            {
                return GetRowValue<System.String>("ResponsiblePartyFullName", false);
            }
        }

        /// <summary>
        /// The InsurancePayer relation reads this Uid. Its setters pair this column with
        /// CorporationUid on the InsuranceCarrier side.
        /// </summary>
        public virtual System.Guid @InsurancePayerUid
        {
            get
            {
                return GetRowValue<System.Guid>("InsurancePayerUid", false);
            }
        }

        public virtual System.String @InsurancePayerFullName
        {
            get
            {
                return GetRowValue<System.String>("InsurancePayerFullName", false);
            }
        }

        /// <summary>
        /// There is no null-safe read here. Callers that must tell a DBNull receipt apart from a
        /// real amount should use ReceiptNull or IsDBNullValue("Receipt").
        /// </summary>
        public virtual System.Decimal @Receipt
        {
            get
            {
                return GetRowValue<System.Decimal>("Receipt", false);
            }
        }


        /// <summary>
        /// The raw column is inspected inside the read lock. DBNull yields a null decimal, and any
        /// other value is returned by delegating to Receipt, so both properties give the same
        /// number whenever a value exists.
        /// </summary>
        public virtual System.Nullable<System.Decimal> @ReceiptNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = this.Row["Receipt"];

                    if (v == DBNull.Value)
                    {
                        return default(System.Nullable<System.Decimal>);
                    }
                    else
                    {
                        return Receipt;
                    }
                });
            }
        }

        public virtual System.Decimal @ReceiptBalance
        {
            get
            {
                return GetRowValue<System.Decimal>("ReceiptBalance", false);
            }
        }


        /// <summary>
        /// This follows the same pattern as ReceiptNull. A DBNull ReceiptBalance becomes null;
        /// otherwise the value comes from the ReceiptBalance getter.
        /// </summary>
        public virtual System.Nullable<System.Decimal> @ReceiptBalanceNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = this.Row["ReceiptBalance"];

                    if (v == DBNull.Value)
                    {
                        return default(System.Nullable<System.Decimal>);
                    }
                    else
                    {
                        return ReceiptBalance;
                    }
                });
            }
        }

        /// <summary>
        /// No nullable twin exists for this balance. GetProperty checks the row for DBNull itself
        /// and returns null in that case, and IsComplete requires the column to be filled.
        /// </summary>
        public virtual System.Decimal @InsurancePayerLiabilityBalance
        {
            get
            {
                return GetRowValue<System.Decimal>("InsurancePayerLiabilityBalance", true);
            }
        }


        /// <summary>
        /// Like the insurance payer balance, this has no nullable property. GetProperty handles
        /// DBNull directly, and IsComplete requires a value.
        /// </summary>
        public virtual System.Decimal @AccountResponsiblePartyLiabilityBalance
        {
            get
            {
                return GetRowValue<System.Decimal>("AccountResponsiblePartyLiabilityBalance", true);
            }
        }


        public virtual System.Boolean @HasActiveSuperbills
        {
            get
            {
                return GetRowValue<System.Boolean>("HasActiveSuperbills", false);
            }
        }


        /// <summary>
        /// Returns null when the HasActiveSuperbills column is DBNull. Otherwise it returns the
        /// non-null getter's result, so callers can tell "unknown" apart from false.
        /// </summary>
        public virtual System.Nullable<System.Boolean> @HasActiveSuperbillsNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = this.Row["HasActiveSuperbills"];

                    if (v == DBNull.Value)
                    {
                        return default(System.Nullable<System.Boolean>);
                    }
                    else
                    {
                        return HasActiveSuperbills;
                    }
                });
            }
        }

        public virtual System.Boolean @IsLocked
        {
            get
            {
                return GetRowValue<System.Boolean>("IsLocked", true);
            }
        }


        public virtual System.Boolean @IsClosed
        {
            get
            {
                return GetRowValue<System.Boolean>("IsClosed", true);
            }
        }


        public virtual System.String @BatchState
        {
            get
            {
                return GetRowValue<System.String>("BatchState", true);
            }
        }


        /// <summary>
        /// Void is stored as an Int32, not a Boolean. GetProperty therefore boxes it as an int, and
        /// any comparison must use numeric values.
        /// </summary>
        public virtual System.Int32 @Void
        {
            get
            {
                return GetRowValue<System.Int32>("Void", true);
            }
        }


        public virtual System.Boolean @IsFullyAllocated
        {
            get
            {
                return GetRowValue<System.Boolean>("IsFullyAllocated", false);
            }
        }


        /// <summary>
        /// A DBNull allocation flag yields null here. Otherwise the IsFullyAllocated getter
        /// supplies the value.
        /// </summary>
        public virtual System.Nullable<System.Boolean> @IsFullyAllocatedNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = this.Row["IsFullyAllocated"];

                    if (v == DBNull.Value)
                    {
                        return default(System.Nullable<System.Boolean>);
                    }
                    else
                    {
                        return IsFullyAllocated;
                    }
                });
            }
        }

        public virtual System.Guid @ARBatchUid
        {
            get
            {
                return GetRowValue<System.Guid>("ARBatchUid", false);
            }
        }

        public virtual System.String @ARBatchName
        {
            get
            {
                return GetRowValue<System.String>("ARBatchName", true);
            }
        }


        /// <summary>
        /// DateTime.MinValue passes through unchanged so that it still compares equal to MinValue
        /// afterwards. Any other value goes through ToLocalTime, which treats an Unspecified-kind
        /// value as UTC and shifts it by the local offset.
        /// </summary>
        public virtual System.DateTime @NextAppointmentStartDateTime
        {
            get
            {
                var v = GetRowValue<System.DateTime>("NextAppointmentStartDateTime", false);
                return v == System.DateTime.MinValue ? v : v.ToLocalTime();
            }
        }


        /// <summary>
        /// When the column holds a value, this returns the local-time value from
        /// NextAppointmentStartDateTime, not the raw stored value. DBNull gives null.
        /// </summary>
        public virtual System.Nullable<System.DateTime> @NextAppointmentStartDateTimeNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = this.Row["NextAppointmentStartDateTime"];

                    if (v == DBNull.Value)
                    {
                        return default(System.Nullable<System.DateTime>);
                    }
                    else
                    {
                        return NextAppointmentStartDateTime;
                    }
                });
            }
        }

        public virtual System.Guid @PayerCreditRefundStatusUid
        {
            get
            {
                return GetRowValue<System.Guid>("PayerCreditRefundStatusUid", false);
            }
        }

        public virtual System.String @RefundStatus
        {
            get
            {
                return GetRowValue<System.String>("RefundStatus", false);
            }
        }

        public virtual System.String @RefundNote
        {
            get
            {
                return GetRowValue<System.String>("RefundNote", false);
            }
        }

        public virtual System.Guid @PaymentTypeUid
        {
            get
            {
                return GetRowValue<System.Guid>("PaymentTypeUid", false);
            }
        }

        public virtual System.String @PaymentTypeName
        {
            get
            {
                return GetRowValue<System.String>("PaymentTypeName", false);
            }
        }

        public virtual System.Guid @DefaultRefundPaymentTypeUid
        {
            get
            {
                return GetRowValue<System.Guid>("DefaultRefundPaymentTypeUid", false);
            }
        }

        public virtual System.String @DefaultRefundPaymentTypeName
        {
            get
            {
                return GetRowValue<System.String>("DefaultRefundPaymentTypeName", false);
            }
        }

        /// <summary>
        /// The value is read as a NeoDate through GetRowValue, without the local-time conversion
        /// applied to NextAppointmentStartDateTime. GetProperty returns it boxed, or null when the
        /// column is DBNull.
        /// </summary>
        public virtual Neo.Core.NeoDate @RefundApprovedDate
        {
            get
            {
                return GetRowValue<Neo.Core.NeoDate>("RefundApprovedDate", false);
            }
        }

        public virtual System.Guid @RefundApprovedByUid
        {
            get
            {
                return GetRowValue<System.Guid>("RefundApprovedByUid", false);
            }
        }

        public virtual System.String @RefundApprovedByPersonName
        {
            get
            {
                return GetRowValue<System.String>("RefundApprovedByPersonName", false);
            }
        }


        #region Defined Relations



        /// <summary>
        /// The key is read under the read lock, but the related object is fetched after the lock is
        /// released. A DBNull key returns null without a lookup. The first argument to
        /// GetRelatedObject is the entity name AR_LedgerDetail, not the relation name LedgerDetail
        /// registered in the constructor.
        /// </summary>
        public virtual AR_LedgerDetail LedgerDetail
        {
            get
            {
                var v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["LedgerDetailUid"]; });
                if (v == DBNull.Value) { return null; }
                return (AR_LedgerDetail)this.GetRelatedObject("AR_LedgerDetail", v);
            }
            set
            {
                // SetRelatedObject receives the related object plus the column name on this row
                // and the key column on the related entity. Here both are LedgerDetailUid.
                this.SetRelatedObject(value, "LedgerDetailUid", "LedgerDetailUid");
            }
        }
        /// <summary>
        /// Unlike LedgerDetail, the whole read and lookup run inside the read lock. The object is
        /// loaded through the context's table lookup with LoadRules.Preferred rather than through
        /// the registered relation. The setter behaves the same as LedgerDetail's.
        /// </summary>
        public virtual AR_LedgerDetail LedgerDetailPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["LedgerDetailUid"];
                    if (v != DBNull.Value)
                    {
                        return this.Context.GetObjectFromTable<AR_LedgerDetail>(v, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "LedgerDetailUid", "LedgerDetailUid");
            }
        }


        /// <summary>
        /// Follows the LedgerDetail pattern: the DepositUid read happens under the lock, DBNull
        /// gives null, and GetRelatedObject is called with the Deposit entity name.
        /// </summary>
        public virtual Deposit Deposit
        {
            get
            {
                var v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["DepositUid"]; });
                if (v == DBNull.Value) { return null; }
                return (Deposit)this.GetRelatedObject("Deposit", v);
            }
            set
            {
                this.SetRelatedObject(value, "DepositUid", "DepositUid");
            }
        }
        /// <summary>
        /// Loads the Deposit by DepositUid with Preferred rules while holding the read lock. A
        /// DBNull key returns null.
        /// </summary>
        public virtual Deposit DepositPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["DepositUid"];
                    if (v != DBNull.Value)
                    {
                        return this.Context.GetObjectFromTable<Deposit>(v, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "DepositUid", "DepositUid");
            }
        }


        /// <summary>
        /// The entity name passed to GetRelatedObject is InsuranceCarrier, while the relation
        /// property and the registered relation are named InsurancePayer.
        /// </summary>
        public virtual InsuranceCarrier InsurancePayer
        {
            get
            {
                var v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["InsurancePayerUid"]; });
                if (v == DBNull.Value) { return null; }
                return (InsuranceCarrier)this.GetRelatedObject("InsuranceCarrier", v);
            }
            set
            {
                // The local column InsurancePayerUid is joined to CorporationUid on the carrier.
                // This is the only relation here whose two key names differ.
                this.SetRelatedObject(value, "InsurancePayerUid", "CorporationUid");
            }
        }
        /// <summary>
        /// The Preferred lookup is typed as InsuranceCarrier and keyed by InsurancePayerUid. The
        /// setter uses the same InsurancePayerUid and CorporationUid pairing as InsurancePayer.
        /// </summary>
        public virtual InsuranceCarrier InsurancePayerPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["InsurancePayerUid"];
                    if (v != DBNull.Value)
                    {
                        return this.Context.GetObjectFromTable<InsuranceCarrier>(v, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "InsurancePayerUid", "CorporationUid");
            }
        }


        /// <summary>
        /// Reads AccountResponsiblePartyUid under the lock and resolves the related party through
        /// the registered relation. A DBNull key gives null.
        /// </summary>
        public virtual AccountResponsibleParty AccountResponsibleParty
        {
            get
            {
                var v = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["AccountResponsiblePartyUid"]; });
                if (v == DBNull.Value) { return null; }
                return (AccountResponsibleParty)this.GetRelatedObject("AccountResponsibleParty", v);
            }
            set
            {
                this.SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
            }
        }
        /// <summary>
        /// Loads the account responsible party with Preferred rules inside the read lock. The
        /// setter writes the same key pairing as AccountResponsibleParty.
        /// </summary>
        public virtual AccountResponsibleParty AccountResponsiblePartyPreferred
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    var v = Row["AccountResponsiblePartyUid"];
                    if (v != DBNull.Value)
                    {
                        return this.Context.GetObjectFromTable<AccountResponsibleParty>(v, ObjectContext.LoadRules.Preferred);
                    }
                    return null;
                });
            }
            set
            {
                this.SetRelatedObject(value, "AccountResponsiblePartyUid", "AccountResponsiblePartyUid");
            }
        }

        #endregion


        /// <summary>
        /// Properties 
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs under the read lock. Only the column names listed here are
            // checked. Any other name, including the relation names such as LedgerDetail, returns
            // false instead of throwing, so a misspelled name reads as "not null".
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                switch (propName)
                {
                    case "PayerCreditUid":
                        return Row["PayerCreditUid"] == DBNull.Value;
                    case "LedgerDetailUid":
                        return Row["LedgerDetailUid"] == DBNull.Value;
                    case "DepositUid":
                        return Row["DepositUid"] == DBNull.Value;
                    case "ReferenceNumber":
                        return Row["ReferenceNumber"] == DBNull.Value;
                    case "Note":
                        return Row["Note"] == DBNull.Value;
                    case "ServiceSiteUid":
                        return Row["ServiceSiteUid"] == DBNull.Value;
                    case "ServiceSiteName":
                        return Row["ServiceSiteName"] == DBNull.Value;
                    case "FinancialCenterUid":
                        return Row["FinancialCenterUid"] == DBNull.Value;
                    case "FinancialCenterName":
                        return Row["FinancialCenterName"] == DBNull.Value;
                    case "RenderingProviderUid":
                        return Row["RenderingProviderUid"] == DBNull.Value;
                    case "ProviderFullName":
                        return Row["ProviderFullName"] == DBNull.Value;
                    case "ClaimingProviderUid":
                        return Row["ClaimingProviderUid"] == DBNull.Value;
                    case "ClaimProviderFullName":
                        return Row["ClaimProviderFullName"] == DBNull.Value;
                    case "AccountResponsiblePartyUid":
                        return Row["AccountResponsiblePartyUid"] == DBNull.Value;
                    case "ResponsiblePartyFullName":
                        return Row["ResponsiblePartyFullName"] == DBNull.Value;
                    case "InsurancePayerUid":
                        return Row["InsurancePayerUid"] == DBNull.Value;
                    case "InsurancePayerFullName":
                        return Row["InsurancePayerFullName"] == DBNull.Value;
                    case "Receipt":
                        return Row["Receipt"] == DBNull.Value;
                    case "ReceiptBalance":
                        return Row["ReceiptBalance"] == DBNull.Value;
                    case "InsurancePayerLiabilityBalance":
                        return Row["InsurancePayerLiabilityBalance"] == DBNull.Value;
                    case "AccountResponsiblePartyLiabilityBalance":
                        return Row["AccountResponsiblePartyLiabilityBalance"] == DBNull.Value;
                    case "HasActiveSuperbills":
                        return Row["HasActiveSuperbills"] == DBNull.Value;
                    case "IsLocked":
                        return Row["IsLocked"] == DBNull.Value;
                    case "IsClosed":
                        return Row["IsClosed"] == DBNull.Value;
                    case "BatchState":
                        return Row["BatchState"] == DBNull.Value;
                    case "Void":
                        return Row["Void"] == DBNull.Value;
                    case "IsFullyAllocated":
                        return Row["IsFullyAllocated"] == DBNull.Value;
                    case "ARBatchUid":
                        return Row["ARBatchUid"] == DBNull.Value;
                    case "ARBatchName":
                        return Row["ARBatchName"] == DBNull.Value;
                    case "NextAppointmentStartDateTime":
                        return Row["NextAppointmentStartDateTime"] == DBNull.Value;
                    case "PayerCreditRefundStatusUid":
                        return Row["PayerCreditRefundStatusUid"] == DBNull.Value;
                    case "RefundStatus":
                        return Row["RefundStatus"] == DBNull.Value;
                    case "RefundNote":
                        return Row["RefundNote"] == DBNull.Value;
                    case "PaymentTypeUid":
                        return Row["PaymentTypeUid"] == DBNull.Value;
                    case "PaymentTypeName":
                        return Row["PaymentTypeName"] == DBNull.Value;
                    case "DefaultRefundPaymentTypeUid":
                        return Row["DefaultRefundPaymentTypeUid"] == DBNull.Value;
                    case "DefaultRefundPaymentTypeName":
                        return Row["DefaultRefundPaymentTypeName"] == DBNull.Value;
                    case "RefundApprovedDate":
                        return Row["RefundApprovedDate"] == DBNull.Value;
                    case "RefundApprovedByUid":
                        return Row["RefundApprovedByUid"] == DBNull.Value;
                    case "RefundApprovedByPersonName":
                        return Row["RefundApprovedByPersonName"] == DBNull.Value;
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// An entity counts as complete only when all thirteen listed columns are non-null. Other
        /// columns, such as ReferenceNumber, Receipt or RefundStatus, may be DBNull without
        /// affecting the result.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // The && chain stops at the first DBNull. For example, a row with a DBNull Note
                // returns false without the later columns being read.
                return (
                Row["PayerCreditUid"] != DBNull.Value &&
                Row["LedgerDetailUid"] != DBNull.Value &&
                Row["DepositUid"] != DBNull.Value &&
                Row["Note"] != DBNull.Value &&
                Row["InsurancePayerLiabilityBalance"] != DBNull.Value &&
                Row["AccountResponsiblePartyLiabilityBalance"] != DBNull.Value &&
                Row["IsLocked"] != DBNull.Value &&
                Row["IsClosed"] != DBNull.Value &&
                Row["BatchState"] != DBNull.Value &&
                Row["Void"] != DBNull.Value &&
                Row["ARBatchUid"] != DBNull.Value &&
                Row["ARBatchName"] != DBNull.Value &&
                Row["PaymentTypeUid"] != DBNull.Value
            );
            }
        }

        #region IEntityProperty Members

        /// <summary>
        /// Name-based accessor. Most Guid columns return their typed getter's value with no DBNull
        /// check. String and value columns are checked first and return null when DBNull. Relation
        /// names return the related entity, and unknown names fall through to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "PayerCreditUid": return this.PayerCreditUid;
                case "LedgerDetailUid": return this.LedgerDetailUid;
                case "DepositUid": return this.DepositUid;
                // A DBNull ReferenceNumber comes back as null rather than as whatever GetRowValue
                // would produce for an empty cell.
                case "ReferenceNumber": return this.Row["ReferenceNumber"] == DBNull.Value ? null : this.ReferenceNumber;
                case "Note": return this.Row["Note"] == DBNull.Value ? null : this.Note;
                case "ServiceSiteUid": return this.ServiceSiteUid;
                case "ServiceSiteName": return this.Row["ServiceSiteName"] == DBNull.Value ? null : this.ServiceSiteName;
                case "FinancialCenterUid": return this.FinancialCenterUid;
                case "FinancialCenterName": return this.Row["FinancialCenterName"] == DBNull.Value ? null : this.FinancialCenterName;
                case "RenderingProviderUid": return this.RenderingProviderUid;
                case "ProviderFullName": return this.Row["ProviderFullName"] == DBNull.Value ? null : this.ProviderFullName;
                case "ClaimingProviderUid": return this.ClaimingProviderUid;
                case "ClaimProviderFullName": return this.Row["ClaimProviderFullName"] == DBNull.Value ? null : this.ClaimProviderFullName;
                case "AccountResponsiblePartyUid": return this.AccountResponsiblePartyUid;
                case "ResponsiblePartyFullName": return this.Row["ResponsiblePartyFullName"] == DBNull.Value ? null : this.ResponsiblePartyFullName;
                case "InsurancePayerUid": return this.InsurancePayerUid;
                case "InsurancePayerFullName": return this.Row["InsurancePayerFullName"] == DBNull.Value ? null : this.InsurancePayerFullName;
                // The object cast gives both branches of the conditional the type object, so the
                // decimal is boxed and null is allowed.
                case "Receipt": return this.Row["Receipt"] == DBNull.Value ? null : (object)this.Receipt;
                case "ReceiptBalance": return this.Row["ReceiptBalance"] == DBNull.Value ? null : (object)this.ReceiptBalance;
                case "InsurancePayerLiabilityBalance": return this.Row["InsurancePayerLiabilityBalance"] == DBNull.Value ? null : (object)this.InsurancePayerLiabilityBalance;
                case "AccountResponsiblePartyLiabilityBalance": return this.Row["AccountResponsiblePartyLiabilityBalance"] == DBNull.Value ? null : (object)this.AccountResponsiblePartyLiabilityBalance;
                case "HasActiveSuperbills": return this.Row["HasActiveSuperbills"] == DBNull.Value ? null : (object)this.HasActiveSuperbills;
                case "IsLocked": return this.Row["IsLocked"] == DBNull.Value ? null : (object)this.IsLocked;
                case "IsClosed": return this.Row["IsClosed"] == DBNull.Value ? null : (object)this.IsClosed;
                case "BatchState": return this.Row["BatchState"] == DBNull.Value ? null : this.BatchState;
                // Void is returned as a boxed Int32, and callers casting it to bool would fail.
                case "Void": return this.Row["Void"] == DBNull.Value ? null : (object)this.Void;
                case "IsFullyAllocated": return this.Row["IsFullyAllocated"] == DBNull.Value ? null : (object)this.IsFullyAllocated;
                case "ARBatchUid": return this.ARBatchUid;
                case "ARBatchName": return this.Row["ARBatchName"] == DBNull.Value ? null : this.ARBatchName;
                // A present value is returned after the MinValue check and local-time conversion
                // done by NextAppointmentStartDateTime.
                case "NextAppointmentStartDateTime": return this.Row["NextAppointmentStartDateTime"] == DBNull.Value ? null : (object)this.NextAppointmentStartDateTime;
                case "PayerCreditRefundStatusUid": return this.PayerCreditRefundStatusUid;
                case "RefundStatus": return this.Row["RefundStatus"] == DBNull.Value ? null : this.RefundStatus;
                case "RefundNote": return this.Row["RefundNote"] == DBNull.Value ? null : this.RefundNote;
                case "PaymentTypeUid": return this.PaymentTypeUid;
                case "PaymentTypeName": return this.Row["PaymentTypeName"] == DBNull.Value ? null : this.PaymentTypeName;
                case "DefaultRefundPaymentTypeUid": return this.DefaultRefundPaymentTypeUid;
                case "DefaultRefundPaymentTypeName": return this.Row["DefaultRefundPaymentTypeName"] == DBNull.Value ? null : this.DefaultRefundPaymentTypeName;
                case "RefundApprovedDate": return this.Row["RefundApprovedDate"] == DBNull.Value ? null : (object)this.RefundApprovedDate;
                case "RefundApprovedByUid": return this.RefundApprovedByUid;
                case "RefundApprovedByPersonName": return this.Row["RefundApprovedByPersonName"] == DBNull.Value ? null : this.RefundApprovedByPersonName;
                // These four cases use the non-Preferred relation getters, so they go through
                // GetRelatedObject and return null when the key column is DBNull.
                case "LedgerDetail": return this.LedgerDetail; // many-to-one
                case "Deposit": return this.Deposit; // many-to-one
                case "InsurancePayer": return this.InsurancePayer; // many-to-one
                case "AccountResponsibleParty": return this.AccountResponsibleParty; // many-to-one
                default:
                    // Names not handled here, including any spelled differently from the cases
                    // above, are resolved by the base GetProperty.
                    return base.GetProperty(propName);
            }
        }
        #endregion

        #region All Relations

        #endregion
    }

    /// <summary>
    /// Typed wrapper over a relation whose targets are ViewPayerCredit entities. Each list method
    /// creates an empty typed list through EntityMapFactory and fills it with a base helper, so
    /// callers get IEntityObjectList of ViewPayerCredit instead of the base return types these
    /// methods hide.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class @ViewPayerCreditRelation : ObjectRelationBase<ViewPayerCredit>
    {

        public @ViewPayerCreditRelation(IEntityObject eo, string aRelation) :
                base(eo, aRelation)
        { }

        /// <summary>
        /// Passes the update and delete rules through to the base relation along with the owning
        /// entity and relation name.
        /// </summary>
        public @ViewPayerCreditRelation(IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) :
                base(eo, aRelation, updateRule, deleteRule)
        { }

        /// <summary>
        /// Creates a fresh list, and CopyToListAndMakeReadOnly copies the relation's members into
        /// it and marks it read-only. Each call returns a new list.
        /// </summary>
        public new IEntityObjectList<ViewPayerCredit> GetReadOnlyList()
        {
            var l = ObjectContext.EntityMapFactory.CreateEntityList<ViewPayerCredit>();
            CopyToListAndMakeReadOnly(l);
            return l;
        }

        /// <summary>
        /// Copies the relation's members into a new list sorted by one property name in the given
        /// direction.
        /// </summary>
        public new IEntityObjectList<ViewPayerCredit> GetSortedList(string propName, SortDirection dir)
        {
            var l = (ObjectContext.EntityMapFactory.CreateEntityList<ViewPayerCredit>());
            CopyToListAndSort(l, propName, dir);
            return l;
        }

        /// <summary>
        /// Same as the single-property overload, but the base helper receives an array of property
        /// names to sort on.
        /// </summary>
        public new IEntityObjectList<ViewPayerCredit> GetSortedList(string[] propertyNames, SortDirection dir)
        {
            var l = (ObjectContext.EntityMapFactory.CreateEntityList<ViewPayerCredit>());
            CopyToListAndSort(l, propertyNames, dir);
            return l;
        }

        /// <summary>
        /// Sorting is done by the supplied non-generic IComparer, so it must accept ViewPayerCredit
        /// instances.
        /// </summary>
        public new IEntityObjectList<ViewPayerCredit> GetSortedList(IComparer comparer)
        {
            var l = (ObjectContext.EntityMapFactory.CreateEntityList<ViewPayerCredit>());
            CopyToListAndSort(l, comparer);
            return l;
        }

        #region Delegated methods going back to the original eo

        /// <summary>
        /// Delegates to the base Find and casts the result. The cast succeeds only when the base
        /// returns an IEntityObjectList of ViewPayerCredit.
        /// </summary>
        public new IEntityObjectList<ViewPayerCredit> Find(string qualifierFormat, params object[] parameters)
        {
            return (IEntityObjectList<ViewPayerCredit>)base.Find(qualifierFormat, parameters);
        }
        #endregion
    }

    /// <summary>
    /// Typed entry point for loading ViewPayerCredit entities through the context. Each method
    /// forwards to the base factory or to the context and casts untyped results to the typed list.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewPayerCreditFactory : Neo.Framework.ObjectFactoryView<ViewPayerCredit>
    {
        public ViewPayerCreditFactory(ObjectContext context) : base(context) { }

        /// <summary>
        /// Despite its name, this calls ReloadObject with the given Guid.
        /// </summary>
        public ViewPayerCredit ReplaceObject(System.Guid arg0)
        {
            return base.ReloadObject(arg0);
        }

        public ViewPayerCredit FindObject(System.Guid arg0)
        {
            // The base. prefix is required because this method has the same signature; without it
            // the call would recurse into itself.
            return base.FindObject(arg0);
        }

        public IEntityObjectList<ViewPayerCredit> Find(Qualifier q)
        {
            // Like FindObject, this needs the explicit base. call to avoid calling itself.
            return base.Find(q);
        }

        public IEntityObjectList<ViewPayerCredit> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format builds the qualifier from the format string and its parameters
            // before the base search runs. Parameter count and order must match the placeholders
            // in the format.
            Qualifier q = Qualifier.Format(qualifierFormat, parameters);
            return base.Find(q);
        }

        public IEntityObjectList<ViewPayerCredit> FetchEntityList(string sSPName, params object[] args)
        {
            // Runs the named stored procedure through FindStoredProcedure with the given arguments
            // and casts the result to the typed list.
            return (IEntityObjectList<ViewPayerCredit>)base.FindStoredProcedure(sSPName, args);
        }

        public IEntityObjectList<ViewPayerCredit> FindAllObjects()
        {
            // Returns every entity the base factory can load, cast to the typed list.
            return (IEntityObjectList<ViewPayerCredit>)base.FindAllObjects();
        }

        public IEntityObjectList<ViewPayerCredit> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike FetchEntityList, this goes through Context.ReplaceEntityList rather than the
            // base factory. The stored procedure name and arguments are forwarded unchanged.
            return (IEntityObjectList<ViewPayerCredit>)Context.ReplaceEntityList(sSPName, args);
        }

    }
}
