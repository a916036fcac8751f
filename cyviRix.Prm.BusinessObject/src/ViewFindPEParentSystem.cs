/*
 * Adds override-aware values to a PE parent-system view row for IKdbView. It uses only the
 * Template and ParentSystem levels, all with KdbOverride.generic. GetProperty exposes Hide and the
 * effective values by name, and the clinic-center and provider lookups search the parent-system
 * override collections.
 */
using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject.Interfaces;

namespace cyviRix.Prm.BusinessObject
{
	public class ViewFindPEParentSystem : ViewFindPEParentSystemBase, IKdbView
	{
        protected internal ViewFindPEParentSystem(System.Data.DataRow aRow, ObjectContext aContext) : 
			base(aRow, aContext)
		{
		}

		/// <summary>
		/// Names not listed here fall through to the base lookup.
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
			}

			return base.GetProperty(propName);
		}

		/// <summary>
		/// The row is hidden if its template or the parent system itself is hidden, and the
		/// template is checked first.
		/// </summary>
		public bool Hide
		{
			get
			{
				bool hide = KdbUtilities.GetProperty<bool>(this, typeof(KdbOverride.generic), null, "Template", "Hide");
				if (hide) return true;

				return KdbUtilities.GetProperty<bool>(this, typeof(KdbOverride.generic), null, "ParentSystem", "Hide");
			}
		}

		public string EffectiveTemplateName
		{
			get
			{
				return KdbUtilities.GetProperty<string>(this, typeof(KdbOverride.generic), "TemplateName", "Template", "Name");
			}
		}

		public string EffectiveName
		{
			get
			{
				// The parent system's own name and display order are resolved at the ParentSystem
				// level.
				return KdbUtilities.GetProperty<string>(this, typeof(KdbOverride.generic), "Name", "ParentSystem", "Name");
			}
		}

		public int EffectiveDisplayOrder
		{
			get
			{
				return KdbUtilities.GetDisplayOrder(this, typeof(KdbOverride.generic), "DisplayOrder", "ParentSystem");
			}
		}

        /// <summary>
        /// Looks up the clinic-center override by Uid, with the Guid passed in its default string
        /// form.
        /// </summary>
        public IKdbOverride GetClinicCenterKdbHide(Guid clinicCenterUid)
        {
            return ParentSystemClinicCenterOverride.Getgeneric("Uid", clinicCenterUid.ToString(), false);
        }

        public IKdbOverride GetProviderKdbHide(Guid providerUid)
        {
            return ParentSystemProviderOverride.Getgeneric("Uid", providerUid.ToString(), false);
        }

        /// <summary>
        /// Unique Id for the model that matches ActiveKdbOverride.UidColumn.
        /// actual general definition of the member, ActiveKdbOverride.
        /// </summary>
	    public Guid Uid
	    {
	        get
	        {
	            // Comes from RelPETemplateParentSystemUid, so each template–parent-system relation
	            // row has its own Uid.
	            return this.RelPETemplateParentSystemUid;
	        }
	    }
	}
}
