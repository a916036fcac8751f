/*
 * Contract for checking that a send model is complete, optionally including a disclosure reason,
 * and for setting its default SendType.
 */
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    internal interface ISendDocumentsModelValidator
    {
        bool AllRequiredDataPresent(ISendDocumentsModel sendDocumentsModel, bool requiresDisclosure);

        void SetDefaultSendTypeFromDataGiven(ObjectContext objectContext, ISendDocumentsModel sendDocumentsModel);
    }
}
