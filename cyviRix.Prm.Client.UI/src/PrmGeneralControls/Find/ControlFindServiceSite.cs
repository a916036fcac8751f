/*
 * Find panel for service sites that adds an "Include external sites" checkbox, checked by default.
 * Unchecking it limits results to internal sites. This holds when the panel builds its own fetch
 * clause and when a qualifier is built from a control context under the "IncludeExternal" key.
 */
using System;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core.Qualifiers;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find {
    public class ControlFindServiceSite : ControlFindGeneric {
        protected PrmCheckBox checkBoxInternal;
        private System.ComponentModel.IContainer components;

        public ControlFindServiceSite(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess)
            : base(findDBAccess) {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.checkBoxInternal = new PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize) (this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // textName
            // 
            this.textName.Size = new System.Drawing.Size(326, 20);
            // 
            // checkBoxInternal
            // 
            this.checkBoxInternal.AutoSize = true;
            this.checkBoxInternal.Checked = true;
            this.checkBoxInternal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxInternal.ControlContextKey = "IncludeExternal";
            this.checkBoxInternal.Location = new System.Drawing.Point(10, 80);
            this.checkBoxInternal.Name = "checkBoxInternal";
            this.checkBoxInternal.Size = new System.Drawing.Size(227, 22);
            this.checkBoxInternal.TabIndex = 5;
            this.checkBoxInternal.Text = "Include external sites in search";
            // 
            // ControlFindServiceSite
            // 
            this.Controls.Add(this.checkBoxInternal);
            this.Name = "ControlFindServiceSite";
            this.Size = new System.Drawing.Size(453, 102);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(checkBoxInternal, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            ((System.ComponentModel.ISupportInitialize) (this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Only the unchecked state adds a condition; checked leaves external sites in the results.
        /// Every other control goes to the base class.
        /// </summary>
        protected override void BuildControlFetchClause(Control control, DynamicQualifier qualifier) {
            if (control.Equals(checkBoxInternal)) {
                if (!checkBoxInternal.Checked) {
                    qualifier.AppendCondition("InternalSite", true);
                }
            } else {
                base.BuildControlFetchClause(control, qualifier);
            }
        }

        public override void OnClear() {
            base.OnClear();
            // Clearing restores the checked default, so a cleared search includes external sites
            // again.
            checkBoxInternal.Checked = true;
        }

        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext,
            DynamicQualifier qualifier, System.Collections.ArrayList udfParameters) {
            // A missing "IncludeExternal" entry adds no condition, which matches the checked
            // default.
            if (controlContext["IncludeExternal"] != null && !(bool) controlContext.GetValue("IncludeExternal").Value) {
                qualifier.AppendCondition("InternalSite", true);
            }
        }
    }
}
