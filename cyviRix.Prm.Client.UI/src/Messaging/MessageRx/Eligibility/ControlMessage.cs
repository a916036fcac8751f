/*
 * Specializes the base messaging control for eRx eligibility messages. The designer setup binds
 * the reason text box to the eligibility message body column and makes the subtype and patient
 * lookups read-only. InitDOControl lets the base bind the data object, then casts its GO to a
 * Message and disables the subtype lookup for two error subtypes.
 */
using System.ComponentModel;
using System.Windows.Forms;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRx.Eligibility
{
	/// <summary>
	/// Summary description for ControlMessage.
	/// </summary>
	public class ControlMessage : cyviRix.Prm.Client.UI.Messaging.ControlMessage
	{
		#region instance members
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#endregion

		#region constructor/destructor
		public ControlMessage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// The components container stays null unless the designer adds components, hence the null
		/// check.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Runs whether or not disposing is true, so the base class always releases its own
			// resources.
			base.Dispose( disposing );
		}
		#endregion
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
			this._textBoxReason.ColumnName = "MessageeRxEligibilityMessage.Body";
			this._textBoxReason.ControlContextKey = "MessageeRxEligibilityMessage.Body";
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

		#region Public Methods

		/// <summary>
		/// Inits the controls in the designer
		/// </summary>
		/// <param name="dataObject">PrmDataObject</param>
		public override void InitDOControl(PrmDataObject dataObject)
		{
			// Called first, because the lines below read this.DataObject rather than the
			// dataObject parameter.
			base.InitDOControl(dataObject);

			_message = (Message)this.DataObject.GO;
			// The subtype lookup is already read-only from the designer; for electronic
			// transmission and physician mapping error messages it is also disabled.
			if (_message.MessageSubTypeUid == ListMessageSubType.ElectronicTransmissionErrorSubTypeUid || _message.MessageSubTypeUid == ListMessageSubType.PhysicianMappingErrorSubTypeUid)
			{
				_findMessageSubType.Enabled = false;
			}
		}

		#endregion
	}
}
