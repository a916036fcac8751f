/*
 * Edits task messages, binding the inherited reason text box to "MessageTaskMessage.Note" with the
 * label "Task". LoadData adds a handler for the base class's StrikeoutActivated event. When that
 * event fires, the task note is overwritten with a prefix, the box's current text and the
 * strike-out reason. The note is stored as RTF when the box uses a rich text box, otherwise as
 * plain text. MessageSubType reads and sets the Guid chosen in the sub-type finder.
 */
using System;using System.Collections.Generic;using System.ComponentModel;using System.Drawing;using System.Data;using System.Text;using System.Windows.Forms;using cyviRix.Prm.BusinessObject;using cyviRix.Prm.Client.Data;using cyviRix.Prm.Client.UI.BaseControls;namespace cyviRix.Prm.Client.UI.Messaging
{public class ControlMessageTask:ControlMessage{private System.ComponentModel.IContainer components;public ControlMessageTask(){
// This call is required by the Windows.Forms Designer.
InitializeComponent();
}
#region Component Designer generated code
/// <summary>
/// Clean up any resources being used.
/// </summary>
protected override void Dispose(bool disposing){if(disposing){if(components!=null){components.Dispose();}}base.Dispose(disposing);}
#endregion
/// <summary>
/// base.LoadData runs before the handler is attached. The handler casts e to StrikeOutEventArgs, so
/// any other argument type throws InvalidCastException. The parts are joined without separators:
/// with the text "Call lab" and the reason "duplicate" the note becomes "Strike Out Message: Call
/// labduplicate". In rich-text mode, a temporary RichTextBox turns that plain string into RTF
/// markup through its Rtf property. The MessageSubType setter loads the finder with the Guid and
/// then fires SelectionChanged, so listeners react as if a user had picked it.
/// </summary>
public override void LoadData(){base.LoadData();StrikeoutActivated+=new EventHandler(ControlMessageTask_StrikeoutActivated);}private void ControlMessageTask_StrikeoutActivated(object sender,System.EventArgs e){string oldText="Strike Out Message: ";if(_textBoxReason.UseRichTextBox){RichTextBox tempRTB=new RichTextBox();tempRTB.Text=oldText+_textBoxReason.Text+((StrikeOutEventArgs)e).strikeOutReason;_message.MessageTaskMessage.Note=tempRTB.Rtf;}else{_message.MessageTaskMessage.Note=oldText+_textBoxReason.Text+((StrikeOutEventArgs)e).strikeOutReason;}}public Guid MessageSubType{get{return _findMessageSubType.SelectedGuid;}set{_findMessageSubType.LoadData(value);_findMessageSubType.FireSelectionChanged();}}
#region Windows Form Designer generated code
/// <summary>
/// Required method for Designer support - do not modify
/// the contents of this method with the code editor.
/// </summary>
private void InitializeComponent(){((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).BeginInit();((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).BeginInit();((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).BeginInit();((System.ComponentModel.ISupportInitialize)(this._findUrgency)).BeginInit();((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).BeginInit();((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();this.SuspendLayout();this._textBoxReason.ColumnName="MessageTaskMessage.Note";this._textBoxReason.Label="Task";this._textPracticeProvider.BackColor=System.Drawing.Color.White;this.AutoScaleDimensions=new System.Drawing.SizeF(96F,96F);this.Name="ControlMessageTask";((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();this.ResumeLayout(false);this.PerformLayout();}
#endregion
}}
