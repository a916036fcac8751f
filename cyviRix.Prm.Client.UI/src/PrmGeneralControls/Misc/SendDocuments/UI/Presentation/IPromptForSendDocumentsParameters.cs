using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.UI.Presentation
{
    internal interface IPromptForSendDocumentsParameters
    {
        /// <summary>
        /// Returns true when the user confirms. The entered values are then read with
        /// GetInputParameters.
        /// </summary>
        bool Prompt(string titleText, bool requireDisclosureReason);

        /// <summary>
        /// Same as Prompt but optional to provide a sendable document.
        /// If the send options was already configured then prompt is not performed.
        /// If alwaysPrompt is true and options were already configured, the view is pre-populated
        /// and prompted.
        /// </summary>
        bool Prompt(string titleText, bool requireDisclosureReason, ISendableAttachmentDocument sendable, bool alwaysPrompt = false);

        /// <summary>
        /// Call after Prompt returns true to get what the user entered.
        /// </summary>
        ISendDocumentsModel GetInputParameters();
    }
}
