/*
 * Generic find panel for SNOMED categories that adds no fields of its own; InitializeComponent
 * only moves, pads and resizes the inherited external ID, name and checkbox controls into a 334 by
 * 81 layout.
 */
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	/// <summary>
	/// Summary description for ControlFindSnomedCategory.
	/// </summary>
	public class ControlFindSnomedCategory : ControlFindGeneric
	{
        #region Data Elements

        private System.ComponentModel.IContainer components;

        #endregion

        /// <summary>
        /// Unlike the other constructor, this one passes no FindDBAccess to the base.
        /// </summary>
        public ControlFindSnomedCategory()
        {
            InitializeComponent();
        }

        public ControlFindSnomedCategory(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        #region Clean up any resources being used.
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
		#endregion

		#region Component Designer generated code_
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
            this.textName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textName.Location = new System.Drawing.Point(42, 26);
            this.textName.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.textName.Size = new System.Drawing.Size(284, 16);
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
            // ControlFindSnomedCategory
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ControlFindSnomedCategory";
            this.Size = new System.Drawing.Size(334, 81);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
