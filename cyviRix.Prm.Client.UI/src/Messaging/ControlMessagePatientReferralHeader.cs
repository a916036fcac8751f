/*
 * Header control for a patient referral message that records strike-outs in the referral note.
 * After LoadData runs, it listens for StrikeoutActivated. It then writes a note made of a fixed
 * prefix, the reason box text and the reason carried by the event. The note is stored as RTF when
 * the reason box uses rich text.
 */
#region Dependencies
using System;
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace cyviRix.Prm.Client.UI.Messaging
{
	/// <summary>
	///		Summary description for ControlMessagePatientReferralHeader.
	///	</summary>
	public class ControlMessagePatientReferralHeader : ControlMessage
	{
		private System.ComponentModel.Container components = null;

		#region Constructors
		public ControlMessagePatientReferralHeader() : base()
		{
			InitializeComponent();
		}
		#endregion

		/// <summary>
		/// Clean up any resources being used.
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
			base.Dispose(disposing);
		}


		/// <summary>
		/// Populate the controls.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();
			// The handler is attached after the base load; each further LoadData call attaches it
			// again.
			this.StrikeoutActivated += new EventHandler(ControlMessagePatientReferralHeader_StrikeoutActivated);
		}


		private void ControlMessagePatientReferralHeader_StrikeoutActivated(object sender, System.EventArgs e)
		{
			string info = "Strike Out Message: ";
			
			if(this._textBoxReason.UseRichTextBox == true)
			{
				System.Windows.Forms.RichTextBox myRichTextBox = new System.Windows.Forms.RichTextBox();
				// A temporary RichTextBox turns the plain text into RTF. For example, box text
				// "Late" and event reason " duplicate" give "Strike Out Message: Late duplicate".
				// The cast requires the event to carry StrikeOutEventArgs.
				myRichTextBox.Text = info + this._textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
				_message.MessagePatientReferralMessage.Note = myRichTextBox.Rtf;
			}
			else
			{
				_message.MessagePatientReferralMessage.Note = info + this._textBoxReason.Text + ((StrikeOutEventArgs)e).strikeOutReason;
			}			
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
			((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// _textBoxReason
			// 
			this._textBoxReason.ColumnName = "MessagePatientReferralMessage.Note";
			this._textBoxReason.ControlContextKey = "MessagePatientReferralMessage.Note";
			// 
			// _findUrgency
			// 
			this._findUrgency.SaveWhenModified = true;
			// 
			// _findTextPatient
			// 
			this._findTextPatient.Required = true;
			// 
			// ControlMessagePatientReferralHeader
			// 
			this.Name = "ControlMessagePatientReferralHeader";
			((System.ComponentModel.ISupportInitialize)(this._findViewUserPrmUserGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textBoxReason)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findMessageSubType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findUrgency)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._findTextPatient)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._textPracticeProvider)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
