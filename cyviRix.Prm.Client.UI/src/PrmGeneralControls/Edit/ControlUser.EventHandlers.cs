/*
 * Event handlers for the user edit control keep the sync, schedule and reminder fields in line
 * with their checkboxes, and send MFA requests for the edited user. The sync checkbox handler
 * enables or disables the whole sync group. It then reapplies the current repeat choice and
 * re-evaluates the reminder, so the reminder state follows both checkboxes. The repeat selection
 * handler picks the visible schedule panel. Only while sync is checked does it mark that panel's
 * time fields required, after clearing all of them. The two MFA buttons read the user from
 * DataObject.GO, call the mobile service and wait on .Result before showing the outcome in a
 * message box.
 */
using System;
using System.ComponentModel;
using System.Net.Http;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Identity;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Used To Edit The User class
    /// </summary>
	public partial class ControlUser : PrmDOFormEditControl
	{
        /// <summary>
        /// Checked turns on the sync fields, their labels, the schedule panels and auto sync, and
        /// marks the core sync fields required. Unchecked turns them all off and clears every
        /// required flag, including the schedule time fields, so no disabled field stays required.
        /// </summary>
        private void CheckBoxSyncPRM_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkSyncPRM.Checked)
            {
                findSyncCalendar.Enabled = true;
                labelSyncCalendar.Enabled = true;
                findCalendarSyncTimeSpan.Enabled = true;
                labelCalendarSyncTimeSpan.Enabled = true;
                cmbOutlookProfileToSync.Enabled = true;
                labelOutlookProfileToSync.Enabled = true;
                findSyncData.Enabled = true;
                labelSyncData.Enabled = true;
                findRemoveFromOutlookAfter.Enabled = true;
                labelRemoveFormOutlookAfter.Enabled = true;
                findSyncRepeatOnceEvery.Enabled = true;
                labelSyncRepeatOnceEvery.Enabled = true;
                txtSyncComputerName.Enabled = true;
                labelSyncComputerName.Enabled = true;
                checkReminder.Enabled = true;
                findSyncCalendar.Required = true;
                findCalendarSyncTimeSpan.Required = true;
                findSyncData.Required = true;
                findSyncRepeatOnceEvery.Required = true;
                txtSyncComputerName.Required = true;
                // Reuses the selection handler with null arguments so the time fields of the
                // visible panel become required again. The handler reads checkSyncPRM.Checked,
                // which is true on this branch.
                findSyncRepeatOnceEvery_SelectionChanged(null, null);
                panelDaily.Enabled = true;
                panelHourly.Enabled = true;
                panelMinutes.Enabled = true;
                panelMonthly.Enabled = true;
                panelOnce.Enabled = true;
                panelSeconds.Enabled = true;
                panelWeekly.Enabled = true;
                checkAutoSync.Enabled = true;
            }
            else
            {
                findSyncCalendar.Enabled = false;
                labelSyncCalendar.Enabled = false;
                findCalendarSyncTimeSpan.Enabled = false;
                labelCalendarSyncTimeSpan.Enabled = false;
                cmbOutlookProfileToSync.Enabled = false;
                labelOutlookProfileToSync.Enabled = false;
                findSyncData.Enabled = false;
                labelSyncData.Enabled = false;
                findRemoveFromOutlookAfter.Enabled = false;
                labelRemoveFormOutlookAfter.Enabled = false;
                findSyncRepeatOnceEvery.Enabled = false;
                labelSyncRepeatOnceEvery.Enabled = false;
                txtSyncComputerName.Enabled = false;
                labelSyncComputerName.Enabled = false;
                checkReminder.Enabled = false;
                findSyncCalendar.Required = false;
                findCalendarSyncTimeSpan.Required = false;
                findSyncData.Required = false;
                findSyncRepeatOnceEvery.Required = false;
                txtSyncComputerName.Required = false;
                MakeTimeBaseRequiredFalse();
                panelDaily.Enabled = false;
                panelHourly.Enabled = false;
                panelMinutes.Enabled = false;
                panelMonthly.Enabled = false;
                panelOnce.Enabled = false;
                panelSeconds.Enabled = false;
                panelWeekly.Enabled = false;
                checkAutoSync.Enabled = false;
            }
            // Runs on both branches because the reminder handler tests checkReminder.Enabled,
            // which was just changed. Unchecking sync therefore also disables the reminder minutes
            // and drops their required flag, even if the reminder box stays checked.
            checkReminder_CheckedChanged(null, null);
        }

        /// <summary>
        /// Shows the schedule panel of the chosen repeat (the time base's name: seconds, minutes,
        /// hourly, daily, weekly, monthly, or once) and makes its time fields required while sync
        /// is on.
        /// </summary>
        private void findSyncRepeatOnceEvery_SelectionChanged(object sender, System.EventArgs e)
        {
            // A null tag becomes empty so ToLower has a string to work on, and an empty or unknown
            // tag hides all seven panels. Example: the tag "RunOnce" lowers to "runonce" and shows
            // only panelOnce.
            string timeBase = (findSyncRepeatOnceEvery.SelectedTag ?? string.Empty).ToLower();
            panelSeconds.Visible = timeBase == "seconds";
            panelMinutes.Visible = timeBase == "minutes";
            panelHourly.Visible = timeBase == "hourly";
            panelDaily.Visible = timeBase == "daily";
            panelWeekly.Visible = timeBase == "weekly";
            panelMonthly.Visible = timeBase == "monthly";
            panelOnce.Visible = timeBase == "runonce";

            // All flags are cleared first so a panel hidden by this change does not keep its
            // fields required. When sync is off the method stops here with none of them required.
            MakeTimeBaseRequiredFalse();
            if (!checkSyncPRM.Checked)
                return;
            textBoxSeconds.Required = panelSeconds.Visible;
            textBoxMinutes.Required = panelMinutes.Visible;
            textBoxMinutesPassHour.Required = panelHourly.Visible;
            textBoxDailyTime.Required = panelDaily.Visible;
            textBoxWeeklyTime.Required = panelWeekly.Visible;
            // The monthly panel is the one case with two required fields, textBoxDayOfMonth and
            // textBoxMonthTime.
            textBoxDayOfMonth.Required = panelMonthly.Visible;
            textBoxMonthTime.Required = panelMonthly.Visible;
            textBoxStartTime.Required = panelOnce.Visible;
        }

        /// <summary>
        /// Clears the required flag on all eight schedule time fields. The sync-off branch calls
        /// it, and so does each repeat selection before it reapplies the flags.
        /// </summary>
        private void MakeTimeBaseRequiredFalse()
        {
            textBoxSeconds.Required = false;
            textBoxMinutes.Required = false;
            textBoxMinutesPassHour.Required = false;
            textBoxDailyTime.Required = false;
            textBoxWeeklyTime.Required = false;
            textBoxDayOfMonth.Required = false;
            textBoxMonthTime.Required = false;
            textBoxStartTime.Required = false;
        }

        /// <summary>
        /// The reminder minutes are editable and required only when the reminder box is both
        /// checked and enabled. Disabling sync, which disables checkReminder, therefore turns them
        /// off without changing the check.
        /// </summary>
        private void checkReminder_CheckedChanged(object sender, System.EventArgs e)
        {
            if (checkReminder.Checked && checkReminder.Enabled)
            {
                textBoxReminderMins.Enabled = true;
                labelReminderAppintment.Enabled = true;
                textBoxReminderMins.Required = true;
            }
            else
            {
                textBoxReminderMins.Enabled = false;
                labelReminderAppintment.Enabled = false;
                textBoxReminderMins.Required = false;
            }
        }

		private void textBoxInitials_TextBoxChanged(object sender, System.EventArgs e)
		{
            // Any change event sets userEditedInitials to true, and nothing in these handlers sets
            // it back to false.
            userEditedInitials = true;
		}

        private void prmCheckBoxAllowCPO_CheckedChanged(object sender, EventArgs e)
        {
            // if the user adds the Allow CPO flag, then we assume the modified is true
            if (!Modified)
            {
                Modified = true;
            }
        }

        private void btnFacPortalRegistration_Click(object sender, EventArgs e)
        {
            // The cast expects DataObject.GO to hold a UserPRM. The person's uid identifies the
            // user to the registration view, which opens over the parent form with isFacility set.
            UserPRM user = (UserPRM)DataObject.GO;
            MobileIdentityFacilityUserRegistration.LaunchView(this.ParentForm, user.PersonUid, isFacility: true);
        }

        private void prmButtonResetMFA_Click(object sender, EventArgs e)
        {
            UserPRM user = (UserPRM)DataObject.GO;
            // Sends a POST to {MobileUrl}/api/v1/mfa/{PersonUid}/reset with no body. The
            // Auth-Token and ApiKey headers come from the runtime context. The HttpClient is
            // disposed when the using block ends, after either dialog.
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Auth-Token", PrmApplication.RuntimeContext.MobileToken.ToString());
                client.DefaultRequestHeaders.Add("ApiKey", PrmApplication.RuntimeContext.MobileAPIKey);
                string uri = $"{PrmApplication.RuntimeContext.MobileUrl}/api/v1/mfa/{user.PersonUid}/reset";
                var response = client.PostAsync(uri, null).Result;
                // Any status outside 200 to 299 shows the failure dialog and returns before the
                // success message.
                if (!response.IsSuccessStatusCode)
                {
                    string message = null;
                    if (response.Content.Headers.ContentLength > 0)
                    {
                        message = response.Content.ReadAsStringAsync().Result;
                    }
                    MessageBox.Show(this, "MFA Reset failed:  The user was not found.", "MFA Reset", MessageBoxButtons.OK);
                    return;
                }

                // Reached only when the reset call returned a 2xx status.
                MessageBox.Show(this, "MFA Reset successful", "MFA Reset", MessageBoxButtons.OK);
            }
        }

        private void prmButtonDeleteMFA_Click(object sender, EventArgs e)
        {
            UserPRM user = (UserPRM)DataObject.GO;
            // Same pattern as the reset button, but it sends a DELETE to
            // {MobileUrl}/api/v1/mfa/{PersonUid}, with no reset suffix and no request body.
            using (HttpClient client = new HttpClient())
            {
                client.DefaultRequestHeaders.Add("Auth-Token", PrmApplication.RuntimeContext.MobileToken.ToString());
                client.DefaultRequestHeaders.Add("ApiKey", PrmApplication.RuntimeContext.MobileAPIKey);
                string uri = $"{PrmApplication.RuntimeContext.MobileUrl}/api/v1/mfa/{user.PersonUid}";
                var response = client.DeleteAsync(uri).Result;
                // A non-success status shows the delete failure dialog and returns. Otherwise the
                // success dialog below is shown.
                if (!response.IsSuccessStatusCode)
                {
                    string message = null;
                    if (response.Content.Headers.ContentLength > 0)
                    {
                        message = response.Content.ReadAsStringAsync().Result;
                    }
                    MessageBox.Show(this, "MFA Delete failed:  The user was not found.", "MFA Delete", MessageBoxButtons.OK);
                    return;
                }

                MessageBox.Show(this, "MFA Delete successful", "MFA Delete", MessageBoxButtons.OK);
            }
        }
    }
}
