/*
 * Copies chosen contact details from a source person onto the Person passed to the constructor. It
 * writes straight into that person's Address1, Phone1 to Phone4 and Email1 properties rather than
 * through column binding. The find control supplies the source and the public check boxes pick the
 * groups. Source values that are incomplete, or an e-mail that is DBNull, are skipped, so they
 * leave the target's values unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// Copies contact information from another person into the person being edited: the primary
    /// address, the phone numbers and the primary e-mail, each when its box is checked. The copy
    /// is made on SaveData (the dialog's OK); the caller reloads the groups whose box is checked.
    /// </summary>
    public class ControlCopyContactInfo : PrmDOUserControl
    {
        private readonly Person _person;
        private readonly PrmLabel _labelCopyFrom = new PrmLabel { Text = "Copy From", Location = new Point(3, 3), Size = new Size(70, 20), TextAlign = ContentAlignment.MiddleLeft };
        /// <summary>
        /// This find control has no ColumnName; SaveData reads its selection directly.
        /// </summary>
        private readonly FindTextControl _findCopyFromPerson = new FindTextControl { FindTableName = "ViewFindPerson", Required = true, Location = new Point(72, 3), Size = new Size(326, 20) };
        /// <summary>
        /// All three groups start checked, so everything is copied unless the user unchecks a box.
        /// </summary>
        public PrmCheckBox _checkBoxAddress1 = new PrmCheckBox { Text = "Address", Checked = true, Location = new Point(72, 32), AutoSize = true };
        public PrmCheckBox _checkBoxPhoneNumbers = new PrmCheckBox { Text = "Phone numbers", Checked = true, Location = new Point(72, 56), AutoSize = true };
        public PrmCheckBox _checkBoxEmail1 = new PrmCheckBox { Text = "E-mail", Checked = true, Location = new Point(72, 80), AutoSize = true };

        public ControlCopyContactInfo(Person p)
        {
            _person = p;
            _findCopyFromPerson.Label = _labelCopyFrom;
            Controls.AddRange(new Control[] { _labelCopyFrom, _findCopyFromPerson, _checkBoxAddress1, _checkBoxPhoneNumbers, _checkBoxEmail1 });
            Name = "ControlCopyContactInfo";
            Size = new Size(410, 106);
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            if (_findCopyFromPerson.SelectedItems.Count == 0)
            {
                MessageBox.Show("You must select a person to copy from!");
                return false;
            }

            // The source is looked up in the edited person's own context. If the lookup finds
            // nothing, the save fails without showing a message.
            Person from = new PersonFactory(_person.Context).FindObject(_findCopyFromPerson.SelectedGuid);
            if (from == null)
                return false;

            // An incomplete source address is not copied, so a partial address never overwrites
            // the target's.
            if (_checkBoxAddress1.Checked && from.Address1.IsComplete)
                _person.Address1.CopyFrom(from.Address1);

            // Each slot copies onto the same slot, Phone1 to Phone1 and so on; the order is kept
            // and not compacted.
            if (_checkBoxPhoneNumbers.Checked)
            {
                CopyPhone(from.Phone1, _person.Phone1);
                CopyPhone(from.Phone2, _person.Phone2);
                CopyPhone(from.Phone3, _person.Phone3);
                CopyPhone(from.Phone4, _person.Phone4);
            }

            // An e-mail that is DBNull in the source leaves the target's e-mail as it was.
            if (_checkBoxEmail1.Checked && !from.IsDBNullValue("Email1"))
                _person.Email1 = from.Email1;

            return true;
        }

        private static void CopyPhone(Phone from, Phone to)
        {
            // If the source has Phone2 incomplete, for example, the person's existing Phone2 stays
            // untouched.
            if (!from.IsComplete)
                return;
            to.PhoneNumber = from.PhoneNumber;
            to.PhoneTypeUid = from.PhoneTypeUid;
            // Both the type uid and the type object are set, so the two stay in step on the
            // target.
            to.PhoneType = from.PhoneType;
        }
    }
}
