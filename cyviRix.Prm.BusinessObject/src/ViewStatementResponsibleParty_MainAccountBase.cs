#pragma warning disable 1591 // Compiler warning about missing comments
#pragma warning disable 1573 // Compiler warning about missing comments
#pragma warning disable 0108 // Suppress 'new' vs 'override' compiler warnings
using System;
using Neo.Framework;
using System.Diagnostics.CodeAnalysis;
using System.Data;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{

    /// <summary>
    /// This base class should NOT be edited!  All customizations should be done in the derived classes.
    ///
    /// This is the base of the class hierarchy used for the entity type
    ///    "ViewStatementResponsibleParty_MainAccount"
    ///
    /// This class hierarchy is used to create this entity, get and commit values, etc.
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ViewStatementResponsibleParty_MainAccountBase : Neo.Framework.EntityObject<cyviRix.Prm.BusinessObject.ViewStatementResponsibleParty_MainAccount>
    {
        #region Constructors

        /// <summary>
        /// Constructor which returns the strongly typed entity object given a DataRow and a 
        /// Neo.Framework.Context.
        /// </summary>
        public ViewStatementResponsibleParty_MainAccountBase(System.Data.DataRow aRow, Neo.Core.ObjectContext aContext) : 
                base(aRow, aContext)
        {
            // The check has an empty body, so construction does nothing beyond the base
            // constructor whether or not the entity is newly created.
            if (this.IsCreated == true) { }
        }

        #endregion
        
        #region Standard Properties

        /// <summary>
        ///    Returns the value of the private data member _RPUid
        /// </summary>
        public virtual Guid RPUid
        {
            get
            {
                // The second argument to GetRowValue differs between columns; RPUid passes false,
                // while most customer and party contact columns pass true, so the flag marks a
                // per-column distinction kept by the base class.
                return GetRowValue<Guid>("RPUid", false);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _FinancialCenterUid
        /// </summary>
        public virtual System.String FinancialCenterUid
        {
            get
            {
                return GetRowValue<System.String>("FinancialCenterUid", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _CustomerName
        /// </summary>
        public virtual System.String CustomerName
        {
            get
            {
                return GetRowValue<System.String>("CustomerName", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _CustomerAddress1
        /// </summary>
        public virtual System.String CustomerAddress1
        {
            get
            {
                return GetRowValue<System.String>("CustomerAddress1", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _CustomerAddress2
        /// </summary>
        public virtual System.String CustomerAddress2
        {
            get
            {
                return GetRowValue<System.String>("CustomerAddress2", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _CustomerCity
        /// </summary>
        public virtual System.String CustomerCity
        {
            get
            {
                return GetRowValue<System.String>("CustomerCity", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _CustomerState
        /// </summary>
        public virtual System.String CustomerState
        {
            get
            {
                return GetRowValue<System.String>("CustomerState", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _CustomerZip
        /// </summary>
        public virtual System.String CustomerZip
        {
            get
            {
                return GetRowValue<System.String>("CustomerZip", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _CustomerCountry
        /// </summary>
        public virtual System.String CustomerCountry
        {
            get
            {
                return GetRowValue<System.String>("CustomerCountry", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _CustomerPhone
        /// </summary>
        public virtual System.String CustomerPhone
        {
            get
            {
                return GetRowValue<System.String>("CustomerPhone", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RemitToName
        /// </summary>
        public virtual System.String RemitToName
        {
            get
            {
                return GetRowValue<System.String>("RemitToName", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RemitToAddress1
        /// </summary>
        public virtual System.String RemitToAddress1
        {
            get
            {
                // RemitTo columns pass false here even though RemitToName passes true; keep each
                // flag as it is, since GetRowValue reads it per column.
                return GetRowValue<System.String>("RemitToAddress1", false);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RemitToAddress2
        /// </summary>
        public virtual System.String RemitToAddress2
        {
            get
            {
                return GetRowValue<System.String>("RemitToAddress2", false);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RemitToCity
        /// </summary>
        public virtual System.String RemitToCity
        {
            get
            {
                return GetRowValue<System.String>("RemitToCity", false);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RemitToState
        /// </summary>
        public virtual System.String RemitToState
        {
            get
            {
                return GetRowValue<System.String>("RemitToState", false);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RemitToZip
        /// </summary>
        public virtual System.String RemitToZip
        {
            get
            {
                return GetRowValue<System.String>("RemitToZip", false);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RemitToCountry
        /// </summary>
        public virtual System.String RemitToCountry
        {
            get
            {
                return GetRowValue<System.String>("RemitToCountry", false);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RPID
        /// </summary>
        public virtual System.String RPID
        {
            get
            {
                return GetRowValue<System.String>("RPID", false);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RPName
        /// </summary>
        public virtual System.String RPName
        {
            get
            {
                return GetRowValue<System.String>("RPName", false);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RPAddress1
        /// </summary>
        public virtual System.String RPAddress1
        {
            get
            {
                return GetRowValue<System.String>("RPAddress1", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RPAddress2
        /// </summary>
        public virtual System.String RPAddress2
        {
            get
            {
                return GetRowValue<System.String>("RPAddress2", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RPCity
        /// </summary>
        public virtual System.String RPCity
        {
            get
            {
                return GetRowValue<System.String>("RPCity", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RPState
        /// </summary>
        public virtual System.String RPState
        {
            get
            {
                return GetRowValue<System.String>("RPState", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RPZip
        /// </summary>
        public virtual System.String RPZip
        {
            get
            {
                return GetRowValue<System.String>("RPZip", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RPCountry
        /// </summary>
        public virtual System.String RPCountry
        {
            get
            {
                return GetRowValue<System.String>("RPCountry", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RPEmail1
        /// </summary>
        public virtual System.String RPEmail1
        {
            get
            {
                return GetRowValue<System.String>("RPEmail1", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RPPhone1
        /// </summary>
        public virtual System.String RPPhone1
        {
            get
            {
                return GetRowValue<System.String>("RPPhone1", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _RPLanguage
        /// </summary>
        public virtual System.String RPLanguage
        {
            get
            {
                return GetRowValue<System.String>("RPLanguage", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _LastStatementDate
        /// </summary>
        public virtual NeoDate LastStatementDate
        {
            get
            {
                // LastStatementDate is typed NeoDate, while StatementDate and DueDate below are
                // plain strings; callers that compare or format these dates must treat them
                // differently.
                return GetRowValue<NeoDate>("LastStatementDate", false);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _StatementDate
        /// </summary>
        public virtual System.String StatementDate
        {
            get
            {
                // StatementDate is held as a string, not a date type, so no date parsing or
                // validation happens on read.
                return GetRowValue<System.String>("StatementDate", false);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _DueDate
        /// </summary>
        public virtual System.String DueDate
        {
            get
            {
                return GetRowValue<System.String>("DueDate", false);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _StatementMinimumAmount
        /// </summary>
        public virtual decimal StatementMinimumAmount
        {
            get
            {
                // StatementMinimumAmount is a non-nullable decimal with no Null companion
                // property; IsComplete requires this column, unlike the other amounts.
                return GetRowValue<decimal>("StatementMinimumAmount", true);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _MinimumPaymentDue
        /// </summary>
        public virtual decimal MinimumPaymentDue
        {
            get
            {
                // MinimumPaymentDue has a nullable companion below; use MinimumPaymentDueNull when
                // the column may hold DBNull rather than reading this property directly.
                return GetRowValue<decimal>("MinimumPaymentDue", false);
            }
        }
                /// <summary>
        ///    Returns the nullable value of the private data member _MinimumPaymentDue
        /// </summary>
        public virtual decimal? MinimumPaymentDueNull
        {
            get
            {
                // The DBNull test and the value read both run inside one read lock on this
                // entity's table, so another thread cannot change the row between the check and
                // the read.
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, (this.emap as EntityMap).TableName, delegate()
                {
                    object value = base.Row["MinimumPaymentDue"];
                    // A DBNull column gives null here instead of reaching the typed getter, so
                    // callers can tell an unset amount from zero.
                    if (value == System.DBNull.Value)
                        return null;
                    return new Nullable<decimal>(this.MinimumPaymentDue);
                }
                );
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _AmountDue
        /// </summary>
        public virtual decimal AmountDue
        {
            get
            {
                return GetRowValue<decimal>("AmountDue", false);
            }
        }
                /// <summary>
        ///    Returns the nullable value of the private data member _AmountDue
        /// </summary>
        public virtual decimal? AmountDueNull
        {
            get
            {
                // Same pattern as MinimumPaymentDueNull: a DBNull AmountDue gives null, and any
                // other value is read through AmountDue under the same lock.
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, (this.emap as EntityMap).TableName, delegate()
                {
                    object value = base.Row["AmountDue"];
                    if (value == System.DBNull.Value)
                        return null;
                    return new Nullable<decimal>(this.AmountDue);
                }
                );
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _Balance
        /// </summary>
        public virtual decimal Balance
        {
            get
            {
                return GetRowValue<decimal>("Balance", false);
            }
        }
                /// <summary>
        ///    Returns the nullable value of the private data member _Balance
        /// </summary>
        public virtual decimal? BalanceNull
        {
            get
            {
                // A DBNull Balance gives null; the check and the read share one table read lock.
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, (this.emap as EntityMap).TableName, delegate()
                {
                    object value = base.Row["Balance"];
                    if (value == System.DBNull.Value)
                        return null;
                    return new Nullable<decimal>(this.Balance);
                }
                );
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _TotalBalance
        /// </summary>
        public virtual decimal TotalBalance
        {
            get
            {
                return GetRowValue<decimal>("TotalBalance", false);
            }
        }
                /// <summary>
        ///    Returns the nullable value of the private data member _TotalBalance
        /// </summary>
        public virtual decimal? TotalBalanceNull
        {
            get
            {
                // A DBNull TotalBalance gives null; the check and the read share one table read
                // lock.
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, (this.emap as EntityMap).TableName, delegate()
                {
                    object value = base.Row["TotalBalance"];
                    if (value == System.DBNull.Value)
                        return null;
                    return new Nullable<decimal>(this.TotalBalance);
                }
                );
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _PatientBalance
        /// </summary>
        public virtual decimal PatientBalance
        {
            get
            {
                return GetRowValue<decimal>("PatientBalance", false);
            }
        }
                /// <summary>
        ///    Returns the nullable value of the private data member _PatientBalance
        /// </summary>
        public virtual decimal? PatientBalanceNull
        {
            get
            {
                // A DBNull PatientBalance gives null; the check and the read share one table read
                // lock.
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, (this.emap as EntityMap).TableName, delegate()
                {
                    object value = base.Row["PatientBalance"];
                    if (value == System.DBNull.Value)
                        return null;
                    return new Nullable<decimal>(this.PatientBalance);
                }
                );
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _InsuranceBalance
        /// </summary>
        public virtual decimal InsuranceBalance
        {
            get
            {
                return GetRowValue<decimal>("InsuranceBalance", false);
            }
        }
                /// <summary>
        ///    Returns the nullable value of the private data member _InsuranceBalance
        /// </summary>
        public virtual decimal? InsuranceBalanceNull
        {
            get
            {
                // A DBNull InsuranceBalance gives null; the check and the read share one table
                // read lock.
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, (this.emap as EntityMap).TableName, delegate()
                {
                    object value = base.Row["InsuranceBalance"];
                    if (value == System.DBNull.Value)
                        return null;
                    return new Nullable<decimal>(this.InsuranceBalance);
                }
                );
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _Note
        /// </summary>
        public virtual System.String Note
        {
            get
            {
                return GetRowValue<System.String>("Note", false);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _CycleTrigger
        /// </summary>
        public virtual System.Int32 CycleTrigger
        {
            get
            {
                // CycleTrigger is an Int32; read CycleTriggerNull when the column can be DBNull so
                // an unset value is not treated as a number.
                return GetRowValue<System.Int32>("CycleTrigger", false);
            }
        }
                /// <summary>
        ///    Returns the nullable value of the private data member _CycleTrigger
        /// </summary>
        public virtual System.Int32? CycleTriggerNull
        {
            get
            {
                // A DBNull CycleTrigger gives null, and any other value is boxed as Int32 under
                // the table read lock.
                return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, (this.emap as EntityMap).TableName, delegate()
                {
                    object value = base.Row["CycleTrigger"];
                    if (value == System.DBNull.Value)
                        return null;
                    return new Nullable<System.Int32>(this.CycleTrigger);
                }
                );
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _DunningMsg
        /// </summary>
        public virtual System.String DunningMsg
        {
            get
            {
                return GetRowValue<System.String>("DunningMsg", false);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _Superbills
        /// </summary>
        public virtual System.String Superbills
        {
            get
            {
                return GetRowValue<System.String>("Superbills", false);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _StatementFooter
        /// </summary>
        public virtual System.String StatementFooter
        {
            get
            {
                return GetRowValue<System.String>("StatementFooter", false);
            }
        }
                /// <summary>
        ///    Returns the value of the private data member _PaymentTypes
        /// </summary>
        public virtual System.String PaymentTypes
        {
            get
            {
                return GetRowValue<System.String>("PaymentTypes", false);
            }
        }
        #endregion
        #region Utility functions
        /// <summary>
        /// Checks if the value of a property is DBNull or null (i.e. not set) in the DataRow.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            // The whole switch runs under the table's read lock, so the DBNull test matches the
            // row as it stood at one moment.
            return EntityObjectLockExtension.PerformUsingReadLock(this.Context.EntityObjectLock, (this.emap as EntityMap).TableName, delegate()
            {
                // Names are matched exactly and are case-sensitive; a column added to the row must
                // also get a case here or it will report as set.
                switch (propName)
                {
                    case "RPUid":
                        return base.Row["RPUid"] == System.DBNull.Value;
                    case "FinancialCenterUid":
                        return base.Row["FinancialCenterUid"] == System.DBNull.Value;
                    case "CustomerName":
                        return base.Row["CustomerName"] == System.DBNull.Value;
                    case "CustomerAddress1":
                        return base.Row["CustomerAddress1"] == System.DBNull.Value;
                    case "CustomerAddress2":
                        return base.Row["CustomerAddress2"] == System.DBNull.Value;
                    case "CustomerCity":
                        return base.Row["CustomerCity"] == System.DBNull.Value;
                    case "CustomerState":
                        return base.Row["CustomerState"] == System.DBNull.Value;
                    case "CustomerZip":
                        return base.Row["CustomerZip"] == System.DBNull.Value;
                    case "CustomerCountry":
                        return base.Row["CustomerCountry"] == System.DBNull.Value;
                    case "CustomerPhone":
                        return base.Row["CustomerPhone"] == System.DBNull.Value;
                    case "RemitToName":
                        return base.Row["RemitToName"] == System.DBNull.Value;
                    case "RemitToAddress1":
                        return base.Row["RemitToAddress1"] == System.DBNull.Value;
                    case "RemitToAddress2":
                        return base.Row["RemitToAddress2"] == System.DBNull.Value;
                    case "RemitToCity":
                        return base.Row["RemitToCity"] == System.DBNull.Value;
                    case "RemitToState":
                        return base.Row["RemitToState"] == System.DBNull.Value;
                    case "RemitToZip":
                        return base.Row["RemitToZip"] == System.DBNull.Value;
                    case "RemitToCountry":
                        return base.Row["RemitToCountry"] == System.DBNull.Value;
                    case "RPID":
                        return base.Row["RPID"] == System.DBNull.Value;
                    case "RPName":
                        return base.Row["RPName"] == System.DBNull.Value;
                    case "RPAddress1":
                        return base.Row["RPAddress1"] == System.DBNull.Value;
                    case "RPAddress2":
                        return base.Row["RPAddress2"] == System.DBNull.Value;
                    case "RPCity":
                        return base.Row["RPCity"] == System.DBNull.Value;
                    case "RPState":
                        return base.Row["RPState"] == System.DBNull.Value;
                    case "RPZip":
                        return base.Row["RPZip"] == System.DBNull.Value;
                    case "RPCountry":
                        return base.Row["RPCountry"] == System.DBNull.Value;
                    case "RPEmail1":
                        return base.Row["RPEmail1"] == System.DBNull.Value;
                    case "RPPhone1":
                        return base.Row["RPPhone1"] == System.DBNull.Value;
                    case "RPLanguage":
                        return base.Row["RPLanguage"] == System.DBNull.Value;
                    case "LastStatementDate":
                        return base.Row["LastStatementDate"] == System.DBNull.Value;
                    case "StatementDate":
                        return base.Row["StatementDate"] == System.DBNull.Value;
                    case "DueDate":
                        return base.Row["DueDate"] == System.DBNull.Value;
                    case "StatementMinimumAmount":
                        return base.Row["StatementMinimumAmount"] == System.DBNull.Value;
                    case "MinimumPaymentDue":
                        return base.Row["MinimumPaymentDue"] == System.DBNull.Value;
                    case "AmountDue":
                        return base.Row["AmountDue"] == System.DBNull.Value;
                    case "Balance":
                        return base.Row["Balance"] == System.DBNull.Value;
                    case "TotalBalance":
                        return base.Row["TotalBalance"] == System.DBNull.Value;
                    case "PatientBalance":
                        return base.Row["PatientBalance"] == System.DBNull.Value;
                    case "InsuranceBalance":
                        return base.Row["InsuranceBalance"] == System.DBNull.Value;
                    case "Note":
                        return base.Row["Note"] == System.DBNull.Value;
                    case "CycleTrigger":
                        return base.Row["CycleTrigger"] == System.DBNull.Value;
                    case "DunningMsg":
                        return base.Row["DunningMsg"] == System.DBNull.Value;
                    case "Superbills":
                        return base.Row["Superbills"] == System.DBNull.Value;
                    case "StatementFooter":
                        return base.Row["StatementFooter"] == System.DBNull.Value;
                    case "PaymentTypes":
                        return base.Row["PaymentTypes"] == System.DBNull.Value;
                }
                // Any unrecognised property name, including a misspelled one, returns false,
                // meaning "not DBNull", rather than throwing.
                return false;
            }
            );
        }

        /// <summary>
        /// Completeness requires only the customer columns, RemitToName, the RP address and contact
        /// columns, RPUid, FinancialCenterUid and StatementMinimumAmount; the RemitTo address,
        /// RPID, RPName, dates, balances and text columns may be DBNull on a complete row.
        /// </summary>
        public override bool IsComplete
        {
            get
            {
                // Unlike IsDBNullValue, these row reads are not wrapped in the table read lock.
                // The trailing true only closes the && chain.
                return 
                    (base.Row["RPUid"] != System.DBNull.Value) && 
                    (base.Row["FinancialCenterUid"] != System.DBNull.Value) && 
                    (base.Row["CustomerName"] != System.DBNull.Value) && 
                    (base.Row["CustomerAddress1"] != System.DBNull.Value) && 
                    (base.Row["CustomerAddress2"] != System.DBNull.Value) && 
                    (base.Row["CustomerCity"] != System.DBNull.Value) && 
                    (base.Row["CustomerState"] != System.DBNull.Value) && 
                    (base.Row["CustomerZip"] != System.DBNull.Value) && 
                    (base.Row["CustomerCountry"] != System.DBNull.Value) && 
                    (base.Row["CustomerPhone"] != System.DBNull.Value) && 
                    (base.Row["RemitToName"] != System.DBNull.Value) && 
                    (base.Row["RPAddress1"] != System.DBNull.Value) && 
                    (base.Row["RPAddress2"] != System.DBNull.Value) && 
                    (base.Row["RPCity"] != System.DBNull.Value) && 
                    (base.Row["RPState"] != System.DBNull.Value) && 
                    (base.Row["RPZip"] != System.DBNull.Value) && 
                    (base.Row["RPCountry"] != System.DBNull.Value) && 
                    (base.Row["RPEmail1"] != System.DBNull.Value) && 
                    (base.Row["RPPhone1"] != System.DBNull.Value) && 
                    (base.Row["RPLanguage"] != System.DBNull.Value) && 
                    (base.Row["StatementMinimumAmount"] != System.DBNull.Value) && 
                    true;
            }

        }
        /*
                 Retrieve target property vaue by property name. Return null if the property is not set.
                 @param propName string: name of property that will be used to get the property value.
                 @return objectB containing property value.
        */
        public override object GetProperty(string propName)
        {
            // Each case returns null for DBNull before calling the typed getter, so a reflective
            // caller gets null instead of a default value for an unset column.
            switch (propName)
            {
                    // RPUid is returned without a DBNull check, unlike every other column here.
                    case("RPUid"):
                        return this.RPUid;
                    case("FinancialCenterUid"):
                        if (base.Row["FinancialCenterUid"] == System.DBNull.Value)
                            return null;

                        return this.FinancialCenterUid;
                    case("CustomerName"):
                        if (base.Row["CustomerName"] == System.DBNull.Value)
                            return null;

                        return this.CustomerName;
                    case("CustomerAddress1"):
                        if (base.Row["CustomerAddress1"] == System.DBNull.Value)
                            return null;

                        return this.CustomerAddress1;
                    case("CustomerAddress2"):
                        if (base.Row["CustomerAddress2"] == System.DBNull.Value)
                            return null;

                        return this.CustomerAddress2;
                    case("CustomerCity"):
                        if (base.Row["CustomerCity"] == System.DBNull.Value)
                            return null;

                        return this.CustomerCity;
                    case("CustomerState"):
                        if (base.Row["CustomerState"] == System.DBNull.Value)
                            return null;

                        return this.CustomerState;
                    case("CustomerZip"):
                        if (base.Row["CustomerZip"] == System.DBNull.Value)
                            return null;

                        return this.CustomerZip;
                    case("CustomerCountry"):
                        if (base.Row["CustomerCountry"] == System.DBNull.Value)
                            return null;

                        return this.CustomerCountry;
                    case("CustomerPhone"):
                        if (base.Row["CustomerPhone"] == System.DBNull.Value)
                            return null;

                        return this.CustomerPhone;
                    case("RemitToName"):
                        if (base.Row["RemitToName"] == System.DBNull.Value)
                            return null;

                        return this.RemitToName;
                    case("RemitToAddress1"):
                        if (base.Row["RemitToAddress1"] == System.DBNull.Value)
                            return null;

                        return this.RemitToAddress1;
                    case("RemitToAddress2"):
                        if (base.Row["RemitToAddress2"] == System.DBNull.Value)
                            return null;

                        return this.RemitToAddress2;
                    case("RemitToCity"):
                        if (base.Row["RemitToCity"] == System.DBNull.Value)
                            return null;

                        return this.RemitToCity;
                    case("RemitToState"):
                        if (base.Row["RemitToState"] == System.DBNull.Value)
                            return null;

                        return this.RemitToState;
                    case("RemitToZip"):
                        if (base.Row["RemitToZip"] == System.DBNull.Value)
                            return null;

                        return this.RemitToZip;
                    case("RemitToCountry"):
                        if (base.Row["RemitToCountry"] == System.DBNull.Value)
                            return null;

                        return this.RemitToCountry;
                    case("RPID"):
                        if (base.Row["RPID"] == System.DBNull.Value)
                            return null;

                        return this.RPID;
                    case("RPName"):
                        if (base.Row["RPName"] == System.DBNull.Value)
                            return null;

                        return this.RPName;
                    case("RPAddress1"):
                        if (base.Row["RPAddress1"] == System.DBNull.Value)
                            return null;

                        return this.RPAddress1;
                    case("RPAddress2"):
                        if (base.Row["RPAddress2"] == System.DBNull.Value)
                            return null;

                        return this.RPAddress2;
                    case("RPCity"):
                        if (base.Row["RPCity"] == System.DBNull.Value)
                            return null;

                        return this.RPCity;
                    case("RPState"):
                        if (base.Row["RPState"] == System.DBNull.Value)
                            return null;

                        return this.RPState;
                    case("RPZip"):
                        if (base.Row["RPZip"] == System.DBNull.Value)
                            return null;

                        return this.RPZip;
                    case("RPCountry"):
                        if (base.Row["RPCountry"] == System.DBNull.Value)
                            return null;

                        return this.RPCountry;
                    case("RPEmail1"):
                        if (base.Row["RPEmail1"] == System.DBNull.Value)
                            return null;

                        return this.RPEmail1;
                    case("RPPhone1"):
                        if (base.Row["RPPhone1"] == System.DBNull.Value)
                            return null;

                        return this.RPPhone1;
                    case("RPLanguage"):
                        if (base.Row["RPLanguage"] == System.DBNull.Value)
                            return null;

                        return this.RPLanguage;
                    case("LastStatementDate"):
                        if (base.Row["LastStatementDate"] == System.DBNull.Value)
                            return null;

                        // The NeoDate value is returned as is, while StatementDate and DueDate
                        // return strings.
                        return this.LastStatementDate;
                    case("StatementDate"):
                        if (base.Row["StatementDate"] == System.DBNull.Value)
                            return null;

                        return this.StatementDate;
                    case("DueDate"):
                        if (base.Row["DueDate"] == System.DBNull.Value)
                            return null;

                        return this.DueDate;
                    case("StatementMinimumAmount"):
                        if (base.Row["StatementMinimumAmount"] == System.DBNull.Value)
                            return null;

                        return this.StatementMinimumAmount;
                    case("MinimumPaymentDue"):
                        if (base.Row["MinimumPaymentDue"] == System.DBNull.Value)
                            return null;

                        return this.MinimumPaymentDue;
                    case("AmountDue"):
                        if (base.Row["AmountDue"] == System.DBNull.Value)
                            return null;

                        return this.AmountDue;
                    case("Balance"):
                        if (base.Row["Balance"] == System.DBNull.Value)
                            return null;

                        return this.Balance;
                    case("TotalBalance"):
                        if (base.Row["TotalBalance"] == System.DBNull.Value)
                            return null;

                        return this.TotalBalance;
                    case("PatientBalance"):
                        if (base.Row["PatientBalance"] == System.DBNull.Value)
                            return null;

                        return this.PatientBalance;
                    case("InsuranceBalance"):
                        if (base.Row["InsuranceBalance"] == System.DBNull.Value)
                            return null;

                        return this.InsuranceBalance;
                    case("Note"):
                        if (base.Row["Note"] == System.DBNull.Value)
                            return null;

                        return this.Note;
                    case("CycleTrigger"):
                        if (base.Row["CycleTrigger"] == System.DBNull.Value)
                            return null;

                        return this.CycleTrigger;
                    case("DunningMsg"):
                        if (base.Row["DunningMsg"] == System.DBNull.Value)
                            return null;

                        return this.DunningMsg;
                    case("Superbills"):
                        if (base.Row["Superbills"] == System.DBNull.Value)
                            return null;

                        return this.Superbills;
                    case("StatementFooter"):
                        if (base.Row["StatementFooter"] == System.DBNull.Value)
                            return null;

                        return this.StatementFooter;
                    case("PaymentTypes"):
                        if (base.Row["PaymentTypes"] == System.DBNull.Value)
                            return null;

                        return this.PaymentTypes;
                // Names not listed fall through to the base entity's GetProperty, which decides
                // how unknown names are handled.
                default:
                    return base.GetProperty(propName);

            }

        }
        #endregion
    }
}
#pragma warning restore 1591
#pragma warning restore 1573
#pragma warning restore 0108
