/*
 * Adapts the shared message control for medication-history messages. The designer setup binds the
 * reason text box to the message body column and makes the subtype and patient finders read-only.
 * Once a data object is supplied, the message is read from it, and the subtype finder is disabled
 * for two error subtypes.
 */
using System.ComponentModel;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.BusinessObject;
using Neo;
using Message = cyviRix.Prm.BusinessObject.Message;
namespace cyviRix.Prm.Client.UI.Messaging.MessageRx.MedicationHistory {
	public class ControlMessage : cyviRix.Prm.Client.UI.Messaging.ControlMessage
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public ControlMessage()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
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
			((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();
			this.SuspendLayout();
			// 
			// _findViewUserPrmUserGroup
			// 
			this._findViewUserPrmUserGroup.Name = "_findViewUserPrmUserGroup";
			// 
			// _textBoxReason
			// 
			this._textBoxReason.ColumnName = "MessageeRxMedicationHistoryMessage.Body";
			this._textBoxReason.ControlContextKey = "MessageeRxMedicationHistoryMessage.Body";
			this._textBoxReason.Name = "_textBoxReason";
			// 
			// _findMessageSubType
			// 
			this._findMessageSubType.Name = "_findMessageSubType";
			this._findMessageSubType.ReadOnly = true;
			// 
			// _findUrgency
			// 
			this._findUrgency.Name = "_findUrgency";
			// 
			// _findTextPatient
			// 
			this._findTextPatient.Name = "_findTextPatient";
			this._findTextPatient.ReadOnly = true;
			// 
			// _labelDueDate
			// 
			this._labelDueDate.Name = "_labelDueDate";
			// 
			// _findDueDate
			// 
			this._findDueDate.Name = "_findDueDate";
			// 
			// ControlMessage
			// 
			this.Name = "ControlMessage";
			((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void InitDOControl(PrmDataObject dataObject)
		{
			// The base initialization runs first, before DataObject is read below.
			base.InitDOControl (dataObject);
			
			// A data object that is not a Message fails this cast and throws.
			this._message = (Message)DataObject.GO;

			// Either error subtype disables the finder; any other subtype leaves its Enabled state
			// as it was.
			if (this._message.MessageSubTypeUid == ListMessageSubType.ElectronicTransmissionErrorSubTypeUid
				|| this._message.MessageSubTypeUid == ListMessageSubType.PhysicianMappingErrorSubTypeUid)
			{
				this._findMessageSubType.Enabled = false;
			}
		}

	}
}
