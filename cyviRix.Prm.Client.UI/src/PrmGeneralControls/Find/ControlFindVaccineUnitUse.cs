/*
 * Provides a vaccine unit use search panel with two text boxes, bound to the "CVXCode" and
 * "UseUnitPropName" context keys and columns. The static AppendFindQualifierContext adds a CVXCode
 * condition whenever the context carries that key. The name and external id overrides give the
 * base no text and no control, so both boxes take part only through their own column and context
 * key settings.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
    using cyviRix.Prm.Client.UI.BaseControls;
    
    public class ControlFindVaccineUnitUse : cyviRix.Prm.Client.UI.BaseControls.ControlFindBase
    {
        
        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabelCVXCode;
        
        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox textName;

        protected cyviRix.Prm.Client.UI.BaseControls.PrmTextBox prmTextBoxUnitPropName;

        protected cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel1;

        private System.ComponentModel.IContainer components;
        
        public ControlFindVaccineUnitUse(cyviRix.Prm.Client.UI.BaseControls.FindDBAccess findDBAccess) : 
                base(findDBAccess)
        {
            InitializeComponent();
        }
        
        public static void AppendFindQualifierContext(bool fromControlFindBase, cyviRix.Prm.Client.UtilityLibrary.ControlContext controlContext, Neo.Core.Qualifiers.DynamicQualifier qualifier, System.Collections.ArrayList udfParameters)
        {
            if ((controlContext["CVXCode"] != null))
            {
                // The entry is cast straight to string, so a non-string value in the context
                // throws InvalidCastException.
                qualifier.AppendCondition("CVXCode", ((string)(controlContext["CVXCode"])));
            }
        }
        
        public override string ExternalIdText
        {
            get
            {
                return "";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Returns null, not the empty string that ExternalIdText returns, and ignores assigned
        /// values.
        /// </summary>
        public override string NameText {
            get {
                return null;
            }
            set {
            }
        }

        /// <summary>
        /// Returns null even though a field named textName exists; that box holds the CVX code, not
        /// a name.
        /// </summary>
        protected override System.Windows.Forms.Control NameControl
        {
            get
            {
                return null;
            }
        }
        
        protected override System.Windows.Forms.Control ExternalIDControl
        {
            get
            {
                return null;
            }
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
            this.prmLabelCVXCode = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.textName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmTextBoxUnitPropName = new cyviRix.Prm.Client.UI.BaseControls.PrmTextBox();
            this.prmLabel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUnitPropName)).BeginInit();
            this.SuspendLayout();
            // 
            // prmLabelCVXCode
            // 
            this.prmLabelCVXCode.AutoSize = true;
            this.prmLabelCVXCode.Location = new System.Drawing.Point(13, 14);
            this.prmLabelCVXCode.Name = "prmLabelCVXCode";
            this.prmLabelCVXCode.Size = new System.Drawing.Size(56, 13);
            this.prmLabelCVXCode.TabIndex = 22;
            this.prmLabelCVXCode.Text = "CVX Code";
            this.prmLabelCVXCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // textName
            // 
            this.textName.ColumnName = "CVXCode";
            this.textName.ControlContextKey = "CVXCode";
            this.textName.Label = this.prmLabelCVXCode;
            this.textName.Location = new System.Drawing.Point(108, 10);
            this.textName.Mask = null;
            this.textName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textName.Name = "textName";
            this.textName.OnEnterValue = null;
            this.textName.Padding = new System.Windows.Forms.Padding(4);
            this.textName.Size = new System.Drawing.Size(275, 20);
            this.textName.TabIndex = 21;
            // 
            // prmTextBoxUnitPropName
            // 
            this.prmTextBoxUnitPropName.ColumnName = "UseUnitPropName";
            this.prmTextBoxUnitPropName.ControlContextKey = "UseUnitPropName";
            this.prmTextBoxUnitPropName.Label = this.prmLabelCVXCode;
            this.prmTextBoxUnitPropName.Location = new System.Drawing.Point(108, 39);
            this.prmTextBoxUnitPropName.Mask = null;
            this.prmTextBoxUnitPropName.MaximumSize = new System.Drawing.Size(32000, 22);
            this.prmTextBoxUnitPropName.Name = "prmTextBoxUnitPropName";
            this.prmTextBoxUnitPropName.OnEnterValue = null;
            this.prmTextBoxUnitPropName.Padding = new System.Windows.Forms.Padding(4);
            this.prmTextBoxUnitPropName.Size = new System.Drawing.Size(275, 20);
            this.prmTextBoxUnitPropName.TabIndex = 23;
            // 
            // prmLabel1
            // 
            this.prmLabel1.AutoSize = true;
            this.prmLabel1.Location = new System.Drawing.Point(13, 43);
            this.prmLabel1.Name = "prmLabel1";
            this.prmLabel1.Size = new System.Drawing.Size(66, 13);
            this.prmLabel1.TabIndex = 24;
            this.prmLabel1.Text = "Trade Name";
            this.prmLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindVaccineUnitUse
            // 
            this.Controls.Add(this.prmLabel1);
            this.Controls.Add(this.prmTextBoxUnitPropName);
            this.Controls.Add(this.prmLabelCVXCode);
            this.Controls.Add(this.textName);
            this.Name = "ControlFindVaccineUnitUse";
            this.Size = new System.Drawing.Size(411, 75);
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prmTextBoxUnitPropName)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
