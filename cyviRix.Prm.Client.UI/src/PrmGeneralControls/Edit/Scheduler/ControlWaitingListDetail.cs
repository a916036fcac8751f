/*
 * Edits one waiting-list detail bound to a data object whose root object is a
 * RelWaitingListWaitingListDetail. InitDOControl must run before LoadData, because it caches that
 * object and subscribes to its column changes. The handlers keep start time, end time and duration
 * consistent: a duration change moves the end, and an end change recomputes the duration. Picking
 * a patient copies that person's phone into the detail, and picking a provider fills in the
 * provider's default service site. SaveData stores times on a fixed date, clears unspecified
 * values and refreshes the waiting list after a successful base save.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Neo.Core.Util;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    /// <summary>
    /// Class definition
    /// </summary>
    /// 
    public partial class ControlWaitingListDetail : PrmDOUserControl
    {
        #region Class Data Members

        /// <summary>
        /// m_orwlwld
        /// </summary>
        private RelWaitingListWaitingListDetail m_orwlwld;

        /// <summary>
        /// Set once the control has finished loading its data
        /// </summary>
        private bool m_bInit;

        #endregion //Class Data Members

        #region Data Present Set
        /// <summary>
        /// Date prefix used when re-parsing picker text, so only the time of day is stored; "09:30
        /// AM" becomes 1900/01/01 09:30.
        /// </summary>
        private const string sNoDate = "1900/01/01";
        private const string sNoTime = "12:00 AM";

        #endregion //Data Present Set

        #region Construction and Finalization

        /// <summary>
        /// Constructor
        /// </summary>
        public ControlWaitingListDetail()
        {
            InitializeComponent();
        }

        #endregion //Construction and Finalization


        #region Eventhandling Method

        /// <summary>
        /// _checkUnspecifiedAppointment_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _checkUnspecifiedAppointment_CheckedChanged(object sender, EventArgs e)
        {
            // A checked box means no time: the pickers and the duration spinner are disabled.
            bool _bSpecified = !_checkUnspecifiedTime.Checked;
            _timePickerStartDateTime.Enabled = _bSpecified;
            _timePickerEndDateTime.Enabled = _bSpecified;
            _spinnerDuration.Enabled = _bSpecified;

            // Re-enabled pickers are flagged modified so SaveData re-parses their text onto the
            // fixed date.
            _timePickerStartDateTime.Modified = _timePickerStartDateTime.Enabled;
            _timePickerEndDateTime.Modified = _timePickerEndDateTime.Enabled;
        }

        /// <summary>
        /// WaitingListDetail_Updated
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void WaitingListDetail_Updated(object sender, DataColumnChangeEventArgs e)
        {
            // Acts only on a real patient change; current and proposed values are compared as
            // strings, so rewriting the same uid does nothing.
            if (e.Column.ColumnName == "PatientUid" &&
                e.Row[e.Column, DataRowVersion.Current].ToString() != e.ProposedValue.ToString())
            {
                Phone _phone = m_orwlwld.WaitingListDetail.Phone;
                // Clearing the patient deletes the detail's phone; otherwise the phone is
                // overwritten from the chosen person's Phone1.
                if (e.ProposedValue == DBNull.Value)
                {
                    m_orwlwld.WaitingListDetail.Phone.Delete();
                }
                else
                {
                    Person _person = m_orwlwld.Context.GetObjectFromTable<Person>(e.ProposedValue);

                    m_orwlwld.WaitingListDetail.Phone.CopyFrom(_person.Phone1);
                }
                // Rebinds and reloads the phone control so it shows the phone that was just
                // replaced.
                _controlPhone.InitDOControl(DataObject);
                _controlPhone.LoadData();
            }
            else
            {
                switch (e.Column.ColumnName)
                {
                    case "ProviderUid":
                        using (new ObjectContextUnloadType(
                                DataObject.Context,
                                typeof(cyviRix.Prm.BusinessObject.Provider),
                                typeof(Person),
                                typeof(UserPRM)))
                        {
                            _findTextProvider.LoadData(m_orwlwld.WaitingListDetail.ProviderUid);
                        }
                        // A cleared provider leaves Guid.Empty, which clears the service site;
                        // otherwise the provider's default site is used.
                        Guid guidServiceSite = Guid.Empty;
                        if (!m_orwlwld.WaitingListDetail.IsDBNullValue("ProviderUid"))
                        {
                            guidServiceSite = m_orwlwld.WaitingListDetail.Provider.DefaultServiceSiteUid;
                        }
                        _findTextServiceSite.LoadData(guidServiceSite);
                        // The defaulted site is flagged as changed even though the user did not
                        // pick it.
                        _findTextServiceSite.Modified = true;
                        break;

                    // Start and end changes need no action here; the picker handlers keep them in
                    // step.
                    case "StartDateTime":
                    case "EndDateTime":
                        break;
                }
            }
        }

        /// <summary>
        /// _findTextProvider_SelectionChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _findTextProvider_SelectionChanged(object sender, EventArgs e)
        {
            // Empty text clears the selection so SelectedGuid reports no provider before it is
            // written.
            if (_findTextProvider.Text.Length <= 0)
            {
                _findTextProvider.SelectedItems.Clear();
            }

            // Null until InitDOControl runs, so selections made before binding are ignored.
            // Writing ProviderUid fires WaitingListDetail_Updated, which reloads the service site.
            if (m_orwlwld != null)
            {
                m_orwlwld.WaitingListDetail.ProviderUid = _findTextProvider.SelectedGuid;
            }
        }

        /// <summary>
        /// _findTextPatient_SelectionChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _findTextPatient_SelectionChanged(object sender, EventArgs e)
        {
            if (_findTextPatient.Text.Length <= 0)
            {
                _findTextPatient.SelectedItems.Clear();
            }

            if (m_orwlwld != null)
            {
                // Fires WaitingListDetail_Updated, which copies the new patient's phone.
                m_orwlwld.WaitingListDetail.PatientUid = _findTextPatient.SelectedGuid;
            }
        }

        /// <summary>
        /// _spinnerDuration_ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _spinnerDuration_ValueChanged(object sender, EventArgs e)
        {
            // Also wired to the start picker, so a new start time shifts the end. Example: start
            // 09:00 with 15 minutes gives an end of 09:15.
            DateTime endTime = _timePickerStartDateTime.Value.AddMinutes(Convert.ToDouble(_spinnerDuration.Value));
            bool unSpecified = _checkUnspecifiedTime.Checked;

            // Assigning the end fires its handler. That handler then finds a 15-minute gap equal
            // to the spinner and stops, so the two handlers do not loop.
            if (!endTime.Equals(_timePickerEndDateTime.Value))
            {
                _timePickerEndDateTime.Value = endTime;
            }
            _timePickerStartDateTime.Modified = !unSpecified;
            _timePickerEndDateTime.Modified = !unSpecified;
        }
        /// <summary>
        /// _findTextAppointmentType_SelectionChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _findTextAppointmentType_SelectionChanged(object sender, EventArgs e)
        {
            ListAppointmentTypeFactory _factory = new ListAppointmentTypeFactory(DataObject.Context);
            FindTextControl _sender = (FindTextControl)sender;
            // If no appointment type matches the selection, the current duration is kept. If the
            // spinner value changes, its handler recomputes the end time.
            ListAppointmentType _listAppType = (ListAppointmentType)_factory.FindObject(_sender.SelectedGuid);
            decimal newDuration = _spinnerDuration.Value;
            if (_listAppType != null)
            {
                newDuration = Convert.ToDecimal(_listAppType.Duration);
            }

            _spinnerDuration.Value = newDuration;
        }

        /// <summary>
        /// _buttonAppointment_Click
        /// Save current records and launch appointment dialog 
        /// to make an appointment from WaitingListDetail record.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _buttonAppointment_Click(object sender, EventArgs e)
        {
            RelWaitingListWaitingListDetail _orwlwld = (RelWaitingListWaitingListDetail)DataObject.GO;

            // Unsaved edits are committed first; if SaveData fails, no appointment dialog opens.
            if (DataObject.Context.HasChanges)
            {
                if (!SaveData(false))
                {
                    return;
                }
                // An empty phone number deletes the phone object before the commit.
                if (_controlPhone.PhoneNumberTextBox.Text == "")
                {
                    _orwlwld.WaitingListDetail.Phone.Delete();
                }

                DataObject.Context.SaveChanges();
            }
            
            // When the dialog reports success, any changes it made are saved and the hosting form
            // closes. Otherwise the form stays open.
            if (WaitingListUtls.NewAppointment(this.ParentForm, m_orwlwld))
            {
                if (DataObject.Context.HasChanges)
                {
                    if (_controlPhone.PhoneNumberTextBox.Text == "")
                    {
                        _orwlwld.WaitingListDetail.Phone.Delete();
                    }
                    DataObject.Context.SaveChanges();
                }
                // Close this controls container
                this.ParentForm.Close();
            }

        }
        /// <summary>
        /// _timePickerEndDateTime_ValueChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _timePickerEndDateTime_ValueChanged(object sender, EventArgs e)
        {
            DateTime startTime = _timePickerStartDateTime.Value;
            DateTime endTime = _timePickerEndDateTime.Value;
            // Example: start 09:00 and end 09:40 give 40 minutes.
            TimeSpan diff = endTime.Subtract(startTime);

            // Verify that ending time is after the starting time
            if (m_bInit && diff.TotalMinutes <= 0)
            {
                MessageBox.Show(this, "The ending time must be after the starting time!",
                    "Invalid End Time", MessageBoxButtons.OK, MessageBoxIcon.Error);
                _timePickerEndDateTime.Focus();
            }
            else if (!_spinnerDuration.Value.Equals(Convert.ToDecimal(diff.TotalMinutes)))
            {
                // After loading, the spinner takes the new gap, raised to the spinner's Minimum if
                // needed. Before loading, the spinner keeps its value, so the call below moves the
                // end back to start plus the current duration. Example: a -30 gap with 15 minutes
                // resets the end to start+15.
                if (m_bInit)
                {
                    _spinnerDuration.Value = Math.Max(_spinnerDuration.Minimum,
                        Convert.ToDecimal(diff.TotalMinutes));
                }
                _spinnerDuration_ValueChanged(sender, new EventArgs());
            }
        }
        #endregion // Eventhandling Method

        #region Data handling Method

        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            // Cached for the handlers and for SaveData; they fail with a null reference if this
            // has not run.
            m_orwlwld = (RelWaitingListWaitingListDetail)DataObject.GO;

            base.AttachEntityObjectUpdateEventHandler(
                m_orwlwld.WaitingListDetail,
                new Neo.Core.Util.ColumnChangeBroker.ColumnChangeHandler(WaitingListDetail_Updated));
        }

        /// <summary>
        /// LoadData
        /// </summary>
        public override void LoadData()
        {
            // Added before base.LoadData so the provider find control has these entries when the
            // base loads the controls.
            _findTextProvider.ControlContext.Add("IsActiveUser", false, true, false);
            _findTextProvider.ControlContext.Add("Inactive", false, true, false);
            base.LoadData();

            // A new record starts with no time, a blank expiry and the appointment button
            // disabled. For an existing record the patient is locked.
            if (m_orwlwld.WaitingListDetail.IsCreated)
            {
                _checkUnspecifiedTime.Checked = true;
                _findDateExpiredOn.Text = "";
                _buttonAppointment.Enabled = false;
            }
            else
            {
                _findTextPatient.Enabled = false;

                // Unspecified only when both start and end are null.
                _checkUnspecifiedTime.Checked =
                    m_orwlwld.WaitingListDetail.IsDBNullValue("StartDateTime") &&
                    m_orwlwld.WaitingListDetail.IsDBNullValue("EndDateTime");
                if (m_orwlwld.WaitingListDetail.IsDBNullValue("ExpiredOn"))
                {
                    _findDateExpiredOn.Text = "";
                }
            }

            // Syncs the duration from the loaded appointment type, which may move the end time.
            // The Modified flags are then cleared so loading does not count as an edit.
            _findTextAppointmentType_SelectionChanged(this._findTextAppointmentType, null);
            _timePickerStartDateTime.Modified = false;
            _timePickerEndDateTime.Modified = false;
            _findDateExpiredOn.Modified = false;
            // Set last so end-time validation stays off during loading.
            m_bInit = true;
        }

        /// <summary>
        /// SaveData
        /// 
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (_checkUnspecifiedTime.Checked)
            {
                // Columns are nulled only if they hold a value, so already-empty columns get no
                // change.
                if (!m_orwlwld.WaitingListDetail.IsDBNullValue("StartDateTime"))
                {
                    m_orwlwld.WaitingListDetail.SetProperty("StartDateTime", null);
                }
                if (!m_orwlwld.WaitingListDetail.IsDBNullValue("EndDateTime"))
                {
                    m_orwlwld.WaitingListDetail.SetProperty("EndDateTime", null);
                }
                _timePickerStartDateTime.Modified = false;
                _timePickerEndDateTime.Modified = false;
            }
            else
            {
                if (_timePickerStartDateTime.Modified)
                {
                    // The picker text replaces the date with the fixed 1900/01/01. Example: "02:30
                    // PM" becomes 1900-01-01 14:30.
                    _timePickerStartDateTime.Value = DateTime.Parse(sNoDate + " " + _timePickerStartDateTime.Text);
                }
                if (_timePickerEndDateTime.Modified)
                {
                    _timePickerEndDateTime.Value = DateTime.Parse(sNoDate + " " + _timePickerEndDateTime.Text);
                }
            }

            if (_findDateExpiredOn.Modified)
            {
                string s = _findDateExpiredOn.Text;
                // Blank expiry text nulls the column. Other text goes through DateTime.Parse,
                // which throws FormatException on text it cannot read.
                if (Uty.IsStringEmpty(s))
                {
                    if (!m_orwlwld.WaitingListDetail.IsDBNullValue("ExpiredOn"))
                    {
                        m_orwlwld.WaitingListDetail.SetProperty("ExpiredOn", null);
                    }
                    _findDateExpiredOn.Modified = false;
                }
                else
                {
                    _findDateExpiredOn.DateTimeValue = DateTime.Parse(s);
                }
            }
            RelWaitingListWaitingListDetail _orwlwld = (RelWaitingListWaitingListDetail)DataObject.GO;
            // An empty phone number deletes the phone object before the base save.
            if (_controlPhone.PhoneNumberTextBox.Text == "")
            {
                _orwlwld.WaitingListDetail.Phone.Delete();
            }

            // If the base save fails, false is returned and the waiting list is not refreshed.
            if (!base.SaveData(bBypassRequiredCheck))
            {
                return false;
            }

            // Called only after a successful save, passing the waiting list's uid and the current
            // time.
            WaitingListUtls.UpdateRefresh(m_orwlwld.WaitingListUid, DateTime.Now);

            return true;
        }

        #endregion //Data handling Method
    }

}
