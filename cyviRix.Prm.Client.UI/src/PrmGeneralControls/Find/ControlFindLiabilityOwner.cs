/*
 * Find panel for the liability owners of one superbill. Prepopulate fills the grid with the
 * superbill's insurance rows when the FindDBAccess context holds its uid; otherwise it defers to
 * the base. The static AppendFindQualifierContext restricts searches to the same superbill, taking
 * the uid from a Superbill object or a Guid in the context.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public class ControlFindLiabilityOwner : ControlFindGeneric
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// The include-inactive box is hidden here as well as in InitializeComponent. The overload
		/// that takes FindDBAccess relies on the designer setting alone.
		/// </summary>
		public ControlFindLiabilityOwner()
		{
			InitializeComponent();
			checkIncludeInactive.Visible = false;
		}
		public ControlFindLiabilityOwner(FindDBAccess findDBAccess)
			:base(findDBAccess)
		{
			InitializeComponent();
		}

		public override void Prepopulate()
		{
            Guid superbillUid = Guid.Empty;
            // Only an exact boxed Guid counts. Any other value leaves superbillUid empty, which
            // sends Prepopulate to the base.
            if (FindDBAccess.ControlContext["SuperbillUid"] != null && (FindDBAccess.ControlContext["SuperbillUid"]).GetType() == typeof(Guid))
            {
                superbillUid = (Guid) FindDBAccess.ControlContext["SuperbillUid"];
            }

			ObjectContext objectContext = FindDBAccess.ObjectContext;
			if (objectContext != null && superbillUid != Guid.Empty)
			{
				// MarkAllAsLoaded is switched on only around this Find and then put back to its
				// earlier value.
				bool beforeValue = objectContext.MarkAllAsLoaded;
				objectContext.MarkAllAsLoaded = true;

				ViewSuperbillInsuranceFactory superbillInsuranceFactory = new ViewSuperbillInsuranceFactory(objectContext);
                // The {0} placeholder is filled from the object array, so the uid is passed as a
                // parameter, not pasted into the text.
                IEntityObjectList<ViewSuperbillInsurance> superbillInsurances = superbillInsuranceFactory.Find("SuperbillUid = {0}", new object[] { superbillUid });

				Spread.EntityList = superbillInsurances;
				objectContext.MarkAllAsLoaded = beforeValue;
			}
			else
			{
				base.Prepopulate();
			}
		}

		public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
		{
            // The exact-type check means an object of a class derived from Superbill does not
            // match. A Superbill object takes precedence over a Guid, and when neither is present
            // no condition is added.
            if (controlContext["Superbill"] != null && (controlContext["Superbill"]).GetType() == typeof(Superbill))
            {
                Superbill superbill = (Superbill)controlContext["Superbill"];
                qualifier.AppendCondition("SuperbillUid", superbill.SuperbillUid);
            }
            else if (controlContext["SuperbillUid"] != null && (controlContext["SuperbillUid"]).GetType() == typeof(Guid))
            {
                Guid superbillUid = (Guid)controlContext["SuperbillUid"];
                qualifier.AppendCondition("SuperbillUid", superbillUid);
            }
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			this.SuspendLayout();
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Visible = false;
			// 
			// ControlFindLiabilityOwner
			// 
			this.Name = "ControlFindLiabilityOwner";
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
