/*
 * Shows whether portal patients may view immunizations and which vaccine administration template
 * applies to adults and to children. The constructor builds the checkbox and two pickers and keeps
 * the passed template uids. LoadData then loads each non-empty uid into its picker. The caller
 * reads the choices back through the three getters.
 */
using System;
using System.Drawing;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Whether portal patients may view their immunizations, and the vaccine administration
    /// templates used for adults and for children. The caller writes the choices back on OK.
    /// </summary>
    public class ControlPatientPortalImmunizationsConfiguration : PrmDOUserControl
    {
        private readonly PrmCheckBox checkAllowViewing;
        private readonly FindTextControl findAdult;
        private readonly FindTextControl findPediatric;
        private readonly Guid adultUid;
        /// <summary>
        /// The uids are held here until LoadData fills the pickers after base.LoadData has run.
        /// </summary>
        private readonly Guid pediatricUid;

        public ControlPatientPortalImmunizationsConfiguration(Guid adultVaccineAdminUid, Guid pediatricVaccineAdminUid, bool allowViewing)
        {
            checkAllowViewing = new PrmCheckBox { Text = "Allow patients to view immunizations", Location = new Point(8, 8), AutoSize = true, Checked = allowViewing, TabIndex = 0 };
            // Neither picker has a ColumnName, and AutoUseParentDataObject is false; their values
            // are set only by LoadData and read only through the getters.
            findAdult = new FindTextControl { Name = "findAdult", FindTableName = "ListVaccineAdmin", LabelPosition = FindControlLabelPosition.LabelLeft, LabelText = "Adult", Location = new Point(8, 36), Size = new Size(400, 24), TabIndex = 1, AutoUseParentDataObject = false };
            findPediatric = new FindTextControl { Name = "findPediatric", FindTableName = "ListVaccineAdmin", LabelPosition = FindControlLabelPosition.LabelLeft, LabelText = "Pediatric", Location = new Point(8, 66), Size = new Size(400, 24), TabIndex = 2, AutoUseParentDataObject = false };
            Controls.Add(checkAllowViewing);
            Controls.Add(findAdult);
            Controls.Add(findPediatric);
            Size = new Size(420, 100);

            adultUid = adultVaccineAdminUid;
            pediatricUid = pediatricVaccineAdminUid;
        }

        /// <summary>The stored choices are shown once the dialog has loaded its controls.</summary>
        public override void LoadData()
        {
            base.LoadData();
            // Guid.Empty means no template is stored, so the picker is left empty and its getter
            // returns whatever the user picks, if anything.
            if (adultUid != Guid.Empty)
                findAdult.LoadData(adultUid);
            if (pediatricUid != Guid.Empty)
                findPediatric.LoadData(pediatricUid);
        }

        public Guid GetAdultVaccineAdminUid()
        {
            // Returns the picker's current choice, which differs from the uid passed to the
            // constructor once the user picks another template.
            return findAdult.SelectedGuid;
        }

        public Guid GetPediatricVaccineAdminUid()
        {
            return findPediatric.SelectedGuid;
        }

        public bool GetAllowPatientsToViewImmunizations()
        {
            return checkAllowViewing.Checked;
        }
    }
}
