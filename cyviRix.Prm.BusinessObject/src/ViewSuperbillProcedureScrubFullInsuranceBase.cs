/*
 * Exposes one DataRow of superbill procedure data, with its insurance, charge, payment, follow-up
 * and status columns, as a typed entity whose properties all have getters only. The base
 * constructor receives the row and context, and the body then builds and registers one modifier
 * relation by name. Each column's getter reads through GetRowValue. Many numeric, boolean and
 * DateTime columns also have a nullable companion that takes the context's read lock on the table,
 * returns null for DBNull and otherwise calls the plain getter. IsDBNullValue, IsComplete and
 * GetProperty give name-based and whole-row access to the same columns, so a new column must be
 * added to each of them where it applies.
 */
using System;
using System.Data;
using System.Linq.Expressions;
using System.Diagnostics.CodeAnalysis;
using Neo.Framework;
using Neo.Core;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// ExcludeFromCodeCoverage only keeps these members out of coverage measurement. It does not
    /// change how the entity behaves at run time.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewSuperbillProcedureScrubFullInsuranceBase : EntityObject<ViewSuperbillProcedureScrubFullInsurance>
    {
        /// <summary>
        /// Holds the single relation object built in the constructor. Because the field is
        /// readonly, the property at the end of the class and the base's AddRelation registration
        /// always refer to this same instance for the object's whole life.
        /// </summary>
        private readonly SuperbillProcedureModifierRelation _SuperbillProcedureModifierSuperbillProcedure;
        /// <summary>
        /// The base constructor runs with the row and context before this body, so the relation
        /// setup below comes after whatever the base prepares from them.
        /// </summary>
        public ViewSuperbillProcedureScrubFullInsuranceBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext)
             : base(aRow, aContext)
        {
            var t = this.IsCreated;
            // Both rule arguments are System.Data.Rule.None and the owner is this entity. The
            // relation name string appears three times (here, in AddRelation and in the
            // GetRelationInfo lookup), and all three must stay identical.
            _SuperbillProcedureModifierSuperbillProcedure = new SuperbillProcedureModifierRelation(this, "SuperbillProcedureModifierSuperbillProcedure", System.Data.Rule.None, System.Data.Rule.None);
            // Registers the relation with the base under its name and pairs it with the relation
            // info that the entity map holds for that same name. The typed generic argument ties
            // the registration to SuperbillProcedureModifier rows.
            AddRelation<SuperbillProcedureModifier>("SuperbillProcedureModifierSuperbillProcedure", base.EntityMap.GetRelationInfo("SuperbillProcedureModifierSuperbillProcedure"), _SuperbillProcedureModifierSuperbillProcedure);
        }

        /// <summary>
        /// Required column: it is one of the twenty columns that IsComplete tests for DBNull.
        /// GetProperty returns it with no DBNull test of its own, so that branch always yields a
        /// boxed Guid and never null.
        /// </summary>
        public virtual System.Guid SuperbillProcedureUid
        {
            get
            {
                // Like every Guid column in this class, it is read with false as the second
                // GetRowValue argument.
                return (System.Guid)this.GetRowValue<System.Guid>("SuperbillProcedureUid", false);
            }
        }

        /// <summary>
        /// Also required by IsComplete. No nullable companion exists, so
        /// IsDBNullValue("ProcedureUid") is the only member here that can tell a DBNull cell apart.
        /// </summary>
        public virtual System.Guid ProcedureUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("ProcedureUid", false);
            }
        }

        /// <summary>
        /// Every column read with true as the second argument is also one that IsComplete requires.
        /// ServiceDateStart, ServiceDateEnd and the required Guid columns are read with false
        /// instead. GetProperty turns a DBNull Code into null before this getter is reached.
        /// </summary>
        public virtual string Code
        {
            get
            {
                return (string)this.GetRowValue<string>("Code", true);
            }
        }

        /// <summary>
        /// This int has no nullable companion. GetProperty returns null for a DBNull cell and a
        /// boxed int otherwise, so a caller must unbox with (int) rather than a wider type.
        /// </summary>
        public virtual int DisplayOrder
        {
            get
            {
                return (int)this.GetRowValue<int>("DisplayOrder", true);
            }
        }

        /// <summary>
        /// Required and read with true. Unlike ProcedureAllowed below, it has no nullable
        /// companion, because IsComplete expects the column to be filled.
        /// </summary>
        public virtual decimal ProcedureCharge
        {
            get
            {
                return (decimal)this.GetRowValue<decimal>("ProcedureCharge", true);
            }
        }

        /// <summary>
        /// Optional column that IsComplete does not list. ProcedureAllowedNull calls this plain
        /// getter only after ruling out DBNull, so whatever GetRowValue does to the value applies
        /// to both forms.
        /// </summary>
        public virtual decimal ProcedureAllowed
        {
            get
            {
                return (decimal)this.GetRowValue<decimal>("ProcedureAllowed", false);
            }
        }

        /// <summary>
        /// Takes the context's read lock keyed by the entity map's table name, tests the raw cell
        /// for DBNull and only then calls ProcedureAllowed. For example, a DBNull cell gives null
        /// and a cell holding 80.00 gives 80.00m. Every other nullable companion below follows this
        /// pattern with its own column and type.
        /// </summary>
        public virtual decimal? ProcedureAllowedNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["ProcedureAllowed"];
                    // Comparing to DBNull.Value by reference works because DBNull has a single
                    // shared instance.
                    if (v == System.DBNull.Value) return (decimal?)null;
                    // The plain getter runs inside the same lambda, so the read lock covers both
                    // the DBNull test and the typed read of this cell.
                    return ProcedureAllowed;
                }
                );
            }
        }

        /// <summary>
        /// Required decimal, read with true and tested by IsComplete. GetProperty returns null for
        /// DBNull and a boxed decimal otherwise.
        /// </summary>
        public virtual decimal Units
        {
            get
            {
                return (decimal)this.GetRowValue<decimal>("Units", true);
            }
        }

        /// <summary>
        /// GetProperty boxes this value as a short. A caller holding the object must unbox it with
        /// (short), because unboxing a boxed short straight to int throws InvalidCastException.
        /// </summary>
        public virtual short InsurancePercent
        {
            get
            {
                return (short)this.GetRowValue<short>("InsurancePercent", false);
            }
        }

        /// <summary>
        /// The nullable form distinguishes a missing percentage from a stored one. For example,
        /// DBNull gives null and a stored 80 gives (short)80, read through InsurancePercent under
        /// the lock.
        /// </summary>
        public virtual short? InsurancePercentNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["InsurancePercent"];
                    if (v == System.DBNull.Value) return (short?)null;
                    return InsurancePercent;
                }
                );
            }
        }

        /// <summary>
        /// Optional decimal that IsComplete does not check. Use FixedCopayAmountNull or
        /// IsDBNullValue("FixedCopayAmount") when an absent copay must not be treated as a number.
        /// </summary>
        public virtual decimal FixedCopayAmount
        {
            get
            {
                return (decimal)this.GetRowValue<decimal>("FixedCopayAmount", false);
            }
        }

        /// <summary>
        /// Returns null for a DBNull cell and otherwise the FixedCopayAmount value. For example, a
        /// stored 25.00 yields 25.00m, and an empty cell yields null rather than any decimal.
        /// </summary>
        public virtual decimal? FixedCopayAmountNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["FixedCopayAmount"];
                    if (v == System.DBNull.Value) return (decimal?)null;
                    return FixedCopayAmount;
                }
                );
            }
        }

        /// <summary>
        /// Optional decimal read directly from its own column. Nothing in this class derives it
        /// from the other amount columns.
        /// </summary>
        public virtual decimal TotalTax
        {
            get
            {
                return (decimal)this.GetRowValue<decimal>("TotalTax", false);
            }
        }

        /// <summary>
        /// Same lock-then-test pattern as the other companions. A DBNull TotalTax gives null, and a
        /// stored 3.75 gives 3.75m.
        /// </summary>
        public virtual decimal? TotalTaxNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["TotalTax"];
                    if (v == System.DBNull.Value) return (decimal?)null;
                    return TotalTax;
                }
                );
            }
        }

        /// <summary>
        /// Required bool read with true and checked by IsComplete. It has no nullable companion,
        /// but GetProperty still maps a DBNull cell to null before calling this getter.
        /// </summary>
        public virtual bool DontClaim
        {
            get
            {
                return (bool)this.GetRowValue<bool>("DontClaim", true);
            }
        }

        /// <summary>
        /// Optional decimal, separate from ProcedureAllowed. Each is read from its own column and
        /// neither is computed here.
        /// </summary>
        public virtual decimal TotalAllowed
        {
            get
            {
                return (decimal)this.GetRowValue<decimal>("TotalAllowed", false);
            }
        }

        /// <summary>
        /// Null for DBNull, otherwise TotalAllowed, evaluated under the table read lock like the
        /// other nullable companions.
        /// </summary>
        public virtual decimal? TotalAllowedNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["TotalAllowed"];
                    if (v == System.DBNull.Value) return (decimal?)null;
                    return TotalAllowed;
                }
                );
            }
        }

        /// <summary>
        /// String columns get no nullable companion because a string can already hold null.
        /// GetProperty returns null for a DBNull cell before this getter is called.
        /// </summary>
        public virtual string Modifiers
        {
            get
            {
                return (string)this.GetRowValue<string>("Modifiers", false);
            }
        }

        /// <summary>
        /// Optional string read with false. IsComplete does not list it, so a row with no Diagnoses
        /// can still be complete.
        /// </summary>
        public virtual string Diagnoses
        {
            get
            {
                return (string)this.GetRowValue<string>("Diagnoses", false);
            }
        }

        /// <summary>
        /// Required Guid tested by IsComplete. GetProperty returns it without a DBNull test, so
        /// that branch always gives a boxed Guid.
        /// </summary>
        public virtual System.Guid SuperbillUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("SuperbillUid", false);
            }
        }

        /// <summary>
        /// Optional string. GetProperty yields null for DBNull and the stored text otherwise.
        /// </summary>
        public virtual string ExternalID
        {
            get
            {
                return (string)this.GetRowValue<string>("ExternalID", false);
            }
        }

        /// <summary>
        /// Required Guid, one of the twenty columns whose DBNull makes IsComplete false.
        /// </summary>
        public virtual System.Guid PatientUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("PatientUid", false);
            }
        }

        /// <summary>
        /// Optional string read with false. A DBNull here does not affect IsComplete.
        /// </summary>
        public virtual string PatientName
        {
            get
            {
                return (string)this.GetRowValue<string>("PatientName", false);
            }
        }

        /// <summary>
        /// Optional Guid that IsComplete does not list. GetProperty calls this getter directly
        /// without a DBNull test, so only IsDBNullValue("RenderingProviderUid") shows whether the
        /// cell is empty.
        /// </summary>
        public virtual System.Guid RenderingProviderUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("RenderingProviderUid", false);
            }
        }

        /// <summary>
        /// Optional string that GetProperty maps to null when the cell is DBNull.
        /// </summary>
        public virtual string RenderingProviderName
        {
            get
            {
                return (string)this.GetRowValue<string>("RenderingProviderName", false);
            }
        }

        /// <summary>
        /// Optional Guid handled like RenderingProviderUid: no nullable companion, no DBNull test
        /// in GetProperty, and only IsDBNullValue detects an empty cell.
        /// </summary>
        public virtual System.Guid ClaimingProviderUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("ClaimingProviderUid", false);
            }
        }

        /// <summary>
        /// Optional string, independent of the claiming provider Guid above. Each is read from its
        /// own column.
        /// </summary>
        public virtual string ClaimingProviderName
        {
            get
            {
                return (string)this.GetRowValue<string>("ClaimingProviderName", false);
            }
        }

        /// <summary>
        /// Optional string. No referring provider Guid column is read by this class.
        /// </summary>
        public virtual string ReferringProviderName
        {
            get
            {
                return (string)this.GetRowValue<string>("ReferringProviderName", false);
            }
        }

        /// <summary>
        /// Required Guid tested by IsComplete, even though it is read with false like the other
        /// Guid columns.
        /// </summary>
        public virtual System.Guid SuperbillStatusUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("SuperbillStatusUid", false);
            }
        }

        /// <summary>
        /// Required string read with true. It is one of the eleven columns in this class read with
        /// that flag.
        /// </summary>
        public virtual string SuperbillStatusName
        {
            get
            {
                return (string)this.GetRowValue<string>("SuperbillStatusName", true);
            }
        }

        /// <summary>
        /// Required NeoDate that IsComplete tests but that is read with false. GetProperty returns
        /// null for DBNull and otherwise the boxed NeoDate.
        /// </summary>
        public virtual Neo.Core.NeoDate ServiceDateStart
        {
            get
            {
                return (Neo.Core.NeoDate)this.GetRowValue<Neo.Core.NeoDate>("ServiceDateStart", false);
            }
        }

        /// <summary>
        /// Required like ServiceDateStart. Nothing here compares the two dates, and each is read
        /// from its own column.
        /// </summary>
        public virtual Neo.Core.NeoDate ServiceDateEnd
        {
            get
            {
                return (Neo.Core.NeoDate)this.GetRowValue<Neo.Core.NeoDate>("ServiceDateEnd", false);
            }
        }

        /// <summary>
        /// Optional NeoDate. NeoDate columns have no nullable companion, so IsDBNullValue or
        /// GetProperty must be used to see an empty cell.
        /// </summary>
        public virtual Neo.Core.NeoDate FirstFiledDate
        {
            get
            {
                return (Neo.Core.NeoDate)this.GetRowValue<Neo.Core.NeoDate>("FirstFiledDate", false);
            }
        }

        /// <summary>
        /// Optional NeoDate read independently of FirstFiledDate.
        /// </summary>
        public virtual Neo.Core.NeoDate LastFiledDate
        {
            get
            {
                return (Neo.Core.NeoDate)this.GetRowValue<Neo.Core.NeoDate>("LastFiledDate", false);
            }
        }

        /// <summary>
        /// Optional Guid that GetProperty returns without a DBNull test.
        /// </summary>
        public virtual System.Guid ServiceSiteUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("ServiceSiteUid", false);
            }
        }

        /// <summary>
        /// Optional string. GetProperty returns null for a DBNull cell.
        /// </summary>
        public virtual string ServiceSiteName
        {
            get
            {
                return (string)this.GetRowValue<string>("ServiceSiteName", false);
            }
        }

        /// <summary>
        /// Required Guid tested by IsComplete.
        /// </summary>
        public virtual System.Guid AccountUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("AccountUid", false);
            }
        }

        /// <summary>
        /// Optional Guid that GetProperty returns directly, with no null branch.
        /// </summary>
        public virtual System.Guid VisitUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("VisitUid", false);
            }
        }

        /// <summary>
        /// Optional NeoDate that GetProperty maps to null when DBNull.
        /// </summary>
        public virtual Neo.Core.NeoDate VisitDate
        {
            get
            {
                return (Neo.Core.NeoDate)this.GetRowValue<Neo.Core.NeoDate>("VisitDate", false);
            }
        }

        /// <summary>
        /// Optional bool, unlike the required DontClaim, ClaimPaper and IsPosted, so it has a
        /// nullable companion.
        /// </summary>
        public virtual bool VisitIsCompleted
        {
            get
            {
                return (bool)this.GetRowValue<bool>("VisitIsCompleted", false);
            }
        }

        /// <summary>
        /// Gives three states: null for DBNull, and true or false from VisitIsCompleted under the
        /// table read lock.
        /// </summary>
        public virtual bool? VisitIsCompletedNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["VisitIsCompleted"];
                    if (v == System.DBNull.Value) return (bool?)null;
                    return VisitIsCompleted;
                }
                );
            }
        }

        /// <summary>
        /// Required bool read with true and tested by IsComplete. It has no nullable companion.
        /// </summary>
        public virtual bool ClaimPaper
        {
            get
            {
                return (bool)this.GetRowValue<bool>("ClaimPaper", true);
            }
        }

        /// <summary>
        /// Optional Guid that GetProperty returns directly.
        /// </summary>
        public virtual System.Guid LastModifiedByUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("LastModifiedByUid", false);
            }
        }

        /// <summary>
        /// Required bool read with true. GetProperty maps DBNull to null even though IsComplete
        /// expects a value.
        /// </summary>
        public virtual bool IsPosted
        {
            get
            {
                return (bool)this.GetRowValue<bool>("IsPosted", true);
            }
        }

        /// <summary>
        /// Optional Guid that GetProperty returns directly.
        /// </summary>
        public virtual System.Guid ArBatchUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("ArBatchUid", false);
            }
        }

        /// <summary>
        /// Optional string mapped to null by GetProperty for DBNull.
        /// </summary>
        public virtual string ArBatchName
        {
            get
            {
                return (string)this.GetRowValue<string>("ArBatchName", false);
            }
        }

        /// <summary>
        /// Optional Guid that GetProperty returns directly.
        /// </summary>
        public virtual System.Guid FinancialCenterUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("FinancialCenterUid", false);
            }
        }

        /// <summary>
        /// Optional string mapped to null by GetProperty for DBNull.
        /// </summary>
        public virtual string FinancialCenterName
        {
            get
            {
                return (string)this.GetRowValue<string>("FinancialCenterName", false);
            }
        }

        /// <summary>
        /// Optional NeoDate. It and MinPostingDate are read from separate columns, each with its
        /// own DBNull branch in GetProperty.
        /// </summary>
        public virtual Neo.Core.NeoDate MaxPostingDate
        {
            get
            {
                return (Neo.Core.NeoDate)this.GetRowValue<Neo.Core.NeoDate>("MaxPostingDate", false);
            }
        }

        /// <summary>
        /// Optional NeoDate. GetProperty maps DBNull to null.
        /// </summary>
        public virtual Neo.Core.NeoDate MinPostingDate
        {
            get
            {
                return (Neo.Core.NeoDate)this.GetRowValue<Neo.Core.NeoDate>("MinPostingDate", false);
            }
        }

        /// <summary>
        /// Optional Guid that GetProperty returns directly without a DBNull test.
        /// </summary>
        public virtual System.Guid PrimaryInsurancePlanUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("PrimaryInsurancePlanUid", false);
            }
        }

        /// <summary>
        /// The property, column and both name-based lookups all use the spelling ending in Ud.
        /// Lookups through IsDBNullValue or GetProperty must pass the name exactly as written.
        /// </summary>
        public virtual System.Guid PrimaryInsuranceCarrierUd
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("PrimaryInsuranceCarrierUd", false);
            }
        }

        /// <summary>
        /// Optional string mapped to null by GetProperty for DBNull.
        /// </summary>
        public virtual string PrimaryInsuranceCarrier
        {
            get
            {
                return (string)this.GetRowValue<string>("PrimaryInsuranceCarrier", false);
            }
        }

        /// <summary>
        /// Optional string, separate from PrimaryInsuranceCarrier.
        /// </summary>
        public virtual string PrimaryInsurance
        {
            get
            {
                return (string)this.GetRowValue<string>("PrimaryInsurance", false);
            }
        }

        /// <summary>
        /// Optional Guid that GetProperty returns directly.
        /// </summary>
        public virtual System.Guid CurrentInsurancePlanUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("CurrentInsurancePlanUid", false);
            }
        }

        /// <summary>
        /// Spelled with Ud like PrimaryInsuranceCarrierUd. The same exact name is needed in
        /// IsDBNullValue and GetProperty calls.
        /// </summary>
        public virtual System.Guid CurrentInsuranceCarrierUd
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("CurrentInsuranceCarrierUd", false);
            }
        }

        /// <summary>
        /// Optional string mapped to null by GetProperty for DBNull.
        /// </summary>
        public virtual string CurrentInsuranceCarrier
        {
            get
            {
                return (string)this.GetRowValue<string>("CurrentInsuranceCarrier", false);
            }
        }

        /// <summary>
        /// Optional string read from its own column.
        /// </summary>
        public virtual string CurrentInsurance
        {
            get
            {
                return (string)this.GetRowValue<string>("CurrentInsurance", false);
            }
        }

        /// <summary>
        /// Optional string. GetProperty maps DBNull to null.
        /// </summary>
        public virtual string PayerPlanName
        {
            get
            {
                return (string)this.GetRowValue<string>("PayerPlanName", false);
            }
        }

        /// <summary>
        /// Optional string read independently of PayerPlanName.
        /// </summary>
        public virtual string PayerName
        {
            get
            {
                return (string)this.GetRowValue<string>("PayerName", false);
            }
        }

        /// <summary>
        /// Optional Guid that GetProperty returns directly.
        /// </summary>
        public virtual System.Guid InsuranceCarrierUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("InsuranceCarrierUid", false);
            }
        }

        /// <summary>
        /// Optional Guid that GetProperty returns directly.
        /// </summary>
        public virtual System.Guid InsurancePlanUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("InsurancePlanUid", false);
            }
        }

        /// <summary>
        /// Optional int, so it has a nullable companion. GetProperty also gives null for DBNull.
        /// </summary>
        public virtual int InsuranceOrder
        {
            get
            {
                return (int)this.GetRowValue<int>("InsuranceOrder", false);
            }
        }

        /// <summary>
        /// For example, DBNull gives null and a stored 2 gives 2, read through InsuranceOrder while
        /// the lock is held.
        /// </summary>
        public virtual int? InsuranceOrderNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["InsuranceOrder"];
                    if (v == System.DBNull.Value) return (int?)null;
                    return InsuranceOrder;
                }
                );
            }
        }

        /// <summary>
        /// Required string read with true and tested by IsComplete.
        /// </summary>
        public virtual string InsuranceLevelName
        {
            get
            {
                return (string)this.GetRowValue<string>("InsuranceLevelName", true);
            }
        }

        /// <summary>
        /// Optional decimal read directly from its column. Nothing here sums it from the procedure
        /// charges.
        /// </summary>
        public virtual decimal TotalCharge
        {
            get
            {
                return (decimal)this.GetRowValue<decimal>("TotalCharge", false);
            }
        }

        /// <summary>
        /// Null for DBNull, otherwise TotalCharge. For example, a stored 150.00 gives 150.00m.
        /// </summary>
        public virtual decimal? TotalChargeNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["TotalCharge"];
                    if (v == System.DBNull.Value) return (decimal?)null;
                    return TotalCharge;
                }
                );
            }
        }

        /// <summary>
        /// Optional decimal. This class does not compute it from TotalCharge or
        /// InsuranceResponsibility.
        /// </summary>
        public virtual decimal PatientResponsibility
        {
            get
            {
                return (decimal)this.GetRowValue<decimal>("PatientResponsibility", false);
            }
        }

        /// <summary>
        /// DBNull gives null. Any stored amount, including 0, is returned as a value, so 0 and "not
        /// set" stay distinct.
        /// </summary>
        public virtual decimal? PatientResponsibilityNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["PatientResponsibility"];
                    if (v == System.DBNull.Value) return (decimal?)null;
                    return PatientResponsibility;
                }
                );
            }
        }

        /// <summary>
        /// Optional decimal read from its own column.
        /// </summary>
        public virtual decimal InsuranceResponsibility
        {
            get
            {
                return (decimal)this.GetRowValue<decimal>("InsuranceResponsibility", false);
            }
        }

        /// <summary>
        /// Null for DBNull, otherwise InsuranceResponsibility read under the read lock.
        /// </summary>
        public virtual decimal? InsuranceResponsibilityNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["InsuranceResponsibility"];
                    if (v == System.DBNull.Value) return (decimal?)null;
                    return InsuranceResponsibility;
                }
                );
            }
        }

        /// <summary>
        /// Optional NeoDate with no nullable companion. GetProperty maps DBNull to null.
        /// </summary>
        public virtual Neo.Core.NeoDate LastPatientPaymentDate
        {
            get
            {
                return (Neo.Core.NeoDate)this.GetRowValue<Neo.Core.NeoDate>("LastPatientPaymentDate", false);
            }
        }

        /// <summary>
        /// Optional decimal, read separately from LastPatientPaymentDate.
        /// </summary>
        public virtual decimal LastPatientPayment
        {
            get
            {
                return (decimal)this.GetRowValue<decimal>("LastPatientPayment", false);
            }
        }

        /// <summary>
        /// Null for DBNull. A stored 40.00 gives 40.00m.
        /// </summary>
        public virtual decimal? LastPatientPaymentNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["LastPatientPayment"];
                    if (v == System.DBNull.Value) return (decimal?)null;
                    return LastPatientPayment;
                }
                );
            }
        }

        /// <summary>
        /// Optional Guid that GetProperty returns directly.
        /// </summary>
        public virtual System.Guid LastInsurancePaymentCarrierUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("LastInsurancePaymentCarrierUid", false);
            }
        }

        /// <summary>
        /// Optional NeoDate. GetProperty maps DBNull to null.
        /// </summary>
        public virtual Neo.Core.NeoDate LastInsurancePaymentDate
        {
            get
            {
                return (Neo.Core.NeoDate)this.GetRowValue<Neo.Core.NeoDate>("LastInsurancePaymentDate", false);
            }
        }

        /// <summary>
        /// Optional decimal read from its own column.
        /// </summary>
        public virtual decimal LastInsurancePayment
        {
            get
            {
                return (decimal)this.GetRowValue<decimal>("LastInsurancePayment", false);
            }
        }

        /// <summary>
        /// Null for DBNull, otherwise LastInsurancePayment under the read lock.
        /// </summary>
        public virtual decimal? LastInsurancePaymentNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["LastInsurancePayment"];
                    if (v == System.DBNull.Value) return (decimal?)null;
                    return LastInsurancePayment;
                }
                );
            }
        }

        /// <summary>
        /// Optional Guid that GetProperty returns directly.
        /// </summary>
        public virtual System.Guid ClaimFormatUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("ClaimFormatUid", false);
            }
        }

        /// <summary>
        /// Optional string. GetProperty maps DBNull to null.
        /// </summary>
        public virtual string FilingMethod
        {
            get
            {
                return (string)this.GetRowValue<string>("FilingMethod", false);
            }
        }

        /// <summary>
        /// Required bool read with true and tested by IsComplete. It has no nullable companion.
        /// </summary>
        public virtual bool CodeValidationErrors
        {
            get
            {
                return (bool)this.GetRowValue<bool>("CodeValidationErrors", true);
            }
        }

        /// <summary>
        /// Optional bool with a nullable companion.
        /// </summary>
        public virtual bool Inactive
        {
            get
            {
                return (bool)this.GetRowValue<bool>("Inactive", false);
            }
        }

        /// <summary>
        /// Three states: null for DBNull, otherwise the stored flag.
        /// </summary>
        public virtual bool? InactiveNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["Inactive"];
                    if (v == System.DBNull.Value) return (bool?)null;
                    return Inactive;
                }
                );
            }
        }

        /// <summary>
        /// Optional bool with a nullable companion.
        /// </summary>
        public virtual bool ARLocked
        {
            get
            {
                return (bool)this.GetRowValue<bool>("ARLocked", false);
            }
        }

        /// <summary>
        /// Null for DBNull, otherwise ARLocked read while the table read lock is held.
        /// </summary>
        public virtual bool? ARLockedNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["ARLocked"];
                    if (v == System.DBNull.Value) return (bool?)null;
                    return ARLocked;
                }
                );
            }
        }

        /// <summary>
        /// Optional bool with a nullable companion.
        /// </summary>
        public virtual bool IsCurrentInsurancePrimary
        {
            get
            {
                return (bool)this.GetRowValue<bool>("IsCurrentInsurancePrimary", false);
            }
        }

        /// <summary>
        /// Null for DBNull, otherwise the stored true or false.
        /// </summary>
        public virtual bool? IsCurrentInsurancePrimaryNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["IsCurrentInsurancePrimary"];
                    if (v == System.DBNull.Value) return (bool?)null;
                    return IsCurrentInsurancePrimary;
                }
                );
            }
        }

        /// <summary>
        /// Required string read with true and tested by IsComplete.
        /// </summary>
        public virtual string ABN
        {
            get
            {
                return (string)this.GetRowValue<string>("ABN", true);
            }
        }

        /// <summary>
        /// Optional Guid that GetProperty returns directly.
        /// </summary>
        public virtual System.Guid AccountTypeUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("AccountTypeUid", false);
            }
        }

        /// <summary>
        /// Optional bool with a nullable companion.
        /// </summary>
        public virtual bool IsVoid
        {
            get
            {
                return (bool)this.GetRowValue<bool>("IsVoid", false);
            }
        }

        /// <summary>
        /// Null for DBNull, otherwise IsVoid.
        /// </summary>
        public virtual bool? IsVoidNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["IsVoid"];
                    if (v == System.DBNull.Value) return (bool?)null;
                    return IsVoid;
                }
                );
            }
        }

        /// <summary>
        /// Optional int read directly. Nothing here counts procedures.
        /// </summary>
        public virtual int SuperbillProcedureCount
        {
            get
            {
                return (int)this.GetRowValue<int>("SuperbillProcedureCount", false);
            }
        }

        /// <summary>
        /// For example, DBNull gives null and a stored 3 gives 3.
        /// </summary>
        public virtual int? SuperbillProcedureCountNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["SuperbillProcedureCount"];
                    if (v == System.DBNull.Value) return (int?)null;
                    return SuperbillProcedureCount;
                }
                );
            }
        }

        /// <summary>
        /// Optional Guid that GetProperty returns directly.
        /// </summary>
        public virtual System.Guid LastFollowupModifiedByUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("LastFollowupModifiedByUid", false);
            }
        }

        /// <summary>
        /// Returns the stored time converted to local time, except that DateTime.MinValue passes
        /// through unchanged.
        /// </summary>
        public virtual System.DateTime LastFollowupModifiedDate
        {
            get
            {
                var val = (System.DateTime)this.GetRowValue<System.DateTime>("LastFollowupModifiedDate", false);
                // MinValue is kept as is because converting it could move it forward by the local
                // UTC offset in zones east of UTC, and then a caller comparing against
                // DateTime.MinValue would no longer match it.
                if (val != DateTime.MinValue)
                {
                    // ToLocalTime leaves a Local-kind value unchanged and treats Utc or
                    // Unspecified values as UTC. For example, 09:00 UTC on a UTC+2 machine becomes
                    // 11:00.
                    return val.ToLocalTime();
                }
                return val;
            }
        }

        /// <summary>
        /// Null for DBNull. Otherwise it returns the already converted LastFollowupModifiedDate, so
        /// both forms agree on time zone.
        /// </summary>
        public virtual System.DateTime? LastFollowupModifiedDateNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["LastFollowupModifiedDate"];
                    if (v == System.DBNull.Value) return (System.DateTime?)null;
                    return LastFollowupModifiedDate;
                }
                );
            }
        }

        /// <summary>
        /// GetProperty boxes this value as a long, so a caller must unbox it with (long).
        /// </summary>
        public virtual long LastFollowupByUser
        {
            get
            {
                return (long)this.GetRowValue<long>("LastFollowupByUser", false);
            }
        }

        /// <summary>
        /// For example, DBNull gives null and a stored 7 gives 7L.
        /// </summary>
        public virtual long? LastFollowupByUserNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["LastFollowupByUser"];
                    if (v == System.DBNull.Value) return (long?)null;
                    return LastFollowupByUser;
                }
                );
            }
        }

        /// <summary>
        /// Long value read from its own column, separate from LastFollowupByUser.
        /// </summary>
        public virtual long LastFollowupAll
        {
            get
            {
                return (long)this.GetRowValue<long>("LastFollowupAll", false);
            }
        }

        /// <summary>
        /// Null for DBNull, otherwise LastFollowupAll under the read lock.
        /// </summary>
        public virtual long? LastFollowupAllNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["LastFollowupAll"];
                    if (v == System.DBNull.Value) return (long?)null;
                    return LastFollowupAll;
                }
                );
            }
        }

        /// <summary>
        /// Uses the same local-time conversion and MinValue pass-through as
        /// LastFollowupModifiedDate.
        /// </summary>
        public virtual System.DateTime MaxFollowupModifiedDate
        {
            get
            {
                var val = (System.DateTime)this.GetRowValue<System.DateTime>("MaxFollowupModifiedDate", false);
                if (val != DateTime.MinValue)
                {
                    return val.ToLocalTime();
                }
                return val;
            }
        }

        /// <summary>
        /// Null for DBNull. Otherwise it returns the local-converted MaxFollowupModifiedDate.
        /// </summary>
        public virtual System.DateTime? MaxFollowupModifiedDateNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["MaxFollowupModifiedDate"];
                    if (v == System.DBNull.Value) return (System.DateTime?)null;
                    return MaxFollowupModifiedDate;
                }
                );
            }
        }

        /// <summary>
        /// Required Guid and the last column IsComplete tests.
        /// </summary>
        public virtual System.Guid AccountResponsiblePartyUid
        {
            get
            {
                return (System.Guid)this.GetRowValue<System.Guid>("AccountResponsiblePartyUid", false);
            }
        }

        /// <summary>
        /// Optional decimal read from its own column.
        /// </summary>
        public virtual decimal AccountResponsiblePartyLiabilityBalance
        {
            get
            {
                return (decimal)this.GetRowValue<decimal>("AccountResponsiblePartyLiabilityBalance", false);
            }
        }

        /// <summary>
        /// Null for DBNull, otherwise the stored balance. For example, a stored -12.00 gives
        /// -12.00m.
        /// </summary>
        public virtual decimal? AccountResponsiblePartyLiabilityBalanceNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["AccountResponsiblePartyLiabilityBalance"];
                    if (v == System.DBNull.Value) return (decimal?)null;
                    return AccountResponsiblePartyLiabilityBalance;
                }
                );
            }
        }

        /// <summary>
        /// Optional decimal that this class does not derive from the other amounts.
        /// </summary>
        public virtual decimal TotalLiability
        {
            get
            {
                return (decimal)this.GetRowValue<decimal>("TotalLiability", false);
            }
        }

        /// <summary>
        /// Null for DBNull, otherwise TotalLiability read under the read lock.
        /// </summary>
        public virtual decimal? TotalLiabilityNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
                {
                    global::System.Object v = base.Row["TotalLiability"];
                    if (v == System.DBNull.Value) return (decimal?)null;
                    return TotalLiability;
                }
                );
            }
        }

        /// <summary>
        /// Optional string. GetProperty maps DBNull to null.
        /// </summary>
        public virtual string ValidationNotes
        {
            get
            {
                return (string)this.GetRowValue<string>("ValidationNotes", false);
            }
        }

        /// <summary>
        /// Returns the relation built in the constructor, the same instance on every call. Its name
        /// is not handled by IsDBNullValue, which returns false for it, or by GetProperty, which
        /// passes it to the base.
        /// </summary>
        public SuperbillProcedureModifierRelation SuperbillProcedureModifierSuperbillProcedure
        {
            get
            {
                return _SuperbillProcedureModifierSuperbillProcedure;
            }
        }

        /// <summary>
        /// Runs every comparison under the context's read lock for the table. The string ==
        /// comparison is ordinal and case-sensitive, so "code" matches nothing and returns false
        /// rather than throwing.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock(emap.TableName, () =>
            {
                // Each branch tests the column of the same name. A new column needs a branch here,
                // and any name not listed falls through to the final false.
                if (propName == "SuperbillProcedureUid")
                    return (base.Row["SuperbillProcedureUid"] == System.DBNull.Value);
                else if (propName == "ProcedureUid")
                    return (base.Row["ProcedureUid"] == System.DBNull.Value);
                else if (propName == "Code")
                    return (base.Row["Code"] == System.DBNull.Value);
                else if (propName == "DisplayOrder")
                    return (base.Row["DisplayOrder"] == System.DBNull.Value);
                else if (propName == "ProcedureCharge")
                    return (base.Row["ProcedureCharge"] == System.DBNull.Value);
                else if (propName == "ProcedureAllowed")
                    return (base.Row["ProcedureAllowed"] == System.DBNull.Value);
                else if (propName == "Units")
                    return (base.Row["Units"] == System.DBNull.Value);
                else if (propName == "InsurancePercent")
                    return (base.Row["InsurancePercent"] == System.DBNull.Value);
                else if (propName == "FixedCopayAmount")
                    return (base.Row["FixedCopayAmount"] == System.DBNull.Value);
                else if (propName == "TotalTax")
                    return (base.Row["TotalTax"] == System.DBNull.Value);
                else if (propName == "DontClaim")
                    return (base.Row["DontClaim"] == System.DBNull.Value);
                else if (propName == "TotalAllowed")
                    return (base.Row["TotalAllowed"] == System.DBNull.Value);
                else if (propName == "Modifiers")
                    return (base.Row["Modifiers"] == System.DBNull.Value);
                else if (propName == "Diagnoses")
                    return (base.Row["Diagnoses"] == System.DBNull.Value);
                else if (propName == "SuperbillUid")
                    return (base.Row["SuperbillUid"] == System.DBNull.Value);
                else if (propName == "ExternalID")
                    return (base.Row["ExternalID"] == System.DBNull.Value);
                else if (propName == "PatientUid")
                    return (base.Row["PatientUid"] == System.DBNull.Value);
                else if (propName == "PatientName")
                    return (base.Row["PatientName"] == System.DBNull.Value);
                else if (propName == "RenderingProviderUid")
                    return (base.Row["RenderingProviderUid"] == System.DBNull.Value);
                else if (propName == "RenderingProviderName")
                    return (base.Row["RenderingProviderName"] == System.DBNull.Value);
                else if (propName == "ClaimingProviderUid")
                    return (base.Row["ClaimingProviderUid"] == System.DBNull.Value);
                else if (propName == "ClaimingProviderName")
                    return (base.Row["ClaimingProviderName"] == System.DBNull.Value);
                else if (propName == "ReferringProviderName")
                    return (base.Row["ReferringProviderName"] == System.DBNull.Value);
                else if (propName == "SuperbillStatusUid")
                    return (base.Row["SuperbillStatusUid"] == System.DBNull.Value);
                else if (propName == "SuperbillStatusName")
                    return (base.Row["SuperbillStatusName"] == System.DBNull.Value);
                else if (propName == "ServiceDateStart")
                    return (base.Row["ServiceDateStart"] == System.DBNull.Value);
                else if (propName == "ServiceDateEnd")
                    return (base.Row["ServiceDateEnd"] == System.DBNull.Value);
                else if (propName == "FirstFiledDate")
                    return (base.Row["FirstFiledDate"] == System.DBNull.Value);
                else if (propName == "LastFiledDate")
                    return (base.Row["LastFiledDate"] == System.DBNull.Value);
                else if (propName == "ServiceSiteUid")
                    return (base.Row["ServiceSiteUid"] == System.DBNull.Value);
                else if (propName == "ServiceSiteName")
                    return (base.Row["ServiceSiteName"] == System.DBNull.Value);
                else if (propName == "AccountUid")
                    return (base.Row["AccountUid"] == System.DBNull.Value);
                else if (propName == "VisitUid")
                    return (base.Row["VisitUid"] == System.DBNull.Value);
                else if (propName == "VisitDate")
                    return (base.Row["VisitDate"] == System.DBNull.Value);
                else if (propName == "VisitIsCompleted")
                    return (base.Row["VisitIsCompleted"] == System.DBNull.Value);
                else if (propName == "ClaimPaper")
                    return (base.Row["ClaimPaper"] == System.DBNull.Value);
                else if (propName == "LastModifiedByUid")
                    return (base.Row["LastModifiedByUid"] == System.DBNull.Value);
                else if (propName == "IsPosted")
                    return (base.Row["IsPosted"] == System.DBNull.Value);
                else if (propName == "ArBatchUid")
                    return (base.Row["ArBatchUid"] == System.DBNull.Value);
                else if (propName == "ArBatchName")
                    return (base.Row["ArBatchName"] == System.DBNull.Value);
                else if (propName == "FinancialCenterUid")
                    return (base.Row["FinancialCenterUid"] == System.DBNull.Value);
                else if (propName == "FinancialCenterName")
                    return (base.Row["FinancialCenterName"] == System.DBNull.Value);
                else if (propName == "MaxPostingDate")
                    return (base.Row["MaxPostingDate"] == System.DBNull.Value);
                else if (propName == "MinPostingDate")
                    return (base.Row["MinPostingDate"] == System.DBNull.Value);
                else if (propName == "PrimaryInsurancePlanUid")
                    return (base.Row["PrimaryInsurancePlanUid"] == System.DBNull.Value);
                else if (propName == "PrimaryInsuranceCarrierUd")
                    return (base.Row["PrimaryInsuranceCarrierUd"] == System.DBNull.Value);
                else if (propName == "PrimaryInsuranceCarrier")
                    return (base.Row["PrimaryInsuranceCarrier"] == System.DBNull.Value);
                else if (propName == "PrimaryInsurance")
                    return (base.Row["PrimaryInsurance"] == System.DBNull.Value);
                else if (propName == "CurrentInsurancePlanUid")
                    return (base.Row["CurrentInsurancePlanUid"] == System.DBNull.Value);
                else if (propName == "CurrentInsuranceCarrierUd")
                    return (base.Row["CurrentInsuranceCarrierUd"] == System.DBNull.Value);
                else if (propName == "CurrentInsuranceCarrier")
                    return (base.Row["CurrentInsuranceCarrier"] == System.DBNull.Value);
                else if (propName == "CurrentInsurance")
                    return (base.Row["CurrentInsurance"] == System.DBNull.Value);
                else if (propName == "PayerPlanName")
                    return (base.Row["PayerPlanName"] == System.DBNull.Value);
                else if (propName == "PayerName")
                    return (base.Row["PayerName"] == System.DBNull.Value);
                else if (propName == "InsuranceCarrierUid")
                    return (base.Row["InsuranceCarrierUid"] == System.DBNull.Value);
                else if (propName == "InsurancePlanUid")
                    return (base.Row["InsurancePlanUid"] == System.DBNull.Value);
                else if (propName == "InsuranceOrder")
                    return (base.Row["InsuranceOrder"] == System.DBNull.Value);
                else if (propName == "InsuranceLevelName")
                    return (base.Row["InsuranceLevelName"] == System.DBNull.Value);
                else if (propName == "TotalCharge")
                    return (base.Row["TotalCharge"] == System.DBNull.Value);
                else if (propName == "PatientResponsibility")
                    return (base.Row["PatientResponsibility"] == System.DBNull.Value);
                else if (propName == "InsuranceResponsibility")
                    return (base.Row["InsuranceResponsibility"] == System.DBNull.Value);
                else if (propName == "LastPatientPaymentDate")
                    return (base.Row["LastPatientPaymentDate"] == System.DBNull.Value);
                else if (propName == "LastPatientPayment")
                    return (base.Row["LastPatientPayment"] == System.DBNull.Value);
                else if (propName == "LastInsurancePaymentCarrierUid")
                    return (base.Row["LastInsurancePaymentCarrierUid"] == System.DBNull.Value);
                else if (propName == "LastInsurancePaymentDate")
                    return (base.Row["LastInsurancePaymentDate"] == System.DBNull.Value);
                else if (propName == "LastInsurancePayment")
                    return (base.Row["LastInsurancePayment"] == System.DBNull.Value);
                else if (propName == "ClaimFormatUid")
                    return (base.Row["ClaimFormatUid"] == System.DBNull.Value);
                else if (propName == "FilingMethod")
                    return (base.Row["FilingMethod"] == System.DBNull.Value);
                else if (propName == "CodeValidationErrors")
                    return (base.Row["CodeValidationErrors"] == System.DBNull.Value);
                else if (propName == "Inactive")
                    return (base.Row["Inactive"] == System.DBNull.Value);
                else if (propName == "ARLocked")
                    return (base.Row["ARLocked"] == System.DBNull.Value);
                else if (propName == "IsCurrentInsurancePrimary")
                    return (base.Row["IsCurrentInsurancePrimary"] == System.DBNull.Value);
                else if (propName == "ABN")
                    return (base.Row["ABN"] == System.DBNull.Value);
                else if (propName == "AccountTypeUid")
                    return (base.Row["AccountTypeUid"] == System.DBNull.Value);
                else if (propName == "IsVoid")
                    return (base.Row["IsVoid"] == System.DBNull.Value);
                else if (propName == "SuperbillProcedureCount")
                    return (base.Row["SuperbillProcedureCount"] == System.DBNull.Value);
                else if (propName == "LastFollowupModifiedByUid")
                    return (base.Row["LastFollowupModifiedByUid"] == System.DBNull.Value);
                else if (propName == "LastFollowupModifiedDate")
                    return (base.Row["LastFollowupModifiedDate"] == System.DBNull.Value);
                else if (propName == "LastFollowupByUser")
                    return (base.Row["LastFollowupByUser"] == System.DBNull.Value);
                else if (propName == "LastFollowupAll")
                    return (base.Row["LastFollowupAll"] == System.DBNull.Value);
                else if (propName == "MaxFollowupModifiedDate")
                    return (base.Row["MaxFollowupModifiedDate"] == System.DBNull.Value);
                else if (propName == "AccountResponsiblePartyUid")
                    return (base.Row["AccountResponsiblePartyUid"] == System.DBNull.Value);
                else if (propName == "AccountResponsiblePartyLiabilityBalance")
                    return (base.Row["AccountResponsiblePartyLiabilityBalance"] == System.DBNull.Value);
                else if (propName == "TotalLiability")
                    return (base.Row["TotalLiability"] == System.DBNull.Value);
                else if (propName == "ValidationNotes")
                    return (base.Row["ValidationNotes"] == System.DBNull.Value);
                else
                    return false;
            } );
        }

        /// <summary>
        /// Returns false as soon as any of the twenty required columns holds DBNull, and true
        /// otherwise. For example, a row that is filled except for ABN gives false. It reads the
        /// row directly, without the read lock used by IsDBNullValue.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // The leading false does not change the result of the || chain. Evaluation stops
                // at the first DBNull found.
                if (false || (base.Row["SuperbillProcedureUid"] == System.DBNull.Value)
                || (base.Row["ProcedureUid"] == System.DBNull.Value)
                || (base.Row["Code"] == System.DBNull.Value)
                || (base.Row["DisplayOrder"] == System.DBNull.Value)
                || (base.Row["ProcedureCharge"] == System.DBNull.Value)
                || (base.Row["Units"] == System.DBNull.Value)
                || (base.Row["DontClaim"] == System.DBNull.Value)
                || (base.Row["SuperbillUid"] == System.DBNull.Value)
                || (base.Row["PatientUid"] == System.DBNull.Value)
                || (base.Row["SuperbillStatusUid"] == System.DBNull.Value)
                || (base.Row["SuperbillStatusName"] == System.DBNull.Value)
                || (base.Row["ServiceDateStart"] == System.DBNull.Value)
                || (base.Row["ServiceDateEnd"] == System.DBNull.Value)
                || (base.Row["AccountUid"] == System.DBNull.Value)
                || (base.Row["ClaimPaper"] == System.DBNull.Value)
                || (base.Row["IsPosted"] == System.DBNull.Value)
                || (base.Row["InsuranceLevelName"] == System.DBNull.Value)
                || (base.Row["CodeValidationErrors"] == System.DBNull.Value)
                || (base.Row["ABN"] == System.DBNull.Value)
                || (base.Row["AccountResponsiblePartyUid"] == System.DBNull.Value)                
                )
                {
                    // A single empty required cell is enough to mark the row incomplete.
                    return false;
                }
                // Reached only when all twenty listed cells hold values. The optional columns are
                // never checked.
                return true;
            }
        }
        
        /// <summary>
        /// Maps a property name to its boxed value. Guid columns go straight to their getters, the
        /// other listed columns return null for DBNull and the typed value otherwise, and unmatched
        /// names go to the base.
        /// </summary>
        public override object GetProperty(string propName)
        {
             // The switch on a string matches ordinally and is case-sensitive, just like the
             // comparisons in IsDBNullValue.
             switch (propName)
            {
                // Guid cases have no DBNull test. A boxed Guid is never null, so these branches
                // never return null.
                case "SuperbillProcedureUid":
                    return this.SuperbillProcedureUid;
                case "ProcedureUid":
                    return this.ProcedureUid;
                case "Code":
                  // The DBNull test reads the row directly, without the read lock, and runs before
                  // the typed getter is called.
                  if(base.Row["Code"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.Code;
                case "DisplayOrder":
                  if(base.Row["DisplayOrder"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  // Returns a boxed int, so callers must unbox it as int.
                  return this.DisplayOrder;
                case "ProcedureCharge":
                  if(base.Row["ProcedureCharge"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.ProcedureCharge;
                case "ProcedureAllowed":
                  if(base.Row["ProcedureAllowed"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.ProcedureAllowed;
                case "Units":
                  if(base.Row["Units"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.Units;
                case "InsurancePercent":
                  if(base.Row["InsurancePercent"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  // Returns a boxed short, matching the InsurancePercent type.
                  return this.InsurancePercent;
                case "FixedCopayAmount":
                  if(base.Row["FixedCopayAmount"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.FixedCopayAmount;
                case "TotalTax":
                  if(base.Row["TotalTax"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.TotalTax;
                case "DontClaim":
                  if(base.Row["DontClaim"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  // Returns a boxed bool for a filled cell, even though the column is required.
                  return this.DontClaim;
                case "TotalAllowed":
                  if(base.Row["TotalAllowed"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.TotalAllowed;
                case "Modifiers":
                  if(base.Row["Modifiers"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.Modifiers;
                case "Diagnoses":
                  if(base.Row["Diagnoses"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.Diagnoses;
                case "SuperbillUid":
                    return this.SuperbillUid;
                case "ExternalID":
                  if(base.Row["ExternalID"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.ExternalID;
                case "PatientUid":
                    return this.PatientUid;
                case "PatientName":
                  if(base.Row["PatientName"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.PatientName;
                case "RenderingProviderUid":
                    return this.RenderingProviderUid;
                case "RenderingProviderName":
                  if(base.Row["RenderingProviderName"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.RenderingProviderName;
                case "ClaimingProviderUid":
                    return this.ClaimingProviderUid;
                case "ClaimingProviderName":
                  if(base.Row["ClaimingProviderName"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.ClaimingProviderName;
                case "ReferringProviderName":
                  if(base.Row["ReferringProviderName"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.ReferringProviderName;
                case "SuperbillStatusUid":
                    return this.SuperbillStatusUid;
                case "SuperbillStatusName":
                  if(base.Row["SuperbillStatusName"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.SuperbillStatusName;
                case "ServiceDateStart":
                  if(base.Row["ServiceDateStart"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  // Returns a boxed NeoDate.
                  return this.ServiceDateStart;
                case "ServiceDateEnd":
                  if(base.Row["ServiceDateEnd"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.ServiceDateEnd;
                case "FirstFiledDate":
                  if(base.Row["FirstFiledDate"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.FirstFiledDate;
                case "LastFiledDate":
                  if(base.Row["LastFiledDate"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.LastFiledDate;
                case "ServiceSiteUid":
                    return this.ServiceSiteUid;
                case "ServiceSiteName":
                  if(base.Row["ServiceSiteName"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.ServiceSiteName;
                case "AccountUid":
                    return this.AccountUid;
                case "VisitUid":
                    return this.VisitUid;
                case "VisitDate":
                  if(base.Row["VisitDate"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.VisitDate;
                case "VisitIsCompleted":
                  if(base.Row["VisitIsCompleted"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.VisitIsCompleted;
                case "ClaimPaper":
                  if(base.Row["ClaimPaper"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.ClaimPaper;
                case "LastModifiedByUid":
                    return this.LastModifiedByUid;
                case "IsPosted":
                  if(base.Row["IsPosted"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.IsPosted;
                case "ArBatchUid":
                    return this.ArBatchUid;
                case "ArBatchName":
                  if(base.Row["ArBatchName"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.ArBatchName;
                case "FinancialCenterUid":
                    return this.FinancialCenterUid;
                case "FinancialCenterName":
                  if(base.Row["FinancialCenterName"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.FinancialCenterName;
                case "MaxPostingDate":
                  if(base.Row["MaxPostingDate"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.MaxPostingDate;
                case "MinPostingDate":
                  if(base.Row["MinPostingDate"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.MinPostingDate;
                case "PrimaryInsurancePlanUid":
                    return this.PrimaryInsurancePlanUid;
                case "PrimaryInsuranceCarrierUd":
                    return this.PrimaryInsuranceCarrierUd;
                case "PrimaryInsuranceCarrier":
                  if(base.Row["PrimaryInsuranceCarrier"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.PrimaryInsuranceCarrier;
                case "PrimaryInsurance":
                  if(base.Row["PrimaryInsurance"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.PrimaryInsurance;
                case "CurrentInsurancePlanUid":
                    return this.CurrentInsurancePlanUid;
                case "CurrentInsuranceCarrierUd":
                    return this.CurrentInsuranceCarrierUd;
                case "CurrentInsuranceCarrier":
                  if(base.Row["CurrentInsuranceCarrier"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.CurrentInsuranceCarrier;
                case "CurrentInsurance":
                  if(base.Row["CurrentInsurance"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.CurrentInsurance;
                case "PayerPlanName":
                  if(base.Row["PayerPlanName"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.PayerPlanName;
                case "PayerName":
                  if(base.Row["PayerName"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.PayerName;
                case "InsuranceCarrierUid":
                    return this.InsuranceCarrierUid;
                case "InsurancePlanUid":
                    return this.InsurancePlanUid;
                case "InsuranceOrder":
                  if(base.Row["InsuranceOrder"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.InsuranceOrder;
                case "InsuranceLevelName":
                  if(base.Row["InsuranceLevelName"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.InsuranceLevelName;
                case "TotalCharge":
                  if(base.Row["TotalCharge"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.TotalCharge;
                case "PatientResponsibility":
                  if(base.Row["PatientResponsibility"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.PatientResponsibility;
                case "InsuranceResponsibility":
                  if(base.Row["InsuranceResponsibility"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.InsuranceResponsibility;
                case "LastPatientPaymentDate":
                  if(base.Row["LastPatientPaymentDate"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.LastPatientPaymentDate;
                case "LastPatientPayment":
                  if(base.Row["LastPatientPayment"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.LastPatientPayment;
                case "LastInsurancePaymentCarrierUid":
                    return this.LastInsurancePaymentCarrierUid;
                case "LastInsurancePaymentDate":
                  if(base.Row["LastInsurancePaymentDate"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.LastInsurancePaymentDate;
                case "LastInsurancePayment":
                  if(base.Row["LastInsurancePayment"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.LastInsurancePayment;
                case "ClaimFormatUid":
                    return this.ClaimFormatUid;
                case "FilingMethod":
                  if(base.Row["FilingMethod"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.FilingMethod;
                case "CodeValidationErrors":
                  if(base.Row["CodeValidationErrors"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.CodeValidationErrors;
                case "Inactive":
                  if(base.Row["Inactive"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.Inactive;
                case "ARLocked":
                  if(base.Row["ARLocked"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.ARLocked;
                case "IsCurrentInsurancePrimary":
                  if(base.Row["IsCurrentInsurancePrimary"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.IsCurrentInsurancePrimary;
                case "ABN":
                  if(base.Row["ABN"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.ABN;
                case "AccountTypeUid":
                    return this.AccountTypeUid;
                case "IsVoid":
                  if(base.Row["IsVoid"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.IsVoid;
                case "SuperbillProcedureCount":
                  if(base.Row["SuperbillProcedureCount"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.SuperbillProcedureCount;
                case "LastFollowupModifiedByUid":
                    return this.LastFollowupModifiedByUid;
                case "LastFollowupModifiedDate":
                  if(base.Row["LastFollowupModifiedDate"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  // Returns the local-converted time produced by the getter, not the raw cell
                  // value.
                  return this.LastFollowupModifiedDate;
                case "LastFollowupByUser":
                  if(base.Row["LastFollowupByUser"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  // Returns a boxed long.
                  return this.LastFollowupByUser;
                case "LastFollowupAll":
                  if(base.Row["LastFollowupAll"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.LastFollowupAll;
                case "MaxFollowupModifiedDate":
                  if(base.Row["MaxFollowupModifiedDate"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  // Uses the same local-time conversion as LastFollowupModifiedDate.
                  return this.MaxFollowupModifiedDate;
                case "AccountResponsiblePartyUid":
                    return this.AccountResponsiblePartyUid;
                case "AccountResponsiblePartyLiabilityBalance":
                  if(base.Row["AccountResponsiblePartyLiabilityBalance"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.AccountResponsiblePartyLiabilityBalance;
                case "TotalLiability":
                  if(base.Row["TotalLiability"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.TotalLiability;
                case "ValidationNotes":
                  if(base.Row["ValidationNotes"] == System.DBNull.Value) 
                  {
                      return null;
                  }
                  return this.ValidationNotes;
              // Any name not listed, including the relation name, is handled by the base
              // implementation.
              default:
                    return base.GetProperty(propName);
            }
        }
    }
}
