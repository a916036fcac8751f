/*
 * A settings panel that edits one on/off option, adding a procedure code, and keeps it as an XML
 * attribute. LoadData copies the "addProcedure" attribute of the document element into the
 * checkbox. SaveData builds a new document with a "configuration" root carrying that attribute.
 */
using Core = Neo.Core;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Framework.Types;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UtilityLibrary;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace cyviRix.Prm.Client.UI.FNC.Controls.AssessmentControls
{
	public class ControlPHQ2and9Configuration : cyviRix.Prm.Client.UI.BaseControls.PrmDOUserControl, cyviRix.Prm.Client.Interfaces.IUIControlType_Data_Configuration
	{
		private System.ComponentModel.IContainer components;
		private cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox checkAddProcedureCode;

		public ControlPHQ2and9Configuration()
		{
			InitializeComponent();
		}

		public void LoadData(Neo.Core.ObjectContext objectContext, System.Xml.XmlDocument data)
		{
            // With a null document the checkbox keeps its designer state, which is checked.
            if (data != null)
            {
                checkAddProcedureCode.Checked = cyviRix.Framework.Xml.XmlUtil.GetAttributeValue<bool>(data.DocumentElement, "addProcedure", true);
            }
		}

		public bool SaveData(Neo.Core.ObjectContext objectContext, out System.Xml.XmlDocument data)
		{
			// Each save starts from an empty document, so any other attributes read by LoadData
			// are not carried over.
			data = new System.Xml.XmlDocument();
			System.Xml.XmlElement element = data.CreateElement("configuration");
			data.AppendChild(element);
			// bool.ToString() writes "True" or "False".
			element.SetAttribute("addProcedure", checkAddProcedureCode.Checked.ToString());

			return true;
		}

		protected override void Dispose( bool disposing )
		{
			// InitializeComponent never assigns components, so it stays null and this check skips
			// it.
			if( disposing && components != null )
			{
				components.Dispose();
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
            this.checkAddProcedureCode = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.SuspendLayout();
            // 
            // checkAddProcedureCode
            // 
            this.checkAddProcedureCode.Actions = null;
            this.checkAddProcedureCode.AutoSize = true;
            this.checkAddProcedureCode.Checked = true;
            this.checkAddProcedureCode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkAddProcedureCode.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkAddProcedureCode.Location = new System.Drawing.Point(4, 4);
            this.checkAddProcedureCode.Name = "checkAddProcedureCode";
            this.checkAddProcedureCode.Size = new System.Drawing.Size(222, 17);
            this.checkAddProcedureCode.TabIndex = 0;
            this.checkAddProcedureCode.Text = "Added Procedure Code based on Results";
            this.checkAddProcedureCode.UseVisualStyleBackColor = true;
            // 
            // ControlPHQ2and9Configuration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.checkAddProcedureCode);
            this.Name = "ControlPHQ2and9Configuration";
            this.Size = new System.Drawing.Size(236, 34);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
