/*
 * Edits HL7 messages as a variant of ControlMessage, set up entirely by InitializeComponent from
 * the constructor. The inherited reason text box is bound to "MessageHL7Message.ReviewNotes" as
 * both column name and context key. The user-group finder and the urgency finder get
 * SaveWhenModified set to true. Name values are assigned to the inherited controls, including the
 * due-date label and finder. All of this runs inside BeginInit/EndInit and
 * SuspendLayout/ResumeLayout(false), so layout and initialisation finish only after every property
 * is set.
 */
using System;namespace cyviRix.Prm.Client.UI.Messaging{public class ControlMessageHL7:ControlMessage{System.ComponentModel.Container components;public ControlMessageHL7(){InitializeComponent();}
#region Windows Form Designer generated code
/// <summary>
/// The container is disposed only when disposing is true and it is not null. base.Dispose is always
/// called last, so the inherited controls are released whether or not a local container exists.
/// </summary>
protected override void Dispose(bool disposing){if(disposing){if(components!=null){components.Dispose();}}base.Dispose(disposing);}
#region Component Designer generated code
/// <summary> 
/// Required method for Designer support - do not modify 
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent(){((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();this.SuspendLayout();this._findViewUserPrmUserGroup.Name="_findViewUserPrmUserGroup";this._findViewUserPrmUserGroup.SaveWhenModified=true;this._textBoxReason.ColumnName="MessageHL7Message.ReviewNotes";this._textBoxReason.ControlContextKey="MessageHL7Message.ReviewNotes";this._textBoxReason.Name="_textBoxReason";this._findMessageSubType.Name="_findMessageSubType";this._findUrgency.Name="_findUrgency";this._findUrgency.SaveWhenModified=true;this._findTextPatient.Name="_findTextPatient";this._labelDueDate.Name="_labelDueDate";this._findDueDate.Name="_findDueDate";this.Name="ControlMessageHL7";((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();this.ResumeLayout(false);}
#endregion
#endregion
}}
