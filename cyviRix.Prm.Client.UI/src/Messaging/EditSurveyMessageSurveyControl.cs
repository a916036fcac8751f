/*
 * A Windows Forms control that shows a message survey's patient and survey text as two link
 * labels. InitDOControl takes a data object holding a Message, reads that message's survey, and
 * fills both links from it. Clicking the patient link opens that person's demographics from the
 * parent form, so InitDOControl must run before any click.
 */
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging {
	//----------------------------------------------------------------------
	public class EditSurveyMessageSurveyControl : PrmDOUserControl {

		private PrmLabel _labelPatient;
		private PrmLinkLabel _linkLabelPatient;
		/// <summary>
		/// Both link labels are built with this container, which Dispose later releases.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private PrmLinkLabel _linkLabelProvider;
		private PrmLabel _labelProvider;
		/// <summary>
		/// Both data fields stay null until InitDOControl assigns them.
		/// </summary>
		private MessageSurvey _messageSurvey;
		private Message _message;

		//---------------------------------------------
		public EditSurveyMessageSurveyControl() {
			InitializeComponent();
		}
		//--------------------------------------------------------------------
		protected override void Dispose( bool disposing ) {
			// Owned components are released only on explicit disposal, not from the finalizer
			// path.
			if ( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose( disposing );
		}
		//----------------------------------------------
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this._labelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this._linkLabelPatient = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel( this.components );
			this._linkLabelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel( this.components );
			this._labelProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.SuspendLayout();
			// 
			// _labelPatient
			// 
			this._labelPatient.AutoSize = true;
			this._labelPatient.Location = new System.Drawing.Point( 4, 5 );
			this._labelPatient.Name = "_labelPatient";
			this._labelPatient.Size = new System.Drawing.Size( 52, 17 );
			this._labelPatient.TabIndex = 0;
			this._labelPatient.Text = "Patient";
			this._labelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// _linkLabelPatient
			// 
			this._linkLabelPatient.AutoSize = true;
			this._linkLabelPatient.Location = new System.Drawing.Point( 108, 4 );
			this._linkLabelPatient.Name = "_linkLabelPatient";
			this._linkLabelPatient.Size = new System.Drawing.Size( 93, 17 );
			this._linkLabelPatient.TabIndex = 1;
			this._linkLabelPatient.TabStop = true;
			this._linkLabelPatient.Text = "Patient Name";
			this._linkLabelPatient.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._linkLabelPatient.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this._linkLabelPatient_LinkClicked );
			// 
			// _linkLabelProvider
			// 
			this._linkLabelProvider.AutoSize = true;
			this._linkLabelProvider.Location = new System.Drawing.Point( 108, 60 );
			this._linkLabelProvider.Name = "_linkLabelProvider";
			this._linkLabelProvider.Size = new System.Drawing.Size( 102, 17 );
			this._linkLabelProvider.TabIndex = 11;
			this._linkLabelProvider.TabStop = true;
			this._linkLabelProvider.Text = "Provider Name";
			this._linkLabelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this._linkLabelProvider.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this._linkLabelProvider_LinkClicked );
			// 
			// _labelProvider
			// 
			this._labelProvider.AutoSize = true;
			this._labelProvider.Location = new System.Drawing.Point( 4, 60 );
			this._labelProvider.Name = "_labelProvider";
			this._labelProvider.Size = new System.Drawing.Size( 61, 17 );
			this._labelProvider.TabIndex = 10;
			this._labelProvider.Text = "Provider";
			this._labelProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// EditSurveyMessageSurveyControl
			// 
			this.Controls.Add( this._linkLabelProvider );
			this.Controls.Add( this._labelProvider );
			this.Controls.Add( this._linkLabelPatient );
			this.Controls.Add( this._labelPatient );
			this.Name = "EditSurveyMessageSurveyControl";
			this.Size = new System.Drawing.Size( 460, 150 );
			this.ResumeLayout( false );
			this.PerformLayout();

		}
		//------------------------------------------------
		public override void InitDOControl( PrmDataObject dataObject ) {
			base.InitDOControl( dataObject );
			// Base setup runs first because the next line reads the DataObject property rather
			// than the parameter.
			DataObject.Context.UnMarkAsLoaded(typeof(Person));
			
			// The cast throws unless GO holds a Message; a null survey or person here fails on the
			// name lookup below.
			this._message = (Message) dataObject.GO;
			this._messageSurvey = this._message.MessageSurveyMessage;

			// The name is read through the survey's own Message back-reference, not through
			// _message.
			_linkLabelPatient.Text = _messageSurvey.Message.Person.FullNameFormal;

			// The provider link's placeholder text is replaced by the survey's MessageXml string,
			// unchanged.
			_linkLabelProvider.Text = _messageSurvey.MessageXml;
		}
		//-------------------------------------------------------------------------
		void _linkLabelPatient_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e ) {
				// Relies on InitDOControl having set _message; a click before that throws.
				MainMenu.OpenPatientDemographics( this.ParentForm, this._message.PersonUid );
		}

		void _linkLabelProvider_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e ) {
		}


	}
}
