/*
 * A WinForms control for entering a patient's past immunizations as rows of
 * ControlVaccineHistoryItem in a spread, each row backed by an ImmunizationHistory. InitDOControl
 * must run before saving, because it captures the patient and builds the VaccineLibrary. VisitUid
 * and ConfiguredVaccines are set from outside and only read during save. SaveData calls the base
 * save only after ApplyHistoryToPatient accepts every row.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.VaccineAdministration;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration
{
    public class ControlVaccineHistory : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        Patient _patient;
        Guid _visitUid;
        VaccineLibrary vaccLib;
        IEntityObjectList<VaccineAdminItem> vaccinesOncard;

        private System.ComponentModel.IContainer components;
        private cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread prmUserControlSpread1;

        public ControlVaccineHistory()
        {
            InitializeComponent();
        }

        public override void InitDOControl(cyviRix.Prm.Client.Data.PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);

            if (dataObject != null)
            {
                _patient = (Patient)dataObject.EO;
                // The library is built from the data object's own context.
                vaccLib = new VaccineLibrary(dataObject.Context, null);
            }
        }

        public override void LoadData()
        {
            base.LoadData();

            this.prmUserControlSpread1.EnableNew = true;
            this.prmUserControlSpread1.EnableDelete = true;
            // Clearing the list drops rows from any earlier load; new rows can then be added
            // because EnableNew is set.
            this.prmUserControlSpread1.EntityObjectList = null;
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // ... if applying to patient object fails, do not save data
            if (!ApplyHistoryToPatient())
            {
                // This also runs when the spread has no rows, since ApplyHistoryToPatient returns
                // false for a count of zero.
                MissingDataWarning();
                return false;
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// the visit uid to attach this administration to
        /// </summary>
        public Guid VisitUid
        {
            // Left at Guid.Empty, rows keep whatever VisitUid they already carry.
            set { _visitUid = value; }
        }

        public IEntityObjectList<VaccineAdminItem> ConfiguredVaccines
        {
            // Stored as given and passed to SplitCombo for every saved row.
            set { vaccinesOncard = value; }
        }

        private void MissingDataWarning()
        {
            MessageBox.Show("Required fields are missing data!", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        #region Internal methods

        /// <summary>
        /// adds items into patient objects pool
        /// </summary>
        private bool ApplyHistoryToPatient()
        {
            // Rows are handled in order, so rows before one that fails the check have already been
            // added to the patient.
            foreach (IEntityObject ie in this.prmUserControlSpread1.EntityObjectList)
            {
                // ... both fields must be entered
                if (((ImmunizationHistory)ie).TypeofVaccineUid == Guid.Empty || ((ImmunizationHistory)ie).AdministeredDateTime == null)
                {
                    MissingDataWarning();
                    return false;
                }

                if (_visitUid != Guid.Empty)
                {
                    ((ImmunizationHistory)ie).VisitUid = _visitUid;
                }

                this._patient.ImmunizationHistoryPatient.Add(ie);

                // ... insert vaccines uids in card properly
                vaccLib.SplitCombo((ImmunizationHistory)ie, this.vaccinesOncard);
            }

            // For example, zero rows gives false and the save is refused.
            return this.prmUserControlSpread1.EntityObjectList.Count > 0;
        }

        #endregion

        #region Events

        private void controlVaccineHistoryItem_ModifiedChanged(object sender, EventArgs e)
        {
            ControlVaccineHistoryItem item = sender as ControlVaccineHistoryItem;

            // Only a true flag is passed up, so a row going back to unmodified never clears the
            // control's Modified.
            if (item.Modified)
            {
                this.Modified = true;
            }
        } 
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each ImmunizationHistory in the spread is shown through a ControlVaccineHistoryItem,
        /// with a header row.
        /// </summary>
        private void InitializeComponent()
        {
            this.prmUserControlSpread1 = new cyviRix.Prm.Client.UI.BaseControls.PrmUserControlSpread();
            this.SuspendLayout();
            // 
            // prmUserControlSpread1
            // 
            this.prmUserControlSpread1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.prmUserControlSpread1.AutoScroll = true;
            this.prmUserControlSpread1.EntityObjectType = typeof(ImmunizationHistory);
            this.prmUserControlSpread1.IncludeHeader = true;
            this.prmUserControlSpread1.Location = new Point(9, 12);
            this.prmUserControlSpread1.Name = "prmUserControlSpread1";
            this.prmUserControlSpread1.Size = new Size(1012, 281);
            this.prmUserControlSpread1.TabIndex = 10;
            this.prmUserControlSpread1.UserControlFQN = "cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.VaccineAdministration.ControlVaccineHistoryItem";
            this.prmUserControlSpread1.UserControlType = typeof(ControlVaccineHistoryItem);
            // 
            // ControlVaccineHistory
            // 
            this.Controls.Add(this.prmUserControlSpread1);
            this.Name = "ControlVaccineHistory";
            this.Size = new Size(1031, 302);
            this.ResumeLayout(false);
        }
    }
}
