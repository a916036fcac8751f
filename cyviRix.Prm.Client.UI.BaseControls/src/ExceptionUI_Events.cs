/*
 * Holds the error dialog's layout, its load and close logic, and the resource report used for
 * out-of-memory failures. The constructor stores the exception and defaults the result to Abort.
 * OnLoad then decides from the static counters and hidden features whether Ignore is offered,
 * builds an ErrorReport from the exception and FormatReport, and fills the text boxes. Closing the
 * form sends that report to the database once, with an optional screenshot and notes. The Copy
 * button and Ctrl+C put the report text on the clipboard. GenerateResourceReport collects client
 * and app server resource details and is stored in NotesToReport by the static display path.
 */
namespace cyviRix.Prm.Client.UI.BaseControls
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Media;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using cyviRix.Framework.Service;
    using cyviRix.Framework.Util;
    using cyviRix.FrameworkBO.Util;
    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;

    partial class ExceptionUI
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBoxNotes;
        private System.Windows.Forms.Label labelNotes;
        private System.Windows.Forms.CheckBox checkBoxCopyScreen;
        private System.Windows.Forms.Label labelSource;
        private System.Windows.Forms.Label labelMessage;
        private System.Windows.Forms.TextBox textSource;
        private System.Windows.Forms.TextBox textMessage;
        private System.Windows.Forms.TextBox textStackTrace;
        private System.Windows.Forms.Button buttonRestart;
        private System.Windows.Forms.Button buttonIgnore;
        private System.Windows.Forms.Button buttonCopy;
        private System.Windows.Forms.Label labelIgnoreMsg;
        /// <summary>
        /// Set in SaveErrorReport's finally block; after the first close attempt, later attempts
        /// return without sending again.
        /// </summary>
        private bool saveErrorReportDone = false;
        /// <summary>
        /// The exception given to the constructor; OnLoad builds the report from it, and the
        /// failure dumps in OnLoad and CopyToClipboard log it.
        /// </summary>
        private Exception _exception;
        /// <summary>
        /// Null until OnLoad creates it; CopyToClipboard and SaveErrorReport both read it, so they
        /// depend on OnLoad having run first.
        /// </summary>
        private cyviRix.FrameworkBO.Util.ErrorReport _errorReport;

        /// <summary>
        /// Constructs an instance of ExceptionUI.
        /// Use DisplayException() instead!!!
        /// </summary>
        /// <param name="exx"></param>
        public ExceptionUI(Exception exx) {
            // InitializeComponent sets the title to "Application Error"; the next line replaces it
            // with the product name, and the modal display path later appends the exception type.
            this.InitializeComponent();
            this.Text = cyviRix.Prm.Client.Data.PrmApplication._ProductNameShort + " Application Error";
            this.Icon = cyviRix.Prm.Client.Data.PrmApplication._ProductIcon;
            this._exception = exx;
            // The default result is Abort, so closing the dialog by any means other than Ignore is
            // treated like Restart.
            this.DialogResult = DialogResult.Abort;
        }

        protected override void Dispose( bool disposing )
        {
            // Child components are released only on an explicit Dispose; when called from a
            // finalizer (disposing false), only the base form cleans up.
            if ( disposing && this.components != null )
            {
                this.components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Restart carries DialogResult.Abort and Ignore carries DialogResult.Ignore, so either
        /// button closes the modal dialog with that result. Ignore is both the accept and cancel
        /// button, so Enter and Escape choose Ignore until OnLoad reassigns them to Restart.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelSource = new System.Windows.Forms.Label();
            this.labelMessage = new System.Windows.Forms.Label();
            this.textSource = new System.Windows.Forms.TextBox();
            this.textMessage = new System.Windows.Forms.TextBox();
            this.textStackTrace = new System.Windows.Forms.TextBox();
            this.buttonRestart = new System.Windows.Forms.Button();
            this.buttonIgnore = new System.Windows.Forms.Button();
            this.buttonCopy = new System.Windows.Forms.Button();
            this.textBoxNotes = new System.Windows.Forms.TextBox();
            this.labelNotes = new System.Windows.Forms.Label();
            this.checkBoxCopyScreen = new System.Windows.Forms.CheckBox();
            this.labelIgnoreMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelSource
            // 
            this.labelSource.Location = new System.Drawing.Point( 1, 9 );
            this.labelSource.Name = "labelSource";
            this.labelSource.Size = new System.Drawing.Size( 72, 15 );
            this.labelSource.TabIndex = 7;
            this.labelSource.Text = "Source";
            // 
            // labelMessage
            // 
            this.labelMessage.Location = new System.Drawing.Point( 1, 35 );
            this.labelMessage.Name = "labelMessage";
            this.labelMessage.Size = new System.Drawing.Size( 72, 15 );
            this.labelMessage.TabIndex = 8;
            this.labelMessage.Text = "Message";
            // 
            // textSource
            // 
            this.textSource.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.textSource.Location = new System.Drawing.Point( 79, 6 );
            this.textSource.Name = "textSource";
            this.textSource.ReadOnly = true;
            this.textSource.Size = new System.Drawing.Size( 395, 20 );
            this.textSource.TabIndex = 5;
            // 
            // textMessage
            // 
            this.textMessage.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left ) | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.textMessage.Location = new System.Drawing.Point( 79, 32 );
            this.textMessage.Multiline = true;
            this.textMessage.Name = "textMessage";
            this.textMessage.ReadOnly = true;
            this.textMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textMessage.Size = new System.Drawing.Size( 395, 77 );
            this.textMessage.TabIndex = 6;
            // 
            // textStackTrace
            // 
            this.textStackTrace.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                        | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.textStackTrace.Location = new System.Drawing.Point( 4, 270 );
            this.textStackTrace.Multiline = true;
            this.textStackTrace.Name = "textStackTrace";
            this.textStackTrace.ReadOnly = true;
            this.textStackTrace.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textStackTrace.Size = new System.Drawing.Size( 470, 0 );
            this.textStackTrace.TabIndex = 10;
            // 
            // buttonRestart
            // 
            this.buttonRestart.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonRestart.DialogResult = System.Windows.Forms.DialogResult.Abort;
            this.buttonRestart.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonRestart.Location = new System.Drawing.Point( 409, 276 );
            this.buttonRestart.Name = "buttonRestart";
            this.buttonRestart.Size = new System.Drawing.Size( 65, 24 );
            this.buttonRestart.TabIndex = 4;
            this.buttonRestart.Text = "&Restart";
            // 
            // buttonIgnore
            // 
            this.buttonIgnore.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonIgnore.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.buttonIgnore.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonIgnore.Location = new System.Drawing.Point( 270, 276 );
            this.buttonIgnore.Name = "buttonIgnore";
            this.buttonIgnore.Size = new System.Drawing.Size( 64, 24 );
            this.buttonIgnore.TabIndex = 2;
            this.buttonIgnore.Text = "&Ignore";
            // 
            // buttonCopy
            // 
            this.buttonCopy.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.buttonCopy.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.buttonCopy.Location = new System.Drawing.Point( 339, 276 );
            this.buttonCopy.Name = "buttonCopy";
            this.buttonCopy.Size = new System.Drawing.Size( 65, 24 );
            this.buttonCopy.TabIndex = 3;
            this.buttonCopy.Text = "&Copy";
            this.buttonCopy.Click += new System.EventHandler( this.buttonCopy_Click );
            // 
            // textBoxNotes
            // 
            this.textBoxNotes.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
                        | System.Windows.Forms.AnchorStyles.Right ) ) );
            this.textBoxNotes.Location = new System.Drawing.Point( 4, 136 );
            this.textBoxNotes.Multiline = true;
            this.textBoxNotes.Name = "textBoxNotes";
            this.textBoxNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxNotes.Size = new System.Drawing.Size( 470, 132 );
            this.textBoxNotes.TabIndex = 0;
            // 
            // labelNotes
            // 
            this.labelNotes.Location = new System.Drawing.Point( 1, 115 );
            this.labelNotes.Name = "labelNotes";
            this.labelNotes.Size = new System.Drawing.Size( 344, 15 );
            this.labelNotes.TabIndex = 9;
            this.labelNotes.Text = "Please describe what you were doing when the error occurred.";
            // 
            // checkBoxCopyScreen
            // 
            this.checkBoxCopyScreen.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.checkBoxCopyScreen.AutoSize = true;
            this.checkBoxCopyScreen.Location = new System.Drawing.Point( 4, 281 );
            this.checkBoxCopyScreen.Name = "checkBoxCopyScreen";
            this.checkBoxCopyScreen.Size = new System.Drawing.Size( 101, 17 );
            this.checkBoxCopyScreen.TabIndex = 1;
            this.checkBoxCopyScreen.Text = "Copy my screen";
            this.checkBoxCopyScreen.UseVisualStyleBackColor = true;
            // 
            // labelIgnoreMsg
            // 
            this.labelIgnoreMsg.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left ) ) );
            this.labelIgnoreMsg.Location = new System.Drawing.Point( 122, 282 );
            this.labelIgnoreMsg.Name = "labelIgnoreMsg";
            this.labelIgnoreMsg.Size = new System.Drawing.Size( 150, 15 );
            this.labelIgnoreMsg.TabIndex = 11;
            this.labelIgnoreMsg.Text = "Ignore has been disabled";
            // 
            // ExceptionUI
            // 
            this.AcceptButton = this.buttonIgnore;
            this.AutoScaleBaseSize = new System.Drawing.Size( 5, 13 );
            this.CancelButton = this.buttonIgnore;
            this.ClientSize = new System.Drawing.Size( 484, 312 );
            this.Controls.Add( this.textMessage );
            this.Controls.Add( this.labelIgnoreMsg );
            this.Controls.Add( this.checkBoxCopyScreen );
            this.Controls.Add( this.labelNotes );
            this.Controls.Add( this.textBoxNotes );
            this.Controls.Add( this.buttonCopy );
            this.Controls.Add( this.buttonIgnore );
            this.Controls.Add( this.buttonRestart );
            this.Controls.Add( this.textStackTrace );
            this.Controls.Add( this.textSource );
            this.Controls.Add( this.labelMessage );
            this.Controls.Add( this.labelSource );
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size( 500, 350 );
            this.Name = "ExceptionUI";
            this.Text = "Application Error";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler( this.ExceptionUI_KeyDown );
            this.ResumeLayout( false );
            this.PerformLayout();

        }

        /// <summary>
        /// Runs when the form is first shown, after the static display path has bumped
        /// exceptionCounter and set forensicTrace, so the checks and report below see those values.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad( e );
    
            try
            {
                // Did we exceed our exception count?
                if ( PrmApplication.ApplicationContext != null && (PrmApplication.ApplicationContext.DisableExceptionIgnoreButtonCount < ExceptionUI.exceptionCounter))
                {
                    // For example, with DisableExceptionIgnoreButtonCount 4, the fifth counted
                    // exception hides Ignore, maps Enter and Escape to Restart and sets the static
                    // ForceRestart. Nothing here clears that flag, so every later dialog also
                    // leads to the restart prompt.
                    this.buttonIgnore.Visible = false;
                    this.AcceptButton = this.buttonRestart;
                    this.CancelButton = this.buttonRestart;
                    ExceptionUI.ForceRestart = true;
                }
                else // We still have some restarts chances
                if ( PrmApplication.ApplicationContext == null || !PrmApplication.ApplicationContext.CheckHiddenFeatures( "IgnoreOOMLimit" ) ) {
                    // Try to limit the number of out of memory exceptions
                    try {
                        // A full collection is run before showing the dialog to free memory, since
                        // the dialog itself needs resources.
                        GC.Collect();
                        // Blocks until queued finalizers have run, so memory held by finalized
                        // objects is freed before the dialog builds its report; a failure here is
                        // ignored.
                        GC.WaitForPendingFinalizers();
                    } catch ( Exception exGC ) {}

                    ExceptionUI.OOMCount++;
                    // OOMCount never decreases, so once the limit is reached every following
                    // dialog also hides Ignore and forces a restart.
                    if ( ExceptionUI.OOMCount >= ExceptionUI.OOMLimitCount ) {
                        this.buttonIgnore.Visible = false;
                        this.AcceptButton = this.buttonRestart;
                        this.CancelButton = this.buttonRestart;
                        ExceptionUI.ForceRestart = true;
                    }
                } else {
                    // With IgnoreOOMLimit set, the "Ignore has been disabled" label is hidden and
                    // Ignore stays the default.
                    this.labelIgnoreMsg.Visible = false;
                    // Enter and Escape are pointed at Ignore again, so this branch keeps the same
                    // defaults that InitializeComponent set.
                    this.AcceptButton = this.buttonIgnore;
                    this.CancelButton = this.buttonIgnore;
                }

                // Only pre-checks the box from the user's setting; the user can still clear it
                // before closing, and SaveErrorReport reads the final state.
                if(PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.CurrentUser != null && PrmApplication.ApplicationContext.CurrentUser.EnableScreenShotOnException )
                    this.checkBoxCopyScreen.Checked = true;

                // The report is built when the form loads, so its trace and counters reflect this
                // moment, not when the exception was thrown.
                _errorReport = new cyviRix.FrameworkBO.Util.ErrorReport( _exception, PrmApplication.RuntimeContext.Server, FormatUserName(PrmApplication.RuntimeContext.User));
                // FormatReport reads the static counters and the forensic trace, so this report
                // text includes the environment and the stack captured on the way into the dialog.
                _errorReport.Load(FormatReport());

                this.textSource.Text = _errorReport.SourceText;
                this.textMessage.Text = _errorReport.MessageText;
                // The full exception details go into the stack trace box; the three boxes are
                // read-only, and only the notes box is editable.
                this.textStackTrace.Text = _errorReport.ExceptionInformation;
                this.textBoxNotes.Text = "";
                // Only the display is limited; the full report is still saved to the database.
                if(PrmApplication.ApplicationContext != null && PrmApplication.ApplicationContext.LimitExceptionDetails) {
                    // The error ID is shown in place of the source, so a user with limited details
                    // can still quote an identifier that matches the saved report.
                    this.textSource.Text = this._errorReport.ErrorID;
                    this.textMessage.Text = "Error message text is limited by Practice Settings.";
                    this.textStackTrace.Text = "";
                }
            } catch (Exception exInner) {
                try {
                    // Only the inner message is added here, not its stack, unlike the dump in the
                    // static display path.
                    string exMsg = ExceptionUI.DumpExString( _exception, exInner.Message );
                    Logging.LogMessage( logger, exMsg, null );
                    MessageBox.Show( exMsg, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Hand );
                } finally {
                    // A dialog that cannot even load is treated as final and the process is
                    // killed.
                    _RestartHasBeenForced = true;
                    Process.GetCurrentProcess().Kill();
                }
            }
        }

        /// <summary>
        /// Every way of closing passes through here, including Restart, Ignore, Escape and the
        /// title bar, so the report is sent before the static caller acts on the dialog result.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            // SaveErrorReport always returns true, so closing is never cancelled; a save failure
            // is logged and the form closes anyway.
            if(SaveErrorReport())
            {
                base.OnClosing(e);
                return;
            }

            e.Cancel = true;
        }

        /// <summary>
        /// The full report text is copied, including the environment section; a failure is only
        /// logged, so the user gets no sign that the copy failed.
        /// </summary>
        private void CopyToClipboard()
        {
            try
            {
                // The second argument keeps the text on the clipboard after the process exits,
                // which matters when a restart follows.
                Clipboard.SetDataObject(this._errorReport.Report.ToString(), true );
            }
            catch (Exception inner)
            {
                try {
                    string exMsg = ExceptionUI.DumpExString( _exception, inner.Message );
                    Logging.LogMessage( logger, exMsg, null );
                } catch {}
            }
        }

        private void ExceptionUI_KeyDown(object sender, KeyEventArgs e)
        {
            // Handled on the form's own KeyDown, with the same result as the Copy button.
            if (e.Control && e.KeyCode == Keys.C)
            {
                CopyToClipboard();
            }
        }

        private void buttonCopy_Click(object sender, EventArgs e)
        {
            CopyToClipboard();
        }

        /// <summary>
        /// Sends the report at most once per form. When RuntimeContext is null nothing is sent, but
        /// the finally block still marks the save as done.
        /// </summary>
        private bool SaveErrorReport()
        {
            try
            {
                // The form can close more than once (e.g. Closing raised again), so the report is
                // sent only on the first attempt.
                if(saveErrorReportDone)
                    return true;

                if( PrmApplication.RuntimeContext != null )
                {
                    // The checkbox is read at close time, so the screenshot shows the screen as it
                    // is when the dialog is dismissed.
                    if ( checkBoxCopyScreen.Checked )
                    {
                        // The form is hidden and the thread paused so the screenshot shows the
                        // application rather than this dialog.
                        this.Hide();
                        Thread.Sleep(500);
                        this._errorReport.ScreenImage = this.CopyScreen();
                    }

                    // A resource report stored after an OutOfMemoryException takes the place of
                    // the notes the user typed. The static field is not cleared here, so later
                    // dialogs in the process send it too.
                    if(!string.IsNullOrEmpty( NotesToReport ) ) {
                        this._errorReport.Notes = NotesToReport;
                    }
                    else
                        this._errorReport.Notes = this.textBoxNotes.Text;

                    // Reports from this dialog are always saved with origin Server, whatever the
                    // actual source.
                    _errorReport.ErrorOrigin = ErrorReportBase.Origins.Server;
                    _errorReport.SendToDatabase();
                }
            }
            catch (Exception innerEx)
            {
                try {
                    string exMsg = ExceptionUI.DumpExString( innerEx, "" );
                    Logging.LogMessage( logger, exMsg, null );
                } catch {}
            }
            finally
            {
                // Marked done even on failure, so a failing save is not retried and cannot block
                // closing.
                saveErrorReportDone = true;
            }

            return true;
        }
        /// <summary>
        /// Returns a new bitmap the size of the primary monitor; ownership passes to the caller,
        /// which stores it in the report's ScreenImage.
        /// </summary>
        private System.Drawing.Image CopyScreen()
        {
            System.Drawing.Graphics g;
            System.Drawing.Bitmap bmp;
            // Only the primary monitor is captured, from its top-left corner; other monitors are
            // not in the image.
            System.Drawing.Size size = System.Windows.Forms.SystemInformation.PrimaryMonitorSize;
            bmp = new System.Drawing.Bitmap( size.Width, size.Height );
            g = System.Drawing.Graphics.FromImage( bmp as System.Drawing.Image );
            g.CopyFromScreen( 0, 0, 0, 0, size );
            return bmp;
        }

        protected void PlaySound()
        {
            Stream oStream = null;
            SoundPlayer oPlayer = null;
            try
            {
                // If the sound stream is null just return
                if (oStream == null) return;
            
                oPlayer = new SoundPlayer(oStream);
                oPlayer.Load();
                oPlayer.Play();
            }
            catch (Exception inner)
            {
                logger.Debug(inner);
            }
            finally
            {
                if (oStream != null)
                {
                    oStream.Dispose();
                }
            
                if (oPlayer != null)
                {
                    oPlayer.Dispose();
                }
            }

        }

        /// <summary>
        /// Returns the ResourceReport element as an XML string when everything parses; if any step
        /// throws, it returns the plain text gathered so far followed by one error line.
        /// </summary>
        public static string GenerateResourceReport()
        {
            StringBuilder details = new StringBuilder("");

            // Collecting first makes the memory stats and resource counts show live objects rather
            // than garbage awaiting collection.
            try {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            } catch ( Exception exGC ) {}
    
            // PreserveWhitespace keeps the line breaks of the gathered text once it becomes the
            // element's content.
            XmlDocument xRoot = new XmlDocument();
            xRoot.PreserveWhitespace = true;
            try
            {
                XmlElement e = xRoot.CreateElement("ResourceReport" );
                xRoot.AppendChild( e );

                details.AppendLine();
                details.AppendLine("On the Client::");
                // The "{0}" format makes any braces in the returned text literal, so they cannot
                // be read as format items.
                details.AppendFormat("{0}", PrmApplication.ApplicationContext.GetUptime());
                details.AppendLine();
                details.AppendFormat("{0}", PrmApplication.ApplicationContext.GetMemoryStats(false));
                details.AppendLine();
                details.AppendFormat("{0}", PrmApplication.ApplicationContext.GetSystemInformation(false));
                details.AppendLine("");
                details.AppendLine("Resource Counts");
                details.AppendLine( string.Format( "There are {0} allocated {1} resources.", PrmForm.ResourceTracker.ResourceCount, PrmForm.ResourceTracker.ResourceType ) );
                details.AppendLine( string.Format( "There are {0} allocated {1} resources.", Framework.NeoWrapper.ObjectContextFactory.ResourceTracker.ResourceCount, Framework.NeoWrapper.ObjectContextFactory.ResourceTracker.ResourceType ) );
                details.AppendLine( string.Format( "There are {0} allocated {1} resources.", PrmTXTextControl.ResourceTracker.ResourceCount, PrmTXTextControl.ResourceTracker.ResourceType ) );
                details.AppendLine();
                details.AppendLine();
                
                details.AppendLine("On the AppServer::");
                // These calls go to the app server and may themselves fail under memory pressure;
                // any failure returns the partial plain text instead of XML.
                string res = SyncTaskManagerClient.StartSyncTask( PrmApplication.RuntimeContext.Server, typeof(SystemInfo), new object[] { SystemInfo.SystemInfoAction.GetSystemInformationLong } ) as string;

                // The server result is cast with as; when it is not a string, res is null and
                // AppendLine adds only a line break.
                details.AppendLine(res);
                details.AppendLine("");
                details.AppendLine("Client Resources::");

                // These dumps are XML fragments; once InnerXml is set they become child elements
                // of ResourceReport beside the plain text.
                details.AppendLine( PrmForm.ResourceTracker.DumpResourceStringXML() );
                details.AppendLine( cyviRix.Framework.NeoWrapper.ObjectContextFactory.ResourceTracker.DumpResourceStringXML() );
                details.AppendLine( cyviRix.Prm.Client.UI.BaseControls.PrmTXTextControl.ResourceTracker.DumpResourceStringXML() );
                details.AppendLine( cyviRix.Framework.NeoWrapper.PrmDataSet.ResourceTracker.DumpResourceStringXML() );

                details.AppendLine("Appserver Resources::");
                res = SyncTaskManagerClient.StartSyncTask( PrmApplication.RuntimeContext.Server, typeof(SystemInfo), new object[] { SystemInfo.SystemInfoAction.ResourceTracker } ) as string;
                details.AppendLine(res);

                res = SyncTaskManagerClient.StartSyncTask(PrmApplication.RuntimeContext.Server, typeof(SystemInfo), new object[] { SystemInfo.SystemInfoAction.GetPerfmonCounters }) as string;

                details.AppendLine(res);

                // The collected text is set as inner XML, so the tracker's XML dumps become child
                // elements; free text containing markup characters raises XmlException.
                e.InnerXml = details.ToString();

                // Try loading the entire generated document
                // Catch and throw load error
                System.Xml.Linq.XElement x = System.Xml.Linq.XElement.Parse( xRoot.OuterXml );
                // On success the whole document, wrapped in the single ResourceReport element, is
                // returned as text.
                return xRoot.OuterXml;
            }
            catch (System.Xml.XmlException ex) {
                // details still holds everything appended before the failure, so the partial
                // report is returned with this error line at the end.
                details.AppendLine( "XmlException in GenerateResourceReport: " + ex.Message );
            }
            catch (Exception ex) {
                details.AppendLine( "Exception in GenerateResourceReport: " + ex.Message );
            }
            return details.ToString();
        }
    }
}
