/*
 * Tracks which DPN groups and their nested DPN nodes are selected, as a tree.
 * SelectedDpnGroupItems is the root and holds the selected groups. Each SelectedDpnGroup holds a
 * branch container of SelectedNodeBranch items, which nest further and end in SelectedNodeLeaf
 * items. Lookups walk a RelDpnGroupDpnNode's parent chain down from the group, creating missing
 * branches when the state is Select or Unchanged and only finding existing ones otherwise. The
 * LoadItem methods copy the tracked selection onto list-box items.
 */
using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.Kdb
{
    /// <summary>
    /// The root of the selection tree; its list holds one SelectedDpnGroup per selected group uid.
    /// </summary>
    public class SelectedDpnGroupItems: SelectedKdbItemRoot<SelectedDpnGroup>
    {
        public SelectedDpnGroupItems(ObjectContext objectContext)
            : base(objectContext)
        {
        }

        /// <summary>
        /// Only looks up the group and never adds one, so an unselected group gives null.
        /// </summary>
        public SelectedDpnGroup GetSelectedDpnGroup(ListDpnGroup dpnGroup)
        {
            if (dpnGroup == null)
                return null;

            SelectedDpnGroup skdpb = list.GetItem<SelectedDpnGroup>(dpnGroup.DpnGroupUid);

            return skdpb;
        }

        /// <summary>
        /// Resolves the branch for a relation, following its parents. A relation with no parent is
        /// found in its group's branch list. Any other relation first resolves its parent's branch,
        /// recursively, and is then looked up inside it. Branches along the way are created with
        /// States.Select, but the group itself must already exist; if it does not, the result is
        /// null. Example: for the chain A to B, A is taken from the group and B is taken from A.
        /// </summary>
        public SelectedNodeBranch GetSelectedNodeBranch(RelDpnGroupDpnNode relDpnGroupDpnNode)
        {
            if (relDpnGroupDpnNode == null)
                return null;

            SelectedDpnGroup skdpb;
            if (relDpnGroupDpnNode.ParentRelDpnGroupDpnNode == null)
            {
                skdpb = list.GetItem<SelectedDpnGroup>(relDpnGroupDpnNode.DpnGroupUid);
                if (skdpb == null)
                    return null;

                return skdpb.GetSelectedBranchItems(relDpnGroupDpnNode.DpnNodeUid, relDpnGroupDpnNode.EffectiveName
                    , relDpnGroupDpnNode.EffectiveDisplayOrder);
            }
            else
            {
                SelectedNodeBranch skdnb = GetSelectedNodeBranch(relDpnGroupDpnNode.ParentRelDpnGroupDpnNode);
                if (skdnb == null)
                    return null;

                return skdnb.GetSelectedItem<SelectedNodeBranch>(relDpnGroupDpnNode.DpnNodeUid, States.Select
                    , relDpnGroupDpnNode.EffectiveName, relDpnGroupDpnNode.EffectiveDisplayOrder) as SelectedNodeBranch;
            }
        }

        /// <summary>
        /// The parent's branch is resolved or created, then the leaf is fetched or added under it.
        /// A relation with no parent yields null here, because GetSelectedNodeBranch(null) returns
        /// null.
        /// </summary>
        public SelectedNodeLeaf GetSelectedNodeLeaf(RelDpnGroupDpnNode relDpnGroupDpnNode)
        {
            if (relDpnGroupDpnNode == null)
                return null;

            SelectedNodeBranch skdnb = GetSelectedNodeBranch(relDpnGroupDpnNode.ParentRelDpnGroupDpnNode);
            if (skdnb == null)
                return null;

            return skdnb.GetSelectedItem<SelectedNodeLeaf>(relDpnGroupDpnNode.DpnNodeUid, States.Select
                , relDpnGroupDpnNode.EffectiveName, relDpnGroupDpnNode.EffectiveDisplayOrder) as SelectedNodeLeaf;
        }

        /// <summary>
        /// dpnItem must be a ListDpnGroup; any other type throws InvalidCastException. listItem is
        /// only changed when the group has a selected child, and the return value tells whether it
        /// was marked.
        /// </summary>
        public bool LoadItem(IKdbView dpnItem, PrmSelectListBoxItem listItem)
        {
            if (dpnItem == null)
                return false;

            if (list.IsChildSelected(((ListDpnGroup)dpnItem).DpnGroupUid) == false)
                return false;

            listItem.IsSelected = true;
            return true;
        }

        /// <summary>
        /// Removal only looks up an existing group, so removing a node never creates its group. Any
        /// other state adds or finds the group first and then hands the leaf work to that group.
        /// </summary>
        public SelectedNodeLeaf AddRemoveNodeLeaf(RelDpnGroupDpnNode relDpnGroupDpnNode, States state)
        {
            SelectedDpnGroup skdpb;
            if (state == States.Removed)
            {
                skdpb = GetSelectedDpnGroup(relDpnGroupDpnNode.DpnGroup);
            }
            else
            {
                skdpb = AddRemoveDpnGroup(relDpnGroupDpnNode.DpnGroup, state);
            }
            if (skdpb == null)
                return null;

            return skdpb.AddRemoveNodeLeaf(relDpnGroupDpnNode, state);
        }

        /// <summary>
        /// The public overload always uses States.Unchanged.
        /// </summary>
        public SelectedDpnGroup AddRemoveDpnGroup(Guid dpnGroupUid, string name, int displayOrder)
        {
            return AddRemoveDpnGroup(dpnGroupUid, States.Unchanged, name, displayOrder);
        }

        public SelectedDpnGroup AddRemoveDpnGroup(ListDpnGroup dpnGroup, States state)
        {
            return AddRemoveDpnGroup(dpnGroup.DpnGroupUid, state, dpnGroup.EffectiveName, dpnGroup.EffectiveDisplayOrder);
        }

        /// <summary>
        /// New groups are added with this root as their root and with no parent. With Removed, an
        /// existing group has Remove called on it and null is returned, so callers never get back a
        /// removed group.
        /// </summary>
        protected SelectedDpnGroup AddRemoveDpnGroup(Guid dpnGroupUid, States state, string name, int displayOrder)
        {
            SelectedDpnGroup skdpb;
            if (state == States.Removed)
            {
                skdpb = list.GetItem<SelectedDpnGroup>(dpnGroupUid);
            }
            else
            {
                skdpb = list.AddItem<SelectedDpnGroup>(this, null, dpnGroupUid, state, name, displayOrder);
            }
            if (skdpb == null)
                return null;

            if (state == States.Removed)
            {
                skdpb.Remove();
                return null;
            }

            return skdpb;
        }
    }

    /// <summary>
    /// A selected group. Its own selection state lives in the leaf base class, and its child nodes
    /// live in selectedBranchItems.
    /// </summary>
    public class SelectedDpnGroup : SelectedKdbItemLeaf<ListDpnGroup>
    {
        protected SelectedKdbItemBranch<ListDpnNode> selectedBranchItems = null;

        public SelectedDpnGroup(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, States state, string name, int displayOrder)
            : base(root, parent, uid, state, name, displayOrder)
        {
            // The branch container is created with the same root, parent, uid, state, name and
            // display order as the group.
            selectedBranchItems = new SelectedKdbItemBranch<ListDpnNode>(root, parent, uid, state, name, displayOrder);
        }

        public SelectedDpnGroup(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, string name, int displayOrder)
            : this(root, parent, uid, States.Unchanged, name, displayOrder)
        {
        }

        /// <summary>
        /// Reading Items sorts the branch list first, because SelectedKdbItemBranch.Items sorts on
        /// every read.
        /// </summary>
        public System.Collections.Generic.List<ISelectedKdbItem> Items
        {
            get { return selectedBranchItems.Items; }
        }

        /// <summary>
        /// Uses States.Select, so a branch missing from the group is added rather than reported as
        /// null.
        /// </summary>
        public SelectedNodeBranch GetSelectedBranchItems(Guid dpnNodeUid, string name, int displayOrder)
        {
            return selectedBranchItems.GetSelectedItem<SelectedNodeBranch>(dpnNodeUid, States.Select, name, displayOrder);
        }

        public bool LoadItem(IKdbView dpnItem, PrmSelectListBoxItem listItem)
        {
            if (dpnItem == null)
                return false;

            // dpnItem must be a RelDpnGroupDpnNode; the check is against this group's own branch
            // list.
            if (selectedBranchItems.SelectedItems.IsChildSelected(((RelDpnGroupDpnNode)dpnItem).DpnNodeUid) == false)
                return false;

            listItem.IsSelected = true;
            return true;
        }

        /// <summary>
        /// Adds, finds or removes a leaf under its chain of ancestor branches. Ancestors are pushed
        /// nearest-first, and a Stack enumerates from the last push, so the loop runs from the
        /// outermost ancestor inward. Example: leaf C with parent B and grandparent A pushes B then
        /// A, and visits A then B.
        /// </summary>
        public SelectedNodeLeaf AddRemoveNodeLeaf(RelDpnGroupDpnNode relDpnGroupDpnNode, States state)
        {
            System.Collections.Generic.Stack<ListDpnNode> stack = new System.Collections.Generic.Stack<ListDpnNode>();
            for (RelDpnGroupDpnNode parent = relDpnGroupDpnNode.ParentRelDpnGroupDpnNode; parent != null; parent = parent.ParentRelDpnGroupDpnNode)
            {
                stack.Push(parent.DpnNode);
            }

            // A relation with no parent leaves the stack empty and skdnb null, so null is
            // returned. When state is not Select or Unchanged, a missing ancestor also ends the
            // method with null, because nothing is created.
            SelectedNodeBranch skdnb = null;
            foreach (ListDpnNode dpnNode in stack)
            {
                // The outermost ancestor is looked up in the group's own branch list, and each
                // deeper one inside the previous branch, so skdnb ends up as the nearest parent.
                skdnb = skdnb == null
                    ? selectedBranchItems.GetSelectedItem<SelectedNodeBranch>(dpnNode.DpnNodeUid, state, dpnNode.Name, dpnNode.DisplayOrder)
                    : skdnb.GetSelectedItem<SelectedNodeBranch>(dpnNode.DpnNodeUid, state, dpnNode.Name, dpnNode.DisplayOrder) as SelectedNodeBranch;
                if (skdnb == null)
                    return null;
            }
            if (skdnb == null)
                return null;

            // Unlike the ancestors, which use dpnNode.Name, the leaf takes its name from the
            // relation.
            SelectedNodeLeaf skdnl = skdnb.GetSelectedItem<SelectedNodeLeaf>(relDpnGroupDpnNode.DpnNodeUid, state, relDpnGroupDpnNode.Name, relDpnGroupDpnNode.EffectiveDisplayOrder);
            // With Removed, the leaf is only looked up; if it exists, Remove is called on it. Null
            // is returned either way.
            if (state == States.Removed)
            {
                if (skdnl != null)
                    skdnl.Remove();
                return null;
            }
            return skdnl;
        }
    }

    /// <summary>
    /// An intermediate node that holds child branches and leaves in its list.
    /// </summary>
    public class SelectedNodeBranch : SelectedKdbItemBranch<ListDpnNode>
    {
        public SelectedNodeBranch(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, States state, string name, int displayOrder)
            : base(root, parent, uid, state, name, displayOrder)
        {
        }

        public bool LoadItem(IKdbView dpnItem, PrmSelectListBoxItem listItem)
        {
            if (dpnItem == null)
                return false;

            // dpnItem must be a RelDpnGroupDpnNode; the check is against this branch's direct
            // children only.
            if (list.IsChildSelected(((RelDpnGroupDpnNode)dpnItem).DpnNodeUid) == false)
                return false;

            listItem.IsSelected = true;
            return true;
        }
    }

    /// <summary>
    /// A selected end node with no children, carrying only the leaf state and display order.
    /// </summary>
    public class SelectedNodeLeaf : SelectedKdbItemLeaf<ListDpnNode>
    {
        public SelectedNodeLeaf(ISelectedKdbRoot root, ISelectedKdbItem parent, Guid uid, States state, string name, int displayOrder)
            : base(root, parent, uid, state, name, displayOrder)
        {
        }
    }
}
