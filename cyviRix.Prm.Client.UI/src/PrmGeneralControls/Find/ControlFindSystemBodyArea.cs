#region Using Directives

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Framework;
using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// This control is derived from the Find Generic Control made to find System Body 
    /// area objects and to set the search qualifier for those based on the examination description 
    /// and key component UIDs.
	/// </summary>
	[System.ComponentModel.DesignTimeVisible(false)]
	public class ControlFindSystemBodyArea : ControlFindGeneric
	{
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// ControlFindSystemBodyArea
		/// </summary>
		public ControlFindSystemBodyArea()
		{
			InitializeComponent();
		}

		/// <summary>
		/// ControlFindSystemBodyArea
		/// </summary>
		/// <param name="findDBAccess"></param>
		public ControlFindSystemBodyArea(FindDBAccess findDBAccess) : 
			base(findDBAccess)
		{
			InitializeComponent();
		}

		/// <summary>
		/// AppendFindQualifier
		/// </summary>
		/// <param name="qualifier"></param>
		/// <param name="udfParameters"></param>
		protected override void AppendFindQualifier(Neo.Core.Qualifiers.DynamicQualifier qualifier, ArrayList udfParameters)
		{
			// Append the additional parameters for EMExaminationDescriptionUid
			if (ControlContext.Contains("EMExaminationDescriptionUid") && ((Guid)ControlContext["EMExaminationDescriptionUid"]) != Guid.Empty)
			{
				// UDF parameters are positional: the description uid goes first, then the key
				// component uid. Both are added before base.AppendFindQualifier, so they come
				// ahead of anything the base adds.
				udfParameters.Add((Guid)ControlContext["EMExaminationDescriptionUid"]);
			}
			else
			{
				// A missing key or Guid.Empty stops the search. A value that is not a Guid fails
				// on the unbox cast.
				throw new System.ApplicationException("Developer: ControlContext is missing a guid value for EMExaminationDescriptionUid.");
			}

			// Append the additional parameters for EMKeyComponentUid
			if (ControlContext.Contains("EMKeyComponentUid") && ((Guid)ControlContext["EMKeyComponentUid"]) != Guid.Empty)
			{
				udfParameters.Add((Guid)ControlContext["EMKeyComponentUid"]);
			}
			else
			{
				throw new System.ApplicationException("Developer: ControlContext is missing a guid value for EMKeyComponentUid.");

			}

			// This runs only after both required parameters are in place.
			base.AppendFindQualifier(qualifier, udfParameters);
		}

		/// <summary>
		/// OnModify
		/// </summary>
		/// <param name="selectedGuid"></param>
		public override bool OnModify(Guid selectedGuid)
		{
			// Modify is not offered for body areas; false is always returned.
			return false;
		}

		/// <summary>
		/// OnDeleteOrMerge
		/// </summary>
		/// <param name="selectedGuid"></param>
		public override bool OnDeleteOrMerge(Guid selectedGuid)
		{
			// Delete and merge are not offered either; false is always returned.
			return false;
		}

        /// <summary>
        /// Gets the examination description and key component UIDs from the control context and appends them to the arguments of the user-defined function.
        /// </summary>
        /// <param name="fromControlFindBase">A flag indicating whether the call came from ControlFindBase; if set, nothing is appended</param>
        /// <param name="controlContext">A control context object</param>
        /// <param name="qualifier">The search qualifier</param>
        /// <param name="udfParameters">The array of arguments to pass to the user-defined function</param>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // call not from ControlFindBase
            if (!fromControlFindBase)
            {
                // Append the additional parameters for EMExaminationDescriptionUid
                if (controlContext.Contains("EMExaminationDescriptionUid") && ((Guid)controlContext["EMExaminationDescriptionUid"]) != Guid.Empty)
                {
                    // When fromControlFindBase is true, nothing is appended and nothing is thrown.
                    // Otherwise the order and checks match AppendFindQualifier above: the
                    // description uid first, then the key component uid.
                    udfParameters.Add((Guid)controlContext["EMExaminationDescriptionUid"]);
                }
                else
                {
                    throw new System.ApplicationException("Developer: ControlContext is missing a guid value for EMExaminationDescriptionUid.");
                }

                // Append the additional parameters for EMKeyComponentUid
                if (controlContext.Contains("EMKeyComponentUid") && ((Guid)controlContext["EMKeyComponentUid"]) != Guid.Empty)
                {
                    udfParameters.Add((Guid)controlContext["EMKeyComponentUid"]);
                }
                else
                {
                    throw new System.ApplicationException("Developer: ControlContext is missing a guid value for EMKeyComponentUid.");
                }
            }
        }

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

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
			// ControlFindSystemBodyArea
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Name = "ControlFindSystemBodyArea";
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
