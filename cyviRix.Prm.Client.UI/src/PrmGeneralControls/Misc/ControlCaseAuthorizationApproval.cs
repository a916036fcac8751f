/*
 * Edits one case authorization and keeps its linked patient case in step while the user types.
 * InitDOControl takes the authorization, patient case, patient and any visit either from a message
 * or from the authorization itself, and binds the base control to the authorization. LoadData then
 * fills the service-code grid and the case visit labels, and resolves an account period whose rows
 * fill a small spread. Clicking a row writes that period's Guid to the authorization and shows the
 * matching primary, secondary and tertiary insurance panels. Visit-count and approval-code edits
 * are written into the PatientCase straight away, and SaveData copies the codes, the period and
 * any later expiry date before the base save. The handlers share the cached entities, the selected
 * period Guid and the numVisits baseline, so InitDOControl must run before LoadData and before any
 * handler fires.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FarPoint.Win.Spread;

using Neo.Core;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using System.Data;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    /// <summary>
    /// Edits one case authorization for a patient case. It is opened either from a message carrying
    /// the authorization or directly on a CaseAuthorization. Visit-count changes made here are
    /// pushed into the linked PatientCase totals as they are typed.
    /// </summary>
    public class ControlCaseAuthorizationApproval : PrmDOUserControl
    {

        #region Private Instance Varaibles
        /// <summary>
        /// The authorization being edited, set by InitDOControl. InitData, SaveData and the
        /// visibility handler skip their work while it is null.
        /// </summary>
        CaseAuthorization caseAuthorization;
        /// <summary>
        /// Person Guid of the patient. SetupAccountSpread uses it as the last account fallback, and
        /// the insurance links use it to open the demographics page.
        /// </summary>
        Guid _patientUid;
        /// <summary>
        /// Set only on the message path. SetupAccountSpread uses it as a fallback source for the
        /// account.
        /// </summary>
        Visit _visit = null;
        /// <summary>
        /// Period Guid chosen in the spread. CellClick writes it to the authorization and SaveData
        /// writes it again; Guid.Empty means that no period was resolved.
        /// </summary>
        Guid selectedAccountPeriodGuid;
        /// <summary>
        /// Service-code rows in DisplayOrder, handed to the grid by InitData.
        /// </summary>
        IEntityObjectList<RelCaseAuthorizationCodeSet> rcacsl = null;
        /// <summary>
        /// Account whose periods fill the spread. It is kept across calls, so a later
        /// SetupAccountSpread skips the visit and patient fallbacks unless the selected case
        /// supplies an account.
        /// </summary>
        BusinessObject.Account _account = null;
        /// <summary>
        /// Case that receives visit totals, the expiry date and the authorization code as they
        /// change on this screen.
        /// </summary>
        PatientCase patientCase = null;
        /// <summary>
        /// Remarks note bound to the Notes column.
        /// </summary>
        private PrmSpellCheckNote prmNote1;
        
        // spread variables
        private const int ACCOUNT_PERIOD_UID_COLUMN = 0;
        /// <summary>
        /// Column indexes in the account period sheet. Column 0 is hidden and holds the Guid; 1 and
        /// 2 hold display dates.
        /// </summary>
        private const int ACCOUNT_PERIOD_EFFECTIVE_DATE_COLUMN = 1;
        private const int ACCOUNT_PERIOD_EXPIRATION_DATE_COLUMN = 2;
        private const int ACCOUNT_INSURANCE_START_LOCATION_X = 4;
        private const int ACCOUNT_INSURANCE_START_LOCATION_Y = 44;
        private const int SIZE_DIFFERENCE = 122;

        /// <summary>
        /// Grid whose row type is RelCaseAuthorizationCodeSet, shown through
        /// ControlAuthorizationProcedureDiagnosisMap. Its ModifiedChanged event drives
        /// OnChildModifiedChanged.
        /// </summary>
        private PrmUserControlSpread _prmUserControlSpread1;
        private PrmGroupBox _prmGroupBoxCodes;
        private PrmGroupBox _prmGroupBoxAuthorization;
        private PrmLabel _prmLabelPatientCase;
        /// <summary>
        /// True when opened from a message. The visibility refresh then also reloads the patient
        /// case lookup.
        /// </summary>
        private bool _bOriginatedFromMessage;

        #endregion
        /// <summary>
        /// Account period grid. Its CellClick handler is the only place where a row choice reaches
        /// the authorization.
        /// </summary>
        private PrmSpread _spreadAccountPeriod;
        /// <summary>
        /// Sheet of the period grid: three columns, no row header, single row selection.
        /// </summary>
        private SheetView _spreadSheetAccountPeriod;
        private PrmGroupBox _prmGroupBoxAccountPeriods;
        /// <summary>
        /// Visit count already applied to the case total. The visit handler adds only the
        /// difference from this value, then moves it.
        /// </summary>
        private short numVisits;
        private PrmGroupBox _prmGroupBoxVisitInfo;
        private PrmLabel _labelNumberVisits;
        private PrmLabel _labelTerminationDate;
        /// <summary>
        /// Bound to InitialVisitNum. Its ValueChanged event adjusts the case total.
        /// </summary>
        private PrmNumericUpDown _numericNumberVisits;
        private PrmGroupBox _gbPrimaryIns;
        private PrmRadioButton _rbPrimaryNotApplicable;
        private PrmRadioButton _rbPrimaryDenied;
        private PrmRadioButton _rbPrimaryApproval;
        private PrmRadioButton _rbPrimaryNotRequired;
        private PrmTextBox _textPrimaryApprovalNumber;
        private PrmGroupBox _gbSecondaryIns;
        private PrmRadioButton _rbSecondaryNotApplicable;
        private PrmRadioButton _rbSecondaryDenied;
        private PrmRadioButton _rbSecondaryApproval;
        private PrmRadioButton _rbSecondaryNotRequired;
        private PrmTextBox _textSecondaryApprovalNumber;
        /// <summary>
        /// Bound to AuthorizationExpirationDate. It gates the visit handler, and on save it can
        /// extend the case's expiry date.
        /// </summary>
        private FindDateBox _findDateBoxExpiration;
        private PrmGroupBox _gbTertiaryIns;
        private PrmTextBox _textTertiaryApprovalNumber;
        private PrmRadioButton _rbTertiaryNotApplicable;
        private PrmRadioButton _rbTertiaryDenied;
        private PrmRadioButton _rbTertiaryApproval;
        private PrmRadioButton _rbTertiaryNotRequired;
        /// <summary>
        /// Lookup bound to PatientCaseUid. InitDOControl adds a PatientUid context entry, and its
        /// selection feeds the closed-case check and the account lookup.
        /// </summary>
        public FindTextControl _findPatientCase;
        private PrmLabel _prmLabelTertiaryAuthorizationCode;
        private PrmLabel _prmLabelSecondaryAuthorizationCode;
        private PrmLabel _prmLabelPrimaryAuthorizationCode;
        private PrmGroupBox _gbProviders;
        private PrmRadioButton _rbSpecificProvider;
        private PrmRadioButton _rbAllProviders;
        /// <summary>
        /// Multi-select provider lookup saved through a relation table. It is enabled and required
        /// only while the specific-provider option is checked.
        /// </summary>
        private FindTextControl _findProvider;
        private PrmLabel _labelProvider;
        /// <summary>
        /// Insurance link labels. Each Tag holds the AccountInsurance stored by UpdateInsurance.
        /// </summary>
        private PrmLinkLabel _prmLinkLabelPrimaryInsurance;
        private PrmLinkLabel _prmLinkLabelTertiaryInsurance;
        private PrmLinkLabel _prmLinkLabelSecondaryInsurance;
        private PrmLabel _labelCaseAuthorizationName;
        private PrmLabel _labelIntialCaseVisitText;
        private PrmLabel _labelInitialCaseVisit;
        private PrmLabel _labelRemainingCaseVisit;
        private PrmLabel _labelRemainingCaseVisitText;
        private PrmGroupBox _prmGroupBoxCaseInfo;
        private PrmLabel _labelPerformedCaseVisitText;
        private PrmLabel _labelPerformedCaseVisit;
        /// <summary>
        /// Authorization Name box bound to the Name column and marked required.
        /// </summary>
        private PrmTextBox _textCaseName;
        

        #region Constructor
        /// <summary>
        /// Builds the child controls. No data is bound until InitDOControl runs.
        /// </summary>
        public ControlCaseAuthorizationApproval()
        {
            InitializeComponent();
        }
        #endregion

        #region PrmDOUserControl Method Overrides
        /// <summary>
        /// Accepts a Message or a CaseAuthorization as the data object. Any other type leaves the
        /// cached fields as they were and skips the base binding, so the later loaders see no
        /// authorization on a first call.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // For a message, context comes from the message's authorization. The base binding is
            // made to that authorization, not to the message.
            if (dataObject.GO is Message)
            {
                _bOriginatedFromMessage = true;
                Message message = (Message)dataObject.GO;
                // The visit is kept only as a fallback source of the account in
                // SetupAccountSpread.
                _visit = ((MessageAuthorizationBase)((MessageBase)message).MessageAuthorizationMessage).Visit;
                _patientUid = ((MessageBase)message).PersonUid;
                // Filters the patient case lookup by the message's person.
                _findPatientCase.ControlContext.Add("PatientUid", _patientUid);
                caseAuthorization = ((MessageAuthorizationBase)((MessageBase)message).MessageAuthorizationMessage).CaseAuthorization;
                // Cached so that visit, expiry and code edits reach the case.
                patientCase = ((CaseAuthorizationBase)caseAuthorization).PatientCase;
                base.InitDOControl(new PrmDataObject(((MessageAuthorizationBase)((MessageBase)message).MessageAuthorizationMessage).CaseAuthorization));
                // An open message allows editing the name but not changing the case. A completed
                // message makes the whole control read-only.
                if (!message.IsMessageCompleted)
                {
                    if (_findPatientCase != null)
                    {
                        this._findPatientCase.Enabled = false;
                        this._textCaseName.Enabled = true;
                    }
                }
                else
                {
                    // Disabling the control also blocks input to all its children, so no edit
                    // handler can be triggered by the user.
                    this.Enabled = false;
                }
            }
            else if (dataObject.GO is CaseAuthorization)
            {
                _bOriginatedFromMessage = false;
                caseAuthorization = (CaseAuthorization)dataObject.GO;
                if (caseAuthorization != null)
                {
                    this._textCaseName.Enabled = true;
                    _findPatientCase.ControlContext.Add("PatientUid", caseAuthorization.PatientCaseUid);
                    // Reads PatientCase.Patient.Person, so an authorization opened directly needs
                    // its case, patient and person loaded.
                    _findPatientCase.ControlContext.Add("PatientName", caseAuthorization.PatientCase.Patient.Person.FullName);
                    this._findPatientCase.Enabled = false;
                    this._findPatientCase.Enabled = false;
                    base.InitDOControl(new PrmDataObject(caseAuthorization));
                    // The person Guid drives the account fallback and the demographics link.
                    _patientUid = caseAuthorization.PatientCase.Patient.PersonUid;
                    patientCase = caseAuthorization.PatientCase;
                    // Opened directly, the control drops its VisibleChanged refresh, so only
                    // message-originated use reloads on visibility.
                    this.VisibleChanged -= new EventHandler(ControlCaseAuthorizationApproval_VisibleChanged);
                    // Restores the required code when the bound data already has primary approval
                    // checked.
                    if (this._rbPrimaryApproval.Checked == true)
                    {
                        this._textPrimaryApprovalNumber.Enabled = true;
                        _textPrimaryApprovalNumber.Required = true;
                    }
                }

            }
            if (caseAuthorization != null)
            {
                // Seeds the baseline that the visit-count handler subtracts. Only increments
                // entered on this screen then reach the case total.
                numVisits = caseAuthorization.InitialVisitNum;
            }
        }

        /// <summary>
        /// base.LoadData runs first because InitData reads bound values such as the provider
        /// lookup.
        /// </summary>
        public override void LoadData()
        {
            base.LoadData();
            InitData();
        }

        /// <summary>
        /// Fills the grid, the provider option, the case visit labels and the account periods from
        /// caseAuthorization. The visibility handler calls it again, so each step overwrites the
        /// earlier values instead of adding to them. It does nothing while caseAuthorization is
        /// null.
        /// </summary>
        public void InitData()
        {
            //set data present at load
            if (caseAuthorization != null)
            {
                // Service-code rows are shown in DisplayOrder. Tag passes the authorization Guid
                // to the child row controls.
                rcacsl = caseAuthorization.RelCaseAuthorizationCodeSetCaseAuthorization.GetSortedList("DisplayOrder");
                _prmUserControlSpread1.Tag = caseAuthorization.CaseAuthorizationUid;
                // The grid receives the sorted rows as a plain IList.
                _prmUserControlSpread1.EntityObjectList = (IList)rcacsl;
                // Forced visible here. UpdateInsurance hides it again when the resolved period has
                // no tertiary plan.
                this._gbTertiaryIns.Visible = true;
                // A provider already saved switches the screen to the specific-provider option.
                if (_findProvider.SelectedGuid != Guid.Empty)
                {
                    // Checking this button runs rbSpecificProvider_CheckChanged, which enables the
                    // provider lookup and makes it required.
                    this._rbSpecificProvider.Checked = true;
                }
                if (caseAuthorization.PatientCase != null)
                {
                    // These labels show case-level totals, not this authorization's own count.
                    _labelIntialCaseVisitText.Text = caseAuthorization.PatientCase.InitialVisitNum.ToString();
                    _labelRemainingCaseVisitText.Text = caseAuthorization.PatientCase.RemainingVisitNum.ToString();
                    // Performed visits are derived, not stored: with 10 initial and 4 remaining, 6
                    // is shown.
                    int performed = caseAuthorization.PatientCase.InitialVisitNum - caseAuthorization.PatientCase.RemainingVisitNum;
                    _labelPerformedCaseVisitText.Text = performed.ToString();
                }

                //setup account spread using account period on case authorization
                //then calling another method
                SetupAccountSpread();
            }
        }
        /// <summary>
        /// Calls base class, indirectly saving locally cached DataObjects/GeneralObjects.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // These values are copied onto the entity before base.SaveData so they are included in
            // the save. The period Guid comes from the spread selection, not from a bound control.
            if (caseAuthorization != null)
            {
                caseAuthorization.PrimaryAuthorizationCode = _textPrimaryApprovalNumber.Text;
                caseAuthorization.SecondaryAuthorizationCode = _textSecondaryApprovalNumber.Text;
                caseAuthorization.TertiaryAuthorizationCode = _textTertiaryApprovalNumber.Text;
                // Guid.Empty is written when no period was resolved or clicked.
                caseAuthorization.AccountPeriodUid = selectedAccountPeriodGuid;
                // The case expiry date is only ever moved later; an earlier date on this
                // authorization never shortens the case's date.
                if (patientCase != null && (patientCase.AuthorizationExpirationDate < _findDateBoxExpiration.DateTimeValue))
                {
                    // For example, with the case expiring at the end of March and this box at the
                    // end of April, the case moves to April. A mid-March value leaves the case's
                    // date unchanged.
                    patientCase.AuthorizationExpirationDate = (NeoDate)_findDateBoxExpiration.DateTimeValue;
                }
            }
            // The base result is returned as it is. A failed base save still leaves the values
            // above copied onto the entities.
            return base.SaveData(bBypassRequiredCheck);
        }

        //Account Period Spread Specific Methods

        private void loadAccountPeriodSpread(IEntityObjectList<AccountPeriod> accountPeriodList, Guid selectedGuid)
        {
            // Layout is suspended while the rows are rewritten, so the control redraws once.
            base.SuspendLayout();
            SheetView spread = _spreadSheetAccountPeriod;
            // Resizes the sheet to the list. Cells of rows that already existed are overwritten
            // below.
            spread.RowCount = accountPeriodList.Count;

            // With no periods, the click handler still runs for row 0. Its row-count check then
            // skips it, so no period is assigned.
            if (spread.RowCount == 0)
            {
                // The view exists only to build the click arguments and is disposed right after.
                using (SpreadView view = new SpreadView(_spreadAccountPeriod))
                {
                    _spreadAccountPeriod_CellClick(this, new CellClickEventArgs(view, 0, 0, 0, 0, MouseButtons.Left, false, false));
                }
                return;
            }
            // Clears earlier selections so that only one row is highlighted after the reload.
            spread.RemoveSelection(0, 0, spread.RowCount, 1);
            // Row 0 is used when selectedGuid is not in the list. The latest period is then
            // selected and written back to the authorization by the click below.
            int placeHolder = 0;
            // Each row gets the hidden Guid and two display dates. The row whose Guid matches
            // becomes the active row.
            for (int i = 0; i < spread.RowCount; i++)
            {
                AccountPeriod accountPeriod = accountPeriodList[i];

                if (selectedGuid == accountPeriod.AccountPeriodUid)
                {
                    placeHolder = i;
                    spread.ActiveRowIndex = i;
                }

                // Stored as a Guid object, so the click handler can cast it straight back.
                spread.Cells[i, ACCOUNT_PERIOD_UID_COLUMN].Value = accountPeriod.AccountPeriodUid;

                if (accountPeriod.IsDBNullValue("EffectiveDate"))
                {
                    // A null effective date is shown as "Past" and a null expiration as "None".
                    // The click handler relies on the literal "None".
                    spread.Cells[i, ACCOUNT_PERIOD_EFFECTIVE_DATE_COLUMN].Value = "Past";
                }
                else
                {
                    // Dates use the culture's short date pattern.
                    spread.Cells[i, ACCOUNT_PERIOD_EFFECTIVE_DATE_COLUMN].Value = accountPeriod.EffectiveDate.ToString("d");
                }

                if (accountPeriod.IsDBNullValue(nameof(AccountPeriod.ExpirationDate)))
                {
                    spread.Cells[i, ACCOUNT_PERIOD_EXPIRATION_DATE_COLUMN].Value = "None";
                }
                else
                {
                    spread.Cells[i, ACCOUNT_PERIOD_EXPIRATION_DATE_COLUMN].Value = accountPeriod.ExpirationDate.ToString("d");
                }
            }

            // Selects column 0 of the chosen row. Because the sheet selects by row, the whole row
            // shows as selected.
            spread.AddSelection(placeHolder, 0, 1, 1);


            // A synthetic click pushes the selected row into caseAuthorization.AccountPeriodUid
            // and refreshes the insurance panels. A user click does the same.
            using (SpreadView Sender = new SpreadView(_spreadAccountPeriod))
            {
                _spreadAccountPeriod_CellClick(this, new CellClickEventArgs(Sender, placeHolder, 0, 0, 0, MouseButtons.Left, false, false));
            }
            base.ResumeLayout();
        }

        //case cannot be open if closed (note: caseclose also needs to be set with auth close)
        private bool IsSelectedCaseClosed()
        {
            // The query runs on the control's own data context and uses the Guid currently
            // selected in the case lookup.
            PatientCaseFactory pcf = new PatientCaseFactory(this.DataObject.Context);
            if (pcf != null)
            {
                // A case counts as closed when its EndDate column is not null.
                PatientCase pc = pcf.FindFirst("PatientCaseUid={0}", _findPatientCase.SelectedGuid);
                if (pc != null && !pc.IsDBNullValue(nameof(PatientCase.EndDate)))
                {
                    return true;
                }
            }
            // A Guid that matches no case also counts as open.
            return false;
        }


        /// <summary>
        /// Fills the three insurance panels from the given period. A null period leaves every panel
        /// and link as it was.
        /// </summary>
        public void UpdateInsurance(AccountPeriod currentAccountPeriod)
        {
            if (currentAccountPeriod != null)
            {
                // DisplayOrder 1, 2 and 3 map to primary, secondary and tertiary. A panel counts
                // as filled only when the plan and its InsurancePlan are present.
                AccountInsurance primaryAccountInsurance = currentAccountPeriod.AccountInsuranceAccountPeriod.FindFirst("DisplayOrder = {0}", 1);
                if (primaryAccountInsurance != null && primaryAccountInsurance.PersonInsurancePlan != null && primaryAccountInsurance.PersonInsurancePlan.InsurancePlan != null)
                {
                    _gbPrimaryIns.Visible = true;
                    // The text joins the carrier's corporation name and the plan name with a
                    // slash. Only the plan chain is null-checked, so InsuranceCarrier and its
                    // Corporation must be loaded.
                    _prmLinkLabelPrimaryInsurance.Text = primaryAccountInsurance.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.Corporation.Name + "/" + primaryAccountInsurance.PersonInsurancePlan.InsurancePlan.Name;
                    // Tag keeps the AccountInsurance for the link-click handler.
                    _prmLinkLabelPrimaryInsurance.Tag = primaryAccountInsurance;
                    _prmLinkLabelPrimaryInsurance.Enabled = true;
                }
                else
                {
                    // Unlike the secondary and tertiary panels, the primary panel is not hidden
                    // when no insurance exists; only its link is disabled.
                    _prmLinkLabelPrimaryInsurance.Text = "N/A";
                    _prmLinkLabelPrimaryInsurance.Enabled = false;
                }

                AccountInsurance secondaryAccountInsurance = currentAccountPeriod.AccountInsuranceAccountPeriod.FindFirst("DisplayOrder = {0}", 2);
                if (secondaryAccountInsurance != null && secondaryAccountInsurance.PersonInsurancePlan != null && secondaryAccountInsurance.PersonInsurancePlan.InsurancePlan != null)
                {
                    // A panel hidden for an earlier period reappears when the newly clicked period
                    // has a plan at this position.
                    _gbSecondaryIns.Visible = true;
                    _prmLinkLabelSecondaryInsurance.Text = secondaryAccountInsurance.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.Corporation.Name + "/" + secondaryAccountInsurance.PersonInsurancePlan.InsurancePlan.Name;
                    _prmLinkLabelSecondaryInsurance.Tag = secondaryAccountInsurance;
                    _prmLinkLabelSecondaryInsurance.Enabled = true;
                }
                else
                {
                    // Hiding the panel keeps its radio choice and code. Only its visibility and
                    // its link change.
                    _gbSecondaryIns.Visible = false;
                    _prmLinkLabelSecondaryInsurance.Text = "N/A";
                    _prmLinkLabelSecondaryInsurance.Enabled = false;
                }

                AccountInsurance tertiaryAccountInsurance = currentAccountPeriod.AccountInsuranceAccountPeriod.FindFirst("DisplayOrder = {0}", 3);
                if (tertiaryAccountInsurance != null && tertiaryAccountInsurance.PersonInsurancePlan != null && tertiaryAccountInsurance.PersonInsurancePlan.InsurancePlan != null)
                {
                    _gbTertiaryIns.Visible = true;
                    _prmLinkLabelTertiaryInsurance.Text = tertiaryAccountInsurance.PersonInsurancePlan.InsurancePlan.InsuranceCarrier.Corporation.Name + "/" + tertiaryAccountInsurance.PersonInsurancePlan.InsurancePlan.Name;
                    _prmLinkLabelTertiaryInsurance.Tag = tertiaryAccountInsurance;
                    _prmLinkLabelTertiaryInsurance.Enabled = true;
                }
                else
                {
                    // Same hiding rule as the secondary panel. The tertiary panel shown by
                    // InitData disappears here when the period has no tertiary plan.
                    _gbTertiaryIns.Visible = false;
                    _prmLinkLabelTertiaryInsurance.Text = "N/A";
                    _prmLinkLabelTertiaryInsurance.Enabled = false;
                }
            }
        }
        //this gets the account account account period information when the form initial loads 
        //it will work to set the specialized spread with the correct selection based on the case authorization's account period
        //note: when case authorization's account period is not set it will check the patient case's account 
        //otherwise it will check the visit's account
        //then it needs to check for the account period on the account object
        //if there is not one found for the account, it will not be setup properly. however, i do not believe this to be an
        //issue as all account objects are initially saved with an account period object if vobs is active. this way a new one 
        //does not need to created.
        private void SetupAccountSpread()
        {
            // The account is resolved in order. First the authorization's own period, then the
            // selected patient case's account, then the visit's account. Last comes the first
            // account found for the patient.
            if (caseAuthorization.AccountPeriodUid != Guid.Empty)
            {
                selectedAccountPeriodGuid = caseAuthorization.AccountPeriodUid;
                //account should not be null as account periods are always tied to accounts
                _account = caseAuthorization.AccountPeriod.Account;
            }
            else
            {
                // Clearing the period here forces the open-period lookup below for the chosen
                // account.
                if (_findPatientCase.SelectedGuid != Guid.Empty)
                {
                    PatientCaseFactory pcf = new PatientCaseFactory(this.DataObject.Context);
                    PatientCase pc = pcf.FindFirst("PatientCaseUid = {0}", _findPatientCase.SelectedGuid);
                    selectedAccountPeriodGuid = Guid.Empty;
                    // Without an account on the case, _account keeps any value set by an earlier
                    // call.
                    if (pc != null && pc.Account != null)
                    {
                        _account = pc.Account;
                    }
                }

                // The fallbacks run only when neither an earlier call nor the selected case
                // supplied an account.
                if (_account == null)
                {
                    // A visit exists only when the control was opened from a message.
                    if (_visit != null && _visit.Account != null)
                    {
                        _account = _visit.Account;
                    }
                    else
                    {
                        // Last fallback: the first account whose PersonUid is the patient's. With
                        // several accounts, the one picked depends on FindFirst.
                        AccountFactory af = new AccountFactory(this.DataObject.Context);
                        _account = af.FindFirst("PersonUid = {0}", _patientUid);
                    }
                }
            }

            if (_account != null && selectedAccountPeriodGuid == Guid.Empty)
            {
                // A period with a null ExpirationDate is the open, current one. It is preselected
                // only when the authorization has no period yet.
                AccountPeriod vobs = _account.AccountPeriodAccount.FindFirst("AccountUid = {0} and ExpirationDate = {1}", _account.AccountUid, null);
                // When no open period exists, the Guid stays empty and the spread is not loaded.
                if (vobs != null)
                {
                    selectedAccountPeriodGuid = vobs.AccountPeriodUid;
                }
            }

            // With no period Guid resolved, the spread is never loaded and no insurance panels are
            // filled.
            if (selectedAccountPeriodGuid != Guid.Empty)
            {
                // Rows are listed newest effective date first, so row 0 is the latest period.
                loadAccountPeriodSpread(_account.AccountPeriodAccount.GetSortedList("EffectiveDate", SortDirection.Descending), selectedAccountPeriodGuid);

            }
        }

        //event methods

        //opens patient insurances page with default to the insurance selected
        private void InvokeForm(AccountInsurance accountInsurance)
        {
            // The parent form is the owner for the access check.
            OpenPatientDemographics(base.ParentForm, _patientUid);
        }

        /// <summary>
        /// Returns without a message when the demographics access check fails. Otherwise it opens
        /// the patient demographics page for this patient on a separate thread.
        /// </summary>
        public static void OpenPatientDemographics(PrmForm owner, Guid patientUid)
        {
            /* Begin Security Check  */
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(owner, "demographics"))
                return;
            /* End Security Check  */         

            PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.PrmFormBrowser", new Object[] {"http://local/Person/Demographics.html?Tab=2&PatientUid=" + patientUid.ToString(), "Patient Demographics", 3});
        }

        private void _prmLinkLabelPrimaryInsurance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // UpdateInsurance enables a link only while it stores an AccountInsurance in its Tag,
            // so clicks arrive only when a plan was found.
            InvokeForm((AccountInsurance)_prmLinkLabelPrimaryInsurance.Tag);
        }

        private void _prmLinkLabelSecondaryInsurance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InvokeForm((AccountInsurance)_prmLinkLabelSecondaryInsurance.Tag);
        }

        private void _prmLinkLabelTertiaryInsurance_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            InvokeForm((AccountInsurance)_prmLinkLabelTertiaryInsurance.Tag);
        }

        /// <summary>
        /// A closed case is rejected. The lookup is cleared and marked modified so that the cleared
        /// value counts as a change.
        /// </summary>
        private void _findPatientCase_SelectionChanged(object sender, EventArgs e)
        {
            if (this.IsSelectedCaseClosed() == true)
            {
                MessageBox.Show(this, "Cannot select a case that is closed!", "Closed Case", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _findPatientCase.Clear();
                _findPatientCase.Modified = true;
            }
        }

        /// <summary>
        /// Each provider handler acts only for the button being checked. Together they enable the
        /// lookup and make it required just for the specific-provider option.
        /// </summary>
        private void rbAllProviders_CheckChanged(object sender, EventArgs e)
        {
            if (_rbAllProviders.Checked == true)
            {
                // Both values become false, which disables the lookup and drops its required flag.
                _findProvider.Enabled = !_rbAllProviders.Checked;
                _findProvider.Required = !_rbAllProviders.Checked;
                return;
            }
        }

        private void rbSpecificProvider_CheckChanged(object sender, EventArgs e)
        {
            if (this._rbSpecificProvider.Checked == true)
            {
                _findProvider.Enabled = this._rbSpecificProvider.Checked;
                _findProvider.Required = this._rbSpecificProvider.Checked;
            }
        }

        /// <summary>
        /// Handles user clicks and the synthetic clicks sent by loadAccountPeriodSpread. Header
        /// clicks and rows at or beyond RowCount are ignored, which is how the call on an empty
        /// sheet does nothing.
        /// </summary>
        private void _spreadAccountPeriod_CellClick(object sender, CellClickEventArgs e)
        {
            if (!e.ColumnHeader)
            {
                SheetView spread = _spreadSheetAccountPeriod;
                if (spread.RowCount > e.Row)
                {
                    // Column 0 is hidden and always holds the period Guid written by
                    // loadAccountPeriodSpread. The authorization is updated immediately, not only
                    // on save.
                    selectedAccountPeriodGuid = (Guid)spread.Cells[e.Row, ACCOUNT_PERIOD_UID_COLUMN].Value;
                    caseAuthorization.AccountPeriodUid = selectedAccountPeriodGuid;
                    string effectiveDate = spread.Cells[e.Row, ACCOUNT_PERIOD_EFFECTIVE_DATE_COLUMN].Value.ToString();
                    string expirationDate = spread.Cells[e.Row, ACCOUNT_PERIOD_EXPIRATION_DATE_COLUMN].Value.ToString();
                    if (expirationDate == "None")
                        expirationDate = "Future";
                    // Reads the period through the authorization's relation, so it depends on the
                    // Guid assigned just above.
                    UpdateInsurance(this.caseAuthorization.AccountPeriod);
                }
            }
        }

        /// <summary>
        /// Leaving the approval option clears the typed code. A code is kept and required only
        /// while approval is selected.
        /// </summary>
        private void _rbSecondaryApproval_CheckedChanged(object sender, EventArgs e)
        {
            if (this._rbSecondaryApproval.Checked == true)
            {
                this._textSecondaryApprovalNumber.Enabled = true;
                this._textSecondaryApprovalNumber.Required = true;
            }
            else
            {
                this._textSecondaryApprovalNumber.Enabled = false;
                this._textSecondaryApprovalNumber.Text = "";
                _textSecondaryApprovalNumber.Required = false;
            }
        }

        /// <summary>
        /// Same rule as the secondary handler, applied to the primary code.
        /// </summary>
        private void _rbPrimaryApproval_CheckedChanged(object sender, EventArgs e)
        {
            if (this._rbPrimaryApproval.Checked == true)
            {
                this._textPrimaryApprovalNumber.Enabled = true;
                this._textPrimaryApprovalNumber.Required = true;
            }
            else
            {
                this._textPrimaryApprovalNumber.Enabled = false;
                this._textPrimaryApprovalNumber.Text = "";
                _textPrimaryApprovalNumber.Required = false;
            }
        }

        /// <summary>
        /// Same rule as the secondary handler, applied to the tertiary code.
        /// </summary>
        private void _rbTertiaryApproval_CheckedChanged(object sender, EventArgs e)
        {
            if (this._rbTertiaryApproval.Checked == true)
            {
                this._textTertiaryApprovalNumber.Enabled = true;
                this._textTertiaryApprovalNumber.Required = true;
            }
            else
            {
                this._textTertiaryApprovalNumber.Enabled = false;
                this._textTertiaryApprovalNumber.Text = "";
                _textTertiaryApprovalNumber.Required = false;
            }
        }

        /// <summary>
        /// Any change in the service-code grid marks the control modified and enables the form's
        /// accept button. That button is expected to be a PrmButton.
        /// </summary>
        private void OnChildModifiedChanged(object sender, EventArgs e)
        {
            this.Modified = true;
            ((PrmButton)this.FindForm().AcceptButton).Enabled = true;
        }

        /// <summary>
        /// Runs whenever the control is shown or hidden. InitData runs again, rebinding the grid
        /// and reselecting the account period.
        /// </summary>
        private void ControlCaseAuthorizationApproval_VisibleChanged(object sender, EventArgs e)
        {

            if (caseAuthorization != null)
            {
                // Bound controls are reloaded only when the data context holds unsaved changes.
                bool grr = DataObject.Context.HasChanges;
                if (grr)
                {
                    // InitData reruns SetupAccountSpread, whose synthetic click writes the period
                    // Guid to the authorization again.
                    InitData();
                    if (_bOriginatedFromMessage)
                    {
                        // Reloads the lookup from the authorization's current PatientCaseUid, so
                        // it shows the case bound there.
                        this._findPatientCase.LoadData(caseAuthorization.PatientCaseUid);
                    }
                    // The primary code stays required while primary approval is checked, after the
                    // reload.
                    if (_rbPrimaryApproval.Checked)
                    {
                        // InitData leaves the code boxes alone, so the primary code is marked
                        // required again here while primary approval is checked.
                        _textPrimaryApprovalNumber.Required = true;
                    }
                }
            }
        }

        /// <summary>
        /// Adjusts the case total by the change since the last value, not by the whole value. For
        /// example, with numVisits at 5 and the control moved to 8, PatientCase.InitialVisitNum
        /// rises by 3 and numVisits becomes 8. Nothing changes when the expiry date is set and
        /// already past.
        /// </summary>
        private void _numericNumberVisits_ValueChanged(object sender, EventArgs e)
        {
            // An empty expiry date, or one of today or later, lets the change through. With an
            // expiry of yesterday, totals and baseline stay as they were, so a later pass with a
            // valid date adds the whole accumulated difference.
            if (!_findDateBoxExpiration.DateTimeValueNull.HasValue || _findDateBoxExpiration.Date >= DateTime.Today.Date)
            {
                Int16 newVal, oldVal;
                // Any difference between the baseline and the control value is applied to the case
                // total.
                if (numVisits != _numericNumberVisits.Value)
                {
                    // Decimal.ToInt16 throws an OverflowException for values outside the Int16
                    // range.
                    newVal = Decimal.ToInt16(_numericNumberVisits.Value);
                    // Negative when the count drops: going from 8 to 5 gives -3 and lowers the
                    // case total by three.
                    newVal -= numVisits;
                    if (patientCase != null)
                    {
                        // The cast back to Int16 is needed because adding two shorts gives an int.
                        patientCase.InitialVisitNum = (Int16)(patientCase.InitialVisitNum + newVal);
                    }
                }
                else if(numVisits == _numericNumberVisits.Value && numVisits == 1 && caseAuthorization.RowState == DataRowState.Added)
                {
                    // For a new authorization whose count of 1 matches the baseline, there is no
                    // difference to add, so one visit is added to the case directly.
                    if(patientCase != null)
                    {
                        oldVal = patientCase.InitialVisitNum;
                        patientCase.InitialVisitNum = (Int16)(oldVal + 1);
                    }
                }
                // The baseline must be updated on every pass, or the next change would be counted
                // again against the old value.
                numVisits = Decimal.ToInt16(_numericNumberVisits.Value);

                if (patientCase != null)
                {
                    // Refreshed from the case after the change. For example, a total of 13 and 4
                    // available show 9 performed.
                    _labelIntialCaseVisitText.Text = (oldVal = patientCase.InitialVisitNum).ToString();
                    _labelRemainingCaseVisitText.Text = (oldVal = patientCase.RemainingVisitNum).ToString();
                    // Same derivation as in InitData, so the three labels stay consistent after
                    // each edit.
                    int performed = patientCase.InitialVisitNum - patientCase.RemainingVisitNum;
                    _labelPerformedCaseVisitText.Text = performed.ToString();
                }
            }
        }

        /// <summary>
        /// Each change to the primary code overwrites PatientCase.AuthorizationCode, even with an
        /// empty string.
        /// </summary>
        private void _textPrimaryApprovalNumber_TextBoxChanged(object sender, EventArgs e)
        {
            // The case authorization code follows the primary code whenever one is present.
            if (patientCase != null && this._textPrimaryApprovalNumber.Text != null)
            {
                patientCase.AuthorizationCode = this._textPrimaryApprovalNumber.Text;
            }
        }

        private void _textSecondaryApprovalNumber_TextBoxChanged(object sender, EventArgs e)
        {
            // The secondary code is copied only while the primary text is null. An empty string
            // still counts as present.
            if (patientCase != null && this._textSecondaryApprovalNumber.Text != null && _textPrimaryApprovalNumber.Text == null)
            {
                patientCase.AuthorizationCode = this._textSecondaryApprovalNumber.Text;
            }
        }

        private void _textTertiaryApprovalNumber_TextBoxChanged(object sender, EventArgs e)
        {
            // The tertiary code is copied only while both the primary and secondary texts are
            // null.
            if (patientCase != null && this._textTertiaryApprovalNumber.Text != null && _textSecondaryApprovalNumber.Text == null && _textPrimaryApprovalNumber.Text == null)
            {
                patientCase.AuthorizationCode = this._textTertiaryApprovalNumber.Text;
            }
        }

        /// <summary>
        /// Wired to the note's Load event and does nothing.
        /// </summary>
        private void prmNote1_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disposes the designer container and then the base control. When disposing is false, only
        /// the base call runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Container passed to the group boxes and link labels that InitializeComponent builds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer layout: creates and places the child controls, binds each to its column through
        /// ColumnName, and wires the handlers above. Radio buttons in one insurance panel share a
        /// column and store ColumnValue 0 for the number, 1 for not required, 2 for denied and 3
        /// for not applicable. Not Applicable and All Providers start checked, and the period sheet
        /// starts with no rows and no active cell.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.DefaultFocusIndicatorRenderer defaultFocusIndicatorRenderer1 = new FarPoint.Win.Spread.DefaultFocusIndicatorRenderer();
            FarPoint.Win.Spread.DefaultScrollBarRenderer defaultScrollBarRenderer1 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            FarPoint.Win.Spread.DefaultScrollBarRenderer defaultScrollBarRenderer2 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            this.prmNote1 = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
            this._prmGroupBoxCodes = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._prmUserControlSpread1 = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this._findPatientCase = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._prmLabelPatientCase = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._prmGroupBoxAuthorization = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._prmGroupBoxCaseInfo = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._labelPerformedCaseVisitText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPerformedCaseVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelRemainingCaseVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelRemainingCaseVisitText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelInitialCaseVisit = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelIntialCaseVisitText = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._gbTertiaryIns = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._prmLinkLabelTertiaryInsurance = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this._rbTertiaryNotApplicable = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._rbTertiaryDenied = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._rbTertiaryApproval = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._rbTertiaryNotRequired = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._textTertiaryApprovalNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._prmLabelTertiaryAuthorizationCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._gbSecondaryIns = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._prmLinkLabelSecondaryInsurance = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this._rbSecondaryNotApplicable = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._rbSecondaryDenied = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._rbSecondaryApproval = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._rbSecondaryNotRequired = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._textSecondaryApprovalNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._prmLabelSecondaryAuthorizationCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._gbPrimaryIns = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._prmLinkLabelPrimaryInsurance = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this._rbPrimaryNotApplicable = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._rbPrimaryDenied = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._rbPrimaryApproval = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._rbPrimaryNotRequired = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._textPrimaryApprovalNumber = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._prmLabelPrimaryAuthorizationCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._prmGroupBoxVisitInfo = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._findDateBoxExpiration = new cyviRix.Prm.Client.UI.BaseControls.FindDateBox();
            this._labelNumberVisits = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelTerminationDate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._numericNumberVisits = new cyviRix.Prm.Client.UI.BaseControls.PrmNumericUpDown();
            this._prmGroupBoxAccountPeriods = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._spreadAccountPeriod = new cyviRix.Prm.Client.UI.BaseControls.PrmSpread();
            this._spreadSheetAccountPeriod = new FarPoint.Win.Spread.SheetView();
            this._gbProviders = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._rbSpecificProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._rbAllProviders = new cyviRix.Prm.Client.UI.BaseControls.PrmRadioButton();
            this._findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelCaseAuthorizationName = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textCaseName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            ((System.ComponentModel.ISupportInitialize)(this.prmNote1)).BeginInit();
            this._prmGroupBoxCodes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findPatientCase)).BeginInit();
            this._prmGroupBoxAuthorization.SuspendLayout();
            this._prmGroupBoxCaseInfo.SuspendLayout();
            this._gbTertiaryIns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textTertiaryApprovalNumber)).BeginInit();
            this._gbSecondaryIns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textSecondaryApprovalNumber)).BeginInit();
            this._gbPrimaryIns.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textPrimaryApprovalNumber)).BeginInit();
            this._prmGroupBoxVisitInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericNumberVisits)).BeginInit();
            this._prmGroupBoxAccountPeriods.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._spreadAccountPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheetAccountPeriod)).BeginInit();
            this._gbProviders.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textCaseName)).BeginInit();
            this.SuspendLayout();
            // 
            // prmNote1
            // 
            this.prmNote1.AcceptsReturn = true;
            this.prmNote1.AllowHorizontalScroll = false;
            this.prmNote1.AllowModifiedEvent = true;
            this.prmNote1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prmNote1.BackColor = System.Drawing.Color.White;
            this.prmNote1.ColumnName = "Notes";
            this.prmNote1.ControlContextKey = "Notes";
            this.prmNote1.FindTableName = "ListGeneralNote";
            this.prmNote1.Label = "Remarks";
            this.prmNote1.Location = new System.Drawing.Point(11, 526);
            this.prmNote1.LoginName = null;
            this.prmNote1.Modified = false;
            this.prmNote1.Name = "prmNote1";
            this.prmNote1.NoteMaxLength = 32767;
            this.prmNote1.Rtf = "";
            this.prmNote1.Size = new System.Drawing.Size(963, 84);
            this.prmNote1.TabIndex = 79;
            this.prmNote1.UseExpandButton = false;
            this.prmNote1.Load += new System.EventHandler(this.prmNote1_Load);
            // 
            // _prmGroupBoxCodes
            // 
            this._prmGroupBoxCodes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._prmGroupBoxCodes.Controls.Add(this._prmUserControlSpread1);
            this._prmGroupBoxCodes.Location = new System.Drawing.Point(9, 304);
            this._prmGroupBoxCodes.Name = "_prmGroupBoxCodes";
            this._prmGroupBoxCodes.Size = new System.Drawing.Size(968, 160);
            this._prmGroupBoxCodes.TabIndex = 81;
            this._prmGroupBoxCodes.TabStop = false;
            this._prmGroupBoxCodes.Text = "Service Codes/Code Sets";
            // 
            // _prmUserControlSpread1
            // 
            this._prmUserControlSpread1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._prmUserControlSpread1.AutoScroll = true;
            this._prmUserControlSpread1.BackColor = System.Drawing.Color.White;
            this._prmUserControlSpread1.EnableDelete = true;
            this._prmUserControlSpread1.EnableNew = true;
            this._prmUserControlSpread1.EntityObjectType = typeof(cyviRix.Prm.BusinessObject.RelCaseAuthorizationCodeSet);
            this._prmUserControlSpread1.IncludeHeader = true;
            this._prmUserControlSpread1.Location = new System.Drawing.Point(6, 23);
            this._prmUserControlSpread1.Name = "_prmUserControlSpread1";
            this._prmUserControlSpread1.Size = new System.Drawing.Size(951, 124);
            this._prmUserControlSpread1.TabIndex = 73;
            this._prmUserControlSpread1.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.ControlAuthorizationProcedureDiagno" +
                "sisMap";
            this._prmUserControlSpread1.UserControlType = typeof(cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.ControlAuthorizationProcedureDiagnosisMap);
            this._prmUserControlSpread1.VaryRowBackgroundColorEvenRows = System.Drawing.SystemColors.InactiveCaption;
            this._prmUserControlSpread1.VaryRowBackgroundColorOddRows = System.Drawing.SystemColors.Control;
            this._prmUserControlSpread1.ModifiedChanged += new System.EventHandler(this.OnChildModifiedChanged);
            // 
            // _findPatientCase
            // 
            this._findPatientCase.BackColor = System.Drawing.Color.White;
            this._findPatientCase.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findPatientCase.ColumnName = "PatientCaseUid";
            this._findPatientCase.ControlContextKey = "PatientCaseUid";
            this._findPatientCase.DisplayOrderColumn = null;
            this._findPatientCase.FindTableName = "PatientCase";
            this._findPatientCase.Label = this._prmLabelPatientCase;
            this._findPatientCase.Location = new System.Drawing.Point(111, 10);
            this._findPatientCase.Margin = new System.Windows.Forms.Padding(2);
            this._findPatientCase.Name = "_findPatientCase";
            this._findPatientCase.NameColumnName = "PatientCase.Name";
            this._findPatientCase.SaveWhenModified = true;
            this._findPatientCase.Size = new System.Drawing.Size(164, 22);
            this._findPatientCase.TabIndex = 2;
            this._findPatientCase.ToolTipText = "";
            this._findPatientCase.SelectionChanged += new System.EventHandler(this._findPatientCase_SelectionChanged);
            // 
            // _prmLabelPatientCase
            // 
            this._prmLabelPatientCase.AutoSize = true;
            this._prmLabelPatientCase.Location = new System.Drawing.Point(11, 14);
            this._prmLabelPatientCase.Name = "_prmLabelPatientCase";
            this._prmLabelPatientCase.Size = new System.Drawing.Size(67, 13);
            this._prmLabelPatientCase.TabIndex = 83;
            this._prmLabelPatientCase.Text = "Patient Case";
            this._prmLabelPatientCase.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _prmGroupBoxAuthorization
            // 
            this._prmGroupBoxAuthorization.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._prmGroupBoxAuthorization.Controls.Add(this._prmGroupBoxCaseInfo);
            this._prmGroupBoxAuthorization.Controls.Add(this._gbTertiaryIns);
            this._prmGroupBoxAuthorization.Controls.Add(this._gbSecondaryIns);
            this._prmGroupBoxAuthorization.Controls.Add(this._gbPrimaryIns);
            this._prmGroupBoxAuthorization.Controls.Add(this._prmGroupBoxVisitInfo);
            this._prmGroupBoxAuthorization.Controls.Add(this._prmGroupBoxAccountPeriods);
            this._prmGroupBoxAuthorization.Location = new System.Drawing.Point(9, 36);
            this._prmGroupBoxAuthorization.Name = "_prmGroupBoxAuthorization";
            this._prmGroupBoxAuthorization.Size = new System.Drawing.Size(968, 261);
            this._prmGroupBoxAuthorization.TabIndex = 82;
            this._prmGroupBoxAuthorization.TabStop = false;
            this._prmGroupBoxAuthorization.Text = "Visit Authorization";
            // 
            // _prmGroupBoxCaseInfo
            // 
            this._prmGroupBoxCaseInfo.Controls.Add(this._labelPerformedCaseVisitText);
            this._prmGroupBoxCaseInfo.Controls.Add(this._labelPerformedCaseVisit);
            this._prmGroupBoxCaseInfo.Controls.Add(this._labelRemainingCaseVisit);
            this._prmGroupBoxCaseInfo.Controls.Add(this._labelRemainingCaseVisitText);
            this._prmGroupBoxCaseInfo.Controls.Add(this._labelInitialCaseVisit);
            this._prmGroupBoxCaseInfo.Controls.Add(this._labelIntialCaseVisitText);
            this._prmGroupBoxCaseInfo.Location = new System.Drawing.Point(300, 15);
            this._prmGroupBoxCaseInfo.Name = "_prmGroupBoxCaseInfo";
            this._prmGroupBoxCaseInfo.Size = new System.Drawing.Size(389, 38);
            this._prmGroupBoxCaseInfo.TabIndex = 93;
            this._prmGroupBoxCaseInfo.TabStop = false;
            this._prmGroupBoxCaseInfo.Text = "Case Visit Authorizations";
            // 
            // _labelPerformedCaseVisitText
            // 
            this._labelPerformedCaseVisitText.AutoSize = true;
            this._labelPerformedCaseVisitText.Location = new System.Drawing.Point(212, 16);
            this._labelPerformedCaseVisitText.Name = "_labelPerformedCaseVisitText";
            this._labelPerformedCaseVisitText.Size = new System.Drawing.Size(0, 13);
            this._labelPerformedCaseVisitText.TabIndex = 94;
            this._labelPerformedCaseVisitText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPerformedCaseVisit
            // 
            this._labelPerformedCaseVisit.AutoSize = true;
            this._labelPerformedCaseVisit.Location = new System.Drawing.Point(134, 16);
            this._labelPerformedCaseVisit.Name = "_labelPerformedCaseVisit";
            this._labelPerformedCaseVisit.Size = new System.Drawing.Size(58, 13);
            this._labelPerformedCaseVisit.TabIndex = 93;
            this._labelPerformedCaseVisit.Text = "Performed:";
            this._labelPerformedCaseVisit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelRemainingCaseVisit
            // 
            this._labelRemainingCaseVisit.AutoSize = true;
            this._labelRemainingCaseVisit.Location = new System.Drawing.Point(9, 16);
            this._labelRemainingCaseVisit.Name = "_labelRemainingCaseVisit";
            this._labelRemainingCaseVisit.Size = new System.Drawing.Size(53, 13);
            this._labelRemainingCaseVisit.TabIndex = 91;
            this._labelRemainingCaseVisit.Text = "Available:";
            this._labelRemainingCaseVisit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelRemainingCaseVisitText
            // 
            this._labelRemainingCaseVisitText.AutoSize = true;
            this._labelRemainingCaseVisitText.Location = new System.Drawing.Point(83, 16);
            this._labelRemainingCaseVisitText.Name = "_labelRemainingCaseVisitText";
            this._labelRemainingCaseVisitText.Size = new System.Drawing.Size(0, 13);
            this._labelRemainingCaseVisitText.TabIndex = 92;
            this._labelRemainingCaseVisitText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelInitialCaseVisit
            // 
            this._labelInitialCaseVisit.AutoSize = true;
            this._labelInitialCaseVisit.Location = new System.Drawing.Point(270, 16);
            this._labelInitialCaseVisit.Name = "_labelInitialCaseVisit";
            this._labelInitialCaseVisit.Size = new System.Drawing.Size(34, 13);
            this._labelInitialCaseVisit.TabIndex = 89;
            this._labelInitialCaseVisit.Text = "Total:";
            this._labelInitialCaseVisit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelIntialCaseVisitText
            // 
            this._labelIntialCaseVisitText.AutoSize = true;
            this._labelIntialCaseVisitText.Location = new System.Drawing.Point(314, 16);
            this._labelIntialCaseVisitText.Name = "_labelIntialCaseVisitText";
            this._labelIntialCaseVisitText.Size = new System.Drawing.Size(0, 13);
            this._labelIntialCaseVisitText.TabIndex = 90;
            this._labelIntialCaseVisitText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _gbTertiaryIns
            // 
            this._gbTertiaryIns.Controls.Add(this._prmLinkLabelTertiaryInsurance);
            this._gbTertiaryIns.Controls.Add(this._rbTertiaryNotApplicable);
            this._gbTertiaryIns.Controls.Add(this._rbTertiaryDenied);
            this._gbTertiaryIns.Controls.Add(this._rbTertiaryApproval);
            this._gbTertiaryIns.Controls.Add(this._rbTertiaryNotRequired);
            this._gbTertiaryIns.Controls.Add(this._textTertiaryApprovalNumber);
            this._gbTertiaryIns.Controls.Add(this._prmLabelTertiaryAuthorizationCode);
            this._gbTertiaryIns.Location = new System.Drawing.Point(648, 124);
            this._gbTertiaryIns.Name = "_gbTertiaryIns";
            this._gbTertiaryIns.Size = new System.Drawing.Size(310, 131);
            this._gbTertiaryIns.TabIndex = 91;
            this._gbTertiaryIns.TabStop = false;
            this._gbTertiaryIns.Text = "Tertiary Insurance";
            // 
            // _prmLinkLabelTertiaryInsurance
            // 
            this._prmLinkLabelTertiaryInsurance.AutoSize = true;
            this._prmLinkLabelTertiaryInsurance.Enabled = false;
            this._prmLinkLabelTertiaryInsurance.Location = new System.Drawing.Point(10, 15);
            this._prmLinkLabelTertiaryInsurance.Name = "_prmLinkLabelTertiaryInsurance";
            this._prmLinkLabelTertiaryInsurance.Size = new System.Drawing.Size(27, 13);
            this._prmLinkLabelTertiaryInsurance.TabIndex = 8;
            this._prmLinkLabelTertiaryInsurance.TabStop = true;
            this._prmLinkLabelTertiaryInsurance.Text = "N/A";
            this._prmLinkLabelTertiaryInsurance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._prmLinkLabelTertiaryInsurance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._prmLinkLabelTertiaryInsurance_LinkClicked);
            // 
            // _rbTertiaryNotApplicable
            // 
            this._rbTertiaryNotApplicable.Actions = null;
            this._rbTertiaryNotApplicable.AutoSize = true;
            this._rbTertiaryNotApplicable.AutoUseParentDataObject = false;
            this._rbTertiaryNotApplicable.Checked = true;
            this._rbTertiaryNotApplicable.ColumnName = "TertiaryInsuranceRBType";
            this._rbTertiaryNotApplicable.ColumnValue = "3";
            this._rbTertiaryNotApplicable.ControlContextKey = "TertiaryInsuranceRBType";
            this._rbTertiaryNotApplicable.Location = new System.Drawing.Point(10, 103);
            this._rbTertiaryNotApplicable.Name = "_rbTertiaryNotApplicable";
            this._rbTertiaryNotApplicable.Size = new System.Drawing.Size(100, 18);
            this._rbTertiaryNotApplicable.TabIndex = 3;
            this._rbTertiaryNotApplicable.TabStop = true;
            this._rbTertiaryNotApplicable.Text = "Not Applicable";
            this._rbTertiaryNotApplicable.UseVisualStyleBackColor = true;
            // 
            // _rbTertiaryDenied
            // 
            this._rbTertiaryDenied.Actions = null;
            this._rbTertiaryDenied.AutoSize = true;
            this._rbTertiaryDenied.AutoUseParentDataObject = false;
            this._rbTertiaryDenied.ColumnName = "TertiaryInsuranceRBType";
            this._rbTertiaryDenied.ColumnValue = "2";
            this._rbTertiaryDenied.ControlContextKey = "TertiaryInsuranceRBType";
            this._rbTertiaryDenied.Location = new System.Drawing.Point(10, 80);
            this._rbTertiaryDenied.Name = "_rbTertiaryDenied";
            this._rbTertiaryDenied.Size = new System.Drawing.Size(129, 18);
            this._rbTertiaryDenied.TabIndex = 2;
            this._rbTertiaryDenied.Text = "Authorization Denied";
            this._rbTertiaryDenied.UseVisualStyleBackColor = true;
            // 
            // _rbTertiaryApproval
            // 
            this._rbTertiaryApproval.Actions = null;
            this._rbTertiaryApproval.AutoSize = true;
            this._rbTertiaryApproval.AutoUseParentDataObject = false;
            this._rbTertiaryApproval.ColumnName = "TertiaryInsuranceRBType";
            this._rbTertiaryApproval.ColumnValue = "0";
            this._rbTertiaryApproval.ControlContextKey = "TertiaryInsuranceRBType";
            this._rbTertiaryApproval.Location = new System.Drawing.Point(10, 34);
            this._rbTertiaryApproval.Name = "_rbTertiaryApproval";
            this._rbTertiaryApproval.Size = new System.Drawing.Size(132, 18);
            this._rbTertiaryApproval.TabIndex = 0;
            this._rbTertiaryApproval.Text = "Authorization Number";
            this._rbTertiaryApproval.UseVisualStyleBackColor = true;
            this._rbTertiaryApproval.CheckedChanged += new System.EventHandler(this._rbTertiaryApproval_CheckedChanged);
            // 
            // _rbTertiaryNotRequired
            // 
            this._rbTertiaryNotRequired.Actions = null;
            this._rbTertiaryNotRequired.AutoSize = true;
            this._rbTertiaryNotRequired.AutoUseParentDataObject = false;
            this._rbTertiaryNotRequired.ColumnName = "TertiaryInsuranceRBType";
            this._rbTertiaryNotRequired.ColumnValue = "1";
            this._rbTertiaryNotRequired.ControlContextKey = "TertiaryInsuranceRBType";
            this._rbTertiaryNotRequired.Location = new System.Drawing.Point(10, 57);
            this._rbTertiaryNotRequired.Name = "_rbTertiaryNotRequired";
            this._rbTertiaryNotRequired.Size = new System.Drawing.Size(155, 18);
            this._rbTertiaryNotRequired.TabIndex = 1;
            this._rbTertiaryNotRequired.Text = "No Authorization Required";
            this._rbTertiaryNotRequired.UseVisualStyleBackColor = true;
            // 
            // _textTertiaryApprovalNumber
            // 
            this._textTertiaryApprovalNumber.ColumnName = "TertiaryAuthorizationCode";
            this._textTertiaryApprovalNumber.ControlContextKey = "TertiaryAuthorizationCode";
            this._textTertiaryApprovalNumber.Enabled = false;
            this._textTertiaryApprovalNumber.Label = this._prmLabelTertiaryAuthorizationCode;
            this._textTertiaryApprovalNumber.Location = new System.Drawing.Point(181, 33);
            this._textTertiaryApprovalNumber.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textTertiaryApprovalNumber.Name = "_textTertiaryApprovalNumber";
            this._textTertiaryApprovalNumber.Padding = new System.Windows.Forms.Padding(4);
            this._textTertiaryApprovalNumber.Size = new System.Drawing.Size(123, 22);
            this._textTertiaryApprovalNumber.TabIndex = 4;
            this._textTertiaryApprovalNumber.TextBoxChanged += new System.EventHandler(this._textTertiaryApprovalNumber_TextBoxChanged);
            // 
            // _prmLabelTertiaryAuthorizationCode
            // 
            this._prmLabelTertiaryAuthorizationCode.AutoSize = true;
            this._prmLabelTertiaryAuthorizationCode.Location = new System.Drawing.Point(124, 36);
            this._prmLabelTertiaryAuthorizationCode.Name = "_prmLabelTertiaryAuthorizationCode";
            this._prmLabelTertiaryAuthorizationCode.Size = new System.Drawing.Size(134, 13);
            this._prmLabelTertiaryAuthorizationCode.TabIndex = 7;
            this._prmLabelTertiaryAuthorizationCode.Text = "Tertiary Authorization Code";
            this._prmLabelTertiaryAuthorizationCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._prmLabelTertiaryAuthorizationCode.Visible = false;
            // 
            // _gbSecondaryIns
            // 
            this._gbSecondaryIns.Controls.Add(this._prmLinkLabelSecondaryInsurance);
            this._gbSecondaryIns.Controls.Add(this._rbSecondaryNotApplicable);
            this._gbSecondaryIns.Controls.Add(this._rbSecondaryDenied);
            this._gbSecondaryIns.Controls.Add(this._rbSecondaryApproval);
            this._gbSecondaryIns.Controls.Add(this._rbSecondaryNotRequired);
            this._gbSecondaryIns.Controls.Add(this._textSecondaryApprovalNumber);
            this._gbSecondaryIns.Controls.Add(this._prmLabelSecondaryAuthorizationCode);
            this._gbSecondaryIns.Location = new System.Drawing.Point(330, 124);
            this._gbSecondaryIns.Name = "_gbSecondaryIns";
            this._gbSecondaryIns.Size = new System.Drawing.Size(310, 131);
            this._gbSecondaryIns.TabIndex = 90;
            this._gbSecondaryIns.TabStop = false;
            this._gbSecondaryIns.Text = "Secondary Insurance";
            // 
            // _prmLinkLabelSecondaryInsurance
            // 
            this._prmLinkLabelSecondaryInsurance.AutoSize = true;
            this._prmLinkLabelSecondaryInsurance.Enabled = false;
            this._prmLinkLabelSecondaryInsurance.Location = new System.Drawing.Point(10, 15);
            this._prmLinkLabelSecondaryInsurance.Name = "_prmLinkLabelSecondaryInsurance";
            this._prmLinkLabelSecondaryInsurance.Size = new System.Drawing.Size(27, 13);
            this._prmLinkLabelSecondaryInsurance.TabIndex = 7;
            this._prmLinkLabelSecondaryInsurance.TabStop = true;
            this._prmLinkLabelSecondaryInsurance.Text = "N/A";
            this._prmLinkLabelSecondaryInsurance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._prmLinkLabelSecondaryInsurance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._prmLinkLabelSecondaryInsurance_LinkClicked);
            // 
            // _rbSecondaryNotApplicable
            // 
            this._rbSecondaryNotApplicable.Actions = null;
            this._rbSecondaryNotApplicable.AutoSize = true;
            this._rbSecondaryNotApplicable.AutoUseParentDataObject = false;
            this._rbSecondaryNotApplicable.Checked = true;
            this._rbSecondaryNotApplicable.ColumnName = "SecondaryInsuranceRBType";
            this._rbSecondaryNotApplicable.ColumnValue = "3";
            this._rbSecondaryNotApplicable.ControlContextKey = "SecondaryInsuranceRBType";
            this._rbSecondaryNotApplicable.Location = new System.Drawing.Point(10, 103);
            this._rbSecondaryNotApplicable.Name = "_rbSecondaryNotApplicable";
            this._rbSecondaryNotApplicable.Size = new System.Drawing.Size(100, 18);
            this._rbSecondaryNotApplicable.TabIndex = 3;
            this._rbSecondaryNotApplicable.TabStop = true;
            this._rbSecondaryNotApplicable.Text = "Not Applicable";
            this._rbSecondaryNotApplicable.UseVisualStyleBackColor = true;
            // 
            // _rbSecondaryDenied
            // 
            this._rbSecondaryDenied.Actions = null;
            this._rbSecondaryDenied.AutoSize = true;
            this._rbSecondaryDenied.AutoUseParentDataObject = false;
            this._rbSecondaryDenied.ColumnName = "SecondaryInsuranceRBType";
            this._rbSecondaryDenied.ColumnValue = "2";
            this._rbSecondaryDenied.ControlContextKey = "SecondaryInsuranceRBType";
            this._rbSecondaryDenied.Location = new System.Drawing.Point(10, 80);
            this._rbSecondaryDenied.Name = "_rbSecondaryDenied";
            this._rbSecondaryDenied.Size = new System.Drawing.Size(129, 18);
            this._rbSecondaryDenied.TabIndex = 2;
            this._rbSecondaryDenied.Text = "Authorization Denied";
            this._rbSecondaryDenied.UseVisualStyleBackColor = true;
            // 
            // _rbSecondaryApproval
            // 
            this._rbSecondaryApproval.Actions = null;
            this._rbSecondaryApproval.AutoSize = true;
            this._rbSecondaryApproval.AutoUseParentDataObject = false;
            this._rbSecondaryApproval.ColumnName = "SecondaryInsuranceRBType";
            this._rbSecondaryApproval.ColumnValue = "0";
            this._rbSecondaryApproval.ControlContextKey = "SecondaryInsuranceRBType";
            this._rbSecondaryApproval.Location = new System.Drawing.Point(10, 34);
            this._rbSecondaryApproval.Name = "_rbSecondaryApproval";
            this._rbSecondaryApproval.Size = new System.Drawing.Size(132, 18);
            this._rbSecondaryApproval.TabIndex = 0;
            this._rbSecondaryApproval.Text = "Authorization Number";
            this._rbSecondaryApproval.UseVisualStyleBackColor = true;
            this._rbSecondaryApproval.CheckedChanged += new System.EventHandler(this._rbSecondaryApproval_CheckedChanged);
            // 
            // _rbSecondaryNotRequired
            // 
            this._rbSecondaryNotRequired.Actions = null;
            this._rbSecondaryNotRequired.AutoSize = true;
            this._rbSecondaryNotRequired.AutoUseParentDataObject = false;
            this._rbSecondaryNotRequired.ColumnName = "SecondaryInsuranceRBType";
            this._rbSecondaryNotRequired.ColumnValue = "1";
            this._rbSecondaryNotRequired.ControlContextKey = "SecondaryInsuranceRBType";
            this._rbSecondaryNotRequired.Location = new System.Drawing.Point(10, 57);
            this._rbSecondaryNotRequired.Name = "_rbSecondaryNotRequired";
            this._rbSecondaryNotRequired.Size = new System.Drawing.Size(155, 18);
            this._rbSecondaryNotRequired.TabIndex = 1;
            this._rbSecondaryNotRequired.Text = "No Authorization Required";
            this._rbSecondaryNotRequired.UseVisualStyleBackColor = true;
            // 
            // _textSecondaryApprovalNumber
            // 
            this._textSecondaryApprovalNumber.ColumnName = "SecondaryAuthorizationCode";
            this._textSecondaryApprovalNumber.ControlContextKey = "SecondaryAuthorizationCode";
            this._textSecondaryApprovalNumber.Enabled = false;
            this._textSecondaryApprovalNumber.Label = this._prmLabelSecondaryAuthorizationCode;
            this._textSecondaryApprovalNumber.Location = new System.Drawing.Point(181, 33);
            this._textSecondaryApprovalNumber.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textSecondaryApprovalNumber.Name = "_textSecondaryApprovalNumber";
            this._textSecondaryApprovalNumber.Padding = new System.Windows.Forms.Padding(4);
            this._textSecondaryApprovalNumber.Size = new System.Drawing.Size(123, 22);
            this._textSecondaryApprovalNumber.TabIndex = 4;
            this._textSecondaryApprovalNumber.TextBoxChanged += new System.EventHandler(this._textSecondaryApprovalNumber_TextBoxChanged);
            // 
            // _prmLabelSecondaryAuthorizationCode
            // 
            this._prmLabelSecondaryAuthorizationCode.AutoSize = true;
            this._prmLabelSecondaryAuthorizationCode.Location = new System.Drawing.Point(139, 36);
            this._prmLabelSecondaryAuthorizationCode.Name = "_prmLabelSecondaryAuthorizationCode";
            this._prmLabelSecondaryAuthorizationCode.Size = new System.Drawing.Size(150, 13);
            this._prmLabelSecondaryAuthorizationCode.TabIndex = 6;
            this._prmLabelSecondaryAuthorizationCode.Text = "Secondary Authorization Code";
            this._prmLabelSecondaryAuthorizationCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._prmLabelSecondaryAuthorizationCode.Visible = false;
            // 
            // _gbPrimaryIns
            // 
            this._gbPrimaryIns.Controls.Add(this._prmLinkLabelPrimaryInsurance);
            this._gbPrimaryIns.Controls.Add(this._rbPrimaryNotApplicable);
            this._gbPrimaryIns.Controls.Add(this._rbPrimaryDenied);
            this._gbPrimaryIns.Controls.Add(this._rbPrimaryApproval);
            this._gbPrimaryIns.Controls.Add(this._rbPrimaryNotRequired);
            this._gbPrimaryIns.Controls.Add(this._textPrimaryApprovalNumber);
            this._gbPrimaryIns.Controls.Add(this._prmLabelPrimaryAuthorizationCode);
            this._gbPrimaryIns.Location = new System.Drawing.Point(12, 124);
            this._gbPrimaryIns.Name = "_gbPrimaryIns";
            this._gbPrimaryIns.Size = new System.Drawing.Size(310, 131);
            this._gbPrimaryIns.TabIndex = 89;
            this._gbPrimaryIns.TabStop = false;
            this._gbPrimaryIns.Text = "Primary Insurance";
            // 
            // _prmLinkLabelPrimaryInsurance
            // 
            this._prmLinkLabelPrimaryInsurance.AutoSize = true;
            this._prmLinkLabelPrimaryInsurance.Enabled = false;
            this._prmLinkLabelPrimaryInsurance.Location = new System.Drawing.Point(10, 15);
            this._prmLinkLabelPrimaryInsurance.Name = "_prmLinkLabelPrimaryInsurance";
            this._prmLinkLabelPrimaryInsurance.Size = new System.Drawing.Size(27, 13);
            this._prmLinkLabelPrimaryInsurance.TabIndex = 6;
            this._prmLinkLabelPrimaryInsurance.TabStop = true;
            this._prmLinkLabelPrimaryInsurance.Text = "N/A";
            this._prmLinkLabelPrimaryInsurance.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._prmLinkLabelPrimaryInsurance.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._prmLinkLabelPrimaryInsurance_LinkClicked);
            // 
            // _rbPrimaryNotApplicable
            // 
            this._rbPrimaryNotApplicable.Actions = null;
            this._rbPrimaryNotApplicable.AutoSize = true;
            this._rbPrimaryNotApplicable.AutoUseParentDataObject = false;
            this._rbPrimaryNotApplicable.Checked = true;
            this._rbPrimaryNotApplicable.ColumnName = "PrimaryInsuranceRBType";
            this._rbPrimaryNotApplicable.ColumnValue = "3";
            this._rbPrimaryNotApplicable.ControlContextKey = "PrimaryInsuranceRBType";
            this._rbPrimaryNotApplicable.Location = new System.Drawing.Point(10, 103);
            this._rbPrimaryNotApplicable.Name = "_rbPrimaryNotApplicable";
            this._rbPrimaryNotApplicable.Size = new System.Drawing.Size(100, 18);
            this._rbPrimaryNotApplicable.TabIndex = 3;
            this._rbPrimaryNotApplicable.TabStop = true;
            this._rbPrimaryNotApplicable.Text = "Not Applicable";
            this._rbPrimaryNotApplicable.UseVisualStyleBackColor = true;
            // 
            // _rbPrimaryDenied
            // 
            this._rbPrimaryDenied.Actions = null;
            this._rbPrimaryDenied.AutoSize = true;
            this._rbPrimaryDenied.AutoUseParentDataObject = false;
            this._rbPrimaryDenied.ColumnName = "PrimaryInsuranceRBType";
            this._rbPrimaryDenied.ColumnValue = "2";
            this._rbPrimaryDenied.ControlContextKey = "PrimaryInsuranceRBType";
            this._rbPrimaryDenied.Location = new System.Drawing.Point(10, 80);
            this._rbPrimaryDenied.Name = "_rbPrimaryDenied";
            this._rbPrimaryDenied.Size = new System.Drawing.Size(129, 18);
            this._rbPrimaryDenied.TabIndex = 2;
            this._rbPrimaryDenied.Text = "Authorization Denied";
            this._rbPrimaryDenied.UseVisualStyleBackColor = true;
            // 
            // _rbPrimaryApproval
            // 
            this._rbPrimaryApproval.Actions = null;
            this._rbPrimaryApproval.AutoSize = true;
            this._rbPrimaryApproval.AutoUseParentDataObject = false;
            this._rbPrimaryApproval.ColumnName = "PrimaryInsuranceRBType";
            this._rbPrimaryApproval.ColumnValue = "0";
            this._rbPrimaryApproval.ControlContextKey = "PrimaryInsuranceRBType";
            this._rbPrimaryApproval.Location = new System.Drawing.Point(10, 34);
            this._rbPrimaryApproval.Name = "_rbPrimaryApproval";
            this._rbPrimaryApproval.Size = new System.Drawing.Size(132, 18);
            this._rbPrimaryApproval.TabIndex = 0;
            this._rbPrimaryApproval.Text = "Authorization Number";
            this._rbPrimaryApproval.UseVisualStyleBackColor = true;
            this._rbPrimaryApproval.CheckedChanged += new System.EventHandler(this._rbPrimaryApproval_CheckedChanged);
            // 
            // _rbPrimaryNotRequired
            // 
            this._rbPrimaryNotRequired.Actions = null;
            this._rbPrimaryNotRequired.AutoSize = true;
            this._rbPrimaryNotRequired.AutoUseParentDataObject = false;
            this._rbPrimaryNotRequired.ColumnName = "PrimaryInsuranceRBType";
            this._rbPrimaryNotRequired.ColumnValue = "1";
            this._rbPrimaryNotRequired.ControlContextKey = "PrimaryInsuranceRBType";
            this._rbPrimaryNotRequired.Location = new System.Drawing.Point(10, 57);
            this._rbPrimaryNotRequired.Name = "_rbPrimaryNotRequired";
            this._rbPrimaryNotRequired.Size = new System.Drawing.Size(155, 18);
            this._rbPrimaryNotRequired.TabIndex = 1;
            this._rbPrimaryNotRequired.Text = "No Authorization Required";
            this._rbPrimaryNotRequired.UseVisualStyleBackColor = true;
            // 
            // _textPrimaryApprovalNumber
            // 
            this._textPrimaryApprovalNumber.ColumnName = "PrimaryAuthorizationCode";
            this._textPrimaryApprovalNumber.ControlContextKey = "PrimaryAuthorizationCode";
            this._textPrimaryApprovalNumber.Enabled = false;
            this._textPrimaryApprovalNumber.Label = this._prmLabelPrimaryAuthorizationCode;
            this._textPrimaryApprovalNumber.Location = new System.Drawing.Point(181, 33);
            this._textPrimaryApprovalNumber.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textPrimaryApprovalNumber.Name = "_textPrimaryApprovalNumber";
            this._textPrimaryApprovalNumber.Padding = new System.Windows.Forms.Padding(4);
            this._textPrimaryApprovalNumber.Size = new System.Drawing.Size(123, 22);
            this._textPrimaryApprovalNumber.TabIndex = 4;
            this._textPrimaryApprovalNumber.TextBoxChanged += new System.EventHandler(this._textPrimaryApprovalNumber_TextBoxChanged);
            // 
            // _prmLabelPrimaryAuthorizationCode
            // 
            this._prmLabelPrimaryAuthorizationCode.AutoSize = true;
            this._prmLabelPrimaryAuthorizationCode.Location = new System.Drawing.Point(137, 36);
            this._prmLabelPrimaryAuthorizationCode.Name = "_prmLabelPrimaryAuthorizationCode";
            this._prmLabelPrimaryAuthorizationCode.Size = new System.Drawing.Size(133, 13);
            this._prmLabelPrimaryAuthorizationCode.TabIndex = 5;
            this._prmLabelPrimaryAuthorizationCode.Text = "Primary Authorization Code";
            this._prmLabelPrimaryAuthorizationCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._prmLabelPrimaryAuthorizationCode.Visible = false;
            // 
            // _prmGroupBoxVisitInfo
            // 
            this._prmGroupBoxVisitInfo.Controls.Add(this._findDateBoxExpiration);
            this._prmGroupBoxVisitInfo.Controls.Add(this._labelNumberVisits);
            this._prmGroupBoxVisitInfo.Controls.Add(this._labelTerminationDate);
            this._prmGroupBoxVisitInfo.Controls.Add(this._numericNumberVisits);
            this._prmGroupBoxVisitInfo.Location = new System.Drawing.Point(300, 54);
            this._prmGroupBoxVisitInfo.Name = "_prmGroupBoxVisitInfo";
            this._prmGroupBoxVisitInfo.Size = new System.Drawing.Size(389, 66);
            this._prmGroupBoxVisitInfo.TabIndex = 88;
            this._prmGroupBoxVisitInfo.TabStop = false;
            this._prmGroupBoxVisitInfo.Text = "Approval Detail";
            // 
            // _findDateBoxExpiration
            // 
            this._findDateBoxExpiration.BackColor = System.Drawing.Color.White;
            this._findDateBoxExpiration.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findDateBoxExpiration.ColumnName = "AuthorizationExpirationDate";
            this._findDateBoxExpiration.ControlContextKey = "AuthorizationExpirationDate";
            this._findDateBoxExpiration.Location = new System.Drawing.Point(188, 38);
            this._findDateBoxExpiration.Name = "_findDateBoxExpiration";
            this._findDateBoxExpiration.Size = new System.Drawing.Size(165, 22);
            this._findDateBoxExpiration.TabIndex = 88;
            // 
            // _labelNumberVisits
            // 
            this._labelNumberVisits.AutoSize = true;
            this._labelNumberVisits.Location = new System.Drawing.Point(10, 17);
            this._labelNumberVisits.Name = "_labelNumberVisits";
            this._labelNumberVisits.Size = new System.Drawing.Size(130, 13);
            this._labelNumberVisits.TabIndex = 87;
            this._labelNumberVisits.Text = "Number of visits approved";
            this._labelNumberVisits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelTerminationDate
            // 
            this._labelTerminationDate.AutoSize = true;
            this._labelTerminationDate.Location = new System.Drawing.Point(10, 43);
            this._labelTerminationDate.Name = "_labelTerminationDate";
            this._labelTerminationDate.Size = new System.Drawing.Size(79, 13);
            this._labelTerminationDate.TabIndex = 85;
            this._labelTerminationDate.Text = "Expiration Date";
            this._labelTerminationDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _numericNumberVisits
            // 
            this._numericNumberVisits.ColumnName = "InitialVisitNum";
            this._numericNumberVisits.ControlContextKey = "InitalVisitNum";
            this._numericNumberVisits.IsZeroValidValue = false;
            this._numericNumberVisits.Location = new System.Drawing.Point(189, 14);
            this._numericNumberVisits.Name = "_numericNumberVisits";
            this._numericNumberVisits.Size = new System.Drawing.Size(62, 20);
            this._numericNumberVisits.TabIndex = 86;
            this._numericNumberVisits.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this._numericNumberVisits.ValueChanged += new System.EventHandler(this._numericNumberVisits_ValueChanged);
            // 
            // _prmGroupBoxAccountPeriods
            // 
            this._prmGroupBoxAccountPeriods.Controls.Add(this._spreadAccountPeriod);
            this._prmGroupBoxAccountPeriods.Location = new System.Drawing.Point(12, 15);
            this._prmGroupBoxAccountPeriods.Name = "_prmGroupBoxAccountPeriods";
            this._prmGroupBoxAccountPeriods.Size = new System.Drawing.Size(276, 105);
            this._prmGroupBoxAccountPeriods.TabIndex = 85;
            this._prmGroupBoxAccountPeriods.TabStop = false;
            this._prmGroupBoxAccountPeriods.Text = "Account Periods";
            // 
            // _spreadAccountPeriod
            // 
            this._spreadAccountPeriod.AccessibleDescription = "_spreadAccountPeriod";
            this._spreadAccountPeriod.BackColor = System.Drawing.Color.White;
            this._spreadAccountPeriod.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this._spreadAccountPeriod.ColumnSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this._spreadAccountPeriod.FocusRenderer = defaultFocusIndicatorRenderer1;
            this._spreadAccountPeriod.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this._spreadAccountPeriod.HorizontalScrollBar.Name = "";
            this._spreadAccountPeriod.HorizontalScrollBar.Renderer = defaultScrollBarRenderer1;
            this._spreadAccountPeriod.HorizontalScrollBar.TabIndex = 2;
            this._spreadAccountPeriod.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this._spreadAccountPeriod.Location = new System.Drawing.Point(10, 19);
            this._spreadAccountPeriod.Name = "_spreadAccountPeriod";
            this._spreadAccountPeriod.RowSplitBoxPolicy = FarPoint.Win.Spread.SplitBoxPolicy.Never;
            this._spreadAccountPeriod.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Rows;
            this._spreadAccountPeriod.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this._spreadSheetAccountPeriod});
            this._spreadAccountPeriod.Size = new System.Drawing.Size(253, 76);
            this._spreadAccountPeriod.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Classic;
            this._spreadAccountPeriod.SortList = true;
            this._spreadAccountPeriod.TabIndex = 84;
            this._spreadAccountPeriod.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Always;
            this._spreadAccountPeriod.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this._spreadAccountPeriod.VerticalScrollBar.Name = "";
            this._spreadAccountPeriod.VerticalScrollBar.Renderer = defaultScrollBarRenderer2;
            this._spreadAccountPeriod.VerticalScrollBar.TabIndex = 3;
            this._spreadAccountPeriod.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.Never;
            this._spreadAccountPeriod.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this._spreadAccountPeriod.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this._spreadAccountPeriod_CellClick);
            this._spreadAccountPeriod.SetActiveViewport(0, -1, -1);
            // 
            // _spreadSheetAccountPeriod
            // 
            this._spreadSheetAccountPeriod.Reset();
            this._spreadSheetAccountPeriod.SheetName = "Sheet1";
            // Formulas and custom names must be loaded with R1C1 reference style
            this._spreadSheetAccountPeriod.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this._spreadSheetAccountPeriod.ColumnCount = 3;
            this._spreadSheetAccountPeriod.RowCount = 0;
            this._spreadSheetAccountPeriod.ActiveColumnIndex = -1;
            this._spreadSheetAccountPeriod.ActiveRowIndex = -1;
            this._spreadSheetAccountPeriod.AlternatingRows.Get(0).BackColor = System.Drawing.Color.WhiteSmoke;
            this._spreadSheetAccountPeriod.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spreadSheetAccountPeriod.ColumnFooter.DefaultStyle.Parent = "HeaderDefault";
            this._spreadSheetAccountPeriod.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spreadSheetAccountPeriod.ColumnFooterSheetCornerStyle.Parent = "CornerDefault";
            this._spreadSheetAccountPeriod.ColumnHeader.Cells.Get(0, 1).Value = "Start Date";
            this._spreadSheetAccountPeriod.ColumnHeader.Cells.Get(0, 2).Value = "End Date";
            this._spreadSheetAccountPeriod.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spreadSheetAccountPeriod.ColumnHeader.DefaultStyle.Parent = "HeaderDefault";
            this._spreadSheetAccountPeriod.Columns.Get(0).Visible = false;
            this._spreadSheetAccountPeriod.Columns.Get(1).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spreadSheetAccountPeriod.Columns.Get(1).Label = "Start Date";
            this._spreadSheetAccountPeriod.Columns.Get(1).Width = 90F;
            this._spreadSheetAccountPeriod.Columns.Get(2).HorizontalAlignment = FarPoint.Win.Spread.CellHorizontalAlignment.Center;
            this._spreadSheetAccountPeriod.Columns.Get(2).Label = "End Date";
            this._spreadSheetAccountPeriod.Columns.Get(2).Width = 100F;
            this._spreadSheetAccountPeriod.GrayAreaBackColor = System.Drawing.Color.White;
            this._spreadSheetAccountPeriod.OperationMode = FarPoint.Win.Spread.OperationMode.SingleSelect;
            this._spreadSheetAccountPeriod.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spreadSheetAccountPeriod.RowHeader.DefaultStyle.Parent = "RowHeaderDefault";
            this._spreadSheetAccountPeriod.RowHeader.Visible = false;
            this._spreadSheetAccountPeriod.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
            this._spreadSheetAccountPeriod.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
            this._spreadSheetAccountPeriod.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this._spreadSheetAccountPeriod.SheetCornerStyle.Parent = "CornerDefault";
            this._spreadSheetAccountPeriod.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // _gbProviders
            // 
            this._gbProviders.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._gbProviders.Controls.Add(this._rbSpecificProvider);
            this._gbProviders.Controls.Add(this._rbAllProviders);
            this._gbProviders.Controls.Add(this._findProvider);
            this._gbProviders.Controls.Add(this._labelProvider);
            this._gbProviders.Location = new System.Drawing.Point(9, 469);
            this._gbProviders.Name = "_gbProviders";
            this._gbProviders.Size = new System.Drawing.Size(968, 49);
            this._gbProviders.TabIndex = 0;
            this._gbProviders.TabStop = false;
            this._gbProviders.Text = "Approved Providers";
            // 
            // _rbSpecificProvider
            // 
            this._rbSpecificProvider.Actions = null;
            this._rbSpecificProvider.AutoSize = true;
            this._rbSpecificProvider.AutoUseParentDataObject = false;
            this._rbSpecificProvider.ColumnName = null;
            this._rbSpecificProvider.ColumnValue = null;
            this._rbSpecificProvider.ControlContextKey = null;
            this._rbSpecificProvider.Location = new System.Drawing.Point(189, 19);
            this._rbSpecificProvider.Name = "_rbSpecificProvider";
            this._rbSpecificProvider.Size = new System.Drawing.Size(111, 18);
            this._rbSpecificProvider.TabIndex = 1;
            this._rbSpecificProvider.Text = "Specific Provider";
            this._rbSpecificProvider.UseVisualStyleBackColor = true;
            this._rbSpecificProvider.CheckedChanged += new System.EventHandler(this.rbSpecificProvider_CheckChanged);
            // 
            // _rbAllProviders
            // 
            this._rbAllProviders.Actions = null;
            this._rbAllProviders.AutoSize = true;
            this._rbAllProviders.AutoUseParentDataObject = false;
            this._rbAllProviders.Checked = true;
            this._rbAllProviders.ColumnName = null;
            this._rbAllProviders.ColumnValue = null;
            this._rbAllProviders.ControlContextKey = null;
            this._rbAllProviders.Location = new System.Drawing.Point(6, 18);
            this._rbAllProviders.Name = "_rbAllProviders";
            this._rbAllProviders.Size = new System.Drawing.Size(89, 18);
            this._rbAllProviders.TabIndex = 0;
            this._rbAllProviders.TabStop = true;
            this._rbAllProviders.Text = "All Providers";
            this._rbAllProviders.UseVisualStyleBackColor = true;
            this._rbAllProviders.CheckedChanged += new System.EventHandler(this.rbAllProviders_CheckChanged);
            // 
            // _findProvider
            // 
            this._findProvider.BackColor = System.Drawing.Color.White;
            this._findProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this._findProvider.ColumnName = "ProviderUid";
            this._findProvider.ControlContextKey = "ProviderUid";
            this._findProvider.DisplayOrderColumn = null;
            this._findProvider.Enabled = false;
            this._findProvider.FindTableName = "ViewProvider";
            this._findProvider.Label = this._labelProvider;
            this._findProvider.Location = new System.Drawing.Point(337, 18);
            this._findProvider.MultiSelect = true;
            this._findProvider.Name = "_findProvider";
            this._findProvider.NameColumnName = "Provider.Name";
            this._findProvider.RelationTable = "RelCaseAuthorizationProviderCaseAuthorization";
            this._findProvider.Size = new System.Drawing.Size(285, 23);
            this._findProvider.TabIndex = 2;
            this._findProvider.ToolTipText = "";
            // 
            // _labelProvider
            // 
            this._labelProvider.AutoSize = true;
            this._labelProvider.Location = new System.Drawing.Point(338, 21);
            this._labelProvider.Name = "_labelProvider";
            this._labelProvider.Size = new System.Drawing.Size(46, 13);
            this._labelProvider.TabIndex = 3;
            this._labelProvider.Text = "Provider";
            this._labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this._labelProvider.Visible = false;
            // 
            // _labelCaseAuthorizationName
            // 
            this._labelCaseAuthorizationName.AutoSize = true;
            this._labelCaseAuthorizationName.Location = new System.Drawing.Point(297, 14);
            this._labelCaseAuthorizationName.Name = "_labelCaseAuthorizationName";
            this._labelCaseAuthorizationName.Size = new System.Drawing.Size(99, 13);
            this._labelCaseAuthorizationName.TabIndex = 86;
            this._labelCaseAuthorizationName.Text = "Authorization Name";
            this._labelCaseAuthorizationName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textCaseName
            // 
            this._textCaseName.BackColor = System.Drawing.SystemColors.InactiveCaption;
            this._textCaseName.ColumnName = "Name";
            this._textCaseName.ControlContextKey = "Name";
            this._textCaseName.Label = this._labelCaseAuthorizationName;
            this._textCaseName.Location = new System.Drawing.Point(441, 10);
            this._textCaseName.MaximumSize = new System.Drawing.Size(32000, 22);
            this._textCaseName.Name = "_textCaseName";
            this._textCaseName.Padding = new System.Windows.Forms.Padding(4);
            this._textCaseName.Required = true;
            this._textCaseName.Size = new System.Drawing.Size(214, 22);
            this._textCaseName.TabIndex = 87;
            // 
            // ControlCaseAuthorizationApproval
            // 
            this.Controls.Add(this._textCaseName);
            this.Controls.Add(this._labelCaseAuthorizationName);
            this.Controls.Add(this._prmLabelPatientCase);
            this.Controls.Add(this._prmGroupBoxAuthorization);
            this.Controls.Add(this._prmGroupBoxCodes);
            this.Controls.Add(this.prmNote1);
            this.Controls.Add(this._findPatientCase);
            this.Controls.Add(this._gbProviders);
            this.Name = "ControlCaseAuthorizationApproval";
            this.Size = new System.Drawing.Size(983, 617);
            this.VisibleChanged += new System.EventHandler(this.ControlCaseAuthorizationApproval_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.prmNote1)).EndInit();
            this._prmGroupBoxCodes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._findPatientCase)).EndInit();
            this._prmGroupBoxAuthorization.ResumeLayout(false);
            this._prmGroupBoxCaseInfo.ResumeLayout(false);
            this._prmGroupBoxCaseInfo.PerformLayout();
            this._gbTertiaryIns.ResumeLayout(false);
            this._gbTertiaryIns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textTertiaryApprovalNumber)).EndInit();
            this._gbSecondaryIns.ResumeLayout(false);
            this._gbSecondaryIns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textSecondaryApprovalNumber)).EndInit();
            this._gbPrimaryIns.ResumeLayout(false);
            this._gbPrimaryIns.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._textPrimaryApprovalNumber)).EndInit();
            this._prmGroupBoxVisitInfo.ResumeLayout(false);
            this._prmGroupBoxVisitInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._numericNumberVisits)).EndInit();
            this._prmGroupBoxAccountPeriods.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._spreadAccountPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheetAccountPeriod)).EndInit();
            this._gbProviders.ResumeLayout(false);
            this._gbProviders.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textCaseName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
    }
}
