using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The tracking part of an outbound patient referral (PatientReferral): its tracking status,
    /// the appointment date, the owning user or user group, notes and Inactive. The fields are
    /// bound by column name to the referral the parent edits.
    /// </summary>
    public class ControlPatientReferral : PrmDOUserControl
    {
        public ControlPatientReferral()
        {
            int top = 8;
            AddRow("Status", new FindTextControl { FindTableName = "ListReferralTrackingStatus", ColumnName = "ReferralTrackingStatusUid" }, ref top);
            AddRow("Appointment", new FindDateBox { ColumnName = "AppointmentDate" }, ref top);
            AddRow("Owner", new FindTextControl { FindTableName = "ViewFindUser", ColumnName = "OwnerUserUid" }, ref top);
            AddRow("Owner Group", new FindTextControl { FindTableName = "ListUserGroup", ColumnName = "OwnerUserGroupUid" }, ref top);
            AddRow("Notes", new PrmTextBox { ColumnName = "Notes", Multiline = true, Height = 80 }, ref top);
            AddRow(string.Empty, new PrmCheckBox { ColumnName = "Inactive", Text = "Inactive" }, ref top);
            Name = "ControlPatientReferral";
            Size = new Size(296, top + 8);
        }

        private void AddRow(string caption, Control editor, ref int top)
        {
            Controls.Add(new PrmLabel { Text = caption, Location = new Point(4, top + 3), Size = new Size(84, 18) });
            editor.Location = new Point(92, top);
            editor.Width = 196;
            editor.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(editor);
            top += editor.Height + 6;
        }
    }
}
