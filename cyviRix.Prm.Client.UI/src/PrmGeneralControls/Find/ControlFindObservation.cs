/*
 * A search panel for observation records, built on ControlFindBase. Its designer layout binds the
 * ID text box to the "ExternalID" column, the template-name box to "Name", and the
 * include-inactive check box to "Inactive". The overridden properties hand those text boxes to the
 * base class, which works with the criteria through them. Before a selection is modified, the
 * parent form's "Visit" context entry is copied into this control's context. A static helper turns
 * allowed context keys into conditions on a dynamic qualifier.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// ControlFind for the Observation Data objects.
    /// </summary>
    public class ControlFindObservation : ControlFindBase
    {
        private PrmLabel _labelID;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButton1;
        private cyviRix.Prm.Client.UI.BaseControls.PrmButton prmButton2;
        private PrmLabel lblTemplate;
        private PrmTextBox txtExternalID;
        private PrmTextBox txtTemplateName;
        private PrmCheckBox checkIncludeInactive;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// AppendFindQualifierContext turns only the context keys in this list into query
        /// conditions; any other key is skipped.
        /// </summary>
        protected static List<string> allowedQualiferContext = 
            new List<string>() { "ObservationTypeID" };

        /// <summary>
        /// This constructor only builds the layout and passes no data access to the base class.
        /// </summary>
        protected ControlFindObservation()
        {
            InitializeComponent();
        }

        public ControlFindObservation(FindDBAccess findDBAccess)
            : base(findDBAccess)
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlFindObservation));
            this._labelID = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.txtExternalID = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmButton1 = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.txtTemplateName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmButton2 = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.lblTemplate = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).BeginInit();
            this.txtExternalID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateName)).BeginInit();
            this.txtTemplateName.SuspendLayout();
            this.SuspendLayout();
            // 
            // _labelID
            // 
            this._labelID.AutoSize = true;
            this._labelID.Location = new System.Drawing.Point(8, 8);
            this._labelID.Name = "_labelID";
            this._labelID.Size = new System.Drawing.Size(18, 13);
            this._labelID.TabIndex = 12;
            this._labelID.Text = "ID";
            this._labelID.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtExternalID
            // 
            this.txtExternalID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.txtExternalID.ColumnName = "ExternalID";
            this.txtExternalID.ControlContextKey = "ExternalID";
            this.txtExternalID.Controls.Add(this.prmButton1);
            this.txtExternalID.Label = this._labelID;
            this.txtExternalID.Location = new System.Drawing.Point(129, 8);
            this.txtExternalID.Mask = null;
            this.txtExternalID.Name = "txtExternalID";
            this.txtExternalID.OnEnterValue = null;
            this.txtExternalID.Size = new System.Drawing.Size(260, 20);
            this.txtExternalID.TabIndex = 13;
            this.txtExternalID.ToolTipText = "enter the id of the provider to find";
            // 
            // prmButton1
            // 
            this.prmButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left)));
            this.prmButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("prmButton1.BackgroundImage")));
            this.prmButton1.Location = new System.Drawing.Point(0, 0);
            this.prmButton1.Name = "prmButton1";
            this.prmButton1.Size = new System.Drawing.Size(16, 20);
            this.prmButton1.TabIndex = 1;
            this.prmButton1.TabStop = false;
            this.prmButton1.Visible = false;
            // 
            // txtTemplateName
            // 
            this.txtTemplateName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
                | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTemplateName.ColumnName = "Name";
            this.txtTemplateName.ControlContextKey = "Name";
            this.txtTemplateName.Controls.Add(this.prmButton2);
            this.txtTemplateName.Label = this.lblTemplate;
            this.txtTemplateName.Location = new System.Drawing.Point(129, 30);
            this.txtTemplateName.Mask = null;
            this.txtTemplateName.Name = "txtTemplateName";
            this.txtTemplateName.OnEnterValue = null;
            this.txtTemplateName.Size = new System.Drawing.Size(260, 20);
            this.txtTemplateName.TabIndex = 15;
            this.txtTemplateName.ToolTipText = "enter the template name of the provider to find";
            // 
            // prmButton2
            // 
            this.prmButton2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
                | System.Windows.Forms.AnchorStyles.Left)));
            this.prmButton2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("prmButton2.BackgroundImage")));
            this.prmButton2.Location = new System.Drawing.Point(0, 0);
            this.prmButton2.Name = "prmButton2";
            this.prmButton2.Size = new System.Drawing.Size(16, 20);
            this.prmButton2.TabIndex = 1;
            this.prmButton2.TabStop = false;
            this.prmButton2.Visible = false;
            // 
            // lblTemplate
            // 
            this.lblTemplate.AutoSize = true;
            this.lblTemplate.Location = new System.Drawing.Point(8, 32);
            this.lblTemplate.Name = "lblTemplate";
            this.lblTemplate.Size = new System.Drawing.Size(82, 13);
            this.lblTemplate.TabIndex = 14;
            this.lblTemplate.Text = "Template Name";
            this.lblTemplate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.AutoSize = true;
            this.checkIncludeInactive.ColumnName = "Inactive";
            this.checkIncludeInactive.ControlContextKey = "Inactive";
            this.checkIncludeInactive.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkIncludeInactive.Location = new System.Drawing.Point(11, 82);
            this.checkIncludeInactive.Name = "checkIncludeInactive";
            this.checkIncludeInactive.Size = new System.Drawing.Size(174, 17);
            this.checkIncludeInactive.TabIndex = 18;
            this.checkIncludeInactive.Text = "Include in&active items in search";
            // 
            // ControlFindObservation
            // 
            this.Controls.Add(this.checkIncludeInactive);
            this.Controls.Add(this._labelID);
            this.Controls.Add(this.txtExternalID);
            this.Controls.Add(this.txtTemplateName);
            this.Controls.Add(this.lblTemplate);
            this.Name = "ControlFindObservation";
            this.Size = new System.Drawing.Size(396, 105);
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalID)).EndInit();
            this.txtExternalID.ResumeLayout(false);
            this.txtExternalID.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTemplateName)).EndInit();
            this.txtTemplateName.ResumeLayout(false);
            this.txtTemplateName.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        public override bool OnModify(Guid selectedGuid)
        {
            // When the parent form carries a Visit entry, it is copied into this control's context
            // before the base modify logic runs; when there is none, nothing is added.
            if (this.ParentForm.ControlContext["Visit"] != null)
                this.ControlContext.Add("Visit", this.ParentForm.ControlContext["Visit"]);

            return base.OnModify(selectedGuid);
        }


        /// <summary>
        /// ExternalIdText reads and writes the ID box directly, so setting it changes the visible
        /// criterion.
        /// </summary>
        public override string ExternalIdText
        {
            get
            {
                return this.txtExternalID.Text;
            }
            set
            {
                this.txtExternalID.Text = value ;
            }
        }

        /// <summary>
        /// NameText maps to the template-name box.
        /// </summary>
        public override string NameText
        {
            get
            {
                return this.txtTemplateName.Text;
            }
            set
            {
                this.txtTemplateName.Text = value;
            }
        }


        protected override Control NameControl
        {
            get
            {
                return txtTemplateName;
            }
        }

        protected override Control ExternalIDControl
        {
            get
            {
                return txtExternalID;
            }
        }

        /// <summary>
        /// This method will be called when the user clicks the clear button. It is designed to be overridden so that when a user
        /// clicks clear the search criteria gets reset.
        /// </summary>
        /// 
        public override void OnClear()
        {
            // Only the two text boxes are reset; the include-inactive check box keeps its current
            // state.
            this.txtExternalID.Text = "";
            this.txtTemplateName.Text = "";
        }

        /// <summary>
        /// The context value of each allowed key is unwrapped from ControlContextValue if needed. A
        /// list becomes an Or group with one condition per item, and any other value becomes a
        /// single condition. For example, ObservationTypeID holding two ids yields a group of two
        /// conditions joined by Or.
        /// </summary>
        public static void AppendFindQualifierContext(
            bool fromControlFindBase,
            ControlContext controlContext,
            DynamicQualifier qualifier,
            ArrayList udfParameters
        )
        {
            // A null context adds nothing to the qualifier.
            if (controlContext == null) return;
            foreach (string key in controlContext.Keys)
            {
                if (allowedQualiferContext.Contains(key))
                {
                    object o = controlContext[key];
                    object qo = o;
                    ControlContextValue v = o as ControlContextValue;
                    if (v != null)
                        qo = v.Value;
                    IList il = qo as IList;
                    // An empty list still opens and closes a group, but the group has no
                    // conditions inside it.
                    if (il != null)
                    {
                        qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                        foreach (object i in il)
                        {
                            qualifier.AppendCondition(key, i);
                        }
                        qualifier.EndGroupCondition();
                    }
                    else
                    {
                        // A string is not an IList, so it lands here as one condition rather than
                        // being split.
                        qualifier.AppendCondition(key, qo);
                    }
                }
            }
        }
    }
}
