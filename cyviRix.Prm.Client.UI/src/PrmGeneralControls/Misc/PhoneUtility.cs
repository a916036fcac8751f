/*
 * Compares a phone stored as a PhoneValue with what a ControlPhone shows, and formats the
 * control's number and type as text. ArePhoneNumbersEqual treats two blanks as equal and one blank
 * as unequal. Otherwise both the digits-only numbers and the phone types must match, ignoring
 * case. The stored type uid is turned into text through PhoneNumberTypeMapper.
 */
using System;

using cyviRix.Framework.Util;
using cyviRix.Prm.BusinessObject.NonEntityObjects;

using Neo.Core;
using FrameworkBO.Values;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc
{
    public static class PhoneUtility
    {
        public static string PhoneAndType(Edit.ControlPhone control)
        {
            // Example: number text "555 0100" and type "Home" give "555 0100 Home". A null control
            // gives null, not an empty string.
            return (control != null) ? control.PhoneNumberTextBox.Text + " " + control.TextPhoneType : null;
        }

        public static bool ArePhoneNumbersEqual(ObjectContext objectContext, PhoneValue pv, Edit.ControlPhone controlPhone)
        {
            // controlPhone itself must be non-null. Blankness is judged by pv.IsNull() and by the
            // textbox text.
            if (pv.IsNull() && String.IsNullOrEmpty(controlPhone.PhoneNumberTextBox.Text))
            {
                return true;
            }
            if (pv.IsNull() || String.IsNullOrEmpty(controlPhone.PhoneNumberTextBox.Text))
            {
                return false;
            }
            // Formatting that PhoneAsNumbersOnly removes does not affect equality. The stored type
            // uid must map to the control's type text.
            return PhoneAsNumbersOnly(pv.PhoneNumber).Equals(PhoneAsNumbersOnly(controlPhone.PhoneNumberTextBox.Text), StringComparison.OrdinalIgnoreCase) &&
                   PhoneNumberTypeMapper.ToDralanoPhoneType(objectContext, pv.PhoneTypeUid).Equals(controlPhone.TextPhoneType, StringComparison.OrdinalIgnoreCase);
        }

        public static string PhoneAsNumbersOnly(string phoneNumber)
        {
            return PhoneNumberUtil.PhoneAsNumbersOnly(phoneNumber);
        }
    }
}
