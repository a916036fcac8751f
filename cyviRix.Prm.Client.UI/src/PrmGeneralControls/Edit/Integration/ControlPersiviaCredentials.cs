/*
 * Shows four string product parameters (a website URL, user name, password and rule set) in a
 * group box, and copies them between the text boxes and those parameters. InitDOControl passes the
 * data object to the base and then calls LoadData, which looks up each parameter by a fixed id in
 * the data object's context. SaveData writes the edited text back to the same parameters and then
 * defers to the base save. Nothing is cached: every load and every save does four fresh lookups,
 * and a parameter that is not found is skipped in both directions.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    using System.Windows.Forms;
    using cyviRix.Prm.Client.Data;
    using cyviRix.Prm.Client.UI.BaseControls;
    using cyviRix.Prm.Client.Interfaces;
    using cyviRix.Prm.BusinessObject;

    public class ControlPersiviaCredentials : PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        #region Data Members

        System.ComponentModel.IContainer components;
        private PrmLabel prmLabel6;
        private PrmLabel prmLabel5;
        private PrmLabel prmLabel3;
        private PrmLabel prmLabel2;
        private PrmTextBox diagnosisOneRuleSetTextBox;
        private PrmTextBox diagnosisOnePasswordTextBox;
        private PrmTextBox diagnosisOneUsernameTextBox;
        private PrmTextBox diagnosisOneURLTextBox;
        private PrmGroupBox clinicalDecisionSupportGroupBox;

        #endregion Data Members

        #region Constructors

        public ControlPersiviaCredentials()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The base call comes first because LoadData reads this.DataObject.Context.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            base.InitDOControl(dataObject);
            LoadData();
        }

        public override void LoadData()
        {
            base.LoadData();

            // Each lookup builds a new factory on the current context. When no parameter has the
            // id, the text box keeps the text it already had rather than being blanked.
            ListProductParameter productParameter = new ListProductParameterFactory(this.DataObject.Context).FindObject(SystemGuid.ProductParameterDiagnosisOneUrl);
            if (productParameter != null)
            {
                this.diagnosisOneURLTextBox.Text = productParameter.StringValue;
            }
            productParameter = new ListProductParameterFactory(this.DataObject.Context).FindObject(SystemGuid.ProductParameterDiagnosisOnePassword);
            if (productParameter != null)
            {
                this.diagnosisOnePasswordTextBox.Text = productParameter.StringValue;
            }
            productParameter = new ListProductParameterFactory(this.DataObject.Context).FindObject(SystemGuid.ProductParameterDiagnosisOneUserName);
            if (productParameter != null)
            {
                this.diagnosisOneUsernameTextBox.Text = productParameter.StringValue;
            }
            productParameter = new ListProductParameterFactory(this.DataObject.Context).FindObject(SystemGuid.ProductParameterDiagnosisOneRuleSet);
            if (productParameter != null)
            {
                this.diagnosisOneRuleSetTextBox.Text = productParameter.StringValue;
            }
        }

        /// <summary>
        /// All four text boxes are copied into their parameters before the base save runs, so the
        /// base sees the new values. A missing parameter is neither created nor reported, and its
        /// edit is dropped. The return value is the base result alone.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            ListProductParameter productParameter = new ListProductParameterFactory(this.DataObject.Context).FindObject(SystemGuid.ProductParameterDiagnosisOneUrl);
            if (productParameter != null)
            {
                productParameter.StringValue = this.diagnosisOneURLTextBox.Text;
            }
            productParameter = new ListProductParameterFactory(this.DataObject.Context).FindObject(SystemGuid.ProductParameterDiagnosisOnePassword);
            if (productParameter != null)
            {
                productParameter.StringValue = this.diagnosisOnePasswordTextBox.Text;
            }
            productParameter = new ListProductParameterFactory(this.DataObject.Context).FindObject(SystemGuid.ProductParameterDiagnosisOneUserName);
            if (productParameter != null)
            {
                productParameter.StringValue = this.diagnosisOneUsernameTextBox.Text;
            }
            productParameter = new ListProductParameterFactory(this.DataObject.Context).FindObject(SystemGuid.ProductParameterDiagnosisOneRuleSet);
            if (productParameter != null)
            {
                productParameter.StringValue = this.diagnosisOneRuleSetTextBox.Text;
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Returns true without reading either argument.
        /// </summary>
        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            return true;
        }

        /// <summary>
        /// The group box was created with components, so disposing the container here disposes it
        /// too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Forms

        /// <summary>
        /// The rule-set text box sits on the row labelled "CDS Master Catalog", and the password
        /// box masks input with '*'. The four boxes take tab indexes 0 to 3, from URL down to rule
        /// set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.prmLabel6 = new PrmLabel();
            this.prmLabel5 = new PrmLabel();
            this.prmLabel3 = new PrmLabel();
            this.prmLabel2 = new PrmLabel();
            this.diagnosisOneRuleSetTextBox = new PrmTextBox();
            this.diagnosisOnePasswordTextBox = new PrmTextBox();
            this.diagnosisOneUsernameTextBox = new PrmTextBox();
            this.diagnosisOneURLTextBox = new PrmTextBox();
            this.clinicalDecisionSupportGroupBox = new PrmGroupBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisOneRuleSetTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisOnePasswordTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisOneUsernameTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisOneURLTextBox)).BeginInit();
            this.clinicalDecisionSupportGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // prmLabel6
            // 
            this.prmLabel6.AutoSize = true;
            this.prmLabel6.Location = new System.Drawing.Point(13, 77);
            this.prmLabel6.Name = "prmLabel6";
            this.prmLabel6.Size = new System.Drawing.Size(103, 13);
            this.prmLabel6.TabIndex = 7;
            this.prmLabel6.Text = "CDS Master Catalog";
            this.prmLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel5
            // 
            this.prmLabel5.AutoSize = true;
            this.prmLabel5.Location = new System.Drawing.Point(271, 45);
            this.prmLabel5.Name = "prmLabel5";
            this.prmLabel5.Size = new System.Drawing.Size(53, 13);
            this.prmLabel5.TabIndex = 6;
            this.prmLabel5.Text = "Password";
            this.prmLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel3
            // 
            this.prmLabel3.AutoSize = true;
            this.prmLabel3.Location = new System.Drawing.Point(13, 45);
            this.prmLabel3.Name = "prmLabel3";
            this.prmLabel3.Size = new System.Drawing.Size(85, 13);
            this.prmLabel3.TabIndex = 5;
            this.prmLabel3.Text = "CDS User Name";
            this.prmLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabel2
            // 
            this.prmLabel2.AutoSize = true;
            this.prmLabel2.Location = new System.Drawing.Point(13, 20);
            this.prmLabel2.Name = "prmLabel2";
            this.prmLabel2.Size = new System.Drawing.Size(71, 13);
            this.prmLabel2.TabIndex = 4;
            this.prmLabel2.Text = "CDS Website";
            this.prmLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // diagnosisOneRuleSetTextBox
            // 
            this.diagnosisOneRuleSetTextBox.Location = new System.Drawing.Point(125, 73);
            this.diagnosisOneRuleSetTextBox.Name = "diagnosisOneRuleSetTextBox";
            this.diagnosisOneRuleSetTextBox.Size = new System.Drawing.Size(356, 21);
            this.diagnosisOneRuleSetTextBox.TabIndex = 3;
            // 
            // diagnosisOnePasswordTextBox
            // 
            this.diagnosisOnePasswordTextBox.Location = new System.Drawing.Point(330, 42);
            this.diagnosisOnePasswordTextBox.Name = "diagnosisOnePasswordTextBox";
            this.diagnosisOnePasswordTextBox.PasswordChar = '*';
            this.diagnosisOnePasswordTextBox.Size = new System.Drawing.Size(151, 19);
            this.diagnosisOnePasswordTextBox.TabIndex = 2;
            // 
            // diagnosisOneUsernameTextBox
            // 
            this.diagnosisOneUsernameTextBox.Location = new System.Drawing.Point(125, 42);
            this.diagnosisOneUsernameTextBox.Name = "diagnosisOneUsernameTextBox";
            this.diagnosisOneUsernameTextBox.Size = new System.Drawing.Size(122, 19);
            this.diagnosisOneUsernameTextBox.TabIndex = 1;
            // 
            // diagnosisOneURLTextBox
            // 
            this.diagnosisOneURLTextBox.Location = new System.Drawing.Point(125, 15);
            this.diagnosisOneURLTextBox.Name = "diagnosisOneURLTextBox";
            this.diagnosisOneURLTextBox.Size = new System.Drawing.Size(356, 23);
            this.diagnosisOneURLTextBox.TabIndex = 0;
            // 
            // clinicalDecisionSupportGroupBox
            // 
            this.clinicalDecisionSupportGroupBox.Controls.Add(this.prmLabel6);
            this.clinicalDecisionSupportGroupBox.Controls.Add(this.prmLabel5);
            this.clinicalDecisionSupportGroupBox.Controls.Add(this.prmLabel3);
            this.clinicalDecisionSupportGroupBox.Controls.Add(this.prmLabel2);
            this.clinicalDecisionSupportGroupBox.Controls.Add(this.diagnosisOneRuleSetTextBox);
            this.clinicalDecisionSupportGroupBox.Controls.Add(this.diagnosisOnePasswordTextBox);
            this.clinicalDecisionSupportGroupBox.Controls.Add(this.diagnosisOneUsernameTextBox);
            this.clinicalDecisionSupportGroupBox.Controls.Add(this.diagnosisOneURLTextBox);
            this.clinicalDecisionSupportGroupBox.Location = new System.Drawing.Point(3, 3);
            this.clinicalDecisionSupportGroupBox.Name = "clinicalDecisionSupportGroupBox";
            this.clinicalDecisionSupportGroupBox.Size = new System.Drawing.Size(568, 100);
            this.clinicalDecisionSupportGroupBox.TabIndex = 7;
            this.clinicalDecisionSupportGroupBox.TabStop = false;
            this.clinicalDecisionSupportGroupBox.Text = "Clinical Decision Support";
            // 
            // ControlPersiviaCredentials
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.clinicalDecisionSupportGroupBox);
            this.Name = "ControlPersiviaCredentials";
            this.Size = new System.Drawing.Size(577, 113);
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisOneRuleSetTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisOnePasswordTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisOneUsernameTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.diagnosisOneURLTextBox)).EndInit();
            this.clinicalDecisionSupportGroupBox.ResumeLayout(false);
            this.clinicalDecisionSupportGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
