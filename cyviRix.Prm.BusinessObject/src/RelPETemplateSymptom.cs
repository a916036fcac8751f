/*
 * Copies a symptom link row, and optionally its description rows, under a target system row. It
 * reuses a link that already points to the same symptom and reports progress through StatusChanged
 * as slash-joined names, with each level adding its own name in front. The rest of the class
 * answers tree queries. Identity, name and inactive state come from the linked PESymptom, and
 * clinic and provider overrides are read or deleted through the generic override accessors, keyed
 * by the uid string. Effective values come through KdbUtilities, and parent queries scan the
 * description children by description uid.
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
    /// Links a PE symptom to a system row and holds description rows beneath it.
    /// </summary>
    public class RelPETemplateSymptom : RelPETemplateSymptomBase, IKdbBranchItem, IKdbRel, IKdbParent, IKdbOverride<KdbOverride>
    {
        public RelPETemplateSymptom(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
        /// <summary>
        /// Copies this symptom under the system relPETemplateSystemUid. A row already present for
        /// that symptom is reused with its fields unchanged. Its overrides and its descriptions are
        /// still copied again.
        /// </summary>
        public T Copy<T>(Guid relPETemplateSystemUid, Guid clinicCenterUid, Guid overrideUid, bool append, bool deepCopy, KdbOverrideCopy copyOverride) where T : IKdbRel
        {
            // The symptom's own name is reported before the target system is loaded, so a listener
            // sees it even when the load then throws.
            OnStatusChanged(this.PESymptom.Name);
            RelPETemplateSystem parent = this.Context.GetObjectFromTable<RelPETemplateSystem>(relPETemplateSystemUid, ObjectContext.LoadRules.Preferred);
            if (parent == null)
                throw new ApplicationException("The PE Template Systen (" + relPETemplateSystemUid.ToString() + ") could not be loaded");
            // The match key is overrideUid when it is nonzero, else this symptom's uid. For
            // example, copying symptom S with an empty overrideUid into a system that already
            // links S finds that row and skips the block below.
            RelPETemplateSymptom copy = parent.RelPETemplateSymptomRelPETemplateSystem.FindFirst("PESymptomUid={0}", overrideUid != Guid.Empty ? overrideUid : this.PESymptomUid);
            if (copy == null)
            {
                // A new row gets the parent link and the fields that do not depend on the target,
                // and none of this block runs for a reused row.
                copy = this.Context.CreateObject<RelPETemplateSymptom>();
                copy.RelPETemplateSystemUid = relPETemplateSystemUid;
                copy.PESymptomUid = overrideUid != Guid.Empty ? overrideUid : this.PESymptomUid;
                copy.RelEMKeyComponentBulletUid = this.RelEMKeyComponentBulletUid;
                // With append, the order is the child count, for example 2 when two symptoms
                // already exist.
                copy.DisplayOrder = append ? parent.RelPETemplateSymptomRelPETemplateSystem.Count : this.DisplayOrder;
                copy.AgeGroupUid = this.AgeGroupUid;
                copy.GenderUid = this.GenderUid;
                copy.AllowsBilaterality = this.AllowsBilaterality;
            }
            // The override copy runs for new and reused rows alike and uses the generic override
            // type, while descriptions use KdbOverridePE.
            KdbUtilities.CopyKdbOverride<KdbOverride>(copyOverride, clinicCenterUid, this, copy);
            // A shallow copy copies no descriptions.
            if (!deepCopy)
                return (T)(IKdbRel)copy;
            // Each description is copied under the new row with no override and no append, so the
            // source order is kept.
            foreach (RelPETemplateDescription rel in this.RelPETemplateDescriptionRelPETemplateSymptom)
            {
                // The handler is attached only when someone listens here, and only for the span of
                // one description's copy, so a description does not keep a reference to this
                // symptom afterwards.
                if (StatusChanged != null)
                    rel.StatusChanged += new StatusChangedEventHandler(description_StatusChanged);
                // Description Copy also reuses a row with the same description uid, so copying a
                // symptom twice into the same system updates its descriptions instead of adding
                // duplicates.
                rel.Copy<RelPETemplateDescription>(copy.RelPETemplateSymptomUid, clinicCenterUid, Guid.Empty, false, true, copyOverride);
                // Removing with a new delegate works because two delegates are equal when they
                // point to the same method on the same target.
                if (StatusChanged != null)
                    rel.StatusChanged -= new StatusChangedEventHandler(description_StatusChanged);
            }
            return (T)(IKdbRel)copy;
        }

        /// <summary>
        /// Adds the symptom name in front, giving "Symptom/Description".
        /// </summary>
        void description_StatusChanged(object sender, string status)
        {
            // When a system copies this symptom it adds its own prefix as well, so its listeners
            // receive "System/Symptom/Description".
            OnStatusChanged(this.PESymptom.Name + "/" + status);
        }

        /// <summary>
        /// During a deep copy this fires once for the symptom itself and once for each description.
        /// </summary>
        public event StatusChangedEventHandler StatusChanged;
        protected void OnStatusChanged(string status)
        {
            if (StatusChanged != null)
                StatusChanged(this, status);
        }

        #region IKdbBranchItem Members

        /// <summary>
        /// Uid is the link row's own uid, while RootItemUid below gives the linked symptom's uid.
        /// </summary>
        public Guid Uid
        {
            get { return this.RelPETemplateSymptomUid; }
        }

        public string Name
        {
            // Name and Inactive are read from the shared PESymptom row, so every link to that
            // symptom reports the same values.
            get { return this.PESymptom.Name; }
        }

        public bool Inactive
        {
            get { return this.PESymptom.Inactive; }
        }

        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
        {
            return GetClinicCenterKdbHide(clinicCenterUid, false);
        }

        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, Boolean createIfNotFound)
        {
            // The clinic uid is passed in its string form under the key "Uid", and the
            // one-argument overload passes false for createIfNotFound.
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
            // The result of DeleteGeneric is returned unchanged.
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
            get { return this.RelPETemplateSystemUid; }
        }

        #endregion

        #region IKdbItem Members

        public Guid RootItemUid
        {
            get { return this.PESymptomUid; }
        }

        public IKdbRootItem RootItem
        {
            get { return this.PESymptom; }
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
            // The generic override type matches the override accessors above, while the
            // description level reads KdbOverridePE.pe instead.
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
            // Children exposes the description relation as a non-generic IList for IKdbParent
            // callers.
            get { return this.RelPETemplateDescriptionRelPETemplateSymptom; }
        }

        public bool HasChildItem(Guid uid)
        {
            // Compares the same description uid field that HasDuplicate checks, by a plain loop
            // rather than FindFirst.
            foreach (RelPETemplateDescription kdb in this.RelPETemplateDescriptionRelPETemplateSymptom)
                if (kdb.PEDescriptionUid == uid) return true;
            return false;
        }

        /// <summary>
        /// Matches the description uid, not the link row uid, so the caller can reject a second
        /// link to the same description.
        /// </summary>
        public bool HasDuplicate(Guid itemUid)
        {
            return this.RelPETemplateDescriptionRelPETemplateSymptom.FindFirst("PEDescriptionUid={0}", itemUid) != null;
        }

        /// <summary>
        /// Uses effective orders that include overrides. It returns 0 for an empty symptom.
        /// </summary>
        public int MaxEffectiveDisplayOrder
        {
            get
            {
                // Starting at 0 means an empty symptom and one whose effective orders are all 0 or
                // less both give 0. Effective orders 0, 3 and 1 give 3.
                int max = 0;
                foreach (RelPETemplateDescription kdb in this.RelPETemplateDescriptionRelPETemplateSymptom)
                    if (kdb.EffectiveDisplayOrder > max)
                        max = kdb.EffectiveDisplayOrder;
                return max;
            }
        }

        #endregion

        #region IKdbChild Members

        public IKdbRel Parent
        {
            // Parent returns the system link row whose uid ParentUid gives.
            get { return this.RelPETemplateSystem; }
        }

        #endregion
    }
}
