/*
 * Keeps the link between one HPI item and a symptom/HPI category, and copies that link under
 * another category. Copy loads the target category, reuses its link to the same HPI or creates one
 * carrying this link's age group, procedure and codes, then sets the display order and copies
 * overrides through KdbUtilities. StatusChanged is raised first, so a parent category that is
 * deep-copying can relay progress. Name, Inactive and the root-item members read through to the
 * related Hpi, while the Effective* and Hide properties resolve overrides through KdbUtilities.
 */
namespace cyviRix.Prm.BusinessObject
{
	using System;
	using System.Data;
	using Neo.Core;
	using cyviRix.Prm.BusinessObject.Interfaces;

	/// <summary>
	/// Represents the business object RelCCSymptomHpi.
	/// </summary>
	public class RelCCSymptomHpi : RelCCSymptomHpiBase, IKdbBranchItem, IKdbRel, IKdbOverride<KdbOverride>, IKdbImage
	{
		#region Constructors
		/// <summary>
		/// RelCCSymptomHpi constructor.
		/// </summary>
		public RelCCSymptomHpi( DataRow aRow, ObjectContext aContext ) : base(aRow, aContext)
		{
		}
		#endregion

		#region IKdbBranchItem Members

		/// <summary>
		/// uid names the target RelCCSymptomHpiCategory. A non-empty overrideUid makes the copy
		/// point at that HPI instead of this link's HpiUid.
		/// </summary>
		public T Copy<T>(Guid uid, Guid clinicCenterUid, Guid overrideUid, bool append, bool deepCopy, KdbOverrideCopy kdbOverrideCopy) where T : IKdbRel
		{
			// Raised before the lookup, so listeners see the HPI name even when the lookup then
			// throws.
			OnStatusChanged(Hpi.Name);

			RelCCSymptomHpiCategory relSymptomHpiCategory = Context.GetObjectFromTable<RelCCSymptomHpiCategory>(uid);
			if (relSymptomHpiCategory == null)
			{
				throw new ApplicationException("The Symptom/HPI Category (" + uid + ") could not be loaded");
			}
			// Looking first in the target category's links avoids a second link to the same HPI.
			// For example, with overrideUid empty and HpiUid H, an existing link with HpiUid=H is
			// reused.
			RelCCSymptomHpi RelCCSymptomHpi = relSymptomHpiCategory.RelCCSymptomHpiRelCCSymptomHpiCategory.FindFirst("HpiUid={0}", overrideUid != Guid.Empty ? overrideUid : HpiUid);
			if (RelCCSymptomHpi == null)
			{
				// Only a new link gets the age group, procedure and diagnosis/SNOMED values. A
				// reused link keeps its own.
				RelCCSymptomHpi = Context.CreateObject<RelCCSymptomHpi>();
				RelCCSymptomHpi.RelCCSymptomHpiCategoryUid = uid;
				RelCCSymptomHpi.HpiUid = overrideUid != Guid.Empty ? overrideUid : HpiUid;
				RelCCSymptomHpi.AgeGroupUid = AgeGroupUid;
				RelCCSymptomHpi.ProcedureUid = ProcedureUid;
				RelCCSymptomHpi.DiagnosisCode9 = DiagnosisCode9;
				RelCCSymptomHpi.DiagnosisCode10 = DiagnosisCode10;
				RelCCSymptomHpi.SnomedConceptID = SnomedConceptID;
			}
			// Set on both new and reused links. With append, the value is the target's link count:
			// three links give 3. Otherwise it is this link's effective order, which may come from
			// an override.
			RelCCSymptomHpi.DisplayOrder = append ? relSymptomHpiCategory.RelCCSymptomHpiRelCCSymptomHpiCategory.Count : EffectiveDisplayOrder;
			// Overrides are copied for clinicCenterUid as kdbOverrideCopy directs, after the
			// target link exists.
			KdbUtilities.CopyKdbOverride(kdbOverrideCopy, clinicCenterUid, this, RelCCSymptomHpi);

			// T is only constrained to IKdbRel, so the object is cast to the interface first and
			// then to T.
			return (T)(IKdbRel)RelCCSymptomHpi;
		}

		public event StatusChangedEventHandler StatusChanged;

		/// <summary>
		/// With no subscribers, nothing is raised.
		/// </summary>
		protected void OnStatusChanged(string status)
		{
			if (StatusChanged != null)
			{
				StatusChanged(this, status);
			}
		}
		#endregion

		#region Properties
		#region IKdbBranchItem Properties
		/// <summary>
		/// This is the link's own uid, not the HPI's. Name and Inactive below come from the Hpi.
		/// </summary>
		public Guid Uid
		{
			get { return RelCCSymptomHpiUid; }
		}
		public string Name
		{
			get { return Hpi.Name; }
		}
		public bool Inactive
		{
			get { return Hpi.Inactive; }
		}
		#endregion
		#endregion

		#region KdbObject Methods
		public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
		{
			return GetClinicCenterKdbHide(clinicCenterUid, false);
		}
		/// <summary>
		/// Overrides are keyed by the clinic center uid as a string, and createIfNotFound is passed
		/// on to Getgeneric.
		/// </summary>
		public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, bool createIfNotFound)
		{
			return ClinicCenterOverride.Getgeneric("Uid", clinicCenterUid.ToString(), createIfNotFound);
		}
		public IKdbOverride GetProviderKdbHide(Guid providerUid)
		{
			return GetProviderKdbHide(providerUid, false);
		}
		public IKdbOverride GetProviderKdbHide(Guid providerUid, bool createIfNotFound)
		{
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
		#endregion

		#region IKdbView Properties
		public string EffectiveName
		{
			get { return KdbUtilities.GetProperty<string>(this, nameof(Name), true); }
			set { KdbUtilities.SetProperty(this, nameof(Name), value); }
		}
		public int EffectiveDisplayOrder
		{
			// Display order is resolved against the KdbOverride.generic override type.
			get { return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), nameof(DisplayOrder)); }
			set { KdbUtilities.SetProperty(this, nameof(DisplayOrder), value); }
		}
		public bool Hide
		{
			get { return KdbUtilities.GetProperty<bool>(this, nameof(Hide), false); }
			set { KdbUtilities.SetProperty(this, nameof(Hide), value); }
		}
		#endregion

		#region IKdbImage Properties
		public string ImageName
		{
			get { return "hpi.png"; }
		}
		#endregion

		#region IKdbRel Properties
		/// <summary>
		/// The parent is the category link, not the category itself.
		/// </summary>
		public Guid ParentUid
		{
			get { return RelCCSymptomHpiCategoryUid; }
		}
		#endregion

		#region IKdbRootItem Properties
		public Guid RootItemUid
		{
			get { return HpiUid; }
		}
		public IKdbRootItem RootItem
		{
			get { return Hpi; }
		}
		#endregion

		#region IKdbRel Properties
		public IKdbRel Parent
		{
			get { return RelCCSymptomHpiCategory; }
		}
		#endregion
	}
}
