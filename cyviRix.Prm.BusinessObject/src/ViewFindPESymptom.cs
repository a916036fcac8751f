/*
 * Adds override-aware values to a PE symptom view row for IKdbView. It covers the same Template,
 * ParentSystem and System properties as the description view, but the row's own name and display
 * order come from the Symptom level. Every lookup here uses KdbOverride.generic, including the
 * clinic-center and provider override lookups through Getgeneric. GetProperty maps each effective
 * name so string-based callers get the resolved values.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindPESymptom : ViewFindPESymptomBase, IKdbView
	{
		protected internal ViewFindPESymptom(System.Data.DataRow aRow, ObjectContext aContext) : 
			base(aRow, aContext)
		{
		}

		/// <summary>
		/// There is no symptom-named case, because EffectiveName and EffectiveDisplayOrder already
		/// resolve at the Symptom level. Names not listed fall through to the base lookup.
		/// </summary>
		public override object GetProperty(string propName)
		{
			switch (propName)
			{
				case "Hide":
					return this.Hide;
				case "EffectiveDisplayOrder":
					return EffectiveDisplayOrder;
				case "EffectiveName":
					return EffectiveName;
				case "EffectiveTemplateName":
					return EffectiveTemplateName;
				case "EffectiveParentSystemName":
					return EffectiveParentSystemName;
				case "EffectiveParentSystemDisplayOrder":
					return EffectiveParentSystemDisplayOrder;
				case "EffectiveSystemName":
					return EffectiveSystemName;
				case "EffectiveSystemDisplayOrder":
					return EffectiveSystemDisplayOrder;
			}

			return base.GetProperty(propName);
		}

		/// <summary>
		/// Checks the levels from template down to symptom and stops at the first one that is
		/// hidden.
		/// </summary>
		public bool Hide
		{
			get
			{
				bool hide = KdbUtilities.GetProperty<bool>(this, typeof(KdbOverride.generic), null, "Template", "Hide");
				if (hide) return true;

				hide = KdbUtilities.GetProperty<bool>(this, typeof(KdbOverride.generic), null, "ParentSystem", "Hide");
				if (hide) return true;

				hide = KdbUtilities.GetProperty<bool>(this, typeof(KdbOverride.generic), null, "System", "Hide");
				if (hide) return true;

				// Unlike the description view, the last level checked here uses the generic type.
				return KdbUtilities.GetProperty<bool>(this, typeof(KdbOverride.generic), null, "Symptom", "Hide");
			}
		}

		public string EffectiveTemplateName
		{
			get
			{
				return KdbUtilities.GetProperty<string>( this, typeof(KdbOverride.generic), "PETemplateName", "Template", "Name");
			}
		}

		public string EffectiveParentSystemName
		{
			get
			{
				return KdbUtilities.GetProperty<string>( this, typeof(KdbOverride.generic), "ParentSystemName", "ParentSystem", "Name");
			}
		}

		public int EffectiveParentSystemDisplayOrder
		{
			get
			{
				return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "ParentSystemDisplayOrder", "ParentSystem");
			}
		}

		public string EffectiveSystemName
		{
			get
			{
				return KdbUtilities.GetProperty<string>( this, typeof(KdbOverride.generic), "SystemName", "System", "Name");
			}
		}

		public int EffectiveSystemDisplayOrder
		{
			get
			{
				return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "SystemDisplayOrder", "System");
			}
		}

		public string EffectiveName
		{
			get
			{
				// The view property passed here is Name, while the description view passes
				// SymptomName for the same level.
				return KdbUtilities.GetProperty<string>( this, typeof(KdbOverride.generic), "Name", "Symptom", "Name");
			}
		}

		public int EffectiveDisplayOrder
		{
			get
			{
				return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "DisplayOrder", "Symptom");
			}
		}

        /// <summary>
        /// Looks up the clinic-center override by Uid, with the Guid passed in its default string
        /// form, among the symptom-level overrides.
        /// </summary>
        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
        {
            return SymptomClinicCenterOverride.Getgeneric("Uid", clinicCenterUid.ToString(), false);
        }

        public IKdbOverride GetProviderKdbHide(Guid providerUid)
        {
            return SymptomProviderOverride.Getgeneric("Uid", providerUid.ToString(), false);
        }

        /// <summary>
        /// Unique Id for the model that matches ActiveKdbOverride.UidColumn.
        /// actual general definition of the member, ActiveKdbOverride.
        /// </summary>
	    public Guid Uid
	    {
	        get
	        {
	            // Comes from RelPETemplateSymptomUid, so each template–symptom relation row has
	            // its own Uid.
	            return this.RelPETemplateSymptomUid;
	        }
	    }
	}
}
