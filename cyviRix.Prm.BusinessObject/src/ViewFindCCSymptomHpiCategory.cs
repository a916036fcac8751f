/*
 * Exposes an HPI category view row whose effective values are resolved through KdbUtilities: the
 * category name and display order use the generic override kind with the "HpiCategory" prefix,
 * while the symptom name and display order use the cc kind with the "Symptom" prefix. GetProperty
 * maps these computed names, plus Hide, to their getters before falling back to the base lookup.
 * Hide overrides are fetched per clinic center or provider by matching the guid's string form
 * against "Uid".
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	/// <summary>
	/// HPI category row with overrides for the category and for its symptom.
	/// </summary>
	public class ViewFindCCSymptomHpiCategory : ViewFindCCSymptomHpiCategoryBase, IKdbView
	{
		protected internal ViewFindCCSymptomHpiCategory(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

		/// <summary>
		/// Names missing from this switch go to the base lookup, so a new computed property must be
		/// listed here to be reachable by name.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "EffectiveDisplayOrder" :
					return EffectiveDisplayOrder;
				case "EffectiveSymptomDisplayOrder" :
					return EffectiveSymptomDisplayOrder;
				case "EffectiveName" :
					return EffectiveName;
				case "EffectiveSymptomName" :
					return EffectiveSymptomName;
				case "Hide" :
					return Hide;
				default :
					return base.GetProperty(propName);
			}
		}

		public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
		{
			return GetClinicCenterKdbHide(clinicCenterUid, false);
		}

		public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, bool createIfNotFound)
		{
			return HpiCategoryClinicCenterOverride.Getgeneric("Uid", clinicCenterUid.ToString(), createIfNotFound);
		}

		public IKdbOverride GetProviderKdbHide(Guid providerUid)
		{
			return GetProviderKdbHide(providerUid, false);
		}

		public IKdbOverride GetProviderKdbHide(Guid providerUid, bool createIfNotFound)
		{
			return HpiCategoryProviderOverride.Getgeneric("Uid", providerUid.ToString(), createIfNotFound);
		}

		public Guid Uid
		{
			get { return this.RelCCSymptomHpiCategoryUid; }
		}

		public string EffectiveName
		{
			get { return KdbUtilities.GetProperty<string>(this, typeof(KdbOverride.generic), "Name", "HpiCategory", "Name"); }
		}

		public int EffectiveDisplayOrder
		{
			get { return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "DisplayOrder", "HpiCategory"); }
		}

		public bool Hide
		{
			// false is passed as the default for "Hide".
			get { return KdbUtilities.GetProperty<bool>(this, "Hide", false); }
		}

		public int EffectiveSymptomDisplayOrder
		{
			get
			{
				// Symptom values here use the cc override kind, while the category values use the
				// generic kind.
				return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverrideCC.cc), "SymptomDisplayOrder", "Symptom");
			}
		}

		/// <summary>
		/// Uses the cc kind, matching EffectiveSymptomDisplayOrder, so both symptom values come
		/// from the same override kind.
		/// </summary>
		public string EffectiveSymptomName
		{
			get { return KdbUtilities.GetProperty<string>(this, typeof(KdbOverrideCC.cc), "SymptomName", "Symptom", "Name"); }
		}
	}
}
