/*
 * Exposes a CC symptom view row to the Kdb override and licensing rules. Per-clinic-center and
 * per-provider overrides are fetched through ClinicCenterOverride and ProviderOverride, and
 * KdbUtilities resolves the Effective values and Hide from this object. GetProperty makes those
 * computed values reachable by name for code that reads properties through strings.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindCCSymptom : ViewFindCCSymptomBase, IKdbView, IKdbLicense
	{
		protected internal ViewFindCCSymptom(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "EffectiveDisplayOrder" :
					return EffectiveDisplayOrder;
				case "EffectiveName" :
					return EffectiveName;
				case "EffectiveSystemDisplayOrder" :
					return EffectiveSystemDisplayOrder;
				case "EffectiveSystemName" :
					return EffectiveSystemName;
				default :
					return base.GetProperty(propName);
			}
		}

		#region IKdbView Members

		public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
		{
			return GetClinicCenterKdbHide(clinicCenterUid, false);
		}

		/// <summary>
		/// The override is matched on the "Uid" key using the GUID's string form; the one-argument
		/// overloads pass false for createIfNotFound.
		/// </summary>
		public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid, bool createIfNotFound)
		{
			return ClinicCenterOverride.Getcc("Uid", clinicCenterUid.ToString(), createIfNotFound);
		}

		public IKdbOverride GetProviderKdbHide(Guid providerUid)
		{
			return GetProviderKdbHide(providerUid, false);
		}

		public IKdbOverride GetProviderKdbHide(Guid providerUid, bool createIfNotFound)
		{
			return ProviderOverride.Getcc("Uid", providerUid.ToString(), createIfNotFound);
		}

		/// <summary>
		/// The IKdbView identity is the RelCCSystemSymptomUid column.
		/// </summary>
		public Guid Uid
		{
			get { return RelCCSystemSymptomUid; }
		}

		public string EffectiveName
		{
			get { return KdbUtilities.GetProperty<string>(this, "Name", true); }
		}

		public int EffectiveDisplayOrder
		{
			// Display order uses the KdbOverrideCC.cc override type with a null prefix, while the
			// system order below uses KdbOverride.generic with the "System" prefix.
			get { return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverrideCC.cc), "DisplayOrder", null); }
		}

		public bool Hide
		{
			// An unlicensed row is always hidden, and the || stops before the override lookup in
			// that case.
			get { return !KdbUtilities.IsLicensed(this) || KdbUtilities.GetProperty<bool>(this, "Hide", false); }
		}

		public int EffectiveSystemDisplayOrder
		{
			get
			{
				return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "SystemDisplayOrder", "System");
			}
		}

		public string EffectiveSystemName
		{
			get
			{
				return KdbUtilities.GetProperty<string>(this, typeof(KdbOverride.generic), "SystemName", "System", "Name");
			}
		}

		#endregion

		#region IKdbLicense Members

		/// <summary>
		/// This is the same licence check that Hide applies.
		/// </summary>
		public bool IsLicensed
		{
			get { return KdbUtilities.IsLicensed(this); }
		}

		#endregion
	}
}
