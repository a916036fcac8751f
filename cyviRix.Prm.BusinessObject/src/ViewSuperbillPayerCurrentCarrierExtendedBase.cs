/*
 * Wraps one DataRow of a superbill payer view and exposes its columns as typed properties. The row
 * covers the superbill, patient, providers, account, current insurance carrier and plan, claim
 * format and clearing house, balances, payments and follow-up figures. Each column getter reads
 * its cell through GetRowValue, and the nullable companions take the context's EntityObjectLock
 * read lock keyed by emap.TableName, test the raw cell for DBNull and then return null or defer to
 * the typed getter. IsDBNullValue and GetProperty give access to the same columns by string name,
 * and IsComplete checks ten required cells. The constructor registers the FinancialCenter and
 * AccountType relations, which the related-object properties use together with the
 * FinancialCenterUid and AccountTypeUid cells.
 */
using Neo.Core;
using Neo.Framework;
using System;
using System.Data;
using System.Linq.Expressions;
using System.Reflection;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Keeps the whole class out of code-coverage measurement, so its many repetitive accessors
    /// count neither for nor against coverage figures.
    /// </summary>
    [
        System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()
    ]
    public class ViewSuperbillPayerCurrentCarrierExtendedBase : EntityObject<ViewSuperbillPayerCurrentCarrierExtended>
    {
        /// <summary>
        /// Hands the row and context to the EntityObject base, which supplies the Row, Context and
        /// emap members that every accessor in this class reads. Relations are registered after the
        /// base call, so they exist before any related-object property is used.
        /// </summary>
        public ViewSuperbillPayerCurrentCarrierExtendedBase(DataRow aRow, ObjectContext aContext)
            : base(aRow,aContext)
        {
            var tHack_Call_GetIsCreated = this.IsCreated;
            // Registers relation metadata under the name FinancialCenter; the FinancialCenter
            // getter resolves its object through GetRelatedObject with that name and the raw
            // FinancialCenterUid cell.
            this.AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));
            // Registers relation metadata under the name AccountType; it pairs with the
            // AccountType and AccountTypePreferred properties, which locate the related row
            // through the AccountTypeUid cell.
            this.AddRelation("AccountType", EntityMap.GetRelationInfo("AccountType"));
        }

		#region Properties 

        #region Mapped Columns

        /// <summary>
        /// Every mapped column below is read through GetRowValue with its column name and a flag.
        /// Only SuperbillStatusName, ClaimPaper, IsPosted and InsuranceLevelName pass true, and all
        /// four are among the cells IsComplete requires. A column name string here must match the
        /// DataRow column and the matching cases in IsDBNullValue and GetProperty; renaming one
        /// without the others breaks name-based access.
        /// </summary>
        public virtual System.Guid ViewSuperbillPayerCurrentCarrierExtendedUid { get { return GetRowValue<System.Guid>("ViewSuperbillPayerCurrentCarrierExtendedUid", false); } }

        /// <summary>
        /// The ExternalId to identify the claim. SI-1962
        /// </summary>
        public virtual string ExternalID { get { return GetRowValue<string>("ExternalID", false); } }

        /// <summary>
        /// SuperbillUid is one of the ten cells IsComplete requires. GetProperty returns Guid
        /// columns like this one straight from the getter, with no DBNull check first.
        /// </summary>
        public virtual System.Guid SuperbillUid { get { return GetRowValue<System.Guid>("SuperbillUid", false); } }

        /// <summary>
        /// PatientUid is also required by IsComplete.
        /// </summary>
        public virtual System.Guid PatientUid { get { return GetRowValue<System.Guid>("PatientUid", false); } }

        /// <summary>
        /// RenderingProviderUid is not required by IsComplete, so a complete row may still lack it;
        /// IsDBNullValue("RenderingProviderUid") is the way to tell.
        /// </summary>
        public virtual System.Guid RenderingProviderUid { get { return GetRowValue<System.Guid>("RenderingProviderUid", false); } }

        /// <summary>
        /// ClaimingProviderUid pairs with ClaimingProviderName further down; the two are separate
        /// columns and are read independently.
        /// </summary>
        public virtual System.Guid ClaimingProviderUid { get { return GetRowValue<System.Guid>("ClaimingProviderUid", false); } }

        /// <summary>
        /// Required by IsComplete, together with the SuperbillStatusName text that is read with the
        /// true flag.
        /// </summary>
        public virtual System.Guid SuperbillStatusUid { get { return GetRowValue<System.Guid>("SuperbillStatusUid", false); } }

        /// <summary>
        /// ServiceDateStart and ServiceDateEnd are both required by IsComplete. For a DBNull cell,
        /// GetProperty returns null instead of calling this getter.
        /// </summary>
        public virtual NeoDate ServiceDateStart { get { return GetRowValue<NeoDate>("ServiceDateStart", false); } }

        public virtual NeoDate ServiceDateEnd { get { return GetRowValue<NeoDate>("ServiceDateEnd", false); } }

        /// <summary>
        /// Date columns have no nullable companion. A caller that must tell a missing filed date
        /// apart from a real one uses IsDBNullValue("FirstFiledDate") or
        /// GetProperty("FirstFiledDate"), which returns null.
        /// </summary>
        public virtual NeoDate FirstFiledDate { get { return GetRowValue<NeoDate>("FirstFiledDate", false); } }

        /// <summary>
        /// Same reading path as FirstFiledDate; neither filed date is required by IsComplete.
        /// </summary>
        public virtual NeoDate LastFiledDate { get { return GetRowValue<NeoDate>("LastFiledDate", false); } }

        /// <summary>
        /// SI-1962.
        /// </summary>
        public virtual System.Guid ServiceSiteUid { get { return GetRowValue<System.Guid>("ServiceSiteUid", false); } }

        /// <summary>
        /// String columns also have no companion property. GetProperty maps a DBNull cell to null
        /// before it reaches getters like this one.
        /// </summary>
        public virtual string PatientName { get { return GetRowValue<string>("PatientName", false); } }

        public virtual string RenderingProviderName { get { return GetRowValue<string>("RenderingProviderName", false); } }

        /// <summary>
        /// Read independently of ClaimingProviderUid; a row can carry one without the other.
        /// </summary>
        public virtual string ClaimingProviderName { get { return GetRowValue<string>("ClaimingProviderName", false); } }

        /// <summary>
        /// One of the four columns read with the true flag. It is also required by IsComplete, so a
        /// complete row always has a value here.
        /// </summary>
        public virtual string SuperbillStatusName { get { return GetRowValue<string>("SuperbillStatusName", true); } }

        /// <summary>
        /// SI-1962.
        /// </summary>
        public virtual string ServiceSiteName { get { return GetRowValue<string>("ServiceSiteName", false); } }

        /// <summary>
        /// AccountUid is required by IsComplete. AccountName further down is a separate text column
        /// that is not required.
        /// </summary>
        public virtual System.Guid AccountUid { get { return GetRowValue<System.Guid>("AccountUid", false); } }

        public virtual System.Guid VisitUid { get { return GetRowValue<System.Guid>("VisitUid", false); } }

        /// <summary>
        /// VisitDate is optional; GetProperty returns null when the cell is DBNull.
        /// </summary>
        public virtual NeoDate VisitDate { get { return GetRowValue<NeoDate>("VisitDate", false); } }

        /// <summary>
        /// ClaimPaper is read with the true flag and is required by IsComplete. Unlike most bool
        /// columns it has no ClaimPaperNull companion, so a tri-state reading goes through
        /// IsDBNullValue or GetProperty.
        /// </summary>
        public virtual bool ClaimPaper { get { return GetRowValue<bool>("ClaimPaper", true); } }

        public virtual System.Guid LastModifiedByUid { get { return GetRowValue<System.Guid>("LastModifiedByUid", false); } }

        /// <summary>
        /// The plain getter yields a decimal even when the cell is empty. Use TotalChargeNull when
        /// a missing charge must differ from a real amount.
        /// </summary>
        public virtual decimal TotalCharge { get { return GetRowValue<decimal>("TotalCharge", false); } }

        /// <summary>
        /// Every *Null companion follows the same pattern. Example: a DBNull TotalCharge cell gives
        /// null here, while a cell holding 125.50 gives 125.50 by way of the TotalCharge getter.
        /// </summary>
        public virtual decimal? TotalChargeNull
        {
            get
            {
                // The DBNull test and the typed read run inside a single read-lock call on this
                // entity's table, so they are not split across two separate lock holds.
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate ()
                {
                    object tVal;
                    // The raw cell is compared with DBNull.Value before the typed getter is
                    // touched, so a missing value becomes null instead of whatever GetRowValue
                    // produces for an empty cell.
                    if ((tVal = Row["TotalCharge"]) == DBNull.Value) return null;

                    // Reached only when the cell holds data; the decimal is lifted to decimal? on
                    // return.
                    return TotalCharge;
                });
            }
        }

        /// <summary>
        /// IsPosted is read with the true flag and is required by IsComplete. Like ClaimPaper, it
        /// has no nullable companion.
        /// </summary>
        public virtual bool IsPosted { get { return GetRowValue<bool>("IsPosted", true); } }

        /// <summary>
        /// The FinancialCenter and FinancialCenterPreferred properties read this same cell raw to
        /// locate the related object, rather than going through this getter.
        /// </summary>
        public virtual System.Guid FinancialCenterUid { get { return GetRowValue<System.Guid>("FinancialCenterUid", false); } }

        public virtual string AccountName { get { return GetRowValue<string>("AccountName", false); } }

        /// <summary>
        /// The plain int getter cannot show absence; InsuranceOrderNull can.
        /// </summary>
        public virtual int InsuranceOrder { get { return GetRowValue<int>("InsuranceOrder", false); } }

        /// <summary>
        /// Example: an InsuranceOrder cell holding 2 gives 2, and a DBNull cell gives null.
        /// GetProperty("InsuranceOrder") returns the same null or a boxed int.
        /// </summary>
        public virtual int? InsuranceOrderNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["InsuranceOrder"]) == DBNull.Value) return null;

                    return InsuranceOrder;
                });
            }
        }

        /// <summary>
        /// InsuredPersonUid and InsuredCorporationUid are separate Guid columns, and either may be
        /// empty in a given row; InsuredName is read independently of both.
        /// </summary>
        public virtual System.Guid InsuredPersonUid { get { return GetRowValue<System.Guid>("InsuredPersonUid", false); } }

        public virtual System.Guid InsuredCorporationUid { get { return GetRowValue<System.Guid>("InsuredCorporationUid", false); } }

        public virtual string InsuredName { get { return GetRowValue<string>("InsuredName", false); } }

        /// <summary>
        /// Insured authorized the assignment and release of benefits. E.g.: the patient authorizes the plan to send the benefits to the rendering provider for a service, at the time of service not all plans are authorized to assign and release plans may require this authorization. SI-2177.
        /// </summary>
        public virtual bool AuthorizeAssignment { get { return GetRowValue<bool>("AuthorizeAssignment", false); } }

        /// <summary>
        /// Three-state view of the flag: null when the cell is DBNull, otherwise true or false from
        /// AuthorizeAssignment. Use it when an unanswered authorization must not read as false.
        /// </summary>
        public virtual bool? AuthorizeAssignmentNull
        {
            get
            {
                // The same lock-check-read sequence as TotalChargeNull, typed as bool?.
                return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["AuthorizeAssignment"]) == DBNull.Value) return null;

                    return AuthorizeAssignment;
                });
            }
        }

        /// <summary>
        /// Member and group IDs are plain strings; GetProperty returns null for a DBNull cell.
        /// </summary>
        public virtual string PlanMemberID { get { return GetRowValue<string>("PlanMemberID", false); } }

        public virtual string PlanGroupID { get { return GetRowValue<string>("PlanGroupID", false); } }

        /// <summary>
        /// Guid columns such as InsuranceCarrierUid go through GetRowValue in both the getter and
        /// GetProperty, with no DBNull-to-null mapping.
        /// </summary>
        public virtual System.Guid InsuranceCarrierUid { get { return GetRowValue<System.Guid>("InsuranceCarrierUid", false); } }

        /// <summary>
        /// SI-2017.
        /// </summary>
        public virtual System.Guid InsurancePlanUid { get { return GetRowValue<System.Guid>("InsurancePlanUid", false); } }

        /// <summary>
        /// Text columns for the plan and payer are read independently of the Guid columns beside
        /// them.
        /// </summary>
        public virtual string InsurancePlanName { get { return GetRowValue<string>("InsurancePlanName", false); } }

        public virtual string PayerName { get { return GetRowValue<string>("PayerName", false); } }

        /// <summary>
        /// SI-2017.
        /// </summary>
        public virtual string InsuranceLevelName { get { return GetRowValue<string>("InsuranceLevelName", true); } }

        /// <summary>
        /// Capitated comes as a plain bool plus a tri-state companion, in the same way as
        /// AuthorizeAssignment.
        /// </summary>
        public virtual bool Capitated { get { return GetRowValue<bool>("Capitated", false); } }

        /// <summary>
        /// Example: a DBNull Capitated cell gives null, a cell holding true gives true.
        /// </summary>
        public virtual bool? CapitatedNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["Capitated"]) == DBNull.Value) return null;

                    return Capitated;
                });
            }
        }

        /// <summary>
        /// Errors and Warnings are int counts with companions that turn an empty cell into null.
        /// </summary>
        public virtual int Errors { get { return GetRowValue<int>("Errors", false); } }

        /// <summary>
        /// Example: an Errors cell holding 3 gives 3, and a DBNull cell gives null.
        /// GetProperty("Errors") follows the same rule and boxes the int.
        /// </summary>
        public virtual int? ErrorsNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["Errors"]) == DBNull.Value) return null;

                    return Errors;
                });
            }
        }

        /// <summary>
        /// Read in the same way as Errors.
        /// </summary>
        public virtual int Warnings { get { return GetRowValue<int>("Warnings", false); } }

        /// <summary>
        /// The same pattern as ErrorsNull, for the Warnings cell.
        /// </summary>
        public virtual int? WarningsNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<int?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["Warnings"]) == DBNull.Value) return null;

                    return Warnings;
                });
            }
        }

        /// <summary>
        /// The claim format, clearing house and format type each come as a Guid column plus a text
        /// column; the pairs are read separately, and GetProperty returns the Guid halves without a
        /// DBNull check.
        /// </summary>
        public virtual System.Guid ClaimFormatUid { get { return GetRowValue<System.Guid>("ClaimFormatUid", false); } }

        public virtual System.Guid ClaimClearingHouseUid { get { return GetRowValue<System.Guid>("ClaimClearingHouseUid", false); } }

        public virtual string ClaimClearingHouse { get { return GetRowValue<string>("ClaimClearingHouse", false); } }

        public virtual string ClaimFormat { get { return GetRowValue<string>("ClaimFormat", false); } }

        public virtual System.Guid ClaimFormatTypeUid { get { return GetRowValue<System.Guid>("ClaimFormatTypeUid", false); } }

        /// <summary>
        /// The text name of the format type; null through GetProperty when the cell is empty.
        /// </summary>
        public virtual string ClaimFormatType { get { return GetRowValue<string>("ClaimFormatType", false); } }

        /// <summary>
        /// The plain getter cannot show absence; ClaimFormatTypeIsPaperNull gives null for an empty
        /// cell.
        /// </summary>
        public virtual bool ClaimFormatTypeIsPaper { get { return GetRowValue<bool>("ClaimFormatTypeIsPaper", false); } }

        /// <summary>
        /// The same lock-check-read pattern, typed as bool?.
        /// </summary>
        public virtual bool? ClaimFormatTypeIsPaperNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["ClaimFormatTypeIsPaper"]) == DBNull.Value) return null;

                    return ClaimFormatTypeIsPaper;
                });
            }
        }

        /// <summary>
        /// PatientResponsibility, InsuranceResponsibility and TotalLiability are separate decimal
        /// columns read as stored; this class computes none of them from the others.
        /// </summary>
        public virtual decimal PatientResponsibility { get { return GetRowValue<decimal>("PatientResponsibility", false); } }

        /// <summary>
        /// Example: a cell holding 40.00 gives 40.00, and a DBNull cell gives null.
        /// </summary>
        public virtual decimal? PatientResponsibilityNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["PatientResponsibility"]) == DBNull.Value) return null;

                    return PatientResponsibility;
                });
            }
        }

        /// <summary>
        /// Read independently of PatientResponsibility.
        /// </summary>
        public virtual decimal InsuranceResponsibility { get { return GetRowValue<decimal>("InsuranceResponsibility", false); } }

        /// <summary>
        /// The same pattern as PatientResponsibilityNull, for the InsuranceResponsibility cell.
        /// </summary>
        public virtual decimal? InsuranceResponsibilityNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["InsuranceResponsibility"]) == DBNull.Value) return null;

                    return InsuranceResponsibility;
                });
            }
        }

        /// <summary>
        /// Read directly from its own cell, not summed here.
        /// </summary>
        public virtual decimal TotalLiability { get { return GetRowValue<decimal>("TotalLiability", false); } }

        /// <summary>
        /// Returns null only when the TotalLiability cell itself is DBNull.
        /// </summary>
        public virtual decimal? TotalLiabilityNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["TotalLiability"]) == DBNull.Value) return null;

                    return TotalLiability;
                });
            }
        }

        /// <summary>
        /// The payment amount and LastInsurancePaymentDate are separate cells, so one may be
        /// present without the other.
        /// </summary>
        public virtual decimal LastInsurancePayment { get { return GetRowValue<decimal>("LastInsurancePayment", false); } }

        /// <summary>
        /// The same lock-check-read pattern for the last insurance payment amount.
        /// </summary>
        public virtual decimal? LastInsurancePaymentNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["LastInsurancePayment"]) == DBNull.Value) return null;

                    return LastInsurancePayment;
                });
            }
        }

        /// <summary>
        /// Date of the last insurance payment; it has no companion, so use IsDBNullValue or
        /// GetProperty to detect absence.
        /// </summary>
        public virtual NeoDate LastInsurancePaymentDate { get { return GetRowValue<NeoDate>("LastInsurancePaymentDate", false); } }

        /// <summary>
        /// Amount and date of the last patient payment mirror the insurance pair above.
        /// </summary>
        public virtual decimal LastPatientPayment { get { return GetRowValue<decimal>("LastPatientPayment", false); } }

        /// <summary>
        /// The same pattern as LastInsurancePaymentNull.
        /// </summary>
        public virtual decimal? LastPatientPaymentNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<decimal?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["LastPatientPayment"]) == DBNull.Value) return null;

                    return LastPatientPayment;
                });
            }
        }

        /// <summary>
        /// No companion; GetProperty returns null for an empty cell.
        /// </summary>
        public virtual NeoDate LastPatientPaymentDate { get { return GetRowValue<NeoDate>("LastPatientPaymentDate", false); } }

        /// <summary>
        /// Insurance for which the current balance is calculated. SI-2017.
        /// </summary>
        public virtual System.Guid PrimaryInsurancePlanUid { get { return GetRowValue<System.Guid>("PrimaryInsurancePlanUid", false); } }

        /// <summary>
        /// Insurance for which the current balance is calculated. SI-2017.
        /// </summary>
        public virtual string PrimaryInsurancePlan { get { return GetRowValue<string>("PrimaryInsurancePlan", false); } }

        /// <summary>
        /// The AccountType and AccountTypePreferred properties read this cell raw to find the
        /// related ListAccountType.
        /// </summary>
        public virtual System.Guid AccountTypeUid { get { return GetRowValue<System.Guid>("AccountTypeUid", false); } }

        /// <summary>
        /// Free-text column; GetProperty returns null for a DBNull cell.
        /// </summary>
        public virtual string Notes { get { return GetRowValue<string>("Notes", false); } }

        /// <summary>
        /// SI-3661. SI-3777.
        /// </summary>
        public virtual System.Guid ARBatchUid { get { return GetRowValue<System.Guid>("ARBatchUid", false); } }

        /// <summary>
        /// SI-4372.
        /// </summary>
        public virtual System.Guid ClaimFormLayoutUid { get { return GetRowValue<System.Guid>("ClaimFormLayoutUid", false); } }

        /// <summary>
        /// SI-4372.
        /// </summary>
        public virtual string ClaimFormLayout { get { return GetRowValue<string>("ClaimFormLayout", false); } }

        /// <summary>
        /// Indicates the insurance plan is no longer active for reference purpose. SI-4509.
        /// </summary>
        public virtual bool Inactive { get { return GetRowValue<bool>("Inactive", false); } }

        /// <summary>
        /// Indicates the insurance plan is no longer active for reference purpose. SI-4509.
        /// </summary>
        public virtual bool? InactiveNull
        {
            // The same lock-check-read pattern as the other bool companions, giving null for an
            // empty Inactive cell.
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["Inactive"]) == DBNull.Value) return null;

                    return Inactive;
                });
            }
        }

        /// <summary>
        /// SI-4061 - AR Dashboard.
        /// </summary>
        public virtual bool ARLocked { get { return GetRowValue<bool>("ARLocked", false); } }

        /// <summary>
        /// SI-4061 - AR Dashboard.
        /// </summary>
        public virtual bool? ARLockedNull
        {
            // Tri-state view of ARLocked; null means the cell holds no value, which differs from
            // false.
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<bool?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["ARLocked"]) == DBNull.Value) return null;

                    return ARLocked;
                });
            }
        }

        /// <summary>
        /// last followup modified by user.
        /// </summary>
        public virtual System.Guid LastFollowupModifiedByUid { get { return GetRowValue<System.Guid>("LastFollowupModifiedByUid", false); } }

        /// <summary>
        /// The stored value is passed through ToLocalTime, which treats Utc and Unspecified kinds
        /// as UTC. Example: 14:00 comes back as 09:00 on a machine at UTC−5. A DateTime.MinValue
        /// result is returned unconverted, so callers can still compare it with MinValue without
        /// the local offset shifting it.
        /// </summary>
        public virtual System.DateTime LastFollowupModifiedDate { get { DateTime utcTime = GetRowValue<System.DateTime>("LastFollowupModifiedDate", false); if (utcTime != DateTime.MinValue) return utcTime.ToLocalTime(); else return utcTime; } }

        /// <summary>
        /// Separates an empty cell (null) from a stored value. A non-null result has already passed
        /// through the local-time conversion in LastFollowupModifiedDate.
        /// </summary>
        public virtual System.DateTime? LastFollowupModifiedDateNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["LastFollowupModifiedDate"]) == DBNull.Value) return null;

                    return LastFollowupModifiedDate;
                });
            }
        }

        /// <summary>
        /// LastFollowupByUser and LastFollowupAll are long columns, each with a companion that
        /// gives null for an empty cell.
        /// </summary>
        public virtual long LastFollowupByUser { get { return GetRowValue<long>("LastFollowupByUser", false); } }

        /// <summary>
        /// Example: a cell holding 7 gives 7, and a DBNull cell gives null.
        /// </summary>
        public virtual long? LastFollowupByUserNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<long?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["LastFollowupByUser"]) == DBNull.Value) return null;

                    return LastFollowupByUser;
                });
            }
        }

        /// <summary>
        /// Read independently of LastFollowupByUser.
        /// </summary>
        public virtual long LastFollowupAll { get { return GetRowValue<long>("LastFollowupAll", false); } }

        /// <summary>
        /// The same pattern as LastFollowupByUserNull, typed as long?.
        /// </summary>
        public virtual long? LastFollowupAllNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<long?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["LastFollowupAll"]) == DBNull.Value) return null;

                    return LastFollowupAll;
                });
            }
        }

        /// <summary>
        /// Same conversion as LastFollowupModifiedDate: values other than DateTime.MinValue are
        /// shifted from UTC to local time.
        /// </summary>
        public virtual System.DateTime MaxFollowupModifiedDate { get { DateTime utcTime = GetRowValue<System.DateTime>("MaxFollowupModifiedDate", false); if (utcTime != DateTime.MinValue) return utcTime.ToLocalTime(); else return utcTime; } }

        /// <summary>
        /// Null for an empty cell; otherwise the local-time value from MaxFollowupModifiedDate.
        /// </summary>
        public virtual System.DateTime? MaxFollowupModifiedDateNull
        {
            get
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock<System.DateTime?>(emap.TableName, delegate ()
                {
                    object tVal;
                    if ((tVal = Row["MaxFollowupModifiedDate"]) == DBNull.Value) return null;

                    return MaxFollowupModifiedDate;
                });
            }
        }
        #endregion

        #region Related Objects
        /// <summary>
        /// Resolves the related FinancialCenter through the relation registered in the constructor.
        /// Only the raw cell read happens under the read lock; the object lookup runs after the
        /// lock call returns.
        /// </summary>
        public virtual FinancialCenter FinancialCenter
        {
            get
            {
                object tUid;
                // The raw cell is used instead of FinancialCenterUid so that an empty cell can be
                // detected, and then the getter returns null without calling GetRelatedObject.
                if ((tUid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["FinancialCenterUid"]; })) != DBNull.Value)
                    return (FinancialCenter)GetRelatedObject("FinancialCenter", tUid);
                else
                    return null;
            }
            set 
            {
                // The column name is given twice to SetRelatedObject. FinancialCenterPreferred's
                // setter makes the same call, so both properties change the same cell.
                SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }
        /// <summary>
        /// Loads the FinancialCenter with ObjectContext.LoadRules.Preferred through
        /// Context.GetObjectFromTable, instead of the registered relation. Both the cell read and
        /// the lookup run inside the read lock.
        /// </summary>
        public virtual FinancialCenter FinancialCenterPreferred
        { 
            get 
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
                {
                    object tUid;
                    // An empty FinancialCenterUid cell gives null without any lookup.
                    if ((tUid = Row["FinancialCenterUid"]) != DBNull.Value)
                        return Context.GetObjectFromTable<FinancialCenter>(tUid, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set 
            { 
                this.SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
            } 
        }

        /// <summary>
        /// Reads AccountTypeUid under the read lock, then resolves the ListAccountType through
        /// GetRelatedObject outside it; an empty cell gives null.
        /// </summary>
        public virtual ListAccountType AccountType
        {
            get
            {
                object tUid;
                if ((tUid = this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() { return Row["AccountTypeUid"]; })) != DBNull.Value)
                    return (ListAccountType)GetRelatedObject("ListAccountType", tUid);
                else
                    return null;
            }
            // Writes through the AccountTypeUid column, the same cell AccountTypePreferred's
            // setter writes.
            set 
            {
                SetRelatedObject(value, "AccountTypeUid", "AccountTypeUid");
            }
        }
        /// <summary>
        /// The AccountType counterpart of FinancialCenterPreferred: a Preferred-rule lookup through
        /// GetObjectFromTable, performed inside the read lock.
        /// </summary>
        public virtual ListAccountType AccountTypePreferred
        { 
            get 
            {
                return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate() 
                {
                    object tUid;
                    // An empty AccountTypeUid cell gives null without a lookup.
                    if ((tUid = Row["AccountTypeUid"]) != DBNull.Value)
                        return Context.GetObjectFromTable<ListAccountType>(tUid, ObjectContext.LoadRules.Preferred);
                    else
                        return null;
                });
            }
            set 
            { 
                this.SetRelatedObject(value, "AccountTypeUid", "AccountTypeUid");
            } 
        }
        #endregion

		#endregion

        #region Standard Methods
        /// <summary>
        /// Reports whether the cell behind a property name is DBNull, checked under the table's
        /// read lock. Each mapped column has its own branch; any other name, including the relation
        /// names FinancialCenter and AccountType, returns false instead of throwing or calling the
        /// base class. Example: IsDBNullValue("Notes") is true for an empty Notes cell, and
        /// IsDBNullValue("notes") is false because the string comparisons are case-sensitive.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return this.Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, delegate ()
            {
                // The branches follow the property declaration order, so a name near the end of
                // the chain is compared against every earlier one first.
                if (propName == "ViewSuperbillPayerCurrentCarrierExtendedUid")
                    return Row["ViewSuperbillPayerCurrentCarrierExtendedUid"] == DBNull.Value;
                else if (propName == "ExternalID")
                    return Row["ExternalID"] == DBNull.Value;
                else if (propName == "SuperbillUid")
                    return Row["SuperbillUid"] == DBNull.Value;
                else if (propName == "PatientUid")
                    return Row["PatientUid"] == DBNull.Value;
                else if (propName == "RenderingProviderUid")
                    return Row["RenderingProviderUid"] == DBNull.Value;
                else if (propName == "ClaimingProviderUid")
                    return Row["ClaimingProviderUid"] == DBNull.Value;
                else if (propName == "SuperbillStatusUid")
                    return Row["SuperbillStatusUid"] == DBNull.Value;
                else if (propName == "ServiceDateStart")
                    return Row["ServiceDateStart"] == DBNull.Value;
                else if (propName == "ServiceDateEnd")
                    return Row["ServiceDateEnd"] == DBNull.Value;
                else if (propName == "FirstFiledDate")
                    return Row["FirstFiledDate"] == DBNull.Value;
                else if (propName == "LastFiledDate")
                    return Row["LastFiledDate"] == DBNull.Value;
                else if (propName == "ServiceSiteUid")
                    return Row["ServiceSiteUid"] == DBNull.Value;
                else if (propName == "PatientName")
                    return Row["PatientName"] == DBNull.Value;
                else if (propName == "RenderingProviderName")
                    return Row["RenderingProviderName"] == DBNull.Value;
                else if (propName == "ClaimingProviderName")
                    return Row["ClaimingProviderName"] == DBNull.Value;
                else if (propName == "SuperbillStatusName")
                    return Row["SuperbillStatusName"] == DBNull.Value;
                else if (propName == "ServiceSiteName")
                    return Row["ServiceSiteName"] == DBNull.Value;
                else if (propName == "AccountUid")
                    return Row["AccountUid"] == DBNull.Value;
                else if (propName == "VisitUid")
                    return Row["VisitUid"] == DBNull.Value;
                else if (propName == "VisitDate")
                    return Row["VisitDate"] == DBNull.Value;
                else if (propName == "ClaimPaper")
                    return Row["ClaimPaper"] == DBNull.Value;
                else if (propName == "LastModifiedByUid")
                    return Row["LastModifiedByUid"] == DBNull.Value;
                else if (propName == "TotalCharge")
                    return Row["TotalCharge"] == DBNull.Value;
                else if (propName == "IsPosted")
                    return Row["IsPosted"] == DBNull.Value;
                else if (propName == "FinancialCenterUid")
                    return Row["FinancialCenterUid"] == DBNull.Value;
                else if (propName == "AccountName")
                    return Row["AccountName"] == DBNull.Value;
                else if (propName == "InsuranceOrder")
                    return Row["InsuranceOrder"] == DBNull.Value;
                else if (propName == "InsuredPersonUid")
                    return Row["InsuredPersonUid"] == DBNull.Value;
                else if (propName == "InsuredCorporationUid")
                    return Row["InsuredCorporationUid"] == DBNull.Value;
                else if (propName == "InsuredName")
                    return Row["InsuredName"] == DBNull.Value;
                else if (propName == "AuthorizeAssignment")
                    return Row["AuthorizeAssignment"] == DBNull.Value;
                else if (propName == "PlanMemberID")
                    return Row["PlanMemberID"] == DBNull.Value;
                else if (propName == "PlanGroupID")
                    return Row["PlanGroupID"] == DBNull.Value;
                else if (propName == "InsuranceCarrierUid")
                    return Row["InsuranceCarrierUid"] == DBNull.Value;
                else if (propName == "InsurancePlanUid")
                    return Row["InsurancePlanUid"] == DBNull.Value;
                else if (propName == "InsurancePlanName")
                    return Row["InsurancePlanName"] == DBNull.Value;
                else if (propName == "PayerName")
                    return Row["PayerName"] == DBNull.Value;
                else if (propName == "InsuranceLevelName")
                    return Row["InsuranceLevelName"] == DBNull.Value;
                else if (propName == "Capitated")
                    return Row["Capitated"] == DBNull.Value;
                else if (propName == "Errors")
                    return Row["Errors"] == DBNull.Value;
                else if (propName == "Warnings")
                    return Row["Warnings"] == DBNull.Value;
                else if (propName == "ClaimFormatUid")
                    return Row["ClaimFormatUid"] == DBNull.Value;
                else if (propName == "ClaimClearingHouseUid")
                    return Row["ClaimClearingHouseUid"] == DBNull.Value;
                else if (propName == "ClaimClearingHouse")
                    return Row["ClaimClearingHouse"] == DBNull.Value;
                else if (propName == "ClaimFormat")
                    return Row["ClaimFormat"] == DBNull.Value;
                else if (propName == "ClaimFormatTypeUid")
                    return Row["ClaimFormatTypeUid"] == DBNull.Value;
                else if (propName == "ClaimFormatType")
                    return Row["ClaimFormatType"] == DBNull.Value;
                else if (propName == "ClaimFormatTypeIsPaper")
                    return Row["ClaimFormatTypeIsPaper"] == DBNull.Value;
                else if (propName == "PatientResponsibility")
                    return Row["PatientResponsibility"] == DBNull.Value;
                else if (propName == "InsuranceResponsibility")
                    return Row["InsuranceResponsibility"] == DBNull.Value;
                else if (propName == "TotalLiability")
                    return Row["TotalLiability"] == DBNull.Value;
                else if (propName == "LastInsurancePayment")
                    return Row["LastInsurancePayment"] == DBNull.Value;
                else if (propName == "LastInsurancePaymentDate")
                    return Row["LastInsurancePaymentDate"] == DBNull.Value;
                else if (propName == "LastPatientPayment")
                    return Row["LastPatientPayment"] == DBNull.Value;
                else if (propName == "LastPatientPaymentDate")
                    return Row["LastPatientPaymentDate"] == DBNull.Value;
                else if (propName == "PrimaryInsurancePlanUid")
                    return Row["PrimaryInsurancePlanUid"] == DBNull.Value;
                else if (propName == "PrimaryInsurancePlan")
                    return Row["PrimaryInsurancePlan"] == DBNull.Value;
                else if (propName == "AccountTypeUid")
                    return Row["AccountTypeUid"] == DBNull.Value;
                else if (propName == "Notes")
                    return Row["Notes"] == DBNull.Value;
                else if (propName == "ARBatchUid")
                    return Row["ARBatchUid"] == DBNull.Value;
                else if (propName == "ClaimFormLayoutUid")
                    return Row["ClaimFormLayoutUid"] == DBNull.Value;
                else if (propName == "ClaimFormLayout")
                    return Row["ClaimFormLayout"] == DBNull.Value;
                else if (propName == "Inactive")
                    return Row["Inactive"] == DBNull.Value;
                else if (propName == "ARLocked")
                    return Row["ARLocked"] == DBNull.Value;
                else if (propName == "LastFollowupModifiedByUid")
                    return Row["LastFollowupModifiedByUid"] == DBNull.Value;
                else if (propName == "LastFollowupModifiedDate")
                    return Row["LastFollowupModifiedDate"] == DBNull.Value;
                else if (propName == "LastFollowupByUser")
                    return Row["LastFollowupByUser"] == DBNull.Value;
                else if (propName == "LastFollowupAll")
                    return Row["LastFollowupAll"] == DBNull.Value;
                else if (propName == "MaxFollowupModifiedDate")
                    return Row["MaxFollowupModifiedDate"] == DBNull.Value;
                else
                    return false;
            });
        }

        /// <summary>
        /// True only when all ten listed cells hold values. The other columns may be empty in a
        /// complete row.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Example: a row with every other required cell filled but a DBNull
                // InsuranceLevelName is not complete; filling that one cell makes IsComplete true.
                return Row["SuperbillUid"] != DBNull.Value 
                    && Row["PatientUid"] != DBNull.Value 
                    && Row["SuperbillStatusUid"] != DBNull.Value 
                    && Row["ServiceDateStart"] != DBNull.Value 
                    && Row["ServiceDateEnd"] != DBNull.Value 
                    && Row["SuperbillStatusName"] != DBNull.Value 
                    && Row["AccountUid"] != DBNull.Value 
                    && Row["ClaimPaper"] != DBNull.Value 
                    && Row["IsPosted"] != DBNull.Value 
                    && Row["InsuranceLevelName"] != DBNull.Value;
            }
        }


        /// <summary>
        /// Looks up a property value by name and returns it as object. Value types come back boxed.
        /// Non-Guid columns return null for a DBNull cell, Guid columns come straight from their
        /// getters, the two relation names return their related objects, and any other name is
        /// passed to the base class.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // Guid cases like this one skip the DBNull test, so an empty Guid cell yields
                // whatever the typed getter produces rather than null.
                case "ViewSuperbillPayerCurrentCarrierExtendedUid":
                    return ViewSuperbillPayerCurrentCarrierExtendedUid;
                case "ExternalID":
                    // String cases test the raw cell first, so callers get null rather than the
                    // getter's result for an empty cell.
                    if (Row["ExternalID"] == DBNull.Value) return null;
                    return ExternalID;
                case "SuperbillUid":
                    return SuperbillUid;
                case "PatientUid":
                    return PatientUid;
                case "RenderingProviderUid":
                    return RenderingProviderUid;
                case "ClaimingProviderUid":
                    return ClaimingProviderUid;
                case "SuperbillStatusUid":
                    return SuperbillStatusUid;
                case "ServiceDateStart":
                    // NeoDate cases follow the same null-first rule as strings.
                    if (Row["ServiceDateStart"] == DBNull.Value) return null;
                    return ServiceDateStart;
                case "ServiceDateEnd":
                    if (Row["ServiceDateEnd"] == DBNull.Value) return null;
                    return ServiceDateEnd;
                case "FirstFiledDate":
                    if (Row["FirstFiledDate"] == DBNull.Value) return null;
                    return FirstFiledDate;
                case "LastFiledDate":
                    if (Row["LastFiledDate"] == DBNull.Value) return null;
                    return LastFiledDate;
                case "ServiceSiteUid":
                    return ServiceSiteUid;
                case "PatientName":
                    if (Row["PatientName"] == DBNull.Value) return null;
                    return PatientName;
                case "RenderingProviderName":
                    if (Row["RenderingProviderName"] == DBNull.Value) return null;
                    return RenderingProviderName;
                case "ClaimingProviderName":
                    if (Row["ClaimingProviderName"] == DBNull.Value) return null;
                    return ClaimingProviderName;
                case "SuperbillStatusName":
                    if (Row["SuperbillStatusName"] == DBNull.Value) return null;
                    return SuperbillStatusName;
                case "ServiceSiteName":
                    if (Row["ServiceSiteName"] == DBNull.Value) return null;
                    return ServiceSiteName;
                case "AccountUid":
                    return AccountUid;
                case "VisitUid":
                    return VisitUid;
                case "VisitDate":
                    if (Row["VisitDate"] == DBNull.Value) return null;
                    return VisitDate;
                case "ClaimPaper":
                    // A non-empty ClaimPaper cell is returned as a boxed bool; callers cast it
                    // back to bool.
                    if (Row["ClaimPaper"] == DBNull.Value) return null;
                    return ClaimPaper;
                case "LastModifiedByUid":
                    return LastModifiedByUid;
                case "TotalCharge":
                    if (Row["TotalCharge"] == DBNull.Value) return null;
                    // Returns the boxed decimal, not TotalChargeNull, though the result is the
                    // same: null for an empty cell and the amount otherwise.
                    return TotalCharge;
                case "IsPosted":
                    if (Row["IsPosted"] == DBNull.Value) return null;
                    return IsPosted;
                case "FinancialCenterUid":
                    return FinancialCenterUid;
                case "AccountName":
                    if (Row["AccountName"] == DBNull.Value) return null;
                    return AccountName;
                case "InsuranceOrder":
                    if (Row["InsuranceOrder"] == DBNull.Value) return null;
                    return InsuranceOrder;
                case "InsuredPersonUid":
                    return InsuredPersonUid;
                case "InsuredCorporationUid":
                    return InsuredCorporationUid;
                case "InsuredName":
                    if (Row["InsuredName"] == DBNull.Value) return null;
                    return InsuredName;
                case "AuthorizeAssignment":
                    if (Row["AuthorizeAssignment"] == DBNull.Value) return null;
                    return AuthorizeAssignment;
                case "PlanMemberID":
                    if (Row["PlanMemberID"] == DBNull.Value) return null;
                    return PlanMemberID;
                case "PlanGroupID":
                    if (Row["PlanGroupID"] == DBNull.Value) return null;
                    return PlanGroupID;
                case "InsuranceCarrierUid":
                    return InsuranceCarrierUid;
                case "InsurancePlanUid":
                    return InsurancePlanUid;
                case "InsurancePlanName":
                    if (Row["InsurancePlanName"] == DBNull.Value) return null;
                    return InsurancePlanName;
                case "PayerName":
                    if (Row["PayerName"] == DBNull.Value) return null;
                    return PayerName;
                case "InsuranceLevelName":
                    if (Row["InsuranceLevelName"] == DBNull.Value) return null;
                    return InsuranceLevelName;
                case "Capitated":
                    if (Row["Capitated"] == DBNull.Value) return null;
                    return Capitated;
                case "Errors":
                    if (Row["Errors"] == DBNull.Value) return null;
                    return Errors;
                case "Warnings":
                    if (Row["Warnings"] == DBNull.Value) return null;
                    return Warnings;
                case "ClaimFormatUid":
                    return ClaimFormatUid;
                case "ClaimClearingHouseUid":
                    return ClaimClearingHouseUid;
                case "ClaimClearingHouse":
                    if (Row["ClaimClearingHouse"] == DBNull.Value) return null;
                    return ClaimClearingHouse;
                case "ClaimFormat":
                    if (Row["ClaimFormat"] == DBNull.Value) return null;
                    return ClaimFormat;
                case "ClaimFormatTypeUid":
                    return ClaimFormatTypeUid;
                case "ClaimFormatType":
                    if (Row["ClaimFormatType"] == DBNull.Value) return null;
                    return ClaimFormatType;
                case "ClaimFormatTypeIsPaper":
                    if (Row["ClaimFormatTypeIsPaper"] == DBNull.Value) return null;
                    return ClaimFormatTypeIsPaper;
                case "PatientResponsibility":
                    if (Row["PatientResponsibility"] == DBNull.Value) return null;
                    return PatientResponsibility;
                case "InsuranceResponsibility":
                    if (Row["InsuranceResponsibility"] == DBNull.Value) return null;
                    return InsuranceResponsibility;
                case "TotalLiability":
                    if (Row["TotalLiability"] == DBNull.Value) return null;
                    return TotalLiability;
                case "LastInsurancePayment":
                    if (Row["LastInsurancePayment"] == DBNull.Value) return null;
                    return LastInsurancePayment;
                case "LastInsurancePaymentDate":
                    if (Row["LastInsurancePaymentDate"] == DBNull.Value) return null;
                    return LastInsurancePaymentDate;
                case "LastPatientPayment":
                    if (Row["LastPatientPayment"] == DBNull.Value) return null;
                    return LastPatientPayment;
                case "LastPatientPaymentDate":
                    if (Row["LastPatientPaymentDate"] == DBNull.Value) return null;
                    return LastPatientPaymentDate;
                case "PrimaryInsurancePlanUid":
                    return PrimaryInsurancePlanUid;
                case "PrimaryInsurancePlan":
                    if (Row["PrimaryInsurancePlan"] == DBNull.Value) return null;
                    return PrimaryInsurancePlan;
                case "AccountTypeUid":
                    return AccountTypeUid;
                case "Notes":
                    if (Row["Notes"] == DBNull.Value) return null;
                    return Notes;
                case "ARBatchUid":
                    return ARBatchUid;
                case "ClaimFormLayoutUid":
                    return ClaimFormLayoutUid;
                case "ClaimFormLayout":
                    if (Row["ClaimFormLayout"] == DBNull.Value) return null;
                    return ClaimFormLayout;
                case "Inactive":
                    if (Row["Inactive"] == DBNull.Value) return null;
                    return Inactive;
                case "ARLocked":
                    if (Row["ARLocked"] == DBNull.Value) return null;
                    return ARLocked;
                case "LastFollowupModifiedByUid":
                    return LastFollowupModifiedByUid;
                case "LastFollowupModifiedDate":
                    if (Row["LastFollowupModifiedDate"] == DBNull.Value) return null;
                    // Returns the local-time value produced by the LastFollowupModifiedDate
                    // getter, not the raw stored value.
                    return LastFollowupModifiedDate;
                case "LastFollowupByUser":
                    if (Row["LastFollowupByUser"] == DBNull.Value) return null;
                    return LastFollowupByUser;
                case "LastFollowupAll":
                    if (Row["LastFollowupAll"] == DBNull.Value) return null;
                    return LastFollowupAll;
                case "MaxFollowupModifiedDate":
                    if (Row["MaxFollowupModifiedDate"] == DBNull.Value) return null;
                    // Goes through the same local-time conversion as the property getter.
                    return MaxFollowupModifiedDate;
                case "FinancialCenter":
                    // Returns null when the FinancialCenterUid cell is empty, via the
                    // FinancialCenter getter.
                    return FinancialCenter;
                case "AccountType":
                    // Returns the registered-relation lookup, not AccountTypePreferred.
                    return AccountType;
                default:
                    // Names that match none of the cases above are handled by the EntityObject
                    // base implementation.
                    return base.GetProperty(propName);
            }
        }
        #endregion
    }
}
