/*
 * A chat view for one contact, with a read-only transcript above an input box in a horizontal
 * split. When the input text holds a newline, MessageEntered fires so handlers can read InputText,
 * and then the input is cleared. Setting OutputText replaces the whole transcript and scrolls to
 * its end. Dirty turns true on any input change and stays so until a caller resets it.
 */
using System; 
using System.Linq; 
using System.Windows.Forms;

using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using ApplicationServer.Interfaces;



namespace Prm.Client.UI.InstantMessaging
	{
	public class PrmIMConversationControl : UserControl
		{
		public delegate void MessageEnteredDelegate( PrmIMConversationControl conversationControl );

		public event MessageEnteredDelegate MessageEntered;

		protected bool _dirty = false;
		

		/// <summary>
		/// Stored exactly as passed to the constructor; null is not rejected.
		/// </summary>
		public IPerson _contact = null;

		private System.ComponentModel.IContainer components = null;
		private PrmRichTextBox _chatOutput;
		private PrmRichTextBox _chatInput;
		private PrmSplitContainer prmSplitContainer1;

		
		public PrmIMConversationControl( IPerson contact )
			{

			_contact = contact;
			 
			InitializeComponent();
			}

		public string OutputText
			{
			get
				{
				return _chatOutput.Text;
				}

			set
				{
				_chatOutput.Text = value;

				// Putting the caret at the end before scrolling keeps the newest text in view
				// after each update.
				_chatOutput.Select(_chatOutput.Text.Length, 1);

				_chatOutput.ScrollToCaret();
				}
			}

		public string InputText
			{
			get
				{
				return _chatInput.Text;
				}

			set
				{
				_chatInput.Text = value;
				}
			}

		public bool Dirty
			{
			get
				{
				return _dirty;
				}

			set
				{
				_dirty = value;
				}
			}

		
		private void _chatInput_RichTextBoxChanged( object sender, EventArgs e )
			{
			// Handlers read InputText before it is cleared, so the text still holds the newline.
			// With no subscriber, the newline stays in the box and nothing is sent.
			if( _chatInput.Text.Contains( "\n" ) && MessageEntered != null )
				{
				MessageEntered.Invoke( this );

				_chatInput.Text = string.Empty;
				}

			// This is set on every change, whether or not a message was sent. Nothing here clears
			// it, so reset it through Dirty.
			_dirty = true;
			}

		private void PrmIMConversationControl_Load( object sender, EventArgs e )
			{
			_chatOutput.BackColor = System.Drawing.SystemColors.Window;

			// Load runs when the control is first shown, so typing goes straight to the input box.
			_chatInput.Focus();
			}

		protected override void Dispose( bool disposing )
			{
			if( disposing && components != null )
				{
				components.Dispose();
				}

			base.Dispose( disposing );
			}

		/// <summary>
		/// The 418-pixel height splits as 250 for the transcript, 10 for the splitter and 158 for
		/// the input.
		/// </summary>
		private void InitializeComponent()
			{
			this._chatOutput = new PrmRichTextBox();
			this._chatInput = new PrmRichTextBox();
			this.prmSplitContainer1 = new PrmSplitContainer();
			((System.ComponentModel.ISupportInitialize)(this._chatOutput)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._chatInput)).BeginInit();
			this.prmSplitContainer1.Panel1.SuspendLayout();
			this.prmSplitContainer1.Panel2.SuspendLayout();
			this.prmSplitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// _chatOutput
			// 
			this._chatOutput.ColumnName = null;
			this._chatOutput.ControlContextKey = null;
			this._chatOutput.Dock = System.Windows.Forms.DockStyle.Fill;
			this._chatOutput.Location = new System.Drawing.Point( 0, 0 );
			this._chatOutput.Mask = null;
			this._chatOutput.MaxLength = int.MaxValue;
			this._chatOutput.Name = "_chatOutput";
			this._chatOutput.OnEnterValue = null;
			this._chatOutput.ReadOnly = true;
			this._chatOutput.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs16\\par\r\n}\r\n";
			this._chatOutput.SelectionColor = System.Drawing.Color.Black;
			this._chatOutput.SelectionFont = new System.Drawing.Font( "Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this._chatOutput.Size = new System.Drawing.Size( 543, 250 );
			this._chatOutput.TabIndex = 1;
			this._chatOutput.TextNoTrim = "";
			// 
			// _chatInput
			// 
			this._chatInput.ColumnName = null;
			this._chatInput.ControlContextKey = null;
			this._chatInput.Dock = System.Windows.Forms.DockStyle.Fill;
			this._chatInput.Location = new System.Drawing.Point( 0, 0 );
			this._chatInput.Mask = null;
			this._chatInput.MaxLength = int.MaxValue;
			this._chatInput.Name = "_chatInput";
			this._chatInput.OnEnterValue = null;
			this._chatInput.Rtf = "{\\rtf1\\ansi\\ansicpg1252\\deff0\\deflang1033{\\fonttbl{\\f0\\fnil\\fcharset0 Microsoft Sans Serif;}}\r\n\\viewkind4\\uc1\\pard\\f0\\fs16\\par\r\n}\r\n";
			this._chatInput.SelectionColor = System.Drawing.Color.Black;
			this._chatInput.SelectionFont = new System.Drawing.Font( "Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)) );
			this._chatInput.Size = new System.Drawing.Size( 543, 158 );
			this._chatInput.TabIndex = 0;
			this._chatInput.TextNoTrim = "";
			this._chatInput.RichTextBoxChanged += new System.EventHandler( this._chatInput_RichTextBoxChanged );
			// 
			// prmSplitContainer1
			// 
			this.prmSplitContainer1.AnimationDelay = 20;
			this.prmSplitContainer1.AnimationStep = 20;
			this.prmSplitContainer1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
			this.prmSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.prmSplitContainer1.ExpandParentForm = false;
			this.prmSplitContainer1.Location = new System.Drawing.Point( 0, 0 );
			this.prmSplitContainer1.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
			this.prmSplitContainer1.Name = "prmSplitContainer1";
			this.prmSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// prmSplitContainer1.Panel1
			// 
			this.prmSplitContainer1.Panel1.Controls.Add( this._chatOutput );
			this.prmSplitContainer1.Panel1MinSize = 0;
			// 
			// prmSplitContainer1.Panel2
			// 
			this.prmSplitContainer1.Panel2.Controls.Add( this._chatInput );
			this.prmSplitContainer1.Size = new System.Drawing.Size( 543, 418 );
			this.prmSplitContainer1.SplitterDistance = 250;
			this.prmSplitContainer1.SplitterWidth = 10;
			this.prmSplitContainer1.TabIndex = 2;
			this.prmSplitContainer1.UseAnimations = false;
			this.prmSplitContainer1.VisualStyle = PrmSplitter.VisualStyles.Mozilla;
			// 
			// PrmIMConversationControl
			// 
			this.Controls.Add( this.prmSplitContainer1 );
			this.Margin = new System.Windows.Forms.Padding( 4, 4, 4, 4 );
			this.Name = "PrmIMConversationControl";
			this.Size = new System.Drawing.Size( 543, 418 );
			this.Load += new System.EventHandler( this.PrmIMConversationControl_Load );
			((System.ComponentModel.ISupportInitialize)(this._chatOutput)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._chatInput)).EndInit();
			this.prmSplitContainer1.Panel1.ResumeLayout( false );
			this.prmSplitContainer1.Panel2.ResumeLayout( false );
			this.prmSplitContainer1.ResumeLayout( false );
			this.ResumeLayout( false );
			}
		}
	}
