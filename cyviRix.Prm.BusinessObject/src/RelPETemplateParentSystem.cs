/*
 * Represents one PE parent system placed under a PE template and acts as the parent node of its
 * system relations. Copy finds or creates the matching row under a target template and copies
 * override entries. With deepCopy, it asks every child system relation to copy itself under the
 * new row, recursively. While the children copy, their status messages are passed upward with this
 * parent system's name in front. Override lookups use generic override entries, and the IKdbParent
 * members answer questions about the child relations.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class RelPETemplateParentSystem : RelPETemplateParentSystemBase, IKdbBranchItem, IKdbRel, IKdbParent, IKdbOverride<KdbOverride>
    {
        protected internal RelPETemplateParentSystem(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
        /// <summary>
        /// Copies this row into the template peTemplateUid; when overrideUid is not Guid.Empty, it
        /// replaces the parent system the copy points at. Columns are set only on a newly created
        /// row, so an existing match keeps its colour, age group, gender, bilaterality and order,
        /// while its override entries are still copied.
        /// </summary>
        public T Copy<T>(Guid peTemplateUid, Guid clinicCenterUid, Guid overrideUid, bool append, bool deepCopy, KdbOverrideCopy copyOverride) where T : IKdbRel
        {
            OnStatusChanged(this.PEParentSystem.Name);
            ListPETemplate parent = this.Context.GetObjectFromTable<ListPETemplate>(peTemplateUid, ObjectContext.LoadRules.Preferred);
            // With no target template, the copy stops with an exception.
            if (parent == null)
                throw new ApplicationException("The PE Template (" + peTemplateUid.ToString() + ") could not be loaded");
            RelPETemplateParentSystem copy = parent.RelPETemplateParentSystemPETemplate.FindFirst("PEParentSystemUid={0}", overrideUid != Guid.Empty ? overrideUid : this.PEParentSystemUid);
            if (copy == null)
            {
                copy = this.Context.CreateObject<RelPETemplateParentSystem>();
                copy.PETemplateUid = parent.PETemplateUid;
                copy.PEParentSystemUid = overrideUid != Guid.Empty ? overrideUid : this.PEParentSystemUid;
                copy.ColorID = this.ColorID;
                copy.AgeGroupUid = this.AgeGroupUid;
                copy.Gender = this.Gender;
                copy.AllowsBilaterality = this.AllowsBilaterality;
                // With append, the new row goes after the template's current parent systems, so
                // four existing rows give order 4.
                copy.DisplayOrder = append ? parent.RelPETemplateParentSystemPETemplate.Count : this.DisplayOrder;
            }
            KdbUtilities.CopyKdbOverride<KdbOverride>(copyOverride, clinicCenterUid, this, copy);
            // A shallow copy stops here and copies no child system relations.
            if (!deepCopy)
                return (T)(IKdbRel)copy;
            foreach (RelPETemplateSystem rel in this.RelPETemplateSystemRelPETemplateParentSystem)
            {
                // The forwarding handler is attached only when someone listens to this object. It
                // is removed after each child, so the child stops calling back into this one.
                if (StatusChanged != null)
                    rel.StatusChanged += new StatusChangedEventHandler(system_StatusChanged);
                // Children go under the new row's uid and keep their own parent system
                // (Guid.Empty) and order (append false). They also copy their own children
                // (deepCopy true).
                rel.Copy<RelPETemplateSystem>(copy.RelPETemplateParentSystemUid, clinicCenterUid, Guid.Empty, false, true, copyOverride);
                if (StatusChanged != null)
                    rel.StatusChanged -= new StatusChangedEventHandler(system_StatusChanged);
            }
            return (T)(IKdbRel)copy;
        }
        void system_StatusChanged(object sender, string status)
        {
            // Builds a path of names: a child reporting "B" under a parent system named "A" gives
            // "A/B".
            OnStatusChanged(this.PEParentSystem.Name + "/" + status);
        }

        public event StatusChangedEventHandler StatusChanged;
        protected void OnStatusChanged(string status)
        {
            if (StatusChanged != null)
                StatusChanged(this, status);
        }

        #region IKdbBranchItem Members

        public Guid Uid
        {
            get { return this.RelPETemplateParentSystemUid; }
        }

        public string Name
        {
            get { return this.PEParentSystem.Name; }
        }

        public bool Inactive
        {
            get { return this.PEParentSystem.Inactive; }
        }

        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
        {
            return GetClinicCenterKdbHide(clinicCenterUid, false);
        }

        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, Boolean createIfNotFound)
        {
            return this.ClinicCenterOverride.Getgeneric("Uid", clinicCenterUid.ToString(), createIfNotFound);
        }

        public IKdbOverride GetProviderKdbHide(Guid providerUid)
        {
            return GetProviderKdbHide(providerUid, false);
        }

        public IKdbOverride GetProviderKdbHide(Guid providerUid, Boolean createIfNotFound)
        {
            return this.ProviderOverride.Getgeneric("Uid", providerUid.ToString(), createIfNotFound);
        }

        public bool DeleteClinicCenterOverride(Guid clinicCenterUid)
        {
            return this.ClinicCenterOverride.DeleteGeneric("Uid", clinicCenterUid.ToString());
        }

        public bool DeleteProviderOverride(Guid providerUid)
        {
            return this.ProviderOverride.DeleteGeneric("Uid", providerUid.ToString());
        }

        #endregion

        #region IKdbRel Members

        public Guid ParentUid
        {
            // Names the owning template, even though Parent below returns null.
            get { return this.PETemplateUid; }
        }

        #endregion

        #region IKdbItem Members

        public Guid RootItemUid
        {
            get { return this.PEParentSystemUid; }
        }

        public IKdbRootItem RootItem
        {
            get { return this.PEParentSystem; }
        }

        #endregion

        #region IKdbView Members

        public string EffectiveName
        {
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

        #endregion

        #region IKdbParent Members

        public IList Children
        {
            get { return this.RelPETemplateSystemRelPETemplateParentSystem; }
        }

        public bool HasChildItem(Guid uid)
        {
            // Matches on each child's PESystemUid, not on the relation's own uid.
            foreach (RelPETemplateSystem kdb in this.RelPETemplateSystemRelPETemplateParentSystem)
                if (kdb.PESystemUid == uid) return true;
            return false;
        }

        public bool HasDuplicate(Guid itemUid)
        {
            // Makes the same test as HasChildItem, but through a FindFirst query on the child
            // collection.
            return this.RelPETemplateSystemRelPETemplateParentSystem.FindFirst("PESystemUid={0}", itemUid) != null;
        }

        public int MaxEffectiveDisplayOrder
        {
            get
            {
                // Because the maximum starts at 0, no children, or only orders at or below 0, give
                // 0; orders 2, 5 and 3 give 5.
                int max = 0;
                foreach (RelPETemplateSystem kdb in this.RelPETemplateSystemRelPETemplateParentSystem)
                    if (kdb.EffectiveDisplayOrder > max)
                        max = kdb.EffectiveDisplayOrder;
                return max;
            }
        }

        #endregion

        #region IKdbChild Members

        public IKdbRel Parent
        {
            // Returns null, so code that climbs through Parent stops at this level.
            get { return null; }
        }

        #endregion
    }
}
