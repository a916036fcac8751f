/*
 * Lays out a name box and an ID box with their labels at fixed positions. The two properties
 * return the boxes' text as typed, with no trimming or checking, so an untouched box gives an
 * empty string.
 */
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Scheduler
{
    /// <summary>
    /// Asks the name and ID under which a list of patients is saved as a group; the caller stores them.
    /// </summary>
    public class ControlSubFindTableSave : PrmDOUserControl
    {
        private readonly PrmLabel _labelName = new PrmLabel { Text = "Name", AutoSize = true, Location = new System.Drawing.Point(4, 7) };
        /// <summary>
        /// TabIndex 0 here and 1 on the ID box move focus from the name box to the ID box.
        /// </summary>
        private readonly PrmTextBox _textName = new PrmTextBox { Location = new System.Drawing.Point(80, 4), Size = new System.Drawing.Size(240, 20), TabIndex = 0 };
        private readonly PrmLabel _labelExternalID = new PrmLabel { Text = "ID", AutoSize = true, Location = new System.Drawing.Point(4, 35) };
        private readonly PrmTextBox _textExternalID = new PrmTextBox { Location = new System.Drawing.Point(80, 32), Size = new System.Drawing.Size(120, 20), TabIndex = 1 };

        public ControlSubFindTableSave()
        {
            Controls.AddRange(new System.Windows.Forms.Control[] { _labelName, _textName, _labelExternalID, _textExternalID });
            Name = "ControlSubFindTableSave";
            Size = new System.Drawing.Size(328, 60);
        }

        /// <summary>
        /// Read from the box on each call rather than cached.
        /// </summary>
        public string SubFindTableName => _textName.Text;

        public string SubFindTableExternalID => _textExternalID.Text;
    }
}
