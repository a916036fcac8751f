/*
 * Contract for creating a recipient of a given kind within an ObjectContext.
 */
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    internal interface IRecipientFactory
    {
        IRecipient CreateRecipient(ObjectContext objectContext, RecipientTypes recipientType);
    }
}
