using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Observation
{
	/// <summary>
	/// Summary description for ControlFindObservationControlType.
	/// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public class ControlFindObservationControlType : ControlFindGeneric
    {
 
 
        private System.ComponentModel.IContainer components;

		public ControlFindObservationControlType() : base()
        {
			InitializeComponent();            
        }
    
        public ControlFindObservationControlType(FindDBAccess findDBAccess) : base(findDBAccess) 
        {
			InitializeComponent();
        }

        #region Query Builder
        public static void AppendFindQualifierContext(bool fromControlFindBase,
            ControlContext controlContext, DynamicQualifier qualifier,
            ArrayList udfParameters) {
            qualifier.AppendConditionLike("DesignTimeClass", "cyviRix.Prm.Client.UI.Observation", false, true);

        }
        #endregion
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

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ControlFindObservationControlType";
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
