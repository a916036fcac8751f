/*
 * Adds override-aware values to a PE description view row for IKdbView. Each Effective property
 * calls KdbUtilities with an override type and a set of names, where the second name picks a
 * level: Template, ParentSystem, System, Symptom or Description. The first four levels use
 * KdbOverride.generic and the Description level uses KdbOverridePE.pe. GetProperty maps these
 * names, so lookups by string see the effective values. The override lookups by clinic center or
 * provider go through the description-level override collections.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindPEDescription : ViewFindPEDescriptionBase, IKdbView
	{
        protected internal ViewFindPEDescription(System.Data.DataRow aRow, ObjectContext aContext) : 
			base(aRow, aContext)
		{
		}

		/// <summary>
		/// Names not listed here fall through to the base lookup. A new Effective property needs
		/// its own case here before callers that look up by name can see it.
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
				case "EffectiveSymptomName":
					return EffectiveSymptomName;
				case "EffectiveSymptomDisplayOrder":
					return EffectiveSymptomDisplayOrder;
				case "EffectiveDefaultFlag":
					return EffectiveDefaultFlag;
				case "EffectiveNormalFlag":
					return EffectiveNormalFlag;
			}

			return base.GetProperty(propName);
		}

		/// <summary>
		/// Checks the levels from template down to description and stops at the first one that is
		/// hidden. A description is therefore hidden if any level above it is. None of these calls
		/// passes a first name.
		/// </summary>
		public bool Hide
		{
			get
			{
				bool hide = KdbUtilities.GetProperty<bool>( this, typeof(KdbOverride.generic), null, "Template", "Hide");
				if (hide) return true;

				hide = KdbUtilities.GetProperty<bool>(this, typeof(KdbOverride.generic), null, "ParentSystem", "Hide");
				if (hide) return true;

				hide = KdbUtilities.GetProperty<bool>(this, typeof(KdbOverride.generic), null, "System", "Hide");
				if (hide) return true;

				hide = KdbUtilities.GetProperty<bool>(this, typeof(KdbOverride.generic), null, "Symptom", "Hide");
				if (hide) return true;

				// Only the Description level is read with the pe override type.
				return KdbUtilities.GetProperty<bool>(this, typeof(KdbOverridePE.pe), null, "Description", "Hide");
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
				// GetDisplayOrder takes no final property name, only the view property and the
				// level.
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

		public string EffectiveSymptomName
		{
			get
			{
				return KdbUtilities.GetProperty<string>( this, typeof(KdbOverride.generic), "SymptomName", "Symptom", "Name");
			}
		}

		public int EffectiveSymptomDisplayOrder
		{
			get
			{
				return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "SymptomDisplayOrder", "Symptom");
			}
		}

		public string EffectiveName
		{
			get
			{
				// The name and order of the description itself are resolved at the Description
				// level with the pe type, unlike the level names above it.
				return KdbUtilities.GetProperty<string>( this, typeof(KdbOverridePE.pe), "Name", "Description", "Name");
			}
		}

		public int EffectiveDisplayOrder
		{
			get
			{
				return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverridePE.pe), "DisplayOrder" , "Description");
			}
		}

		public bool EffectiveDefaultFlag
		{
			get
			{
				// The default and normal flags exist only at the Description level.
				return KdbUtilities.GetProperty<bool>( this, typeof(KdbOverridePE.pe), "DefaultFlag", "Description", "DefaultFlag");
			}
		}

		public bool EffectiveNormalFlag
		{
			get
			{
				return KdbUtilities.GetProperty<bool>( this, typeof(KdbOverridePE.pe), "NormalFlag", "Description", "NormalFlag");
			}
		}

        /// <summary>
        /// Looks up the clinic-center override by Uid, with the Guid passed in its default string
        /// form.
        /// </summary>
        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
        {
            return DescriptionClinicCenterOverride.Getpe("Uid", clinicCenterUid.ToString(), false);
        }

        public IKdbOverride GetProviderKdbHide(Guid providerUid)
        {
            // Same lookup as GetClinicCenterKdbHide, but run against the provider overrides.
            return DescriptionProviderOverride.Getpe("Uid", providerUid.ToString(), false);
        }

        /// <summary>
        /// Unique Id for the model that matches ActiveKdbOverride.UidColumn.
        /// actual general definition of the member, ActiveKdbOverride.
        /// </summary>
	    public Guid Uid
	    {
	        // Comes from RelPETemplateDescriptionUid, so each template–description relation row
	        // has its own Uid.
	        get
	        {
	            return this.RelPETemplateDescriptionUid;
	        }
	    }
	}

}
