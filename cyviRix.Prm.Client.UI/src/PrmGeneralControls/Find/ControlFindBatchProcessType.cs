/*
 * Provides a find control for batch process types that limits every search to the current user's
 * accessible batch process type ids and to rows whose Hide column is 0. The instance override and
 * the static entry point both pass the qualifier to one private helper that appends these
 * conditions. The static entry point skips all filtering when the control context contains
 * "ListEditor". The constructors only run the designer layout.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public class ControlFindBatchProcessType : ControlFindGeneric
	{		
		private System.ComponentModel.IContainer components;

        public ControlFindBatchProcessType()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		public ControlFindBatchProcessType(FindDBAccess findDBAccess) : base(findDBAccess)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

        /// <summary>
        /// When the context contains "ListEditor" the qualifier is returned untouched, so neither
        /// the access filter nor the Hide filter is added. A null context still gets both filters.
        /// The fromControlFindBase and udfParameters arguments are not read.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, UtilityLibrary.ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            if (controlContext != null && controlContext.Contains("ListEditor"))
            {
                return;
            }
            AppendQualifier(qualifier);
        }
        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            AppendQualifier(qualifier);
        }
        /// <summary>
        /// An empty access list does not leave the column unfiltered: it adds a condition matching
        /// only Guid.Empty. Hide = 0 is appended in both branches.
        /// </summary>
        private static void AppendQualifier(DynamicQualifier qualifier)
        {
            if (PrmApplication.ApplicationContext.CurrentUser.AccessibleBatchProcessType.Count > 0)
            {
               qualifier.AppendInCondition("BatchProcessTypeUid", PrmApplication.ApplicationContext.CurrentUser.AccessibleBatchProcessType.ToArray());
            }
            else
            {
                qualifier.AppendCondition("BatchProcessTypeUid", Guid.Empty);
            }
            qualifier.AppendCondition("Hide", 0);
        }
        #region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Code to handle window.inf "setup"

		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
			this.SuspendLayout();
			// 
			// labelExternalId
			// 
			this.labelExternalId.Location = new System.Drawing.Point(6, 3);
			this.labelExternalId.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			// 
			// textExternalId
			// 
			this.textExternalId.Location = new System.Drawing.Point(42, 3);
			this.textExternalId.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.textExternalId.Size = new System.Drawing.Size(63, 16);
			// 
			// labelName
			// 
			this.labelName.Location = new System.Drawing.Point(6, 26);
			this.labelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			// 
			// textName
			// 
			this.textName.Location = new System.Drawing.Point(42, 26);
			this.textName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.textName.Size = new System.Drawing.Size(270, 16);
			// 
			// checkIncludeInactive
			// 
			this.checkIncludeInactive.Location = new System.Drawing.Point(7, 49);
			this.checkIncludeInactive.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			// 
			// checkIncludeHidden
			// 
			this.checkIncludeHidden.Location = new System.Drawing.Point(158, 49);
			this.checkIncludeHidden.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			// 
			// checkOnlyUserDefined
			// 
			this.checkOnlyUserDefined.Location = new System.Drawing.Point(158, 65);
			this.checkOnlyUserDefined.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			// 
			// checkUserDefined
			// 
			this.checkUserDefined.Location = new System.Drawing.Point(6, 65);
			this.checkUserDefined.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			// 
			// ControlFindBatchProcessType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
			this.Name = "ControlFindBatchProcessType";
			this.Size = new System.Drawing.Size(323, 87);
			((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		#endregion
	} //end class ControlFindBatchProcessType
}
