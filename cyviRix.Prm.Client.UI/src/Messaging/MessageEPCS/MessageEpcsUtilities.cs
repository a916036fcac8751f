using System;
using System.Windows.Forms;
using AppService.Core.Models.EPCS;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging.MessageEPCS
{
    /// <summary>
    /// What the EPCS signature rights message controls (grant, add device) share: the warning
    /// banner, the message's expiry, the form's accept button and the completion check.
    /// </summary>
    public class MessageEpcsUtilities
    {
        private const string WarningType = "EPCS";

        /// <summary>
        /// Replaces what the banner showed with the header and the message.
        /// </summary>
        public void UpdateWarningBanner(PrmControlWarning controlWarning, string header, string message)
        {
            controlWarning.WarningList.RemoveWarning(WarningType);
            controlWarning.WarningList.AddWarningHeader(WarningType, header);
            controlWarning.WarningList.AddWarning(WarningType, message);
            controlWarning.Visible = true;
        }

        /// <summary>
        /// A message expires at the end of its due date; one without a due date does not expire.
        /// </summary>
        public bool HasMessageExpired(Message message)
        {
            NeoDate dueDate = message.DateToBeCompleted;
            return dueDate.HasValue && dueDate.DateTime.Date < DateTime.Today;
        }

        public string GetEpcsMessageExpirationStatusText(Message message)
        {
            NeoDate dueDate = message.DateToBeCompleted;
            if (!dueDate.HasValue)
            {
                return string.Empty;
            }
            return (HasMessageExpired(message) ? "This message expired on " : "This message expires on ") + dueDate.ToShortDateString() + ".";
        }

        /// <summary>
        /// The Windows account (SID) of the user; null when the person is no user.
        /// </summary>
        public string SignerSID(ObjectContext context, Guid personUid)
        {
            UserPRM user = new UserPRMFactory(context).FindFirst("PersonUid={0}", personUid);
            return user?.SID;
        }

        /// <summary>
        /// Passwords and PINs take no white space.
        /// </summary>
        public bool ValidKeyPressCharacter(char keyChar)
        {
            return char.IsControl(keyChar) || !char.IsWhiteSpace(keyChar);
        }

        public void EnableFormMessageAcceptButton(Control control, Form parentForm)
        {
            if (parentForm?.AcceptButton is Control acceptButton)
            {
                acceptButton.Enabled = true;
            }
        }

        /// <summary>
        /// The device types of the message data as the signing devices name them.
        /// </summary>
        public PinTypeEnum TranslateMessageDataXmlPinType(MessageEpcsSignatureRightsData.EpcsPinType pinType)
        {
            switch (pinType)
            {
                case MessageEpcsSignatureRightsData.EpcsPinType.USB:
                    return PinTypeEnum.USBTokenInPerson;
                case MessageEpcsSignatureRightsData.EpcsPinType.HID:
                    return PinTypeEnum.ERXKeyFobInPerson;
                case MessageEpcsSignatureRightsData.EpcsPinType.OTP:
                    return PinTypeEnum.Otp;
                default:
                    return PinTypeEnum.None;
            }
        }

        /// <summary>
        /// The message may be completed only once its process reached the done state; otherwise the
        /// user is told so.
        /// </summary>
        public bool CanUserCompleteEpcsMessage(MessageEpcsSignatureRightsData.EpcsSignatureRightsActions action,
            MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates currentState,
            MessageEpcsSignatureRightsData.EpcsSignatureRightsLifeCycleStates doneState, IWin32Window owner)
        {
            if (currentState == doneState)
            {
                return true;
            }
            MessageBox.Show(owner, "The EPCS " + action + " process must be finished before the message can be completed.", "EPCS", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return false;
        }
    }
}
