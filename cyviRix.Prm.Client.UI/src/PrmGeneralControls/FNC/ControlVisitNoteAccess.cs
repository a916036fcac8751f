/*
 * Asks for a reason for emergency access to either a visit note or a patient chart. One of the two
 * Display methods sets the explanation label and the group title for the case at hand. The reason
 * is read through GetReason and can be preset through SetReason. While the control sits in a
 * FormEdit, that form's OK button is enabled only when the reason is non-empty.
 */
using System;
using System.Windows.Forms;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    public partial class ControlVisitNoteAccess : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl
    {
        public ControlVisitNoteAccess()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each paragraph ends in two newlines, which leaves a blank line between paragraphs in the
        /// label.
        /// </summary>
        public void DisplayVisitNoteVerbage()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("Currently, you do not have access to this visit note.{0}{1}", System.Environment.NewLine, System.Environment.NewLine);
            sb.AppendFormat("If you wish to gain access to this visit note for the duration of your PRM session, please enter a reason below and press the OK button.{0}{1}", System.Environment.NewLine, System.Environment.NewLine);
            sb.AppendFormat("Please note that if you access this visit note, an audit entry will be made and the respective Practice Management individuals will be notified.{0}{1}", System.Environment.NewLine, System.Environment.NewLine);
            prmLabelTitle001.Text = sb.ToString();
            prmGroupBox1.Text = " Emergency Visit Note Access ";
        }

        /// <summary>
        /// Same layout as DisplayVisitNoteVerbage, with chart wording; the title matches the
        /// designer's default.
        /// </summary>
        public void DisplayPatientChartVerbage()
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendFormat("Currently, you do not have access to this patient's chart.{0}{1}", System.Environment.NewLine, System.Environment.NewLine);
            sb.AppendFormat("If you wish to gain access to the patient's chart for the duration of your PRM session, please enter a reason below and press the OK button.{0}{1}", System.Environment.NewLine, System.Environment.NewLine);
            sb.AppendFormat("Please note that if you access this patient chart, an audit entry will be made and the respective Practice Management individuals will be notified.{0}{1}", System.Environment.NewLine, System.Environment.NewLine);
            prmLabelTitle001.Text = sb.ToString();
            prmGroupBox1.Text = " Emergency Chart Access ";
        }

        public string GetReason
        {
            get { return prmTextBoxReason.Text; }
        }

        /// <summary>
        /// Write-only counterpart of GetReason.
        /// </summary>
        public string SetReason
        {
            set { prmTextBoxReason.Text = value; }
        }

        /// <summary>
        /// Keeps the host form's OK button in step with the reason: an empty reason disables it and
        /// any text enables it. Controls.Find searches PanelButtons and its children for
        /// "_buttonOK", and only the first match is toggled.
        /// </summary>
        private void prmTextBoxReason_TextBoxChanged(object sender, EventArgs e)
        {
            if (ParentForm != null
                && (ParentForm is cyviRix.Prm.Client.UI.BaseControls.FormEdit))
            {
                cyviRix.Prm.Client.UI.BaseControls.FormEdit formEdit = (cyviRix.Prm.Client.UI.BaseControls.FormEdit)ParentForm;
                Control[] buttonOKControls = formEdit.PanelButtons.Controls.Find("_buttonOK", true);
                // Find returns an empty array rather than null when nothing matches, so indexing
                // [0] then throws and the empty catch turns the handler into a no-op.
                if (buttonOKControls != null)
                {
                    // Length <= 0 holds only for an empty string, so a single space counts as a
                    // reason.
                    if (prmTextBoxReason.Text.Length <= 0)
                    {
                        try
                        {
                            buttonOKControls[0].Enabled = false;
                        }
                        catch { }
                    }
                    else
                    {
                        try
                        {
                            buttonOKControls[0].Enabled = true;
                        }
                        catch { }
                    }
                }
            }
        }
    }
}
