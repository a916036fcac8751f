using System;
using System.Collections.Generic;
using System.Data;
#if INCLUDE_LINQ_FEATURES
#endif
using Neo.Framework;
using Neo.Core;

namespace cyviRix.Prm.BusinessObject
{
    public partial class ListIntegrationPartner : ListIntegrationPartnerBase
    {
        /// <summary>
        /// This is a class constructor that takes a <see cref="Neo.Core.ObjectContext">Context</see>. 
        /// </summary>
        /// <param name="aContext">The aContext parameter is a Context object that represents the context of the current thread.</param>
        /// <param name="aRow">The aRow parameter is the data table row of the object in the store</param>
        protected internal ListIntegrationPartner(DataRow aRow, ObjectContext aContext) : base(aRow, aContext)
        {
        }

        public bool IsOrganizationEditEnabled
        {
            get
            {
                return !String.IsNullOrEmpty(OrganizationEditAQN);
            }
        }

        public bool IsProviderEditEnabled
        {
            get
            {
                return !String.IsNullOrEmpty(ProviderEditAQN);
            }
        }

        static readonly IReadOnlyDictionary<Guid, string> ProductCodeDictionary = new Dictionary<Guid, string>
        {
            [SystemGuid.ListIntegrationPartnerCommonWellUid] = @"COMMONWELL",
            [SystemGuid.ListIntegrationPartnerAppriussUid] = @"Appriss Health",
            [SystemGuid.ListIntegrationPartnerLogicoyUid] = @"LOGICOY",
            [SystemGuid.ListIntegrationPartnerProtectedTrustUid] = @"ProtectedTrustSMTP",
            [SystemGuid.ListIntegrationPartnerPersiviaAucCdsmUid] = @"540072",
        };

        public bool TryGetProductCode(out string productCode)
        {
            bool isSuccess = TryGetProductCode(IntegrationPartnerUid, out productCode);
            return isSuccess;
        }
        public static bool TryGetProductCode(Guid integrationPartnerUid,  out string productCode)
        {
            bool isSuccess = ProductCodeDictionary.TryGetValue(integrationPartnerUid, out productCode);
            return isSuccess;
        }

        public override object GetProperty(string propName)
        {
            switch (propName)
            {
                case "IsOrganizationEditEnabled":
                    return IsOrganizationEditEnabled;
                case "IsProviderEditEnabled":
                    return IsProviderEditEnabled;
            }
            return base.GetProperty(propName);
        }
    }
}
