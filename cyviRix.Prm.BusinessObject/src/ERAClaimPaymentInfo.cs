/*
 * Resolves, for one claim payment taken from an ERA transaction set, the superbill it pays, the
 * payer deposit and account insurance that match it, and the accounts-receivable transactions that
 * record it. The Superbill getter is the hub. It finds and caches a superbill by trying the linked
 * Transaction, then the service payment lines, then a SuperbillUid attribute in the ProcessStatus
 * XML, then an ExternalID search, and the property overrides expose the result as read-only.
 * FindDeposit, GetAccountInsuranceForPayer and GetInsuranceForPayer compare the superbill's
 * insurances with the payer rows of the transaction set. GetNonCashClaimTransaction and
 * GetClaimTransaction call GetInsuranceForPayer and then create transactions, storing the first in
 * Transaction and caching the others per superbill.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public class ERAClaimPaymentInfo : ERAClaimPaymentInfoBase
    {
        /// <summary>
        /// Holds the superbill once resolved. While it is non-null the getter returns it without
        /// looking again, so later changes to Transaction, service lines or ProcessStatus are not
        /// seen. A null result is not cached, so a failed resolution is retried on every read.
        /// </summary>
        private Superbill _sb;
        /// <summary>
        /// Per-superbill cache of the transactions built by GetClaimTransaction, keyed by the
        /// SuperbillUid asked for. It lives only in this object and is seeded from Transaction on
        /// first use.
        /// </summary>
        private Dictionary<Guid, AR_Transaction> Transactions = new Dictionary<Guid, AR_Transaction>();

        protected internal ERAClaimPaymentInfo(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext)
        {
        }

        /// <summary>
        /// Both superbill names count as null when resolution finds no superbill, so this check
        /// runs the same lookup chain as reading the value.
        /// </summary>
        public override bool IsDBNullValue(string propName)
        {
            if (propName == "SuperbillUid")
                return this.Superbill == null;

            if (propName == "Superbill")
                return this.Superbill == null;

            return base.IsDBNullValue(propName);
        }

        /// <summary>
        /// Routes the two superbill names to the computed properties instead of stored columns, so
        /// generic property reads also go through the resolution chain.
        /// </summary>
        public override object GetProperty(string propName)
        {
            if (propName == "SuperbillUid")
            {
                return this.SuperbillUid;
            }
            if (propName == "Superbill")
            {
                return this.Superbill;
            }
            return base.GetProperty(propName);
        }

        /// <summary>
        /// Writes to SuperbillUid and Superbill are dropped without error, because both are derived
        /// from other data.
        /// </summary>
        public override void SetProperty(string propName, object value)
        {
            if (propName == "SuperbillUid")
            {
                return;
            }

            if (propName == "Superbill")
            {
                return;
            }

            // The value is cast to string and parsed with the current culture, and null or
            // unparseable text stores 0: "12.5" stores 12.5 and "n/a" stores 0. A non-string value
            // makes the cast throw InvalidCastException.
            if (propName == "ReimbursementRate")
            {
                decimal d;
                if (!decimal.TryParse( ( string ) value,  out d))
                    d = 0;

                base.SetProperty(propName, d);
                return;
            }

            base.SetProperty(propName, value);
        }

        public Superbill Superbill
        {
            get
            {
                // Result of an earlier successful resolution.
                if ( _sb != null )
                    return _sb;

                // use ERATransaction, if there is a Transaction. 
                if (this.Transaction != null)
                {
                    // Whatever the transaction's superbill is, null included, is cached and
                    // returned here, so the later sources are never tried while a Transaction
                    // exists.
                    _sb = Transaction.Superbill;
                    return _sb;
                }

                // Otherwise the first service line in list order whose procedure has a superbill
                // decides; lines without a procedure or without a superbill are skipped.
                foreach (ERAServicePaymentInfo spi in this.ERAServicePaymentInfoERAClaimPaymentInfo.GetReadOnlyList() )
                {
                    if ( spi.SuperbillProcedure != null && spi.SuperbillProcedure.Superbill != null )
                    {
                        _sb = spi.SuperbillProcedure.Superbill;
                        return _sb;
                    }
                }

                SuperbillFactory sbFactory = new SuperbillFactory(this.context);

                var doc = new XmlDocument();
                try
                {
                    // ProcessStatus is read as XML whose root element is named CPI, and its
                    // SuperbillUid attribute, if present, is looked up. Text that is not
                    // well-formed XML raises XmlException, which is swallowed so the search goes
                    // on to the ExternalID step. An attribute that is not a valid GUID raises
                    // FormatException, which is not caught.
                    if (!string.IsNullOrEmpty(this.ProcessStatus) )
                    {
                        doc.LoadXml(this.ProcessStatus);
                        XmlNode node = doc.SelectSingleNode("CPI");
                        if (node != null )
                        {
                            XmlAttribute attr_sbUid = node.Attributes["SuperbillUid"];
                            if ( attr_sbUid != null )
                            {
                                Guid sbUid = new Guid(attr_sbUid.Value);
                                _sb = sbFactory.FindObject(sbUid);
                                // When no superbill has that uid, the search falls through to the
                                // ExternalID step.
                                if ( _sb != null )
                                    return _sb;
                            }

                        }
                    }
                }
                catch (XmlException)
                {
                    // Deliberately catch and ignore
                }

                // Last source: superbills whose ExternalID equals ClaimSubmitterID. When several
                // match, the first in the returned list wins; when none match, the getter returns
                // null.
                var sbList = sbFactory.Find("ExternalID = {0}", this.ClaimSubmitterID);
                if (sbList != null && sbList.Count > 0)
                {
                    _sb = sbList[0];
                }
                return _sb;
            }
        }

        /// <summary>
        /// Guid.Empty stands for no resolved superbill; the setter is empty, so assignments are
        /// ignored.
        /// </summary>
        public Guid SuperbillUid
        {
            get
            {
                var sb = this.Superbill;
                if ( sb == null )
                    return Guid.Empty;

                return sb.SuperbillUid;
            }
            set
            {
            }
        }

        /// <summary>
        /// Find the insurance for the claim payment via the AccountPeriod of the superbill.
        /// </summary>
        /// <returns></returns>
        public ERATransactionSetDeposit FindDeposit()
        {
            // Returns a deposit only when exactly one can be chosen. The first pass matches every
            // ordered insurance to a payer row by carrier. No superbill, no account period or no
            // match gives null.
            if ( this.Superbill == null )
                return null;

            // find the account of the superbill
            AccountPeriod acctPeriod = this.Superbill.CurrentAccountPeriod;
            if ( acctPeriod == null )
                return null;

            // find AccountInsurance via primary, secondary, tertiary
            IEntityObjectList<AccountInsurance> acctInsList = acctPeriod.GetOrderedInsuranceList();

            // find InsuranceCarrier in TransactionSet via InsurancePlan of the AccountInsurance
            IEntityObjectList<ERATransactionSetDeposit> deposits = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSetDeposit>();
            ERATransactionSetDeposit foundDeposit = null;
            // If two insurances share a carrier, the same row is added twice and counts as two
            // matches, so this pass fails and the status pass below decides.
            foreach (AccountInsurance ai in acctInsList)
            {
                foundDeposit = ERAHeader.ERATransactionSet.FindInsurance(ai);
                if (foundDeposit != null)
                {
                    deposits.Add(foundDeposit);
                }
            }
            if (deposits.Count == 1)
                return deposits[0];

            // now try by match by liablilityOwner with ERAClaimPaymentInfo
            deposits = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSetDeposit>();
            // The second pass keeps only the insurance whose DisplayOrder agrees with
            // ClaimStatusCode: 1 or 19 with order 1, 2 or 20 with order 2, 3 or 21 with order 3.
            // Example: primary and secondary both match in pass one and the status is 20, so only
            // the secondary's deposit is kept and returned. Orders above 3 never match.
            foundDeposit = null;
            foreach ( AccountInsurance ai in acctInsList )
            {
                switch (ai.DisplayOrder)
                {
                    case 1: // primary
                        if (this.ClaimStatusCode == "1" || this.ClaimStatusCode == "19") // processed as primary
                        {
                            foundDeposit = ERAHeader.ERATransactionSet.FindInsurance(ai);
                            if (foundDeposit != null)
                            {
                                deposits.Add(foundDeposit);
                            }
                        }
                        break;
                    case 2: // secondary
                        if (this.ClaimStatusCode == "2" || this.ClaimStatusCode == "20") // processed as secondary
                        {
                            foundDeposit = ERAHeader.ERATransactionSet.FindInsurance(ai);
                            if (foundDeposit != null)
                            {
                                deposits.Add(foundDeposit);
                            }
                        }
                        break;
                    case 3: // tertiary
                        if (this.ClaimStatusCode == "3" || this.ClaimStatusCode == "21") // processed as tertiary
                        {
                            foundDeposit = ERAHeader.ERATransactionSet.FindInsurance(ai);
                            if (foundDeposit != null)
                            {
                                deposits.Add(foundDeposit);
                            }
                        }
                        break;
                    default:
                        break;
                }
            }
            if (deposits.Count == 1)
                return deposits[0];

            // Zero or several matches in the second pass give null.
            return null;
        }

        /// <summary>
        /// Find the AccountInsurance for the claim payment
        /// </summary>
        /// <returns></returns>
        public AccountInsurance GetAccountInsuranceForPayer()
        {
            IEntityObjectList<ERATransactionSetDeposit> returnList = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSetDeposit>();

            var sb = this.Superbill;
            if ( sb == null )
                return null;

            // find the account of the superbill
            AccountPeriod acctPeriod = sb.CurrentAccountPeriod;
            if ( acctPeriod == null )
                return null;

            // find AccountInsurance via primary, secondary, tertiary
            IEntityObjectList<AccountInsurance> acctInsList = acctPeriod.GetOrderedInsuranceList();

            IEntityObjectList<ERATransactionSetDeposit> insuranceList = ERAHeader.ERATransactionSet.ERATransactionSetDepositERATransactionSet.GetReadOnlyList();
            // Returns the first insurance, in the order GetOrderedInsuranceList gives, whose
            // carrier appears among the payer rows. Unlike FindDeposit, it does not check that the
            // match is unique.
            foreach ( AccountInsurance ai in acctInsList )
            {
                ERATransactionSetDeposit foundCarrier = ERAHeader.ERATransactionSet.FindInsurance(ai);
                if (foundCarrier != null)
                {
                    return ai;
                }
            }

            return null;
        }

        /// <summary>
        /// Find the Payer in Interchange (835) that matches a claim in the payment (CLP)
        /// </summary>
        /// <param name="returnList"></param>
        /// <param name="liabilityOwner"></param>
        /// <returns></returns>
        public bool GetInsuranceForPayer(out IEntityObjectList<ERATransactionSetDeposit> returnList, out int liabilityOwner)
        {
            // The out values are always assigned: an empty list, and -1 until a match is found. On
            // a true return the list holds exactly one payer, which callers read as element 0; on
            // false it is empty.
            returnList = ObjectContext.EntityMapFactory.CreateEntityList<ERATransactionSetDeposit>();
            liabilityOwner = -1;

            Superbill sb = this.Superbill;
            if ( sb == null )
                return false;

            // get all AccountInsurance of the Superbill
            ViewSuperbillInsuranceFactory fac = new ViewSuperbillInsuranceFactory(this.Context);
            // Insurances come from the superbill's own insurance view rows, not from the account
            // period that FindDeposit uses; having none gives false.
            var siList = fac.Find("SuperbillUid = {0}", sb.SuperbillUid);
            if ( siList == null || siList.Count <= 0 )
                return false;

            // get all payers in the ERA transaction set
            ERATransactionSet myts = this.ERAHeader.ERATransactionSet;
            IEntityObjectList<ERATransactionSetDeposit> insuranceList = myts.ERATransactionSetDepositERATransactionSet.GetReadOnlyList();

            AccountInsuranceFactory aiFac = new AccountInsuranceFactory(this.Context);
            AccountInsurance ai = null;
            ERATransactionSetDeposit payer = null;
            // Pass one: for every superbill insurance, a payer row that already has a deposit is
            // preferred over any other row of the same carrier. Every match is appended, and
            // liabilityOwner ends as the DisplayOrder of the last match.
            foreach ( ViewSuperbillInsurance si in siList )
            {
                ai = aiFac.FindObject(si.AccountInsuranceUid);
                if (ai != null)
                {
                    payer = myts.FindInsuranceWithDeposit(ai);
                    if ( payer == null )
                        payer = myts.FindInsurance(ai);
                    if (payer != null)
                    {
                        returnList.Add( payer );
                        liabilityOwner = ai.DisplayOrder;
                    }
                }
            }

            // One match is the answer and none is a failure. Two or more, for example primary and
            // secondary both paid in one ERA, go on to the identifier checks.
            if (returnList.Count == 1) 
            { 
                return true; 
            } 
            if ( returnList.Count == 0 ) 
            { 
                return false; 
            } 
             
            // conflicting results; keep investigating 
            returnList.Clear(); 

            // Pass two compares the member IDs sent on the claim with each insurance's
            // PlanMemberID: QC entries qualified HN, MI or MR, then IL entries qualified HN or MI.
            ERAClaimEntityFactory entityFactory = new ERAClaimEntityFactory(this.Context);
             
            // Compare Superbill subscriber ID with CLP 'QC' record 
            var clpList_Subscriber = entityFactory.Find("ERAClaimPaymentInfoUid = {0} AND IdentifierCode = {1} AND IDCodeQualifier IN ( {2}, {3}, {4})", this.ERAClaimPaymentInfoUid, "QC", "HN", "MI", "MR"); 
             
            // Compare Superbill dependent ID with CLP 'IL' record (SubscriberID in some X12 revision) 
            var clpList_Dependent = entityFactory.Find("ERAClaimPaymentInfoUid = {0} AND IdentifierCode = {1} AND IDCodeQualifier IN ( {2}, {3} )", this.ERAClaimPaymentInfoUid, "IL", "HN", "MI"); 
             
            PersonInsurancePlan pip; 
            // Insurances are tried in view order, and for each one the QC entries are checked
            // before the IL entries. The first insurance whose member ID matches and whose carrier
            // is among the payer rows is returned with its DisplayOrder.
            foreach (ViewSuperbillInsurance si in siList) 
            { 
                if (clpList_Subscriber.Count > 0) 
                { 
                    // compare... 
                    foreach( ERAClaimEntity clp in clpList_Subscriber ) 
                    { 
                        ai = aiFac.FindObject(si.AccountInsuranceUid); 
                        if ( ai != null ) 
                        { 
                            pip = ai.PersonInsurancePlan; 
                            if ( pip != null && 
                                clp.IDCode == pip.PlanMemberID ) 
                            { 
                                foreach ( ERATransactionSetDeposit insurance in insuranceList ) 
                                { 
                                    if ( ai.PersonInsurancePlan.InsurancePlan.InsuranceCarrierUid == insurance.PayerUid ) 
                                    { 
                                        returnList.Add( insurance ); 
                                        liabilityOwner = ai.DisplayOrder; 
                                        return true; 
                                    } 
                                } 
                            } 
                        } 
                    } 
                } 
                 
                if (clpList_Dependent.Count > 0) 
                { 
                    // compare... 
                    foreach (ERAClaimEntity clp in clpList_Dependent) 
                    { 
                        ai = aiFac.FindObject(si.AccountInsuranceUid); 
                        if ( ai != null ) 
                        { 
                            // try to look for match 
                            pip = ai.PersonInsurancePlan; 
                            if ( pip != null && 
                                clp.IDCode == pip.PlanMemberID ) 
                            { 
                                foreach ( ERATransactionSetDeposit insurance in insuranceList ) 
                                { 
                                    if ( ai.PersonInsurancePlan.InsurancePlan.InsuranceCarrierUid == insurance.PayerUid ) 
                                    { 
                                        returnList.Add( insurance ); 
                                        liabilityOwner = ai.DisplayOrder; 
                                        return true; 
                                    } 
                                } 
                            } 
                        } 
                    } 
                } 
            } 

            // try ERAClaim ClaimStatus 1 or 19
            // added 2019-04-17. Additional payment could be processed as other than from primary/second...
            switch ( this.ClaimStatusCode )
            {
                // Pass three takes the liability level from ClaimStatusCode: 1 or 19 gives 1, 2 or
                // 20 gives 2, 3 or 21 gives 3, and any other code falls back to 1, so code "4"
                // gives 1.
                case "1":
                    liabilityOwner = 1;
                    break;
                case "19":
                    liabilityOwner = 1;
                    break;
                case "2":
                    liabilityOwner = 2;
                    break;
                case "20":
                    liabilityOwner = 2;
                    break;
                case "3":
                    liabilityOwner = 3;
                    break;
                case "21":
                    liabilityOwner = 3;
                    break;
                default:
                    liabilityOwner = 1;
                    break;
            }
            // The first insurance with that DisplayOrder whose carrier is among the payer rows
            // wins. An insurance that cannot be loaded gives a null lookup and is skipped. On
            // failure liabilityOwner keeps the mapped level while the list stays empty.
            foreach ( ViewSuperbillInsurance si in siList )
            {
                if ( si.DisplayOrder == liabilityOwner )
                {
                    ai = aiFac.FindObject(si.AccountInsuranceUid);
                    payer = myts.FindInsurance(ai);
                    if (payer != null)
                    {
                        returnList.Add(payer);
                        return true;
                    }
                }
            }

            // Failed to identify primary or secondary
            return false;
        }

        /// <summary>
        /// Find the Non-Cash transaction for a Claim payment if exists
        /// </summary>
        /// <param name="paymentTypeUid"></param>
        /// <returns></returns>
        public AR_Transaction GetNonCashClaimTransaction(Guid paymentTypeUid)
        {
            // try to use a previously created claim transaction in the same CPI
            AR_Transaction tx = this.Transaction;
            // An existing Transaction is returned as is, whatever paymentTypeUid is passed.
            if (tx != null)
                return tx;

            // try to use another deposit in the interchange which is 'non-cash'
            IEntityObjectList<ERATransactionSetDeposit> deposits = this.ERAHeader.ERATransactionSet.ERATransactionSetDepositERATransactionSet.GetReadOnlyList();
            if (deposits == null || deposits.Count <= 0)
                return null;

            // No payer rows, or no payer match, gives null and creates nothing.
            IEntityObjectList<ERATransactionSetDeposit> insurancePayer = null;
            int liabilityOwner = -1;
            if (!this.GetInsuranceForPayer(out insurancePayer, out liabilityOwner))
                return null;

            ERATransactionSetDeposit ett = insurancePayer[0];
            // A payer row that carries money is swapped for another row of the same payer with
            // MonetaryAmount 0, searched in list order.
            if (ett.MonetaryAmount != 0)
            {
                foreach (ERATransactionSetDeposit e in deposits)
                {
                    if (e.PayerUid == ett.PayerUid && e.MonetaryAmount == 0)
                    {
                        ett = e;
                        break;
                    }
                }
                // When no such row exists, a zero-amount Deposit is created with the given payment
                // type and the deposit date and AR batch of the matched payer's deposit. A new
                // payer row with amount 0 links it to the same transaction set.
                if ( ett != null && ett.MonetaryAmount != 0 )
                {
                    DepositFactory f = new DepositFactory(this.context);
                    Deposit theDeposit = f.FindObject(insurancePayer[0].DepositUid); 
                    Deposit newDeposit = f.CreateObject();
                    newDeposit.Amount = 0;
                    newDeposit.ReferenceNumber = insurancePayer[0].ERATransactionSet.ReferenceID;
                    newDeposit.WhoPaidInsuranceCarrierUid = insurancePayer[0].PayerUid;
                    newDeposit.DepositDate = theDeposit.DepositDate;
                    newDeposit.PaymentTypeUid = paymentTypeUid;
                    newDeposit.ARBatchUid = theDeposit.ARBatchUid;
                    AR_Ledger.SyncPayment(newDeposit, false);

                    // link with deposit
                    ERATransactionSetDepositFactory fERATransactionSetDep = new ERATransactionSetDepositFactory(this.context);
                    ett = fERATransactionSetDep.CreateObject();
                    ett.ERATransactionSetUid = insurancePayer[0].ERATransactionSetUid;
                    ett.DepositUid = newDeposit.DepositUid;
                    ett.PayerUid = insurancePayer[0].PayerUid;
                    ett.MonetaryAmount = 0;
                }
            }

            // Only a zero-amount payer row reaches transaction creation.
            if ( ett == null || ett.MonetaryAmount != 0 )
                return null;

            // create a 'non-cash' transaction
            AR_TransactionFactory txFactory = new AR_TransactionFactory(this.Context);
            tx = txFactory.CreateObject();
            tx.DepositUid = ett.DepositUid;
            tx.arbatch = tx.Deposit.ARBatch;
            tx.Superbill = this.Superbill;
            tx.creditToLiability = liabilityOwner;
            // The reference is the deposit's reference, a dash and the superbill's ExternalID, so
            // "TRN100" and "SB7" give "TRN100-SB7".
            tx.ReferenceNumber = tx.Deposit.ReferenceNumber + "-" + tx.Superbill.ExternalID;
            // Storing it as Transaction makes later calls return it at the top, and makes
            // GetClaimTransaction copy deposit and liability level from it.
            this.Transaction = tx;
            return tx;
        }

        /// <summary>
        /// Looks the procedure up by uid and delegates with its superbill; an unknown procedure
        /// gives null.
        /// </summary>
        public AR_Transaction GetSBPClaimTransaction(Guid superbillProcedureUid)
        {
            //  find SP
            SuperbillProcedureFactory sbpFactory = new SuperbillProcedureFactory(this.Context);
            SuperbillProcedure sbp = sbpFactory.FindObject(superbillProcedureUid);
            if ( sbp == null )
                return null;

            return this.GetClaimTransaction( sbp.SuperbillUid);
        }

        /// <summary>
        /// Uses the resolved superbill; Guid.Empty means none was found, and the result is null.
        /// </summary>
        public AR_Transaction GetClaimTransaction()
        {
            if (this.SuperbillUid == Guid.Empty)
                return null;

            return GetClaimTransaction(this.SuperbillUid);
        }

        /// <summary>
        /// Returns one transaction per superbill uid, creating it on the first request and caching
        /// it in Transactions.
        /// </summary>
        public AR_Transaction GetClaimTransaction(Guid SuperbillUid)
        {
            // Initialize, if not set
            if (this.Transactions.Count == 0 && this.Transaction != null && this.Transaction.Superbill != null)
            {
                // Seeds the cache with an already-linked transaction, keyed by its own bill.
                this.Transactions.Add(this.Transaction.Superbill.SuperbillUid, this.Transaction);
            }

            AR_Transaction tx = null;
            // Cache hit: repeated calls with the same uid get the same object.
            if ( this.Transactions.TryGetValue(SuperbillUid, out tx) )
            {
                // return existing transaction to save time
                return tx;
            }

            // With no Transaction yet, the first transaction is built from the matched payer's
            // deposit, without the zero-amount check of GetNonCashClaimTransaction. It is always
            // for this claim's resolved superbill and is cached under the uid passed in.
            AR_TransactionFactory txFactory = new AR_TransactionFactory(this.Context);

            // See GetNonCashClaimTransaction
            if ( this.Transaction == null )
            {
                // try to use any deposit in the interchange
                IEntityObjectList<ERATransactionSetDeposit> deposits = this.ERAHeader.ERATransactionSet.ERATransactionSetDepositERATransactionSet.GetReadOnlyList();
                if (deposits == null || deposits.Count <= 0)
                    return null;

                // find the insurance payer
                IEntityObjectList<ERATransactionSetDeposit> insurancePayer = null;
                int liabilityOwner = -1;
                if (!this.GetInsuranceForPayer(out insurancePayer, out liabilityOwner))
                    return null;

                // create a 'non-cash' transaction
                tx = txFactory.CreateObject();
                tx.DepositUid = insurancePayer[0].DepositUid;
                tx.arbatch = tx.Deposit.ARBatch;
                tx.Superbill = this.Superbill;
                tx.creditToLiability = liabilityOwner;
                tx.ReferenceNumber = tx.Deposit.ReferenceNumber + "-" + tx.Superbill.ExternalID;
                this.Transaction = tx;
                this.Transactions.Add(SuperbillUid, tx);
                return tx;
            }

            // Otherwise the superbill is loaded by uid. An unknown uid gives null and caches
            // nothing, so it is looked up again next time.
            SuperbillFactory sbFactory = new SuperbillFactory(this.Context);
            Superbill sb = sbFactory.FindObject(SuperbillUid);
            if (sb == null)
            {
                return null;
            }

            // create a 'non-cash' transaction
            tx = txFactory.CreateObject();
            // Later transactions share the deposit, batch and liability level of Transaction, so
            // every superbill handled here is credited to the same insurer level.
            tx.DepositUid = this.Transaction.DepositUid;
            tx.arbatch = this.Transaction.Deposit.ARBatch;
            tx.Superbill = sb;
            tx.creditToLiability = this.Transaction.creditToLiability;
            tx.ReferenceNumber = tx.Deposit.ReferenceNumber + "-" + tx.Superbill.ExternalID;
            this.Transactions.Add(SuperbillUid, tx);
            return tx;
        }

        /// <summary>
        /// Passes straight to the base; assigning it does not clear the cached superbill or
        /// Transactions.
        /// </summary>
        public override AR_Transaction Transaction
        {
            get
            {
                return base.Transaction;
            }
            set
            {
                base.Transaction = value;
            }
        }
    }
}
