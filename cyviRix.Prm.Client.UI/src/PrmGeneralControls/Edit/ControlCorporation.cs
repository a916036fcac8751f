/*
 * Builds a corporation editor whose inputs are bound to Corporation columns through ColumnName and
 * stacked top to bottom by a running y coordinate, so each row starts below the one before it. A
 * single tab counter carries on through the phone and text-field loops, so tab order follows the
 * layout. The final size is worked out from where the address and notes controls end.
 * HideExternalID shows or hides the ID label and its box together.
 */
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The corporation counterpart of the person editor: name, ID, address, phones, e-mail,
    /// contacts and notes, each bound to the Corporation column of the same name.
    /// </summary>
    public class ControlCorporation : PrmDOUserControl
    {
        private readonly PrmLabel labelExternalID;
        private readonly PrmTextBox textExternalID;

        public ControlCorporation()
        {
            // y is the top of the next row. Each text row moves it down 28 pixels, and each label
            // sits 2 pixels lower so its text lines up with the box: Name is at 8, the ID row at
            // 36 and the address at 64.
            int y = 8;
            var labelName = new PrmLabel { Text = "Name", Location = new Point(8, y + 2), AutoSize = true };
            var textName = new PrmTextBox { Name = "textName", ColumnName = "Name", Location = new Point(110, y), Size = new Size(300, 22), Required = true, TabIndex = 0 };
            y += 28;
            labelExternalID = new PrmLabel { Text = "ID", Location = new Point(8, y + 2), AutoSize = true };
            textExternalID = new PrmTextBox { Name = "textExternalID", ColumnName = "ExternalID", Location = new Point(110, y), Size = new Size(120, 22), TabIndex = 1 };
            var checkInactive = new PrmCheckBox { Name = "checkInactive", ColumnName = "Inactive", Text = "Inactive", Location = new Point(250, y), AutoSize = true, TabIndex = 2 };
            y += 28;
            var controlAddress = new ControlAddress { Name = "controlAddress", ColumnName = "Address", Location = new Point(8, y), TabIndex = 3 };
            // The address control's height is set by that control, not here, so the next row is
            // placed from its Bottom plus a 6 pixel gap rather than from a fixed step.
            y = controlAddress.Bottom + 6;
            Controls.AddRange(new Control[] { labelName, textName, labelExternalID, textExternalID, checkInactive, controlAddress });

            // The controls above take tab indexes 0 to 3, so the phones get 4 to 7, the e-mail and
            // contact boxes 8 to 11, and the notes box 12.
            int tab = 4;
            foreach (string column in new[] { "Phone1", "Phone2", "Phone3", "Phone4" })
            {
                var phone = new ControlPhone { Name = "control" + column, ColumnName = column, Location = new Point(8, y), TabIndex = tab++ };
                Controls.Add(phone);
                y = phone.Bottom + 4;
            }
            // Each pair is a column name and then its caption. The column name also forms the
            // control name, for example "textEmail1".
            foreach (var field in new[] { new[] { "Email1", "Email 1" }, new[] { "Email2", "Email 2" }, new[] { "PrimaryContact", "Primary Contact" }, new[] { "SecondaryContact", "Secondary Contact" } })
            {
                Controls.Add(new PrmLabel { Text = field[1], Location = new Point(8, y + 2), AutoSize = true });
                Controls.Add(new PrmTextBox { Name = "text" + field[0], ColumnName = field[0], Location = new Point(110, y), Size = new Size(300, 22), TabIndex = tab++ });
                y += 28;
            }
            Controls.Add(new PrmLabel { Text = "Notes", Location = new Point(8, y + 2), AutoSize = true });
            var textNotes = new PrmTextBox { Name = "textNotes", ColumnName = "CorpNotes", Multiline = true, Location = new Point(110, y), Size = new Size(300, 60), TabIndex = tab };
            Controls.Add(textNotes);
            // The width is at least 420, or wider if the address control reaches past that, plus
            // an 8 pixel margin. The height ends 8 pixels below the notes box.
            Size = new Size(System.Math.Max(420, controlAddress.Right + 8), textNotes.Bottom + 8);
        }

        /// <summary>Hides the external ID for hosts that do not show it.</summary>
        public bool HideExternalID
        {
            get { return !textExternalID.Visible; }
            set
            {
                textExternalID.Visible = !value;
                labelExternalID.Visible = !value;
            }
        }
    }
}
