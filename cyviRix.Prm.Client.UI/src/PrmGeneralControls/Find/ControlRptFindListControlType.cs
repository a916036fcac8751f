/*
 * Report find control for list control types. Its addition to ControlFindGeneric is
 * AppendFindQualifierContext, which turns the ControlTypeUid context entry into an IN condition on
 * ControlTypeUid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find 
{
	public class ControlRptFindListControlType : ControlFindGeneric 
	{        
        private System.ComponentModel.IContainer components = null;

		public ControlRptFindListControlType()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        public ControlRptFindListControlType(FindDBAccess findDBAccess)
            : base( findDBAccess )
        {
            InitializeComponent();

            init();
        }

        private void init()
        {

        }

        #region 重載

        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext,
            DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            // When the entry is missing, no condition is added and the search is not limited by
            // control type.
            if (controlContext["ControlTypeUid"] != null)
            {
                Guid[] controlTypeUtils = null;
                // An array entry must be a Guid[] to pass the cast; two Guids, for example, give
                // an IN over both. Any other value is converted through its string form, so a Guid
                // or a Guid string yields a one-element array, while text that is not a Guid
                // throws FormatException.
                if (controlContext["ControlTypeUid"].GetType().IsArray)
                {
                    controlTypeUtils = (Guid[])controlContext["ControlTypeUid"];
                }
                else
                {
                    controlTypeUtils = new Guid[] { new Guid(controlContext["ControlTypeUid"].ToString()) };
                }
                // Both shapes end as one IN condition, so a single key and a list of keys are
                // handled the same way.
                qualifier.AppendInCondition("ControlTypeUid", controlTypeUtils);
            }
        }
        
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Designer components are released only on an explicit dispose, and the base is then
            // always disposed.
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
            // ControlRptFindListControlType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Name = "ControlRptFindListControlType";
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion
   }
}
