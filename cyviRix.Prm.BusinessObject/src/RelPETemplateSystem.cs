/*
 * Copies a system link row under a target parent-system row and, on a deep copy, recurses through
 * its symptoms and their descriptions. Existing links are reused when they match by system uid.
 * Progress is reported upward as slash-joined names, with each level adding its own name in front.
 * The hide step runs on every copy, but overrides are copied only for a new row. The class also
 * exposes the linked PESystem's identity, override lookups and effective values through
 * KdbUtilities, and parent queries over its symptom children.
 */
using System;
using System.Collections;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    /// <summary>
    /// Links a PE system under a parent system row and holds symptom rows beneath it.
    /// </summary>
    public class RelPETemplateSystem : RelPETemplateSystemBase, IKdbBranchItem, IKdbRel, IKdbParent, IKdbOverride<KdbOverride>
    {
        public RelPETemplateSystem(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
        /// <summary>
        /// Copies this system under the parent system row relPETemplateParentSystemUid. An existing
        /// row for the same system is reused with no field or override changes.
        /// </summary>
        public T Copy<T>(Guid relPETemplateParentSystemUid, Guid clinicCenterUid, Guid overrideUid, bool append, bool deepCopy, KdbOverrideCopy kdbOverrideCopy) where T : IKdbRel
        {
            // As at the lower levels, the name is reported before the parent lookup, so it appears
            // even when the lookup throws.
            OnStatusChanged(this.PESystem.Name);
            // The target is a parent-system row, one level above a system, and an unknown uid
            // throws instead of returning.
            RelPETemplateParentSystem parent = this.Context.GetObjectFromTable<RelPETemplateParentSystem>(relPETemplateParentSystemUid, ObjectContext.LoadRules.Preferred);
            if (parent == null)
                throw new ApplicationException("The PE Template/ParentSystem (" + relPETemplateParentSystemUid.ToString() + ") could not be loaded");
            // Matches on the system uid, using overrideUid when it is nonzero. Symptoms and
            // descriptions below are always matched by their own uids because the recursion passes
            // Guid.Empty.
            RelPETemplateSystem copy = parent.RelPETemplateSystemRelPETemplateParentSystem.FindFirst("PESystemUid={0}", overrideUid != Guid.Empty ? overrideUid : this.PESystemUid);
            if (copy == null)
            {
                // Only a new row gets ColorID and the other fields, and a reused row keeps its own
                // values, including its color.
                copy = this.Context.CreateObject<RelPETemplateSystem>();
                copy.RelPETemplateParentSystemUid = relPETemplateParentSystemUid;
                copy.PESystemUid = overrideUid != Guid.Empty ? overrideUid : this.PESystemUid;
                copy.ColorID = this.ColorID;
                copy.AgeGroupUid = this.AgeGroupUid;
                copy.GenderUid = this.GenderUid;
                copy.AllowsBilaterality = this.AllowsBilaterality;
                // With append, the order is the number of systems the parent's list holds at this
                // point, for example 4 when it holds four.
                copy.DisplayOrder = append ? parent.RelPETemplateSystemRelPETemplateParentSystem.Count : this.DisplayOrder;
                // Unlike the other levels, overrides are copied only when a new row is created.
                KdbUtilities.CopyKdbOverride<KdbOverride>(kdbOverrideCopy, clinicCenterUid, this, copy);
            }
            // This always runs, even for a reused row. It acts on the source item with the copy's
            // display order and the clinic uid.
            KdbUtilities.HideKdbItem(this, clinicCenterUid, copy.DisplayOrder);
            // The hide step above has already run, so a shallow copy still applies it.
            if (!deepCopy)
                return (T)(IKdbRel)copy;
            // Symptoms are copied deeply under the new row, and progress is passed up through
            // symptom_StatusChanged.
            foreach (RelPETemplateSymptom rel in this.RelPETemplateSymptomRelPETemplateSystem)
            {
                // The handler is attached only while one symptom is copied and only when this
                // system has listeners. Removing it with a fresh delegate works because delegate
                // equality compares the method and the target.
                if (StatusChanged != null)
                    rel.StatusChanged += new StatusChangedEventHandler(symptom_StatusChanged);
                // Passing deepCopy as true makes each symptom copy its descriptions too, and
                // passing kdbOverrideCopy down applies the same override copy mode at both lower
                // levels. Symptoms are attached under copy.RelPETemplateSystemUid, so the new or
                // reused row must exist first.
                rel.Copy<RelPETemplateSymptom>(copy.RelPETemplateSystemUid, clinicCenterUid, Guid.Empty, false, true, kdbOverrideCopy);
                if (StatusChanged != null)
                    rel.StatusChanged -= new StatusChangedEventHandler(symptom_StatusChanged);
            }
            return (T)(IKdbRel)copy;
        }
        /// <summary>
        /// Adds the system name in front of the symptom's status.
        /// </summary>
        void symptom_StatusChanged(object sender, string status)
        {
            // A symptom already adds its own name in front of its descriptions, so a description
            // copied through a system yields "System/Symptom/Description".
            OnStatusChanged(this.PESystem.Name + "/" + status);
        }

        /// <summary>
        /// During a deep copy it fires for this system, for each symptom and for each description,
        /// each time with the full path.
        /// </summary>
        public event StatusChangedEventHandler StatusChanged;
        protected void OnStatusChanged(string status)
        {
            if (StatusChanged != null)
                StatusChanged(this, status);
        }

        #region IKdbBranchItem Members

        /// <summary>
        /// Uid is the link row's uid, while RootItemUid gives the PESystem uid that Copy and
        /// HasDuplicate match on.
        /// </summary>
        public Guid Uid
        {
            get { return this.RelPETemplateSystemUid; }
        }

        public string Name
        {
            // Name and Inactive come from the shared PESystem row, so every link to that system
            // reports the same values.
            get { return this.PESystem.Name; }
        }

        public bool Inactive
        {
            get { return this.PESystem.Inactive; }
        }

        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
        {
            return GetClinicCenterKdbHide(clinicCenterUid, false);
        }

        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, Boolean createIfNotFound)
        {
            // The override accessors use the generic override type, keyed by the guid's string
            // form under "Uid", and the one-argument overloads pass false for createIfNotFound.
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
            // Returns whatever DeleteGeneric reports for the clinic key.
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
            // ParentUid is the parent-system row uid, the same kind of value Copy receives as its
            // target.
            get { return this.RelPETemplateParentSystemUid; }
        }

        #endregion

        #region IKdbItem Members

        public Guid RootItemUid
        {
            get { return this.PESystemUid; }
        }

        public IKdbRootItem RootItem
        {
            get { return this.PESystem; }
        }

        #endregion

        #region IKdbView Members

        public string EffectiveName
        {
            get { return KdbUtilities.GetProperty<string>(this, "Name", true); }
            set { KdbUtilities.SetProperty<string>(this, "Name", value); }
        }

        /// <summary>
        /// Effective values come through KdbUtilities using the generic override type.
        /// </summary>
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
            // The children are symptom link rows, exposed as a non-generic IList.
            get { return this.RelPETemplateSymptomRelPETemplateSystem; }
        }

        /// <summary>
        /// Looks for a symptom uid among the direct children only.
        /// </summary>
        public bool HasChildItem(Guid uid)
        {
            foreach (RelPETemplateSymptom kdb in this.RelPETemplateSymptomRelPETemplateSystem)
                if (kdb.PESymptomUid == uid) return true;
            return false;
        }

        public bool HasDuplicate(Guid itemUid)
        {
            // Checks the same field as HasChildItem, using FindFirst with the uid as the format
            // argument instead of a loop.
            return this.RelPETemplateSymptomRelPETemplateSystem.FindFirst("PESymptomUid={0}", itemUid) != null;
        }

        public int MaxEffectiveDisplayOrder
        {
            get
            {
                // An empty list, or one whose effective orders are all 0 or less, gives 0.
                // Effective orders 2, 5 and 1 give 5, even when an override set one of them.
                int max = 0;
                foreach (RelPETemplateSymptom kdb in this.RelPETemplateSymptomRelPETemplateSystem)
                    if (kdb.EffectiveDisplayOrder > max)
                        max = kdb.EffectiveDisplayOrder;
                return max;
            }
        }

        #endregion

        #region IKdbChild Members

        public IKdbRel Parent
        {
            // Parent returns the parent-system row that ParentUid identifies.
            get { return this.RelPETemplateParentSystem; }
        }

        #endregion
    }
}
