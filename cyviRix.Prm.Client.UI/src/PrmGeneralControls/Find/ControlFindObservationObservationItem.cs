/*
 * Find control that picks an observation item within a chosen observation. The upper find field
 * searches ObservationTemplate and stores the pick under ObservationUid in the control context,
 * while the name box is bound to ObservationItem. AppendFindQualifierContext narrows a query to
 * the selected observation.
 */
using System.Drawing;
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    public class ControlFindObservationObservationItem : ControlFindGenericSelect
    {
        private System.ComponentModel.IContainer components = null;

        public ControlFindObservationObservationItem()
        {
            InitializeComponent();
        }
        /// <param name="findDBAccess"></param>
        public ControlFindObservationObservationItem(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adds an ObservationUid condition, using the context entry's Value, only when the call
        /// does not come from the find base and the context holds an ObservationUid entry.
        /// Otherwise the qualifier is left untouched.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            if(!fromControlFindBase && controlContext["ObservationUid"] != null)
            {
                qualifier.AppendCondition("ObservationUid", ((ControlContextValue) controlContext["ObservationUid"]).Value);
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if( disposing )
            {
                if( components != null )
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
            ((System.ComponentModel.ISupportInitialize)(this.find)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFind
            // 
            this.labelFind.Size = new System.Drawing.Size(64, 13);
            this.labelFind.Text = "Observation";
            // 
            // find
            // 
            this.find.ColumnName = "ObservationUid";
            this.find.ControlContextKey = "ObservationUid";
            this.find.FindTableName = "ObservationTemplate";
            // 
            // textName
            // 
            this.textName.ColumnName = "ObservationItem";
            this.textName.ControlContextKey = "ObservationItem";
            // 
            // ControlFindObservationObservationItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ControlFindObservationObservationItem";
            ((System.ComponentModel.ISupportInitialize)(this.find)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
