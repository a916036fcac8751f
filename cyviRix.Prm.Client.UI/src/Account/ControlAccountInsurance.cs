/*
 * Binds one AccountInsurance record and its PersonInsurancePlan to the child controls, working
 * through the DataObject inherited from PrmDOUserControl. InitDOControl fills in a subscriber and
 * relationship on newly created records and applies the Member ID and Group ID masks; LoadData
 * then locks fields, shows the card attachment and wires the quick-scan link. Selection handlers
 * keep the relationship, masks and account type in step with the chosen subscriber and payer plan,
 * and the static Process_InsurancePayerPlan_Change does the plan work so it can be driven with any
 * set of controls. The card links open an attachment dialog whose structured data is copied into
 * the fields, and every child edit marks the control Modified.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Data;
using System.Linq;
using Neo.Core;
using Neo.Core.Util;
using Neo.Framework;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Attachments;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.Account
{
    public partial class ControlAccountInsurance : PrmDOUserControl
    {
        /// <summary>
        /// Only builds the designer controls and wires their handlers; anything that reads data
        /// waits for InitDOControl and LoadData.
        /// </summary>
        public ControlAccountInsurance()
        {
            InitializeComponent();
        }

        /// <summary>
        /// In this class the event is raised only from labelInsuranceCard_Click, after the dialog
        /// accepts a card attachment and the picture box has been updated.
        /// </summary>
        public event EventHandler AccountAttachmentChanged;
        protected void OnAccountAttachmentChange()
        {
            // With no subscribers nothing is raised.
            if ( AccountAttachmentChanged != null )
                this.AccountAttachmentChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Handlers receive this through an EventHandler, so they must cast the EventArgs to
        /// EnrollmentEventArgs to read the carrier uid.
        /// </summary>
        public class EnrollmentEventArgs : EventArgs
        {
            public Guid InsuranceCarrierUid = Guid.Empty;
        }

        /// <summary>
        /// Raised through the delegate that _findTextInsurancePayerPlan_SelectionChanged passes to
        /// Process_InsurancePayerPlan_Change, and only for the primary insurance (DisplayOrder 1).
        /// </summary>
        public event EventHandler EnrollmentClearinghousePresent;
        protected void OnEnrollmentClearinghousePresent(Guid insuranceCarrierUid)
        {
            EnrollmentEventArgs e = new EnrollmentEventArgs();
            e.InsuranceCarrierUid = insuranceCarrierUid;
            if (EnrollmentClearinghousePresent != null)
                this.EnrollmentClearinghousePresent(this, e);
        }

        /// <summary>
        /// Ties picture-box visibility and the visited look of both card links to one test: whether
        /// the plan holds a card attachment uid. It runs after LoadData and after each accepted
        /// card dialog, so the two always agree.
        /// </summary>
        private void SetInsuranceCardLinkColor()
        {
            AccountInsurance ai = (AccountInsurance)this.DataObject.GO;

            if (ai.PersonInsurancePlan.InsuranceCardAttachmentUid != Guid.Empty)
            {
                this.inkInsuranceCard.Visible = true;
                this.labelInsuranceCard.LinkVisited = true;
                this.labelQuickScan.LinkVisited = true;
            }
            else
            {
                this.inkInsuranceCard.Visible = false;
                this.labelInsuranceCard.LinkVisited = false;
                this.labelQuickScan.LinkVisited = false;
            }
        }

        /// <summary>
        /// The defaulting step runs only when the record IsCreated. With no plan uid yet, a new
        /// plan is created and the subscriber and relationship are filled in. With a plan but an
        /// empty RelationshipUid or PersonUid, only the filling step runs; a created record whose
        /// plan has a corporation subscriber and no PersonUid also lands there. The mask step
        /// afterwards runs for every record.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);

            if (this.DataObject.GO.IsCreated)
            {
                AccountInsurance ai = (AccountInsurance)this.DataObject.GO;
                if (ai.PersonInsurancePlanUid == Guid.Empty)
                {
                    // The new plan is created in the record's own object context.
                    ai.PersonInsurancePlan = ai.Context.CreateObject<PersonInsurancePlan>();
                    PopulateAccountInsuranceSubscriberAndRelationshipWithAccountRecord(ai, dataObjectParm);
                }
                else if (ai.RelationshipUid == Guid.Empty || ai.PersonInsurancePlan.PersonUid == Guid.Empty)
                {
                    PopulateAccountInsuranceSubscriberAndRelationshipWithAccountRecord(ai, dataObjectParm);
                }
            }

            // Set mask for Member ID and Group ID if defined in Carrier or Payer Plan
            AccountInsurance accountInsurance = (AccountInsurance)dataObjectParm.GO;
            // Without an InsurancePlan the designer's null masks stay in place.
            PersonInsurancePlan personInsurancePlan = accountInsurance.PersonInsurancePlan;
            if (personInsurancePlan.InsurancePlan != null)
            {
                string format = "";
                // The plan's own format is the default and the carrier's replaces it when
                // UseCarrierMemberIDFormat is true. For example, a plan format "" with the flag
                // set and a carrier format "999" yields the mask "999".
                format = personInsurancePlan.InsurancePlan.MemberIDFormat;
                if (personInsurancePlan.InsurancePlan.UseCarrierMemberIDFormat == true)
                    format = personInsurancePlan.InsurancePlan.InsuranceCarrier.MemberIDFormat;
                // An empty result leaves the mask as it was, so no blank mask is ever assigned.
                if (Uty.IsStringEmpty(format) == false)
                    this._textBoxMemberID.Mask = format;

                // Same precedence as the Member ID: the plan's Group ID format, overridden by the
                // carrier's when UseCarrierGroupIDFormat is true.
                format = personInsurancePlan.InsurancePlan.GroupIDFormat;
                if (personInsurancePlan.InsurancePlan.UseCarrierGroupIDFormat == true)
                    format = personInsurancePlan.InsurancePlan.InsuranceCarrier.GroupIDFormat;
                if (Uty.IsStringEmpty(format) == false)
                    this._textBoxGroupID.Mask = format;
            }

        }

        /// <summary>
        /// Picks the subscriber in this order: the responsible party's person, then the responsible
        /// party's corporation, then the account's own person. The first two also copy the
        /// account's ResponsiblePartyRelationshipUid, which may itself be empty. A relationship
        /// that is still empty then falls back to Self. For example, with no responsible party,
        /// PersonUid becomes the account person and RelationshipUid becomes Self.
        /// </summary>
        private void PopulateAccountInsuranceSubscriberAndRelationshipWithAccountRecord(AccountInsurance ai, PrmDataObject dataObjectParm)
        {
            // default subscriber to the account's responsible party if present
            if ((ai.AccountPeriod.Account.AccountResponsiblePartyUid != Guid.Empty) && (ai.AccountPeriod.Account.AccountResponsibleParty.PersonUid != Guid.Empty))
            {
                // Checking AccountResponsiblePartyUid first keeps AccountResponsibleParty from
                // being read when there is none.
                ai.PersonInsurancePlan.PersonUid = ai.AccountPeriod.Account.AccountResponsibleParty.PersonUid;
                ai.RelationshipUid = ai.AccountPeriod.Account.ResponsiblePartyRelationshipUid;
            }
            else
                if ((ai.AccountPeriod.Account.AccountResponsiblePartyUid != Guid.Empty) && (ai.AccountPeriod.Account.AccountResponsibleParty.CorporationUid != Guid.Empty))
                {
                    // Only CorporationUid is set here; PersonUid on the plan keeps whatever value
                    // it had.
                    ai.PersonInsurancePlan.CorporationUid = ai.AccountPeriod.Account.AccountResponsibleParty.CorporationUid;
                    ai.RelationshipUid = ai.AccountPeriod.Account.ResponsiblePartyRelationshipUid;
                }
            else
            {
                // default subscriber to account.personuid
                ai.PersonInsurancePlan.PersonUid = ai.AccountPeriod.Account.PersonUid;
            }

            // if subscriber relationship empty set to self
            if (ai.RelationshipUid == Guid.Empty)
            {
                // If the Self row is not found, RelationshipUid stays Guid.Empty.
                ListRelationshipFactory fact = new ListRelationshipFactory(dataObjectParm.Context);
                ListRelationship lr          = fact.FindObject(SystemGuid.Relationship_Self);
                if (lr != null)
                    ai.RelationshipUid = lr.RelationshipUid;
            }
        }

        /// <summary>
        /// Locks the payer plan, assignment, copays and card controls for alternate account
        /// periods. Member ID, Group ID, subscriber and relationship stay editable.
        /// </summary>
        private void disaableAltAccountLockedData()
        {
            this._findTextInsurancePayerPlan.Enabled = false;
            this._checkBoxAuthorizeAssignment.Enabled = false;
            this._textBoxOtherCopay.Enabled = false;
            this._textBoxPrimaryCopay.Enabled = false;
            this._textBoxSpecialistCopay.Enabled = false;
            this.inkInsuranceCard.Enabled = false;
            this.labelInsuranceCard.Enabled = false;
            this.labelQuickScan.Enabled = false;
        }

        /// <summary>
        /// The enabling rules, attachment and link state are set before base.LoadData, and the
        /// quick-scan handler is wired after it.
        /// </summary>
        public override void LoadData()
        {
            AccountInsurance ai = this.DataObject.GO as AccountInsurance;

            // For alternate periods the lock is applied on every load; nothing here enables the
            // fields again.
            if (ai.AccountPeriod.IsAlternateAccountPeriod())
            {
                disaableAltAccountLockedData();
            }

                // This check is separate from the alternate test: on a master period the primary
                // insurance's payer plan is locked as well.
                if (ai.AccountPeriod.IsMasterAccountPeriod() == true && ai.DisplayOrder == 1)
                    this._findTextInsurancePayerPlan.Enabled = false;

            // Populate insurance card attachment
            if (ai.PersonInsurancePlan.InsuranceCardAttachmentUid != Guid.Empty)
                inkInsuranceCard.Attachment = ai.PersonInsurancePlan.InsuranceCardAttachment;

            // With no attachment uid this hides the picture box, so any attachment it still holds
            // is not shown.
            SetInsuranceCardLinkColor();

            base.LoadData();

            // The designer does not wire this link, so it is hooked here; removing the handler
            // first keeps a single subscription when LoadData runs more than once.
            this.labelQuickScan.Click -= labelQuickScan_Click;
            this.labelQuickScan.Click += labelQuickScan_Click;
        }

        /// <summary>
        /// F10 on the subscriber opens the person/corporation editor with the current selection.
        /// The guid may come back changed, and the find control is reloaded with it. The guid is
        /// then looked up first as a Person and then as a Corporation. The matching plan field is
        /// set, the other one is left unchanged, and nothing is written if neither lookup finds it.
        /// </summary>
        private void _findTextInsuranceSubscriber_F10ModifyPressed(object sender, EventArgs e)
        {
            using ( new PrmCursor(this) )
            {
                string tableName;
                Guid guid = this._findTextInsuranceSubscriber.SelectedGuid;
                ControlFindPersonCorporation.Modify(this, "Person/Corporation", this._findTextInsuranceSubscriber.FindDBAccess.XmlFindAttributes.FindTableUid, ref guid, out tableName);
                this._findTextInsuranceSubscriber.LoadData(guid);

                // A guid found as a Person is never tried as a Corporation.
                IEntityObject subscriber = this.Context.GetObjectFromTable<BusinessObject.Person>(guid);
                if (subscriber == null)
                    subscriber = this.Context.GetObjectFromTable<BusinessObject.Corporation>(guid);
                if (subscriber != null)
                {
                    // The plan is fetched from the context by the record's PersonInsurancePlanUid
                    // rather than through the navigation property.
                    IEntityObject personInsurancePlanObject = this.Context.GetObjectFromTable<PersonInsurancePlan>(((AccountInsurance)this.DataObject.GO).PersonInsurancePlanUid);
                    if (personInsurancePlanObject != null)
                    {
                        if (subscriber is BusinessObject.Person)
                        {
                            PersonInsurancePlan personInsurancePlan = (PersonInsurancePlan)personInsurancePlanObject;
                            personInsurancePlan.PersonUid = guid;
                        }
                        else
                        {
                            PersonInsurancePlan personInsurancePlan = (PersonInsurancePlan)personInsurancePlanObject;
                            personInsurancePlan.CorporationUid = guid;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The person uid wins whenever both are set. The selection handler is then called directly
        /// so the relationship defaults follow the new subscriber straight away.
        /// </summary>
        public void SetInsuredSubscriber(Guid personUid, Guid corporationUid)
        {
            if (personUid != Guid.Empty)
                this._findTextInsuranceSubscriber.SetSelectedItem(personUid);
            else
                this._findTextInsuranceSubscriber.SetSelectedItem(corporationUid);

            _findTextInsuranceSubscriber_SelectionChanged(null, System.EventArgs.Empty);
        }

        /// <summary>
        /// Only the relationship selection is set; the subscriber is not touched.
        /// </summary>
        public void SetRelationship(Guid uid)
        {
            this._findTextRelationshipToInsured.SetSelectedItem(uid);
        }

        public PrmLinkLabel InsuranceCardLabel
        {
            get { return this.labelInsuranceCard; }
        }

        /// <summary>
        /// Casts the bound GO on each access, so it throws InvalidCastException if another type is
        /// bound.
        /// </summary>
        public AccountInsurance AccountInsurance
        {
            get { return (AccountInsurance)this.DataObject.GO; }
        }

        /// <summary>
        /// Relationship defaults by subscriber: the account's own person gives Self; the
        /// responsible party's person, when the account has a relationship for it, gives that
        /// relationship; otherwise, if the saved plan has a corporation subscriber, Employee. In
        /// any other case the relationship is left alone. The third test reads the data object's
        /// CorporationUid, not the control's current selection.
        /// </summary>
        private void _findTextInsuranceSubscriber_SelectionChanged(object sender, EventArgs e)
        {
            AccountInsurance accountInsurance = (AccountInsurance)this.DataObject.GO;
            if (_findTextInsuranceSubscriber.SelectedGuid == accountInsurance.AccountPeriod.Account.PersonUid)
            {
                this._findTextRelationshipToInsured.SetSelectedItem(SystemGuid.Relationship_Self);
            }
            else if (accountInsurance.AccountPeriod.Account.AccountResponsiblePartyUid != Guid.Empty && this._findTextInsuranceSubscriber.SelectedGuid == accountInsurance.AccountPeriod.Account.AccountResponsibleParty.PersonUid && accountInsurance.AccountPeriod.Account.ResponsiblePartyRelationshipUid != Guid.Empty)
            {
                this._findTextRelationshipToInsured.SetSelectedItem(accountInsurance.AccountPeriod.Account.ResponsiblePartyRelationshipUid);
            }
            else if (accountInsurance.PersonInsurancePlanUid != Guid.Empty && accountInsurance.PersonInsurancePlan.CorporationUid != Guid.Empty)
            {
                // Employee is set only when it is not already selected.
                if (this._findTextRelationshipToInsured.SelectedGuid != SystemGuid.Relationship_Employee)
                    this._findTextRelationshipToInsured.SetSelectedItem(SystemGuid.Relationship_Employee);
            }
        }

        /// <summary>
        /// Passes this control's own controls and callbacks, leaving supressDialog false so the
        /// account-type prompt can appear.
        /// </summary>
        private void _findTextInsurancePayerPlan_SelectionChanged(object sender, EventArgs e)
        {
            Process_InsurancePayerPlan_Change((AccountInsurance)(this.DataObject.GO), 
                                              this._textBoxMemberID, 
                                              this._textBoxGroupID, 
                                              this._findTextInsurancePayerPlan, 
                                              OnEnrollmentClearinghousePresent, 
                                              this._findTextInsuranceSubscriber, 
                                              this._findTextRelationshipToInsured,
                                              SetInsuredAsSelfIfNeeded
                                              );
        }

        /// <summary>
        /// Runs in two phases. Inside the unload scope it rebuilds the ID masks and, for the
        /// primary insurance, announces the plan's carrier. After the scope, for the primary only,
        /// it aligns the account period's AccountTypeUid with the type taken from the plan or
        /// carrier. Secondary insurances get masks only.
        /// </summary>
        public static void Process_InsurancePayerPlan_Change(AccountInsurance accountInsurance,
                                                             PrmTextBox textBoxMemberID,
                                                             PrmTextBox textBoxGroupID,
                                                             FindTextControl findTextInsurancePayerPlan,
                                                             Action<Guid> onEnrollmentClearinghousePresent,
                                                             FindTextControl findTextInsuranceSubscriber,
                                                             FindTextControl findTextRelationshipToInsured,
                                                             Action<ListAccountType, Person, FindTextControl, FindTextControl> setInsuredAsSelfIfNeeded,
                                                             bool supressDialog = false
                                                             )
        {
            AccountInsurance accountInsuranceDO = accountInsurance;
            PersonInsurancePlan personInsurancePlan = accountInsuranceDO.PersonInsurancePlan;
            AccountPeriod accountPeriod = accountInsuranceDO.AccountPeriod;


            // The ObjectContextUnloadType scope over InsurancePlan, InsuranceCarrier and
            // Corporation covers only the masks and the clearinghouse lookup; the account-type
            // phase runs outside it.
            using (new ObjectContextUnloadType(personInsurancePlan.Context
                , new Type[] { typeof(InsurancePlan), typeof(InsuranceCarrier), typeof(Corporation) }
                ))
            {
                // Set mask for Member ID and Group ID if defined in Carrier or Payer Plan
                textBoxMemberID.Mask = null;
                // Both masks are cleared first so that a plan without formats, or an emptied
                // selection, keeps no mask from the previous plan.
                textBoxGroupID.Mask = null;
                // Masks are rebuilt only when the plan navigation resolves and the control also
                // has a selection.
                if (personInsurancePlan.InsurancePlan != null && findTextInsurancePayerPlan.SelectedGuid != Guid.Empty)
                {
                    string format = "";
                    format = personInsurancePlan.InsurancePlan.MemberIDFormat;
                    if (personInsurancePlan.InsurancePlan.UseCarrierMemberIDFormat == true)
                        format = personInsurancePlan.InsurancePlan.InsuranceCarrier.MemberIDFormat;
                    if (Uty.IsStringEmpty(format) == false)
                        textBoxMemberID.Mask = format;

                    format = personInsurancePlan.InsurancePlan.GroupIDFormat;
                    if (personInsurancePlan.InsurancePlan.UseCarrierGroupIDFormat == true)
                        format = personInsurancePlan.InsurancePlan.InsuranceCarrier.GroupIDFormat;
                    if (Uty.IsStringEmpty(format) == false)
                        textBoxGroupID.Mask = format;
                }

                // The plan is read again through the factory by uid. The carrier is announced only
                // when exactly one plan is found and its InsuranceCarrierUid is set.
                if (accountInsuranceDO.DisplayOrder == 1 && personInsurancePlan.InsurancePlanUid != Guid.Empty)
                {
                    // Perform clearinghouse processing
                    InsurancePlanFactory insurancePlanFactory = new InsurancePlanFactory(personInsurancePlan.Context);
                    IEntityObjectList<InsurancePlan> insurancePlanCollection = insurancePlanFactory.Find("InsurancePlanUid={0}", personInsurancePlan.InsurancePlanUid);
                    if (insurancePlanCollection != null && insurancePlanCollection.Count == 1 && insurancePlanCollection[0].InsuranceCarrierUid != Guid.Empty)
                        onEnrollmentClearinghousePresent.Invoke(insurancePlanCollection[0].InsuranceCarrierUid);
                }
            }

            // Account Type process change of this.InsPayerPlan to primary is automatically acceptable
            if (accountInsuranceDO.DisplayOrder == 1)
            {
                // The type comes from the carrier when UseInsuranceCarrierAccountType is true and
                // the carrier has one, otherwise from the plan if it has one, otherwise none.
                ListAccountType accountType = null;

                // An account period with no type yet takes the resolved type at once, with no
                // prompt; an unresolved type writes Guid.Empty.
                if (accountPeriod.IsDBNullValue("AccountTypeUid"))
                {
                    InsurancePlan insurancePlan = accountInsuranceDO.PersonInsurancePlan.InsurancePlan;
                    if (insurancePlan != null)
                    {
                        if (insurancePlan.UseInsuranceCarrierAccountType == true && insurancePlan.InsuranceCarrier.IsDBNullValue("AccountTypeUid") == false)
                            accountType = insurancePlan.InsuranceCarrier.AccountType;
                        else if (insurancePlan.IsDBNullValue("AccountTypeUid") == false)
                            accountType = insurancePlan.AccountType;

                        // Runs only when the plan navigation resolved; with no plan the period is
                        // left untouched.
                        accountPeriod.AccountTypeUid = (accountType == null ? Guid.Empty : accountType.AccountTypeUid);

                        if (accountType != null)
                        {
                            // Whenever a type is resolved, the Medicare check runs as well.
                            setInsuredAsSelfIfNeeded(accountType, accountInsuranceDO.AccountPeriod.Account.Person, findTextInsuranceSubscriber, findTextRelationshipToInsured);
                        }
                    }
                }
                else
                {
                    // An existing type is replaced only when the resolved type is non-empty and
                    // differs from it.
                    Guid newAccountTypeUid = Guid.Empty;

                    InsurancePlan insurancePlan = accountInsuranceDO.PersonInsurancePlan.InsurancePlan;
                    if (insurancePlan != null)
                    {
                        if (insurancePlan.UseInsuranceCarrierAccountType == true && insurancePlan.InsuranceCarrier.IsDBNullValue("AccountTypeUid") == false)
                            accountType = insurancePlan.InsuranceCarrier.AccountType;
                        else if (insurancePlan.IsDBNullValue("AccountTypeUid") == false)
                            accountType = insurancePlan.AccountType;

                        newAccountTypeUid = (accountType == null ? Guid.Empty : accountType.AccountTypeUid);

                        if (accountType != null)
                        {
                            // This runs even when the user later declines the type change.
                            setInsuredAsSelfIfNeeded(accountType, accountInsuranceDO.AccountPeriod.Account.Person, findTextInsuranceSubscriber, findTextRelationshipToInsured);
                        }
                    }

                    // prompt to change only when the personinsuranceplan isnt new for existing records
                    if (newAccountTypeUid != Guid.Empty && (newAccountTypeUid != accountPeriod.AccountTypeUid))
                    {
                        // A record still in the Added state takes the new type silently. A saved
                        // record asks first, and when supressDialog is true it keeps its type. For
                        // example, existing type A and resolved type B on a saved row with the
                        // answer No leaves A.
                        if (accountInsuranceDO != null && accountInsuranceDO.RowState == DataRowState.Added)
                        {
                            accountPeriod.AccountTypeUid = newAccountTypeUid;
                        }
                        else
                        {
                            string msg = "The current account type on the account is different from the account type on the primary insurance.";
                            msg += " Do you want to update the account type on the account to the account type on the primary insurance?";

                            if (supressDialog == false)
                            {
                                if (MessageBox.Show(msg, "Confirm Account Type Change", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.Yes)
                                {
                                    accountPeriod.AccountTypeUid = newAccountTypeUid;
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// When the account type's ANSICode is one of the codes in medicarePayers, the subscriber
        /// is forced to the account person and the relationship to Self. Any other code, including
        /// null, changes nothing.
        /// </summary>
        public static void SetInsuredAsSelfIfNeeded(ListAccountType insuranceAccountType, Person accountPerson, FindTextControl findTextInsuranceSubscriber, FindTextControl findTextRelationshipToInsured)
        {
            string[] medicarePayers = new[] { "MA", "MB", "MC", "16" };
            if (medicarePayers.Contains(insuranceAccountType.ANSICode))
            {
                // SubscriberName = (Last Name, First Name, Middle Name)
                findTextInsuranceSubscriber.SelectedGuid = accountPerson.PersonUid;

                // RelationshipToInsured
                findTextRelationshipToInsured.SelectedGuid = SystemGuid.Relationship_Self;
            }
        }

        /// <summary>
        /// Change addin autoscan parameter
        /// addin is located in listaddin with uid SystemGuid.AddIn_CSSNInsuranceCard and updated in AutoScan= found in data field
        /// </summary>
        /// <param name="autoScan"></param>
        private void SetAutoScan(bool autoScan)
        {
            // Rewrites the autoscan= entry in the Data string of the active add-in whose uid is
            // SystemGuid.AddIn_CSSNInsuranceCard, then saves right away in its own object context
            // that is disposed here. If no active add-in matches, nothing happens.
            using (ObjectContext oc = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var f = new ListAddInFactory(oc);
                var la = f.FindFirst("AddInUid={0} and Inactive=0", SystemGuid.AddIn_CSSNInsuranceCard);
                if (la != null)
                {
                    // A missing key is appended first, so the rewrite below always finds it.
                    if (la.Data.IndexOf("autoscan=") < 0)
                        la.Data += ";autoscan=false";
                    int i = la.Data.IndexOf("autoscan=");
                    // j is -1 when autoscan is the last entry, and then the suffix stays empty.
                    int j = la.Data.IndexOf(";", i);
                    string prefix = la.Data.Substring(0, i + "autoscan=".Length);
                    string suffix = "";
                    if (j>=0)
                        suffix = la.Data.Substring(j);
                    // The value is written in lower case. For example, "a=1;autoscan=false;b=2"
                    // with true becomes "a=1;autoscan=true;b=2", and "a=1" becomes
                    // "a=1;autoscan=true".
                    la.Data = prefix + autoScan.ToString().ToLower() + suffix;
                    oc.SaveChanges(true);
                }
            }
        }
        /// <summary>
        /// Autoscan is turned on only for one dialog run. If that run or the flag change throws,
        /// the dialog is opened again with autoscan off, and finally the flag is always switched
        /// back off. An exception from the second run is not caught here.
        /// </summary>
        private void labelQuickScan_Click(object sender, EventArgs e)
        {
            try
            {
                SetAutoScan(true);
                this.labelInsuranceCard_Click(sender, e);
            }
            catch
            {
                SetAutoScan(false);
                this.labelInsuranceCard_Click(sender, e);

            }
            finally
            {
                SetAutoScan(false);
            }

        }

        /// <summary>
        /// Opens the identification dialog with the current card uid, passed by ref, and the
        /// responsible party uid. Only an accepted dialog changes anything: the returned uid is
        /// stored (Guid.Empty clears the picture), scanned data is copied in, the event is raised,
        /// the link state is refreshed and Modified is set. A cancelled dialog leaves everything as
        /// it was.
        /// </summary>
        private void labelInsuranceCard_Click(object sender, EventArgs e)
        {
            using ( new PrmCursor(this) )
            {
                AccountInsurance ai = (AccountInsurance)this.DataObject.GO;
                // Default to Existing Attachment
                StructuredDataEventArgs sde;
                Guid attachmentUid = ai.PersonInsurancePlan.InsuranceCardAttachmentUid;
                if (ControlAttachmentViewer.LaunchPatientIdentification(this.ParentDOForm, Guid.Empty, ai.AccountPeriod.Account.AccountResponsiblePartyUid, ref attachmentUid, out sde))
                {
                    ai.PersonInsurancePlan.InsuranceCardAttachmentUid = attachmentUid;
                    // Update the attachment
                    if (ai.PersonInsurancePlan.InsuranceCardAttachmentUid == Guid.Empty)
                    {
                        this.inkInsuranceCard.Attachment = null;
                    }
                    else
                    {
                        this.inkInsuranceCard.Attachment = ai.PersonInsurancePlan.InsuranceCardAttachment;
                    }
                    ProcessStructuredData(sde);
                    // Notify subscriber of the AccountAttachmentChanged
                    this.OnAccountAttachmentChange();

                    SetInsuranceCardLinkColor();
                    this.Modified = true;
                }
            }
        }

        /// <summary>
        /// Does nothing if there is no event or no data. Only the listed keys with non-empty values
        /// fill fields; existing text is kept otherwise.
        /// </summary>
        private void ProcessStructuredData(StructuredDataEventArgs e)
        {
            if (e != null && e.StructuredData != null)
            {
                /// ID_Number		= MemberID
                /// Group_Number	= GroupID
                /// Office_Copay	= Copay
                /// Subscriber_Name	= in the form of Last, First Middle
                if (e.StructuredData.ContainsKey("ID_Number") && !String.IsNullOrEmpty((string)e.StructuredData["ID_Number"]))
                    this._textBoxMemberID.SetText((string)e.StructuredData["ID_Number"], true);
                // Member ID and Group ID are filled by the same non-empty test.
                if (e.StructuredData.ContainsKey("Group_Number") && !String.IsNullOrEmpty((string)e.StructuredData["Group_Number"]))
                    this._textBoxGroupID.SetText((string)e.StructuredData["Group_Number"], true);
                // Office_Copay goes to the primary copay box.
                if (e.StructuredData.ContainsKey("Office_Copay") && !String.IsNullOrEmpty((string)e.StructuredData["Office_Copay"]))
                    this._textBoxPrimaryCopay.SetText((string)e.StructuredData["Office_Copay"], true);
                if (e.StructuredData.ContainsKey("Specialist_Copay") && !String.IsNullOrEmpty((string)e.StructuredData["Specialist_Copay"]))
                    this._textBoxSpecialistCopay.SetText((string)e.StructuredData["Specialist_Copay"], true);
                // The address keys are read only when a provider name is present, and they are
                // added even when empty because only ContainsKey is tested.
                if (e.StructuredData.ContainsKey("Insurance_Provider") && !String.IsNullOrEmpty((string)e.StructuredData["Insurance_Provider"]))
                {
                    this._findTextInsurancePayerPlan.SetText((string)e.StructuredData["Insurance_Provider"], false);

                    //This process is to pass user input to the control context. Control Context entries are used when creating the insurance payer and plan objects
                    if (e.StructuredData.ContainsKey("Insurance_Address"))
                        this._findTextInsurancePayerPlan.ControlContext.Add("PlanAddress1", e.StructuredData["Insurance_Address"].ToString(), true, true);
                    if (e.StructuredData.ContainsKey("Insurance_City"))
                        this._findTextInsurancePayerPlan.ControlContext.Add("PlanCity", e.StructuredData["Insurance_City"].ToString(), true, true);
                    if (e.StructuredData.ContainsKey("Insurance_State"))
                        this._findTextInsurancePayerPlan.ControlContext.Add("PlanState", e.StructuredData["Insurance_State"].ToString(), true, true);
                    if (e.StructuredData.ContainsKey("Insurance_Zip"))
                        this._findTextInsurancePayerPlan.ControlContext.Add("PlanZip", e.StructuredData["Insurance_Zip"].ToString(), true, true);
                    // Validation is fired after the context entries are in place, so the plan
                    // lookup can see them.
                    this._findTextInsurancePayerPlan.FireValidating();
                }
                if (e.StructuredData.ContainsKey("Subscriber_Name"))
                {
                    string name = (string)e.StructuredData["Subscriber_Name"];
                    if (!String.IsNullOrEmpty(name))
                    {
                        string fName, lName, aName, sName;
                        // Only the first and last name are kept; the other two parts are passed to
                        // CombineName as null.
                        Uty.SplitName(name, out fName, out lName, out aName, out sName);
                        this._findTextInsuranceSubscriber.SetText(Uty.CombineName(fName, lName, null, null), false);
                        this._findTextInsuranceSubscriber.FireValidating();
                    }
                }
            }
        }

        /// <summary>
        /// Wired by the designer to the payer plan, the copay, Member ID and Group ID boxes and the
        /// assignment checkbox. It only ever sets Modified to true; the subscriber and relationship
        /// controls are not wired to it.
        /// </summary>
        private void OnChildModifiedChanged(object sender, System.EventArgs e)
        {
            this.Modified = true;
        }
    }
}
