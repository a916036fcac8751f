/*
 * Search panel for observation defaults that ties each search to one observation group.
 * GenerateControlContext returns a new context holding the panel's entries plus a group name. The
 * static AppendFindQualifierContext reads that same "ObservationGroupName" key and turns it into
 * an ObservationGroup.Name condition on the query. Both fall back to the same group when the key
 * is absent, so the context that is handed on and the filter built from it name the same group.
 * InitializeComponent only repositions and resizes the inherited controls and switches the panel
 * to DPI scaling.
 */
using System;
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
    /// Search panel for observation defaults. Unless the caller names a group, searches are limited
    /// to the "Vital Sign" observation group.
    /// </summary>
    [DesignTimeVisible(false)]
    public class ControlFindObservationDefaults : ControlFindGeneric
    {
        private System.ComponentModel.IContainer components;

        public ControlFindObservationDefaults(): base()
        {
           InitializeComponent();
        }
       
        public ControlFindObservationDefaults(FindDBAccess findDBAccess) : base(findDBAccess)
        {
          InitializeComponent();
        }

        /// <summary>
        /// The returned context is a separate object, so adding the default key to it does not
        /// touch the panel's own ControlContext.
        /// </summary>
        public override ControlContext GenerateControlContext()
        {
            // The default is added to a new context, and only when the key is missing, so a group
            // name the caller already set is kept.
            ControlContext finalControlContext = new ControlContext();
            ControlContext.Copy(finalControlContext, true);

            if (!finalControlContext.Contains("ObservationGroupName"))
            {
                finalControlContext.Add("ObservationGroupName", "Vital Sign");
            }
         
            return finalControlContext;
        }

        /// <summary>
        /// Always true; the value does not depend on any state of the panel.
        /// </summary>
        public override bool GenericExportFormat
        {
            get { return true; }
        }

        #region AppendFindQualifierContext

        /// <summary>
        /// Adds the group condition only when not called from ControlFindBase. The value may be
        /// wrapped in a ControlContextValue or stored directly, and either way it is cast to
        /// string, so a non-string value throws InvalidCastException. A missing key falls back to
        /// "Vital Sign", the same default as GenerateControlContext.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, ArrayList udfParameters)
        {
            // When fromControlFindBase is true the method returns with the qualifier unchanged,
            // and udfParameters is never used in either case.
            if (!fromControlFindBase)
            {
                if (controlContext.Contains("ObservationGroupName"))
                {
                    if (controlContext["ObservationGroupName"] is ControlContextValue)
                    {
                        ControlContextValue ccv = controlContext["ObservationGroupName"] as ControlContextValue;

                        // Example: a ControlContextValue whose Value is the string "Lab" adds
                        // ObservationGroup.Name equal to "Lab".
                        qualifier.AppendCondition("ObservationGroup.Name", (string)ccv.Value);
                    }
                    else
                    {
                        // Used when the key holds a plain value rather than a ControlContextValue.
                        qualifier.AppendCondition("ObservationGroup.Name", (string)controlContext["ObservationGroupName"]);
                    }
                }
                else
                {
                    qualifier.AppendCondition("ObservationGroup.Name", "Vital Sign");
                }
            }
        }
        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent here never assigns components, so it stays null and the null
            // check skips its Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Positions and sizes here are in pixels at 96 dpi, because the panel scales by DPI
        /// instead of by font.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            this.SuspendLayout();
            // 
            // labelExternalId
            // 
            this.labelExternalId.Location = new System.Drawing.Point(7, 5);
            this.labelExternalId.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(148, 5);
            this.textExternalId.Margin = new System.Windows.Forms.Padding(4);
            this.textExternalId.Size = new System.Drawing.Size(112, 25);
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(7, 39);
            this.labelName.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(148, 39);
            this.textName.Margin = new System.Windows.Forms.Padding(4);
            this.textName.Size = new System.Drawing.Size(304, 25);
            // 
            // checkBoxIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(15, 79);
            this.checkIncludeInactive.Margin = new System.Windows.Forms.Padding(4);
            // 
            // checkBoxIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(221, 105);
            this.checkIncludeHidden.Margin = new System.Windows.Forms.Padding(4);
            // 
            // checkBoxOnlyUserDefined
            // 
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(221, 79);
            this.checkOnlyUserDefined.Margin = new System.Windows.Forms.Padding(4);
            // 
            // checkBoxUserDefined
            // 
            this.checkUserDefined.Location = new System.Drawing.Point(15, 104);
            this.checkUserDefined.Margin = new System.Windows.Forms.Padding(4);
            // 
            // ControlFindObservationDefaults
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "ControlFindObservationDefaults";
            this.Size = new System.Drawing.Size(464, 134);
            this.checkUserDefined.Visible = true;
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
