using System;
using System.Collections.Generic;
using System.Linq;
using AppService.Frameworks.Validation;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.Interfaces.Networks;
using Neo.Core;

namespace FrameworkBO.Server.Networks
{
    /// <summary>
    /// The providers' in-network status with insurance plans (RelInsurancePlanProviderInNetworkStatus), as the client's
    /// "Map Provider/Plan In Network Status" keeps it. The id names the side the item is on by its find table: a provider
    /// (ViewProvider), mapped to plans, or an insurance plan (ViewPayerPlan), mapped to providers.
    /// </summary>
    public class NetworksService : INetworksService
    {
        public const string ProviderId = "ViewProvider";
        public const string InsurancePlanId = "ViewPayerPlan";

        /// <summary>The ids on the other side of the item's relations.</summary>
        public CommandResult<IEnumerable<Guid>> GetNetworksRelationsList(string id, ObjectContext objectContext, Guid itemPk)
        {
            if (!IsKnown(id))
                return CommandResult.Failure<IEnumerable<Guid>>(Unknown(id), 400);
            bool forProvider = IsProvider(id);
            return CommandResult.Success<IEnumerable<Guid>>(Relations(objectContext, forProvider, itemPk)
                .Select(r => forProvider ? r.InsurancePlanUid : r.ProviderUid).ToList());
        }

        /// <summary>Deletes every relation and saves.</summary>
        public CommandResult DeleteAllNetworksRelations(ObjectContext objectContext)
        {
            foreach (var relation in new RelInsurancePlanProviderInNetworkStatusFactory(objectContext).FindAllObjects().ToList())
                relation.Delete();
            objectContext.SaveChanges();
            return CommandResult.Success();
        }

        /// <summary>
        /// Makes the target's relations match the selection: relations to ids not selected are deleted, selected ids not
        /// yet related get one. The caller saves.
        /// </summary>
        public CommandResult UpdateNetworksRelations(string id, ObjectContext objectContext, Guid targetId, IEnumerable<Guid> selectedIds)
        {
            if (!IsKnown(id))
                return CommandResult.Failure(Unknown(id), 400);
            bool forProvider = IsProvider(id);
            var selected = (selectedIds ?? Enumerable.Empty<Guid>()).Distinct().ToList();
            var relations = Relations(objectContext, forProvider, targetId).ToList();
            foreach (var relation in relations.Where(r => !selected.Contains(forProvider ? r.InsurancePlanUid : r.ProviderUid)))
                relation.Delete();
            var factory = new RelInsurancePlanProviderInNetworkStatusFactory(objectContext);
            foreach (var other in selected.Where(s => !relations.Any(r => (forProvider ? r.InsurancePlanUid : r.ProviderUid) == s)))
            {
                var relation = factory.CreateObject(Guid.NewGuid());
                relation.ProviderUid = forProvider ? targetId : other;
                relation.InsurancePlanUid = forProvider ? other : targetId;
            }
            return CommandResult.Success();
        }

        private static IEnumerable<RelInsurancePlanProviderInNetworkStatus> Relations(ObjectContext objectContext, bool forProvider, Guid itemUid)
        {
            return new RelInsurancePlanProviderInNetworkStatusFactory(objectContext)
                .Find(forProvider ? "ProviderUid = {0}" : "InsurancePlanUid = {0}", itemUid);
        }

        private static bool IsProvider(string id) => string.Equals(id, ProviderId, StringComparison.OrdinalIgnoreCase);

        private static bool IsKnown(string id) => IsProvider(id) || string.Equals(id, InsurancePlanId, StringComparison.OrdinalIgnoreCase);

        private static string Unknown(string id) => "'" + id + "' has no network relations: the id is " + ProviderId + " or " + InsurancePlanId + ".";
    }
}
