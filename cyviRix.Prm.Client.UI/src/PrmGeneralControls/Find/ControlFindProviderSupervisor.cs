/*
 * Adds a provider picker to the inherited person search. On load, a ProviderUid in the control
 * context fills the picker and locks it. When the query is built, a selected provider adds a
 * ProviderUid condition after the base conditions. The static method adds the same condition taken
 * directly from a given context.
 */
using System;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.Client.UtilityLibrary;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {
    public class ControlFindProviderSupervisor : ControlFindProvider {
        /// <summary>
        /// Its selection feeds the ProviderUid condition in AppendFindQualifier; labelProvider is
        /// linked to it through its Label property.
        /// </summary>
        private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findProvider;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelProvider;
        private System.ComponentModel.IContainer components;

        #region Constructors

        protected ControlFindProviderSupervisor()
            : base() {
            InitializeComponent();
        }

        public ControlFindProviderSupervisor(FindDBAccess findDBAccess)
            : base(findDBAccess) {
            InitializeComponent();
        }

        #endregion // Constructors

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The BeginInit/SuspendLayout calls are matched by EndInit/ResumeLayout at the end, so the
        /// inherited controls are reconfigured as one batch. Each SetChildIndex(…, 0) moves a
        /// control to the front, so panelPerson ends up in front of findProvider, which is in front
        /// of labelProvider.
        /// </summary>
        private void InitializeComponent() {
            findProvider = new FindTextControl();
            labelProvider = new PrmLabel();
            ((System.ComponentModel.ISupportInitialize) (this.textFirstName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.textLastName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.textExternalId)).BeginInit();
            this.panelPerson.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.textResponsiblePartyID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.findProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.ColumnName = "ExternalID";
            this.textExternalId.ControlContextKey = "ExternalID";
            // 
            // labelPatientID
            // 
            this.labelPatientID.Text = "External ID";
            // 
            // textResponsiblePartyID
            // 
            this.textResponsiblePartyID.Enabled = false;
            // 
            // labelResponsiblePartyID
            // 
            this.labelResponsiblePartyID.Enabled = false;
            // 
            // findProvider
            // 
            this.findProvider.BackColor = System.Drawing.SystemColors.Control;
            this.findProvider.ColumnName = "ProviderUid";
            this.findProvider.ControlContextKey = "ProviderUid";
            this.findProvider.DisplayOrderColumn = "DisplayOrder";
            this.findProvider.FindTableName = "ViewProvider";
            this.findProvider.Label = labelProvider;
            this.findProvider.Location = new System.Drawing.Point(88, 166);
            this.findProvider.Name = "findProvider";
            this.findProvider.NameColumnName = "Name";
            this.findProvider.RelationStoredProcedure = null;
            this.findProvider.RelationTable = null;
            this.findProvider.Size = new System.Drawing.Size(160, 20);
            this.findProvider.TabIndex = 17;
            // 
            // labelProvider
            // 
            this.labelProvider.Location = new System.Drawing.Point(8, 166);
            this.labelProvider.Name = "labelProvider";
            this.labelProvider.Size = new System.Drawing.Size(64, 24);
            this.labelProvider.TabIndex = 16;
            this.labelProvider.Text = "Provider";
            this.labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindProviderSupervisor
            // 
            this.Controls.Add(findProvider);
            this.Controls.Add(labelProvider);
            this.Name = "ControlFindProviderSupervisor";
            this.Size = new System.Drawing.Size(259, 195);
            this.Controls.SetChildIndex(this.labelProvider, 0);
            this.Controls.SetChildIndex(this.findProvider, 0);
            this.Controls.SetChildIndex(this.panelPerson, 0);
            ((System.ComponentModel.ISupportInitialize) (this.textFirstName)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.textLastName)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.textExternalId)).EndInit();
            this.panelPerson.ResumeLayout(false);
            this.panelPerson.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.textResponsiblePartyID)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.findProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        protected override void OnLoad(System.EventArgs e) {
            // Runs before base.OnLoad so the provider is filled in and locked before the base
            // control loads.
            if (ControlContext["ProviderUid"] != null) {
                // The cast throws if the stored value is not a Guid.
                System.Guid providerUid = (System.Guid) ((ControlContextValue) ControlContext["ProviderUid"]).Value;
                this.findProvider.LoadData(providerUid);
                this.findProvider.Enabled = false;
            }

            base.OnLoad(e);
        }

        protected override void AppendFindQualifier(Neo.Core.Qualifiers.DynamicQualifier qualifier,
            System.Collections.ArrayList udfParameters) {
            // Base conditions are appended before the provider condition.
            base.AppendFindQualifier(qualifier, udfParameters);

            // Filters only when a provider is chosen; SelectedGuid supplies one key even if
            // several are selected.
            if (this.findProvider.SelectedItems.Count > 0) {
                qualifier.AppendCondition("ProviderUid", this.findProvider.SelectedGuid);
            }
        }

        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext,
            Neo.Core.Qualifiers.DynamicQualifier qualifier, System.Collections.ArrayList udfParameters) {
            // The context provider is applied only when the call does not come from
            // ControlFindBase.
            if (!fromControlFindBase) {
                if (controlContext["ProviderUid"] != null) {
                    qualifier.AppendCondition("ProviderUid", (System.Guid) ((ControlContextValue) controlContext["ProviderUid"]).Value);
                }
            }
        }
    }
}
