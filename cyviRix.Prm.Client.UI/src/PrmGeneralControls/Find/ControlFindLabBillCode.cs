/*
 * Find panel for bill codes. The designer code renames the name box to "Bill Code" and binds it to
 * the BillCode column and context key. It adds two lookup controls bound to insurance plan and lab
 * partner uids. The class overrides no qualifier logic.
 */
using System.Windows.Forms;
using Neo.Core.Qualifiers;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find
{
	public class ControlFindLabBillCode : ControlFindGeneric
	{
		/// <summary>
		/// Backs NameText.
		/// </summary>
		string _nameText = "";
		string _externalIdText = "";
		private System.ComponentModel.IContainer components;
        private FindTextControl findTextControlInsurancePayer;
        private FindTextControl findTextControlHL7Partner;
        private PrmLabel prmLabelInsurancePayerPlan;
        private PrmLabel prmLabelHL7Partner;

		public ControlFindLabBillCode(FindDBAccess findDBAccess)
			: base(findDBAccess)
		{
			InitializeComponent();
		}
		public override bool ShowSearchClearButtons
		{
			get
			{
				return true;
			}
		}

		public override string ExternalIdText
		{
			get
			{
				return _externalIdText;
			}
			set
			{
				_externalIdText = value;
			}
		}

		/// <summary>
		/// Returns the private field rather than textName, so setting NameText does not change the
		/// Bill Code box and typing in the box does not change NameText.
		/// </summary>
		public override string NameText
		{
			get
			{
				return _nameText;
			}
			set
			{
				_nameText = value;
			}
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
        private void InitializeComponent()
        {
            this.findTextControlInsurancePayer = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.findTextControlHL7Partner = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.prmLabelInsurancePayerPlan = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.prmLabelHL7Partner = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlInsurancePayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlHL7Partner)).BeginInit();
            this.SuspendLayout();
            // 
            // textExternalId
            // 
            this.textExternalId.Location = new System.Drawing.Point(83, 3);
            // 
            // labelName
            // 
            this.labelName.Size = new System.Drawing.Size(48, 13);
            this.labelName.Text = "Bill Code";
            // 
            // textName
            // 
            this.textName.ColumnName = "BillCode";
            this.textName.ControlContextKey = "BillCode";
            this.textName.Location = new System.Drawing.Point(83, 32);
            this.textName.Size = new System.Drawing.Size(333, 20);
            // 
            // checkIncludeInactive
            // 
            this.checkIncludeInactive.Location = new System.Drawing.Point(8, 116);
            // 
            // checkIncludeHidden
            // 
            this.checkIncludeHidden.Location = new System.Drawing.Point(209, 116);
            this.checkOnlyUserDefined.Location = new System.Drawing.Point(209, 136);
            this.checkUserDefined.Location = new System.Drawing.Point(7, 136);
            // 
            // findTextControlInsurancePayer
            // 
            this.findTextControlInsurancePayer.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlInsurancePayer.ColumnName = "InsurancePlanUid";
            this.findTextControlInsurancePayer.ControlContextKey = "InsurancePlanUid";
            this.findTextControlInsurancePayer.FindTableName = "ViewPayerPlan";
            this.findTextControlInsurancePayer.Location = new System.Drawing.Point(135, 58);
            this.findTextControlInsurancePayer.Name = "findTextControlInsurancePayer";
            this.findTextControlInsurancePayer.Size = new System.Drawing.Size(282, 20);
            this.findTextControlInsurancePayer.TabIndex = 7;
            this.findTextControlInsurancePayer.ToolTipText = "";
            // 
            // findTextControlHL7Partner
            // 
            this.findTextControlHL7Partner.BackColor = System.Drawing.SystemColors.Control;
            this.findTextControlHL7Partner.ColumnName = "HL7PartnerUid";
            this.findTextControlHL7Partner.ControlContextKey = "HL7PartnerUid";
            this.findTextControlHL7Partner.FindTableName = "HL7Partner";
            this.findTextControlHL7Partner.Location = new System.Drawing.Point(135, 84);
            this.findTextControlHL7Partner.Name = "findTextControlHL7Partner";
            this.findTextControlHL7Partner.Size = new System.Drawing.Size(281, 20);
            this.findTextControlHL7Partner.TabIndex = 8;
            this.findTextControlHL7Partner.ToolTipText = "";
            // 
            // prmLabelInsurancePayerPlan
            // 
            this.prmLabelInsurancePayerPlan.AutoSize = true;
            this.prmLabelInsurancePayerPlan.Location = new System.Drawing.Point(10, 61);
            this.prmLabelInsurancePayerPlan.Name = "prmLabelInsurancePayerPlan";
            this.prmLabelInsurancePayerPlan.Size = new System.Drawing.Size(108, 13);
            this.prmLabelInsurancePayerPlan.TabIndex = 9;
            this.prmLabelInsurancePayerPlan.Text = "Insurance Plan Payer";
            this.prmLabelInsurancePayerPlan.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmLabelHL7Partner
            // 
            this.prmLabelHL7Partner.AutoSize = true;
            this.prmLabelHL7Partner.Location = new System.Drawing.Point(11, 86);
            this.prmLabelHL7Partner.Name = "prmLabelHL7Partner";
            this.prmLabelHL7Partner.Size = new System.Drawing.Size(62, 13);
            this.prmLabelHL7Partner.TabIndex = 10;
            this.prmLabelHL7Partner.Text = "Lab Partner";
            this.prmLabelHL7Partner.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ControlFindLabBillCode
            // 
            this.Controls.Add(this.prmLabelHL7Partner);
            this.Controls.Add(this.prmLabelInsurancePayerPlan);
            this.Controls.Add(this.findTextControlHL7Partner);
            this.Controls.Add(this.findTextControlInsurancePayer);
            this.Name = "ControlFindLabBillCode";
            this.Size = new System.Drawing.Size(431, 165);
            this.Controls.SetChildIndex(this.textExternalId, 0);
            this.Controls.SetChildIndex(this.findTextControlInsurancePayer, 0);
            this.Controls.SetChildIndex(this.labelExternalId, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.checkIncludeInactive, 0);
            this.Controls.SetChildIndex(this.checkIncludeHidden, 0);
            this.Controls.SetChildIndex(this.checkOnlyUserDefined, 0);
            this.Controls.SetChildIndex(this.checkUserDefined, 0);
            this.Controls.SetChildIndex(this.findTextControlHL7Partner, 0);
            this.Controls.SetChildIndex(this.prmLabelInsurancePayerPlan, 0);
            this.Controls.SetChildIndex(this.prmLabelHL7Partner, 0);
            ((System.ComponentModel.ISupportInitialize)(this.textExternalId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlInsurancePayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlHL7Partner)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
	}
}
