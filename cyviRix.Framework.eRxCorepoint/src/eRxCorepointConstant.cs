using System;
using System.Collections.Generic;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Framework.eRxCorepoint
{
    public static class eRxCorepointConstant
    {
        /// <summary>
        /// The integration partners that carry eRx messages through the interface engine.
        /// </summary>
        public static readonly List<Guid> _eRxServiceIntegrationPartners = new List<Guid> { SystemGuid.ListIntegrationPartnerSurescriptseRxServiceUid };
    }
}
