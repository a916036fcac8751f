namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage
{
    using System;

    public static class DirectMessageIntegrationPartnerMapping
    {
        /// <summary>
        /// cyviRix records eRx data for Surescripts seperately from DirectMessage data for Surescripts.
        /// Messages can only originate from an account on Surescripts in the cyviRix application.
        /// Messages sent to eRx's Surescripts account will be forwarded by Surescripts if it is a fulfillment request.
        /// This method maps a eRx Surescripts Uid to the DirectMessage Surescripts Uid.
        /// </summary>
        /// <param name="fromIntegrationPartnerUid">any integration partner</param>
        /// <returns>direct mail integration partner uid used by the directmail search, store and forward to</returns>
        public static Guid MapIntegrationPartnerUidToDirectMailIntegrationPartner(Guid fromIntegrationPartnerUid)
        {
            // Only the Surescripts eRx partner is remapped; every other uid, including Guid.Empty,
            // is returned unchanged.
            if (fromIntegrationPartnerUid == SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid)
                return SystemGuid.ListIntegrationPartnerSurescriptsDirectMessageUid;

            return fromIntegrationPartnerUid;
        }
    }
}
