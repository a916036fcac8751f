/*
 * Adds a LOINC code filter to the generic find panel for clinical note types. The base class
 * builds the shared conditions from its own controls, and the override then adds a LIKE condition
 * on LOINC_Code taken from the first item picked in findLOINC, a picker over the ListLOINC table.
 * InitializeComponent places that picker between the name box and the check boxes, which it moves
 * below it.
 */
#region Using directives

using System.Collections;  
using System.Windows.Forms; 
using System.ComponentModel;
using System.Drawing;

using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Clinical
{
	/// <summary>
	/// Clinical note type search that adds an optional LOINC code filter to the generic panel.
	/// </summary>
	public class ControlFindClinicalNoteType : ControlFindGeneric
	{
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Created only in InitializeComponent, so it is null until a constructor has run.
		/// </summary>
		private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findLOINC;

        // **********************************************************************
        // Constructor
        // **********************************************************************
        #region Constructor

		public ControlFindClinicalNoteType()
		{
			InitializeComponent();
		}

        public ControlFindClinicalNoteType(FindDBAccess findDBAccess)
            : base(findDBAccess)
		{
			// The base constructor runs first, so the inherited controls exist before
			// InitializeComponent moves them and adds findLOINC.
			InitializeComponent();
		}

        #endregion

        // **********************************************************************
        // Methods
        // **********************************************************************
        #region Methods

        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // The base conditions go in first and the LOINC condition is added after them.
            base.AppendFindQualifier(qualifier,udfParameters);
            // With nothing picked, no LOINC condition is added; with several picked, only the
            // first is used.
            if (findLOINC.SelectedItems.Count > 0)
            {
                // Matches LOINC_Code against the picked item's ExternalId, not against LOINCUid,
                // the column the picker is bound to.
                qualifier.AppendConditionLike("LOINC_Code", findLOINC.SelectedItems.Item(0).ExternalId, true, true);
            }
        }

        #endregion

		#region Component Designer generated code
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null and only the base
				// class releases anything.
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Each SetChildIndex(x, 0) moves x to the front, so the last call leaves findLOINC first
		/// in the child order.
		/// </summary>
		private void InitializeComponent()
		{
            this.findLOINC = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLOINC)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(78, 4);
            this.textExternalId.MaximumSize = new System.Drawing.Size(32000, 22);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(78, 32);
            this.textName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textName.Size = new System.Drawing.Size(316, 22);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkIncludeInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 91);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkIncludeHidden.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkIncludeHidden.Location = new System.Drawing.Point(210, 91);
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkOnlyUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(210, 111);
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkUserDefined.Location = new System.Drawing.Point(8, 111);
            // 
            // findLOINC
            // 
            this.findLOINC.BackColor = System.Drawing.Color.White;
            this.findLOINC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findLOINC.ColumnName = "LOINCUid";
            this.findLOINC.ControlContextKey = "LOINCUid";
            this.findLOINC.FindTableName = "ListLOINC";
            this.findLOINC.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
            this.findLOINC.LabelText = "LOINC code";
            this.findLOINC.LeftSideOffset = 70;
            this.findLOINC.Location = new System.Drawing.Point(8, 62);
            this.findLOINC.Name = "findLOINC";
            this.findLOINC.Size = new System.Drawing.Size(405, 22);
            this.findLOINC.TabIndex = 60;
            this.findLOINC.ToolTipText = "";
            // 
            // ControlFindClinicalNoteType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.findLOINC);
            this.Name = "ControlFindClinicalNoteType";
            this.Size = new System.Drawing.Size(431, 140);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.findLOINC, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findLOINC)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		
        }
		#endregion
	}
}
