using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using cyviRix.Framework;
using cyviRix.Framework.Service;
using Neo.Core;
using Neo.Framework;
using System.Text;
using cyviRix.Framework.Reporting;
using cyviRix.Framework.Context;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Entity class for Account.
    /// </summary>
    public class Account : AccountBase
    {
        #region Protected Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Account"/> class.
        /// </summary>
        /// <param name="aRow">DataRow that has to be turned into Account</param>
        /// <param name="aContext">ObjectContext that has to be associated with Account</param>
        protected internal Account(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }
        #endregion

        #region Constructor-time
        /// <summary>
        /// <see cref="LifecycleCreateAttribute" /> handler.
        /// </summary>
        [LifecycleCreate]
        private void OnCreate()
        {
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Flag which suspends the IsMain processing while an account is being cloned
        /// </summary>
        [ThreadStatic]
        private static bool _suspendSetIsMainForClone = false;

        /// <summary>
        /// Overrides the Clone() method. Turns on the flag to suspend setting of
        /// IsMain to true if there exists more than one account.
        /// </summary>
        /// <returns>IEntityObject clonedCopy</returns>
        public override IEntityObject Clone()
        {
            // The new copy must never be main. It is forced to false after the suspend flag is
            // cleared, so the IsMain setter runs its normal verification for the clone.
            IEntityObject clonedCopy = null;
            try
            {
                // it is mandatory to suspend setting this to true during clone. This is thread based variable, so it is safe to use
                // Both IsMain and PersonUid have logic run automatically when calling during Clone.
                _suspendSetIsMainForClone = true;
                // If base.Clone throws, clonedCopy is still null and the cast in the finally block
                // throws a NullReferenceException that replaces the original exception.
                clonedCopy = base.Clone();
            }
            finally
            {
                // The flag is reset in finally so that a failed clone cannot leave IsMain
                // processing turned off for the rest of this thread.
                _suspendSetIsMainForClone = false;
                ((Account)clonedCopy).IsMain = false;
            }
            return clonedCopy;
        }
        #endregion

        #region Factory methods
        /// <summary>
        /// Creates a new person account.
        /// </summary>
        /// <param name="person">Person</param>
        /// <param name="aContext">ObjectContext</param>
        /// <returns>Account</returns>
        public static Account NewPersonAccount(Person person, ObjectContext aContext)
        {
            if (person == null)
            {
                return null;
            }

            // This must be read before the factory creates the new account, because from then on
            // the count can no longer tell whether this is the first account.
            bool noPriorAccounts = person.AccountPerson.Count == 0; // this needs to be here, so we know if it's the first account or not.
                                                                    // account
            AccountFactory accountFactory = new AccountFactory(aContext);
            Account account = accountFactory.CreateObject();

            if (noPriorAccounts)
            {
                account.Name = "Main";
            }
            // A person's first account is always the main account. Later accounts start as
            // non-main, and the IsMain setter keeps exactly one main account.
            account.IsMain = noPriorAccounts;

            // account responsible-party - create a new account responsible
            // or reuse an existing account responsible
            if (noPriorAccounts == false)
            {
                // Later accounts take the responsible party and relationship of the main account,
                // so all of a person's accounts bill the same party.
                Account firstAccount = person.AccountPerson.FindFirst("IsMain = {0}", true);
                if (firstAccount != null)
                {
                    account.AccountResponsiblePartyUid = firstAccount.AccountResponsiblePartyUid;
                    if (firstAccount.ResponsiblePartyRelationship != null)
                    {
                        account.ResponsiblePartyRelationshipUid = firstAccount.ResponsiblePartyRelationshipUid;
                    }
                }
            }

            // This is reached when the account is the first one, when there is no main account, or
            // when the main account has no responsible party. The person's own responsible-party
            // record is reused if one exists, so at most one is created per person.
            if (account.AccountResponsibleParty == null)
            {
                // create a new account responsible-party
                AccountResponsiblePartyFactory accountResponsiblePartyFactory = new AccountResponsiblePartyFactory(aContext);

                AccountResponsibleParty accountResponsibleParty = accountResponsiblePartyFactory.FindFirst("PersonUid = {0}", person.PersonUid);
                if (accountResponsibleParty == null)
                {
                    accountResponsibleParty = accountResponsiblePartyFactory.CreateObject();
                    accountResponsibleParty.PersonUid = person.PersonUid;
                }

                account.AccountResponsibleParty = accountResponsibleParty;

                // set the "Self" relationship
                ListRelationshipFactory relFactory = new ListRelationshipFactory(account.Context);
                // ANSI relationship code 18 is the "Self" relationship. If the list lacks it, the
                // relationship is left unset.
                ListRelationship relationship = relFactory.FindFirst("ANSICode={0}", "18");
                if (relationship != null)
                {
                    account.ResponsiblePartyRelationshipUid = relationship.RelationshipUid;
                }
            }

            // Required for DataMatrix where PersonUid was
            // in null range and deleting a person also deletes the accounts.
            account.PersonUid = person.PersonUid;

            //account period
            AccountPeriodFactory periodFactory = new AccountPeriodFactory(aContext);
            // Every new account gets one account period, and its EffectiveDate is explicitly
            // nulled.
            AccountPeriod period = periodFactory.CreateObject();

            period.Account = account;
            period.SetProperty("EffectiveDate", null);// having null here is required
            // because if the account being added pre-exist
            // in recently deleted accounts , the Dates are
            // not DBNULL - so the last update date will not
            // be reset.

            return account;
        }

        /// <summary>
        /// Creates a new person account.
        /// </summary>
        /// <param name="personUid">Guid</param>
        /// <param name="aContext">ObjectContext</param>
        /// <returns>Account</returns>
        public static Account NewPersonAccount(Guid personUid, ObjectContext aContext)
        {
            if (personUid == Guid.Empty)
            {
                return null;
            }
            PersonFactory personObjectFactory = new PersonFactory(aContext);
            Person person = personObjectFactory.FindFirst("PersonUid = {0}", personUid);
            if (person == null)
            {
                return null;
            }

            return cyviRix.Prm.BusinessObject.Account.NewPersonAccount(person, aContext);
        }
        #endregion

        #region Account Period Management

        /// <summary>
        /// Processes the account periods.
        /// </summary>
        public void ProcessAccountPeriods()
        {
            // sort AccountPeriod descending
            IEntityObjectList<AccountPeriod> list = this.AccountPeriodAccount.GetSortedList("EffectiveDate", SortDirection.Descending);

            // Periods are ordered newest first, so list[0] is the latest period and list[i - 1] is
            // always the period that follows list[i].
            int countP = list.Count;

            if (countP <= 0)
            {
                return;
            }

            // default ExpirationDate
            AccountPeriod ap = list[0];
            // This cast assumes the latest period has an EffectiveDate; a period whose
            // EffectiveDate is DBNull throws here.
            DateTime dt = (DateTime)ap.EffectiveDate;

            // The newest period is always left open-ended: a stored expiration date is cleared so
            // it runs indefinitely.
            if (!ap.IsDBNullValue("ExpirationDate"))
            {
                ap.SetProperty("ExpirationDate", null);
            }

            // start
            if (countP > 1)
            {
                for (int i = 1; i < countP; i++)
                {
                    // fetch at0 with later date, ap with earlier date
                    AccountPeriod at0 = list[i - 1];
                    ap = list[i];

                    // reset just in case it's DBNull
                    if (!ap.IsDBNullValue("EffectiveDate"))
                    {
                        // Assigning each date to itself writes the value back through the property
                        // setter, so it is set explicitly on the row before the comparisons below;
                        // DBNull values are skipped.
                        ap.EffectiveDate = ap.EffectiveDate;
                    }

                    if (!ap.IsDBNullValue("ExpirationDate"))
                    {
                        ap.ExpirationDate = ap.ExpirationDate;
                    }

                    // reset just in case it's DBNull
                    if (!at0.IsDBNullValue("EffectiveDate"))
                    {
                        at0.EffectiveDate = at0.EffectiveDate;
                    }

                    if (!at0.IsDBNullValue("ExpirationDate"))
                    {
                        at0.ExpirationDate = at0.ExpirationDate;
                    }

                    // a user modified ap with an expiration date pushes at0.EffectiveDate out
                    bool laterPeriodAdjusted = false;
                    // A user-edited earlier period with an expiration date wins over the later
                    // one. For example, ap expiring on March 10 moves at0's start to March 11, but
                    // only when at0 is open-ended or at0 expires after that day.
                    if (ap.IsUserModified && !ap.IsDBNullValue("ExpirationDate"))
                    {
                        if (at0.IsDBNullValue("ExpirationDate") ||
                            (DateTime.Compare(((DateTime)ap.ExpirationDate).AddDays(1), (DateTime)at0.ExpirationDate) < 0))
                        {
                            at0.EffectiveDate = ap.ExpirationDate.AddDays(1);
                            laterPeriodAdjusted = true;
                        }
                    }

                    // otherwise ap expires the day before at0 becomes effective
                    if (!laterPeriodAdjusted)
                    {
                        // Default alignment: ap ends the day before at0 starts. For example, if
                        // at0 starts on June 1, ap expires on May 31.
                        ap.ExpirationDate = at0.EffectiveDate.AddDays(-1);
                    }

                    // resolve any collisions
                    // keep bumping down ap.EffectiveDate until ap.ExpirationDate is not earlier than it
                    while (DateTime.Compare((DateTime)ap.ExpirationDate, (DateTime)ap.EffectiveDate) < 0)
                    {
                        // ap has collision with at0
                        ap.EffectiveDate = ap.EffectiveDate.AddDays(-1);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the  AccountPeriod of the given currentDate, returns null if no AccountPeriod.
        /// </summary>
        /// <param name="currentDate">DateTime</param>
        /// <returns>AccountPeriod</returns>
        public AccountPeriod GetAccountPeriod(DateTime currentDate)
        {
            IEntityObjectList<AccountPeriod> accountPeriods = this.AccountPeriodAccount.GetSortedList("EffectiveDate", SortDirection.Descending);

            if (accountPeriods.Count > 0)
            {
                foreach (AccountPeriod ap in accountPeriods)
                {
                    // Periods are scanned newest first, so this returns the latest period already
                    // in effect on currentDate. A date earlier than every period returns null. The
                    // cast throws if an EffectiveDate is DBNull.
                    if (DateTime.Compare((DateTime)ap.EffectiveDate, currentDate) <= 0) return ap;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the Primary Insurance Copay of a specific Provider Care Type for the
        /// AccountPeriod whoose Effective Date is less or equal to than currentDate
        /// </summary>
        /// <param name="currentDate">DateTime</param>
        /// <param name="providerCareType">ListProviderCareType</param>
        /// <returns>decimal?</returns>
        public decimal? GetPrimaryInsuranceCopay(DateTime currentDate, ListProviderCareType providerCareType)
        {
            AccountPeriod accountPeriod = GetAccountPeriod(currentDate);

            if (accountPeriod != null)
            {
                AccountInsurance accountInsurance = accountPeriod.GetPrimaryInsurance();
                if (accountInsurance != null)
                {
                    PersonInsurancePlan personInsurancePlan = accountInsurance.PersonInsurancePlan;
                    if (personInsurancePlan != null)
                    {
                        return personInsurancePlan.GetInsuranceCopay(providerCareType);
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Gets the Primary Insurance Copay of a specific copay type
        /// </summary>
        /// <param name="currentDate">DateTime</param>
        /// <param name="copayType">string</param>
        /// <returns>decimal?</returns>
        public decimal? GetInsuranceCopayAmount(DateTime currentDate, string copayType)
        {
            AccountPeriod accountPeriod = GetAccountPeriod(currentDate);

            if (accountPeriod != null)
            {
                AccountInsurance accountInsurance = accountPeriod.GetPrimaryInsurance();
                if (accountInsurance != null)
                {
                    PersonInsurancePlan personInsurancePlan = accountInsurance.PersonInsurancePlan;
                    if (personInsurancePlan != null)
                    {
                        return personInsurancePlan.GetInsuranceCopay(copayType);
                    }
                }
            }
            return null;
        }
        #endregion

        #region Insurance Management
        /// <summary>
        /// Gets the Primary Insurance Plan for today.
        /// </summary>
        /// <value>The primary insurance plan.</value>
        public InsurancePlan PrimaryInsurancePlan
        {
            get
            {
                return GetPrimaryInsurancePlan(DateTime.Today);
            }
        }

        /// <summary>
        /// Gets the Primary Person Insurance Plan.
        /// </summary>
        /// <param name="currentDate">DateTime</param>
        /// <returns>PersonInsurancePlan</returns>
        public PersonInsurancePlan GetPrimaryPersonInsurancePlan(DateTime currentDate)
        {
            AccountPeriod accountPeriod = GetAccountPeriod(currentDate);

            if (accountPeriod != null)
            {
                AccountInsurance accountInsurance = accountPeriod.GetPrimaryInsurance();

                if (accountInsurance != null)
                {
                    return accountInsurance.PersonInsurancePlan;
                }
            }

            return null;
        }

        /// <summary>
        /// Gets the Primary Insurance Plan for a select date.
        /// </summary>
        /// <param name="currentDate">DateTime</param>
        /// <returns>InsurancePlan</returns>
        public InsurancePlan GetPrimaryInsurancePlan(DateTime currentDate)
        {
            PersonInsurancePlan primaryInsuranceEntry = GetPrimaryPersonInsurancePlan(currentDate);

            if (primaryInsuranceEntry == null) return null;

            return primaryInsuranceEntry.InsurancePlan;
        }

        /// <summary>
        /// Get a property value.
        /// i.e. get_PropertyName
        /// </summary>
        /// <param name="propName">string</param>
        /// <returns>object</returns>
        public override object GetProperty(string propName)
        {
            if (propName == "ViewPrimaryInsurance")
            {
                return this.ViewPrimaryInsurance;
            }
            if (propName == "ViewResponsibleParty")
            {
                return this.ViewResponsibleParty;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Gets the responsible party view.
        /// </summary>
        /// <value>The view responsible party.</value>
        public ViewResponsibleParty ViewResponsibleParty
        {
            get
            {
                ViewResponsibleParty ret = new ViewResponsiblePartyFactory(this.context).FindFirst("AccountResponsiblePartyUid={0}", this.AccountResponsiblePartyUid);

                return ret;
            }
        }

        /// <summary>
        /// Gets the primary insurance view.
        /// </summary>
        /// <value>The view primary insurance.</value>
        public ViewPrimaryInsurance ViewPrimaryInsurance
        {
            get
            {
                // The first array holds the arguments passed to the view: person, account, today's
                // date, and an empty Guid.
                ViewPrimaryInsurance ret = new ViewPrimaryInsuranceFactory(this.Context).FindFirst(new object[] { this.PersonUid, this.AccountUid, DateTime.Today, Guid.Empty }, "AccountUid={0}", this.AccountUid);

                return ret;
            }
        }

        /// <summary>
        /// Gets the insurance.
        /// </summary>
        /// <param name="date">The date.</param>
        /// <param name="displayOrder">The display order.</param>
        /// <returns>ViewPersonInsurance</returns>
        public ViewPersonInsurance GetInsurance(DateTime date, int displayOrder)
        {
            ViewPersonInsurance ret = new ViewPersonInsuranceFactory(context).FindFirst(new object[] { date, displayOrder }, "PersonUid={0} AND AccountUid={1}", this.PersonUid, this.AccountUid);

            return ret;
        }

        #endregion

        #region Person and IsMain

        /// <summary>
        /// Sets or gets the accounts PersonUid.
        /// </summary>
        /// <value>
        /// The person.
        /// </value>
        public override Person Person
        {
            get
            {
                return base.Person;
            }
            set
            {
                base.Person = value;
                if (value != null)
                {
                    // Perform the same logic as IsMain set from patient context
                    IsMain = IsMain;
                } // else no-op since PersonInsurance rows for this account should get deleted
            }
        }

        /// <summary>
        /// Sets or gets the primitive property that represents the underlying value for the PersonUid relation
        /// </summary>
        /// <value>
        /// The person uid.
        /// </value>
        public override Guid PersonUid
        {
            get
            {
                return base.PersonUid;
            }
            set
            {
                base.PersonUid = value;
                if (value != Guid.Empty)
                {
                    // Perform the same logic as IsMain set from patient context
                    IsMain = IsMain;
                } // else no-op since PersonInsurance rows for this account should get deleted
            }
        }
        #endregion
        
        #region Main account management
        /// <summary>
        /// Sets a Flag representing whether this is main account or not.
        /// This setter will take care of forcing isMain setting of other accounts for a same person
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is main; otherwise, <c>false</c>.
        /// </value>
        public override bool IsMain
        {
            get
            {
                return base.IsMain;
            }
            set
            {
                // skip processing for SetIsMainForClone Flag
                if (_suspendSetIsMainForClone)
                {
                    return;
                }
                // When the account has no Person, the value is stored unverified. Setting Person
                // or PersonUid later re-runs this setter through IsMain = IsMain.
                if (this.Person == null)
                {
                    // Cannot perform verification logic, since account Person relation is not set
                    base.IsMain = value;
                    return;
                }
                
                // if just one account then cannot not be Main
                int accountCount = this.Person.AccountPerson.Count;
                // A person's only account is always main, whatever value is passed.
                if (accountCount == 1)
                {
                    // then force it to IsMain = true
                    base.IsMain = true;
                    return;
                }
                base.IsMain = value;
                // The verification may in turn set IsMain on sibling accounts, which re-enters
                // this setter for them.
                cyviRix.Prm.BusinessObject.Account.PerformIsMainVerification(this, cyviRix.Prm.BusinessObject.Account.GetMainAccountsForIsMainVerification);
            }
        }

        /// <summary>
        /// Core logic to verify whether any account is left unmarked as IsMain
        /// 
        /// Functional Description:
        ///   Case 1. Forcing a new account as IsMain
        ///       a. One or more accounts already marked as IsMain, then force those accounts to IsMain = false
        ///       b. No account marked as IsMain then mark the current account as IsMain
        ///   Case 2. Forcing current account as IsMain = false
        ///       a. More than one accounts are marked as IsMain then leave it as is
        ///       b. Only one account is marked as IsMain then set the other account as IsMain
        /// </summary>
        public static void PerformIsMainVerification(Account currentAccount, Func<Account, bool, IEntityObjectList<Account>> getMainAccountsForIsMainVerification)
        {
            // Passing false lets the in-memory list answer if it has any main account. The
            // database is consulted only when none is found in memory.
            IEntityObjectList<Account> isMainAccounts = getMainAccountsForIsMainVerification(currentAccount, false);
            int isMainCount = isMainAccounts.Count;
            if (isMainCount == 1)
            {
                // then everything is good since we still have IsMain Account, return
                return;
            }

            // No main account is left, so the first other account of the person is promoted. If
            // the current account is the only one, nothing is changed.
            if (isMainCount == 0)
            {
                // No IsMain Account found, so we need to update another account as IsMain
                // even though the underlying database does not allow more than one Account with IsMain we try to find the first active account just incase
                foreach (Account account in currentAccount.Person.AccountPerson)
                {
                    if (!currentAccount.Equals(account))
                    {
                        account.IsMain = true;
                        return;
                    }
                }
            }
            else
            {
                // Found more than one account as IsMain, So we need to clear other IsMain flags and make
                // first account as IsMain
                foreach (var account in isMainAccounts)
                {
                    if (!currentAccount.Equals(account))
                    {
                        account.IsMain = false;
                        isMainCount--;
                    }
                    if (isMainCount == 1)
                    {
                        // we are done with the loop, exiting from method
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the main accounts for is main verification.
        /// </summary>
        /// <param name="currentAccount">The current account.</param>
        /// <param name="forceTripToDatabase">if set to <c>true</c> [force trip to database].</param>
        /// <returns>IEntityObjectList&lt;Account&gt;.</returns>
        public static IEntityObjectList<Account> GetMainAccountsForIsMainVerification(Account currentAccount, bool forceTripToDatabase = false)
        {
            // The person's in-memory accounts are checked first, and any main account found there
            // is returned without a database query.
            IEntityObjectList<Account> isMainAccounts = currentAccount.Person.AccountPerson.Find("IsMain = {0}", true);
            int isMainCount = isMainAccounts.Count;
            if (isMainCount > 0 && !forceTripToDatabase)
            {
                return isMainAccounts;
            }
            // Some other account may be marked as IsMain not yet reflected in memory
            using (ObjectContext context = currentAccount.Context.CreateSiblingContext())
            {
                IEntityObjectList<Account> dAccounts = new AccountFactory(context).Find("PersonUid = {0} AND IsMain = {1}", currentAccount.PersonUid, true);
                int dCount = dAccounts.Count;

                if (dCount == 0)
                {
                    // Nothing new found, return back original set
                    return isMainAccounts;
                }
                // we need to fix the accounts found in DB

                AccountFactory accountFactory = new AccountFactory(currentAccount.Context);
                foreach (Account dAccount in dAccounts)
                {
                    // Loading each database-flagged account into the current context makes it
                    // appear in Person.AccountPerson, so the re-query below sees it.
                    accountFactory.FindObject(dAccount.AccountUid);
                }
                return currentAccount.Person.AccountPerson.Find("IsMain = {0}", true);
            }
        }
        #endregion

        #region Balances
        /// <summary>
        /// Get patient balance of all accounts
        /// </summary>
        public decimal PersonBalanceAll
        {
            get
            {
                // This reads the patient-wide aggregate, so the result covers all of the person's
                // accounts. It throws if Person is null.
                AR_ViewPatientAggregate viewPatientAggregate = new AR_ViewPatientAggregateFactory(this.context).FindObject(this.Person.PersonUid);
                if (viewPatientAggregate != null)
                {
                    // The patient's own share is the liability minus the part already assigned. A
                    // patient with no aggregate row gets zero.
                    return viewPatientAggregate.LiabilityBalance - viewPatientAggregate.AssignedLiabilityBalance;
                }
                return decimal.Zero;
            }
        }

        /// <summary>
        /// Get account balance of this account only
        /// </summary>
        public decimal AccountBalanceAll
        {
            get
            {
                AR_ViewAccountAggregate viewAccountAggregate = new AR_ViewAccountAggregateFactory(this.context).FindObject(this.AccountUid);
                if (viewAccountAggregate != null)
                {
                    return viewAccountAggregate.LiabilityBalance;
                }
                return decimal.Zero;
            }
        }

        #endregion

        #region Public Methods
        public override void Delete()
        {
            if (this.Person != null)
            {
                // Clearing IsMain before deletion hands the main flag to another account of the
                // same person.
                IsMain = false;
            }
            base.Delete();
        }

        public void OnChildChange(ARContext arc, string Property, object PreviousValue)
        {
        }

        public override void Validate()
        {
            // Uniqueness is checked only for new rows or when ExternalID actually changed.
            // Comparing the Current and Original versions avoids a server call on every save.
            if (row.RowState == DataRowState.Added ||
                (row.RowState == DataRowState.Modified && row["ExternalID", DataRowVersion.Current]?.ToString() != row["ExternalID", DataRowVersion.Original]?.ToString()))
            {
                // A non-blank ExternalID must be unique. The task result means: greater than 0 is
                // a duplicate, less than 0 means it could not be checked, and 0 means it is
                // unique.
                if (this.ExternalID != null && this.ExternalID.Trim() != "")
                {
                    try
                    {
                        // catch the database exception right away and throw
                        // a human understandable exception
                        int result = (int)SyncTaskManagerClient.StartSyncTask(PRMServerContext.Current, typeof(CheckExternalId), new object[] { "Account", this.AccountUid, "AccountUid", this.ExternalID, "ExternalID" });

                        if (result > 0)
                        {
                            throw new ApplicationException("Duplicate ExternalID");
                        }
                        else if (result < 0)
                        {
                            throw new ApplicationException("ExternalID cannot be checked for uniqueness");
                        }
                    }
                    catch (System.Data.SqlClient.SqlException)
                    {
                        throw new ApplicationException("ExternalID cannot be checked for uniqueness");
                    }
                }
                else
                {
                    // A blank ExternalID is filled from the master server's generator. Only
                    // positive results are used, and any failure leaves it blank without blocking
                    // the save.
                    try
                    {
                        ClientRuntimeContext context = ClientRuntimeContext.CurrentRuntimeContext;

                        // If Runtimecontext IsCached is true (i.e. a DMDatabase and RAD environment) then do not use the ExternalId cache
                        if (context != null && context.IsCached)
                        {
                            return;
                        }

                        int result = (int)SyncTaskManagerClient.StartSyncTask(PRMServerContext.CurrentMaster, typeof(GetExternalId), new object[] { "Account" });

                        if (result > 0)
                        {
                            this.ExternalID = result.ToString();
                        }
                    }
                    catch (Exception)
                    {
                        // Do nothing, ExternalID will remain blank
                    }
                }
            }

        }

        public bool HasChangesWithFinancialImpact(out Dictionary<Guid, string> potentiallyAffectedSuperbills, WorkflowLog workflowLog = null)
        {
            WorkflowLog myWFL = WorkflowLog.Create("Account (Check Changes)", workflowLog);
            // Each period adds entries to the shared dictionary; the values are superbill external
            // IDs that are joined for the log.
            potentiallyAffectedSuperbills = new Dictionary<Guid, string>();

            foreach (AccountPeriod accountPeriod in this.AccountPeriodAccount)
            {
                accountPeriod.HasChangesWithFinancialImpact(potentiallyAffectedSuperbills, myWFL);
            }

            var sbStr = new StringBuilder();

            foreach (var element in potentiallyAffectedSuperbills)
            {
                if (sbStr.Length > 0)
                {
                    sbStr.Append(", ");
                }
                sbStr.Append(element.Value);
            }
            myWFL.Add($"Potentially Affected Superbills (External Ids) at time of change: {sbStr.ToString()}");

            string patientName = (this.Person != null) ? this.Person.FullName : string.Empty;

            myWFL.Add($"Account: {getName()} Changed for Patient: {patientName}");

            // The log is written even when nothing is affected, and the method returns true only
            // if at least one superbill was collected.
            return (potentiallyAffectedSuperbills.Count > 0);
        }

        private string getName()
        {
            object name = GetProperty("Name");
            // A null Name comes back as DBNull, so it is shown as "<NA>" instead of failing the
            // string cast.
            if (name == DBNull.Value) return "<NA>";
            return (string)name;
        }

        public bool IsAlternateAccount()
        {
            foreach (AccountPeriod accountPeriod in this.AccountPeriodAccount)
            {
                if (accountPeriod.IsAlternateAccountPeriod())
                {
                    return true;
                }
            }            

            return false;
        }

        public void SyncAlternateAccountChanges()
        {
            foreach (AccountPeriod accountPeriod in this.AccountPeriodAccount)
            {
                foreach (RelAlternateAccountPeriod relAccountPeriod in accountPeriod.RelAlternateAccountPeriodMasterAccountPeriod)
                {
                    if (relAccountPeriod != null)
                    {
                        _ = relAccountPeriod.AlternateAccountPeriodUid != Guid.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// This function takes in a ElectronicClamFormatTypeUid to find the insurance carrier
        /// </summary>
        /// <param name="oc">The Context of that will be use</param>
        /// <param name="accountUid">The required accountUid</param>
        /// <param name="InsuranceDate">The date of service</param>
        /// <param name="ElectronicClamFormatTypeUid">The claim format type use to search for a match</param>
        /// <returns>Guid? (CarrierUid)</returns>
        public static Guid? GetCarrierUidWithElectronicClamFormatType(ObjectContext oc, Guid accountUid, DateTime InsuranceDate, Guid ElectronicClamFormatTypeUid)
        {
            try
            {
                // Step 1: Get All accountInsurances with reference to its accountPeriod.
                IEntityObjectList<AccountInsurance> accountInsurances = cyviRix.Prm.BusinessObject.Account.GetAccountInsurances(oc, accountUid, InsuranceDate);

                // Step 2: Get All PersonInsurancePlans with reference to its AccountInsurance.
                IEntityObjectList<PersonInsurancePlan> personInsurancePlans = cyviRix.Prm.BusinessObject.Account.GetPersonInsurancePlans(oc, accountInsurances);

                // Step 3: Get All InsurancePlans with reference to its PersonInsurancePlan.
                IEntityObjectList<InsurancePlan> insurancePlans = cyviRix.Prm.BusinessObject.Account.GetInsurancePlans(oc, personInsurancePlans);

                // Step 4: Get All InsuranceCarrier with reference insurancePlan.
                IEntityObjectList<InsuranceCarrier> insuranceCarriers = cyviRix.Prm.BusinessObject.Account.GetInsuranceCarriers(oc, insurancePlans);

                // The carriers come from the account's insurances in effect on the date, filtered
                // by claim format type. The lowest DisplayOrder wins, which is normally the
                // primary carrier.
                var queryCarrierUids = from ai in accountInsurances
                                       join pip in personInsurancePlans on ai.PersonInsurancePlanUid equals pip.PersonInsurancePlanUid 
                                       join ip in insurancePlans on pip.InsurancePlanUid equals ip.InsurancePlanUid 
                                       join ic in insuranceCarriers on ip.InsuranceCarrierUid equals ic.CorporationUid 
                                       where ic.ElectronicClaimFormat.ClaimFormatTypeUid == ElectronicClamFormatTypeUid 
                                       orderby ai.DisplayOrder ascending 
                                       select new { ic.CorporationUid };

                if (queryCarrierUids.Count() < 1)
                {
                    return null;
                }

                return queryCarrierUids.First().CorporationUid;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Account.GetCarrierUidWithElectronicClamFormatType Error" + Environment.NewLine + ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
                return null;
            }
        }

        public static IEntityObjectList<AccountInsurance> GetAccountInsurances(ObjectContext oc, Guid AccountUid, DateTime InsuranceDate)
        {
            Account account = new AccountFactory(oc).FindObject(AccountUid);
            if(account == null)
            {
                return null;
            }

            // The first period whose date range contains InsuranceDate is used. A missing
            // EffectiveDate counts as DateTime.MinValue, and a missing ExpirationDate as
            // DateTime.MaxValue, so the range is open-ended on that side.
            IEntityObjectList<AccountPeriod> accountPeriods = new AccountPeriodFactory(oc).Find("AccountUid = {0}", AccountUid);
            foreach (AccountPeriod ap in accountPeriods)
            {
                DateTime effectiveDate = (ap.IsDBNullValue("EffectiveDate")) ? DateTime.MinValue : ap.EffectiveDate.DateTime;
                DateTime expirationDate = (ap.IsDBNullValue("ExpirationDate")) ? DateTime.MaxValue : ap.ExpirationDate.DateTime;
                // get accountPeriod

                if (InsuranceDate >= effectiveDate && InsuranceDate <= expirationDate)
                {
                    // Only insurances with a non-null DisplayOrder are returned, so every result
                    // has a ranking.
                    return new AccountInsuranceFactory(oc).Find("AccountPeriodUid = {0} and DisplayOrder != {1}", ap.AccountPeriodUid, null);
                }
            }
            return null;
        }

        public static IEntityObjectList<PersonInsurancePlan> GetPersonInsurancePlans(ObjectContext oc, IEntityObjectList<AccountInsurance> accountInsurances)
        {
            // A null or empty input returns null rather than an empty list, and each of the
            // following steps passes that null on.
            if (accountInsurances == null || accountInsurances.Count == 0)
            {
                return null;
            }
            // get PersonInsurancePlans
            EntityObjectList<PersonInsurancePlan> personInsurancePlans = new EntityObjectList<PersonInsurancePlan>();
            PersonInsurancePlanFactory personInsurancePlanFactory = new PersonInsurancePlanFactory(oc);
            foreach (AccountInsurance ai in accountInsurances)
            {
                personInsurancePlans.AddRange(personInsurancePlanFactory.Find("PersonInsurancePlanUid = {0}", ai.PersonInsurancePlanUid));
            }
            return personInsurancePlans;
        }
        
        public static IEntityObjectList<InsurancePlan> GetInsurancePlans(ObjectContext oc, IEntityObjectList<PersonInsurancePlan> personInsurancePlans)
        {
            if (personInsurancePlans == null || personInsurancePlans.Count == 0)
            {
                return null;
            }
            // get InsurancePlans
            EntityObjectList<InsurancePlan> insurancePlans = new EntityObjectList<InsurancePlan>();
            InsurancePlanFactory insurancePlanFactory = new InsurancePlanFactory(oc);
            foreach (PersonInsurancePlan pip in personInsurancePlans)
            {
                insurancePlans.AddRange(insurancePlanFactory.Find("InsurancePlanUid = {0}", pip.InsurancePlanUid));
            }
            return insurancePlans;
        }
        
        public static IEntityObjectList<InsuranceCarrier> GetInsuranceCarriers(ObjectContext oc, IEntityObjectList<InsurancePlan> insurancePlans)
        {
            if (insurancePlans == null || insurancePlans.Count == 0)
            {
                return null;
            }
            // get InsuranceCarriers
            EntityObjectList<InsuranceCarrier> insuranceCarriers = new EntityObjectList<InsuranceCarrier>();
            InsuranceCarrierFactory insuranceCarrierFactory = new InsuranceCarrierFactory(oc);


            foreach (InsurancePlan ip in insurancePlans)
            {
                insuranceCarriers.AddRange(insuranceCarrierFactory.Find("CorporationUid = {0}", ip.InsuranceCarrierUid));
            }
            return insuranceCarriers;
        }

        #endregion

        /// <summary>
        /// These limits are 1901-01-01 and 2040-01-01. Both fields are public static and not
        /// readonly, so any code can reassign them.
        /// </summary>
        public static NeoDate NEO_SAFE_MIN_DATE = new NeoDate(new DateTime(1901, 1, 1));
        public static NeoDate NEO_SAFE_MAX_DATE = new NeoDate(new DateTime(2040, 1, 1));
    }
}
