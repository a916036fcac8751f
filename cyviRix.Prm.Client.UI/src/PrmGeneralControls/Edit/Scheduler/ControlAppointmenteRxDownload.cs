/*
 * Shows and drives the benefit-download panel of an appointment editor: whether an Rx benefits
 * request, a medication history request and an insurance eligibility request are offered and
 * checked, and submitting the checked ones when the appointment is saved. InitDOControl binds the
 * control to the Appointment and subscribes to its column changes. ControlEnabled runs again
 * whenever patient, provider, billing provider, status or start time change, and rebuilds every
 * checkbox and last-download label from the provider's download settings, the patient's stored
 * benefits download record, prescribing permissions and the account's insurance. SaveData runs
 * after the base save and sends medication history, then benefits, then eligibility, stopping at
 * the first false result. The date helpers test dates against a window of a configured number of
 * days and read DateTime.MinValue as no download.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq.SqlClient;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Util;

using FarPoint.Win.Spread;

using cyviRix.FrameworkBO.Eligibility;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    public class ControlAppointmenteRxDownload : PrmDOUserControl
    {
        #region Const
        /// <summary>
        /// Appended to a short date string and parsed, so the result is noon of that day. For
        /// example, an appointment starting at 9:30 gives a request time of 12:00 on the same day.
        /// The parse relies on the current culture accepting this time format.
        /// </summary>
        protected const string sStartTime = " 12:00 PM";
        #endregion

        #region Fields
        /// <summary>
        /// The appointment being edited, taken from the data object's GO in InitDOControl. It must
        /// be set there before any recompute or save runs.
        /// </summary>
        private Appointment _appointment;
        /// <summary>
        /// Download settings (DownloadeMedHx, DownloadRxBenefits) for the appointment's current
        /// provider. LoadProvidereRxDownloadSetting reloads them on every recompute, and they are
        /// also passed to the medication history start-date calculation.
        /// </summary>
        private VieweRxDownloadSetting_Provider _vpds;
        #endregion
        private IContainer components;
        private PrmGroupBox prmGroupBox1;
        private PrmLabel _labeleMedHx;
        private PrmLabel _labelRxBenefits;
        private PrmCheckBox _checkDownloadeMedHx;
        private PrmCheckBox _checkDownloadRxBenefits;
        /// <summary>
        /// Eligibility checkbox. It is enabled only when the primary plan's clearing house is
        /// active and an eligibility job schedule exists. It is checked when the last verification
        /// falls in another month, or when the appointment is newly created and has no verification
        /// date.
        /// </summary>
        private PrmCheckBox _checkDownloadEligibility;
        private PrmLabel _labelEligibility;
        private PrmGroupBox prmGroupBox2;
        /// <summary>
        /// Master RX Benefits checkbox. ControlEnabled makes it checked and enabled exactly when
        /// either download checkbox is active, and any change to it re-gates both download
        /// checkboxes.
        /// </summary>
        private PrmCheckBox _checkBoxRXBenefits;
        /// <summary>
        /// Shows the last eligibility verification time, or N/A. It is enabled only when a
        /// verification date exists, and clicking it opens the account's eligibility screen.
        /// </summary>
        private PrmLinkLabel prmLinkLabelEligibility;

        #region Constructors
        public ControlAppointmenteRxDownload()
        {
            InitializeComponent();
        }
        #endregion

        #region Methods
        #region Override Methods
        /// <summary>
        /// Binds the control to the appointment and builds the initial state. The column-change
        /// handler is attached before ControlEnabled, so later edits to patient, provider, status
        /// or start time keep the checkboxes in step. Dispose detaches it.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            _appointment = (Appointment)DataObject.GO;
            // The Rx benefits label and checkbox are made visible and enabled here.
            // ControlEnabled, called just below, then sets the checkbox's real enabled and checked
            // state.
            this._labelRxBenefits.Visible = true;
            this._checkDownloadRxBenefits.Visible = true;
            this._checkDownloadRxBenefits.Enabled = true;


            AttachEntityObjectUpdateEventHandler(_appointment, new Neo.Core.Util.ColumnChangeBroker.ColumnChangeHandler(this._appointment_Updated));
            ControlEnabled();
        }

        /// <summary>
        /// Submits requests only after the base save succeeds. The Rx steps need the master
        /// checkbox active and a provider with e-prescribing. Medication history goes first and
        /// benefits second; a false result from either shows a warning and skips the rest,
        /// including eligibility. The eligibility request runs last, even when the master checkbox
        /// is off.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool bResult = base.SaveData(bBypassRequiredCheck);
            if (bResult)
            {
                if (this._checkBoxRXBenefits.Enabled && this._checkBoxRXBenefits.Checked)
                {
                    string strErrType = string.Empty;
                    string strErrMsg = string.Empty;

                    Guid providerUid = Guid.Empty;
                    // Picks the appointment provider, or the billing provider when only that one
                    // allows e-prescribing. If neither does, both Rx requests are skipped, but the
                    // eligibility step below still runs.
                    if (IsePrescribingEnabled(out providerUid))
                    {
                        bResult = this.GenerateeRxMedicationHistoryRequest(providerUid, ref strErrType, ref strErrMsg);
                        if (!bResult)
                        {
                            MessageBox.Show(this, "Can not save changes to Appointment - Error in Electronic Medication History Download Request: " + strErrMsg, "Appointment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                        if (bResult)
                        {
                            strErrType = string.Empty;
                            strErrMsg = string.Empty;

                            bResult = this.GenerateeRxMedicationEligibiltyRequest(providerUid, ref strErrType, ref strErrMsg);
                            if (!bResult)
                            {
                                MessageBox.Show(this, "Can not save changes to Appointment - Error in Electronic Eligibility Download Request: " + strErrMsg, "Appointment", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                    }
                }

                if (bResult)
                {
                    bResult = this.GenerateEligibilityRequest();
                }
            }
            return bResult;
        }
        #endregion
        #region Form Events

        /// <summary>
        /// Reacts only to the five columns that feed ControlEnabled. Changes to any other column
        /// leave the panel as it is.
        /// </summary>
        private void _appointment_Updated(object sender, DataColumnChangeEventArgs e)
        {
            bool eligibilityToDisplayy = false;
            switch (e.Column.ColumnName)
            {
                case "PatientUid":
                    eligibilityToDisplayy = true;
                    break;
                case "ProviderUid":
                    eligibilityToDisplayy = true;
                    break;
                case "BillingProviderUid":
                    eligibilityToDisplayy = true;
                    break;
                case "AppointmentStatusUid":
                    eligibilityToDisplayy = true;
                    break;
                case "StartDateTime":
                    eligibilityToDisplayy = true;
                    break;
            }
            if (eligibilityToDisplayy)
                ControlEnabled();
        }
        #endregion

        /// <summary>
        /// Runs on any change to the master checkbox, including changes made by ControlEnabled.
        /// Passing false for the skip flag makes the master box gate both download checkboxes:
        /// unchecking it unchecks and disables them, and checking it derives them again. The
        /// last-download labels are not refreshed here.
        /// </summary>
        private void _checkBoxRXBenefits_CheckedChanged(object sender, EventArgs e)
        {
            EnableRXBenefitsDownloadControls(false, false);
  
        }
        #region eRx_Download
        /// <summary>
        /// Rebuilds the whole panel. The Rx download checkboxes and labels are first rebuilt
        /// without the master gate, then the master box follows them. Setting its Checked first can
        /// fire _checkBoxRXBenefits_CheckedChanged, which recomputes the download boxes again with
        /// the gate applied.
        /// </summary>
        private void ControlEnabled()
        {
            this.EnableRXBenefitsDownloadControls(true, true);
            this._checkBoxRXBenefits.Checked = (this._checkDownloadRxBenefits.Enabled && this._checkDownloadRxBenefits.Checked) || (this._checkDownloadeMedHx.Enabled && this._checkDownloadeMedHx.Checked);
            this._checkBoxRXBenefits.Enabled = (this._checkDownloadRxBenefits.Enabled && this._checkDownloadRxBenefits.Checked) || (this._checkDownloadeMedHx.Enabled && this._checkDownloadeMedHx.Checked);

            bool eligibilityEnabled = false;
            // New appointments default to checking eligibility; an existing verification date
            // found below replaces this default.
            bool checkEligibility = _appointment.IsCreated;
            // Without patient, account and provider, the link label keeps its previous text and
            // eligibility stays disabled.
            if (_appointment.PatientUid != Guid.Empty && _appointment.Account != null && _appointment.Provider != null)
            {
                this.prmLinkLabelEligibility.Text = "N/A";
                this.prmLinkLabelEligibility.Enabled = false;
                // Both the plan and the period are looked up for the appointment's start time.
                InsurancePlan insurancePlan = _appointment.Account.GetPrimaryInsurancePlan(_appointment.StartDateTime);
                AccountPeriod accountPeriod = _appointment.Account.GetAccountPeriod(_appointment.StartDateTime);
                if (accountPeriod != null)
                {
                    // Eligibility is offered only if the primary plan's carrier names a clearing
                    // house and that clearing house is not inactive.
                    eligibilityEnabled = insurancePlan != null
                                         && insurancePlan.InsuranceCarrier.EligibilityClearingHouseUid != Guid.Empty
                                         && !insurancePlan.InsuranceCarrier.EligibilityClearingHouse.Inactive;
                    // Only the first account-insurance entry of the period is read for a
                    // verification date.
                    if (accountPeriod.AccountInsuranceAccountPeriod.Count > 0 && accountPeriod.AccountInsuranceAccountPeriod[0].PersonInsurancePlanUid != Guid.Empty)
                    {
                        PersonInsurancePlan personInsurancePlan = accountPeriod.AccountInsuranceAccountPeriod[0].PersonInsurancePlan;
                        if (personInsurancePlan.EligibilityVerificationDateTimeNull.HasValue)
                        {
                            this.prmLinkLabelEligibility.Text = personInsurancePlan.EligibilityVerificationDateTime.ToString("g");
                            this.prmLinkLabelEligibility.Enabled = true;
                            // Compares year and month only. A verification earlier in the current
                            // month leaves the box unchecked; one in any other month or year
                            // checks it.
                            checkEligibility = personInsurancePlan.EligibilityVerificationDateTime.Month != DateTime.Today.Month
                                               || personInsurancePlan.EligibilityVerificationDateTime.Year != DateTime.Today.Year;
                        }
                    }
                }
            }

            if (eligibilityEnabled)
            {
                // Needs an active eligibility job schedule keyed by SystemGuid.JobEligibility.
                // Failing that, any active schedule for the fixed job id below will do; with
                // neither, the checkbox is disabled.
                JobSchedule jobSchedule = new JobScheduleFactory(_appointment.Context).FindFirst("JobScheduleUid = {0}", new object[] { SystemGuid.JobEligibility });
                if (jobSchedule == null || jobSchedule.Inactive)
                {
                    jobSchedule = new JobScheduleFactory(_appointment.Context).FindFirst("JobUid = {0} and Inactive = {1}", new object[] { Guid.Parse("8CCAA57C-FB9C-42D1-B282-D85B9188C96C"), false });
                    if (jobSchedule == null)
                    {
                        eligibilityEnabled = false;
                    }
                }
            }

            this._checkDownloadEligibility.Enabled = eligibilityEnabled;
            // Checked requires enabled, so a disabled box is never left checked.
            this._checkDownloadEligibility.Checked = checkEligibility && eligibilityEnabled;
        }

        /// <summary>
        /// Sends a medication history request only when the appointment has a patient, provider and
        /// status, the patient has given e-Rx history consent, and the medication history checkbox
        /// is active. The error strings are cleared first and then filled by
        /// SubmitMedicationHistory.
        /// </summary>
        private bool GenerateeRxMedicationHistoryRequest(Guid providerUid, ref string errorType, ref string errorMsg)
        {
            errorType = string.Empty;
            errorMsg = string.Empty;

            if (_appointment != null)
            {
                if (!_appointment.IsDBNullValue("PatientUid"))
                {
                    if (_appointment.Patient.eRXHPatientConsent)
                    {
                        if (!_appointment.IsDBNullValue("ProviderUid"))
                        {
                            if (!_appointment.IsDBNullValue("AppointmentStatusUid"))
                            {
                                if (this._checkDownloadeMedHx.Enabled && this._checkDownloadeMedHx.Checked)
                                {
                                    DateTime dtMedHXClaimData_LastSuccessfulDownload = DateTime.MinValue;
                                    DateTime dtMedHXFillData_LastSuccessfulDownload = DateTime.MinValue;
                                    DateTime dtRxBenefits_LastSuccessfulDownload = DateTime.MinValue;

                                    eRxBenefitsDownload benefitsDownload = eRxMessageXML.LoadeRxBenefitsDownload(_appointment.Context, _appointment.PatientUid);
                                    GetRXBenefits_LastSuccessfulDownload(benefitsDownload, ref dtRxBenefits_LastSuccessfulDownload, ref dtMedHXClaimData_LastSuccessfulDownload, ref dtMedHXFillData_LastSuccessfulDownload);

                                    // Bit 1 is the only bit set here. It is set when no benefits
                                    // request will go out, or when claim data is not current while
                                    // benefits data is. When flag stays 0 no history request is
                                    // sent, and the benefits request that follows passes
                                    // includeClaimHistoryDetail as true because this checkbox is
                                    // active.
                                    int flag = 0;
                                    if (!(this._checkDownloadRxBenefits.Enabled && this._checkDownloadRxBenefits.Checked)
                                        || (!IsLastDownloadSuccessful(dtMedHXClaimData_LastSuccessfulDownload) && IsLastDownloadSuccessful(dtRxBenefits_LastSuccessfulDownload)))
                                    {
                                        flag |= 1;
                                    }

                                    if (flag != 0)
                                    {
                                        eRxMessageXML eRxmessXML = new eRxMessageXML();
                                        // The range runs from the start that eMedHxRequestDateFrom
                                        // computes from the provider settings and patient, up to
                                        // noon of the appointment day.
                                        DateTime dtRequestDateFrom = eRxmessXML.eMedHxRequestDateFrom(_appointment.Context, _vpds, _appointment.PatientUid, _appointment.StartDateTime);
                                        DateTime RequestDateTo = DateTime.Parse(_appointment.StartDateTime.ToShortDateString() + sStartTime);

                                        eRxBenefitsDownloadUtil.SubmitMedicationHistory(_appointment.Context,
                                                                                            _appointment.PatientUid,
                                                                                            _appointment.Patient.eRXHPatientConsent,
                                                                                            providerUid,
                                                                                            _appointment.ServiceSiteUid,
                                                                                            dtRequestDateFrom,
                                                                                            RequestDateTo,
                                                                                            PrmApplication.RuntimeContext.CurrentUserGuid,
                                                                                            flag,
                                                                                            true,
                                                                                            eRxmessXML,
                                                                                            ref errorType,
                                                                                            ref errorMsg);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Sends the Rx benefits request for the appointment's patient and account, dated noon of
        /// the appointment day. It runs only when patient, provider and status are set and the
        /// benefits checkbox is active.
        /// </summary>
        private bool GenerateeRxMedicationEligibiltyRequest(Guid providerUid, ref string errorType, ref string errorMsg)
        {
            errorType = string.Empty;
            errorMsg = string.Empty;
            if (_appointment != null && !_appointment.IsDBNullValue("PatientUid") && !_appointment.IsDBNullValue("ProviderUid") && !_appointment.IsDBNullValue("AppointmentStatusUid"))
            {
                if (this._checkDownloadRxBenefits.Enabled && this._checkDownloadRxBenefits.Checked)
                {
                    DateTime dtRequestDateFrom = DateTime.Parse(_appointment.StartDateTime.ToShortDateString() + sStartTime);
                    // Claim history detail is included with this request when the medication
                    // history checkbox is active.
                    bool includeClaimHistoryDetail = _checkDownloadeMedHx.Enabled && _checkDownloadeMedHx.Checked;
                    eRxBenefitsDownloadUtil.SubmitEligibility(_appointment.Context, 
                                                                _appointment.PatientUid, 
                                                                _appointment.AccountUid, 
                                                                providerUid, 
                                                                _appointment.ServiceSiteUid, 
                                                                dtRequestDateFrom, 
                                                                PrmApplication.RuntimeContext.CurrentUserGuid, 
                                                                true, 
                                                                includeClaimHistoryDetail, 
                                                                ref errorType, ref errorMsg);
                }
            }

            return true;
        }

        /// <summary>
        /// Creates an appointment-type eligibility request when the eligibility checkbox is active
        /// and the appointment has a patient, provider and account. The account period is looked up
        /// for today, and the request is stamped with the current time and the appointment id. No
        /// request is made when no period exists.
        /// </summary>
        private bool GenerateEligibilityRequest()
        {
            if (_checkDownloadEligibility.Enabled && _checkDownloadEligibility.Checked)
            {
                if (_appointment != null && !_appointment.IsDBNullValue("PatientUid") && !_appointment.IsDBNullValue("ProviderUid") && _appointment.Account != null)
                {
                    AccountPeriod accountPeriod = _appointment.Account.GetAccountPeriod(DateTime.Today);
                    DateTime dtCheckeligiblity = DateTime.Now;
                    if (accountPeriod != null)
                    {
                        EligibilityRequestCreator requestCreator = new EligibilityRequestCreator();
                        requestCreator.GenerateEligibilityRequestFromAccountPeriod(accountPeriod, _appointment.ProviderUid, dtCheckeligiblity, EligibilityRequestCreator.RequestType.Appointment, _appointment.AppointmentUid);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Looks in the context's local objects by ProviderUid first, and fetches with the
        /// LoadeRxDownloadSetting_Provider query only on a miss. Repeated recomputes for the same
        /// provider therefore do not fetch again.
        /// </summary>
        private void LoadProvidereRxDownloadSetting()
        {
            this._vpds = _appointment.Context.GetLocalObject<VieweRxDownloadSetting_Provider>(new object[] { _appointment.ProviderUid });
            if (this._vpds == null)
            {
                this._vpds = _appointment.Context.FetchObjectGraph<VieweRxDownloadSetting_Provider>("LoadeRxDownloadSetting_Provider", new object[] { "@ProviderUid", _appointment.ProviderUid });
            }
        }

        /// <summary>
        /// True only when the status is set, is not flagged as a cancel status, and is none of the
        /// seven SystemGuid statuses tested below. An unset status gives false.
        /// </summary>
        private bool EnableeRxDownload()
        {
            bool bResult = false;
            if (!_appointment.IsDBNullValue("AppointmentStatusUid"))
            {
                if (!_appointment.AppointmentStatus.IsCanceledStatus)
                {
                    if (!_appointment.AppointmentStatusUid.Equals(SystemGuid.ScheduledAppointmentStatusUid))
                    {
                        if (!_appointment.AppointmentStatusUid.Equals(SystemGuid.CancelledAppointmentStatusUid))
                        {
                            if (!_appointment.AppointmentStatusUid.Equals(SystemGuid.NoShowAppointmentStatusUid))
                            {
                                if (!_appointment.AppointmentStatusUid.Equals(SystemGuid.DischargedAppointmentStatusUid))
                                {
                                    if (!_appointment.AppointmentStatusUid.Equals(SystemGuid.ReadyToDischageAppointmentStatusUid))
                                    {
                                        if (!_appointment.AppointmentStatusUid.Equals(SystemGuid.AppointmentCallStatusConfirmed))
                                        {
                                            if (!_appointment.AppointmentStatusUid.Equals(SystemGuid.NeedToRescheduleAppointmentStatusUid))
                                            {
                                                bResult = true;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return bResult;
        }

        /// <summary>
        /// Decides whether a download counts as current for this appointment. DateTime.MinValue
        /// means no download and gives false. Otherwise the appointment date must lie within the
        /// restrict-to window around the download date and in the same calendar month. For example,
        /// with a 30-day window, a download 10 days earlier but in the previous month fails the
        /// month test.
        /// </summary>
        private bool IsLastDownloadSuccessful(DateTime dtLastSuccessfulDownload)
        {
            bool bResult = false;
            if (!dtLastSuccessfulDownload.Equals(DateTime.MinValue))
            {
                DateTime dtRequestDateFrom, dtRequestDateTo;
                // Midnight of the appointment's start day, so the time of day does not affect the
                // window test.
                DateTime dteLastSuccessfulDownload = DateTime.Parse(_appointment.StartDateTime.ToShortDateString());
                long lngMonthDifference = SqlMethods.DateDiffMonth(dtLastSuccessfulDownload, dteLastSuccessfulDownload);

                CalculateRequestDates(dtLastSuccessfulDownload, out dtRequestDateFrom, out dtRequestDateTo);
                bResult = ((dteLastSuccessfulDownload >= dtRequestDateFrom) && (dteLastSuccessfulDownload <= dtRequestDateTo) && (lngMonthDifference == 0));
            }
            return bResult;
        }

        /// <summary>
        /// Resets all three outputs to DateTime.MinValue, then copies each stored last-success time
        /// that is present. A null record leaves all three at MinValue, which later reads as not
        /// downloaded.
        /// </summary>
        private void GetRXBenefits_LastSuccessfulDownload(eRxBenefitsDownload benefitsDownload, ref DateTime dtRxBenefits_LastSuccessfulDownload, ref DateTime dteMedHXClaimData_LastSuccessfulDownload, ref DateTime dteMedHXFillData_LastSuccessfulDownload)
        {
            dteMedHXClaimData_LastSuccessfulDownload = DateTime.MinValue;
            dteMedHXFillData_LastSuccessfulDownload = DateTime.MinValue;
            dtRxBenefits_LastSuccessfulDownload = DateTime.MinValue;

            if (benefitsDownload != null)
            {
                DateTime? dt = eRxMessageXML.eMedHxClaimData_LastSuccessfulDownload(benefitsDownload);
                if (dt != null)
                    dteMedHXClaimData_LastSuccessfulDownload = (DateTime)dt;
                dt = eRxMessageXML.eMedHxFillData_LastSuccessfulDownload(benefitsDownload);
                if (dt != null)
                    dteMedHXFillData_LastSuccessfulDownload = (DateTime)dt;
                dt = eRxMessageXML.RxBenefits_LastSuccessfulDownload(benefitsDownload);
                if (dt != null)
                    dtRxBenefits_LastSuccessfulDownload = (DateTime)dt;
            }
        }

        /// <summary>
        /// Decides whether the two Rx download checkboxes are active. bResult becomes true only if
        /// patient and provider are set, the patient's Address1 is not empty, and
        /// IsePrescribingEnabled holds for the provider or a different billing provider. The status
        /// must also pass EnableeRxDownload or be Scheduled with a start date of today, and the
        /// start date must lie in the window around now. Each checkbox is then checked and enabled
        /// together.
        /// </summary>
        private void EnableRXBenefitsDownloadControls(bool displayLastDownloadDate, bool skipcheckBoxRXBenefits_Checked)
        {
            this.LoadProvidereRxDownloadSetting();
            DateTime dtMedHXClaimData_LastSuccessfulDownload = DateTime.MinValue;
            DateTime dtMedHXFillData_LastSuccessfulDownload = DateTime.MinValue;
            DateTime dtRxBenefits_LastSuccessfulDownload = DateTime.MinValue;

            bool bResult = false;
            eRxBenefitsDownload benefitsDownload = null;
            // Without a patient the record stays null, so the labels are built from a null record
            // and both checkboxes end up off.
            if (_appointment.PatientUid != Guid.Empty)
            {
                benefitsDownload = eRxMessageXML.LoadeRxBenefitsDownload(_appointment.Context, _appointment.PatientUid);
                GetRXBenefits_LastSuccessfulDownload(benefitsDownload, ref dtRxBenefits_LastSuccessfulDownload, ref dtMedHXClaimData_LastSuccessfulDownload, ref dtMedHXFillData_LastSuccessfulDownload);
                if (_appointment.ProviderUid != Guid.Empty && !_appointment.Patient.Person.Address1.IsEmpty)
                {
                    bResult = PrmApplication.ApplicationContext.CurrentUser.IsePrescribingEnabled(_appointment.Provider);
                    if (!bResult)
                    {
                        if (!_appointment.IsDBNullValue("BillingProviderUid"))
                        {
                            if (!_appointment.BillingProviderUid.Equals(Guid.Empty))
                            {
                                if (!_appointment.ProviderUid.Equals(_appointment.BillingProviderUid))
                                {
                                    bResult = PrmApplication.ApplicationContext.CurrentUser.IsePrescribingEnabled(_appointment.BillingProvider);
                                }
                            }
                        }
                    }

                    if (bResult)
                    {
                        bResult = EnableeRxDownload();
                        if (!bResult)
                        {
                            if (_appointment.AppointmentStatusUid.Equals(SystemGuid.ScheduledAppointmentStatusUid))
                            {
                                if (_appointment.StartDateTime.ToShortDateString().Equals(DateTime.Now.ToShortDateString()))
                                    bResult = true;

                            }

                        }
                    }

                    // The date-window test applies on every path, including the same-day scheduled
                    // case.
                    bResult = bResult && IsAppointmentInRestrictToRange();
                }
            }

            if(displayLastDownloadDate)
            { 
                this._labeleMedHx.Text = eRxBenefitsDownloadUtil.eMedHx_LastSuccessfulDownload_ToString(benefitsDownload);
                this._labelRxBenefits.Text = eRxBenefitsDownloadUtil.RxBenefits_LastSuccessfulDownload_ToString(benefitsDownload);
            }
            // When the skip flag is false, the master checkbox's current state also gates the
            // result.
            if (!skipcheckBoxRXBenefits_Checked)
            {
                bResult = bResult && this._checkBoxRXBenefits.Checked;
            }


            // Medication history also needs the provider setting, patient consent, and either
            // claim or fill data not current for this appointment.
            bool checkDownloadeMedHxEnabled = bResult && this._vpds.DownloadeMedHx && _appointment.Patient.eRXHPatientConsent && (!IsLastDownloadSuccessful(dtMedHXClaimData_LastSuccessfulDownload) || !IsLastDownloadSuccessful(dtMedHXFillData_LastSuccessfulDownload));
            this._checkDownloadeMedHx.Checked = checkDownloadeMedHxEnabled;
            this._checkDownloadeMedHx.Enabled = checkDownloadeMedHxEnabled;


            // Benefits also need the provider setting and benefits data that is not current for
            // this appointment.
            bool checkDownloadRxBenefitsEnabled = bResult && this._vpds.DownloadRxBenefits && !IsLastDownloadSuccessful(dtRxBenefits_LastSuccessfulDownload);
            this._checkDownloadRxBenefits.Checked = checkDownloadRxBenefitsEnabled;
            this._checkDownloadRxBenefits.Enabled = checkDownloadRxBenefitsEnabled;
        }

        /// <summary>
        /// Builds the window around now. For example, with a restrict-to of 7, an appointment 7
        /// days ahead passes and one 8 days ahead fails. A null start time gives false.
        /// </summary>
        private bool IsAppointmentInRestrictToRange()
        {

            bool bResult = false;
            if (!_appointment.IsDBNullValue("StartDateTime"))
            {
                DateTime dtRequestDateFrom, dtRequestDateTo;
                DateTime dtStartDate = DateTime.Parse(_appointment.StartDateTime.ToShortDateString());
                
                CalculateRequestDates(DateTime.Now, out dtRequestDateFrom, out dtRequestDateTo);

                bResult = (dtRequestDateFrom <= dtStartDate && dtStartDate <= dtRequestDateTo);
            }
            return bResult;
        }

        /// <summary>
        /// Returns bounds n days before and after the given date, both truncated to midnight, where
        /// n is the configured eRxEligibilityRestrictTo value. For example, n = 3 gives a span of 7
        /// calendar days. The value is read inside an ObjectContextUnloadType scope for
        /// ListeRxMessageType on the appointment's context.
        /// </summary>
        private void CalculateRequestDates(DateTime dtRequestDate, out DateTime dtRequestDateFrom, out DateTime dtRequestDateTo)
        {

            using (new ObjectContextUnloadType(_appointment.Context, new Type[] { typeof(ListeRxMessageType) }))
            {
                int ieRxEligibilityRestrictTo = ListeRxMessageType.eRxEligibilityRestrictTo(base.Context);
                dtRequestDateFrom = DateTime.Parse(dtRequestDate.AddDays(-ieRxEligibilityRestrictTo).ToShortDateString());
                dtRequestDateTo = DateTime.Parse(dtRequestDate.AddDays(ieRxEligibilityRestrictTo).ToShortDateString());
            }
        }

        /// <summary>
        /// Returns the provider whose e-prescribing the current user may use: the appointment
        /// provider first, else the billing provider when it is set, non-empty and different.
        /// providerUid stays Guid.Empty when the result is false.
        /// </summary>
        private bool IsePrescribingEnabled(out Guid providerUid)
        {
            providerUid = Guid.Empty;
            bool bResult = false;
            if (_appointment != null)
            {
                if (!_appointment.IsDBNullValue("ProviderUid"))
                {
                    if (!_appointment.ProviderUid.Equals(Guid.Empty))
                    {
                        bResult = PrmApplication.ApplicationContext.CurrentUser.IsePrescribingEnabled(_appointment.Provider);
                        if (bResult)
                        {
                            providerUid = _appointment.ProviderUid;
                        }
                        else if (!_appointment.IsDBNullValue("BillingProviderUid"))
                        {
                            if (!_appointment.BillingProviderUid.Equals(Guid.Empty))
                            {
                                if (!_appointment.ProviderUid.Equals(_appointment.BillingProviderUid))
                                {
                                    bResult = PrmApplication.ApplicationContext.CurrentUser.IsePrescribingEnabled(_appointment.BillingProvider);
                                    if (bResult)
                                    {
                                        providerUid = _appointment.BillingProviderUid;
                                    }
                                }
                            }
                        }

                    }
                }
            }
            return bResult;
        }
        #endregion

        #endregion

        private void prmLinkLabelEligibility_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Opens the eligibility screen for the appointment's account, passing the parent form.
            MainMenu.OpenEligibility(this.ParentForm, this._appointment.AccountUid);

            AccountPeriod accountPeriod = _appointment.Account.GetAccountPeriod(DateTime.Today);
        }

        #region IDispose Implementaion
        /// <summary>
        /// Detaches the column-change handler attached in InitDOControl before disposing the
        /// designer components.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // ------------ Detach event handler
                this.DetachEntityObjectUpdateEventHandler();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmGroupBox1 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this.prmLinkLabelEligibility = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
            this.prmGroupBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
            this._checkDownloadRxBenefits = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._labelRxBenefits = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkDownloadeMedHx = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._labeleMedHx = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkBoxRXBenefits = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._checkDownloadEligibility = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._labelEligibility = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmGroupBox1.SuspendLayout();
            this.prmGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Controls.Add(this.prmLinkLabelEligibility);
            this.prmGroupBox1.Controls.Add(this.prmGroupBox2);
            this.prmGroupBox1.Controls.Add(this._checkDownloadEligibility);
            this.prmGroupBox1.Controls.Add(this._labelEligibility);
            this.prmGroupBox1.Location = new System.Drawing.Point(4, 0);
            this.prmGroupBox1.Margin = new System.Windows.Forms.Padding(4);
            this.prmGroupBox1.Name = "prmGroupBox1";
            this.prmGroupBox1.Padding = new System.Windows.Forms.Padding(4);
            this.prmGroupBox1.Size = new System.Drawing.Size(488, 116);
            this.prmGroupBox1.TabIndex = 0;
            this.prmGroupBox1.TabStop = false;
            this.prmGroupBox1.Text = "Benefit Download Status";
            // 
            // prmLinkLabelEligibility
            // 
            this.prmLinkLabelEligibility.AutoSize = true;
            this.prmLinkLabelEligibility.Enabled = false;
            this.prmLinkLabelEligibility.Location = new System.Drawing.Point(95, 94);
            this.prmLinkLabelEligibility.Name = "prmLinkLabelEligibility";
            this.prmLinkLabelEligibility.Size = new System.Drawing.Size(31, 17);
            this.prmLinkLabelEligibility.TabIndex = 8;
            this.prmLinkLabelEligibility.TabStop = true;
            this.prmLinkLabelEligibility.Text = "N/A";
            this.prmLinkLabelEligibility.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.prmLinkLabelEligibility.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.prmLinkLabelEligibility_LinkClicked);
            // 
            // prmGroupBox2
            // 
            this.prmGroupBox2.Controls.Add(this._checkDownloadRxBenefits);
            this.prmGroupBox2.Controls.Add(this._labelRxBenefits);
            this.prmGroupBox2.Controls.Add(this._checkDownloadeMedHx);
            this.prmGroupBox2.Controls.Add(this._labeleMedHx);
            this.prmGroupBox2.Controls.Add(this._checkBoxRXBenefits);
            this.prmGroupBox2.Location = new System.Drawing.Point(11, 21);
            this.prmGroupBox2.Name = "prmGroupBox2";
            this.prmGroupBox2.Size = new System.Drawing.Size(467, 68);
            this.prmGroupBox2.TabIndex = 7;
            this.prmGroupBox2.TabStop = false;
            // 
            // _checkDownloadRxBenefits
            // 
            this._checkDownloadRxBenefits.Actions = null;
            this._checkDownloadRxBenefits.AutoSize = true;
            this._checkDownloadRxBenefits.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._checkDownloadRxBenefits.Location = new System.Drawing.Point(234, 18);
            this._checkDownloadRxBenefits.Margin = new System.Windows.Forms.Padding(4);
            this._checkDownloadRxBenefits.Name = "_checkDownloadRxBenefits";
            this._checkDownloadRxBenefits.Size = new System.Drawing.Size(210, 21);
            this._checkDownloadRxBenefits.TabIndex = 3;
            this._checkDownloadRxBenefits.Text = " Benefit Coverage, Formulary";
            this._checkDownloadRxBenefits.ToolTipText = "Download benefit coverage, formulary";
            this._checkDownloadRxBenefits.UseVisualStyleBackColor = true;
            // 
            // _labelRxBenefits
            // 
            this._labelRxBenefits.AutoSize = true;
            this._labelRxBenefits.Location = new System.Drawing.Point(34, 21);
            this._labelRxBenefits.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelRxBenefits.Name = "_labelRxBenefits";
            this._labelRxBenefits.Size = new System.Drawing.Size(141, 17);
            this._labelRxBenefits.TabIndex = 1;
            this._labelRxBenefits.Text = "Last Rx Benefits: N/A";
            this._labelRxBenefits.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkDownloadeMedHx
            // 
            this._checkDownloadeMedHx.Actions = null;
            this._checkDownloadeMedHx.AutoSize = true;
            this._checkDownloadeMedHx.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._checkDownloadeMedHx.Location = new System.Drawing.Point(234, 41);
            this._checkDownloadeMedHx.Margin = new System.Windows.Forms.Padding(4);
            this._checkDownloadeMedHx.Name = "_checkDownloadeMedHx";
            this._checkDownloadeMedHx.Size = new System.Drawing.Size(142, 21);
            this._checkDownloadeMedHx.TabIndex = 2;
            this._checkDownloadeMedHx.Text = "Medication History";
            this._checkDownloadeMedHx.ToolTipText = "Download medication history";
            this._checkDownloadeMedHx.UseVisualStyleBackColor = true;
            // 
            // _labeleMedHx
            // 
            this._labeleMedHx.AutoSize = true;
            this._labeleMedHx.Location = new System.Drawing.Point(34, 44);
            this._labeleMedHx.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labeleMedHx.Name = "_labeleMedHx";
            this._labeleMedHx.Size = new System.Drawing.Size(130, 17);
            this._labeleMedHx.TabIndex = 0;
            this._labeleMedHx.Text = "Last e-Med Hx: N/A";
            this._labeleMedHx.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkBoxRXBenefits
            // 
            this._checkBoxRXBenefits.Actions = null;
            this._checkBoxRXBenefits.AutoSize = true;
            this._checkBoxRXBenefits.Checked = true;
            this._checkBoxRXBenefits.CheckState = System.Windows.Forms.CheckState.Checked;
            this._checkBoxRXBenefits.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._checkBoxRXBenefits.Location = new System.Drawing.Point(16, -2);
            this._checkBoxRXBenefits.Name = "_checkBoxRXBenefits";
            this._checkBoxRXBenefits.Size = new System.Drawing.Size(100, 21);
            this._checkBoxRXBenefits.TabIndex = 0;
            this._checkBoxRXBenefits.Text = "RX Benefits";
            this._checkBoxRXBenefits.UseVisualStyleBackColor = true;
            this._checkBoxRXBenefits.CheckedChanged += new System.EventHandler(this._checkBoxRXBenefits_CheckedChanged);
            // 
            // _checkDownloadEligibility
            // 
            this._checkDownloadEligibility.Actions = null;
            this._checkDownloadEligibility.AutoSize = true;
            this._checkDownloadEligibility.Enabled = false;
            this._checkDownloadEligibility.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this._checkDownloadEligibility.Location = new System.Drawing.Point(334, 91);
            this._checkDownloadEligibility.Margin = new System.Windows.Forms.Padding(4);
            this._checkDownloadEligibility.Name = "_checkDownloadEligibility";
            this._checkDownloadEligibility.Size = new System.Drawing.Size(146, 21);
            this._checkDownloadEligibility.TabIndex = 6;
            this._checkDownloadEligibility.Text = "Download Eligibility";
            this._checkDownloadEligibility.UseVisualStyleBackColor = true;
            // 
            // _labelEligibility
            // 
            this._labelEligibility.AutoSize = true;
            this._labelEligibility.Location = new System.Drawing.Point(16, 94);
            this._labelEligibility.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelEligibility.Name = "_labelEligibility";
            this._labelEligibility.Size = new System.Drawing.Size(97, 17);
            this._labelEligibility.TabIndex = 5;
            this._labelEligibility.Text = "Last Eligibility:";
            this._labelEligibility.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlAppointmenteRxDownload
            // 
            this.Controls.Add(this.prmGroupBox1);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlAppointmenteRxDownload";
            this.Size = new System.Drawing.Size(495, 122);
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            this.prmGroupBox2.ResumeLayout(false);
            this.prmGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion        

        #endregion


    }
}
