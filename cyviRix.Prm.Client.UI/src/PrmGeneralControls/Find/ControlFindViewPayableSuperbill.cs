/*
 * Provides a superbill search view whose filter fields all live in one embedded superbill filter
 * control, which is docked to fill the view. When the find query is built, that filter gets the
 * first chance to turn each control into a condition, and the base find logic runs only for
 * controls the filter declines. The name search text is stored in the filter's external ID box,
 * and this view has no separate external ID field. Opening an item loads the superbill by its Guid
 * and shows it in a modal superbill form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralForms.Edit;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindViewPayableSuperbill.
	/// </summary>
	public class ControlFindViewPayableSuperbill : ControlFindBase
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
 		private cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.ControlSuperbillFilterBase controlSuperbillFilterBase1;

		private System.ComponentModel.Container components = null;

		public ControlFindViewPayableSuperbill(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Sizes the view to the designed size of the embedded filter (520 by 200), so the view
			// starts at the same size as the filter it contains.
			this.Size = controlSuperbillFilterBase1.Size;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes owned components only on an explicit Dispose; the base class is always
			// called so the child controls are released too.
			if( disposing )
			{
				if (components != null) 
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
            this.controlSuperbillFilterBase1 = new cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.ControlSuperbillFilterBase();
            this.SuspendLayout();
            // 
            // controlSuperbillFilterBase1
            // 
            this.controlSuperbillFilterBase1.BackColor = System.Drawing.SystemColors.Control;
            this.controlSuperbillFilterBase1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.controlSuperbillFilterBase1.ExternalID = "";
            this.controlSuperbillFilterBase1.Location = new System.Drawing.Point(0, 0);
            this.controlSuperbillFilterBase1.Name = "controlSuperbillFilterBase1";
            this.controlSuperbillFilterBase1.Size = new System.Drawing.Size(520, 200);
            this.controlSuperbillFilterBase1.TabIndex = 0;
            // 
            // ControlFindViewPayableSuperbill
            // 
            this.Controls.Add(this.controlSuperbillFilterBase1);
            this.Name = "ControlFindViewPayableSuperbill";
            this.Size = new System.Drawing.Size(520, 200);
            this.ResumeLayout(false);

		}
		#endregion

        protected override void BuildControlFetchClause(Control control, DynamicQualifier qualifier)
        {
            // The filter returns true when it has added a condition for this control, so each
            // control contributes to the qualifier at most once.
            if (!controlSuperbillFilterBase1.BuildControlFetchClause(control, qualifier))
            {
                base.BuildControlFetchClause(control, qualifier);
            }
        }

        /// <summary>
        /// Adds conditions from the caller's context rather than from the controls, and only when
        /// the call does not come from ControlFindBase: a context value under
        /// AccountResponsiblePartyUid becomes an equality condition on that column.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            if (!fromControlFindBase)
            {
                if (controlContext.Contains("AccountResponsiblePartyUid"))
                {
                    qualifier.AppendCondition("AccountResponsiblePartyUid", (object)((ControlContextValue)controlContext["AccountResponsiblePartyUid"]).Value);
                }
            }
        }
       
        /// <summary>
        /// The name search text is kept in the filter's external ID box, so setting it fills that
        /// box.
        /// </summary>
        public override string NameText
        {
            get
            {
                return controlSuperbillFilterBase1.ExternalID;
            }
            set
            {
                controlSuperbillFilterBase1.ExternalID = value;
            }
        }

        /// <summary>
        /// There is no separate external ID field, so this always reads as empty and any assigned
        /// value is discarded.
        /// </summary>
        public override string ExternalIdText
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        protected override Control NameControl
        {
            get
            {
                return controlSuperbillFilterBase1.TextExternalID;
            }
        }

        /// <summary>
        /// Returns null because the view has no control for the external ID.
        /// </summary>
        protected override Control ExternalIDControl
        {
            get
            {
                return null;
            }
        }


        #region ModifyDialog  method

        /// <summary>
        /// Looks the superbill up through a factory bound to the current data object's context;
        /// guidParm is never reassigned. Returns true after warning if the record is missing or
        /// deleted, or when the form closes with OK; otherwise it returns false.
        /// </summary>
        public override bool ModifyDialog(ref Guid guidParm)
        {
            SuperbillFactory fctObject = new SuperbillFactory(this.DataObject.Context);
            Superbill superbill = fctObject.FindObject(guidParm);

            if ((superbill == null) || (superbill.IsDeleted))
            {
                MessageBox.Show("The superbill has been deleted.", "Superbill not found error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return true;
            }
            // The form is created by name with the superbill wrapped in a data object, and the
            // using block disposes it once the modal dialog closes.
            using (FormSuperbill dlg = PrmDOForm.CreateForm("FormSuperbill", new PrmDataObject(superbill)) as FormSuperbill)
            {
                if (dlg.ShowDialog(this.ParentForm) == DialogResult.OK)
                {
                    return true;
                }
                else
                {
                    MessageBox.Show("Please select a patient to create a new superbill.", "Required patient error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            return false;

        }

        #endregion
    }
}
