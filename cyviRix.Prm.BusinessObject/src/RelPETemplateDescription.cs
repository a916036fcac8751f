/*
 * Represents one PE description placed under a PE template symptom and exposes it through the
 * knowledge-base interfaces, with overrides per clinic center and per provider. Copy finds or
 * creates the matching row under a target symptom, copies this row's order and flags onto it, and
 * then copies override entries through KdbUtilities. Effective name, order, flags and Hide are
 * read and written through KdbUtilities rather than straight from the row's columns. Bold is
 * derived from the effective normal flag, so an override that changes that flag also changes how
 * the item is shown.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Framework;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
    public class RelPETemplateDescription : RelPETemplateDescriptionBase, IKdbBranchItem, IKdbRel, IkdbBold, IKdbOverride<KdbOverridePE>
    {
        public RelPETemplateDescription(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }
        /// <summary>
        /// Copies this row under the symptom relation relPETemplateSymptomUid. When overrideUid is
        /// not Guid.Empty, the copy points at that description instead of this row's own. A row
        /// already under the target with the same description is reused, so repeated copies add no
        /// duplicate rows, but its order and flags are overwritten below.
        /// </summary>
        public T Copy<T>(Guid relPETemplateSymptomUid, Guid clinicCenterUid, Guid overrideUid, bool append, bool deepCopy, KdbOverrideCopy copyOverride) where T : IKdbRel
        {
            // Progress is reported before any work, so listeners see the name even when loading
            // the target then fails.
            OnStatusChanged(this.PEDescription.Name);
            RelPETemplateSymptom parent = this.Context.GetObjectFromTable<RelPETemplateSymptom>(relPETemplateSymptomUid, ObjectContext.LoadRules.Preferred);
            // With no target symptom there is nothing to attach the copy to, so it stops with an
            // exception.
            if (parent == null)
                throw new ApplicationException("The PE Template Symptom (" + relPETemplateSymptomUid.ToString() + ") could not be loaded");
            RelPETemplateDescription copy = parent.RelPETemplateDescriptionRelPETemplateSymptom.FindFirst("PEDescriptionUid={0}", overrideUid != Guid.Empty ? overrideUid : this.PEDescriptionUid);
            if (copy == null)
            {
                copy = this.Context.CreateObject<RelPETemplateDescription>();
                copy.RelPETemplateSymptomUid = relPETemplateSymptomUid;
                copy.PEDescriptionUid = overrideUid != Guid.Empty ? overrideUid : this.PEDescriptionUid;
                // The bullet link is set only on a newly created row; a reused row keeps its own.
                copy.RelEMKeyComponentBulletUid = this.RelEMKeyComponentBulletUid;
            }
            
            // With append, the copy goes after the target's current descriptions, so a count of 3
            // gives DisplayOrder 3; otherwise it keeps this row's order.
            copy.DisplayOrder = append ? parent.RelPETemplateDescriptionRelPETemplateSymptom.Count : this.DisplayOrder;
            copy.AgeGroupUid = this.AgeGroupUid;
            copy.GenderUid = this.GenderUid;
            copy.NormalFlag = this.NormalFlag;
            copy.DefaultFlag = this.DefaultFlag;
            copy.CountAsBullet = this.CountAsBullet;
            // Override entries for clinicCenterUid are copied last, after the copy's own columns
            // are set, in the way copyOverride selects.
            KdbUtilities.CopyKdbOverride<KdbOverridePE>(copyOverride, clinicCenterUid, this, copy);
            // T is a type parameter, so the class has to be cast through the interface first; a T
            // this row does not implement fails at run time with InvalidCastException.
            return (T)(IKdbRel)copy;
        }

        public event StatusChangedEventHandler StatusChanged;
        protected void OnStatusChanged(string status)
        {
            // Raised only when at least one handler is subscribed.
            if (StatusChanged != null)
                StatusChanged(this, status);
        }

        #region IKdbBranchItem Members
        public Guid Uid
        {
            get { return this.RelPETemplateDescriptionUid; }
        }

        public string Name
        {
            get { return this.PEDescription.Name; }
        }

        public bool Inactive
        {
            get { return this.PEDescription.Inactive; }
        }

        /// <summary>
        /// This overload only looks up the clinic center override and passes createIfNotFound as
        /// false.
        /// </summary>
        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
        {
            return GetClinicCenterKdbHide(clinicCenterUid, false);
        }

        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, Boolean createIfNotFound)
        {
            // Override entries are keyed under "Uid" by the string form of the Guid, and
            // createIfNotFound is handed on to Getpe.
            return this.ClinicCenterOverride.Getpe("Uid", clinicCenterUid.ToString(), createIfNotFound);
        }

        public IKdbOverride GetProviderKdbHide(Guid providerUid)
        {
            return GetProviderKdbHide(providerUid, false);
        }

        public IKdbOverride GetProviderKdbHide(Guid providerUid, Boolean createIfNotFound)
        {
            return this.ProviderOverride.Getpe("Uid", providerUid.ToString(), createIfNotFound);
        }

        public bool DeleteClinicCenterOverride(Guid clinicCenterUid)
        {
            return this.ClinicCenterOverride.Deletepe("Uid", clinicCenterUid.ToString());
        }

        public bool DeleteProviderOverride(Guid providerUid)
        {
            return this.ProviderOverride.Deletepe("Uid", providerUid.ToString());
        }

        #endregion

        #region IKdbBold Members
        public bool Bold
        {
            // Shown bold when the effective normal flag, after overrides, is false.
            get { return !this.EffectiveNormalFlag; }
        }

        #endregion

        #region IKdbRel Members

        public Guid ParentUid
        {
            get { return this.RelPETemplateSymptomUid; }
        }

        #endregion

        #region IKdbItem Members

        public Guid RootItemUid
        {
            get { return this.PEDescriptionUid; }
        }

        public IKdbRootItem RootItem
        {
            get { return this.PEDescription; }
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
            // Order is resolved with the PE override entry type, the same kind of entry the pe
            // lookups above use.
            get { return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverridePE.pe), "DisplayOrder"); }
            set { KdbUtilities.SetProperty<int>(this, "DisplayOrder", value); }
        }

        public bool EffectiveNormalFlag
        {
            get { return KdbUtilities.GetProperty<bool>(this, typeof(KdbOverridePE.pe), "NormalFlag", null, "NormalFlag"); }
        }

        public bool EffectiveDefaultFlag
        {
            get { return KdbUtilities.GetProperty<bool>(this, typeof(KdbOverridePE.pe), "DefaultFlag", null, "DefaultFlag"); }
        }

        public bool Hide
        {
            get { return KdbUtilities.GetProperty<bool>(this, "Hide", false); }
            set { KdbUtilities.SetProperty<bool>(this, "Hide", value); }
        }

        #endregion

        #region IKdbChild Members
        public IKdbRel Parent
        {
            get { return this.RelPETemplateSymptom; }
        }

        #endregion
    }
}

namespace cyviRix.Prm.BusinessObject.Interfaces
{
	/// <summary>A knowledge-base item that may be shown in bold.</summary>
	public interface IkdbBold
	{
		bool Bold { get; }
	}
}
