/*
 * Wraps each DataRow of the statement responsible party data in an entity with getter-only typed
 * properties, and adds a relation type and a factory that return typed lists of those entities.
 * The factory is where callers start: it looks up one entity by a single Guid key, or loads lists
 * by qualifier, by stored procedure name or for all rows. Each entity reads its values from the
 * row it was built on, through GetRowValue or, for the nullable and DBNull checks, inside the
 * context's EntityObjectLock read lock keyed by emap.TableName. GetProperty and IsDBNullValue
 * reach the same columns by name string and report DBNull as null or true. IsComplete reports
 * whether a fixed set of 22 columns is filled.
 */
namespace cyviRix.Prm.BusinessObject
{
    using System;
    
    
    /// <summary>
    /// Entity base over one row: it is built from a DataRow and the ObjectContext that owns it, and
    /// exposes 44 columns as properties with no setters. The generic argument is the derived
    /// ViewStatementResponsibleParty type, so the framework base can hand back that type and not
    /// this base.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewStatementResponsiblePartyBase : Neo.Framework.EntityObject<ViewStatementResponsibleParty>
    {
        /// <summary>
        /// Only passes the row and context on to the framework base; no column is read or checked
        /// at construction time.
        /// </summary>
        public ViewStatementResponsiblePartyBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // Reads IsCreated once while the object is being built and throws the result away; the
            // local is never used again.
            bool dummyForCT = IsCreated;
        }

        /// <summary>
        /// The only Guid column. GetProperty returns it without the DBNull check that every other
        /// case makes, so a DBNull here reaches whatever GetRowValue does with it.
        /// </summary>
        public virtual System.Guid RPUid
        {
            get
            {
                // Passes false as the second argument, yet IsComplete still requires this column;
                // every other column that IsComplete checks passes true in its getter.
                return this.GetRowValue<System.Guid>("RPUid", false);
            }
        }

        public virtual string FinancialCenterUid
        {
            get
            {
                // Typed as string, not Guid, so it is compared and stored as text wherever it is
                // used.
                return this.GetRowValue<string>("FinancialCenterUid", true);
            }
        }

        public virtual string CustomerName
        {
            get
            {
                return this.GetRowValue<string>("CustomerName", true);
            }
        }

        public virtual string CustomerAddress1
        {
            get
            {
                return this.GetRowValue<string>("CustomerAddress1", true);
            }
        }

        public virtual string CustomerAddress2
        {
            get
            {
                return this.GetRowValue<string>("CustomerAddress2", true);
            }
        }

        public virtual string CustomerCity
        {
            get
            {
                return this.GetRowValue<string>("CustomerCity", true);
            }
        }

        public virtual string CustomerState
        {
            get
            {
                return this.GetRowValue<string>("CustomerState", true);
            }
        }

        public virtual string CustomerZip
        {
            get
            {
                return this.GetRowValue<string>("CustomerZip", true);
            }
        }

        public virtual string CustomerCountry
        {
            get
            {
                return this.GetRowValue<string>("CustomerCountry", true);
            }
        }

        public virtual string CustomerPhone
        {
            get
            {
                return this.GetRowValue<string>("CustomerPhone", true);
            }
        }

        /// <summary>
        /// RemitToName passes true, unlike the six RemitTo address columns below, which pass false;
        /// of this group, only RemitToName is among the columns IsComplete requires.
        /// </summary>
        public virtual string RemitToName
        {
            get
            {
                return this.GetRowValue<string>("RemitToName", true);
            }
        }

        /// <summary>
        /// From here through RemitToCountry the getters pass false, and none of these six columns
        /// affects IsComplete.
        /// </summary>
        public virtual string RemitToAddress1
        {
            get
            {
                return this.GetRowValue<string>("RemitToAddress1", false);
            }
        }

        public virtual string RemitToAddress2
        {
            get
            {
                return this.GetRowValue<string>("RemitToAddress2", false);
            }
        }

        public virtual string RemitToCity
        {
            get
            {
                return this.GetRowValue<string>("RemitToCity", false);
            }
        }

        public virtual string RemitToState
        {
            get
            {
                return this.GetRowValue<string>("RemitToState", false);
            }
        }

        public virtual string RemitToZip
        {
            get
            {
                return this.GetRowValue<string>("RemitToZip", false);
            }
        }

        public virtual string RemitToCountry
        {
            get
            {
                return this.GetRowValue<string>("RemitToCountry", false);
            }
        }

        /// <summary>
        /// RPID and RPName pass false, unlike the RP address, contact and language columns that
        /// follow, and IsComplete ignores both of them.
        /// </summary>
        public virtual string RPID
        {
            get
            {
                return this.GetRowValue<string>("RPID", false);
            }
        }

        public virtual string RPName
        {
            get
            {
                return this.GetRowValue<string>("RPName", false);
            }
        }

        /// <summary>
        /// RPAddress1 through RPLanguage all pass true and all nine are required by IsComplete, so
        /// a DBNull in any one of them, for example RPEmail1, makes the entity incomplete.
        /// </summary>
        public virtual string RPAddress1
        {
            get
            {
                return this.GetRowValue<string>("RPAddress1", true);
            }
        }

        public virtual string RPAddress2
        {
            get
            {
                return this.GetRowValue<string>("RPAddress2", true);
            }
        }

        public virtual string RPCity
        {
            get
            {
                return this.GetRowValue<string>("RPCity", true);
            }
        }

        public virtual string RPState
        {
            get
            {
                return this.GetRowValue<string>("RPState", true);
            }
        }

        public virtual string RPZip
        {
            get
            {
                return this.GetRowValue<string>("RPZip", true);
            }
        }

        public virtual string RPCountry
        {
            get
            {
                return this.GetRowValue<string>("RPCountry", true);
            }
        }

        public virtual string RPEmail1
        {
            get
            {
                return this.GetRowValue<string>("RPEmail1", true);
            }
        }

        public virtual string RPPhone1
        {
            get
            {
                return this.GetRowValue<string>("RPPhone1", true);
            }
        }

        public virtual string RPLanguage
        {
            get
            {
                return this.GetRowValue<string>("RPLanguage", true);
            }
        }

        /// <summary>
        /// The three NeoDate columns pass false and are not checked by IsComplete. A caller that
        /// needs to tell a missing date from a present one can use IsDBNullValue or GetProperty,
        /// which returns null on DBNull.
        /// </summary>
        public virtual Neo.Core.NeoDate LastStatementDate
        {
            get
            {
                return this.GetRowValue<Neo.Core.NeoDate>("LastStatementDate", false);
            }
        }

        public virtual Neo.Core.NeoDate StatementDate
        {
            get
            {
                return this.GetRowValue<Neo.Core.NeoDate>("StatementDate", false);
            }
        }

        public virtual Neo.Core.NeoDate DueDate
        {
            get
            {
                return this.GetRowValue<Neo.Core.NeoDate>("DueDate", false);
            }
        }

        /// <summary>
        /// The one decimal that passes true and that IsComplete requires; unlike the six amounts
        /// below it has no nullable companion property, so DBNull can only be detected through
        /// IsDBNullValue or GetProperty.
        /// </summary>
        public virtual decimal StatementMinimumAmount
        {
            get
            {
                return this.GetRowValue<decimal>("StatementMinimumAmount", true);
            }
        }

        /// <summary>
        /// A plain decimal cannot carry DBNull, so this getter cannot show whether the column is
        /// empty; MinimumPaymentDueNull below makes that distinction.
        /// </summary>
        public virtual decimal MinimumPaymentDue
        {
            get
            {
                return this.GetRowValue<decimal>("MinimumPaymentDue", false);
            }
        }

        /// <summary>
        /// Nullable view of MinimumPaymentDue: inside the read lock it looks at the raw cell first
        /// and calls the typed getter only when a value is present. Example: a DBNull cell returns
        /// null, and a cell holding 12.50 returns 12.50 through MinimumPaymentDue.
        /// </summary>
        public virtual System.Nullable<decimal> MinimumPaymentDueNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<decimal>>(emap.TableName, () =>
                {
                    // Reads Row directly rather than through GetRowValue, so the check sees the
                    // raw DBNull marker before any conversion to decimal.
                    object valueOrDbNull = Row["MinimumPaymentDue"];
                    if (valueOrDbNull == DBNull.Value)
                    {
                        // default of Nullable<decimal> is null, not zero, which is what lets a
                        // caller tell an empty cell from a stored 0.00.
                        return default(Nullable<decimal>);
                    }
                    // The typed getter runs only on this branch, so it is never asked to turn
                    // DBNull into a decimal.
                    return new Nullable<decimal>(this.MinimumPaymentDue);
                });
            }
        }

        public virtual decimal AmountDue
        {
            get
            {
                return this.GetRowValue<decimal>("AmountDue", false);
            }
        }

        /// <summary>
        /// Same check-then-read pattern for AmountDue: a stored 0.00 comes back as 0.00, while a
        /// DBNull cell comes back as null, so a null here means no value and not a zero amount.
        /// </summary>
        public virtual System.Nullable<decimal> AmountDueNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<decimal>>(emap.TableName, () =>
                {
                    object valueOrDbNull = Row["AmountDue"];
                    if (valueOrDbNull == DBNull.Value)
                    {
                        return default(Nullable<decimal>);
                    }
                    return new Nullable<decimal>(this.AmountDue);
                });
            }
        }

        public virtual decimal Balance
        {
            get
            {
                return this.GetRowValue<decimal>("Balance", false);
            }
        }

        /// <summary>
        /// Same pattern for Balance; callers that need to skip missing balances test HasValue
        /// rather than comparing to zero.
        /// </summary>
        public virtual System.Nullable<decimal> BalanceNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<decimal>>(emap.TableName, () =>
                {
                    object valueOrDbNull = Row["Balance"];
                    if (valueOrDbNull == DBNull.Value)
                    {
                        return default(Nullable<decimal>);
                    }
                    return new Nullable<decimal>(this.Balance);
                });
            }
        }

        public virtual decimal TotalBalance
        {
            get
            {
                return this.GetRowValue<decimal>("TotalBalance", false);
            }
        }

        /// <summary>
        /// Same pattern for TotalBalance, with the raw cell checked under the same table-name read
        /// lock before the typed getter runs.
        /// </summary>
        public virtual System.Nullable<decimal> TotalBalanceNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<decimal>>(emap.TableName, () =>
                {
                    object valueOrDbNull = Row["TotalBalance"];
                    if (valueOrDbNull == DBNull.Value)
                    {
                        return default(Nullable<decimal>);
                    }
                    return new Nullable<decimal>(this.TotalBalance);
                });
            }
        }

        public virtual decimal PatientBalance
        {
            get
            {
                return this.GetRowValue<decimal>("PatientBalance", false);
            }
        }

        /// <summary>
        /// Same pattern for PatientBalance: null only when the cell holds DBNull.
        /// </summary>
        public virtual System.Nullable<decimal> PatientBalanceNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<decimal>>(emap.TableName, () =>
                {
                    object valueOrDbNull = Row["PatientBalance"];
                    if (valueOrDbNull == DBNull.Value)
                    {
                        return default(Nullable<decimal>);
                    }
                    return new Nullable<decimal>(this.PatientBalance);
                });
            }
        }

        public virtual decimal InsuranceBalance
        {
            get
            {
                return this.GetRowValue<decimal>("InsuranceBalance", false);
            }
        }

        /// <summary>
        /// Same pattern for InsuranceBalance, the last of the six amount columns that have a
        /// nullable companion.
        /// </summary>
        public virtual System.Nullable<decimal> InsuranceBalanceNull
        {
            get
            {
                return Context.EntityObjectLock.PerformUsingReadLock<System.Nullable<decimal>>(emap.TableName, () =>
                {
                    object valueOrDbNull = Row["InsuranceBalance"];
                    if (valueOrDbNull == DBNull.Value)
                    {
                        return default(Nullable<decimal>);
                    }
                    return new Nullable<decimal>(this.InsuranceBalance);
                });
            }
        }

        /// <summary>
        /// Note and the four text columns after CycleTrigger pass false and are not among the
        /// columns IsComplete requires.
        /// </summary>
        public virtual string Note
        {
            get
            {
                return this.GetRowValue<string>("Note", false);
            }
        }

        /// <summary>
        /// Boolean column passing true and required by IsComplete; it has no nullable companion, so
        /// only GetProperty or IsDBNullValue can show a DBNull here.
        /// </summary>
        public virtual bool CycleTrigger
        {
            get
            {
                return this.GetRowValue<bool>("CycleTrigger", true);
            }
        }

        /// <summary>
        /// Text column passing false; IsComplete does not look at it.
        /// </summary>
        public virtual string DunningMsg
        {
            get
            {
                return this.GetRowValue<string>("DunningMsg", false);
            }
        }

        /// <summary>
        /// Text column passing false; IsComplete does not look at it.
        /// </summary>
        public virtual string Superbills
        {
            get
            {
                return this.GetRowValue<string>("Superbills", false);
            }
        }

        /// <summary>
        /// Text column passing false; IsComplete does not look at it.
        /// </summary>
        public virtual string StatementFooter
        {
            get
            {
                return this.GetRowValue<string>("StatementFooter", false);
            }
        }

        /// <summary>
        /// Last column of the entity; it also closes the case lists in IsDBNullValue and
        /// GetProperty, so a new column has to be added to each of those switches by hand.
        /// </summary>
        public virtual string PaymentTypes
        {
            get
            {
                return this.GetRowValue<string>("PaymentTypes", false);
            }
        }

        /// <summary>
        /// Maps a property name to a DBNull test on the column of the same name, under the
        /// table-name read lock. The switch on string is an exact, case-sensitive match: "Balance"
        /// tests the Balance column, but "balance" matches no case.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            return Context.EntityObjectLock.PerformUsingReadLock<bool>(emap.TableName, () =>
            {
                switch (propName)
                {
                    // Every case name is both the property name and the column name, so renaming a
                    // property without its column here would make this method test a different
                    // column or fall through.
                    case "RPUid":
                        return Row["RPUid"] == DBNull.Value;
                    case "FinancialCenterUid":
                        return Row["FinancialCenterUid"] == DBNull.Value;
                    case "CustomerName":
                        return Row["CustomerName"] == DBNull.Value;
                    case "CustomerAddress1":
                        return Row["CustomerAddress1"] == DBNull.Value;
                    case "CustomerAddress2":
                        return Row["CustomerAddress2"] == DBNull.Value;
                    case "CustomerCity":
                        return Row["CustomerCity"] == DBNull.Value;
                    case "CustomerState":
                        return Row["CustomerState"] == DBNull.Value;
                    case "CustomerZip":
                        return Row["CustomerZip"] == DBNull.Value;
                    case "CustomerCountry":
                        return Row["CustomerCountry"] == DBNull.Value;
                    case "CustomerPhone":
                        return Row["CustomerPhone"] == DBNull.Value;
                    case "RemitToName":
                        return Row["RemitToName"] == DBNull.Value;
                    case "RemitToAddress1":
                        return Row["RemitToAddress1"] == DBNull.Value;
                    case "RemitToAddress2":
                        return Row["RemitToAddress2"] == DBNull.Value;
                    case "RemitToCity":
                        return Row["RemitToCity"] == DBNull.Value;
                    case "RemitToState":
                        return Row["RemitToState"] == DBNull.Value;
                    case "RemitToZip":
                        return Row["RemitToZip"] == DBNull.Value;
                    case "RemitToCountry":
                        return Row["RemitToCountry"] == DBNull.Value;
                    case "RPID":
                        return Row["RPID"] == DBNull.Value;
                    case "RPName":
                        return Row["RPName"] == DBNull.Value;
                    case "RPAddress1":
                        return Row["RPAddress1"] == DBNull.Value;
                    case "RPAddress2":
                        return Row["RPAddress2"] == DBNull.Value;
                    case "RPCity":
                        return Row["RPCity"] == DBNull.Value;
                    case "RPState":
                        return Row["RPState"] == DBNull.Value;
                    case "RPZip":
                        return Row["RPZip"] == DBNull.Value;
                    case "RPCountry":
                        return Row["RPCountry"] == DBNull.Value;
                    case "RPEmail1":
                        return Row["RPEmail1"] == DBNull.Value;
                    case "RPPhone1":
                        return Row["RPPhone1"] == DBNull.Value;
                    case "RPLanguage":
                        return Row["RPLanguage"] == DBNull.Value;
                    case "LastStatementDate":
                        return Row["LastStatementDate"] == DBNull.Value;
                    case "StatementDate":
                        return Row["StatementDate"] == DBNull.Value;
                    case "DueDate":
                        return Row["DueDate"] == DBNull.Value;
                    case "StatementMinimumAmount":
                        return Row["StatementMinimumAmount"] == DBNull.Value;
                    case "MinimumPaymentDue":
                        return Row["MinimumPaymentDue"] == DBNull.Value;
                    case "AmountDue":
                        return Row["AmountDue"] == DBNull.Value;
                    case "Balance":
                        return Row["Balance"] == DBNull.Value;
                    case "TotalBalance":
                        return Row["TotalBalance"] == DBNull.Value;
                    case "PatientBalance":
                        return Row["PatientBalance"] == DBNull.Value;
                    case "InsuranceBalance":
                        return Row["InsuranceBalance"] == DBNull.Value;
                    case "Note":
                        return Row["Note"] == DBNull.Value;
                    case "CycleTrigger":
                        return Row["CycleTrigger"] == DBNull.Value;
                    case "DunningMsg":
                        return Row["DunningMsg"] == DBNull.Value;
                    case "Superbills":
                        return Row["Superbills"] == DBNull.Value;
                    case "StatementFooter":
                        return Row["StatementFooter"] == DBNull.Value;
                    case "PaymentTypes":
                        return Row["PaymentTypes"] == DBNull.Value;
                }
                // Unmatched names, including misspellings and differently cased names, return
                // false rather than being passed to the base class as GetProperty does, so an
                // unknown name reads as "not null".
                return false;
            });
        }

        /// <summary>
        /// True only when all 22 listed columns hold a value; the &amp;&amp; chain stops at the
        /// first DBNull. Columns not listed, such as the RemitTo address fields, RPID, RPName, the
        /// three dates, the six amounts, Note and the last four text columns, never affect the
        /// result. Example: a row with only Note empty is complete, while a row with only
        /// CustomerAddress2 empty is not.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                return ((((((((((((((((((((((Row["RPUid"] != DBNull.Value) 
                                && (Row["FinancialCenterUid"] != DBNull.Value)) 
                                && (Row["CustomerName"] != DBNull.Value)) 
                                && (Row["CustomerAddress1"] != DBNull.Value)) 
                                && (Row["CustomerAddress2"] != DBNull.Value)) 
                                && (Row["CustomerCity"] != DBNull.Value)) 
                                && (Row["CustomerState"] != DBNull.Value)) 
                                && (Row["CustomerZip"] != DBNull.Value)) 
                                && (Row["CustomerCountry"] != DBNull.Value)) 
                                && (Row["CustomerPhone"] != DBNull.Value)) 
                                && (Row["RemitToName"] != DBNull.Value)) 
                                && (Row["RPAddress1"] != DBNull.Value)) 
                                && (Row["RPAddress2"] != DBNull.Value)) 
                                && (Row["RPCity"] != DBNull.Value)) 
                                && (Row["RPState"] != DBNull.Value)) 
                                && (Row["RPZip"] != DBNull.Value)) 
                                && (Row["RPCountry"] != DBNull.Value)) 
                                && (Row["RPEmail1"] != DBNull.Value)) 
                                && (Row["RPPhone1"] != DBNull.Value)) 
                                && (Row["RPLanguage"] != DBNull.Value)) 
                                && (Row["StatementMinimumAmount"] != DBNull.Value)) 
                                && (Row["CycleTrigger"] != DBNull.Value));
            }
        }

        /// <summary>
        /// Returns a column by property name, boxed as object, giving null for a DBNull cell so
        /// that callers never receive a typed default for a missing value. Example:
        /// GetProperty("Balance") on a DBNull cell returns null, while a cell holding 40.00 returns
        /// a boxed decimal 40.00 read through the Balance getter.
        /// </summary>
        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                // No DBNull check here: RPUid is returned straight from its getter, boxed as a
                // Guid.
                case "RPUid":
                    return this.RPUid;
                case "FinancialCenterUid":
                    // Each remaining case checks the raw cell first and calls the typed getter
                    // only when a value is present, so the getter never has to convert DBNull.
                    if ((Row["FinancialCenterUid"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.FinancialCenterUid;
                case "CustomerName":
                    if ((Row["CustomerName"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.CustomerName;
                case "CustomerAddress1":
                    if ((Row["CustomerAddress1"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.CustomerAddress1;
                case "CustomerAddress2":
                    if ((Row["CustomerAddress2"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.CustomerAddress2;
                case "CustomerCity":
                    if ((Row["CustomerCity"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.CustomerCity;
                case "CustomerState":
                    if ((Row["CustomerState"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.CustomerState;
                case "CustomerZip":
                    if ((Row["CustomerZip"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.CustomerZip;
                case "CustomerCountry":
                    if ((Row["CustomerCountry"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.CustomerCountry;
                case "CustomerPhone":
                    if ((Row["CustomerPhone"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.CustomerPhone;
                case "RemitToName":
                    if ((Row["RemitToName"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RemitToName;
                case "RemitToAddress1":
                    if ((Row["RemitToAddress1"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RemitToAddress1;
                case "RemitToAddress2":
                    if ((Row["RemitToAddress2"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RemitToAddress2;
                case "RemitToCity":
                    if ((Row["RemitToCity"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RemitToCity;
                case "RemitToState":
                    if ((Row["RemitToState"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RemitToState;
                case "RemitToZip":
                    if ((Row["RemitToZip"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RemitToZip;
                case "RemitToCountry":
                    if ((Row["RemitToCountry"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RemitToCountry;
                case "RPID":
                    if ((Row["RPID"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RPID;
                case "RPName":
                    if ((Row["RPName"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RPName;
                case "RPAddress1":
                    if ((Row["RPAddress1"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RPAddress1;
                case "RPAddress2":
                    if ((Row["RPAddress2"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RPAddress2;
                case "RPCity":
                    if ((Row["RPCity"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RPCity;
                case "RPState":
                    if ((Row["RPState"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RPState;
                case "RPZip":
                    if ((Row["RPZip"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RPZip;
                case "RPCountry":
                    if ((Row["RPCountry"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RPCountry;
                case "RPEmail1":
                    if ((Row["RPEmail1"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RPEmail1;
                case "RPPhone1":
                    if ((Row["RPPhone1"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RPPhone1;
                case "RPLanguage":
                    if ((Row["RPLanguage"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.RPLanguage;
                // For the date columns, a DBNull cell gives null, not a NeoDate, so callers must
                // test for null before casting the result.
                case "LastStatementDate":
                    if ((Row["LastStatementDate"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.LastStatementDate;
                case "StatementDate":
                    if ((Row["StatementDate"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.StatementDate;
                case "DueDate":
                    if ((Row["DueDate"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.DueDate;
                // Value-type columns such as this decimal come back boxed; a caller casting the
                // result to decimal must first handle the null case.
                case "StatementMinimumAmount":
                    if ((Row["StatementMinimumAmount"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.StatementMinimumAmount;
                case "MinimumPaymentDue":
                    if ((Row["MinimumPaymentDue"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.MinimumPaymentDue;
                case "AmountDue":
                    if ((Row["AmountDue"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.AmountDue;
                case "Balance":
                    if ((Row["Balance"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.Balance;
                case "TotalBalance":
                    if ((Row["TotalBalance"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.TotalBalance;
                case "PatientBalance":
                    if ((Row["PatientBalance"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.PatientBalance;
                case "InsuranceBalance":
                    if ((Row["InsuranceBalance"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.InsuranceBalance;
                case "Note":
                    if ((Row["Note"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.Note;
                // A DBNull CycleTrigger returns null rather than false, so the result tells "not
                // set" apart from an explicit false.
                case "CycleTrigger":
                    if ((Row["CycleTrigger"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.CycleTrigger;
                case "DunningMsg":
                    if ((Row["DunningMsg"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.DunningMsg;
                case "Superbills":
                    if ((Row["Superbills"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.Superbills;
                case "StatementFooter":
                    if ((Row["StatementFooter"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.StatementFooter;
                case "PaymentTypes":
                    if ((Row["PaymentTypes"] == DBNull.Value))
                    {
                        return null;
                    }
                    return this.PaymentTypes;
            }
            // Names not matched above go to the base class, unlike IsDBNullValue, which answers
            // false for them.
            return base.GetProperty(propName);
        }
    }
    
    /// <summary>
    /// Typed wrapper over the framework relation base for a set of ViewStatementResponsibleParty
    /// entities linked to another entity by a relation name. Each list method builds a fresh typed
    /// list from the shared EntityMapFactory and lets the base fill it.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewStatementResponsiblePartyRelation : Neo.Framework.ObjectRelationBase<ViewStatementResponsibleParty>
    {
        /// <summary>
        /// Passes the owning entity and the relation name on to the base; no rules are given on
        /// this path.
        /// </summary>
        public ViewStatementResponsiblePartyRelation(Neo.Core.IEntityObject eo, string aRelation) : 
                base(eo, aRelation)
        {
        }
        
        /// <summary>
        /// Also passes System.Data.Rule values for update and delete on to the base.
        /// </summary>
        public ViewStatementResponsiblePartyRelation(Neo.Core.IEntityObject eo, string aRelation, System.Data.Rule updateRule, System.Data.Rule deleteRule) : 
                base(eo, aRelation, updateRule, deleteRule)
        {
        }
        
        /// <summary>
        /// Each call creates a new, empty list from the factory and has the base copy the related
        /// entities into it and make it read-only, so callers get a separate list on every call.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewStatementResponsibleParty> GetReadOnlyList()
        {
            Neo.Core.IEntityObjectList<ViewStatementResponsibleParty> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsibleParty>();
            this.CopyToListAndMakeReadOnly(list);
            return list;
        }
        
        /// <summary>
        /// New list filled and sorted by one property name in the given direction; the name is
        /// handed to the base as given.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewStatementResponsibleParty> GetSortedList(string propName, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ViewStatementResponsibleParty> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsibleParty>();
            this.CopyToListAndSort(list, propName, dir);
            return list;
        }
        
        /// <summary>
        /// Same as the single-name overload but with several property names, which are handed to
        /// the base in array order.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewStatementResponsibleParty> GetSortedList(string[] propertyNames, Neo.Core.SortDirection dir)
        {
            Neo.Core.IEntityObjectList<ViewStatementResponsibleParty> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsibleParty>();
            this.CopyToListAndSort(list, propertyNames, dir);
            return list;
        }
        
        /// <summary>
        /// Sorts with a caller-supplied non-generic IComparer instead of property names.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewStatementResponsibleParty> GetSortedList(System.Collections.IComparer comparer)
        {
            Neo.Core.IEntityObjectList<ViewStatementResponsibleParty> list = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewStatementResponsibleParty>();
            this.CopyToListAndSort(list, comparer);
            return list;
        }
        
        /// <summary>
        /// Filters the related entities with a qualifier format string and parameters, and casts
        /// the base result to the typed list; the cast fails if the base returns any other list
        /// type.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewStatementResponsibleParty> Find(string qualifierFormat, params object[] parameters)
        {
            return ((Neo.Core.IEntityObjectList<ViewStatementResponsibleParty>)(base.Find(qualifierFormat, parameters)));
        }
    }
    
    /// <summary>
    /// Typed factory for the entity: it turns key lookups, qualifiers and stored procedure names
    /// into framework calls bound to the given ObjectContext, and casts the results to
    /// ViewStatementResponsibleParty lists.
    /// </summary>
    [System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage()]
    public class ViewStatementResponsiblePartyFactory : Neo.Framework.ObjectFactoryView<ViewStatementResponsibleParty>
    {
        /// <summary>
        /// Binds the factory to one ObjectContext; the objects it returns belong to that context.
        /// </summary>
        public ViewStatementResponsiblePartyFactory(Neo.Core.ObjectContext context) : 
                base(context)
        {
        }

        /// <summary>
        /// Wraps the single Guid in a one-element key array and calls ReloadObject rather than
        /// FindObject, so this path goes through the reload call and not the lookup used by
        /// FindObject.
        /// </summary>
        public ViewStatementResponsibleParty ReplaceObject(System.Guid arg0)
        {
            return this.ReloadObject(new object[] {
                        arg0});
        }

        /// <summary>
        /// Wraps the Guid in a one-element array and calls the object[] overload from the base;
        /// that is a different overload, so the call does not recurse into this method.
        /// </summary>
        public ViewStatementResponsibleParty FindObject(System.Guid arg0)
        {
            return this.FindObject(new object[] {
                        arg0});
        }
        
        /// <summary>
        /// Exposes the base qualifier search under a typed return.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewStatementResponsibleParty> Find(Neo.Core.Qualifier q)
        {
            return base.Find(q);
        }

        /// <summary>
        /// Builds a Qualifier from the format string and parameters, then calls the Qualifier
        /// overload above, so both Find methods end in the same base search.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewStatementResponsibleParty> Find(string qualifierFormat, params object[] parameters)
        {
            Neo.Core.Qualifier q = Neo.Core.Qualifier.Format(qualifierFormat, parameters);
            return this.Find(q);
        }

        /// <summary>
        /// Runs the named stored procedure with the given arguments through the base and casts the
        /// result to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewStatementResponsibleParty> FetchEntityList(string sSPName, params object[] args)
        {
            return ((Neo.Core.IEntityObjectList<ViewStatementResponsibleParty>)(base.FindStoredProcedure(sSPName, args)));
        }

        /// <summary>
        /// Returns every row the base can load for this entity, cast to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewStatementResponsibleParty> FindAllObjects()
        {
            return ((Neo.Core.IEntityObjectList<ViewStatementResponsibleParty>)(base.FindAllObjects()));
        }


        /// <summary>
        /// Goes through Context.ReplaceEntityList rather than the factory base used by
        /// FetchEntityList, then casts the result to the typed list.
        /// </summary>
        public Neo.Core.IEntityObjectList<ViewStatementResponsibleParty> ReplaceEntityList(string sSPName, params object[] args)
        {
            return ((Neo.Core.IEntityObjectList<ViewStatementResponsibleParty>)(base.Context.ReplaceEntityList(sSPName, args)));
        }
    }
}
