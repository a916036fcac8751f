/*
 * Defines how an editor manages Direct addresses against an ObjectContext. It pairs permission
 * checks for new, delete, select-existing and default changes with the actions themselves.
 * Creating an address or selecting an existing one takes the original address and a default flag
 * and returns a string address. Selecting an existing address also takes provider and service site
 * Guids. Deletion works on sender and integration-partner relation records, and a separate call
 * sends the delete to the partner.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.DirectMail
{
  public interface IDirectAddressEdit
  {
    bool IsNewAllowed(ObjectContext objectContext);
    bool IsDeleteAllowed(ObjectContext objectContext, string directAddress);
    bool IsSelectExistingAllowed(ObjectContext objectContext);
    bool IsDefaultDirectAddressChangeAllowed(ObjectContext objectContext, string directAddress);
    string NewDirectAddress(ObjectContext objectContex, string origDirectAddress, bool isDefault);
    string SelectExistingDirectAddress(ObjectContext objectContext, string origDirectAddress, bool isDefault, Guid providerUid, Guid serviceSiteUid);
    void DeleteRelSenderDirectAddressIfNoLongerUsed(ObjectContext objectContext, string directAddress);
    void DeleteRelIntegrationPartnerDirectAddress(ObjectContext objectContext, Guid relIntegrationPartnerDirectAddressUid);
    bool SetDefaultDirectAddress(ObjectContext objectContext, string directAddress);
    void ClearDefaultDirectAddress(ObjectContext objectContext, string directAddress);
    void DirectAddressCleared(ObjectContext objectContext, string directAddress);
    bool ModifyDirectAddress(ObjectContext objectContext, Guid relIntegrationPartnerDirectAddressUid);
    /// <summary>
    /// sendDeleteAddressToPartner defaults to false, so callers that omit it pass false.
    /// </summary>
    void DeleteRelSenderDirectAddressAndRelIntegrationPartnerDirectAddresss(ObjectContext objectContext, ViewSenderDirectAddress vsda, bool sendDeleteAddressToPartner = false);
    void SendDeleteAddressToPartner(ObjectContext objectContext, ViewSenderDirectAddress vsda);
    void DeletePreviousAddressWhenNewAddressSelected(ObjectContext objectContext, string newDirectAddress, string previousDirectAddress);
  }
}
