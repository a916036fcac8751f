using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using Neo;
using Neo.Core;
using Neo.Framework;
using cyviRix.Framework;

namespace cyviRix.Prm.BusinessObject
{
    ///<summary>
    /// Represents a business object for the view scrub tab page
    ///</summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewSuperbillScrubBase: Neo.Framework.EntityObject<ViewSuperbillScrub>
    {
        /// <summary>
        /// Kept in a field so the ARContextSuperbill property always hands back the same relation
        /// instance that was registered in the constructor.
        /// </summary>
        private readonly ARContextRelation _ARContextSuperbill;

        /// <summary>
        /// Constructor that initializes the object with data row and context
        /// </summary>
        /// <param name="aRow">Data row</param>
        /// <param name="aContext">Object Context</param>
        public ViewSuperbillScrubBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
            : base(aRow, aContext)
        {
            //Ensure there is no null reference exception for the row/context/emap
            var dummy = IsCreated;
            
            // Relations are registered only after IsCreated has been touched above, because they
            // read EntityMap, which needs the row and context in place. Both Rule arguments are
            // Rule.None for this relation.
            _ARContextSuperbill = new ARContextRelation(this, "ARContextSuperbill", Rule.None, Rule.None);
            // The string "ARContextSuperbill" must match the relation name in the entity map; a
            // mismatch would register the relation object against relation info that does not
            // belong to it.
            AddRelation<ARContext>("ARContextSuperbill", EntityMap.GetRelationInfo("ARContextSuperbill"), _ARContextSuperbill);
            // FinancialCenter is registered by name only, with no relation object of its own. The
            // FinancialCenter property resolves it later through GetRelatedObject using this same
            // name, so the two strings must stay in step.
            AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));

        }
        /// <summary>
        /// Gets the SuperbillUid
        /// </summary>
        public virtual System.Guid SuperbillUid 
        {
            get { return GetRowValue<System.Guid>("SuperbillUid", false);}
        }
        /// <summary>
        /// Gets the ExternalID
        /// </summary>
        public virtual String ExternalID 
        {
            get { return GetRowValue<String>("ExternalID", false);}
        }
        /// <summary>
        /// Gets the PatientUid
        /// </summary>
        public virtual System.Guid PatientUid 
        {
            get { return GetRowValue<System.Guid>("PatientUid", false);}
        }
        /// <summary>
        /// Gets the RenderingProviderUid
        /// </summary>
        public virtual System.Guid RenderingProviderUid 
        {
            get { return GetRowValue<System.Guid>("RenderingProviderUid", false);}
        }
        /// <summary>
        /// Gets the ClaimingProviderUid
        /// </summary>
        public virtual System.Guid ClaimingProviderUid 
        {
            get { return GetRowValue<System.Guid>("ClaimingProviderUid", false);}
        }
        /// <summary>
        /// Gets the SuperbillStatusUid
        /// </summary>
        public virtual System.Guid SuperbillStatusUid 
        {
            get { return GetRowValue<System.Guid>("SuperbillStatusUid", false);}
        }
        /// <summary>
        /// Gets the ServiceDateStart
        /// </summary>
        public virtual Neo.Core.NeoDate ServiceDateStart 
        {
            get { return GetRowValue<Neo.Core.NeoDate>("ServiceDateStart", false);}
        }
        /// <summary>
        /// Gets the ServiceDateEnd
        /// </summary>
        public virtual Neo.Core.NeoDate ServiceDateEnd 
        {
            get { return GetRowValue<Neo.Core.NeoDate>("ServiceDateEnd", false);}
        }
        /// <summary>
        /// Gets the TotalCharge
        /// </summary>
        public virtual System.Decimal TotalCharge 
        {
            get { return GetRowValue<System.Decimal>("TotalCharge", false);}
        }
        /// <summary>
        /// Gets the TotalCharge. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.Decimal> TotalChargeNull
        {
            // The DBNull check and the typed read run inside one read lock, so both see the same
            // row state. A DBNull column gives null here, while TotalCharge alone cannot tell a
            // missing charge from whatever GetRowValue yields for DBNull.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Decimal>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["TotalCharge"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.Decimal>)null : TotalCharge; }); }
        }

        /// <summary>
        /// Gets the FirstFiledDate
        /// </summary>
        public virtual Neo.Core.NeoDate FirstFiledDate 
        {
            get { return GetRowValue<Neo.Core.NeoDate>("FirstFiledDate", false);}
        }
        /// <summary>
        /// Gets the LastFiledDate
        /// </summary>
        public virtual Neo.Core.NeoDate LastFiledDate 
        {
            get { return GetRowValue<Neo.Core.NeoDate>("LastFiledDate", false);}
        }
        /// <summary>
        /// Gets the ServiceSiteUid
        /// </summary>
        public virtual System.Guid ServiceSiteUid 
        {
            get { return GetRowValue<System.Guid>("ServiceSiteUid", false);}
        }
        /// <summary>
        /// Gets the PatientName
        /// </summary>
        public virtual String PatientName 
        {
            get { return GetRowValue<String>("PatientName", false);}
        }
        /// <summary>
        /// Gets the RenderingProviderName
        /// </summary>
        public virtual String RenderingProviderName 
        {
            get { return GetRowValue<String>("RenderingProviderName", false);}
        }
        /// <summary>
        /// Gets the ClaimingProviderName
        /// </summary>
        public virtual String ClaimingProviderName 
        {
            get { return GetRowValue<String>("ClaimingProviderName", false);}
        }
        /// <summary>
        /// Gets the ReferingProviderName
        /// </summary>
        public virtual String ReferingProviderName 
        {
            get { return GetRowValue<String>("ReferingProviderName", false);}
        }
        /// <summary>
        /// Gets the SuperbillStatusName
        /// </summary>
        public virtual String SuperbillStatusName 
        {
            // The second argument is true here and for ClaimPaper, IsPosted, ABN,
            // InsuranceLevelName and ValidationErrors; those six columns are also among the ones
            // IsComplete requires to be non-null.
            get { return GetRowValue<String>("SuperbillStatusName", true);}
        }
        /// <summary>
        /// Gets the ServiceSiteName
        /// </summary>
        public virtual String ServiceSiteName 
        {
            get { return GetRowValue<String>("ServiceSiteName", false);}
        }
        /// <summary>
        /// Gets the AccountUid
        /// </summary>
        public virtual System.Guid AccountUid 
        {
            get { return GetRowValue<System.Guid>("AccountUid", false);}
        }
        /// <summary>
        /// Gets the VisitUid
        /// </summary>
        public virtual System.Guid VisitUid 
        {
            get { return GetRowValue<System.Guid>("VisitUid", false);}
        }
        /// <summary>
        /// Gets the VisitDate
        /// </summary>
        public virtual Neo.Core.NeoDate VisitDate 
        {
            get { return GetRowValue<Neo.Core.NeoDate>("VisitDate", false);}
        }
        /// <summary>
        /// Gets the VisitIsCompleted
        /// </summary>
        public virtual System.Boolean VisitIsCompleted 
        {
            get { return GetRowValue<System.Boolean>("VisitIsCompleted", false);}
        }
        /// <summary>
        /// Gets the VisitIsCompleted. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.Boolean> VisitIsCompletedNull
        {
            // Same pattern as TotalChargeNull: a DBNull column gives null, so a missing completion
            // flag is not read as false.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Boolean>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["VisitIsCompleted"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.Boolean>)null : VisitIsCompleted; }); }
        }

        /// <summary>
        /// Gets the ClaimPaper
        /// </summary>
        public virtual System.Boolean ClaimPaper 
        {
            get { return GetRowValue<System.Boolean>("ClaimPaper", true);}
        }
        /// <summary>
        /// Gets the LastModifiedByUid
        /// </summary>
        public virtual System.Guid LastModifiedByUid 
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid", false);}
        }
        /// <summary>
        /// Gets the IsPosted
        /// </summary>
        public virtual System.Boolean IsPosted 
        {
            get { return GetRowValue<System.Boolean>("IsPosted", true);}
        }
        /// <summary>
        /// Gets the FinancialCenterUid
        /// </summary>
        public virtual System.Guid FinancialCenterUid 
        {
            get { return GetRowValue<System.Guid>("FinancialCenterUid", false);}
        }
        /// <summary>
        /// Gets the FinancialCenterName
        /// </summary>
        public virtual String FinancialCenterName 
        {
            get { return GetRowValue<String>("FinancialCenterName", false);}
        }
        /// <summary>
        /// Gets the InsuranceOrder
        /// </summary>
        public virtual System.Int32 InsuranceOrder 
        {
            get { return GetRowValue<System.Int32>("InsuranceOrder", false);}
        }
        /// <summary>
        /// Gets the InsuranceOrder. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.Int32> InsuranceOrderNull
        {
            // A DBNull InsuranceOrder gives null rather than a number, so an unset order is not
            // mistaken for a real position.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Int32>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["InsuranceOrder"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.Int32>)null : InsuranceOrder; }); }
        }

        /// <summary>
        /// Gets the MaxPostingDate
        /// </summary>
        public virtual Neo.Core.NeoDate MaxPostingDate 
        {
            get { return GetRowValue<Neo.Core.NeoDate>("MaxPostingDate", false);}
        }
        /// <summary>
        /// Gets the MinPostingDate
        /// </summary>
        public virtual Neo.Core.NeoDate MinPostingDate 
        {
            get { return GetRowValue<Neo.Core.NeoDate>("MinPostingDate", false);}
        }
        /// <summary>
        /// Gets the ABN
        /// </summary>
        public virtual System.Boolean ABN 
        {
            get { return GetRowValue<System.Boolean>("ABN", true);}
        }
        /// <summary>
        /// Gets the InsuranceLevelName
        /// </summary>
        public virtual String InsuranceLevelName 
        {
            get { return GetRowValue<String>("InsuranceLevelName", true);}
        }
        /// <summary>
        /// Gets the AccountResponsiblePartyUid
        /// </summary>
        public virtual System.Guid AccountResponsiblePartyUid 
        {
            get { return GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);}
        }
        /// <summary>
        /// Gets the AccountResponsiblePartyName
        /// </summary>
        public virtual String AccountResponsiblePartyName 
        {
            get { return GetRowValue<String>("AccountResponsiblePartyName", false);}
        }
        /// <summary>
        /// Gets the ValidationErrors
        /// </summary>
        public virtual String ValidationErrors 
        {
            get { return GetRowValue<String>("ValidationErrors", true);}
        }
        /// <summary>
        /// Gets the Errors
        /// </summary>
        public virtual System.Int32 Errors 
        {
            get { return GetRowValue<System.Int32>("Errors", false);}
        }
        /// <summary>
        /// Gets the Errors. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.Int32> ErrorsNull
        {
            // Null here means the error count is missing, which is different from a count of 0.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Int32>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["Errors"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.Int32>)null : Errors; }); }
        }

        /// <summary>
        /// Gets the Warnings
        /// </summary>
        public virtual System.Int32 Warnings 
        {
            get { return GetRowValue<System.Int32>("Warnings", false);}
        }
        /// <summary>
        /// Gets the Warnings. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.Int32> WarningsNull
        {
            // Null here means the warning count is missing, which is different from a count of 0.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Int32>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["Warnings"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.Int32>)null : Warnings; }); }
        }

        /// <summary>
        /// Gets the Notes
        /// </summary>
        public virtual String Notes 
        {
            get { return GetRowValue<String>("Notes", false);}
        }
        /// <summary>
        /// Gets the LockUid
        /// </summary>
        public virtual System.Guid LockUid 
        {
            get { return GetRowValue<System.Guid>("LockUid", false);}
        }
        /// <summary>
        /// Gets the LockedByUserName
        /// </summary>
        public virtual String LockedByUserName 
        {
            get { return GetRowValue<String>("LockedByUserName", false);}
        }
        /// <summary>
        /// Gets the LockedByHostName
        /// </summary>
        public virtual String LockedByHostName 
        {
            get { return GetRowValue<String>("LockedByHostName", false);}
        }
        /// <summary>
        /// Gets the LockedDate
        /// </summary>
        public virtual System.DateTime LockedDate 
        {
            // The stored value is converted to local time, except for DateTime.MinValue. That
            // value is passed through unchanged so callers can still compare against
            // DateTime.MinValue. Converting it would shift it by the UTC offset in zones ahead of
            // UTC, for example to 0001-01-01 02:00 at UTC+2, and the check would then fail.
            get {
            	System.DateTime value = GetRowValue<System.DateTime>("LockedDate", false);
            	// DateTime.ToLocalTime treats a value of Unspecified kind as UTC. Every other
            	// value is therefore read as stored in UTC and shifted to the local zone.
            	return value == DateTime.MinValue ? value : value.ToLocalTime();
            }
        }
        /// <summary>
        /// Gets the LockedDate. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.DateTime> LockedDateNull
        {
            // This goes through LockedDate, so a non-null result is already in local time and a
            // stored MinValue comes back unconverted. The property returns null only for DBNull.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.DateTime>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["LockedDate"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.DateTime>)null : LockedDate; }); }
        }

        /// <summary>
        /// Gets the LockedDateStart
        /// </summary>
        public virtual System.DateTime LockedDateStart 
        {
            // Same local-time rule as LockedDate: MinValue passes through as is, and any other
            // value is shifted from UTC to local time.
            get {
            	System.DateTime value = GetRowValue<System.DateTime>("LockedDateStart", false);
            	return value == DateTime.MinValue ? value : value.ToLocalTime();
            }
        }
        /// <summary>
        /// Gets the LockedDateStart. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.DateTime> LockedDateStartNull
        {
            // A non-null result comes from LockedDateStart and so is already in local time.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.DateTime>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["LockedDateStart"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.DateTime>)null : LockedDateStart; }); }
        }

        /// <summary>
        /// Gets the ArpTotalAuthorizationAmount
        /// </summary>
        public virtual System.Decimal ArpTotalAuthorizationAmount 
        {
            get { return GetRowValue<System.Decimal>("ArpTotalAuthorizationAmount", false);}
        }
        /// <summary>
        /// Gets the ArpTotalAuthorizationAmount. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.Decimal> ArpTotalAuthorizationAmountNull
        {
            // A DBNull amount gives null, so a missing authorization amount is not confused with a
            // real zero.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Decimal>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["ArpTotalAuthorizationAmount"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.Decimal>)null : ArpTotalAuthorizationAmount; }); }
        }

        /// <summary>
        /// Gets the LiabilityBalance
        /// </summary>
        public virtual System.Decimal LiabilityBalance 
        {
            get { return GetRowValue<System.Decimal>("LiabilityBalance", false);}
        }
        /// <summary>
        /// Gets the LiabilityBalance. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.Decimal> LiabilityBalanceNull
        {
            // A DBNull balance gives null rather than a zero balance.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Decimal>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["LiabilityBalance"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.Decimal>)null : LiabilityBalance; }); }
        }

        /// <summary>
        /// Gets the AssignedLiabilityBalance
        /// </summary>
        public virtual System.Decimal AssignedLiabilityBalance 
        {
            get { return GetRowValue<System.Decimal>("AssignedLiabilityBalance", false);}
        }
        /// <summary>
        /// Gets the AssignedLiabilityBalance. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.Decimal> AssignedLiabilityBalanceNull
        {
            // A DBNull balance gives null rather than a zero balance.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Decimal>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["AssignedLiabilityBalance"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.Decimal>)null : AssignedLiabilityBalance; }); }
        }

        /// <summary>
        /// Gets the LastFollowupModifiedByUid
        /// </summary>
        public virtual System.Guid LastFollowupModifiedByUid 
        {
            get { return GetRowValue<System.Guid>("LastFollowupModifiedByUid", false);}
        }
        /// <summary>
        /// Gets the LastFollowupModifiedDate
        /// </summary>
        public virtual System.DateTime LastFollowupModifiedDate 
        {
            // Same local-time rule as LockedDate: MinValue is left as is so it can still be
            // compared, and any other value is converted from UTC.
            get {
            	System.DateTime value = GetRowValue<System.DateTime>("LastFollowupModifiedDate", false);
            	return value == DateTime.MinValue ? value : value.ToLocalTime();
            }
        }
        /// <summary>
        /// Gets the LastFollowupModifiedDate. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.DateTime> LastFollowupModifiedDateNull
        {
            // A non-null result comes from LastFollowupModifiedDate and is already in local time.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.DateTime>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["LastFollowupModifiedDate"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.DateTime>)null : LastFollowupModifiedDate; }); }
        }

        /// <summary>
        /// Gets the LastFollowupByUser
        /// </summary>
        public virtual System.Int64 LastFollowupByUser 
        {
            get { return GetRowValue<System.Int64>("LastFollowupByUser", false);}
        }
        /// <summary>
        /// Gets the LastFollowupByUser. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.Int64> LastFollowupByUserNull
        {
            // Null means the column is DBNull, which is distinct from a stored 0.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Int64>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["LastFollowupByUser"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.Int64>)null : LastFollowupByUser; }); }
        }

        /// <summary>
        /// Gets the LastFollowupAll
        /// </summary>
        public virtual System.Int64 LastFollowupAll 
        {
            get { return GetRowValue<System.Int64>("LastFollowupAll", false);}
        }
        /// <summary>
        /// Gets the LastFollowupAll. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.Int64> LastFollowupAllNull
        {
            // Null means the column is DBNull, which is distinct from a stored 0.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Int64>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["LastFollowupAll"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.Int64>)null : LastFollowupAll; }); }
        }

        /// <summary>
        /// Gets the MaxFollowupModifiedDate
        /// </summary>
        public virtual System.DateTime MaxFollowupModifiedDate 
        {
            // Same local-time rule as LockedDate: MinValue is left unconverted, and any other
            // value is treated as UTC and shifted to local time.
            get {
            	System.DateTime value = GetRowValue<System.DateTime>("MaxFollowupModifiedDate", false);
            	return value == DateTime.MinValue ? value : value.ToLocalTime();
            }
        }
        /// <summary>
        /// Gets the MaxFollowupModifiedDate. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.DateTime> MaxFollowupModifiedDateNull
        {
            // A non-null result comes from MaxFollowupModifiedDate and is already in local time.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.DateTime>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["MaxFollowupModifiedDate"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.DateTime>)null : MaxFollowupModifiedDate; }); }
        }

        /// <summary>
        /// Gets the SuperbillProcedureCount
        /// </summary>
        public virtual System.Int32 SuperbillProcedureCount 
        {
            get { return GetRowValue<System.Int32>("SuperbillProcedureCount", false);}
        }
        /// <summary>
        /// Gets the SuperbillProcedureCount. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.Int32> SuperbillProcedureCountNull
        {
            // Null means the procedure count is missing, not zero.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Int32>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["SuperbillProcedureCount"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.Int32>)null : SuperbillProcedureCount; }); }
        }

        /// <summary>
        /// Gets the TotalPayment
        /// </summary>
        public virtual System.Decimal TotalPayment 
        {
            get { return GetRowValue<System.Decimal>("TotalPayment", false);}
        }
        /// <summary>
        /// Gets the TotalPayment. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.Decimal> TotalPaymentNull
        {
            // A DBNull total gives null rather than a zero payment.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Decimal>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["TotalPayment"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.Decimal>)null : TotalPayment; }); }
        }

        /// <summary>
        /// Gets the EligibilityStatusCode
        /// </summary>
        public virtual System.Int16 EligibilityStatusCode 
        {
            get { return GetRowValue<System.Int16>("EligibilityStatusCode", false);}
        }
        /// <summary>
        /// Gets the EligibilityStatusCode. The property will return NULL if the value in the database is null.
        /// </summary>
        public virtual System.Nullable<System.Int16> EligibilityStatusCodeNull
        {
            // A DBNull status code gives null, so a missing code is not read as code 0.
            get { return EntityObjectLockExtension.PerformUsingReadLock<System.Nullable<System.Int16>>(Context.EntityObjectLock,emap.TableName, () => { var tempVar = Row["EligibilityStatusCode"]; return (tempVar == DBNull.Value) ? (System.Nullable<System.Int16>)null : EligibilityStatusCode; }); }
        }

        #region Related properties
        /// <summary>
        /// Gets or sets the FinancialCenter.
        /// </summary>
        public virtual FinancialCenter FinancialCenter 
        {
            // The uid column is read inside the read lock. The related lookup then runs after the
            // lock is released.
            get 
            { 
                var uid = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () => { return Row["FinancialCenterUid"]; });
                // A DBNull FinancialCenterUid gives null without any lookup. The relation name
                // here must match the one registered in the constructor.
                return (uid != DBNull.Value) ? (FinancialCenter)this.GetRelatedObject("FinancialCenter", uid) : null;
            }
            set 
            { 
                // Writes the key of the given object into the FinancialCenterUid column of this
                // row.
                this.SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }
        /// <summary>
        /// Gets or sets the FinancialCenterPreferred, loaded directly from the context.
        /// </summary>
        public virtual FinancialCenter FinancialCenterPreferred 
        {
            // Unlike FinancialCenter, this loads the object from the context table with the
            // default load rules rather than through the named relation. Both the uid read and the
            // load happen inside a single read lock.
            get 
            { 
                // A DBNull uid gives null; otherwise the object is looked up by that uid in the
                // context.
                return Context.EntityObjectLock.PerformUsingReadLock<FinancialCenter>(emap.TableName, () => { var uid = Row["FinancialCenterUid"]; return (uid != DBNull.Value) ? Context.GetObjectFromTable<FinancialCenter>(uid, ObjectContext.LoadRules.Preferred) : null; });
            }
            set 
            { 
                // Uses the same column mapping as the FinancialCenter setter, so setting either
                // property changes the same FinancialCenterUid value.
                this.SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }

        #endregion

        /// <summary>
        /// Gets the ARContextSuperbill Relation
        /// </summary>
        public ARContextRelation ARContextSuperbill
        {
            get
            {
                // Always returns the instance created in the constructor; it never returns null
                // once construction has finished.
                return _ARContextSuperbill;
            }
        }


        #region Methods

        /// <summary>
        ///  Checks whether a property is DBNull in the database
        /// </summary>
        /// <param name="propName">Assumed the name of any of the columns in the entity including extended properties</param>
        /// <returns>True if the value of the property is DBNull; False otherwise</returns>
        public override Boolean IsDBNullValue(String propName)
        {
            // The whole switch runs under a read lock on this entity's table, so the answer
            // reflects one consistent row state.
            return EntityObjectLockExtension.PerformUsingReadLock<Boolean>(Context.EntityObjectLock, emap.TableName, () =>
            {
                // Names must match column names exactly, with case-sensitive string comparison.
                // Relation names such as FinancialCenter, and any other unknown name, fall through
                // to the default branch.
                switch (propName)
                {
                    case "SuperbillUid":
                        return Row["SuperbillUid"] == DBNull.Value;
                    case "ExternalID":
                        return Row["ExternalID"] == DBNull.Value;
                    case "PatientUid":
                        return Row["PatientUid"] == DBNull.Value;
                    case "RenderingProviderUid":
                        return Row["RenderingProviderUid"] == DBNull.Value;
                    case "ClaimingProviderUid":
                        return Row["ClaimingProviderUid"] == DBNull.Value;
                    case "SuperbillStatusUid":
                        return Row["SuperbillStatusUid"] == DBNull.Value;
                    case "ServiceDateStart":
                        return Row["ServiceDateStart"] == DBNull.Value;
                    case "ServiceDateEnd":
                        return Row["ServiceDateEnd"] == DBNull.Value;
                    case "TotalCharge":
                        return Row["TotalCharge"] == DBNull.Value;
                    case "FirstFiledDate":
                        return Row["FirstFiledDate"] == DBNull.Value;
                    case "LastFiledDate":
                        return Row["LastFiledDate"] == DBNull.Value;
                    case "ServiceSiteUid":
                        return Row["ServiceSiteUid"] == DBNull.Value;
                    case "PatientName":
                        return Row["PatientName"] == DBNull.Value;
                    case "RenderingProviderName":
                        return Row["RenderingProviderName"] == DBNull.Value;
                    case "ClaimingProviderName":
                        return Row["ClaimingProviderName"] == DBNull.Value;
                    case "ReferingProviderName":
                        return Row["ReferingProviderName"] == DBNull.Value;
                    case "SuperbillStatusName":
                        return Row["SuperbillStatusName"] == DBNull.Value;
                    case "ServiceSiteName":
                        return Row["ServiceSiteName"] == DBNull.Value;
                    case "AccountUid":
                        return Row["AccountUid"] == DBNull.Value;
                    case "VisitUid":
                        return Row["VisitUid"] == DBNull.Value;
                    case "VisitDate":
                        return Row["VisitDate"] == DBNull.Value;
                    case "VisitIsCompleted":
                        return Row["VisitIsCompleted"] == DBNull.Value;
                    case "ClaimPaper":
                        return Row["ClaimPaper"] == DBNull.Value;
                    case "LastModifiedByUid":
                        return Row["LastModifiedByUid"] == DBNull.Value;
                    case "IsPosted":
                        return Row["IsPosted"] == DBNull.Value;
                    case "FinancialCenterUid":
                        return Row["FinancialCenterUid"] == DBNull.Value;
                    case "FinancialCenterName":
                        return Row["FinancialCenterName"] == DBNull.Value;
                    case "InsuranceOrder":
                        return Row["InsuranceOrder"] == DBNull.Value;
                    case "MaxPostingDate":
                        return Row["MaxPostingDate"] == DBNull.Value;
                    case "MinPostingDate":
                        return Row["MinPostingDate"] == DBNull.Value;
                    case "ABN":
                        return Row["ABN"] == DBNull.Value;
                    case "InsuranceLevelName":
                        return Row["InsuranceLevelName"] == DBNull.Value;
                    case "AccountResponsiblePartyUid":
                        return Row["AccountResponsiblePartyUid"] == DBNull.Value;
                    case "AccountResponsiblePartyName":
                        return Row["AccountResponsiblePartyName"] == DBNull.Value;
                    case "ValidationErrors":
                        return Row["ValidationErrors"] == DBNull.Value;
                    case "Errors":
                        return Row["Errors"] == DBNull.Value;
                    case "Warnings":
                        return Row["Warnings"] == DBNull.Value;
                    case "Notes":
                        return Row["Notes"] == DBNull.Value;
                    case "LockUid":
                        return Row["LockUid"] == DBNull.Value;
                    case "LockedByUserName":
                        return Row["LockedByUserName"] == DBNull.Value;
                    case "LockedByHostName":
                        return Row["LockedByHostName"] == DBNull.Value;
                    case "LockedDate":
                        return Row["LockedDate"] == DBNull.Value;
                    case "LockedDateStart":
                        return Row["LockedDateStart"] == DBNull.Value;
                    case "ArpTotalAuthorizationAmount":
                        return Row["ArpTotalAuthorizationAmount"] == DBNull.Value;
                    case "LiabilityBalance":
                        return Row["LiabilityBalance"] == DBNull.Value;
                    case "AssignedLiabilityBalance":
                        return Row["AssignedLiabilityBalance"] == DBNull.Value;
                    case "LastFollowupModifiedByUid":
                        return Row["LastFollowupModifiedByUid"] == DBNull.Value;
                    case "LastFollowupModifiedDate":
                        return Row["LastFollowupModifiedDate"] == DBNull.Value;
                    case "LastFollowupByUser":
                        return Row["LastFollowupByUser"] == DBNull.Value;
                    case "LastFollowupAll":
                        return Row["LastFollowupAll"] == DBNull.Value;
                    case "MaxFollowupModifiedDate":
                        return Row["MaxFollowupModifiedDate"] == DBNull.Value;
                    case "SuperbillProcedureCount":
                        return Row["SuperbillProcedureCount"] == DBNull.Value;
                    case "TotalPayment":
                        return Row["TotalPayment"] == DBNull.Value;
                    case "EligibilityStatusCode":
                        return Row["EligibilityStatusCode"] == DBNull.Value;
                    // Any name not listed is reported as not null, rather than throwing an
                    // exception.
                    default:
                        return false;
                }
            });
        }

        /// <summary>
        /// This property checks if all required values in the entity are not null.
        /// </summary>
        public override bool IsComplete
        {
            // Only these thirteen columns count as required. Columns such as RenderingProviderUid,
            // VisitUid and FinancialCenterUid may be DBNull and the row is still complete.
            get
            {
                // The chain of && checks stops at the first DBNull column, so the result is false
                // as soon as one required column is missing.
                return Row["SuperbillUid"] != DBNull.Value && Row["PatientUid"] != DBNull.Value && Row["SuperbillStatusUid"] != DBNull.Value && Row["ServiceDateStart"] != DBNull.Value && Row["ServiceDateEnd"] != DBNull.Value && Row["SuperbillStatusName"] != DBNull.Value && Row["AccountUid"] != DBNull.Value && Row["ClaimPaper"] != DBNull.Value && Row["IsPosted"] != DBNull.Value && Row["ABN"] != DBNull.Value && Row["InsuranceLevelName"] != DBNull.Value && Row["AccountResponsiblePartyUid"] != DBNull.Value && Row["ValidationErrors"] != DBNull.Value ;
            }
       }


        /// <summary>
        /// Gets the value of a property
        /// </summary>
        /// <param name="propName">The name of the property (assumed to be the name of a column in the entity or its relation or the specified extended properties)</param>
        /// <returns>Returns the value of the property</returns>
        public override object GetProperty(string propName)
        {
            // Unlike IsDBNullValue, this method handles the FinancialCenter relation. Any other
            // name not listed is passed to the base class.
            switch (propName)
            {
                case "SuperbillUid":
                    // Guid columns such as this one go straight to their typed getter with no
                    // DBNull check, so they never come back as null from this method.
                    return SuperbillUid;

                case "ExternalID":
                    // Nullable columns are checked for DBNull first and give a plain null.
                    // Otherwise the typed value is returned, boxed as an object.
                    return (Row["ExternalID"] != DBNull.Value)?(object)ExternalID : null;

                case "PatientUid":
                    return PatientUid;

                case "RenderingProviderUid":
                    return RenderingProviderUid;

                case "ClaimingProviderUid":
                    return ClaimingProviderUid;

                case "SuperbillStatusUid":
                    return SuperbillStatusUid;

                case "ServiceDateStart":
                    return (Row["ServiceDateStart"] != DBNull.Value)?(object)ServiceDateStart : null;

                case "ServiceDateEnd":
                    return (Row["ServiceDateEnd"] != DBNull.Value)?(object)ServiceDateEnd : null;

                case "TotalCharge":
                    return (Row["TotalCharge"] != DBNull.Value)?(object)TotalCharge : null;

                case "FirstFiledDate":
                    return (Row["FirstFiledDate"] != DBNull.Value)?(object)FirstFiledDate : null;

                case "LastFiledDate":
                    return (Row["LastFiledDate"] != DBNull.Value)?(object)LastFiledDate : null;

                case "ServiceSiteUid":
                    return ServiceSiteUid;

                case "PatientName":
                    return (Row["PatientName"] != DBNull.Value)?(object)PatientName : null;

                case "RenderingProviderName":
                    return (Row["RenderingProviderName"] != DBNull.Value)?(object)RenderingProviderName : null;

                case "ClaimingProviderName":
                    return (Row["ClaimingProviderName"] != DBNull.Value)?(object)ClaimingProviderName : null;

                case "ReferingProviderName":
                    return (Row["ReferingProviderName"] != DBNull.Value)?(object)ReferingProviderName : null;

                case "SuperbillStatusName":
                    return (Row["SuperbillStatusName"] != DBNull.Value)?(object)SuperbillStatusName : null;

                case "ServiceSiteName":
                    return (Row["ServiceSiteName"] != DBNull.Value)?(object)ServiceSiteName : null;

                case "AccountUid":
                    return AccountUid;

                case "VisitUid":
                    return VisitUid;

                case "VisitDate":
                    return (Row["VisitDate"] != DBNull.Value)?(object)VisitDate : null;

                case "VisitIsCompleted":
                    return (Row["VisitIsCompleted"] != DBNull.Value)?(object)VisitIsCompleted : null;

                case "ClaimPaper":
                    return (Row["ClaimPaper"] != DBNull.Value)?(object)ClaimPaper : null;

                case "LastModifiedByUid":
                    return LastModifiedByUid;

                case "IsPosted":
                    return (Row["IsPosted"] != DBNull.Value)?(object)IsPosted : null;

                case "FinancialCenterUid":
                    return FinancialCenterUid;

                case "FinancialCenterName":
                    return (Row["FinancialCenterName"] != DBNull.Value)?(object)FinancialCenterName : null;

                case "InsuranceOrder":
                    return (Row["InsuranceOrder"] != DBNull.Value)?(object)InsuranceOrder : null;

                case "MaxPostingDate":
                    return (Row["MaxPostingDate"] != DBNull.Value)?(object)MaxPostingDate : null;

                case "MinPostingDate":
                    return (Row["MinPostingDate"] != DBNull.Value)?(object)MinPostingDate : null;

                case "ABN":
                    return (Row["ABN"] != DBNull.Value)?(object)ABN : null;

                case "InsuranceLevelName":
                    return (Row["InsuranceLevelName"] != DBNull.Value)?(object)InsuranceLevelName : null;

                case "AccountResponsiblePartyUid":
                    return AccountResponsiblePartyUid;

                case "AccountResponsiblePartyName":
                    return (Row["AccountResponsiblePartyName"] != DBNull.Value)?(object)AccountResponsiblePartyName : null;

                case "ValidationErrors":
                    return (Row["ValidationErrors"] != DBNull.Value)?(object)ValidationErrors : null;

                case "Errors":
                    return (Row["Errors"] != DBNull.Value)?(object)Errors : null;

                case "Warnings":
                    return (Row["Warnings"] != DBNull.Value)?(object)Warnings : null;

                case "Notes":
                    return (Row["Notes"] != DBNull.Value)?(object)Notes : null;

                case "LockUid":
                    return LockUid;

                case "LockedByUserName":
                    return (Row["LockedByUserName"] != DBNull.Value)?(object)LockedByUserName : null;

                case "LockedByHostName":
                    return (Row["LockedByHostName"] != DBNull.Value)?(object)LockedByHostName : null;

                case "LockedDate":
                    // This returns LockedDate, so the value is in local time except for a stored
                    // MinValue. The same applies to the other DateTime cases below.
                    return (Row["LockedDate"] != DBNull.Value)?(object)LockedDate : null;

                case "LockedDateStart":
                    return (Row["LockedDateStart"] != DBNull.Value)?(object)LockedDateStart : null;

                case "ArpTotalAuthorizationAmount":
                    return (Row["ArpTotalAuthorizationAmount"] != DBNull.Value)?(object)ArpTotalAuthorizationAmount : null;

                case "LiabilityBalance":
                    return (Row["LiabilityBalance"] != DBNull.Value)?(object)LiabilityBalance : null;

                case "AssignedLiabilityBalance":
                    return (Row["AssignedLiabilityBalance"] != DBNull.Value)?(object)AssignedLiabilityBalance : null;

                case "LastFollowupModifiedByUid":
                    return LastFollowupModifiedByUid;

                case "LastFollowupModifiedDate":
                    return (Row["LastFollowupModifiedDate"] != DBNull.Value)?(object)LastFollowupModifiedDate : null;

                case "LastFollowupByUser":
                    return (Row["LastFollowupByUser"] != DBNull.Value)?(object)LastFollowupByUser : null;

                case "LastFollowupAll":
                    return (Row["LastFollowupAll"] != DBNull.Value)?(object)LastFollowupAll : null;

                case "MaxFollowupModifiedDate":
                    return (Row["MaxFollowupModifiedDate"] != DBNull.Value)?(object)MaxFollowupModifiedDate : null;

                case "SuperbillProcedureCount":
                    return (Row["SuperbillProcedureCount"] != DBNull.Value)?(object)SuperbillProcedureCount : null;

                case "TotalPayment":
                    return (Row["TotalPayment"] != DBNull.Value)?(object)TotalPayment : null;

                case "EligibilityStatusCode":
                    return (Row["EligibilityStatusCode"] != DBNull.Value)?(object)EligibilityStatusCode : null;

                case "FinancialCenter":
                    // Returns the related object, or null when FinancialCenterUid is DBNull. The
                    // uid itself is available through the "FinancialCenterUid" case.
                    return FinancialCenter;
            }
            // Reached only for names without a case above, including extended properties; those
            // are handled by the base class.
            return base.GetProperty(propName);
         }
        #endregion
    }
}
