/*
 * Edits a fee schedule period's date range on top of the general period control. On load, each of
 * the two date values that is null in the loaded record disables its matching control. On save,
 * the dates are checked against each other and against which controls are enabled. The first
 * problem found shows a warning, focuses the related control and stops the save. Only when all
 * checks pass does the base save run, and a successful base save marks the record as modified
 * through the UI.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.BusinessObject;
using Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.FeeSchedule
{
    public class ControlFeeSchedulePeriod : ControlPeriod
    {

        #region Designer

        private IContainer components = null;

        public ControlFeeSchedulePeriod()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            SuspendLayout();
            // 
            // ControlFeeSchedulePeriod
            // 
            Name = "ControlFeeSchedulePeriod";

            ResumeLayout(false);
        }

        #endregion

        #endregion

        #region Overrides

        public override void LoadData()
        {
            base.LoadData();
            // A null date here disables its control, which later lets SaveData accept that date as
            // missing.
            if (DataObject.GO.IsDBNullValue("EffectiveDate"))
            {
                _findDateEffective.Enabled = false;
            }
            if (DataObject.GO.IsDBNullValue("ExpirationDate"))
            {
                _findDateExpiration.Enabled = false;
            }
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {

            // The cast expects the bound object to be a FeeSchedulePeriod; any other type throws
            // InvalidCastException.
            FeeSchedulePeriod g = (FeeSchedulePeriod)DataObject.GO;

            if (g.EffectiveDate.HasValue) 
            {
                // Equal dates pass, and only an expiration earlier than the effective date fails:
                // an expiration one day before the effective date compares below zero.
                if (g.ExpirationDate.HasValue && DateTime.Compare((DateTime)g.ExpirationDate, (DateTime)g.EffectiveDate) < 0)
                {
                    MessageBox.Show("The effective date must be before the expiration date.", "Effective Date Range Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _findDateExpiration.Focus();
                    return false;
                }
            }

            // A missing date is only an error while its control is enabled. One message covers
            // both dates being missing, and focus still goes to the effective control.
            if (!g.EffectiveDate.HasValue && _findDateEffective.Enabled)
            {
                if (!g.ExpirationDate.HasValue && _findDateExpiration.Enabled)
                {
                    MessageBox.Show("The effective and expiration dates are missing.", "Dates Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    MessageBox.Show("The effective date is missing.", "Date Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                _findDateEffective.Focus();
                return false;
            }

            if (!g.ExpirationDate.HasValue && _findDateExpiration.Enabled)
            {
                MessageBox.Show("The expiration date is missing.", "Date Missing", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _findDateExpiration.Focus();
                return false;
            }

            // ModifiedByUI runs only after the base save succeeds, so any earlier return of false
            // leaves the record unmarked.
            if (base.SaveData(bBypassRequiredCheck))
            {
                g.ModifiedByUI();
                return true;
            }

            return false;
        }

        #endregion

    }
}
