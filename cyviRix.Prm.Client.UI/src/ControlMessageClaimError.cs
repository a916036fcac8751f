/*
 * Edits claim-error messages as a variant of ControlMessage, reusing its inherited controls. The
 * constructor runs InitializeComponent, which wraps its settings in BeginInit/EndInit and
 * SuspendLayout/ResumeLayout(false). The reason text box is bound to
 * "MessageClaimErrorMessage.Notes" as both column name and context key, and the patient finder is
 * disabled.
 */
using System;namespace cyviRix.Prm.Client.UI.Messaging{public class ControlMessageClaimError:ControlMessage{System.ComponentModel.Container components;public ControlMessageClaimError(){InitializeComponent();}
#region Windows Form Designer generated code
/// <summary>
/// Releases the components container only when called with disposing true and a container exists.
/// base.Dispose runs in every case, so the inherited controls are still released.
/// </summary>
protected override void Dispose(bool disposing){if(disposing){if(components!=null){components.Dispose();}}base.Dispose(disposing);}
#region Component Designer generated code
/// <summary> 
/// Required method for Designer support - do not modify 
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent(){((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();this.SuspendLayout();this._textBoxReason.ColumnName="MessageClaimErrorMessage.Notes";this._textBoxReason.ControlContextKey="MessageClaimErrorMessage.Notes";
this._findTextPatient.Enabled=false;this.Name="ControlMessageClaimError";((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();this.ResumeLayout(false);}
#endregion
#endregion
}}
