/*
 * Runs a Direct address directory search for one integration partner. It first resolves that
 * partner's Direct message integration partner record through
 * DirectMessageIntegrationPartnerRepository. It then hands the database context, that record and
 * the unchanged search criteria to the messaging DirectAddressSearch. When no record is found, no
 * search runs and a failed response is built here instead.
 */
using FrameworkBO.Util.DirectMail.DirectoryServices;
using cyviRix.Framework.DirectMail.Surescripts.Messaging;
using cyviRix.Framework.Interfaces;
using cyviRix.Framework.Utility;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;
using System;

namespace cyviRix.Framework.DirectMail
{
    public class DirectAddressSearchProxy
    {
        public global::FrameworkBO.Util.DirectMail.DirectoryServices.DirectAddressSearchResponse Search(IDBContext dbContext, Guid integrationPartnerUid, global::FrameworkBO.Util.DirectMail.DirectoryServices.DirectoryServiceSearchCriteria searchCriteria)
        {
            DirectMessageIntegrationPartner directMessageIntegrationPartner = DirectMessageIntegrationPartnerRepository.FindDirectMailIntegrationPartnerForIntegrationPartner(dbContext, integrationPartnerUid);
            
            if (directMessageIntegrationPartner != null)
            {
                //Domain Service call
                cyviRix.Framework.DirectMail.Surescripts.Messaging.DirectAddressSearch directMessageSearch = new cyviRix.Framework.DirectMail.Surescripts.Messaging.DirectAddressSearch();
                // The delegate receives the resolved partner record rather than the Guid, and its
                // response is returned unchanged.
                return directMessageSearch.Search(dbContext, directMessageIntegrationPartner, searchCriteria);
            }

            // Unable to find the IntegrationPartner
            global::FrameworkBO.Util.DirectMail.DirectoryServices.DirectAddressSearchResponse directAddressSearchResponse = new global::FrameworkBO.Util.DirectMail.DirectoryServices.DirectAddressSearchResponse
                                                                              {
                                                                                  // Success is false and Description gives the cause;
                                                                                  // no other response fields are set here.
                                                                                  Success = false,
                                                                                  Description = "Lookup failed - Unable to find Direct Message Integration Partner."
                                                                              };
            return directAddressSearchResponse;
        }
    }
}
