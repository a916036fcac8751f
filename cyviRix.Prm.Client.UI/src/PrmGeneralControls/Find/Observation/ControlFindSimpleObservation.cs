/*
 * Observation search panel that keeps the generic find layout unchanged apart from its own size
 * and font scaling. Its only search rule is in the static AppendFindQualifierContext, which adds
 * an ObservationTypeID condition for the SimpleObservation type to whatever qualifier it is given.
 * The panel itself holds no state beyond the inherited controls.
 */
using System.ComponentModel;
using System.Collections;
using Neo;
using Neo.Core;
using Neo.Framework;
using Neo.Core.Qualifiers;
using cyviRix.FrameworkBO.FNC;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.Observation
{
    /// <summary>
    /// Observation search panel limited to simple observations.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ControlFindSimpleObservation : ControlFindGeneric
    {
        private System.ComponentModel.IContainer components;

        public ControlFindSimpleObservation()
            : base()
        {
           
            InitializeComponent();
        }

        public ControlFindSimpleObservation(FindDBAccess findDBAccess) : base(findDBAccess)
        {
          InitializeComponent();

        }
  

        #region AppendFindQualifier Context

        /// <summary>
        /// Every argument except the qualifier is ignored. The Simple type condition is always
        /// added, even when called from ControlFindBase, unlike the defaults panel.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // The condition is appended to the conditions already in the qualifier and replaces
            // none of them.
            qualifier.AppendCondition("ObservationTypeID", ListObservationBase.ObservationTypeIDs.SimpleObservation);
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never assigns components, so it stays null and only the
            // base Dispose does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// No inherited control is moved or hidden here. Only the panel's size and its font-based
        /// scaling are set.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // ControlFindSimpleObservation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "ControlFindSimpleObservation";
            this.Size = new System.Drawing.Size(451, 105);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
