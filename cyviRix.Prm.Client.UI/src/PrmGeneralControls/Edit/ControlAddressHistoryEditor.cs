/*
 * Builds the address history entry as a vertical stack in which each label and field is placed
 * from the bottom of the control above. Any change in the ControlAddress height therefore moves
 * everything below it, and the control sizes itself from its widest and lowest children.
 */
using System.Drawing;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// One entry of a person's address history: the address, its type, the dates it was in use
    /// and notes, each bound to the AddressHistory column of the same name.
    /// </summary>
    public class ControlAddressHistoryEditor : PrmDOUserControl
    {
        public ControlAddressHistoryEditor()
        {
            // The nested address editor takes the Address column as a whole; its own boxes carry
            // the part names Address1, City, State, Zip and Country.
            var controlAddress = new ControlAddress { Name = "controlAddress", ColumnName = "Address", Location = new Point(8, 8), TabIndex = 0 };
            var labelType = new PrmLabel { Text = "Type", Location = new Point(8, controlAddress.Bottom + 10), AutoSize = true };
            // The type is picked from the ListMisc table and kept as a uid in AddressTypeUid.
            var findType = new FindTextControl { Name = "findAddressType", ColumnName = "AddressTypeUid", FindTableName = "ListMisc", Location = new Point(90, controlAddress.Bottom + 8), Size = new Size(220, 22), TabIndex = 1 };
            var labelStart = new PrmLabel { Text = "Start Date", Location = new Point(8, findType.Bottom + 10), AutoSize = true };
            var findStart = new FindDateBox { Name = "findStartDate", ColumnName = "StartDateTime", Location = new Point(90, findType.Bottom + 8), TabIndex = 2 };
            var labelEnd = new PrmLabel { Text = "End Date", Location = new Point(8, findStart.Bottom + 10), AutoSize = true };
            var findEnd = new FindDateBox { Name = "findEndDate", ColumnName = "EndDateTime", Location = new Point(90, findStart.Bottom + 8), TabIndex = 3 };
            var labelNotes = new PrmLabel { Text = "Notes", Location = new Point(8, findEnd.Bottom + 10), AutoSize = true };
            var textNotes = new PrmTextBox { Name = "textNotes", ColumnName = "Notes", Multiline = true, Location = new Point(90, findEnd.Bottom + 8), Size = new Size(300, 60), TabIndex = 4 };
            Controls.AddRange(new System.Windows.Forms.Control[] { controlAddress, labelType, findType, labelStart, findStart, labelEnd, findEnd, labelNotes, textNotes });
            // ControlAddress is 300 wide at x 8, so its right edge is 308; the notes box at x 90
            // with width 300 ends at 390. The larger value plus an 8-pixel margin gives a width of
            // 398, and the height is the notes bottom plus 8.
            Size = new Size(System.Math.Max(controlAddress.Right, textNotes.Right) + 8, textNotes.Bottom + 8);
        }
    }
}
