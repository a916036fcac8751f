/*
 * DPN group list entry that can be loaded with its nodes and order actions, copied shallow or
 * deep, checked for duplicates, and read through clinic-center and provider KDB overrides. A deep
 * Copy runs in a fixed order: root node relations first, then order actions, then failure-link
 * remapping, then procedures. The node uid map built in the first step is passed to the action
 * copies in the second. Status messages from copied children are re-raised through StatusChanged,
 * prefixed with this group's Name.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.BusinessObject.NonEntityObjects;
using System.Diagnostics;

namespace cyviRix.Prm.BusinessObject
{
  [DebuggerDisplay("{TypeName,nq} {DpnGroupUid,nq} {Name,nq}")]
  public partial class ListDpnGroup : ListDpnGroupBase, cyviRix.Prm.BusinessObject.Interfaces.IKdb, cyviRix.Prm.BusinessObject.Interfaces.IKdbView, cyviRix.Prm.BusinessObject.Interfaces.IKdbImage, cyviRix.Prm.BusinessObject.Interfaces.IKdbRootItem
  {
    protected internal ListDpnGroup( DataRow aRow, ObjectContext aContext) 
      : base( aRow, aContext) 
		{		
    }

    /// <summary>
    /// The fetch goes through the node relations, with spans pulling in the group, its nodes and
    /// its order actions together. A group that has no node relations therefore yields null even if
    /// the group row exists.
    /// </summary>
    public static ListDpnGroup LoadDpnGroupObjects(ObjectContext objectContext, Guid DpnGroupUid)
    {
      FetchSpecification<RelDpnGroupDpnNode> spec = new FetchSpecification<RelDpnGroupDpnNode>(objectContext);
      spec.Qualifier = Qualifier.Format("DpnGroupUid = {0}", DpnGroupUid);
      spec.Spans = new String[] { "ListDpnGroup", "ListDpnNode", "ListDpnGroup.RelDpnGroupOrderAction" };
      IEntityObjectList<RelDpnGroupDpnNode> rdgdn = spec.GetObjects();

      if (rdgdn.Count == 0)
      {
        return null;
      }
      else
      {
        return rdgdn[0].DpnGroup;
      }
    }

    #region Methods
    public ListDpnGroup Copy(string name, Guid clinicCenterUid, bool deepCopy)
    {
      // The new name is reported before anything is created.
      OnStatusChanged(name);

      // The same dictionary is passed first to the node copies and then to every action copy, so
      // the node step must run before the action step.
      Dictionary<Guid, Guid> dpnNodeGuidPairs = new Dictionary<Guid, Guid>();
      ListDpnGroup newDpnGroup = Context.CreateObject<ListDpnGroup>();
      newDpnGroup.ExternalID = this.ExternalID;
      newDpnGroup.Name = name;
      newDpnGroup.Notes = this.Notes;
      // The display order is set from the number of groups the factory finds.
      newDpnGroup.DisplayOrder = new ListDpnGroupFactory(Context).FindAllObjects().Count;
      newDpnGroup.MaxNodeLevel = this.MaxNodeLevel;
      newDpnGroup.Node0Description = this.Node0Description;
      newDpnGroup.Node1Description = this.Node1Description;
      newDpnGroup.Node2Description = this.Node2Description;
      newDpnGroup.Node3Description = this.Node3Description;
      newDpnGroup.Node4Description = this.Node4Description;
      newDpnGroup.ClinicCenterOverride = ClinicCenterOverride;
      newDpnGroup.ProviderOverride = ProviderOverride;
      newDpnGroup.IsPlan = IsPlan;

      // A shallow copy stops here with header fields only: no nodes, actions or procedures are
      // copied.
      if (deepCopy == false)
      {
        return newDpnGroup;
      }

      foreach (RelDpnGroupDpnNode rdgdn in RelDpnGroupDpnNodeDpnGroup)
      {
        // Only relations without a parent are copied directly from this loop.
        if (rdgdn.ParentRelDpnGroupDpnNodeUid == Guid.Empty)
        {
          // The forwarding handler is attached only while someone listens to StatusChanged and is
          // removed after the copy. Removal with a new delegate works because delegates of the
          // same target and method compare equal.
          if (StatusChanged != null)
          {
            rdgdn.StatusChanged += new StatusChangedEventHandler(parent_StatusChanged);
          }

          rdgdn.Copy(newDpnGroup.DpnGroupUid, Guid.Empty, Guid.Empty, Guid.Empty, false, true, dpnNodeGuidPairs);

          if (StatusChanged != null)
          {
            rdgdn.StatusChanged -= new StatusChangedEventHandler(parent_StatusChanged);
          }
        }
      }

      //Now do actions.
      //First, store all the existing failure ActionUid in a list.
      List<Guid> rdgoaFailureActionUids = new List<Guid>();
      // Gathers every uid that some action uses as its failure target, so only those actions need
      // entries in the remap table.
      foreach (RelDpnGroupOrderAction rdgoa in RelDpnGroupOrderActionDpnGroup)
      {
        if (rdgoa.FailureRelDpnGroupOrderActionUid != Guid.Empty)
        {
          rdgoaFailureActionUids.Add(rdgoa.FailureRelDpnGroupOrderActionUid);
        }
      }
      RelDpnGroupOrderAction actionCopy = null;

      Dictionary<Guid, Guid> actUidMap = new Dictionary<Guid, Guid>(); // first uid original second is new
      //Copy all actions
      foreach (RelDpnGroupOrderAction rdgoa in RelDpnGroupOrderActionDpnGroup)
      {
        if (StatusChanged != null)
        {
          rdgoa.StatusChanged += new StatusChangedEventHandler(parent_StatusChanged);
        }
        actionCopy = rdgoa.Copy(newDpnGroup.DpnGroupUid, dpnNodeGuidPairs);

        if (StatusChanged != null)
        {
          rdgoa.StatusChanged -= new StatusChangedEventHandler(parent_StatusChanged);
        }

        // The same uid may appear more than once in the list; the indexer keeps a single entry.
        foreach (Guid actionUid in rdgoaFailureActionUids)
        {
          // Records original-to-copy uids only for actions that serve as failure targets.
          if (rdgoa.RelDpnGroupOrderActionUid == actionUid)
          {
            actUidMap[rdgoa.RelDpnGroupOrderActionUid] = actionCopy.RelDpnGroupOrderActionUid;
          }
        }
      }

      //Now change the Fail actions on the new group.
      foreach (RelDpnGroupOrderAction rdgoa in newDpnGroup.RelDpnGroupOrderActionDpnGroup)
      {
        // Any failure uid found as a key in actUidMap is replaced with the copy's uid. For
        // example, if action A fails over to B and B was copied as B2, a copy of A that still
        // points at B is repointed to B2. Uids with no map entry are left as they are.
        if (rdgoa.FailureRelDpnGroupOrderActionUid != Guid.Empty)
        {
          //Does it have a new GUID to point to?
          foreach (KeyValuePair<Guid, Guid> pair in actUidMap)
          {
            if (rdgoa.FailureRelDpnGroupOrderActionUid == pair.Key)
            {
              rdgoa.FailureRelDpnGroupOrderActionUid = pair.Value;
            }
          }
        }
      }

      //Now do the Object group's procedure.
      foreach (RelProcedureDpn rpdn in RelProcedureDpnDpnGroup)
      {
        if (StatusChanged != null)
        {
          rpdn.StatusChanged += new StatusChangedEventHandler(parent_StatusChanged);
        }

        // Each procedure relation is copied onto the new group, with an empty Guid as the second
        // argument.
        rpdn.Copy(newDpnGroup.DpnGroupUid, Guid.Empty);

        if (StatusChanged != null)
        {
          rpdn.StatusChanged -= new StatusChangedEventHandler(parent_StatusChanged);
        }
      }

      return newDpnGroup;
    }

    public bool HasDuplicate(Guid dpnGroupUid, string name)
    {
      // True when another group (never this one) either has the given uid or has the given name.
      ListDpnGroup l = new ListDpnGroupFactory(Context).FindFirst("DpnGroupUid != {0} AND (DpnGroupUid={1} OR Name={2})", DpnGroupUid, dpnGroupUid, name);
      return (l != null);
    }

    public bool HasDuplicate(Guid dpnNodeUid)
    {
      // True when this group already relates to the given node.
      RelDpnGroupDpnNode rdgdn = RelDpnGroupDpnNodeDpnGroup.FindFirst("DpnNodeUid={0}", dpnNodeUid);
      return (rdgdn != null);
    }
    #endregion

    #region Events
    public event StatusChangedEventHandler StatusChanged;
    protected void OnStatusChanged(string status)
    {
      // Raised only when there are subscribers.
      if (StatusChanged != null)
        StatusChanged(this, status);
    }
    #endregion

    #region Event Handlers
    private void parent_StatusChanged(object sender, string status)
    {
      // Builds a path such as "Group/Node" when a child reports "Node", and nested forwarding
      // gives longer paths.
      OnStatusChanged(Name + "/" + status);
    }
    #endregion

    #region IListGeneric

    public Guid Uid 
    {
      get { return DpnGroupUid; }
    }
    #endregion

    #region IKDBCategory
    public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
    {
      return GetClinicCenterKdbHide(clinicCenterUid, false);
    }

    public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, bool createIfNotFound)
    {
      // Overrides are looked up by the "Uid" key holding the clinic center's Guid as text; without
      // createIfNotFound, no override is created.
      return ClinicCenterOverride.Getgeneric("Uid", clinicCenterUid.ToString(), createIfNotFound);
    }

    public IKdbOverride GetProviderKdbHide(Guid providerUid)
    {
      return GetProviderKdbHide(providerUid, false);
    }

    public IKdbOverride GetProviderKdbHide(Guid providerUid, bool createIfNotFound)
    {
      // Same lookup against the provider overrides, keyed by the provider's Guid text.
      return ProviderOverride.Getgeneric("Uid", providerUid.ToString(), createIfNotFound);
    }

    public bool DeleteClinicCenterOverride(Guid clinicCenterUid)
    {
      return ClinicCenterOverride.DeleteGeneric("Uid", clinicCenterUid.ToString());
    }

    public bool DeleteProviderOverride(Guid providerUid)
    {
      return ProviderOverride.DeleteGeneric("Uid", providerUid.ToString());
    }

    public string EffectiveName
    {
      // Name and display order are resolved through KdbUtilities so that overrides can apply; the
      // third argument to GetProperty differs between Name (true) and Hide (false).
      get { return KdbUtilities.GetProperty<string>(this, "Name", true); }
      set { KdbUtilities.SetProperty<string>(this, "Name", value); }
    }

    public int EffectiveDisplayOrder
    {
      get { return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "DisplayOrder"); }
      set { KdbUtilities.SetProperty<int>(this, "DisplayOrder", value); }
    }

    public bool Hide
    {
      get { return KdbUtilities.GetProperty<bool>(this, "Hide", false); }
      set { KdbUtilities.SetProperty<bool>(this, "Hide", value); }
    }

    public string ImageName
    {
      // Every group reports the same fixed image name.
      get { return "hpiCategory.png"; }
    }

    #endregion

    /// <summary>
    /// Used by the DebuggerDisplay attribute to show the runtime type name.
    /// </summary>
    internal string TypeName
    {
      get { return this.GetType().Name; }
    }
  }
}
