/*
 * Exposes one row of a superbill and insurance promise view as a read-only entity object whose
 * data all lives in the DataRow held by the Neo base class. Each column property reads its column
 * through GetRowValue on every call. The companion properties ending in Null test for DBNull under
 * the table's read lock before falling back to the typed getter. IsDBNullValue, IsComplete and
 * GetProperty give access by column name, and all three must be kept in step with the property
 * list whenever a column is added or renamed. The constructor first hands the row and context to
 * the base class, then registers two relations looked up in EntityMap: ARContextSuperbill, which
 * is held in a field, and FinancialCenter, which is resolved by name. Writes happen only through
 * the two FinancialCenter setters, and both change the FinancialCenterUid key.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// A read-only view row: every column property only reads from Row. The only writes go through
    /// the FinancialCenter relation setters.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    public class ViewSuperbillFullInsurancePromiseBase: Neo.Framework.EntityObject<ViewSuperbillFullInsurancePromise>
    {
        #region Private relations properties

        /// <summary>
        /// Created once in the constructor and registered under "ARContextSuperbill". The field and
        /// the registered relation are the same object.
        /// </summary>
        private readonly ARContextRelation _ARContextSuperbill;

        #endregion

        /// <summary>
        /// The row and context are handed to the base class before any relation is registered,
        /// because AddRelation and EntityMap work against that base state.
        /// </summary>
        public ViewSuperbillFullInsurancePromiseBase(DataRow aRow, ObjectContext aContext): base(aRow, aContext)
        {
            bool test = IsCreated;
            // Both rules are Rule.None. The name must match the one passed to AddRelation and the
            // EntityMap relation key on the next line.
            _ARContextSuperbill = new ARContextRelation(this, "ARContextSuperbill", Rule.None, Rule.None);
            // The relation name is looked up in EntityMap, so it must exist in the entity map
            // under exactly this spelling.
            AddRelation<ARContext>("ARContextSuperbill", EntityMap.GetRelationInfo("ARContextSuperbill"), _ARContextSuperbill);
            // FinancialCenter is registered by name only. The FinancialCenter property resolves it
            // through GetRelatedObject with this same name.
            AddRelation("FinancialCenter", EntityMap.GetRelationInfo("FinancialCenter"));
        }

        #region Public Properties

        /// <summary>
        /// The column is read with the second argument true, as are PaymentAmount,
        /// SuperbillStatusName, ClaimPaper, IsPosted, InsuranceLevelName, CodeValidationErrors and
        /// ABN. Most of these are also required by IsComplete.
        /// </summary>
        public virtual decimal PromiseAmount
        {
            // Returns the PromiseAmount column as a decimal. There is no PromiseAmountNull
            // companion, so a caller who must tell an empty amount from 0 has to ask
            // IsDBNullValue("PromiseAmount") or use GetProperty, which gives null for DBNull.
            get { return GetRowValue<decimal>("PromiseAmount", true); }
        }

        /// <summary>
        /// PaymentAmount pairs with PromiseAmount. Both decimals are read with the extra true
        /// argument, and both open the IsComplete test, so an empty PaymentAmount on its own makes
        /// the row incomplete.
        /// </summary>
        public virtual decimal PaymentAmount
        {
            // All eight columns read with true in this class, this one included, are among the
            // fourteen that IsComplete requires.
            get { return GetRowValue<decimal>("PaymentAmount", true); }
        }

        /// <summary>
        /// The promise's own identifier. It is not in the IsComplete list, and GetProperty boxes
        /// this getter's result directly, so a caller using GetProperty never sees an empty value
        /// here as null.
        /// </summary>
        public virtual System.Guid InsurancePromiseUid
        {
            // Each call goes back to Row through GetRowValue; nothing is cached in this class.
            get { return GetRowValue<System.Guid>("InsurancePromiseUid"); }
        }

        /// <summary>
        /// SuperbillUid is one of the fourteen columns that IsComplete requires, so whenever
        /// IsComplete is true this column holds a value.
        /// </summary>
        public virtual System.Guid SuperbillUid
        {
            get { return GetRowValue<System.Guid>("SuperbillUid"); }
        }

        /// <summary>
        /// ExternalID is a string with no IsComplete check. GetProperty returns null for DBNull,
        /// while what this getter returns for an empty column depends on GetRowValue.
        /// </summary>
        public virtual string ExternalID
        {
            get { return GetRowValue<string>("ExternalID"); }
        }

        /// <summary>
        /// PatientUid is required by IsComplete. PatientName, the next column, is not, so a
        /// complete row may still carry an empty name.
        /// </summary>
        public virtual System.Guid PatientUid
        {
            get { return GetRowValue<System.Guid>("PatientUid"); }
        }

        /// <summary>
        /// The name comes straight from the view column and is not looked up from PatientUid, so
        /// the two can be empty independently.
        /// </summary>
        public virtual string PatientName
        {
            get { return GetRowValue<string>("PatientName"); }
        }

        /// <summary>
        /// The rendering provider's identifier and display name are separate columns with separate
        /// DBNull states. Neither is required by IsComplete, so either can be empty on any row.
        /// </summary>
        public virtual System.Guid RenderingProviderUid
        {
            get { return GetRowValue<System.Guid>("RenderingProviderUid"); }
        }

        public virtual string RenderingProviderName
        {
            get { return GetRowValue<string>("RenderingProviderName"); }
        }

        /// <summary>
        /// The claiming provider pair follows the rendering provider pattern: GetProperty returns
        /// the Guid without a DBNull test and maps the name to null.
        /// </summary>
        public virtual System.Guid ClaimingProviderUid
        {
            get { return GetRowValue<System.Guid>("ClaimingProviderUid"); }
        }

        public virtual string ClaimingProviderName
        {
            get { return GetRowValue<string>("ClaimingProviderName"); }
        }

        /// <summary>
        /// Only a name is exposed for this provider; no identifier column for it appears in the
        /// getters, IsDBNullValue or GetProperty.
        /// </summary>
        public virtual string ReferingProviderName
        {
            get { return GetRowValue<string>("ReferingProviderName"); }
        }

        /// <summary>
        /// SuperbillStatusUid and SuperbillStatusName are both required by IsComplete, so on a
        /// complete row the status is present in both forms.
        /// </summary>
        public virtual System.Guid SuperbillStatusUid
        {
            get { return GetRowValue<System.Guid>("SuperbillStatusUid"); }
        }

        public virtual string SuperbillStatusName
        {
            // Read with the extra true argument, like the other string columns that IsComplete
            // requires: InsuranceLevelName, CodeValidationErrors and ABN.
            get { return GetRowValue<string>("SuperbillStatusName", true); }
        }

        /// <summary>
        /// ServiceDateStart and ServiceDateEnd are NeoDate values, and both are required by
        /// IsComplete. This class never compares the two dates with each other.
        /// </summary>
        public virtual NeoDate ServiceDateStart
        {
            get { return GetRowValue<NeoDate>("ServiceDateStart"); }
        }

        /// <summary>
        /// ServiceDateEnd is the second date IsComplete requires. Its DBNull state is checked right
        /// after ServiceDateStart's in that chain.
        /// </summary>
        public virtual NeoDate ServiceDateEnd
        {
            get { return GetRowValue<NeoDate>("ServiceDateEnd"); }
        }

        /// <summary>
        /// FirstFiledDate and LastFiledDate are optional. GetProperty returns null for either when
        /// its column is DBNull, and neither has a Null companion property.
        /// </summary>
        public virtual NeoDate FirstFiledDate
        {
            get { return GetRowValue<NeoDate>("FirstFiledDate"); }
        }

        public virtual NeoDate LastFiledDate
        {
            get { return GetRowValue<NeoDate>("LastFiledDate"); }
        }

        /// <summary>
        /// ServiceSiteUid is not required by IsComplete, and GetProperty returns it without a
        /// DBNull test. ServiceSiteName, by contrast, is mapped to null when empty.
        /// </summary>
        public virtual System.Guid ServiceSiteUid
        {
            get { return GetRowValue<System.Guid>("ServiceSiteUid"); }
        }

        public virtual string ServiceSiteName
        {
            get { return GetRowValue<string>("ServiceSiteName"); }
        }

        /// <summary>
        /// AccountUid is required by IsComplete, unlike VisitUid and VisitDate below.
        /// </summary>
        public virtual System.Guid AccountUid
        {
            get { return GetRowValue<System.Guid>("AccountUid"); }
        }

        /// <summary>
        /// VisitUid, VisitDate and VisitIsCompleted each have their own DBNull state. None of them
        /// is required by IsComplete, so a complete row need not have a visit.
        /// </summary>
        public virtual System.Guid VisitUid
        {
            get { return GetRowValue<System.Guid>("VisitUid"); }
        }

        /// <summary>
        /// VisitDate has no Null companion. To tell an empty date apart, test it with
        /// IsDBNullValue("VisitDate") or read it through GetProperty, which returns null for an
        /// empty column.
        /// </summary>
        public virtual NeoDate VisitDate
        {
            get { return GetRowValue<NeoDate>("VisitDate"); }
        }

        /// <summary>
        /// This is the plain bool form of the flag. VisitIsCompletedNull and GetProperty both give
        /// null for an empty column, so prefer them where an empty flag must stay distinct from a
        /// stored false.
        /// </summary>
        public virtual bool VisitIsCompleted
        {
            get { return GetRowValue<bool>("VisitIsCompleted"); }
        }

        /// <summary>
        /// Use this instead of VisitIsCompleted when an empty column must not be read as a plain
        /// bool.
        /// </summary>
        public virtual bool? VisitIsCompletedNull
        {
            // The delegate's result is the property value, because PerformUsingReadLock hands back
            // whatever the delegate returns.
            get
            {
                // The read lock covers both the DBNull test and the typed read, so the column
                // cannot change between them. The result is null for DBNull, otherwise the stored
                // true or false.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                     delegate()
                                                                         {
                                                                             // The cast (bool?)null gives the conditional a
                                                                             // nullable type, so the plain bool on the false
                                                                             // branch converts to bool?; without the cast the two
                                                                             // branches would have no common type.
                                                                             return Row["VisitIsCompleted"] ==
                                                                                    DBNull.Value
                                                                                        ? (bool?)null
                                                                                        : VisitIsCompleted;
                                                                         });
           }
        }

        /// <summary>
        /// ClaimPaper is required by IsComplete and read with the true argument. It has no
        /// ClaimPaperNull companion, so an empty column shows up as null only through GetProperty
        /// or IsDBNullValue.
        /// </summary>
        public virtual bool ClaimPaper
        {
            get { return GetRowValue<bool>("ClaimPaper", true); }
        }

        /// <summary>
        /// LastModifiedByUid is an identifier with no IsComplete check and no DBNull test in
        /// GetProperty.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get { return GetRowValue<System.Guid>("LastModifiedByUid"); }
        }

        /// <summary>
        /// IsPosted, like ClaimPaper, is a required bool read with true and has no nullable
        /// companion.
        /// </summary>
        public virtual bool IsPosted
        {
            get { return GetRowValue<bool>("IsPosted", true); }
        }

        /// <summary>
        /// FinancialCenterUid is the key that the FinancialCenter and FinancialCenterPreferred
        /// getters read and that both setters write through SetRelatedObject. This getter returns
        /// the raw Guid.
        /// </summary>
        public virtual System.Guid FinancialCenterUid
        {
            get { return GetRowValue<System.Guid>("FinancialCenterUid"); }
        }

        /// <summary>
        /// The name comes from the view column, not from the related FinancialCenter object, so
        /// reading it involves no relation lookup.
        /// </summary>
        public virtual string FinancialCenterName
        {
            get { return GetRowValue<string>("FinancialCenterName"); }
        }

        /// <summary>
        /// MaxPostingDate and MinPostingDate are separate columns that this class never compares.
        /// GetProperty gives null for either when it is DBNull.
        /// </summary>
        public virtual NeoDate MaxPostingDate
        {
            get { return GetRowValue<NeoDate>("MaxPostingDate"); }
        }

        public virtual NeoDate MinPostingDate
        {
            get { return GetRowValue<NeoDate>("MinPostingDate"); }
        }

        /// <summary>
        /// Notes is free text with no required check; GetProperty returns null when the column is
        /// DBNull.
        /// </summary>
        public virtual string Notes
        {
            get { return GetRowValue<string>("Notes"); }
        }

        /// <summary>
        /// This column is read, tested in IsDBNullValue and returned by GetProperty the same way as
        /// the other Guid columns.
        /// </summary>
        public virtual System.Guid testthis
        {
            get { return GetRowValue<System.Guid>("testthis"); }
        }

        /// <summary>
        /// The Primary group holds a plan Guid, a carrier Guid named PrimaryInsuranceCarrierUd, a
        /// carrier name and an insurance name. The Current group below mirrors it column for
        /// column.
        /// </summary>
        public virtual System.Guid PrimaryInsurancePlanUid
        {
            get { return GetRowValue<System.Guid>("PrimaryInsurancePlanUid"); }
        }

        /// <summary>
        /// The column name is used exactly as spelled here in this getter, in IsDBNullValue and in
        /// GetProperty. Renaming it means changing all three string literals together.
        /// </summary>
        public virtual System.Guid PrimaryInsuranceCarrierUd
        {
            get { return GetRowValue<System.Guid>("PrimaryInsuranceCarrierUd"); }
        }

        /// <summary>
        /// PrimaryInsuranceCarrier and PrimaryInsurance are strings that GetProperty maps to null
        /// on DBNull, while the neighbouring Guids are boxed without that test.
        /// </summary>
        public virtual string PrimaryInsuranceCarrier
        {
            get { return GetRowValue<string>("PrimaryInsuranceCarrier"); }
        }

        public virtual string PrimaryInsurance
        {
            get { return GetRowValue<string>("PrimaryInsurance"); }
        }

        /// <summary>
        /// The Current columns are read independently of the Primary ones.
        /// IsCurrentInsurancePrimary is a separate stored flag and is not computed here from the
        /// two plan identifiers.
        /// </summary>
        public virtual System.Guid CurrentInsurancePlanUid
        {
            get { return GetRowValue<System.Guid>("CurrentInsurancePlanUid"); }
        }

        /// <summary>
        /// The same spelling rule applies as for PrimaryInsuranceCarrierUd: the literal must match
        /// in the getter, in IsDBNullValue and in GetProperty.
        /// </summary>
        public virtual System.Guid CurrentInsuranceCarrierUd
        {
            get { return GetRowValue<System.Guid>("CurrentInsuranceCarrierUd"); }
        }

        public virtual string CurrentInsuranceCarrier
        {
            get { return GetRowValue<string>("CurrentInsuranceCarrier"); }
        }

        /// <summary>
        /// CurrentInsurance closes the Current group. Like PrimaryInsurance, it is optional and
        /// comes back as null through GetProperty when empty.
        /// </summary>
        public virtual string CurrentInsurance
        {
            get { return GetRowValue<string>("CurrentInsurance"); }
        }

        /// <summary>
        /// PayerPlanName and PayerName are strings that GetProperty maps to null on DBNull. Neither
        /// is required by IsComplete.
        /// </summary>
        public virtual string PayerPlanName
        {
            get { return GetRowValue<string>("PayerPlanName"); }
        }

        public virtual string PayerName
        {
            get { return GetRowValue<string>("PayerName"); }
        }

        /// <summary>
        /// InsuranceCarrierUid and InsurancePlanUid form a third carrier and plan pair besides the
        /// Primary and Current ones. GetProperty returns both Guids without a DBNull test.
        /// </summary>
        public virtual System.Guid InsuranceCarrierUid
        {
            get { return GetRowValue<System.Guid>("InsuranceCarrierUid"); }
        }

        public virtual System.Guid InsurancePlanUid
        {
            get { return GetRowValue<System.Guid>("InsurancePlanUid"); }
        }

        /// <summary>
        /// Returns the order as an int. The nullable form is InsuranceOrderNull, and GetProperty
        /// boxes this int only after its own DBNull test.
        /// </summary>
        public virtual int InsuranceOrder
        {
            get { return GetRowValue<int>("InsuranceOrder"); }
        }

        /// <summary>
        /// The nullable form of InsuranceOrder. GetProperty returns the same null for DBNull.
        /// </summary>
        public virtual int? InsuranceOrderNull
        {
            // Like the other Null companions, this getter takes the read lock for emap.TableName,
            // the same table key that IsDBNullValue locks on.
            get
            {
                // The result is null when InsuranceOrder is DBNull. Otherwise it is the stored
                // order, for example 1 or 2. This lets callers tell a missing order from a real
                // zero.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                     delegate()
                                                                         {
                                                                             // When the column holds 2, the false branch calls
                                                                             // InsuranceOrder, which reads the column again
                                                                             // through GetRowValue, and the int 2 is widened to
                                                                             // int? 2.
                                                                             return Row["InsuranceOrder"] ==
                                                                                    DBNull.Value
                                                                                        ? (int?)null
                                                                                        : InsuranceOrder;
                                                                         });
           }
        }

        /// <summary>
        /// InsuranceLevelName is a required string read with true. It sits beside InsuranceOrder,
        /// but this class derives neither column from the other.
        /// </summary>
        public virtual string InsuranceLevelName
        {
            get { return GetRowValue<string>("InsuranceLevelName", true); }
        }

        /// <summary>
        /// This is the plain decimal form; the nullable form is TotalChargeNull. Nothing here
        /// relates TotalCharge to PatientResponsibility or InsuranceResponsibility, which are
        /// stored as separate columns.
        /// </summary>
        public virtual decimal TotalCharge
        {
            get { return GetRowValue<decimal>("TotalCharge"); }
        }

        /// <summary>
        /// The nullable form of TotalCharge.
        /// </summary>
        public virtual decimal? TotalChargeNull
        {
            // Every Null companion follows the same three steps: lock emap.TableName, compare the
            // column with DBNull.Value, then call the plain property.
            get
            {
                // The result is null for DBNull and the stored amount otherwise. A stored 125.50
                // gives 125.50m, and a stored 0 gives 0m, not null. Use this property instead of
                // TotalCharge when an empty charge must be told apart from zero.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                     delegate()
                                                                         {
                                                                             // The == here compares object references against the
                                                                             // DBNull.Value singleton, which is how a DataRow
                                                                             // marks an empty column.
                                                                             return Row["TotalCharge"] ==
                                                                                    DBNull.Value
                                                                                        ? (decimal?)null
                                                                                        : TotalCharge;
                                                                         });
           }
        }

        /// <summary>
        /// PatientResponsibility and InsuranceResponsibility are independent columns. A row can
        /// hold a value in one and DBNull in the other, and their Null companions then report a
        /// number and null.
        /// </summary>
        public virtual decimal PatientResponsibility
        {
            get { return GetRowValue<decimal>("PatientResponsibility"); }
        }

        /// <summary>
        /// The nullable form of PatientResponsibility.
        /// </summary>
        public virtual decimal? PatientResponsibilityNull
        {
            get
            {
                // The same null-or-value rule as TotalChargeNull: DBNull gives null, and 0 stays
                // 0m.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                     delegate()
                                                                         {
                                                                             // For a stored 40.00 the false branch returns
                                                                             // PatientResponsibility, 40.00m, which converts
                                                                             // implicitly to decimal? because the true branch is
                                                                             // cast to decimal?.
                                                                             return Row["PatientResponsibility"] ==
                                                                                    DBNull.Value
                                                                                        ? (decimal?)null
                                                                                        : PatientResponsibility;
                                                                         });
           }
        }

        /// <summary>
        /// This is the plain decimal form; the nullable form is InsuranceResponsibilityNull.
        /// </summary>
        public virtual decimal InsuranceResponsibility
        {
            get { return GetRowValue<decimal>("InsuranceResponsibility"); }
        }

        /// <summary>
        /// The nullable form of InsuranceResponsibility.
        /// </summary>
        public virtual decimal? InsuranceResponsibilityNull
        {
            // The decimal? is a value, so once it leaves the delegate, later changes to the row do
            // not alter what the caller holds.
            get
            {
                // DBNull gives null; any stored amount, zero included, is returned as is.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                     delegate()
                                                                         {
                                                                             return Row["InsuranceResponsibility"] ==
                                                                                    DBNull.Value
                                                                                        ? (decimal?)null
                                                                                        : InsuranceResponsibility;
                                                                         });
           }
        }

        /// <summary>
        /// LastPatientPaymentDate has no nullable companion. GetProperty returns null for it when
        /// empty, and LastPatientPaymentNull covers only the amount column.
        /// </summary>
        public virtual NeoDate LastPatientPaymentDate
        {
            get { return GetRowValue<NeoDate>("LastPatientPaymentDate"); }
        }

        public virtual decimal LastPatientPayment
        {
            get { return GetRowValue<decimal>("LastPatientPayment"); }
        }

        /// <summary>
        /// The nullable form of LastPatientPayment. It pairs with LastPatientPaymentDate, which has
        /// no nullable form of its own; use IsDBNullValue for that column.
        /// </summary>
        public virtual decimal? LastPatientPaymentNull
        {
            get
            {
                // DBNull gives null, which also covers a patient with no recorded payment. A
                // stored 0 is returned as 0m.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                     delegate()
                                                                         {
                                                                             // The amount and its date are tested separately. A
                                                                             // row with a stored amount and an empty date gives a
                                                                             // value here and null from
                                                                             // GetProperty("LastPatientPaymentDate").
                                                                             return Row["LastPatientPayment"] ==
                                                                                    DBNull.Value
                                                                                        ? (decimal?)null
                                                                                        : LastPatientPayment;
                                                                         });
           }
        }

        /// <summary>
        /// LastInsurancePaymentCarrierUid, LastInsurancePaymentDate and LastInsurancePayment are
        /// the insurance-side counterpart of the last patient payment columns, with a carrier Guid
        /// added.
        /// </summary>
        public virtual System.Guid LastInsurancePaymentCarrierUid
        {
            get { return GetRowValue<System.Guid>("LastInsurancePaymentCarrierUid"); }
        }

        /// <summary>
        /// The date has no nullable companion. IsDBNullValue("LastInsurancePaymentDate") tests it,
        /// and GetProperty returns null for it when empty.
        /// </summary>
        public virtual NeoDate LastInsurancePaymentDate
        {
            get { return GetRowValue<NeoDate>("LastInsurancePaymentDate"); }
        }

        public virtual decimal LastInsurancePayment
        {
            get { return GetRowValue<decimal>("LastInsurancePayment"); }
        }

        /// <summary>
        /// The nullable form of LastInsurancePayment.
        /// </summary>
        public virtual decimal? LastInsurancePaymentNull
        {
            get
            {
                // DBNull gives null; otherwise the stored last insurance payment amount is
                // returned.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                     delegate()
                                                                         {
                                                                             // For a stored 60.00 this yields 60.00m through
                                                                             // LastInsurancePayment. For DBNull it yields null
                                                                             // without calling LastInsurancePayment at all.
                                                                             return Row["LastInsurancePayment"] ==
                                                                                    DBNull.Value
                                                                                        ? (decimal?)null
                                                                                        : LastInsurancePayment;
                                                                         });
           }
        }

        /// <summary>
        /// ClaimFormatUid is a Guid with no DBNull test in GetProperty. FilingMethod, next, is a
        /// string that GetProperty maps to null.
        /// </summary>
        public virtual System.Guid ClaimFormatUid
        {
            get { return GetRowValue<System.Guid>("ClaimFormatUid"); }
        }

        public virtual string FilingMethod
        {
            get { return GetRowValue<string>("FilingMethod"); }
        }

        /// <summary>
        /// CodeValidationErrors is required by IsComplete. An empty string still counts as present
        /// there, because only DBNull fails that test.
        /// </summary>
        public virtual string CodeValidationErrors
        {
            get { return GetRowValue<string>("CodeValidationErrors", true); }
        }

        /// <summary>
        /// Inactive, ARLocked and IsCurrentInsurancePrimary are each exposed twice: as a plain bool
        /// and as a bool? companion that keeps DBNull apart from false.
        /// </summary>
        public virtual bool Inactive
        {
            get { return GetRowValue<bool>("Inactive"); }
        }

        /// <summary>
        /// The nullable form of Inactive.
        /// </summary>
        public virtual bool? InactiveNull
        {
            // The result can be null, false or true; only false and true come from a stored value.
            get
            {
                // A three-state flag: null when the column is DBNull, otherwise the stored true or
                // false.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                     delegate()
                                                                         {
                                                                             // The plain Inactive getter is reached only on the
                                                                             // false branch, after the DBNull test has passed.
                                                                             return Row["Inactive"] ==
                                                                                    DBNull.Value
                                                                                        ? (bool?)null
                                                                                        : Inactive;
                                                                         });
           }
        }

        public virtual bool ARLocked
        {
            get { return GetRowValue<bool>("ARLocked"); }
        }

        /// <summary>
        /// The nullable form of ARLocked.
        /// </summary>
        public virtual bool? ARLockedNull
        {
            get
            {
                // A three-state flag: null when ARLocked is DBNull. Callers should not treat null
                // as unlocked without deciding so explicitly.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                     delegate()
                                                                         {
                                                                             // A stored true gives true and a stored false gives
                                                                             // false; only DBNull gives null.
                                                                             return Row["ARLocked"] ==
                                                                                    DBNull.Value
                                                                                        ? (bool?)null
                                                                                        : ARLocked;
                                                                         });
           }
        }

        public virtual bool IsCurrentInsurancePrimary
        {
            get { return GetRowValue<bool>("IsCurrentInsurancePrimary"); }
        }

        /// <summary>
        /// The nullable form of IsCurrentInsurancePrimary.
        /// </summary>
        public virtual bool? IsCurrentInsurancePrimaryNull
        {
            get
            {
                // null when the column is DBNull, otherwise the stored flag.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                     delegate()
                                                                         {
                                                                             return Row["IsCurrentInsurancePrimary"] ==
                                                                                    DBNull.Value
                                                                                        ? (bool?)null
                                                                                        : IsCurrentInsurancePrimary;
                                                                         });
           }
        }

        /// <summary>
        /// ABN is the last column in the IsComplete chain. Because &amp;&amp; stops at the first
        /// DBNull, ABN is examined only when the other thirteen columns all hold values.
        /// </summary>
        public virtual string ABN
        {
            get { return GetRowValue<string>("ABN", true); }
        }

        /// <summary>
        /// AccountTypeUid is returned by GetProperty without a DBNull test and is not required by
        /// IsComplete.
        /// </summary>
        public virtual System.Guid AccountTypeUid
        {
            get { return GetRowValue<System.Guid>("AccountTypeUid"); }
        }

        /// <summary>
        /// This is a plain int count; SuperbillProcedureCountNull gives null for DBNull. Nothing in
        /// this class compares the count with other columns.
        /// </summary>
        public virtual int SuperbillProcedureCount
        {
            get { return GetRowValue<int>("SuperbillProcedureCount"); }
        }

        /// <summary>
        /// The nullable form of SuperbillProcedureCount.
        /// </summary>
        public virtual int? SuperbillProcedureCountNull
        {
            // The lock, the DBNull test and the plain-getter read follow the same order as in
            // InsuranceOrderNull, the other int companion.
            get
            {
                // null when the count is DBNull. A stored 0 procedures gives 0, not null.
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                     delegate()
                                                                         {
                                                                             // With a stored 3, the false branch returns
                                                                             // SuperbillProcedureCount, 3, converted to int? 3.
                                                                             return Row["SuperbillProcedureCount"] ==
                                                                                    DBNull.Value
                                                                                        ? (int?)null
                                                                                        : SuperbillProcedureCount;
                                                                         });
           }
        }

        /// <summary>
        /// The related financial center for FinancialCenterUid, or null when that key is DBNull.
        /// </summary>
        public virtual FinancialCenter FinancialCenter
        {
            // Each access repeats the key read and the GetRelatedObject call; the getter keeps no
            // reference to the object it returns.
            get
            {
                // tmp holds the raw column value, either DBNull.Value or the stored key, and is
                // passed unchanged to GetRelatedObject as the lookup key.
                object tmp;
                {
                    // Only the raw FinancialCenterUid is read under the lock. The related object
                    // is then resolved outside it, so GetRelatedObject runs without holding this
                    // table's read lock.
                    tmp = Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                        delegate()
                                                                            {
                                                                                return Row["FinancialCenterUid"];
                                                                            });
                    // When FinancialCenterUid is DBNull there is no related object and null is
                    // returned without a lookup.
                    return tmp != DBNull.Value ? (FinancialCenter)GetRelatedObject("FinancialCenter", tmp) : null;
                }
            }
            // Both name arguments are "FinancialCenterUid", the key column, not the
            // "FinancialCenter" relation name that the getter passes to GetRelatedObject.
            set
            {
                // Assigning writes the relation through the FinancialCenterUid key. It is the only
                // writable member besides FinancialCenterPreferred, which uses the same key.
                SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid");
            }
        }

        /// <summary>
        /// This resolves the same FinancialCenterUid as FinancialCenter, but loads the object from
        /// the context with LoadRules.Preferred instead of through the registered relation. It
        /// returns null when the key is DBNull.
        /// </summary>
        public virtual FinancialCenter FinancialCenterPreferred
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                     delegate()
                                                                         {
                                                                             // The key read and the object lookup both happen
                                                                             // inside the read lock here, unlike the
                                                                             // FinancialCenter getter.
                                                                             object tmp = Row["FinancialCenterUid"];
                                                                             // tmp is passed as the raw column object, not first
                                                                             // converted to a Guid.
                                                                             // ObjectContext.LoadRules.Preferred is the only load
                                                                             // rule used in this class.
                                                                             return tmp != DBNull.Value
                                                                                    ? Context.
                                                                                        GetObjectFromTable
                                                                                          <FinancialCenter>(tmp,
                                                                                                            ObjectContext
                                                                                                            .LoadRules.
                                                                                                                 Preferred)
                                                                                    : null;
                                                                         });
            }
            // The same write path as the FinancialCenter setter, so both properties always change
            // the same key.
            set { SetRelatedObject(value, "FinancialCenterUid", "FinancialCenterUid"); }
        }

        /// <summary>
        /// This returns the relation object created in the constructor. It is the same instance for
        /// the life of this entity.
        /// </summary>
        public ARContextRelation ARContextSuperbill
        {
            // There is no setter, so the readonly field assigned in the constructor is the only
            // source of this value.
            get { return _ARContextSuperbill; }
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Answers whether the column behind a property name holds DBNull. Callers use this instead
        /// of the typed getters, which cannot express a missing value for value types.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The whole lookup runs under the read lock for this entity's table, so the DBNull
            // test sees the row as it is while the lock is held.
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName,
                                                                 delegate()
                                                                     {
                                                                         // Each property name maps to a test on the column of
                                                                         // the same name. A name not in the list, including
                                                                         // the "FinancialCenter" relation or a misspelled
                                                                         // name, falls through to false, which means "has a
                                                                         // value". A typo therefore reports a present value
                                                                         // instead of raising an error. When a column is
                                                                         // added to the view, add it here as well as to
                                                                         // GetProperty and, if it is required, to IsComplete.
                                                                         return propName == "PromiseAmount"
                                                                                    ? Row["PromiseAmount"] == DBNull.Value
                                                                                : propName == "PaymentAmount"
                                                                                    ? Row["PaymentAmount"] == DBNull.Value
                                                                                : propName == "InsurancePromiseUid"
                                                                                    ? Row["InsurancePromiseUid"] == DBNull.Value
                                                                                : propName == "SuperbillUid"
                                                                                    ? Row["SuperbillUid"] == DBNull.Value
                                                                                : propName == "ExternalID"
                                                                                    ? Row["ExternalID"] == DBNull.Value
                                                                                : propName == "PatientUid"
                                                                                    ? Row["PatientUid"] == DBNull.Value
                                                                                : propName == "PatientName"
                                                                                    ? Row["PatientName"] == DBNull.Value
                                                                                : propName == "RenderingProviderUid"
                                                                                    ? Row["RenderingProviderUid"] == DBNull.Value
                                                                                : propName == "RenderingProviderName"
                                                                                    ? Row["RenderingProviderName"] == DBNull.Value
                                                                                : propName == "ClaimingProviderUid"
                                                                                    ? Row["ClaimingProviderUid"] == DBNull.Value
                                                                                : propName == "ClaimingProviderName"
                                                                                    ? Row["ClaimingProviderName"] == DBNull.Value
                                                                                : propName == "ReferingProviderName"
                                                                                    ? Row["ReferingProviderName"] == DBNull.Value
                                                                                : propName == "SuperbillStatusUid"
                                                                                    ? Row["SuperbillStatusUid"] == DBNull.Value
                                                                                : propName == "SuperbillStatusName"
                                                                                    ? Row["SuperbillStatusName"] == DBNull.Value
                                                                                : propName == "ServiceDateStart"
                                                                                    ? Row["ServiceDateStart"] == DBNull.Value
                                                                                : propName == "ServiceDateEnd"
                                                                                    ? Row["ServiceDateEnd"] == DBNull.Value
                                                                                : propName == "FirstFiledDate"
                                                                                    ? Row["FirstFiledDate"] == DBNull.Value
                                                                                : propName == "LastFiledDate"
                                                                                    ? Row["LastFiledDate"] == DBNull.Value
                                                                                : propName == "ServiceSiteUid"
                                                                                    ? Row["ServiceSiteUid"] == DBNull.Value
                                                                                : propName == "ServiceSiteName"
                                                                                    ? Row["ServiceSiteName"] == DBNull.Value
                                                                                : propName == "AccountUid"
                                                                                    ? Row["AccountUid"] == DBNull.Value
                                                                                : propName == "VisitUid"
                                                                                    ? Row["VisitUid"] == DBNull.Value
                                                                                : propName == "VisitDate"
                                                                                    ? Row["VisitDate"] == DBNull.Value
                                                                                : propName == "VisitIsCompleted"
                                                                                    ? Row["VisitIsCompleted"] == DBNull.Value
                                                                                : propName == "ClaimPaper"
                                                                                    ? Row["ClaimPaper"] == DBNull.Value
                                                                                : propName == "LastModifiedByUid"
                                                                                    ? Row["LastModifiedByUid"] == DBNull.Value
                                                                                : propName == "IsPosted"
                                                                                    ? Row["IsPosted"] == DBNull.Value
                                                                                : propName == "FinancialCenterUid"
                                                                                    ? Row["FinancialCenterUid"] == DBNull.Value
                                                                                : propName == "FinancialCenterName"
                                                                                    ? Row["FinancialCenterName"] == DBNull.Value
                                                                                : propName == "MaxPostingDate"
                                                                                    ? Row["MaxPostingDate"] == DBNull.Value
                                                                                : propName == "MinPostingDate"
                                                                                    ? Row["MinPostingDate"] == DBNull.Value
                                                                                : propName == "Notes"
                                                                                    ? Row["Notes"] == DBNull.Value
                                                                                : propName == "testthis"
                                                                                    ? Row["testthis"] == DBNull.Value
                                                                                : propName == "PrimaryInsurancePlanUid"
                                                                                    ? Row["PrimaryInsurancePlanUid"] == DBNull.Value
                                                                                : propName == "PrimaryInsuranceCarrierUd"
                                                                                    ? Row["PrimaryInsuranceCarrierUd"] == DBNull.Value
                                                                                : propName == "PrimaryInsuranceCarrier"
                                                                                    ? Row["PrimaryInsuranceCarrier"] == DBNull.Value
                                                                                : propName == "PrimaryInsurance"
                                                                                    ? Row["PrimaryInsurance"] == DBNull.Value
                                                                                : propName == "CurrentInsurancePlanUid"
                                                                                    ? Row["CurrentInsurancePlanUid"] == DBNull.Value
                                                                                : propName == "CurrentInsuranceCarrierUd"
                                                                                    ? Row["CurrentInsuranceCarrierUd"] == DBNull.Value
                                                                                : propName == "CurrentInsuranceCarrier"
                                                                                    ? Row["CurrentInsuranceCarrier"] == DBNull.Value
                                                                                : propName == "CurrentInsurance"
                                                                                    ? Row["CurrentInsurance"] == DBNull.Value
                                                                                : propName == "PayerPlanName"
                                                                                    ? Row["PayerPlanName"] == DBNull.Value
                                                                                : propName == "PayerName"
                                                                                    ? Row["PayerName"] == DBNull.Value
                                                                                : propName == "InsuranceCarrierUid"
                                                                                    ? Row["InsuranceCarrierUid"] == DBNull.Value
                                                                                : propName == "InsurancePlanUid"
                                                                                    ? Row["InsurancePlanUid"] == DBNull.Value
                                                                                : propName == "InsuranceOrder"
                                                                                    ? Row["InsuranceOrder"] == DBNull.Value
                                                                                : propName == "InsuranceLevelName"
                                                                                    ? Row["InsuranceLevelName"] == DBNull.Value
                                                                                : propName == "TotalCharge"
                                                                                    ? Row["TotalCharge"] == DBNull.Value
                                                                                : propName == "PatientResponsibility"
                                                                                    ? Row["PatientResponsibility"] == DBNull.Value
                                                                                : propName == "InsuranceResponsibility"
                                                                                    ? Row["InsuranceResponsibility"] == DBNull.Value
                                                                                : propName == "LastPatientPaymentDate"
                                                                                    ? Row["LastPatientPaymentDate"] == DBNull.Value
                                                                                : propName == "LastPatientPayment"
                                                                                    ? Row["LastPatientPayment"] == DBNull.Value
                                                                                : propName == "LastInsurancePaymentCarrierUid"
                                                                                    ? Row["LastInsurancePaymentCarrierUid"] == DBNull.Value
                                                                                : propName == "LastInsurancePaymentDate"
                                                                                    ? Row["LastInsurancePaymentDate"] == DBNull.Value
                                                                                : propName == "LastInsurancePayment"
                                                                                    ? Row["LastInsurancePayment"] == DBNull.Value
                                                                                : propName == "ClaimFormatUid"
                                                                                    ? Row["ClaimFormatUid"] == DBNull.Value
                                                                                : propName == "FilingMethod"
                                                                                    ? Row["FilingMethod"] == DBNull.Value
                                                                                : propName == "CodeValidationErrors"
                                                                                    ? Row["CodeValidationErrors"] == DBNull.Value
                                                                                : propName == "Inactive"
                                                                                    ? Row["Inactive"] == DBNull.Value
                                                                                : propName == "ARLocked"
                                                                                    ? Row["ARLocked"] == DBNull.Value
                                                                                : propName == "IsCurrentInsurancePrimary"
                                                                                    ? Row["IsCurrentInsurancePrimary"] == DBNull.Value
                                                                                : propName == "ABN"
                                                                                    ? Row["ABN"] == DBNull.Value
                                                                                : propName == "AccountTypeUid"
                                                                                    ? Row["AccountTypeUid"] == DBNull.Value
                                                                                : propName == "SuperbillProcedureCount"
                                                                                    ? Row["SuperbillProcedureCount"] == DBNull.Value
                                                                                : false;
                                                                     });
        }

        /// <summary>
        /// Reports whether the fields this view treats as required are all present.
        /// </summary>
        public override bool IsComplete
        {
            // && is evaluated left to right and stops at the first DBNull, so for a row with an
            // empty PromiseAmount no other column is read.
            get
            {
                // True only when all fourteen columns listed here hold a value. Identifiers such
                // as InsurancePromiseUid, VisitUid and FinancialCenterUid are not checked, so a
                // row can count as complete while they are DBNull. For example, a row that has
                // every listed column filled except ABN gives false. The row is read here without
                // the read lock that the other null checks in this class take.
                return Row["PromiseAmount"] != DBNull.Value && Row["PaymentAmount"] != DBNull.Value && Row["SuperbillUid"] != DBNull.Value && Row["PatientUid"] != DBNull.Value && Row["SuperbillStatusUid"] != DBNull.Value && Row["SuperbillStatusName"] != DBNull.Value && Row["ServiceDateStart"] != DBNull.Value && Row["ServiceDateEnd"] != DBNull.Value && Row["AccountUid"] != DBNull.Value && Row["ClaimPaper"] != DBNull.Value && Row["IsPosted"] != DBNull.Value && Row["InsuranceLevelName"] != DBNull.Value && Row["CodeValidationErrors"] != DBNull.Value && Row["ABN"] != DBNull.Value;
            }
        }

        /// <summary>
        /// Returns a property value by name as an object, with DBNull mapped to null for the
        /// columns that are checked.
        /// </summary>
        public override object GetProperty(string propName)
        {
            // Value-type columns that can be empty are tested for DBNull first and return null.
            // They never reach the typed getter on an empty column. Guid columns are returned
            // straight from their getter with no DBNull test. The boxed result is always a Guid
            // and never null, so an empty Guid column comes back as whatever GetRowValue yields
            // for it. Names not handled here are passed to the base class.
            switch (propName)
            {
                // Testing for DBNull first means the typed decimal getter is never reached for an
                // empty amount. A stored 80.25 comes back boxed as decimal 80.25.
                case "PromiseAmount":
                    {
                        if (Row["PromiseAmount"] == DBNull.Value)
                        {
                            // Returning null rather than DBNull.Value gives callers of GetProperty
                            // a single empty marker for every column it tests.
                            return null;
                        }
                        return PromiseAmount;
                    }
                // PaymentAmount uses the same two steps as PromiseAmount: a raw DBNull test on
                // Row, then the typed getter.
                case "PaymentAmount":
                    {
                        if (Row["PaymentAmount"] == DBNull.Value)
                        {
                            return null;
                        }
                        return PaymentAmount;
                    }
                case "InsurancePromiseUid":
                    {
                        // No DBNull check for this Guid column: the result is the getter's value
                        // even when the column is empty.
                        return InsurancePromiseUid;
                    }
                case "SuperbillUid":
                    {
                        // SuperbillUid is required by IsComplete, yet it is returned here without
                        // a DBNull check, like the other Guid columns.
                        return SuperbillUid;
                    }
                // String columns also get the DBNull test, so GetProperty yields null for an empty
                // ExternalID whatever GetRowValue would give.
                case "ExternalID":
                    {
                        if (Row["ExternalID"] == DBNull.Value)
                        {
                            return null;
                        }
                        return ExternalID;
                    }
                case "PatientUid":
                    {
                        return PatientUid;
                    }
                case "PatientName":
                    {
                        if (Row["PatientName"] == DBNull.Value)
                        {
                            return null;
                        }
                        return PatientName;
                    }
                case "RenderingProviderUid":
                    {
                        return RenderingProviderUid;
                    }
                case "RenderingProviderName":
                    {
                        if (Row["RenderingProviderName"] == DBNull.Value)
                        {
                            return null;
                        }
                        return RenderingProviderName;
                    }
                case "ClaimingProviderUid":
                    {
                        return ClaimingProviderUid;
                    }
                case "ClaimingProviderName":
                    {
                        if (Row["ClaimingProviderName"] == DBNull.Value)
                        {
                            return null;
                        }
                        return ClaimingProviderName;
                    }
                // ReferingProviderName is spelled this way in the case label, the property and the
                // column key, and it is mapped to null on DBNull.
                case "ReferingProviderName":
                    {
                        if (Row["ReferingProviderName"] == DBNull.Value)
                        {
                            return null;
                        }
                        return ReferingProviderName;
                    }
                case "SuperbillStatusUid":
                    {
                        return SuperbillStatusUid;
                    }
                case "SuperbillStatusName":
                    {
                        if (Row["SuperbillStatusName"] == DBNull.Value)
                        {
                            return null;
                        }
                        return SuperbillStatusName;
                    }
                // Dates are boxed NeoDate values after the DBNull test, so callers get either null
                // or a NeoDate, never DBNull.
                case "ServiceDateStart":
                    {
                        if (Row["ServiceDateStart"] == DBNull.Value)
                        {
                            return null;
                        }
                        return ServiceDateStart;
                    }
                case "ServiceDateEnd":
                    {
                        if (Row["ServiceDateEnd"] == DBNull.Value)
                        {
                            return null;
                        }
                        return ServiceDateEnd;
                    }
                case "FirstFiledDate":
                    {
                        if (Row["FirstFiledDate"] == DBNull.Value)
                        {
                            return null;
                        }
                        return FirstFiledDate;
                    }
                case "LastFiledDate":
                    {
                        if (Row["LastFiledDate"] == DBNull.Value)
                        {
                            return null;
                        }
                        return LastFiledDate;
                    }
                case "ServiceSiteUid":
                    {
                        return ServiceSiteUid;
                    }
                case "ServiceSiteName":
                    {
                        if (Row["ServiceSiteName"] == DBNull.Value)
                        {
                            return null;
                        }
                        return ServiceSiteName;
                    }
                case "AccountUid":
                    {
                        return AccountUid;
                    }
                case "VisitUid":
                    {
                        return VisitUid;
                    }
                case "VisitDate":
                    {
                        if (Row["VisitDate"] == DBNull.Value)
                        {
                            return null;
                        }
                        return VisitDate;
                    }
                // This gives the same three results as VisitIsCompletedNull, null, true or false,
                // but boxed as object and without taking the read lock.
                case "VisitIsCompleted":
                    {
                        if (Row["VisitIsCompleted"] == DBNull.Value)
                        {
                            return null;
                        }
                        return VisitIsCompleted;
                    }
                // ClaimPaper is required by IsComplete, yet here it still gets its own DBNull
                // test, so GetProperty returns a result on incomplete rows too.
                case "ClaimPaper":
                    {
                        if (Row["ClaimPaper"] == DBNull.Value)
                        {
                            return null;
                        }
                        return ClaimPaper;
                    }
                case "LastModifiedByUid":
                    {
                        return LastModifiedByUid;
                    }
                case "IsPosted":
                    {
                        if (Row["IsPosted"] == DBNull.Value)
                        {
                            return null;
                        }
                        return IsPosted;
                    }
                // This returns the raw key; the FinancialCenter case further down returns the
                // resolved object for the same key.
                case "FinancialCenterUid":
                    {
                        return FinancialCenterUid;
                    }
                // The view's own name column is returned, so this case does no relation lookup,
                // unlike the FinancialCenter case.
                case "FinancialCenterName":
                    {
                        if (Row["FinancialCenterName"] == DBNull.Value)
                        {
                            return null;
                        }
                        return FinancialCenterName;
                    }
                case "MaxPostingDate":
                    {
                        if (Row["MaxPostingDate"] == DBNull.Value)
                        {
                            return null;
                        }
                        return MaxPostingDate;
                    }
                case "MinPostingDate":
                    {
                        if (Row["MinPostingDate"] == DBNull.Value)
                        {
                            return null;
                        }
                        return MinPostingDate;
                    }
                case "Notes":
                    {
                        if (Row["Notes"] == DBNull.Value)
                        {
                            return null;
                        }
                        return Notes;
                    }
                case "testthis":
                    {
                        return testthis;
                    }
                case "PrimaryInsurancePlanUid":
                    {
                        return PrimaryInsurancePlanUid;
                    }
                // The case label must match the spelling PrimaryInsuranceCarrierUd exactly,
                // because a switch on strings compares with ordinal, case-sensitive equality.
                case "PrimaryInsuranceCarrierUd":
                    {
                        return PrimaryInsuranceCarrierUd;
                    }
                case "PrimaryInsuranceCarrier":
                    {
                        if (Row["PrimaryInsuranceCarrier"] == DBNull.Value)
                        {
                            return null;
                        }
                        return PrimaryInsuranceCarrier;
                    }
                case "PrimaryInsurance":
                    {
                        if (Row["PrimaryInsurance"] == DBNull.Value)
                        {
                            return null;
                        }
                        return PrimaryInsurance;
                    }
                case "CurrentInsurancePlanUid":
                    {
                        return CurrentInsurancePlanUid;
                    }
                case "CurrentInsuranceCarrierUd":
                    {
                        return CurrentInsuranceCarrierUd;
                    }
                case "CurrentInsuranceCarrier":
                    {
                        if (Row["CurrentInsuranceCarrier"] == DBNull.Value)
                        {
                            return null;
                        }
                        return CurrentInsuranceCarrier;
                    }
                case "CurrentInsurance":
                    {
                        if (Row["CurrentInsurance"] == DBNull.Value)
                        {
                            return null;
                        }
                        return CurrentInsurance;
                    }
                case "PayerPlanName":
                    {
                        if (Row["PayerPlanName"] == DBNull.Value)
                        {
                            return null;
                        }
                        return PayerPlanName;
                    }
                case "PayerName":
                    {
                        if (Row["PayerName"] == DBNull.Value)
                        {
                            return null;
                        }
                        return PayerName;
                    }
                case "InsuranceCarrierUid":
                    {
                        return InsuranceCarrierUid;
                    }
                case "InsurancePlanUid":
                    {
                        return InsurancePlanUid;
                    }
                // A stored 1 returns a boxed int 1 and DBNull returns null, the same two outcomes
                // as InsuranceOrderNull.
                case "InsuranceOrder":
                    {
                        if (Row["InsuranceOrder"] == DBNull.Value)
                        {
                            return null;
                        }
                        return InsuranceOrder;
                    }
                case "InsuranceLevelName":
                    {
                        if (Row["InsuranceLevelName"] == DBNull.Value)
                        {
                            return null;
                        }
                        return InsuranceLevelName;
                    }
                // A stored 0 passes the DBNull test and comes back as a boxed 0m, so callers can
                // test the result for null to find an empty charge.
                case "TotalCharge":
                    {
                        if (Row["TotalCharge"] == DBNull.Value)
                        {
                            return null;
                        }
                        return TotalCharge;
                    }
                // PatientResponsibility and InsuranceResponsibility each get their own test, so a
                // row can yield a number for one and null for the other.
                case "PatientResponsibility":
                    {
                        if (Row["PatientResponsibility"] == DBNull.Value)
                        {
                            return null;
                        }
                        return PatientResponsibility;
                    }
                case "InsuranceResponsibility":
                    {
                        if (Row["InsuranceResponsibility"] == DBNull.Value)
                        {
                            return null;
                        }
                        return InsuranceResponsibility;
                    }
                // The date is tested on its own column, independently of LastPatientPayment in the
                // next case.
                case "LastPatientPaymentDate":
                    {
                        if (Row["LastPatientPaymentDate"] == DBNull.Value)
                        {
                            return null;
                        }
                        return LastPatientPaymentDate;
                    }
                case "LastPatientPayment":
                    {
                        if (Row["LastPatientPayment"] == DBNull.Value)
                        {
                            return null;
                        }
                        return LastPatientPayment;
                    }
                // This Guid is boxed straight from the getter, unlike the LastInsurancePaymentDate
                // and LastInsurancePayment cases that follow, which both test for DBNull.
                case "LastInsurancePaymentCarrierUid":
                    {
                        return LastInsurancePaymentCarrierUid;
                    }
                case "LastInsurancePaymentDate":
                    {
                        if (Row["LastInsurancePaymentDate"] == DBNull.Value)
                        {
                            return null;
                        }
                        return LastInsurancePaymentDate;
                    }
                case "LastInsurancePayment":
                    {
                        if (Row["LastInsurancePayment"] == DBNull.Value)
                        {
                            return null;
                        }
                        return LastInsurancePayment;
                    }
                case "ClaimFormatUid":
                    {
                        return ClaimFormatUid;
                    }
                case "FilingMethod":
                    {
                        if (Row["FilingMethod"] == DBNull.Value)
                        {
                            return null;
                        }
                        return FilingMethod;
                    }
                // An empty string stored in CodeValidationErrors is not DBNull and is returned as
                // is; only DBNull becomes null.
                case "CodeValidationErrors":
                    {
                        if (Row["CodeValidationErrors"] == DBNull.Value)
                        {
                            return null;
                        }
                        return CodeValidationErrors;
                    }
                case "Inactive":
                    {
                        if (Row["Inactive"] == DBNull.Value)
                        {
                            return null;
                        }
                        return Inactive;
                    }
                // DBNull yields null here, and unboxing that null straight to bool throws, so
                // callers should test the result before casting it.
                case "ARLocked":
                    {
                        if (Row["ARLocked"] == DBNull.Value)
                        {
                            return null;
                        }
                        return ARLocked;
                    }
                // This yields null, true or false, boxed, matching IsCurrentInsurancePrimaryNull.
                case "IsCurrentInsurancePrimary":
                    {
                        if (Row["IsCurrentInsurancePrimary"] == DBNull.Value)
                        {
                            return null;
                        }
                        return IsCurrentInsurancePrimary;
                    }
                // ABN is required by IsComplete, but this case still returns null on DBNull, so
                // GetProperty stays usable on rows that are not complete.
                case "ABN":
                    {
                        if (Row["ABN"] == DBNull.Value)
                        {
                            return null;
                        }
                        return ABN;
                    }
                case "AccountTypeUid":
                    {
                        return AccountTypeUid;
                    }
                // A stored count of 0 returns a boxed 0, not null.
                case "SuperbillProcedureCount":
                    {
                        if (Row["SuperbillProcedureCount"] == DBNull.Value)
                        {
                            return null;
                        }
                        return SuperbillProcedureCount;
                    }
                // This is the only relation exposed through GetProperty. It returns null when
                // FinancialCenterUid is DBNull, using the property's own check.
                case "FinancialCenter":
                    {
                        return FinancialCenter;
                    }
            }
            // Reached for any name not listed above, including the ARContextSuperbill relation.
            return base.GetProperty(propName);
        }
        #endregion
    }
}
