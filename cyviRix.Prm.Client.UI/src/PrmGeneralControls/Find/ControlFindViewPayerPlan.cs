/*
 * Provides a payer plan search panel in which each text box is tied to a query column and to a
 * context key of the same name. There is also an include-inactive check box. When the query is
 * built, the payer, plan and address boxes become LIKE conditions, while every other control uses
 * the base find logic. A static hook can also limit results to a list of plan Guids taken from the
 * context. The name search maps to the payer box, and the external ID maps to the ID box.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.Data;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    /// <summary>
    /// Summary description for ControlFindViewPayerPlan.
    /// </summary>
    public class ControlFindViewPayerPlan : ControlFindBase
    {
        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel _panelSearch;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelZip;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelCity;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelState;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmAddress;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBox4;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textState;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBox2;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textAddress;
        private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox _checkIncludeInactive;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPlan;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textPlan;
        private cyviRix.Prm.Client.UI.BaseControls.PrmTextBox _textPayer;
        private cyviRix.Prm.Client.UI.BaseControls.PrmLabel _labelPayer;
        /// <summary>
        /// The ID box and its label are protected, unlike the other fields, so derived views can
        /// reach them.
        /// </summary>
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textExternalId;
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel labelExternalId;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Passes the data access object to the base find control and then builds the search panel.
        /// </summary>
        public ControlFindViewPayerPlan(FindDBAccess findDBAccess) : base(findDBAccess)
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this._panelSearch = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.textExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.labelExternalId = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelPayer = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textPayer = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelZip = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelCity = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._labelState = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmTextBox4 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._labelPlan = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._textState = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBox2 = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._textAddress = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._textPlan = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this._checkIncludeInactive = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._panelSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textState)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPlan)).BeginInit();
            this.SuspendLayout();
            // 
            // _panelSearch
            // 
            this._panelSearch.Controls.Add(this.textExternalId);
            this._panelSearch.Controls.Add(this.labelExternalId);
            this._panelSearch.Controls.Add(this._labelPayer);
            this._panelSearch.Controls.Add(this._textPayer);
            this._panelSearch.Controls.Add(this._labelZip);
            this._panelSearch.Controls.Add(this._labelCity);
            this._panelSearch.Controls.Add(this._labelState);
            this._panelSearch.Controls.Add(this.prmAddress);
            this._panelSearch.Controls.Add(this.prmTextBox4);
            this._panelSearch.Controls.Add(this._textState);
            this._panelSearch.Controls.Add(this.prmTextBox2);
            this._panelSearch.Controls.Add(this._textAddress);
            this._panelSearch.Controls.Add(this._labelPlan);
            this._panelSearch.Controls.Add(this._textPlan);
            this._panelSearch.Controls.Add(this._checkIncludeInactive);
            this._panelSearch.Location = new System.Drawing.Point(0, 0);
            this._panelSearch.Name = "_panelSearch";
            this._panelSearch.Size = new System.Drawing.Size(447, 163);
            this._panelSearch.TabIndex = 24;
            // 
            // textExternalId
            // 
            this.textExternalId.ColumnName = "ExternalID";
            this.textExternalId.ControlContextKey = "ExternalID";
            this.textExternalId.Label = this.labelExternalId;
            this.textExternalId.Location = new System.Drawing.Point(70, 3);
            this.textExternalId.Mask = null;
            this.textExternalId.Name = "textExternalId";
            this.textExternalId.OnEnterValue = null;
            this.textExternalId.Size = new System.Drawing.Size(84, 20);
            this.textExternalId.TabIndex = 33;
            // 
            // labelExternalId
            // 
            this.labelExternalId.AutoSize = true;
            this.labelExternalId.Location = new System.Drawing.Point(3, 3);
            this.labelExternalId.Name = "labelExternalId";
            this.labelExternalId.Size = new System.Drawing.Size(21, 17);
            this.labelExternalId.TabIndex = 32;
            this.labelExternalId.Text = "ID";
            this.labelExternalId.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelPayer
            // 
            this._labelPayer.AutoSize = true;
            this._labelPayer.Location = new System.Drawing.Point(3, 29);
            this._labelPayer.Name = "_labelPayer";
            this._labelPayer.Size = new System.Drawing.Size(45, 17);
            this._labelPayer.TabIndex = 31;
            this._labelPayer.Text = "Payer";
            this._labelPayer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textPayer
            // 
            this._textPayer.ColumnName = "PayerName";
            this._textPayer.ControlContextKey = "PayerName";
            this._textPayer.Label = this._labelPayer;
            this._textPayer.Location = new System.Drawing.Point(70, 29);
            this._textPayer.Name = "_textPayer";
            this._textPayer.Size = new System.Drawing.Size(367, 20);
            this._textPayer.TabIndex = 30;
            // 
            // _labelZip
            // 
            this._labelZip.AutoSize = true;
            this._labelZip.Location = new System.Drawing.Point(333, 114);
            this._labelZip.Name = "_labelZip";
            this._labelZip.Size = new System.Drawing.Size(28, 17);
            this._labelZip.TabIndex = 29;
            this._labelZip.Text = "ZIP";
            this._labelZip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelCity
            // 
            this._labelCity.AutoSize = true;
            this._labelCity.Location = new System.Drawing.Point(3, 113);
            this._labelCity.Name = "_labelCity";
            this._labelCity.Size = new System.Drawing.Size(31, 17);
            this._labelCity.TabIndex = 28;
            this._labelCity.Text = "City";
            this._labelCity.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _labelState
            // 
            this._labelState.AutoSize = true;
            this._labelState.Location = new System.Drawing.Point(249, 114);
            this._labelState.Name = "_labelState";
            this._labelState.Size = new System.Drawing.Size(41, 17);
            this._labelState.TabIndex = 27;
            this._labelState.Text = "State";
            this._labelState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmAddress
            // 
            this.prmAddress.AutoSize = true;
            this.prmAddress.Location = new System.Drawing.Point(3, 85);
            this.prmAddress.Name = "prmAddress";
            this.prmAddress.Size = new System.Drawing.Size(60, 17);
            this.prmAddress.TabIndex = 26;
            this.prmAddress.Text = "Address";
            this.prmAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmTextBox4
            // 
            this.prmTextBox4.ColumnName = "PlanZip";
            this.prmTextBox4.ControlContextKey = "PlanZip";
            this.prmTextBox4.Label = this._labelPlan;
            this.prmTextBox4.Location = new System.Drawing.Point(365, 113);
            this.prmTextBox4.Name = "prmTextBox4";
            this.prmTextBox4.Size = new System.Drawing.Size(72, 20);
            this.prmTextBox4.TabIndex = 25;
            // 
            // _labelPlan
            // 
            this._labelPlan.AutoSize = true;
            this._labelPlan.Location = new System.Drawing.Point(3, 57);
            this._labelPlan.Name = "_labelPlan";
            this._labelPlan.Size = new System.Drawing.Size(36, 17);
            this._labelPlan.TabIndex = 17;
            this._labelPlan.Text = "Plan";
            this._labelPlan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _textState
            // 
            this._textState.ColumnName = "PlanState";
            this._textState.ControlContextKey = "PlanState";
            this._textState.Label = this._labelState;
            this._textState.Location = new System.Drawing.Point(294, 113);
            this._textState.Name = "_textState";
            this._textState.Size = new System.Drawing.Size(32, 20);
            this._textState.TabIndex = 24;
            // 
            // prmTextBox2
            // 
            this.prmTextBox2.ColumnName = "PlanCity";
            this.prmTextBox2.ControlContextKey = "PlanCity";
            this.prmTextBox2.Label = this._labelCity;
            this.prmTextBox2.Location = new System.Drawing.Point(70, 113);
            this.prmTextBox2.Name = "prmTextBox2";
            this.prmTextBox2.Size = new System.Drawing.Size(176, 20);
            this.prmTextBox2.TabIndex = 23;
            // 
            // _textAddress
            // 
            this._textAddress.ColumnName = "PlanAddress1";
            this._textAddress.ControlContextKey = "PlanAddress1";
            this._textAddress.Label = this.prmAddress;
            this._textAddress.Location = new System.Drawing.Point(70, 85);
            this._textAddress.Name = "_textAddress";
            this._textAddress.Size = new System.Drawing.Size(367, 20);
            this._textAddress.TabIndex = 22;
            // 
            // _textPlan
            // 
            this._textPlan.ColumnName = "PlanName";
            this._textPlan.ControlContextKey = "PlanName";
            this._textPlan.Label = this._labelPlan;
            this._textPlan.Location = new System.Drawing.Point(70, 57);
            this._textPlan.Name = "_textPlan";
            this._textPlan.Size = new System.Drawing.Size(367, 20);
            this._textPlan.TabIndex = 18;
            // 
            // _checkIncludeInactive
            // 
            this._checkIncludeInactive.AutoSize = true;
            this._checkIncludeInactive.ColumnName = "Inactive";
            this._checkIncludeInactive.ControlContextKey = "Inactive";
            this._checkIncludeInactive.Location = new System.Drawing.Point(6, 139);
            this._checkIncludeInactive.Name = "_checkIncludeInactive";
            this._checkIncludeInactive.Size = new System.Drawing.Size(229, 22);
            this._checkIncludeInactive.TabIndex = 21;
            this._checkIncludeInactive.Text = "Include in&active items in search";
            // 
            // ControlFindViewPayerPlan
            // 
            this.Controls.Add(this._panelSearch);
            this.Name = "ControlFindViewPayerPlan";
            this.Size = new System.Drawing.Size(446, 165);
            this._panelSearch.ResumeLayout(false);
            this._panelSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textState)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._textPlan)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Only the payer, plan and address boxes get this treatment. If either the box text or its
        /// column name is empty, no condition is added. Otherwise the text becomes a LIKE condition
        /// on the box's column, and BeginningWildcard decides whether matches may also start
        /// mid-value. For example, typing Blue in the payer box adds a LIKE condition on PayerName.
        /// </summary>
        protected override void BuildControlFetchClause(Control control, DynamicQualifier qualifier)
        {
            if (control is PrmTextBox)
            {
                if (control.Equals(this._textPayer) || control.Equals(this._textPlan) || control.Equals(this._textAddress))
                {
                    PrmTextBox text = (PrmTextBox)control;
                    if (Uty.IsStringEmpty(text.Text) || Uty.IsStringEmpty(text.ColumnName))
                    {
                        return;
                    }
                    qualifier.AppendConditionLike(text.ColumnName, text.Text, this.XmlFindAttributes.BeginningWildcard, true);
                    // Returning here keeps the base class from adding a second condition for the
                    // same box.
                    return;
                }
            }
            // The ID, city, state and ZIP boxes, the check box and any other control fall through
            // to the default handling.
            base.BuildControlFetchClause(control, qualifier);
        }

        /// <summary>
        /// When the context holds an ArrayList under InsurancePlanUid, each entry becomes an
        /// equality condition joined by OR inside one group. For example, two Guids g1 and g2 give
        /// InsurancePlanUid = g1 OR InsurancePlanUid = g2. The foreach casts every entry to Guid,
        /// so an entry of another type throws.
        /// </summary>
        public static void AppendFindQualifierContext(bool fromControlFindBase, ControlContext controlContext, DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            if (controlContext["InsurancePlanUid"] != null && controlContext["InsurancePlanUid"] is ArrayList)
            {
                qualifier.BeginGroupCondition(DynamicQualifier.ConjunctorType.Or);
                foreach (Guid planGuid in (ArrayList)controlContext["InsurancePlanUid"])
                {
                    qualifier.AppendCondition("InsurancePlanUid", DynamicQualifier.ComparisonType.Equal, planGuid);
                }
                qualifier.EndGroupCondition();
            }
        }
        #region  - properties - 

        /// <summary>
        /// The name search text is read from and written to the payer box.
        /// </summary>
        public override string NameText
        {
            get
            {
                return _textPayer.Text;
            }
            set
            {
                _textPayer.Text = value;
            }
        }

        public override string ExternalIdText
        {
            get
            {
                return textExternalId.Text;
            }
            set
            {
                textExternalId.Text = value;
            }
        }

        /// <summary>
        /// The payer box is the control for the name search.
        /// </summary>
        protected override Control NameControl
        {
            get
            {
                return _textPayer;
            }
        }

        /// <summary>
        /// The ID box is the control for the external ID search.
        /// </summary>
        protected override Control ExternalIDControl
        {
            get
            {
                return textExternalId;
            }
        }

        #endregion
    }
}
