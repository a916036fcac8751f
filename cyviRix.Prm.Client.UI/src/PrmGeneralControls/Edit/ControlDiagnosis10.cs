/*
 * Edits one diagnosis entity held in DataObject.EO. LoadData first sets which fields can be edited
 * from the entity's IsCustomCode flag, then copies the entity's values into the controls and
 * clears Modified. SaveData copies the editable fields back onto the entity before calling the
 * base save. The include-in-patient-diagnosis flag and the DSM axis are read through the data
 * object's context and are only displayed here; neither is written back.
 */
using System;
using System.Windows.Forms;

using cyviRix.Prm.BusinessObject;
using FrameworkBO;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlDiagnosis10 : ControlGenericList
    {
        public ControlDiagnosis10()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Modified is cleared after mapping, so the values filled in here are not counted as user
        /// edits.
        /// </summary>
        public override void LoadData()
        {
            enableBasedUponCustomStatus();
            mapDiagnosisToForm();
            this.Modified = false;
        }

        /// <summary>
        /// With a null entity this returns at once and leaves the controls as they were.
        /// </summary>
        private void mapDiagnosisToForm()
        {
            IEditableDiagnosis diagnosis = (IEditableDiagnosis)this.DataObject.EO;
            if (diagnosis == null)
                return;
            _textBoxICD10Code.Text = diagnosis.Code10;
            _textBoxICD9Code.Text = diagnosis.Code9;
            _textBoxName.Text = diagnosis.CodeDescription;
            _textBoxNotes.Text = diagnosis.Notes;
            checkBillable.Checked = diagnosis.IsBillable;
            // Both this flag and the DSM axis below come from calls that take DataObject.Context,
            // not from plain properties.
            checkIncludeInPatientDiagnosis.Checked = diagnosis.IncludeInPatientDiagnosis(this.DataObject.Context);
            _txtDSMAxis.Text = diagnosis.DSMAxis(this.DataObject.Context);
        }

        private void mapFormToCustomCode()
        {
            IEditableDiagnosis diagnosis = (IEditableDiagnosis)this.DataObject.EO;

            // Only custom codes are written back. For standard codes, or with no entity, the form
            // edits are dropped.
            if (diagnosis == null || diagnosis.IsCustomCode == false)
                return;

            diagnosis.Code10 = _textBoxICD10Code.Text;
            diagnosis.Code9 = _textBoxICD9Code.Text;
            diagnosis.CodeDescription = _textBoxName.Text; ;
            diagnosis.Notes = _textBoxNotes.Text;
            diagnosis.IsBillable = checkBillable.Checked;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The entity is updated before base.SaveData runs, so the base save sees the form's
            // values; bBypassRequiredCheck is passed through unchanged.
            mapFormToCustomCode();

            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// With a null entity nothing changes. Otherwise the ICD-10 and ICD-9 codes, description,
        /// notes and billable box follow IsCustomCode, while the external ID, include flag, DSM
        /// axis, SNOMED finder and inactive box are disabled for every entity.
        /// </summary>
        private void enableBasedUponCustomStatus()
        {
            IEditableDiagnosis diagnosis = (IEditableDiagnosis)this.DataObject.EO;

            if (diagnosis == null)
                return;

            _textBoxICD10Code.Enabled = diagnosis.IsCustomCode;
            _textBoxICD9Code.Enabled = diagnosis.IsCustomCode;
            _textBoxName.Enabled = diagnosis.IsCustomCode;

            _textExternalID.Enabled = false;

            _textBoxNotes.Enabled = diagnosis.IsCustomCode;

            checkIncludeInPatientDiagnosis.Enabled = false;

            _txtDSMAxis.Enabled = false;
            findSnomedConceptId.Enabled = false;
            checkBillable.Enabled = diagnosis.IsCustomCode;

            _checkBoxInactive.Enabled = false;
        }

        #region UserControlBase Overrides

        protected override void InitUserDefined()
        {
        }

        #endregion

        private void findSnomedConceptId_SelectionChanged(object sender, EventArgs e)
        {

        }
    }
}
