/*
 * Configures an inherited generic find control so that its search can be limited to one patient.
 * The constructor passes the data access object to the base find control. InitializeComponent
 * hides or disables the inherited filters that do not apply here. The static
 * AppendFindQualifierContext adds a PatientUid condition to a qualifier when the control context
 * holds a patient.
 */
using System;
using System.Collections;

using Neo.Core;
using Neo.Core.Qualifiers;
using Neo.Core.Util;

using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Messaging.MessageERxRefillRequest
{

    /// <summary>
    /// Find control for a patient's medication history.
    /// </summary>
    public class ControlFindPatientMedicationHistory
                                : cyviRix.Prm.Client.UI.PrmGeneralControls.Find.ControlFindGeneric
    {
        private System.ComponentModel.Container components = null;
        
        
        
        /// <summary>
        /// Constructor
        /// </summary>
        public ControlFindPatientMedicationHistory(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Overridden Dispose method.
        /// </summary>
        protected override void Dispose( bool disposing )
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
        /// Hides and disables the external id fields and the include-inactive box, and disables the
        /// other checkboxes, so the name field is the only filter still usable.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Enabled = false;
            this.labelExternalId.Name = "labelExternalId";
            this.labelExternalId.Visible = false;
            // 
            // textExternalId
            // 
            this.textExternalId.Enabled = false;
            this.textExternalId.Name = "textExternalId";
            this.textExternalId.Visible = false;
            // 
            // labelName
            // 
            this.labelName.Name = "labelName";
            // 
            // textName
            // 
            this.textName.Name = "textFilename";
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Enabled = false;
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            this.checkIncludeInactive.Visible = false;
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Enabled = false;
            this.checkIncludeHidden.Name = "checkIncludeHidden";
            // 
            // checkOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Enabled = false;
            this.checkOnlyUserDefined.Name = "checkOnlyUserDefined";
            // 
            // checkUserDefined
            // 
            this.checkUserDefined.Enabled = false;
            this.checkUserDefined.Name = "checkUserDefined";
            // 
            // ControlFindPatientMedicationHistory
            // 
            this.Name = "ControlFindPatientMedicationHistory";
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Methods


        public static void AppendFindQualifierContext( bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters )
        {
            // The null check must come first because unboxing a null entry to Guid throws. An
            // empty Guid adds no condition either, so with no patient the qualifier stays
            // unfiltered.
            if (controlContext["PatientUid"] != null && (Guid)controlContext["PatientUid"] != Guid.Empty)
            {
                qualifier.AppendCondition("PatientUid", (Guid)controlContext["PatientUid"]);
            }
        }
        #endregion

    }
}
