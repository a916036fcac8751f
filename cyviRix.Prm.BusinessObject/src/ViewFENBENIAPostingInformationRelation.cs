/*
 * Exposes the rows of a posting-information view as read-only entity objects, along with a
 * relation wrapper and a factory that fetch them. ViewFENBENIAPostingInformationBase wraps one
 * DataRow inside an ObjectContext. Typed getters read its columns through GetRowValue, and six
 * value-typed columns also get Nullable companions that test for DBNull under the context's read
 * lock. IsDBNullValue, IsComplete and GetProperty let framework code ask about columns by name,
 * using one fixed list of 35 column names. ViewFENBENIAPostingInformationRelation copies the
 * entities reached through a named relation into fresh lists, either read-only, sorted or
 * filtered. ViewFENBENIAPostingInformationFactory loads these entities into its context by key, by
 * qualifier, through a stored procedure or all at once, and the entity defines getters only, never
 * setters.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using Neo.Core;
    using Neo.Framework;
    
    
    /// <summary>
    /// This object represents an Entity object from the database.
    /// </summary>
    [ExcludeFromCodeCoverage()]
    public class ViewFENBENIAPostingInformationBase : Neo.Framework.EntityObject<ViewFENBENIAPostingInformation>
    {
        /// <summary>
        /// Initializes a new instance of the ViewFENBENIAPostingInformationBase class.
        /// </summary>
        /// <param name="aRow">Entity's Row</param>
        /// <param name="aContext">Object Context in which the Entity is being retrieved</param>
        public ViewFENBENIAPostingInformationBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // This body runs only after the base constructor has received aRow and aContext, so
            // IsCreated is read from an entity the base class has already bound to its row and
            // context.
            bool created = this.IsCreated;
        }
        
        // PostingDate's property
        public virtual NeoDate PostingDate
        {
            get
            {
                // Returns the column as a NeoDate through GetRowValue, with no DBNull test and no
                // read lock at this point. PostingDate has no Nullable companion. To tell a
                // missing posting date apart, use IsDBNullValue("PostingDate"), or
                // GetProperty("PostingDate"), which returns null for a DBNull cell.
                return GetRowValue<NeoDate>("PostingDate");
            }
        }
        
        // CreatedDateTime's property
        public virtual System.DateTime CreatedDateTime
        {
            get
            {
                // Reads the stored DateTime as it is, without taking a lock. CreatedDateTimeNull
                // calls this getter from inside its own read lock, so the conversion below runs
                // under that lock when reached that way.
                DateTime val =  GetRowValue<System.DateTime>("CreatedDateTime");
                // MinValue is passed through unchanged, so a caller comparing the result with
                // DateTime.MinValue still gets a match. Converting it would move it by the local
                // UTC offset in zones east of UTC. For example, at UTC+1 it would become 01:00 on
                // the first day and no longer equal MinValue.
                if (val == DateTime.MinValue)
                {
                    return val;
                }
                else
                {
                    // Every other value goes through ToLocalTime. A value whose Kind is Utc or
                    // Unspecified is treated as UTC and shifted by the machine's offset, so 10:00
                    // stored becomes 12:00 on a UTC+2 machine. A value already of Kind Local comes
                    // back unchanged. Callers therefore always see local time, and the result
                    // depends on the time zone of the process that reads it.
                    return val.ToLocalTime();
                }
            }
        }
        
        /// <summary>
        /// Nullable form of CreatedDateTime: null when the cell holds DBNull, otherwise exactly
        /// what CreatedDateTime returns, including the unconverted MinValue case and the
        /// ToLocalTime shift for all other values.
        /// </summary>
        public virtual Nullable<System.DateTime> CreatedDateTimeNull
        {
            get
            {
                // The DBNull test and the read of the typed value both run inside one
                // PerformUsingReadLock call. It uses the context's EntityObjectLock keyed by the
                // entity map's table name, so both steps happen while the lock is held once rather
                // than under separate acquisitions.
                return EntityObjectLockExtension.PerformUsingReadLock<Nullable<System.DateTime>>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    object val = Row["CreatedDateTime"];
                    // DBNull.Value is a single shared instance, so comparing the boxed cell
                    // against it by reference is enough to detect a missing value. The test is
                    // made on the untyped object before any conversion to DateTime is tried.
                    if ((val == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        // Calls the plain getter from inside the lock, so the MinValue check and
                        // the ToLocalTime conversion apply here too. The DateTime result is
                        // implicitly wrapped into Nullable<DateTime> by C#.
                        return CreatedDateTime;
                    }
                });
            }
        }
        
        // Ledger's property
        public virtual string Ledger
        {
            get
            {
                // A string column read through GetRowValue<string>. String columns get no Nullable
                // companion because string is already a reference type. Whether the cell is DBNull
                // is reported by IsDBNullValue("Ledger"), and GetProperty returns null for it.
                return GetRowValue<string>("Ledger");
            }
        }
        
        // Void's property
        public virtual string Void
        {
            get
            {
                // Void is typed as a string, not a bool, so callers see and compare its stored
                // text. No conversion to a flag happens here.
                return GetRowValue<string>("Void");
            }
        }
        
        // EntryType's property
        public virtual string EntryType
        {
            get
            {
                // Another plain string read with no lock and no DBNull mapping in this getter.
                // GetProperty("EntryType") is the member that turns a DBNull cell into null.
                return GetRowValue<string>("EntryType");
            }
        }
        
        // FenbeniaPostingType's property
        public virtual short FenbeniaPostingType
        {
            get
            {
                // Returned as short (Int16). A stored value of 0 and a missing value cannot be
                // told apart through this getter alone, which is why FenbeniaPostingTypeNull and
                // GetProperty exist.
                return GetRowValue<short>("FenbeniaPostingType");
            }
        }
        
        /// <summary>
        /// Nullable counterpart of FenbeniaPostingType, built like the other Null properties. Any
        /// stored value, 0 included, comes back wrapped, and only a DBNull cell gives null.
        /// </summary>
        public virtual Nullable<short> FenbeniaPostingTypeNull
        {
            get
            {
                // Returns null for DBNull, because the non-nullable FenbeniaPostingType cannot
                // represent a missing value.
                return EntityObjectLockExtension.PerformUsingReadLock<Nullable<short>>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    // Reads the untyped cell first, so the DBNull test is made before anything
                    // tries to turn the value into a short.
                    object val = Row["FenbeniaPostingType"];
                    if ((val == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        // The lambda's short result converts implicitly to Nullable<short>. A
                        // stored 3 comes back as 3, and a stored 0 as 0 rather than null.
                        return FenbeniaPostingType;
                    }
                });
            }
        }
        
        // DebitAction's property
        public virtual string DebitAction
        {
            get
            {
                // String column with no companion property. Both IsDBNullValue and GetProperty
                // recognise "DebitAction" by this exact spelling.
                return GetRowValue<string>("DebitAction");
            }
        }
        
        // DebitLiability's property
        public virtual int DebitLiability
        {
            get
            {
                // Returned as int. Like every plain getter here it takes no read lock; only the
                // Null properties and IsDBNullValue take one.
                return GetRowValue<int>("DebitLiability");
            }
        }
        
        /// <summary>
        /// Nullable companion for DebitLiability, following the same pattern: a DBNull cell gives
        /// null, and any stored int, including 0 or a negative number, comes back wrapped.
        /// </summary>
        public virtual Nullable<int> DebitLiabilityNull
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<Nullable<int>>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    // Reads the raw cell rather than calling DebitLiability first, so the missing
                    // case is caught before any typed read of the column.
                    object val = Row["DebitLiability"];
                    if ((val == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        // Executed only when the cell holds a value; the int widens implicitly to
                        // Nullable<int> as the lambda's result.
                        return DebitLiability;
                    }
                });
            }
        }
        
        // DebitAmt's property
        public virtual decimal DebitAmt
        {
            get
            {
                // Returned as decimal, so amounts keep their exact scale. A stored 12.50 comes
                // back as 12.50m without binary rounding.
                return GetRowValue<decimal>("DebitAmt");
            }
        }
        
        /// <summary>
        /// Nullable companion for DebitAmt. A debit of 0.00 and a missing debit are different
        /// results here: 0.00 comes back wrapped and DBNull gives null.
        /// </summary>
        public virtual Nullable<decimal> DebitAmtNull
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<Nullable<decimal>>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    // The read of the cell and the later typed read both happen inside the same
                    // read-lock call started above.
                    object val = Row["DebitAmt"];
                    if ((val == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        // Delegates to the plain DebitAmt getter for the value once the cell is
                        // known to be present.
                        return DebitAmt;
                    }
                });
            }
        }
        
        // CreditAmt's property
        public virtual decimal CreditAmt
        {
            get
            {
                // Decimal column read like DebitAmt. No lock is taken in this getter.
                return GetRowValue<decimal>("CreditAmt");
            }
        }
        
        /// <summary>
        /// Nullable companion for CreditAmt, with the same DBNull-to-null rule and the same single
        /// read lock around the test and the read.
        /// </summary>
        public virtual Nullable<decimal> CreditAmtNull
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<Nullable<decimal>>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    // Cell read as object so DBNull can be detected by a reference comparison
                    // rather than by a typed conversion.
                    object val = Row["CreditAmt"];
                    if ((val == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        // Returns the decimal through the plain getter, wrapped into
                        // Nullable<decimal>.
                        return CreditAmt;
                    }
                });
            }
        }
        
        // CreditAction's property
        public virtual string CreditAction
        {
            get
            {
                // String column with no companion. GetProperty maps its DBNull cell to null, and
                // IsDBNullValue reports true for it.
                return GetRowValue<string>("CreditAction");
            }
        }
        
        // CreditLiability's property
        public virtual int CreditLiability
        {
            get
            {
                // Returned as int, matching DebitLiability's type. No lock is taken at this point.
                return GetRowValue<int>("CreditLiability");
            }
        }
        
        /// <summary>
        /// Nullable companion for CreditLiability; it is the last of the six Null properties and
        /// follows the same pattern as the other five.
        /// </summary>
        public virtual Nullable<int> CreditLiabilityNull
        {
            get
            {
                return EntityObjectLockExtension.PerformUsingReadLock<Nullable<int>>(Context.EntityObjectLock, emap.TableName, () =>
                {
                    // Raw cell read inside the lock to test for DBNull first.
                    object val = Row["CreditLiability"];
                    if ((val == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        // Only reached when the cell holds a value; the int is wrapped into
                        // Nullable<int>.
                        return CreditLiability;
                    }
                });
            }
        }
        
        // LedgerUid's property
        public virtual System.Guid LedgerUid
        {
            get
            {
                // LedgerUid is the one column that decides IsComplete. This getter makes no DBNull
                // test, and GetProperty returns its value the same way, without mapping DBNull to
                // null.
                return GetRowValue<System.Guid>("LedgerUid");
            }
        }
        
        // LedgerDetailUid's property
        public virtual System.Guid LedgerDetailUid
        {
            get
            {
                // Returned as System.Guid. Guid columns have no Nullable companion, so
                // IsDBNullValue("LedgerDetailUid") is the way to learn whether the cell is empty.
                return GetRowValue<System.Guid>("LedgerDetailUid");
            }
        }
        
        // CreditLedgerDetailUid's property
        public virtual System.Guid CreditLedgerDetailUid
        {
            get
            {
                // Guid read through GetRowValue with no lock and no DBNull test.
                return GetRowValue<System.Guid>("CreditLedgerDetailUid");
            }
        }
        
        // ArBatchUid's property
        public virtual System.Guid ArBatchUid
        {
            get
            {
                // Guid column. GetProperty("ArBatchUid") returns this getter's value boxed,
                // without a DBNull test, unlike the string and numeric columns.
                return GetRowValue<System.Guid>("ArBatchUid");
            }
        }
        
        // TransactionUid's property
        public virtual System.Guid TransactionUid
        {
            get
            {
                // Guid read straight from the row. Whether the cell is DBNull has to be asked
                // through IsDBNullValue("TransactionUid").
                return GetRowValue<System.Guid>("TransactionUid");
            }
        }
        
        // DepositUid's property
        public virtual System.Guid DepositUid
        {
            get
            {
                // Guid column with no companion property, handled like the other Guid getters in
                // GetProperty.
                return GetRowValue<System.Guid>("DepositUid");
            }
        }
        
        // IsCopay's property
        public virtual string IsCopay
        {
            get
            {
                // IsCopay is typed as a string, not a bool, so callers get the stored text and
                // must interpret it themselves. No conversion to true or false happens here.
                return GetRowValue<string>("IsCopay");
            }
        }
        
        // PaymentType's property
        public virtual string PaymentType
        {
            get
            {
                // Plain string read. GetProperty("PaymentType") returns null for a DBNull cell
                // instead of calling this getter.
                return GetRowValue<string>("PaymentType");
            }
        }
        
        // CreditDepositUid's property
        public virtual System.Guid CreditDepositUid
        {
            get
            {
                // Guid column. Its name is matched exactly, with this casing, by IsDBNullValue and
                // GetProperty.
                return GetRowValue<System.Guid>("CreditDepositUid");
            }
        }
        
        // PayerCreditUid's property
        public virtual System.Guid PayerCreditUid
        {
            get
            {
                // Guid read with no DBNull mapping; it has no Nullable companion.
                return GetRowValue<System.Guid>("PayerCreditUid");
            }
        }
        
        // CreditPayerCreditUid's property
        public virtual System.Guid CreditPayerCreditUid
        {
            get
            {
                // Guid column handled like PayerCreditUid: plain typed read here, and no DBNull
                // test in GetProperty.
                return GetRowValue<System.Guid>("CreditPayerCreditUid");
            }
        }
        
        // SuperbillProcedureUid's property
        public virtual System.Guid SuperbillProcedureUid
        {
            get
            {
                // Guid read through GetRowValue; emptiness is reported only by
                // IsDBNullValue("SuperbillProcedureUid").
                return GetRowValue<System.Guid>("SuperbillProcedureUid");
            }
        }
        
        // CreditSuperbillProcedureUid's property
        public virtual System.Guid CreditSuperbillProcedureUid
        {
            get
            {
                // Guid column read the same way as SuperbillProcedureUid, without a lock.
                return GetRowValue<System.Guid>("CreditSuperbillProcedureUid");
            }
        }
        
        // ClaimingProviderUid's property
        public virtual System.Guid ClaimingProviderUid
        {
            get
            {
                // Guid read; like every Guid getter here it has no Nullable companion.
                return GetRowValue<System.Guid>("ClaimingProviderUid");
            }
        }
        
        // InsurancePlanUid's property
        public virtual System.Guid InsurancePlanUid
        {
            get
            {
                // Guid column; the string column InsurancePlan further down is a separate cell
                // with its own getter.
                return GetRowValue<System.Guid>("InsurancePlanUid");
            }
        }
        
        // CreditInsurancePlanUid's property
        public virtual System.Guid CreditInsurancePlanUid
        {
            get
            {
                // Guid read; its string counterpart CreditInsurancePlan is read from a different
                // column.
                return GetRowValue<System.Guid>("CreditInsurancePlanUid");
            }
        }
        
        // InsurancePayerUid's property
        public virtual System.Guid InsurancePayerUid
        {
            get
            {
                // Guid column, read without a DBNull test.
                return GetRowValue<System.Guid>("InsurancePayerUid");
            }
        }
        
        // CreditInsurancePayerUid's property
        public virtual System.Guid CreditInsurancePayerUid
        {
            get
            {
                // Guid read in the same way as InsurancePayerUid.
                return GetRowValue<System.Guid>("CreditInsurancePayerUid");
            }
        }
        
        // VoidLedgerUid's property
        public virtual System.Guid VoidLedgerUid
        {
            get
            {
                // The last Guid column in declaration order. IsDBNullValue and GetProperty both
                // test it just before the four string columns that follow.
                return GetRowValue<System.Guid>("VoidLedgerUid");
            }
        }
        
        // InsurancePlan's property
        public virtual string InsurancePlan
        {
            get
            {
                // String column. GetProperty checks it for DBNull and returns null before ever
                // calling this getter.
                return GetRowValue<string>("InsurancePlan");
            }
        }
        
        // CreditInsurancePlan's property
        public virtual string CreditInsurancePlan
        {
            get
            {
                // Plain string read with no lock.
                return GetRowValue<string>("CreditInsurancePlan");
            }
        }
        
        // InsurancePayer's property
        public virtual string InsurancePayer
        {
            get
            {
                // String column read through GetRowValue<string>.
                return GetRowValue<string>("InsurancePayer");
            }
        }
        
        // CreditInsurancePayer's property
        public virtual string CreditInsurancePayer
        {
            get
            {
                // The last of the 35 column getters, and the last name tried by IsDBNullValue and
                // GetProperty, so a lookup for it passes through every earlier comparison first.
                return GetRowValue<string>("CreditInsurancePayer");
            }
        }

        /// <summary>
        /// Checks whether a vaue is DbNull of a property.  
        /// </summary>
        /// <param name="propName">The name of the property</param>
        /// <returns>true if the value is null</returns>
        public override bool IsDBNullValue(string propName)
        {
            // The whole name lookup runs inside one read lock on the context's EntityObjectLock
            // for this entity's table. GetProperty below makes the same kind of DBNull tests
            // without taking any lock.
            return EntityObjectLockExtension.PerformUsingReadLock<bool>(Context.EntityObjectLock, emap.TableName, () =>
            {
                // Names are compared with C#'s string ==, an ordinal, case-sensitive comparison,
                // tried one by one in the order the properties are declared. "PostingDate" matches
                // on the first test, while "CreditInsurancePayer" needs all 35. "postingdate"
                // matches nothing and so yields false.
                if ((propName == "PostingDate"))
                {
                    // Tests the cell by reference against the shared DBNull.Value, so the answer
                    // never depends on converting the value to NeoDate.
                    return (Row["PostingDate"] == System.DBNull.Value);
                }
                else
                {
                    if ((propName == "CreatedDateTime"))
                    {
                        // Reports on the raw cell, not on the MinValue handling in the
                        // CreatedDateTime getter. A stored MinValue counts as present and gives
                        // false.
                        return (Row["CreatedDateTime"] == System.DBNull.Value);
                    }
                    else
                    {
                        if ((propName == "Ledger"))
                        {
                            return (Row["Ledger"] == System.DBNull.Value);
                        }
                        else
                        {
                            if ((propName == "Void"))
                            {
                                return (Row["Void"] == System.DBNull.Value);
                            }
                            else
                            {
                                if ((propName == "EntryType"))
                                {
                                    return (Row["EntryType"] == System.DBNull.Value);
                                }
                                else
                                {
                                    if ((propName == "FenbeniaPostingType"))
                                    {
                                        // True here is exactly the case in which
                                        // FenbeniaPostingTypeNull returns null; both make the same
                                        // DBNull test on the same cell.
                                        return (Row["FenbeniaPostingType"] == System.DBNull.Value);
                                    }
                                    else
                                    {
                                        if ((propName == "DebitAction"))
                                        {
                                            return (Row["DebitAction"] == System.DBNull.Value);
                                        }
                                        else
                                        {
                                            if ((propName == "DebitLiability"))
                                            {
                                                return (Row["DebitLiability"] == System.DBNull.Value);
                                            }
                                            else
                                            {
                                                if ((propName == "DebitAmt"))
                                                {
                                                    // A stored 0.00 gives false, because only DBNull
                                                    // counts as missing, never a zero amount.
                                                    return (Row["DebitAmt"] == System.DBNull.Value);
                                                }
                                                else
                                                {
                                                    if ((propName == "CreditAmt"))
                                                    {
                                                        return (Row["CreditAmt"] == System.DBNull.Value);
                                                    }
                                                    else
                                                    {
                                                        if ((propName == "CreditAction"))
                                                        {
                                                            return (Row["CreditAction"] == System.DBNull.Value);
                                                        }
                                                        else
                                                        {
                                                            if ((propName == "CreditLiability"))
                                                            {
                                                                return (Row["CreditLiability"] == System.DBNull.Value);
                                                            }
                                                            else
                                                            {
                                                                // LedgerUid is also the column IsComplete tests, so
                                                                // a true result here means IsComplete is false for
                                                                // the same row.
                                                                if ((propName == "LedgerUid"))
                                                                {
                                                                    return (Row["LedgerUid"] == System.DBNull.Value);
                                                                }
                                                                else
                                                                {
                                                                    if ((propName == "LedgerDetailUid"))
                                                                    {
                                                                        return (Row["LedgerDetailUid"] == System.DBNull.Value);
                                                                    }
                                                                    else
                                                                    {
                                                                        if ((propName == "CreditLedgerDetailUid"))
                                                                        {
                                                                            return (Row["CreditLedgerDetailUid"] == System.DBNull.Value);
                                                                        }
                                                                        else
                                                                        {
                                                                            if ((propName == "ArBatchUid"))
                                                                            {
                                                                                return (Row["ArBatchUid"] == System.DBNull.Value);
                                                                            }
                                                                            else
                                                                            {
                                                                                if ((propName == "TransactionUid"))
                                                                                {
                                                                                    return (Row["TransactionUid"] == System.DBNull.Value);
                                                                                }
                                                                                else
                                                                                {
                                                                                    if ((propName == "DepositUid"))
                                                                                    {
                                                                                        return (Row["DepositUid"] == System.DBNull.Value);
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if ((propName == "IsCopay"))
                                                                                        {
                                                                                            // Tests only for DBNull. An empty string stored in
                                                                                            // IsCopay is a value and gives false.
                                                                                            return (Row["IsCopay"] == System.DBNull.Value);
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if ((propName == "PaymentType"))
                                                                                            {
                                                                                                return (Row["PaymentType"] == System.DBNull.Value);
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if ((propName == "CreditDepositUid"))
                                                                                                {
                                                                                                    return (Row["CreditDepositUid"] == System.DBNull.Value);
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if ((propName == "PayerCreditUid"))
                                                                                                    {
                                                                                                        return (Row["PayerCreditUid"] == System.DBNull.Value);
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if ((propName == "CreditPayerCreditUid"))
                                                                                                        {
                                                                                                            return (Row["CreditPayerCreditUid"] == System.DBNull.Value);
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if ((propName == "SuperbillProcedureUid"))
                                                                                                            {
                                                                                                                return (Row["SuperbillProcedureUid"] == System.DBNull.Value);
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if ((propName == "CreditSuperbillProcedureUid"))
                                                                                                                {
                                                                                                                    return (Row["CreditSuperbillProcedureUid"] == System.DBNull.Value);
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    if ((propName == "ClaimingProviderUid"))
                                                                                                                    {
                                                                                                                        return (Row["ClaimingProviderUid"] == System.DBNull.Value);
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if ((propName == "InsurancePlanUid"))
                                                                                                                        {
                                                                                                                            return (Row["InsurancePlanUid"] == System.DBNull.Value);
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            if ((propName == "CreditInsurancePlanUid"))
                                                                                                                            {
                                                                                                                                return (Row["CreditInsurancePlanUid"] == System.DBNull.Value);
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                if ((propName == "InsurancePayerUid"))
                                                                                                                                {
                                                                                                                                    return (Row["InsurancePayerUid"] == System.DBNull.Value);
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    if ((propName == "CreditInsurancePayerUid"))
                                                                                                                                    {
                                                                                                                                        return (Row["CreditInsurancePayerUid"] == System.DBNull.Value);
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        if ((propName == "VoidLedgerUid"))
                                                                                                                                        {
                                                                                                                                            // The last Guid name in the chain. For Guid columns
                                                                                                                                            // this method is the only member shown that reports
                                                                                                                                            // a missing value.
                                                                                                                                            return (Row["VoidLedgerUid"] == System.DBNull.Value);
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            if ((propName == "InsurancePlan"))
                                                                                                                                            {
                                                                                                                                                return (Row["InsurancePlan"] == System.DBNull.Value);
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                if ((propName == "CreditInsurancePlan"))
                                                                                                                                                {
                                                                                                                                                    return (Row["CreditInsurancePlan"] == System.DBNull.Value);
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    if ((propName == "InsurancePayer"))
                                                                                                                                                    {
                                                                                                                                                        return (Row["InsurancePayer"] == System.DBNull.Value);
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        if ((propName == "CreditInsurancePayer"))
                                                                                                                                                        {
                                                                                                                                                            // The last of the 35 names checked. The chain has no
                                                                                                                                                            // final else, so any other name falls out of the
                                                                                                                                                            // nested ifs to the return below.
                                                                                                                                                            return (Row["CreditInsurancePayer"] == System.DBNull.Value);
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Any name not in the list reports false, meaning not DBNull. That covers null,
                // misspelled and differently cased names. Such names are not passed to the base
                // class, unlike in GetProperty.
                return false;
            });
        }
        
        /// <summary>
        /// True if the object is complete.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // An entity counts as complete exactly when its LedgerUid cell holds a value;
                // every other column may still be DBNull. The test reads Row directly and, unlike
                // IsDBNullValue, takes no read lock.
                return (Row["LedgerUid"] != System.DBNull.Value);
            }
        }

        /// <summary>
        /// Returns the property value for a certain property name.
        /// </summary>
        /// <param name="propName">Name of the property.</param>
        /// <returns>Value of the property.</returns>
        public override object GetProperty(string propName)
        {
            // Uses the same name chain and order as IsDBNullValue, but without a read lock, and
            // each match returns the value boxed as object. For the string, date and number
            // columns a DBNull cell gives null. For example, DebitAmt holding 12.50 yields a boxed
            // decimal 12.50, and a DebitAmt of DBNull yields null.
            if ((propName == "PostingDate"))
            {
                if ((Row["PostingDate"] == System.DBNull.Value))
                {
                    return null;
                }
                else
                {
                    // Returns the NeoDate boxed as object; the DBNull test above has already
                    // turned a missing date into null.
                    return PostingDate;
                }
            }
            else
            {
                if ((propName == "CreatedDateTime"))
                {
                    if ((Row["CreatedDateTime"] == System.DBNull.Value))
                    {
                        return null;
                    }
                    else
                    {
                        // Returns the local-converted time from the CreatedDateTime getter, not
                        // the raw stored value. A stored MinValue still comes back as MinValue.
                        return CreatedDateTime;
                    }
                }
                else
                {
                    if ((propName == "Ledger"))
                    {
                        if ((Row["Ledger"] == System.DBNull.Value))
                        {
                            return null;
                        }
                        else
                        {
                            return Ledger;
                        }
                    }
                    else
                    {
                        if ((propName == "Void"))
                        {
                            if ((Row["Void"] == System.DBNull.Value))
                            {
                                return null;
                            }
                            else
                            {
                                // Returns the Void text as stored. Nothing here turns it into a
                                // flag.
                                return Void;
                            }
                        }
                        else
                        {
                            if ((propName == "EntryType"))
                            {
                                if ((Row["EntryType"] == System.DBNull.Value))
                                {
                                    return null;
                                }
                                else
                                {
                                    return EntryType;
                                }
                            }
                            else
                            {
                                if ((propName == "FenbeniaPostingType"))
                                {
                                    if ((Row["FenbeniaPostingType"] == System.DBNull.Value))
                                    {
                                        return null;
                                    }
                                    else
                                    {
                                        // Boxes the short. A caller unboxing the result must cast
                                        // to short, not int, or the unboxing throws
                                        // InvalidCastException.
                                        return FenbeniaPostingType;
                                    }
                                }
                                else
                                {
                                    if ((propName == "DebitAction"))
                                    {
                                        if ((Row["DebitAction"] == System.DBNull.Value))
                                        {
                                            return null;
                                        }
                                        else
                                        {
                                            return DebitAction;
                                        }
                                    }
                                    else
                                    {
                                        if ((propName == "DebitLiability"))
                                        {
                                            if ((Row["DebitLiability"] == System.DBNull.Value))
                                            {
                                                return null;
                                            }
                                            else
                                            {
                                                // Boxed int. Unboxing must use int exactly, even
                                                // though CreditLiability uses the same type.
                                                return DebitLiability;
                                            }
                                        }
                                        else
                                        {
                                            if ((propName == "DebitAmt"))
                                            {
                                                if ((Row["DebitAmt"] == System.DBNull.Value))
                                                {
                                                    return null;
                                                }
                                                else
                                                {
                                                    // Boxed decimal. Unboxing to double or another
                                                    // numeric type directly throws InvalidCastException;
                                                    // convert after unboxing to decimal instead.
                                                    return DebitAmt;
                                                }
                                            }
                                            else
                                            {
                                                if ((propName == "CreditAmt"))
                                                {
                                                    if ((Row["CreditAmt"] == System.DBNull.Value))
                                                    {
                                                        return null;
                                                    }
                                                    else
                                                    {
                                                        // Same boxing rule as DebitAmt; a DBNull cell has
                                                        // already returned null above.
                                                        return CreditAmt;
                                                    }
                                                }
                                                else
                                                {
                                                    if ((propName == "CreditAction"))
                                                    {
                                                        if ((Row["CreditAction"] == System.DBNull.Value))
                                                        {
                                                            return null;
                                                        }
                                                        else
                                                        {
                                                            return CreditAction;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        if ((propName == "CreditLiability"))
                                                        {
                                                            if ((Row["CreditLiability"] == System.DBNull.Value))
                                                            {
                                                                return null;
                                                            }
                                                            else
                                                            {
                                                                // Boxed int from the plain getter. A DBNull cell was
                                                                // handled just above.
                                                                return CreditLiability;
                                                            }
                                                        }
                                                        else
                                                        {
                                                            if ((propName == "LedgerUid"))
                                                            {
                                                                // Guid columns are returned straight from their
                                                                // typed getter with no DBNull test, so what an empty
                                                                // LedgerUid cell yields here depends on
                                                                // GetRowValue<Guid>. IsDBNullValue and IsComplete
                                                                // are the members that report whether it is missing.
                                                                return LedgerUid;
                                                            }
                                                            else
                                                            {
                                                                if ((propName == "LedgerDetailUid"))
                                                                {
                                                                    // Boxed Guid with no null mapping, the same as for
                                                                    // every Guid column in this method.
                                                                    return LedgerDetailUid;
                                                                }
                                                                else
                                                                {
                                                                    if ((propName == "CreditLedgerDetailUid"))
                                                                    {
                                                                        return CreditLedgerDetailUid;
                                                                    }
                                                                    else
                                                                    {
                                                                        if ((propName == "ArBatchUid"))
                                                                        {
                                                                            return ArBatchUid;
                                                                        }
                                                                        else
                                                                        {
                                                                            if ((propName == "TransactionUid"))
                                                                            {
                                                                                return TransactionUid;
                                                                            }
                                                                            else
                                                                            {
                                                                                if ((propName == "DepositUid"))
                                                                                {
                                                                                    // Guid branch; the value is boxed as System.Guid and
                                                                                    // must be unboxed as Guid.
                                                                                    return DepositUid;
                                                                                }
                                                                                else
                                                                                {
                                                                                    if ((propName == "IsCopay"))
                                                                                    {
                                                                                        // String columns get the DBNull test again from here
                                                                                        // on, after the run of Guid columns above that skips
                                                                                        // it.
                                                                                        if ((Row["IsCopay"] == System.DBNull.Value))
                                                                                        {
                                                                                            return null;
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            return IsCopay;
                                                                                        }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if ((propName == "PaymentType"))
                                                                                        {
                                                                                            if ((Row["PaymentType"] == System.DBNull.Value))
                                                                                            {
                                                                                                return null;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                return PaymentType;
                                                                                            }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if ((propName == "CreditDepositUid"))
                                                                                            {
                                                                                                // Back to the Guid pattern: the typed getter is
                                                                                                // called unconditionally.
                                                                                                return CreditDepositUid;
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if ((propName == "PayerCreditUid"))
                                                                                                {
                                                                                                    return PayerCreditUid;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if ((propName == "CreditPayerCreditUid"))
                                                                                                    {
                                                                                                        return CreditPayerCreditUid;
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if ((propName == "SuperbillProcedureUid"))
                                                                                                        {
                                                                                                            // Unconditional Guid read, boxed.
                                                                                                            return SuperbillProcedureUid;
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if ((propName == "CreditSuperbillProcedureUid"))
                                                                                                            {
                                                                                                                return CreditSuperbillProcedureUid;
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if ((propName == "ClaimingProviderUid"))
                                                                                                                {
                                                                                                                    return ClaimingProviderUid;
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    if ((propName == "InsurancePlanUid"))
                                                                                                                    {
                                                                                                                        return InsurancePlanUid;
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if ((propName == "CreditInsurancePlanUid"))
                                                                                                                        {
                                                                                                                            // Guid branch without a DBNull test, like its
                                                                                                                            // neighbours.
                                                                                                                            return CreditInsurancePlanUid;
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            if ((propName == "InsurancePayerUid"))
                                                                                                                            {
                                                                                                                                return InsurancePayerUid;
                                                                                                                            }
                                                                                                                            else
                                                                                                                            {
                                                                                                                                if ((propName == "CreditInsurancePayerUid"))
                                                                                                                                {
                                                                                                                                    return CreditInsurancePayerUid;
                                                                                                                                }
                                                                                                                                else
                                                                                                                                {
                                                                                                                                    if ((propName == "VoidLedgerUid"))
                                                                                                                                    {
                                                                                                                                        // The last Guid branch. The four string columns
                                                                                                                                        // after it test for DBNull again before reading.
                                                                                                                                        return VoidLedgerUid;
                                                                                                                                    }
                                                                                                                                    else
                                                                                                                                    {
                                                                                                                                        if ((propName == "InsurancePlan"))
                                                                                                                                        {
                                                                                                                                            if ((Row["InsurancePlan"] == System.DBNull.Value))
                                                                                                                                            {
                                                                                                                                                return null;
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                // Calls the same InsurancePlan getter as the other
                                                                                                                                                // branches; the explicit this. does not change which
                                                                                                                                                // member runs.
                                                                                                                                                return this.InsurancePlan;
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                        else
                                                                                                                                        {
                                                                                                                                            if ((propName == "CreditInsurancePlan"))
                                                                                                                                            {
                                                                                                                                                if ((Row["CreditInsurancePlan"] == System.DBNull.Value))
                                                                                                                                                {
                                                                                                                                                    return null;
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    // Returns the string only after DBNull has been
                                                                                                                                                    // ruled out just above.
                                                                                                                                                    return CreditInsurancePlan;
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                            else
                                                                                                                                            {
                                                                                                                                                if ((propName == "InsurancePayer"))
                                                                                                                                                {
                                                                                                                                                    if ((Row["InsurancePayer"] == System.DBNull.Value))
                                                                                                                                                    {
                                                                                                                                                        return null;
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        return InsurancePayer;
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                                else
                                                                                                                                                {
                                                                                                                                                    if ((propName == "CreditInsurancePayer"))
                                                                                                                                                    {
                                                                                                                                                        if ((Row["CreditInsurancePayer"] == System.DBNull.Value))
                                                                                                                                                        {
                                                                                                                                                            return null;
                                                                                                                                                        }
                                                                                                                                                        else
                                                                                                                                                        {
                                                                                                                                                            // Last known name; every name that gets past this
                                                                                                                                                            // test goes to the base class.
                                                                                                                                                            return CreditInsurancePayer;
                                                                                                                                                        }
                                                                                                                                                    }
                                                                                                                                                    else
                                                                                                                                                    {
                                                                                                                                                        // Unknown names are handed to base.GetProperty,
                                                                                                                                                        // unlike IsDBNullValue, which answers false for
                                                                                                                                                        // them. What is returned or thrown for such a name
                                                                                                                                                        // is decided by the base class.
                                                                                                                                                        return base.GetProperty(propName);
                                                                                                                                                    }
                                                                                                                                                }
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
    }
    
    // Data Relation object
    [ExcludeFromCodeCoverage()]
    public class ViewFENBENIAPostingInformationRelation : Neo.Framework.ObjectRelationBase<ViewFENBENIAPostingInformation>
    {
        /// <summary>
        /// Initializes a new instance of the ViewFENBENIAPostingInformationRelation class.
        /// </summary>
        /// <param name="eo">The entity object that will use this relation object.</param>
        /// <param name="aRelation">The name of the relation to use.</param>
        public ViewFENBENIAPostingInformationRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the ViewFENBENIAPostingInformationRelation class.
        /// </summary>
        /// <param name="eo">The entity object that will use this relation object.</param>
        /// <param name="aRelation">The name of the relation to use.</param>
        /// <param name="updateRule">Update rule that will modify the rule with the same name on the opposite side of the relation when an object is saved.</param>
        /// <param name="deleteRule">Delete rule that will modify the rule with the same name on the opposite side of the relation when an object is deleted.</param>
        public ViewFENBENIAPostingInformationRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }

        /// <summary>
        /// Returns a read-only list of ViewFENBENIAPostingInformation.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation> valueList;
            // A new, empty typed list is created from the shared EntityMapFactory on each call, so
            // every caller receives its own list instance.
            valueList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFENBENIAPostingInformation>();
            // The base copies the relation's current members into that list and then marks it
            // read-only. The list holds the members present at the time of this call.
            base.CopyToListAndMakeReadOnly(valueList);
            // Returns the list filled by the base; its only connection to this method is the copy
            // made above.
            return valueList;
        }

        /// <summary>
        /// Returns a list of ViewFENBENIAPostingInformation sorted with in a given order.
        /// </summary>
        /// <param name="propName">The property name in which the list should be sorted.</param>
        /// <param name="dir">The sort direction.</param>
        /// <returns>A sorted list. The list will be read-only if the property is a calculated field.</returns>
        public Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation> valueList;
            // A fresh list for each call, as in GetReadOnlyList, so sorting never reorders a list
            // another caller holds.
            valueList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFENBENIAPostingInformation>();
            // Both the copy and the sort happen in the base class. This method only supplies the
            // empty list, the property name and the direction.
            base.CopyToListAndSort(valueList, propName, dir);
            return valueList;
        }
        
        /// <summary>
        /// Convenience method to return a list of ViewFENBENIAPostingInformation sorted by multiple properties.
        /// </summary>
        /// <param name="propertyNames">An array of property names to sort by.</param>
        /// <param name="dir">The direction.</param>
        /// <returns>A sorted list. The list will be read-only if the property is a calculated field.</returns>
        public Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation> valueList;
            // A fresh list again, independent of any list returned earlier.
            valueList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFENBENIAPostingInformation>();
            // The base copies and sorts by the given names. The single dir value applies to every
            // property in propertyNames, because no direction is passed per name.
            base.CopyToListAndSort(valueList, propertyNames, dir);
            return valueList;
        }

        /// <summary>
        /// Returns a list of ViewFENBENIAPostingInformation sorted with the given comparer.
        /// </summary>
        /// <param name="comparer">The object that will compare two entity objects</param>
        /// <returns>A sorted list. </returns>
        public Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation> valueList;
            // Each call builds its own list, like the other GetSortedList overloads.
            valueList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewFENBENIAPostingInformation>();
            // The comparer receives entity objects, so it must accept ViewFENBENIAPostingInformation
            // instances.
            base.CopyToListAndSort(valueList, comparer);
            // The order of the returned list is whatever the comparer defines for each pair of
            // entities.
            return valueList;
        }
        
        /// <summary>
        /// Filter out a list of ViewFENBENIAPostingInformation from the relation.
        /// </summary>
        /// <param name="qualifierFormat">A string formatted as standard .Net format string.</param>
        /// <param name="parameters">The parameters to be inserted into the format parameters.</param>
        /// <returns>The filtered list. The list will be read-only if the property is a calculated field.</returns>
        public Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation> Find(string qualifierFormat, params object[] parameters)
        {
            // Formatting and filtering are done by base.Find, and the result is cast to the typed
            // list interface. A cast of an incompatible list would throw InvalidCastException
            // rather than return null.
            return ((Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation>)(base.Find(qualifierFormat, parameters)));
        }
    }

    //Factory object for creating this Entity
    [ExcludeFromCodeCoverage()]
    public class ViewFENBENIAPostingInformationFactory : Neo.Framework.ObjectFactoryView<ViewFENBENIAPostingInformation>
    {
        /// <summary>
        /// Initializes a new instance of the ViewFENBENIAPostingInformationFactory class.
        /// </summary>
        /// <param name="context">The context to use this factory in. All objects created will be in this context.</param>
        public ViewFENBENIAPostingInformationFactory(ObjectContext context) : 
                base(context)
        {
        }

        /// <summary>
        /// Reloads the ViewFENBENIAPostingInformation row without changing the reference in the context.
        /// </summary>
        public ViewFENBENIAPostingInformation ReplaceObject(System.Guid arg0)
        {
            // Only forwards the key to base.ReloadObject and returns that result typed as this
            // entity. The reload itself is carried out in the base factory.
            return base.ReloadObject(arg0);
        }

        /// <summary>
        /// Retruns an instance of ViewFENBENIAPostingInformation that is registered in the ObjectContext.
        /// </summary>
        /// <param name="arg0">Original parameter is LedgerUid.</param>
        public ViewFENBENIAPostingInformation FindObject(System.Guid arg0)
        {
            // The lookup is done by base.FindObject. Whether it is served from the context or the
            // database, and what comes back when no row has the key, is decided there.
            return base.FindObject(arg0);
        }


        /// <summary>
        /// Returns the list of ViewFENBENIAPostingInformation matching the qualifier.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation> Find(Neo.Core.Qualifier q)
        {
            // Typed forwarding to base.Find for a Qualifier the caller has already built. The
            // string overload below builds one first and then makes the same call.
            return base.Find(q);
        }
        
        /// <summary>
        /// Filter out a list of ViewFENBENIAPostingInformation from the database.
        /// </summary>
        /// <param name="qualifierFormat">A string formatted as standard .Net format string.</param>
        /// <param name="parameters">The parameters to be inserted into the format parameters.</param>
        /// <returns>The filtered list. The list will be read-only if the property is a calculated field.</returns>
        public Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation> Find(string qualifierFormat, params object[] parameters)
        {
            // Qualifier.Format combines qualifierFormat and parameters into a Qualifier object. If
            // Format throws, base.Find is never reached and nothing is queried.
            Neo.Core.Qualifier qualifier = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            // Uses the same base.Find as the Qualifier overload above, so both overloads filter in
            // the same way once the qualifier exists.
            return base.Find(qualifier);
        }

        /// <summary>
        /// Fetch a strongly-typed Entity List using a stored procedure.
        /// </summary>
        /// <param name="sSPName">the name of SP</param>
        /// <param name="args">the arguments need in SP</param>
        public Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation> FetchEntityList(string sSPName, params object[] args)
        {
            // The stored procedure's result columns must match this view's columns for the rows to
            // map onto ViewFENBENIAPostingInformation.
            return (Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation>)base.FindStoredProcedure(sSPName,args);
        }

        /// <summary>
        /// Method to return ViewFENBENIAPostingInformation objects as a strongly typed EntityObjectList.
        /// </summary>
        /// <returns>Collection contains ViewFENBENIAPostingInformation objects</returns>
        public Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation> FindAllObjects()
        {
            // No qualifier or stored procedure is given, and the untyped result of
            // base.FindAllObjects is cast to the typed list. An incompatible list type would make
            // the cast throw InvalidCastException.
            return ((Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation>)(base.FindAllObjects()));
        }
        
        /// <summary>
        /// Method to refresh cached records with a stored procedure.
        /// </summary>
        /// <param name="sSPName">name of the stored procedure</param>
        /// <param name="args">name-value pair list of arguments that needed in the stored procedure</param>
        /// <returns>A new list with new instances of cached records- a strongly typed Entity List.</returns>
        public Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation> ReplaceEntityList(string sSPName, params object[] args)
        {
            // Unlike every other member of this factory, this call goes to
            // Context.ReplaceEntityList rather than to the base class, so the refresh is done by
            // the ObjectContext itself. The result is then cast to the typed list.
            return (Neo.Core.IEntityObjectList<ViewFENBENIAPostingInformation>)Context.ReplaceEntityList(sSPName, args);
        }
    }
}
