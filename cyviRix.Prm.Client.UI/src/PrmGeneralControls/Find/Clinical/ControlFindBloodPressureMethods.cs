/*
 * Restricts a generic list-find control to blood pressure method entries. The static
 * AppendFindQualifierContext adds a ListType condition of "Vital BP Method" to the query
 * qualifier. The designer code restyles the inherited text boxes and check boxes, and shows a
 * UserDefined check box bound to the UserDefined column and context key.
 */
#region Using directives

using System.Collections;  
using System.Windows.Forms; 
using System.ComponentModel;
using System.Drawing;

using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using Neo.Core;
using Neo.Core.Qualifiers;

#endregion

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Clinical
{
	public class ControlFindBloodPressureMethods : ControlFindGeneric
	{
		private System.ComponentModel.IContainer components;

        // **********************************************************************
        // Constructor
        // **********************************************************************
        #region Constructor

		public ControlFindBloodPressureMethods()
		{
			InitializeComponent();
		}

        public ControlFindBloodPressureMethods(FindDBAccess findDBAccess)
            : base(findDBAccess)
		{
			InitializeComponent();
		}

        #endregion

        // **********************************************************************
        // Methods
        // **********************************************************************
        #region Methods

        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // Adds nothing beyond the base qualifier, so the list-type restriction comes from the
            // static AppendFindQualifierContext.
            base.AppendFindQualifier(qualifier,udfParameters);
        }

        public static void AppendFindQualifierContext(
            bool fromControlFindBase,
            ControlContext controlContext,
            DynamicQualifier qualifier, 
            ArrayList udfParameters)
        {
            // Only this one condition is added; fromControlFindBase, controlContext and
            // udfParameters are never read, so every call has the same effect.
            qualifier.AppendCondition("ListType", (object)"Vital BP Method");
        }

        #endregion

		#region InitializeComponent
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
		/// Creates no controls and only changes ones the base class declares, so the base
		/// constructor, which runs first, must already have built textExternalId, textName and the
		/// check boxes.
		/// </summary>
		private void InitializeComponent()
		{
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.MaximumSize = new System.Drawing.Size(32000, 22);
            // 
            // textName
            // 
            this.textName.MaximumSize = new System.Drawing.Size(32000, 22);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkIncludeInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkIncludeHidden.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkOnlyUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.ColumnName = "UserDefined";
            this.checkUserDefined.ControlContextKey = "UserDefined";
            this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkUserDefined.Location = new System.Drawing.Point(184, 60);
            this.checkUserDefined.Visible = true;
            // 
            // ControlFindBloodPressureMethods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ControlFindBloodPressureMethods";
            this.Size = new System.Drawing.Size(431, 83);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
