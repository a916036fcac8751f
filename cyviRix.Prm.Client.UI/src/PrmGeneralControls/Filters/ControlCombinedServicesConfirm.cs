/*
 * Shows the superbills about to be combined in a details list inside FormEdit. The parameterless
 * constructor builds the list and its four columns; the list constructor chains to it first and
 * then adds one row per superbill. ShowDialog gives FormEdit this control's type and the superbill
 * list and returns the dialog's result.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.FrameworkBO;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    /// <summary>
    /// Lists the superbills whose services are about to be combined, so the user can confirm
    /// (OK) or decline (Cancel) the combination.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public class ControlCombinedServicesConfirm : PrmDOUserControl
    {
        private readonly ListView listSuperbills;

        public ControlCombinedServicesConfirm()
        {
            listSuperbills = new ListView();
            listSuperbills.View = View.Details;
            listSuperbills.FullRowSelect = true;
            listSuperbills.GridLines = true;
            listSuperbills.Dock = DockStyle.Fill;
            listSuperbills.Columns.Add("Superbill", 90);
            listSuperbills.Columns.Add("Patient", 160);
            listSuperbills.Columns.Add("Service Date", 90);
            listSuperbills.Columns.Add("Combined Services", 320);
            Controls.Add(listSuperbills);
            Size = new Size(680, 300);
        }

        public ControlCombinedServicesConfirm(List<CombinedServicesHelper.CombinedSuperbill> superbillList) : this()
        {
            // A null list throws here; an empty list shows only the column headers.
            foreach (CombinedServicesHelper.CombinedSuperbill superbill in superbillList)
            {
                var item = new ListViewItem(superbill.ExternalID);
                item.SubItems.Add(superbill.PatientName);
                // ToShortDateString formats by the current culture.
                item.SubItems.Add(superbill.ServiceDate.ToShortDateString());
                item.SubItems.Add(superbill.Description);
                // The row keeps the superbill's Guid in Tag while showing its ExternalID.
                item.Tag = superbill.SuperbillUid;
                listSuperbills.Items.Add(item);
            }
        }

        /// <summary>
        /// Nothing is edited; OK only confirms.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Always true, since the control holds no edits to check or store.
            return true;
        }

        /// <summary>
        /// Shows the superbills to combine; OK confirms the combination.
        /// </summary>
        public static DialogResult ShowDialog(IWin32Window owner, List<CombinedServicesHelper.CombinedSuperbill> superbillList)
        {
            using (FormEdit form = new FormEdit("Combine Services", typeof(ControlCombinedServicesConfirm), superbillList))
            {
                // The using block disposes the form after the dialog closes; the result is
                // returned for the caller to act on.
                return form.ShowDialog(owner);
            }
        }
    }
}
