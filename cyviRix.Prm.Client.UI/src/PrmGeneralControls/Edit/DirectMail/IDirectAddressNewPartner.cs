using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail
{
    /// <summary>
    /// The partner side of creating a direct address: whether an address is still free, and the
    /// partner's confirmation of a new one.
    /// </summary>
    public interface IDirectAddressNewPartner
    {
        bool IsDirectAddressAvailable(ObjectContext objectContext, string directAddress);
        bool ConfirmDirectAddressCreation(ObjectContext objectContext, RelIntegrationPartnerDirectAddress ripda);
    }
}
