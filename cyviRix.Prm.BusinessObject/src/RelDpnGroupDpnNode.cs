using System;
using System.Collections.Generic;
using Neo.Core;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using System.Diagnostics;

/**
 * <summary>
 * This is where you can put code that will override code of the same name
 * in the generated base class in order to customise the behaviour of your
 * data objects. Don't edit the base class directly, as any changes will
 * be overwritten when the framework is next run.
 * </summary>
*/
namespace cyviRix.Prm.BusinessObject
{
    /**
     * <summary>
     * This generated class is the one you are meant to write derived classes of. If it exists already,
     * no new version of it will be created when the framework is re-run.
     * You can put complex business rules in here that are implemented in
     * terms of the other methods and properties in the base classes.
     * Although, if table joins in a fetch specification are needed to do the rules
     * then it may be better to put those rules as Qualifiers on relationships in the data model
     * so that the join behaviour is inherited wherever the related items are accessed from.
     * </summary>
    */
    [DebuggerDisplay("{TypeName,nq} {RelDpnGroupDpnNodeUid,nq} {Name,nq} Parent={ParentName,nq}")]
    [DebuggerTypeProxy(typeof(RelDpnGroupDpnNode.RelDpnGroupDpnNodeDebugView))]
    public class RelDpnGroupDpnNode : RelDpnGroupDpnNodeBase, cyviRix.Prm.BusinessObject.Interfaces.IKdbBranchItem
    {
        protected internal RelDpnGroupDpnNode(DataRow aRow, ObjectContext aContext)
            : base(aRow, aContext) { }

        /// <summary>
        /// Used to add RelDpnGroupDpnNode to RelDpnGroupOrder by checking if we have already selected a specified node
        /// </summary>
        public bool HasDuplicate(Guid dpnNodeUid)
        {
            // Looks only at this node's direct children, not deeper descendants, for a child
            // already pointing at the given DpnNode.
            return (RelDpnGroupDpnNodeParentRelDpnGroupDpnNode.FindFirst("DpnNodeUid={0}", new object[] { dpnNodeUid }) != null);
        }

        /// <summary>
        /// Copy RelDpnGroupDpnNode and, for a deep copy, all of its children
        /// </summary>
        public RelDpnGroupDpnNode Copy(Guid dpnGroupUid, Guid relDpnGroupDpnNodeUid, Guid overrideUid, Guid clinicCenterUid, bool append, bool deepCopy, Dictionary<Guid, Guid> mapping)
        {
            // Reports the node being copied so a listener can show progress.
            OnStatusChanged(DpnNode.Name);

            //RelDpnGroupDpnNode.NodeLevel declares the hierachical nest level of the node: 
            //root, first child level, second child level, third child level, etc.
            int newNodeLevel;

            //RelDpnGroupDpnNode.DisplayOrder defines sort order when multiple RelDpnGroupDpnNode 
            //items exist with the same NodeLevel and ParentRelDpnGroupDpnNodeUid
            int newDisplayOrder = this.EffectiveDisplayOrder;

            RelDpnGroupDpnNode newNode;
            // A non-empty parent uid places the copy one level below that parent node. An empty
            // one places it at the root of the group.
            if (relDpnGroupDpnNodeUid != Guid.Empty)
            {
                // LoadRules.Preferred reads the parent from the table rather than trusting a stale
                // cached object.
                RelDpnGroupDpnNode oldParent = this.Context.GetObjectFromTable<RelDpnGroupDpnNode>(relDpnGroupDpnNodeUid, ObjectContext.LoadRules.Preferred);
                if (oldParent == null)
                    throw new ApplicationException("The Dymnamic Procedure Note (" + relDpnGroupDpnNodeUid.ToString() + ") could not be loaded");

                //Set the new NodeLevel
                newNodeLevel = oldParent.NodeLevel + 1;

                //If we are appending to the end of the list of RelDpnGroupDpnNodeParentRelDpnGroupDpnNode set the new DisplayOrder
                if (append) newDisplayOrder = oldParent.RelDpnGroupDpnNodeParentRelDpnGroupDpnNode.Count;

                // When overrideUid is set, the copy points at that DpnNode instead of this node's,
                // and the duplicate lookup uses the same value.
                newNode = oldParent.RelDpnGroupDpnNodeParentRelDpnGroupDpnNode.FindFirst(
                "DpnGroupUid={0} and ParentRelDpnGroupDpnNodeUid={1} and DpnNodeUid={2}",
                new object[] { oldParent.DpnGroupUid, oldParent.RelDpnGroupDpnNodeUid, overrideUid == Guid.Empty ? DpnNodeUid : overrideUid });

                // The parent gains a child here, so it can no longer be flagged as a leaf.
                if (oldParent.IsNodeLeaf)
                {
                    oldParent.IsNodeLeaf = false;
                }
            }
            else
            {
                ListDpnGroupFactory groupFactory = new ListDpnGroupFactory(this.Context);
                ListDpnGroup oldGroup = groupFactory.FindObject(dpnGroupUid);
                if (oldGroup == null)
                    throw new ApplicationException("The Dymnamic Procedure Note Group (" + dpnGroupUid.ToString() + ") could not be loaded");

                //Set the new NodeLevel
                newNodeLevel = 0;    //node is being appended to the ListDpnGroup root

                //Ensure we have fetched and traversed the RelDpnGroupDpnNodes so that EntityObjectCollection 
                //is up to date (If the relationships were loaded in the past our collections may be out of date)
                //that is why we need to re-fetch with the following code
                FetchSpecification<RelDpnGroupDpnNode> spec = new FetchSpecification<RelDpnGroupDpnNode>(oldGroup.Context);
                // The fetch and MarkAsLoaded refresh the group's in-memory relationship collection
                // before FindFirst searches it. Without them, a collection loaded earlier could
                // miss rows and an existing root node would be created a second time.
                spec.Qualifier = Qualifier.Format("DpnGroupUid = {0}", dpnGroupUid);
                spec.Spans = new string[] { "ListDpnGroup", "ListDpnNode" };
                spec.GetObjects();
                oldGroup.Context.MarkAsLoaded(typeof(RelDpnGroupDpnNode));

                newNode = oldGroup.RelDpnGroupDpnNodeDpnGroup.FindFirst(
                    "DpnGroupUid={0} and ParentRelDpnGroupDpnNodeUid={1} and DpnNodeUid={2}",
                    new object[] { oldGroup.DpnGroupUid, Guid.Empty, overrideUid == Guid.Empty ? DpnNodeUid : overrideUid });

                //If we are appending to the end of the list of RelDpnGroupDpnNodeDpnGroup set the new DisplayOrder
                if (append)
                {
                    RelDpnGroupDpnNodeFactory factory = new RelDpnGroupDpnNodeFactory(this.Context);
                    // Appending at the root counts the existing level 0 nodes of the target group:
                    // 2 roots give a DisplayOrder of 2.
                    IEntityObjectList<RelDpnGroupDpnNode> top = factory.Find("DpnGroupUid = {0} and NodeLevel = 0", dpnGroupUid);
                    newDisplayOrder = top.Count;
                }
            }

            //Create the node if it was not found
            if (newNode == null)
            {
                // No matching node exists in the target position, so a new object is created in
                // this context.
                newNode = this.Context.CreateObject<RelDpnGroupDpnNode>();
            }

            newNode.DpnGroupUid = dpnGroupUid;
            newNode.ParentRelDpnGroupDpnNodeUid = relDpnGroupDpnNodeUid;
            // Only the top of a copy can be redirected. Children are copied with Guid.Empty as
            // overrideUid and keep their own DpnNode.
            newNode.DpnNodeUid = (overrideUid == Guid.Empty ? DpnNodeUid : overrideUid);
            newNode.NodeLevel = newNodeLevel;
            newNode.IsNodeLeaf = IsNodeLeaf;
            // Without append this is the source's effective order, which includes any override for
            // the current clinic or provider.
            newNode.DisplayOrder = newDisplayOrder;
            newNode.AgeGroupUid = AgeGroupUid;
            newNode.GenderUid = GenderUid;
            newNode.PreSelected = PreSelected;
            newNode.DefaultFlag = DefaultFlag;
            newNode.SnomedDescriptionUid = SnomedDescriptionUid;
            newNode.SnomedConceptID = SnomedConceptID;
            newNode.ClinicCenterOverride = ClinicCenterOverride;
            newNode.ProviderOverride = ProviderOverride;
            newNode.IsMultiSelect = IsMultiSelect; //Multi-select override
            newNode.RequiredFlag = RequiredFlag;   //Required flag override
            // The mapping is written before recursing, so by the end it holds every node in the
            // copied subtree.
            mapping[this.RelDpnGroupDpnNodeUid] = newNode.RelDpnGroupDpnNodeUid;

            //This is the end of the recursive copy action if the copy is not deep
            if (!deepCopy) return newNode;

            //Call each child's copy
            foreach (RelDpnGroupDpnNode child in RelDpnGroupDpnNodeParentRelDpnGroupDpnNode)
            {
                //need to handle status changed objects
                if (this.StatusChanged != null)
                {
                    // The handler is attached only while the child is copied. A child's status
                    // therefore reaches this node's listeners prefixed with this node's name, for
                    // example "Parent/Child".
                    child.StatusChanged += new StatusChangedEventHandler(parentNode_StatusChanged);
                }
                // Children stay under the copied node with their own display order (append is
                // false), and each recurses as a deep copy.
                child.Copy(dpnGroupUid, newNode.RelDpnGroupDpnNodeUid, Guid.Empty, clinicCenterUid, false, true, mapping);

                if (this.StatusChanged != null)
                {
                    // Detaching here stops handlers piling up on the child across repeated copies.
                    child.StatusChanged -= new StatusChangedEventHandler(parentNode_StatusChanged);
                }
            }

            return newNode;
        }

        private void parentNode_StatusChanged(object sender, string status)
        {
            // Builds the path-like status text by prefixing this node's Name.
            OnStatusChanged(Name + "/" + status);
        }

        public event StatusChangedEventHandler StatusChanged;

        protected void OnStatusChanged(string status)
        {
            //fire event to anyone listening
            if (StatusChanged != null)
            {
                StatusChanged(this, status);
            }
        }

        /// <summary>
        /// The number of nested child levels below this node
        /// </summary>
        public int ChildLevels
        {
            // Returns the depth of the subtree below this node: 0 with no children, 1 when the
            // children are leaves, and 2 when any child has children of its own.
            get
            {
                if (RelDpnGroupDpnNodeParentRelDpnGroupDpnNode.Count == 0)
                {
                    return 0;
                }
                else
                {
                    int maxNode = 1;
                    foreach (RelDpnGroupDpnNode node in RelDpnGroupDpnNodeParentRelDpnGroupDpnNode)
                    {
                        int l = node.ChildLevels;
                        // Keeps the deepest child branch plus one for the child level itself.
                        if (l >= maxNode)
                            maxNode = l + 1;
                    }
                    return maxNode;
                }
            }
        }

        #region IKdbView Members

        public Guid Uid
        {
            get { return RelDpnGroupDpnNodeUid; }
        }

        public string Name
        {
            get
            {
                // A node with no DpnNode gives an empty name instead of dereferencing DpnNode.
                return DpnNodeUid == Guid.Empty ? String.Empty : DpnNode.Name;
            }
        }
        public string NaturalLanguage
        {
            get
            {
                return DpnNode.NaturalLanguage;
            }
        }
        public string Conjunctor
        {
            get
            {
                return DpnNode.Conjunctor;
            }
        }

        public bool Inactive
        {
            get
            {
                // there is no Inactive property in the dpn joined table classes
                return DpnNode.Inactive;
            }
        }

        /// <summary>
        /// Get to the RelDpnGroupDpnNodeUid+ClinicCenterUid hide field
        /// </summary>
        /// <param name="clinicCenterUid"></param>
        /// <returns></returns>
        public cyviRix.Prm.BusinessObject.Interfaces.IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
        {
            return GetClinicCenterKdbHide(clinicCenterUid, false);
        }

        /// <summary>
        /// Get to the RelDpnGroupDpnNodeUid+ClinicCenterUid hide field
        /// </summary>
        /// <param name="clinicCenterUid"></param>
        /// <param name="createIfNotFound"></param>
        /// <returns></returns>
        public cyviRix.Prm.BusinessObject.Interfaces.IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, bool createIfNotFound)
        {
            // The override store is keyed by the clinic center uid as text. createIfNotFound
            // decides whether a missing entry is added.
            return ClinicCenterOverride.Getdpn("Uid", clinicCenterUid.ToString(), createIfNotFound);
        }

        /// <summary>
        /// Get to the RelDpnGroupDpnNodeUid+ProviderUid hide field
        /// </summary>
        /// <param name="providerUid"></param>
        /// <returns></returns>
        public cyviRix.Prm.BusinessObject.Interfaces.IKdbOverride GetProviderKdbHide(Guid providerUid)
        {
            return GetProviderKdbHide(providerUid, false);
        }

        /// <summary>
        /// Get to the RelDpnGroupDpnNodeUid+ProviderUid hide field
        /// </summary>
        /// <param name="providerUid"></param>
        /// <param name="createIfNotFound"></param>
        /// <returns></returns>
        public cyviRix.Prm.BusinessObject.Interfaces.IKdbOverride GetProviderKdbHide(Guid providerUid, bool createIfNotFound)
        {
            // Same keyed lookup as the clinic version, but in the provider override store.
            return ProviderOverride.Getdpn("Uid", providerUid.ToString(), createIfNotFound);
        }

        /// <summary>
        /// Delete the RelDpnGroupDpnNodeUid+ClinicCenterUid hide field
        /// </summary>
        /// <param name="clinicCenterUid"></param>
        /// <returns></returns>
        public bool DeleteClinicCenterOverride(Guid clinicCenterUid)
        {
            return ClinicCenterOverride.Deletedpn("Uid", clinicCenterUid.ToString());
        }

        /// <summary>
        /// Delete the RelDpnGroupDpnNodeUid+ProviderUid hide field
        /// </summary>
        /// <param name="providerUid"></param>
        /// <returns></returns>
        public bool DeleteProviderOverride(Guid providerUid)
        {
            return ProviderOverride.Deletedpn("Uid", providerUid.ToString());
        }


        /// <summary>
        /// When retrieving an effective value for a given property the override value is used of one exists
        /// for the current clinic/provider
        /// When setting an effective value for a given property the value is set in the data for the app user role
        /// (it is not set in an override, overrides must be set directly
        /// </summary>

        public string EffectiveName
        {
            // Reads the clinic or provider override when one exists, otherwise the base value.
            // Setting writes only the base value.
            get
            {
                return KdbUtilities.GetProperty<string>(this, "Name", true);

            }
            set
            {
                KdbUtilities.SetProperty<string>(this, "Name", value);
            }
        }
        public int EffectiveDisplayOrder
        {
            get
            {
                // Display order is resolved through the dpn override type, so sorting follows any
                // clinic or provider override.
                return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverrideDpn.dpn), "DisplayOrder");
            }
            set
            {
                KdbUtilities.SetProperty<int>(this, "DisplayOrder", value);
            }
        }
        public string EffectiveNaturalLanguage
        {
            get
            {
                return KdbUtilities.GetProperty<string>(this, "NaturalLanguage", true);

            }
            set
            {
                KdbUtilities.SetProperty<string>(this, "NaturalLanguage", value);
            }
        }
        public string EffectiveConjunctor
        {
            get
            {
                return KdbUtilities.GetProperty<string>(this, "Conjunctor", true);

            }
            set
            {
                KdbUtilities.SetProperty<string>(this, "Conjunctor", value);
            }
        }
        public bool EffectivePreSelected
        {
            get
            {
                return KdbUtilities.GetProperty<bool>(this, "PreSelected", true);

            }
            set
            {
                KdbUtilities.SetProperty<bool>(this, "PreSelected", value);
            }
        }
        public bool EffectiveDefaultFlag
        {
            get
            {
                return KdbUtilities.GetProperty<bool>(this, "DefaultFlag", true);

            }
            set
            {
                KdbUtilities.SetProperty<bool>(this, "DefaultFlag", value);
            }
        }
        public bool EffectiveRequiredFlag
        {
            get
            {
                return KdbUtilities.GetProperty<bool>(this, "RequiredFlag", true);

            }
            set
            {
                KdbUtilities.SetProperty<bool>(this, "RequiredFlag", value);
            }
        }

        public bool Hide
        {
            get
            {
                // this property is not defined in all the dpn/cpn/sn joins tables
                return KdbUtilities.GetProperty<bool>(this, "Hide", false);
            }
            set
            {
                KdbUtilities.SetProperty<bool>(this, "Hide", value);
            }
        }

        public string ImageName
        {
            get
            {
                // Every node of this type uses the same tree icon.
                return "hpiCategory.png";
            }
        }

        /// <summary>
        /// Should return Guid.Empty if there is no parent
        /// </summary>
        public Guid ParentUid
        {
            get
            {
                // Guid.Empty here marks a root node of the group.
                return ParentRelDpnGroupDpnNodeUid;
            }
        }
        #endregion

        #region IKdbBranchItem Members

        /// <summary>
        /// Should return Guid.Empty if there is no item at the root
        /// </summary>
        public Guid RootItemUid
        {
            get
            {
                // The DpnNode uid identifies the shared item this branch entry points to.
                return DpnNodeUid;
            }
        }
        public cyviRix.Prm.BusinessObject.Interfaces.IKdbRootItem RootItem
        {
            get
            {
                return DpnNode;
            }
        }


        #endregion

        #region Debug View Helpers

        /// <summary>
        /// The type name of this object, used only by debug view
        /// </summary>
        internal string TypeName { get { return this.GetType().Name; } }

        /// <summary>
        /// The name of the parent object (or the group name or "none"), used only by debug view
        /// </summary>
        internal string ParentName
        {
            get
            {
                // Falls back from the parent node to the group, then to "(none)", so the debugger
                // display never dereferences a missing relation.
                if (ParentRelDpnGroupDpnNodeUid != Guid.Empty)
                    return ParentRelDpnGroupDpnNode.Name;
                else if (DpnGroupUid != Guid.Empty)
                    return DpnGroup.Name;
                else
                    return "(none)";
            }
        }

        /// <summary>
        /// Debug view class that will be used when the debugger examines instances of <see cref="RelDpnGroupDpnNode"/>
        /// Decorate the class with:  [System.Diagnostics.DebuggerTypeProxy(typeof(RelDpnGroupDpnNode.RelDpnGroupDpnNodeDebugView))]
        /// </summary>
        internal class RelDpnGroupDpnNodeDebugView
        {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            protected RelDpnGroupDpnNode rel;

            public RelDpnGroupDpnNodeDebugView(RelDpnGroupDpnNode rel)
            {
                this.rel = rel;
            }

            /// <summary>
            /// The RelDpnGroupDpnNode associated with this RelDpnGroup
            /// </summary>
            public ListDpnGroup DpnGroup { get { return rel.DpnGroup; } }

            /// <summary>
            /// The RelDpnGroupDpnNode associated with this RelDpnGroup
            /// </summary>
            public ListDpnNode DpnNode { get { return rel.DpnNode; } }

            /// <summary>
            /// The Parent RelDpnGroupDpnNode associated with this RelDpnGroup
            /// </summary>
            public RelDpnGroupDpnNode Parent { get { return rel.ParentRelDpnGroupDpnNode; } }

            public RelDpnGroupDpnNode[] Children
            {
                get
                {
                    // Copies the child collection into an array so the debugger can list it as a
                    // flat array.
                    RelDpnGroupDpnNode[] children = new RelDpnGroupDpnNode[rel.RelDpnGroupDpnNodeParentRelDpnGroupDpnNode.Count];
                    for (int i = 0; i < children.Length; i++)
                        children[i] = rel.RelDpnGroupDpnNodeParentRelDpnGroupDpnNode[i];
                    return children;
                }
            }

            public IEntityObject Base
            {
                get { return rel; }
            }
        }
        #endregion
    }
}
