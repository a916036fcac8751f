/*
 * Observation item search panel that adds one check box of its own to the controls inherited from
 * the generic find panel. InitializeComponent creates and places the box. AppendFindQualifier
 * reads the box each time the query is built and, when it is checked, narrows the results to items
 * whose IsVitals equals 1.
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
    /// Observation item search panel with an extra "Only include Vital Observations" check box.
    /// </summary>
    [System.ComponentModel.DesignTimeVisible(false)]
    public class ControlFindObservationItem : ControlFindGeneric
    {
        private System.ComponentModel.IContainer components;

        public ControlFindObservationItem()
            : base()
        {
            InitializeComponent();
        }

        public ControlFindObservationItem(FindDBAccess findDBAccess) : base(findDBAccess)
        {
          InitializeComponent();
        }

        /// <summary>
        /// Base conditions are added first. An unchecked box adds no condition at all rather than
        /// IsVitals = 0, so vital and non-vital items are both returned.
        /// </summary>
        protected override void AppendFindQualifier(DynamicQualifier qualifier, ArrayList udfParameters)
        {
            base.AppendFindQualifier(qualifier, udfParameters);

            if (this.checkBoxOnlyVitals.Checked)
            {
                // The value is the integer 1, not a bool.
                qualifier.AppendCondition("IsVitals", 1);
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// checkBoxOnlyVitals is created first because every later step sets its properties or adds
        /// it to Controls. Each SetChildIndex call moves a control to the front, so the last call
        /// leaves the new box in front of all the inherited controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxOnlyVitals = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // checkBoxIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(9, 56);
            // 
            // checkBoxIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(191, 60);
            // 
            // checkBoxOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(191, 76);
            this.checkOnlyUserDefined.Visible = true;
            // 
            // checkBoxUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(191, 56);
            this.checkUserDefined.Visible = true;
            // 
            // checkBoxOnlyVitals
            // 
            this.checkBoxOnlyVitals.AutoSize = true;
            this.checkBoxOnlyVitals.Location = new System.Drawing.Point(9, 76);
            this.checkBoxOnlyVitals.Name = "checkBoxOnlyVitals";
            this.checkBoxOnlyVitals.ControlContextKey = "OnlyVitals";
            this.checkBoxOnlyVitals.Size = new System.Drawing.Size(178, 18);
            this.checkBoxOnlyVitals.TabIndex = 7;
            this.checkBoxOnlyVitals.Text = "Only include Vital Observations";
            this.checkBoxOnlyVitals.UseVisualStyleBackColor = true;
            // 
            // ControlFindObservationItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkBoxOnlyVitals);
            this.Name = "ControlFindObservationItem";
            this.Size = new System.Drawing.Size(376, 98);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.checkBoxOnlyVitals, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        /// <summary>
        /// Its ControlContextKey is "OnlyVitals", which is set in InitializeComponent.
        /// </summary>
        private BaseControls.PrmCheckBox checkBoxOnlyVitals;
    }
}
