/*
 * Exposes a CC symptom HPI view row to Kdb overrides, fetched as generic objects from
 * HpiClinicCenterOverride and HpiProviderOverride. KdbUtilities resolves the names and display
 * orders for the row, its HPI category and its symptom, using KdbOverride.generic with the
 * prefixes "Hpi", "HpiCategory" and "Symptom". Unlike the CC symptom and CC system views, this
 * class does not implement IKdbLicense, so Hide checks no licence. GetProperty exposes all of
 * these computed values by name.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindCCSymptomHpi : ViewFindCCSymptomHpiBase, IKdbView
	{
		protected internal ViewFindCCSymptomHpi(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "EffectiveDisplayOrder" :
					return EffectiveDisplayOrder;
				case "EffectiveHpiCategoryDisplayOrder" :
					return EffectiveHpiCategoryDisplayOrder;
				case "EffectiveSymptomDisplayOrder" :
					return EffectiveSymptomDisplayOrder;
				case "EffectiveName" :
					return EffectiveName;
				case "EffectiveHpiCategoryName" :
					return EffectiveHpiCategoryName;
				case "EffectiveSymptomName" :
					return EffectiveSymptomName;
				case "Hide" :
					return Hide;
				case "DisplayOrder" :
					return DisplayOrder;
				default :
					return base.GetProperty(propName);
			}
		}

		/// <summary>
		/// Gives the HpiDisplayOrder column the plain DisplayOrder name, which GetProperty also
		/// returns.
		/// </summary>
		public int DisplayOrder
		{
			get { return HpiDisplayOrder; }
		}

		public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
		{
			return GetClinicCenterKdbHide(clinicCenterUid, false);
		}

		/// <summary>
		/// Uses Getgeneric where the CC views use Getcc; the override is matched on the "Uid" key
		/// with the GUID's string form, and the one-argument overloads pass false.
		/// </summary>
		public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, bool createIfNotFound)
		{
			return HpiClinicCenterOverride.Getgeneric("Uid", clinicCenterUid.ToString(), createIfNotFound);
		}

		public IKdbOverride GetProviderKdbHide(Guid providerUid)
		{
			return GetProviderKdbHide(providerUid, false);
		}

		public IKdbOverride GetProviderKdbHide(Guid providerUid, bool createIfNotFound)
		{
			return HpiProviderOverride.Getgeneric("Uid", providerUid.ToString(), createIfNotFound);
		}

		/// <summary>
		/// The IKdbView identity is the RelCCSymptomHpiUid column.
		/// </summary>
		public Guid Uid
		{
			get { return this.RelCCSymptomHpiUid; }
		}

		public string EffectiveName
		{
			get { return KdbUtilities.GetProperty<string>(this, typeof(KdbOverride.generic), "Name", "Hpi", "Name"); }
		}

		public int EffectiveDisplayOrder
		{
			get { return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "DisplayOrder", "Hpi"); }
		}

		public bool Hide
		{
			// There is no licence test here, unlike ViewFindCCSymptom.Hide, so only the Hide
			// override lookup decides the result.
			get { return KdbUtilities.GetProperty<bool>(this, "Hide", false); }
		}

		public int EffectiveHpiCategoryDisplayOrder
		{
			get
			{
				return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "HpiCategoryDisplayOrder", "HpiCategory");
			}
		}

		public int EffectiveSymptomDisplayOrder
		{
			get
			{
				return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "SymptomDisplayOrder", "Symptom");
			}
		}

		public string EffectiveHpiCategoryName
		{
			get
			{
				return KdbUtilities.GetProperty<string>(this, typeof(KdbOverride.generic), "HpiCategoryName", "HpiCategory", "Name");
			}
		}

		public string EffectiveSymptomName
		{
			get { return KdbUtilities.GetProperty<string>(this, typeof(KdbOverride.generic), "SymptomName", "Symptom", "Name"); }
		}
	}
}
