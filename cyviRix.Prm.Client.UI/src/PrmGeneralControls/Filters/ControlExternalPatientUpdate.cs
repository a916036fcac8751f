/*
 * Lets the user pick providers, a service site and one of four admit/discharge options, and
 * returns those choices as an UpdateExternalPatientDto. ShowModal hosts the control in an edit
 * form, shows it modally and reads the controls back once the dialog closes. radio_CheckChanged is
 * wired to all four radio buttons and enables only the date box that matches the checked option.
 * No Change starts checked and every date box starts disabled, so no date is read until the user
 * picks a date option.
 */
using System;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    public partial class ControlExternalPatientUpdate : cyviRix.Prm.Client.UI.BaseControls.PrmDOFormEditControl
    {
        public ControlExternalPatientUpdate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns null only when the dialog result is Cancel; any other result builds a DTO. Date
        /// fields for an option that was not chosen keep the DateTime default value.
        /// </summary>
        public static UpdateExternalPatientDto ShowModal(IWin32Window parent)
        {
            using (var form = new BaseControls.FormEdit("Update External Patient", typeof(ControlExternalPatientUpdate)))
            {
                var result = form.ShowDialog(parent);
                if (result == DialogResult.Cancel)
                {
                    return null;
                }

                var control = form.PrmDOUserControl as ControlExternalPatientUpdate;

                UpdateExternalPatientDto returnValue = new UpdateExternalPatientDto
                {
                    ProviderUids = control.findProvider.SelectedGuids,
                    ServiceSiteUid = control.findServiceSite.SelectedGuid,
                };

                if (control.radioSetAdmit.Checked)
                {
                    returnValue.AdmitDate = (DateTime)control.findAdminDate.Date;
                }
                else if (control.radioSetDischarge.Checked)
                {
                    returnValue.DischargeDate = (DateTime)control.findDischargeDate.Date;
                }
                else if (control.radioSetDischargeCopy.Checked)
                {
                    // The copy option takes one date D and yields DischargeDate D and AdmitDate D
                    // plus one day, so the new stay starts the day after the old one ends.
                    returnValue.AdmitDate = ((DateTime)control.findDischargeDateCopy.Date).AddDays(1);
                    returnValue.DischargeDate = (DateTime)control.findDischargeDateCopy.Date;
                }

                return returnValue;
            }
        }

        /// <summary>
        /// This control gives the base class no name text box.
        /// </summary>
        public override BaseControls.PrmTextBox NameTextBox
        {
            get { return null; }
        }

        public class UpdateExternalPatientDto
        {
            private Guid[] providerUids;
            private Guid serviceSiteUid;
            private DateTime admitDate;
            private DateTime dischargeDate;

            public UpdateExternalPatientDto()
            {
            }

            public Guid[] ProviderUids { get { return this.providerUids; } set { providerUids = value; } }
            public Guid ServiceSiteUid { get { return this.serviceSiteUid; } set { serviceSiteUid = value; } }
            /// <summary>
            /// False when ProviderUids is null or empty, so an empty provider selection means the
            /// providers are left unchanged.
            /// </summary>
            public bool ChangeProviders { get { return this.providerUids != null && this.providerUids.Length > 0; } }
            public DateTime AdmitDate { get { return this.admitDate; } set { this.admitDate = value; } }
            public DateTime DischargeDate { get { return this.dischargeDate; } set { this.dischargeDate = value; } }
        }

        /// <summary>
        /// CheckedChanged fires on both the radio being unchecked and the one being checked, so the
        /// state is worked out from whichever radio is checked now rather than from sender.
        /// </summary>
        private void radio_CheckChanged(object sender, EventArgs e)
        {
            if (radioNoChange.Checked)
            {
                this.findAdminDate.Enabled = false;
                this.findDischargeDate.Enabled = false;
                this.findDischargeDateCopy.Enabled = false;
            }
            else if (radioSetAdmit.Checked)
            {
                this.findAdminDate.Enabled = true;
                this.findDischargeDate.Enabled = false;
                this.findDischargeDateCopy.Enabled = false;
            }
            else if (radioSetDischarge.Checked)
            {
                this.findAdminDate.Enabled = false;
                this.findDischargeDate.Enabled = true;
                this.findDischargeDateCopy.Enabled = false;
            }
            else if (radioSetDischargeCopy.Checked)
            {
                this.findAdminDate.Enabled = false;
                this.findDischargeDate.Enabled = false;
                this.findDischargeDateCopy.Enabled = true;
            }
        }
    }
}
