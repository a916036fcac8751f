/*
 * Reads boolean product parameters from the object context and sets the four phone SMS-messaging
 * checkboxes for a person. Each phone row stores its saved flag, whether a flag was saved, and an
 * effective value, then shows that value in its checkbox. LoadData sets
 * patientMarketingSmsGlobalOptIn before calling the SMS setup, which reads it.
 */
using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlPerson
    {
        // A missing parameter or an unset value reads as false.
        private static bool GetListProductParameterBoolValue(ObjectContext objectContext, Guid parameterUid)
        {
            return GetListProductParameterBoolValueAsNullable(objectContext, parameterUid) ?? false;
        }

        /// <summary>
        /// Returns null both when the parameter row is missing and when its value is unset;
        /// HidePhoneNumberCheckBoxes treats that null as enabled.
        /// </summary>
        private static bool? GetListProductParameterBoolValueAsNullable(ObjectContext objectContext, Guid parameterUid)
        {
            var parameter = objectContext.GetObjectFromTable<ListProductParameter>(parameterUid);
            return parameter == null ? null : parameter.BoolValueNull;
        }

        /// <summary>
        /// Same rule as the email boxes: an unset flag shows the global SMS opt-in for a filled
        /// phone, and opt-out for an empty one.
        /// </summary>
        private void SetupSmsMessagingAllowed(Person person)
        {
            SetupPhoneMessagingAllowed(messageAllowedStates.Phone1, person.Phone1MessagingAllowedNull, controlPhone1, chkBoxPhone1MessagingAllowed);
            SetupPhoneMessagingAllowed(messageAllowedStates.Phone2, person.Phone2MessagingAllowedNull, controlPhone2, chkBoxPhone2MessagingAllowed);
            SetupPhoneMessagingAllowed(messageAllowedStates.Phone3, person.Phone3MessagingAllowedNull, controlPhone3, chkBoxPhone3MessagingAllowed);
            SetupPhoneMessagingAllowed(messageAllowedStates.Phone4, person.Phone4MessagingAllowedNull, controlPhone4, chkBoxPhone4MessagingAllowed);
        }

        private void SetupPhoneMessagingAllowed(MessageAllowedStates.MessageAllowedState state, bool? allowed, ControlPhone phone, PrmCheckBox checkBox)
        {
            // The stored nullable and its presence are kept apart from the effective value
            // computed below.
            state.MessagingAllowedOrig = allowed;
            state.MessagingAllowedSpecified = allowed.HasValue;
            // With the opt-in false, as LoadData sets it, an unset flag gives false even for a
            // filled phone.
            state.MessagingAllowed = allowed ?? (!string.IsNullOrEmpty(phone.TextPhone) && patientMarketingSmsGlobalOptIn);
            checkBox.Checked = state.MessagingAllowed;
        }
    }
}
