using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public class ControlIntegrationPartnerFaxPharmacyClearinghouseFieldsEditor : PrmDOUserControl, IIntegrationPartnerFieldsEditor, IIntegrationPartnerNotifications
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public ControlIntegrationPartnerFaxPharmacyClearinghouseFieldsEditor()
		{
			InitializeComponent();
		}

		public override void LoadDataString(string strData)
		{
			this.prmPanel1.LoadDataString(strData);
		}

		public bool ConfigureTransmissionSettings(ListIntegrationPartner integrationPartner, bool bBypassRequiredCheck)
		{
			integrationPartner.SetProperty("AdditionalOutboundXML", null);
			return true;
		}

		public bool PerformWorkOnSave(ListIntegrationPartner listIntegrationPartner)
		{
			return true;
		}

		public bool ShowTestModeCheckBox()
		{
			return false;
		}

		public bool ShowInactiveCheckBox()
		{
			return false;
		}

		public void TestModeCheckBoxChecked(bool isChecked, bool loading)
		{
		}

		public bool InactiveCheckBoxChecked(bool isChecked, bool loading)
		{
			return true;
		}

		#region Component Designer generated code
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
			this.SuspendLayout();
			// 
			// prmPanel1
			// 
			this.prmPanel1.AutoScroll = true;
			this.prmPanel1.ColumnName = "AdditionalOutboundXML";
			this.prmPanel1.ControlContextKey = "AdditionalOutboundXML";
			this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.prmPanel1.Location = new System.Drawing.Point(0, 0);
			this.prmPanel1.Name = "prmPanel1";
			this.prmPanel1.Size = new System.Drawing.Size(559, 324);
			this.prmPanel1.TabIndex = 7;
			// 
			// ControlIntegrationPartnerFaxPharmacyClearinghouseFieldsEditor
			// 
			this.ColumnName = "";
			this.ControlContextKey = "";
			this.Controls.Add(this.prmPanel1);
			this.Margin = new System.Windows.Forms.Padding(4);
			this.Name = "ControlIntegrationPartnerFaxPharmacyClearinghouseFieldsEditor";
			this.Size = new System.Drawing.Size(559, 324);
			this.ResumeLayout(false);

		}
		#endregion
		
		private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel1;
	}
}
