/*
 * Builds a read-only dialog that shows one logged card-payment service call and its error log
 * entry, looked up by uid. The constructor stores the uids, lays out the form and calls
 * DisplayView, which fetches both records through CreditCardAppServerWrapper, resolves the user's
 * login and full name with a Person query in GetLoginAndPersonName, and writes everything into
 * labels. Long texts such as arguments, error message and stack trace are stored in link-label
 * Tags by UpdateLinkLabel and shown in a message box by the matching click handler.
 * DisplayServiceCallDetail is the static entry point that creates the dialog, shows it modally and
 * disposes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Drawing;
using System.Text;
using System.Windows.Forms;

using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using Neo.Core.Qualifiers;


namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CreditCard
{
    /// <summary>
    /// Modal dialog showing one logged card-payment service call, its error log entry, or both. It
    /// is filled once in the constructor and never refreshed.
    /// </summary>
    public class CreditCardServiceCallDetail : FormClose
    {
        /// <summary>
        /// Created in InitializeComponent and passed to every Prm control built with a container
        /// argument, so disposing it in Dispose releases those controls too.
        /// </summary>
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Labelled "Close" in the designer; its Click is wired to CloseBtn_Click, which stands in
		/// for the hidden base close button.
		/// </summary>
		public cyviRix.Prm.Client.UI.BaseControls.PrmButton CancelBtn;
		private cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox prmGroupBox3;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel dralanoEndPointLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel4;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel5;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel6;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel serviceEndPointLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel10;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel11;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel prmLabel12;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel submitDateTimeLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel submitDateTimeTitleLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel responseDateTimeLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel responseDateTimeTitleLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel userNameLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel userIdLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel userNameTitleLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel userIdTitleLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel remoteSessionIdLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel remoteSessionIdTitleLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel serviceCallUidLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel serviceCallUidTitleLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel dralanoInArgsLinkLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel dralanoOutArgsLinkLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel serviceInArgsLinkLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel serviceOutArgsLinkLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel errorMessageTitleLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel errorMessageLinkLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel errorCodeTitleLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel errorCodeLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel stackTraceTitleLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel stackTraceLinkLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel errorLogUidTitleLabel;
		private cyviRix.Prm.Client.UI.BaseControls.PrmLabel errorLogUidLabel;

        /// <summary>
        /// Lookup key for the service call record; DisplayView passes it to the wrapper even when
        /// it is Guid.Empty.
        /// </summary>
        private Guid _creditCardServiceCallUid = Guid.Empty;
        /// <summary>
        /// Guid.Empty here means no error log entry, and DisplayView then skips the error lookup
        /// entirely.
        /// </summary>
        private Guid _errorLogUid = Guid.Empty;
        private Guid _remoteSessionId = Guid.Empty;
        private Guid _userPrmPersonUid = Guid.Empty;

        public CreditCardServiceCallDetail(Guid creditCardServiceCallUid, Guid errorLogUid, 
                                           Guid remoteSessionId, Guid userPrmPersonUid)
        {
            // The uids must be stored before DisplayView runs, because it reads them as its lookup
            // keys.
            _creditCardServiceCallUid = creditCardServiceCallUid;
            _errorLogUid              = errorLogUid;
            _remoteSessionId          = remoteSessionId;
            _userPrmPersonUid         = userPrmPersonUid;

            // The base constructor has already built this control, so it can be hidden before
            // InitializeComponent runs. Closing goes through CancelBtn instead.
            this.ButtonClose.Visible = false;

            InitializeComponent();

            // Runs the remote calls and the person query before the dialog is shown. Any exception
            // they throw leaves the constructor, so no dialog is created.
            DisplayView();
        }

        /// <summary>
        /// Fetches the service call and, if one exists, the error log entry, then fills every value
        /// label from whichever record is present. The wrapper is disposed when the using block
        /// ends, so all remote calls must happen inside it.
        /// </summary>
        private void DisplayView()
        {
			using (new PrmCursor(this))
			using (CreditCardAppServerWrapper appSrvc = new CreditCardAppServerWrapper())
			{
				// Both records start null, and the user strings start empty, so labels get blank
				// text when no person matches.
				CreditCardServiceCallResponseType creditCardServiceCall = null;
				CreditCardErrorLogResponseType creditCardErrorLog = null;
				string userId = String.Empty;
				string userName = String.Empty;

           
				CreditCardServiceCallResponseType [] serviceCallLogList;

				// Only the first element is used. A null or empty result leaves the service call
				// null.
				serviceCallLogList = appSrvc.GetCreditCardServiceCall(_creditCardServiceCallUid);
				if (serviceCallLogList != null &&
					serviceCallLogList.Length > 0)
				{
					creditCardServiceCall = serviceCallLogList[0];
				}

				// An empty uid means there is no error log entry, so no lookup is made.
				if (_errorLogUid != Guid.Empty)
				{
					CreditCardErrorLogResponseType[] errorLogList;
					errorLogList = appSrvc.GetCreditCardErrorLog(_errorLogUid);
					if (errorLogList != null &&
						errorLogList.Length > 0)
					{
						creditCardErrorLog = errorLogList[0];
					}
				}

				// If neither record was found, every label keeps its designer text.
				if (creditCardServiceCall != null ||
					creditCardErrorLog != null)
				{
					// The service call's user takes precedence; the error log's user is used only
					// when there is no service call.
					if (creditCardServiceCall != null)
					{
						// UserPRMUid must be a GUID string, because GetLoginAndPersonName parses
						// it with new Guid.
						GetLoginAndPersonName(creditCardServiceCall.UserPRMUid, out userId, out userName);
					}
					else
					{
						GetLoginAndPersonName(creditCardErrorLog.UserPRMUid, out userId, out userName);
					}

					// The login and name labels are written whenever at least one record exists,
					// even if both strings stay empty.
					this.userIdLabel.Text = userId;
					this.userNameLabel.Text = userName;

					if (creditCardServiceCall != null)
					{
						this.serviceCallUidLabel.Text = creditCardServiceCall.CreditCardServiceCallUid.ToString();
						this.remoteSessionIdLabel.Text = creditCardServiceCall.RemoteSessionId;
						// 12-hour clock with an AM/PM marker, so 14:05:09 shows as "02:05:09 PM".
						// The separators and the marker come from the current culture.
						this.submitDateTimeLabel.Text = creditCardServiceCall.SubmitDateTime.ToString("MM/dd/yyyy hh:mm:ss tt");
						this.responseDateTimeLabel.Text = creditCardServiceCall.ResponseDateTime.ToString("MM/dd/yyyy hh:mm:ss tt");
						this.dralanoEndPointLabel.Text = creditCardServiceCall.DralanoEndPointName;
						UpdateLinkLabel(this.dralanoInArgsLinkLabel, creditCardServiceCall.DralanoInArgs);
						UpdateLinkLabel(this.dralanoOutArgsLinkLabel, creditCardServiceCall.DralanoOutArgs);
						this.serviceEndPointLabel.Text = creditCardServiceCall.ServiceEndPointName;
						UpdateLinkLabel(this.serviceInArgsLinkLabel, creditCardServiceCall.ServiceCallInArgs);
						UpdateLinkLabel(this.serviceOutArgsLinkLabel, creditCardServiceCall.ServiceCallOutArgs);
					}
					else if (creditCardErrorLog != null) //Error occurred before service call was logged
					{
						// Fields the error log has no counterpart for show "n/a", and its module
						// name and last service endpoint fill the endpoint labels.
						this.serviceCallUidLabel.Text = "n/a";
						this.remoteSessionIdLabel.Text = creditCardErrorLog.RemoteSessionId;
						this.submitDateTimeLabel.Text = creditCardErrorLog.SubmitDateTime.ToString("MM/dd/yyyy hh:mm:ss tt");
						this.responseDateTimeLabel.Text = "n/a";
						this.dralanoEndPointLabel.Text = creditCardErrorLog.ModuleName;
						UpdateLinkLabel(this.dralanoInArgsLinkLabel, creditCardErrorLog.ModuleInArgs);
						// Passing String.Empty makes UpdateLinkLabel show "n/a" for links this
						// record cannot supply.
						UpdateLinkLabel(this.dralanoOutArgsLinkLabel, String.Empty);
						this.serviceEndPointLabel.Text = creditCardErrorLog.LastServiceEndPointName;
						UpdateLinkLabel(this.serviceInArgsLinkLabel, String.Empty);
						UpdateLinkLabel(this.serviceOutArgsLinkLabel, String.Empty);
					}

					// Error rows are filled independently of the branch above, so a call that has
					// both records shows both.
					if (creditCardErrorLog != null)
					{
						this.errorLogUidLabel.Text = creditCardErrorLog.ErrorLogUid.ToString();
						// The error code is shown with its default ToString form.
						this.errorCodeLabel.Text = creditCardErrorLog.ErrorCode.ToString();
						UpdateLinkLabel(this.errorMessageLinkLabel, creditCardErrorLog.ErrorMessage);

						// Drops one leading CRLF so the trace text starts on its first line. For
						// example, "\r\n   at A.B()" becomes "   at A.B()". A trace of only "\r\n"
						// counts as whitespace and shows "n/a".
						if (!String.IsNullOrWhiteSpace(creditCardErrorLog.StackTrace) &&
							creditCardErrorLog.StackTrace.Length > 2 &&
							creditCardErrorLog.StackTrace.StartsWith("\r\n"))
						{
							UpdateLinkLabel(this.stackTraceLinkLabel, creditCardErrorLog.StackTrace.Substring(2));
						}
						else
						{
							UpdateLinkLabel(this.stackTraceLinkLabel, creditCardErrorLog.StackTrace);
						}
					}
					else
					{
						// With a service call but no error log, every error row reads "n/a" so no
						// designer placeholder text is left showing.
						this.errorLogUidLabel.Text = "n/a";
						this.errorCodeLabel.Text = "n/a";

						UpdateLinkLabel(this.errorMessageLinkLabel, String.Empty);
						UpdateLinkLabel(this.stackTraceLinkLabel, String.Empty);
					}
				}
			}
        }

        /// <summary>
        /// Tag holds the full text the click handler shows, while Text shows only "Details" or
        /// "n/a". Blank or null text stores "n/a" in both, so clicking shows "n/a".
        /// </summary>
        private void UpdateLinkLabel(cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel linkLabel, string linkText)
        {
            // Null, "" and whitespace such as "  " all take this branch. For example, "  " gives
            // Text and Tag "n/a", while "a=1" gives Text "Details" and Tag "a=1".
            if (String.IsNullOrWhiteSpace(linkText))
            {
                linkLabel.Text = "n/a";
                linkLabel.Tag = "n/a";
            }
            else
            {
                linkLabel.Text = "Details";
                linkLabel.Tag = linkText;
            }

            // Enabled is always set, so even an "n/a" link can be clicked.
            linkLabel.Enabled = true;
        }

        /// <summary>
        /// Both outputs stay empty when no person matches. The login also stays empty when the
        /// person has no UserPRMPerson.
        /// </summary>
        private void GetLoginAndPersonName(string userPRMUid, out string userId, out string userName)
        {
            // Out parameters must be assigned on every path; these empty values are what the
            // caller gets when no person or login is found.
            userId = String.Empty;
            userName = String.Empty;

            // The object context is disposed when the block ends, so persons[0] and its
            // UserPRMPerson are read inside it.
            using (ObjectContext objContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // Query for person that matches the service call's creditcard service call's UserPRMUid.
				// Create the qualifier.
                DynamicQualifier dqualifer = new DynamicQualifier();

                // Throws if userPRMUid is null or not in a GUID format.
                dqualifer.AppendCondition("PersonUid", DynamicQualifier.ComparisonType.Equal, new Guid(userPRMUid));

                // Create and configure the FetchSpec.
                FetchSpecification<Person> fs = new FetchSpecification<Person>(objContext);
                fs.Qualifier = dqualifer.Qualifer;
				fs.Spans = new string[] { "UserPRM" };

                // Retrieve the collection of person objects
                IEntityObjectList<Person> persons = fs.GetObjects(false);

                // Any count above zero is accepted, so with duplicates the first person in the
                // returned order wins.
                if (persons != null && persons.Count > 0)
                {
					// Only the first matching person is used.
					userName = persons[0].FullName;

					// The login comes from the person's UserPRMPerson and is left empty when that
					// is null.
					UserPRM userPRM = persons[0].UserPRMPerson;
					if (userPRM != null)
					{
						userId = userPRM.Login;
					}
                }
            }
        }

        /// <summary>
        /// Each of the six link handlers reads its own label's Tag, which holds the text
        /// UpdateLinkLabel stored in DisplayView, and passes a fixed caption and heading.
        /// </summary>
        private void dralanoInArgsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DisplayHyperLinkData("Credit Card Service Call Detail", "Dralano Input Arguments : ", this.dralanoInArgsLinkLabel.Tag.ToString());
        }

        private void dralanoOutArgsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DisplayHyperLinkData("Credit Card Service Call Detail", "Dralano Output Arguments : ", this.dralanoOutArgsLinkLabel.Tag.ToString());
        }

        private void serviceInArgsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DisplayHyperLinkData("Credit Card Service Call Detail", "Credit Card Input Arguments : ", this.serviceInArgsLinkLabel.Tag.ToString());
        }

        private void serviceOutArgsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DisplayHyperLinkData("Credit Card Service Call Detail", "Credit Card Output Arguments : ", this.serviceOutArgsLinkLabel.Tag.ToString());
        }

        private void errorMessageLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DisplayHyperLinkData("Credit Card Service Call Detail", "Credit Card Error Message : ", this.errorMessageLinkLabel.Tag.ToString());
        }

        private void stackTraceLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DisplayHyperLinkData("Credit Card Service Call Detail", "Credit Card Stack Trace : ", this.stackTraceLinkLabel.Tag.ToString());
        }

        private void DisplayHyperLinkData(string caption, string messageLabel, string message)
        {
            // Builds the message body in one pass before showing it.
            StringBuilder sb = new StringBuilder();
            // Produces the label text, " : ", a blank line, and then the stored message.
            sb.AppendFormat("{0} : {1}{2}{3}", messageLabel, Environment.NewLine, Environment.NewLine, message);

            // MessageBox.Show blocks until the box is dismissed, so it sits modally over this
            // dialog.
            MessageBox.Show(sb.ToString(), caption);
        }

        /// <summary>
        /// Because the dialog runs under ShowDialog, Close ends the modal loop and returns control
        /// to DisplayServiceCallDetail.
        /// </summary>
        private void CloseBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shows the dialog modally and disposes it once it closes.
        /// </summary>
        public static void DisplayServiceCallDetail(Guid creditCardServiceCallUid, Guid errorLogUid, 
                                                    Guid remoteSessionId, Guid userPrmPersonUid)
        {
            // Any exception from the constructor's remote calls or person query leaves here before
            // ShowDialog, so the caller sees it and no dialog appears.
            using (CreditCardServiceCallDetail detailDlg = new CreditCardServiceCallDetail(creditCardServiceCallUid, errorLogUid, remoteSessionId, userPrmPersonUid))
            {
                // Blocks until the dialog closes; the using block then disposes it.
                detailDlg.ShowDialog();
            }
        }

		/// <summary>
		/// Disposes the designer container, which also holds the Prm controls that were created
		/// with it.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on explicit disposal, not from a finalizer, since it
			// holds managed controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			// The base form is disposed on both paths so its own resources are released.
			base.Dispose(disposing);
		}


		/// <summary>
		/// Creates and places all controls. Title labels hold fixed text; value labels and link
		/// labels hold placeholder names that DisplayView overwrites whenever a record is found.
		/// Each link label's LinkClicked event is wired to its handler here. Layout is suspended
		/// while controls are added and resumed at the end so positions are computed once.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.CancelBtn = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
			this.prmGroupBox3 = new cyviRix.Prm.Client.UI.BaseControls.PrmGroupBox(this.components);
			this.errorLogUidLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.errorLogUidTitleLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.stackTraceLinkLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
			this.stackTraceTitleLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.errorCodeLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.errorCodeTitleLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.errorMessageLinkLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
			this.errorMessageTitleLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.serviceOutArgsLinkLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
			this.serviceInArgsLinkLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
			this.dralanoOutArgsLinkLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
			this.dralanoInArgsLinkLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLinkLabel(this.components);
			this.remoteSessionIdLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.remoteSessionIdTitleLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.serviceCallUidLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.serviceCallUidTitleLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.userNameLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.userIdLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.userNameTitleLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.userIdTitleLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.responseDateTimeLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.responseDateTimeTitleLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.submitDateTimeLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.submitDateTimeTitleLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.serviceEndPointLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabel10 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabel11 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabel12 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.dralanoEndPointLabel = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabel4 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabel5 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.prmLabel6 = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
			this.panelClose.SuspendLayout();
			this.toolStripContainer.ContentPanel.SuspendLayout();
			this.toolStripContainer.SuspendLayout();
			this.prmGroupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new System.Drawing.Point(310, 0);
			// 
			// panelClose
			// 
			this.panelClose.Location = new System.Drawing.Point(0, 429);
			this.panelClose.Size = new System.Drawing.Size(433, 26);
			// 
			// toolStripContainer
			// 
			this.toolStripContainer.ContentPanel.BackColor = System.Drawing.Color.White;
			this.toolStripContainer.ContentPanel.Controls.Add(this.prmGroupBox3);
			this.toolStripContainer.ContentPanel.Controls.Add(this.CancelBtn);
			this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(433, 455);
			this.toolStripContainer.Size = new System.Drawing.Size(433, 455);
			// 
			// CancelBtn
			// 
			this.CancelBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CancelBtn.Image = null;
			this.CancelBtn.Location = new System.Drawing.Point(145, 411);
			this.CancelBtn.Name = "CancelBtn";
			this.CancelBtn.Size = new System.Drawing.Size(144, 32);
			this.CancelBtn.TabIndex = 2;
			this.CancelBtn.Text = "Close";
			this.CancelBtn.UseVisualStyleBackColor = true;
			this.CancelBtn.Click += new System.EventHandler(this.CloseBtn_Click);
			// 
			// prmGroupBox3
			// 
			this.prmGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.prmGroupBox3.BackColor = System.Drawing.Color.White;
			this.prmGroupBox3.Controls.Add(this.errorLogUidLabel);
			this.prmGroupBox3.Controls.Add(this.errorLogUidTitleLabel);
			this.prmGroupBox3.Controls.Add(this.stackTraceLinkLabel);
			this.prmGroupBox3.Controls.Add(this.stackTraceTitleLabel);
			this.prmGroupBox3.Controls.Add(this.errorCodeLabel);
			this.prmGroupBox3.Controls.Add(this.errorCodeTitleLabel);
			this.prmGroupBox3.Controls.Add(this.errorMessageLinkLabel);
			this.prmGroupBox3.Controls.Add(this.errorMessageTitleLabel);
			this.prmGroupBox3.Controls.Add(this.serviceOutArgsLinkLabel);
			this.prmGroupBox3.Controls.Add(this.serviceInArgsLinkLabel);
			this.prmGroupBox3.Controls.Add(this.dralanoOutArgsLinkLabel);
			this.prmGroupBox3.Controls.Add(this.dralanoInArgsLinkLabel);
			this.prmGroupBox3.Controls.Add(this.remoteSessionIdLabel);
			this.prmGroupBox3.Controls.Add(this.remoteSessionIdTitleLabel);
			this.prmGroupBox3.Controls.Add(this.serviceCallUidLabel);
			this.prmGroupBox3.Controls.Add(this.serviceCallUidTitleLabel);
			this.prmGroupBox3.Controls.Add(this.userNameLabel);
			this.prmGroupBox3.Controls.Add(this.userIdLabel);
			this.prmGroupBox3.Controls.Add(this.userNameTitleLabel);
			this.prmGroupBox3.Controls.Add(this.userIdTitleLabel);
			this.prmGroupBox3.Controls.Add(this.responseDateTimeLabel);
			this.prmGroupBox3.Controls.Add(this.responseDateTimeTitleLabel);
			this.prmGroupBox3.Controls.Add(this.submitDateTimeLabel);
			this.prmGroupBox3.Controls.Add(this.submitDateTimeTitleLabel);
			this.prmGroupBox3.Controls.Add(this.serviceEndPointLabel);
			this.prmGroupBox3.Controls.Add(this.prmLabel10);
			this.prmGroupBox3.Controls.Add(this.prmLabel11);
			this.prmGroupBox3.Controls.Add(this.prmLabel12);
			this.prmGroupBox3.Controls.Add(this.dralanoEndPointLabel);
			this.prmGroupBox3.Controls.Add(this.prmLabel4);
			this.prmGroupBox3.Controls.Add(this.prmLabel5);
			this.prmGroupBox3.Controls.Add(this.prmLabel6);
			this.prmGroupBox3.Location = new System.Drawing.Point(12, 12);
			this.prmGroupBox3.Name = "prmGroupBox3";
			this.prmGroupBox3.Size = new System.Drawing.Size(411, 385);
			this.prmGroupBox3.TabIndex = 39;
			this.prmGroupBox3.TabStop = false;
			this.prmGroupBox3.Text = " Credit Card Service Call ";
			// 
			// errorLogUidLabel
			// 
			this.errorLogUidLabel.AutoSize = true;
			this.errorLogUidLabel.Location = new System.Drawing.Point(114, 354);
			this.errorLogUidLabel.Name = "errorLogUidLabel";
			this.errorLogUidLabel.Size = new System.Drawing.Size(119, 17);
			this.errorLogUidLabel.TabIndex = 74;
			this.errorLogUidLabel.Text = "errorLogUidLabel";
			this.errorLogUidLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// errorLogUidTitleLabel
			// 
			this.errorLogUidTitleLabel.AutoSize = true;
			this.errorLogUidTitleLabel.Location = new System.Drawing.Point(16, 354);
			this.errorLogUidTitleLabel.Name = "errorLogUidTitleLabel";
			this.errorLogUidTitleLabel.Size = new System.Drawing.Size(93, 17);
			this.errorLogUidTitleLabel.TabIndex = 73;
			this.errorLogUidTitleLabel.Text = "Error Log Uid";
			this.errorLogUidTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// stackTraceLinkLabel
			// 
			this.stackTraceLinkLabel.Location = new System.Drawing.Point(114, 335);
			this.stackTraceLinkLabel.Name = "stackTraceLinkLabel";
			this.stackTraceLinkLabel.Size = new System.Drawing.Size(120, 13);
			this.stackTraceLinkLabel.TabIndex = 72;
			this.stackTraceLinkLabel.TabStop = true;
			this.stackTraceLinkLabel.Text = "stackTraceLinkLabel";
			this.stackTraceLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.stackTraceLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.stackTraceLinkLabel_LinkClicked);
			// 
			// stackTraceTitleLabel
			// 
			this.stackTraceTitleLabel.AutoSize = true;
			this.stackTraceTitleLabel.Location = new System.Drawing.Point(16, 333);
			this.stackTraceTitleLabel.Name = "stackTraceTitleLabel";
			this.stackTraceTitleLabel.Size = new System.Drawing.Size(84, 17);
			this.stackTraceTitleLabel.TabIndex = 71;
			this.stackTraceTitleLabel.Text = "Stack Trace";
			this.stackTraceTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// errorCodeLabel
			// 
			this.errorCodeLabel.AutoSize = true;
			this.errorCodeLabel.Location = new System.Drawing.Point(114, 312);
			this.errorCodeLabel.Name = "errorCodeLabel";
			this.errorCodeLabel.Size = new System.Drawing.Size(107, 17);
			this.errorCodeLabel.TabIndex = 70;
			this.errorCodeLabel.Text = "errorCodeLabel";
			this.errorCodeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// errorCodeTitleLabel
			// 
			this.errorCodeTitleLabel.AutoSize = true;
			this.errorCodeTitleLabel.Location = new System.Drawing.Point(16, 312);
			this.errorCodeTitleLabel.Name = "errorCodeTitleLabel";
			this.errorCodeTitleLabel.Size = new System.Drawing.Size(77, 17);
			this.errorCodeTitleLabel.TabIndex = 69;
			this.errorCodeTitleLabel.Text = "Error Code";
			this.errorCodeTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// errorMessageLinkLabel
			// 
			this.errorMessageLinkLabel.Location = new System.Drawing.Point(114, 293);
			this.errorMessageLinkLabel.Name = "errorMessageLinkLabel";
			this.errorMessageLinkLabel.Size = new System.Drawing.Size(120, 13);
			this.errorMessageLinkLabel.TabIndex = 67;
			this.errorMessageLinkLabel.TabStop = true;
			this.errorMessageLinkLabel.Text = "errorMessageLinkLabel";
			this.errorMessageLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.errorMessageLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.errorMessageLinkLabel_LinkClicked);
			// 
			// errorMessageTitleLabel
			// 
			this.errorMessageTitleLabel.AutoSize = true;
			this.errorMessageTitleLabel.Location = new System.Drawing.Point(16, 291);
			this.errorMessageTitleLabel.Name = "errorMessageTitleLabel";
			this.errorMessageTitleLabel.Size = new System.Drawing.Size(101, 17);
			this.errorMessageTitleLabel.TabIndex = 66;
			this.errorMessageTitleLabel.Text = "Error Message";
			this.errorMessageTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// serviceOutArgsLinkLabel
			// 
			this.serviceOutArgsLinkLabel.Location = new System.Drawing.Point(114, 263);
			this.serviceOutArgsLinkLabel.Name = "serviceOutArgsLinkLabel";
			this.serviceOutArgsLinkLabel.Size = new System.Drawing.Size(120, 13);
			this.serviceOutArgsLinkLabel.TabIndex = 65;
			this.serviceOutArgsLinkLabel.TabStop = true;
			this.serviceOutArgsLinkLabel.Text = "serviceOutArgsLinkLabel";
			this.serviceOutArgsLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.serviceOutArgsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.serviceOutArgsLinkLabel_LinkClicked);
			// 
			// serviceInArgsLinkLabel
			// 
			this.serviceInArgsLinkLabel.Location = new System.Drawing.Point(114, 242);
			this.serviceInArgsLinkLabel.Name = "serviceInArgsLinkLabel";
			this.serviceInArgsLinkLabel.Size = new System.Drawing.Size(120, 13);
			this.serviceInArgsLinkLabel.TabIndex = 64;
			this.serviceInArgsLinkLabel.TabStop = true;
			this.serviceInArgsLinkLabel.Text = "serviceInArgsLinkLabel";
			this.serviceInArgsLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.serviceInArgsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.serviceInArgsLinkLabel_LinkClicked);
			// 
			// dralanoOutArgsLinkLabel
			// 
			this.dralanoOutArgsLinkLabel.Location = new System.Drawing.Point(114, 200);
			this.dralanoOutArgsLinkLabel.Name = "dralanoOutArgsLinkLabel";
			this.dralanoOutArgsLinkLabel.Size = new System.Drawing.Size(120, 13);
			this.dralanoOutArgsLinkLabel.TabIndex = 63;
			this.dralanoOutArgsLinkLabel.TabStop = true;
			this.dralanoOutArgsLinkLabel.Text = "dralanoOutArgsLinkLabel";
			this.dralanoOutArgsLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dralanoOutArgsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.dralanoOutArgsLinkLabel_LinkClicked);
			// 
			// dralanoInArgsLinkLabel
			// 
			this.dralanoInArgsLinkLabel.Location = new System.Drawing.Point(114, 179);
			this.dralanoInArgsLinkLabel.Name = "dralanoInArgsLinkLabel";
			this.dralanoInArgsLinkLabel.Size = new System.Drawing.Size(120, 13);
			this.dralanoInArgsLinkLabel.TabIndex = 62;
			this.dralanoInArgsLinkLabel.TabStop = true;
			this.dralanoInArgsLinkLabel.Text = "dralanoInArgsLinkLabel";
			this.dralanoInArgsLinkLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dralanoInArgsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.dralanoInArgsLinkLabel_LinkClicked);
			// 
			// remoteSessionIdLabel
			// 
			this.remoteSessionIdLabel.AutoSize = true;
			this.remoteSessionIdLabel.Location = new System.Drawing.Point(114, 135);
			this.remoteSessionIdLabel.Name = "remoteSessionIdLabel";
			this.remoteSessionIdLabel.Size = new System.Drawing.Size(148, 17);
			this.remoteSessionIdLabel.TabIndex = 61;
			this.remoteSessionIdLabel.Text = "remoteSessionIdLabel";
			this.remoteSessionIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// remoteSessionIdTitleLabel
			// 
			this.remoteSessionIdTitleLabel.AutoSize = true;
			this.remoteSessionIdTitleLabel.Location = new System.Drawing.Point(16, 135);
			this.remoteSessionIdTitleLabel.Name = "remoteSessionIdTitleLabel";
			this.remoteSessionIdTitleLabel.Size = new System.Drawing.Size(73, 17);
			this.remoteSessionIdTitleLabel.TabIndex = 60;
			this.remoteSessionIdTitleLabel.Text = "Session Id";
			this.remoteSessionIdTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// serviceCallUidLabel
			// 
			this.serviceCallUidLabel.AutoSize = true;
			this.serviceCallUidLabel.Location = new System.Drawing.Point(114, 114);
			this.serviceCallUidLabel.Name = "serviceCallUidLabel";
			this.serviceCallUidLabel.Size = new System.Drawing.Size(132, 17);
			this.serviceCallUidLabel.TabIndex = 59;
			this.serviceCallUidLabel.Text = "serviceCallUidLabel";
			this.serviceCallUidLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// serviceCallUidTitleLabel
			// 
			this.serviceCallUidTitleLabel.AutoSize = true;
			this.serviceCallUidTitleLabel.Location = new System.Drawing.Point(16, 114);
			this.serviceCallUidTitleLabel.Name = "serviceCallUidTitleLabel";
			this.serviceCallUidTitleLabel.Size = new System.Drawing.Size(107, 17);
			this.serviceCallUidTitleLabel.TabIndex = 58;
			this.serviceCallUidTitleLabel.Text = "Service Call Uid";
			this.serviceCallUidTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// userNameLabel
			// 
			this.userNameLabel.AutoSize = true;
			this.userNameLabel.Location = new System.Drawing.Point(114, 51);
			this.userNameLabel.Name = "userNameLabel";
			this.userNameLabel.Size = new System.Drawing.Size(108, 17);
			this.userNameLabel.TabIndex = 56;
			this.userNameLabel.Text = "userNameLabel";
			this.userNameLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// userIdLabel
			// 
			this.userIdLabel.AutoSize = true;
			this.userIdLabel.Location = new System.Drawing.Point(114, 30);
			this.userIdLabel.Name = "userIdLabel";
			this.userIdLabel.Size = new System.Drawing.Size(82, 17);
			this.userIdLabel.TabIndex = 55;
			this.userIdLabel.Text = "userIdLabel";
			this.userIdLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// userNameTitleLabel
			// 
			this.userNameTitleLabel.AutoSize = true;
			this.userNameTitleLabel.Location = new System.Drawing.Point(16, 51);
			this.userNameTitleLabel.Name = "userNameTitleLabel";
			this.userNameTitleLabel.Size = new System.Drawing.Size(79, 17);
			this.userNameTitleLabel.TabIndex = 53;
			this.userNameTitleLabel.Text = "User Name";
			this.userNameTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// userIdTitleLabel
			// 
			this.userIdTitleLabel.AutoSize = true;
			this.userIdTitleLabel.Location = new System.Drawing.Point(16, 30);
			this.userIdTitleLabel.Name = "userIdTitleLabel";
			this.userIdTitleLabel.Size = new System.Drawing.Size(60, 17);
			this.userIdTitleLabel.TabIndex = 52;
			this.userIdTitleLabel.Text = "Login ID";
			this.userIdTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// responseDateTimeLabel
			// 
			this.responseDateTimeLabel.AutoSize = true;
			this.responseDateTimeLabel.Location = new System.Drawing.Point(114, 93);
			this.responseDateTimeLabel.Name = "responseDateTimeLabel";
			this.responseDateTimeLabel.Size = new System.Drawing.Size(163, 17);
			this.responseDateTimeLabel.TabIndex = 51;
			this.responseDateTimeLabel.Text = "responseDateTimeLabel";
			this.responseDateTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// responseDateTimeTitleLabel
			// 
			this.responseDateTimeTitleLabel.AutoSize = true;
			this.responseDateTimeTitleLabel.Location = new System.Drawing.Point(16, 93);
			this.responseDateTimeTitleLabel.Name = "responseDateTimeTitleLabel";
			this.responseDateTimeTitleLabel.Size = new System.Drawing.Size(106, 17);
			this.responseDateTimeTitleLabel.TabIndex = 50;
			this.responseDateTimeTitleLabel.Text = "Response Date";
			this.responseDateTimeTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// submitDateTimeLabel
			// 
			this.submitDateTimeLabel.AutoSize = true;
			this.submitDateTimeLabel.Location = new System.Drawing.Point(114, 72);
			this.submitDateTimeLabel.Name = "submitDateTimeLabel";
			this.submitDateTimeLabel.Size = new System.Drawing.Size(145, 17);
			this.submitDateTimeLabel.TabIndex = 49;
			this.submitDateTimeLabel.Text = "submitDateTimeLabel";
			this.submitDateTimeLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// submitDateTimeTitleLabel
			// 
			this.submitDateTimeTitleLabel.AutoSize = true;
			this.submitDateTimeTitleLabel.Location = new System.Drawing.Point(16, 72);
			this.submitDateTimeTitleLabel.Name = "submitDateTimeTitleLabel";
			this.submitDateTimeTitleLabel.Size = new System.Drawing.Size(85, 17);
			this.submitDateTimeTitleLabel.TabIndex = 48;
			this.submitDateTimeTitleLabel.Text = "Submit Date";
			this.submitDateTimeTitleLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// serviceEndPointLabel
			// 
			this.serviceEndPointLabel.AutoSize = true;
			this.serviceEndPointLabel.Location = new System.Drawing.Point(114, 219);
			this.serviceEndPointLabel.Name = "serviceEndPointLabel";
			this.serviceEndPointLabel.Size = new System.Drawing.Size(145, 17);
			this.serviceEndPointLabel.TabIndex = 45;
			this.serviceEndPointLabel.Text = "serviceEndPointLabel";
			this.serviceEndPointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabel10
			// 
			this.prmLabel10.AutoSize = true;
			this.prmLabel10.Location = new System.Drawing.Point(16, 261);
			this.prmLabel10.Name = "prmLabel10";
			this.prmLabel10.Size = new System.Drawing.Size(115, 17);
			this.prmLabel10.TabIndex = 44;
			this.prmLabel10.Text = "Service Out Args";
			this.prmLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabel11
			// 
			this.prmLabel11.AutoSize = true;
			this.prmLabel11.Location = new System.Drawing.Point(16, 240);
			this.prmLabel11.Name = "prmLabel11";
			this.prmLabel11.Size = new System.Drawing.Size(103, 17);
			this.prmLabel11.TabIndex = 43;
			this.prmLabel11.Text = "Service In Args";
			this.prmLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabel12
			// 
			this.prmLabel12.AutoSize = true;
			this.prmLabel12.Location = new System.Drawing.Point(16, 219);
			this.prmLabel12.Name = "prmLabel12";
			this.prmLabel12.Size = new System.Drawing.Size(120, 17);
			this.prmLabel12.TabIndex = 42;
			this.prmLabel12.Text = "Service End Point";
			this.prmLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// dralanoEndPointLabel
			// 
			this.dralanoEndPointLabel.AutoSize = true;
			this.dralanoEndPointLabel.Location = new System.Drawing.Point(114, 156);
			this.dralanoEndPointLabel.Name = "dralanoEndPointLabel";
			this.dralanoEndPointLabel.Size = new System.Drawing.Size(143, 17);
			this.dralanoEndPointLabel.TabIndex = 39;
			this.dralanoEndPointLabel.Text = "dralanoEndPointLabel";
			this.dralanoEndPointLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabel4
			// 
			this.prmLabel4.AutoSize = true;
			this.prmLabel4.Location = new System.Drawing.Point(16, 198);
			this.prmLabel4.Name = "prmLabel4";
			this.prmLabel4.Size = new System.Drawing.Size(112, 17);
			this.prmLabel4.TabIndex = 37;
			this.prmLabel4.Text = "Dralano Out Args";
			this.prmLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabel5
			// 
			this.prmLabel5.AutoSize = true;
			this.prmLabel5.Location = new System.Drawing.Point(16, 177);
			this.prmLabel5.Name = "prmLabel5";
			this.prmLabel5.Size = new System.Drawing.Size(100, 17);
			this.prmLabel5.TabIndex = 36;
			this.prmLabel5.Text = "Dralano In Args";
			this.prmLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// prmLabel6
			// 
			this.prmLabel6.AutoSize = true;
			this.prmLabel6.Location = new System.Drawing.Point(16, 156);
			this.prmLabel6.Name = "prmLabel6";
			this.prmLabel6.Size = new System.Drawing.Size(117, 17);
			this.prmLabel6.TabIndex = 35;
			this.prmLabel6.Text = "Dralano End Point";
			this.prmLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// CreditCardServiceCallDetail
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(195, 218, 249);
			this.ClientSize = new System.Drawing.Size(433, 455);
			this.Name = "CreditCardServiceCallDetail";
			this.Text = "Credit Card Service Call Detail";
			this.panelClose.ResumeLayout(false);
			this.toolStripContainer.ContentPanel.ResumeLayout(false);
			this.toolStripContainer.ResumeLayout(false);
			this.toolStripContainer.PerformLayout();
			this.prmGroupBox3.ResumeLayout(false);
			this.prmGroupBox3.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
