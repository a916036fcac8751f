/*
 * Exposes a CC system view row to Kdb overrides and licensing in the same way as
 * ViewFindCCSymptom, with CCSystemUid as its identity and overrides fetched through Getcc.
 * GetProperty makes Hide, Name and the Effective values reachable by name.
 */
using System;
using System.Data;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindCCSystem : ViewFindCCSystemBase, IKdbView, IKdbLicense
	{
		protected internal ViewFindCCSystem(DataRow aRow, ObjectContext aContext) : base(aRow, aContext) { }

		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "Hide" :
					return Hide;
				case "Name" :
					return Name;
				case "EffectiveName" :
					return EffectiveName;
				case "EffectiveDisplayOrder" :
					return EffectiveDisplayOrder;
				default :
					return base.GetProperty(propName);
			}
		}

		#region IKdbView Members

		public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
		{
			return GetClinicCenterKdbHide(clinicCenterUid, false);
		}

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

		public Guid Uid
		{
			get { return CCSystemUid; }
		}

		public string EffectiveName
		{
			get { return KdbUtilities.GetProperty<string>(this, "Name", true); }
		}

		/// <summary>
		/// Resolved through GetProperty&lt;int&gt; with the true flag, rather than the
		/// GetDisplayOrder call that the symptom views use for their orders.
		/// </summary>
		public int EffectiveDisplayOrder
		{
			get { return KdbUtilities.GetProperty<int>(this, "DisplayOrder", true); }
		}

		public bool Hide
		{
			// Unlicensed rows are always hidden; the override lookup runs only for licensed rows.
			get { return !KdbUtilities.IsLicensed(this) || KdbUtilities.GetProperty<bool>(this, "Hide", false); }
		}

		#endregion

		#region IKdbLicense Members

		public bool IsLicensed
		{
			get { return KdbUtilities.IsLicensed(this); }
		}

		#endregion
	}
}
