/*
 * Holds a list of in-network relationships between providers and insurance plans, loaded through a
 * factory bound to an ObjectContext, and edits it. For one selected provider or plan (the
 * primary), it reports the linked items on the other side (the secondaries), makes those links
 * match a new selection, or deletes every relationship. Creates and deletes act on entity objects
 * in the shared context and are not saved here; HasChanges reads the context's pending-change
 * flag. The list is fetched again at the end of every MapSecondaryItems call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Map;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Map.InsuranceNetworkProvider
{
    class ControlMapInsuranceNetworkProviderModel
    {
        #region Variables

        readonly RelInsurancePlanProviderInNetworkStatusFactory _relListFactory;

        // list of relationships
        IEntityObjectList<RelInsurancePlanProviderInNetworkStatus> _relationshipList;

        #endregion

        internal ControlMapInsuranceNetworkProviderModel(ObjectContext objectContext)
        {
            _relListFactory = new RelInsurancePlanProviderInNetworkStatusFactory(objectContext);
            LoadRelationships();
        }

        void LoadRelationships()
        {
            _relationshipList = _relListFactory.FindAllObjects();
        }

        internal bool HasChanges { get { return _relListFactory.Context.HasChanges; } }

        /// <summary>
        /// Uids are gathered in a first pass over the list and deleted in a second pass through
        /// DeleteUids.
        /// </summary>
        internal void ClearAllMappings()
        {
            List<Guid> uidList = new List<Guid>();
            foreach (var rel in _relationshipList)
            {
                uidList.Add(rel.RelInsurancePlanProviderInNetworkStatusUid);
            }

            DeleteUids(uidList);
        }

        /// <summary>
        /// Provider means the primary uid is a provider and the secondaries are insurance plans;
        /// InsurancePlan is the reverse.
        /// </summary>
        internal enum SelectionMode { Provider = 0, InsurancePlan = 1 }

        /// <summary>
        /// Example: in Provider mode, provider P linked to plans A and B returns [A, B]; a primary
        /// with no links returns an empty array.
        /// </summary>
        public Guid[] PrimaryItemsSelected(SelectionMode selectionMode, Guid primaryGuidSelected)
        {
            var forProvider = selectionMode == SelectionMode.Provider;
            var relationships = forProvider ?
                _relationshipList.Find("ProviderUid = {0}", primaryGuidSelected) : _relationshipList.Find("InsurancePlanUid = {0}", primaryGuidSelected);

            Guid[] secondarySelectedGuidList = new Guid[relationships.Count];
            for (int index = 0; index < relationships.Count; index++)
            {
                secondarySelectedGuidList[index] = forProvider ? relationships[index].InsurancePlanUid : relationships[index].ProviderUid;
            }

            return secondarySelectedGuidList;
        }

        /// <summary>
        /// Each uid is looked up in the full loaded list, not in a filtered subset.
        /// </summary>
        private void DeleteUids(List<Guid> uidList)
        {

            foreach (Guid uid in uidList)
            {
                IEntityObject relationship = _relationshipList.FindObject(uid);
                relationship.Delete();
            }
        }

        /// <summary>
        /// Example: provider P is linked to A and B and the selection is [B, C]; A is deleted, B is
        /// kept and a new P-C relationship is created. An empty selection deletes every
        /// relationship of the primary.
        /// </summary>
        public void MapSecondaryItems(SelectionMode selectionMode, Guid primaryGuidSelected, Guid[] secondaryGuidsSelected)
        {
            var secondarySelectedGuids = secondaryGuidsSelected.ToList<Guid>();

            var forProvider = selectionMode == SelectionMode.Provider;
            var relationships = forProvider ?
                _relationshipList.Find("ProviderUid = {0}", primaryGuidSelected) : _relationshipList.Find("InsurancePlanUid = {0}", primaryGuidSelected);

            // delete those we dont need anymore
            List<Guid> removeUidList = new List<Guid>();
            foreach (var rel in relationships)
            {
                var secondaryGuid = forProvider ? rel.InsurancePlanUid : rel.ProviderUid;
                if (!secondarySelectedGuids.Contains(secondaryGuid))
                {
                    removeUidList.Add(rel.RelInsurancePlanProviderInNetworkStatusUid);
                }
            }

            DeleteUids(removeUidList);

            foreach (Guid secondaryGuid in secondaryGuidsSelected)
            {
                // Looks in the subset found before the deletions; entries for selected secondaries
                // were not deleted, so a match means the link already exists.
                var relationship = forProvider ? relationships.FindFirst("InsurancePlanUid = {0}", secondaryGuid) : relationships.FindFirst("ProviderUid = {0}", secondaryGuid);
                if (relationship == null)
                {
                    // New relationships come from the factory, so they join the same context as
                    // the loaded ones; both uids are set by swapping roles according to the mode.
                    relationship = _relListFactory.CreateObject();
                    relationship.ProviderUid = forProvider ? primaryGuidSelected : secondaryGuid;
                    relationship.InsurancePlanUid = forProvider ? secondaryGuid : primaryGuidSelected;
                }
            }

            // this is here to nuke the primary list if its needs refreshed on the screens
            LoadRelationships();
        }

    }
}
