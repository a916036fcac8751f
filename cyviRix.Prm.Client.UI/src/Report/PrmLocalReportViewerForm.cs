/*
 * Hosts a report viewer control inside a form, processes the report on the client and routes
 * viewer events, print requests and report hyperlinks back into the application. The form is built
 * from a report object, or from a report Guid looked up in a context the form creates and later
 * disposes, and both paths end in Init, which docks the viewer and attaches its event handlers. On
 * load the report and parameters go to ClientPrint.PrintReport without a dialog, and one specific
 * report is also exported and saved as an attachment tied to a visit. Printing goes through
 * ClientPrint with a dialog; a successful print closes the form, and modal callers learn of the
 * attempt through PrintbuttonClicked. Dispose detaches every handler Init attached.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Text;
using Microsoft.Reporting.WinForms;
using Neo.Core; 
using cyviRix.Prm.BusinessObject;

namespace cyviRix.Prm.Client.UI.Report
{
	/// <summary>
	/// Form that shows a locally processed report.
	/// </summary>
	public class PrmLocalReportViewerForm : cyviRix.Prm.Client.UI.BaseControls.PrmForm
	{
		/// <summary>
		/// Wrapper that owns the ReportViewer control; created in Init and disposed in Dispose,
		/// which first detaches each handler Init attached to it.
		/// </summary>
		private cyviRix.Framework.Reporting.PrmLocalReportPrinter localReportPrinter;
		private const string REPORT_NOT_FOUND = @"Report, {0}, not found in database";
		private const string RNF_CAPTION = "Report not found";
		/// <summary>
		/// Set by Init; the report object and parameter collection are passed unchanged to every
		/// ClientPrint call, and the parameters also supply "VisitUid" in SaveQuestABN.
		/// </summary>
		private cyviRix.Prm.BusinessObject.ListReport _objReport;
		private System.Collections.Specialized.NameValueCollection _parameters;

		/// <summary>
		/// Runs designer setup only and does not call Init, so the report, parameter and printer
		/// fields stay unset.
		/// </summary>
		internal PrmLocalReportViewerForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Report Viewer
		/// </summary>
		public PrmLocalReportViewerForm(cyviRix.Prm.BusinessObject.ListReport objReport, System.Collections.Specialized.NameValueCollection Parameters, bool EnablePrint) 
		{
			// InitializeComponent must run first because Init adds the viewer to prmPanel1, which
			// it creates.
			InitializeComponent();
			Init(objReport,Parameters,EnablePrint);
		}

		/// <summary>
		///  Report Viewer
		/// </summary>
		/// <param name="gReport"></param>
		/// <param name="Parameters"></param>
		/// <param name="EnablePrint"></param>
		public PrmLocalReportViewerForm(System.Guid gReport, System.Collections.Specialized.NameValueCollection Parameters, bool EnablePrint)
		{
			InitializeComponent();

			// Only this constructor sets _rptContext; the report found through it lives in this
			// context, so the context is kept for the form's lifetime and disposed in Dispose.
			_rptContext = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext();

			cyviRix.Prm.BusinessObject.ListReport objReport = new cyviRix.Prm.BusinessObject.ListReportFactory(_rptContext).FindObject(gReport);
			Init(objReport,Parameters,EnablePrint);
		}

		private void Init(cyviRix.Prm.BusinessObject.ListReport objReport, System.Collections.Specialized.NameValueCollection Parameters, bool EnablePrint)
		{
			_objReport = objReport;
			_parameters = Parameters;
			_enablePrint = EnablePrint;

			// For a report named X the caption becomes "X Report", and the switch name is that
			// caption followed by a fresh 36-character Guid string, so two viewers of the same
			// report never share a switch name.
			this.Text = _objReport.Name + " Report";
			this.FormSwitchName = this.Text + System.Guid.NewGuid().ToString();

			// The same flag later decides in OnLoad whether btnPrint is visible.
			localReportPrinter = new cyviRix.Framework.Reporting.PrmLocalReportPrinter(_enablePrint);
			// Docked to fill prmPanel1, so the viewer takes the area above the bottom-docked
			// button panel.
			this.prmPanel1.Controls.Add(localReportPrinter.ReportViewer);
			localReportPrinter.ReportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
			// Local reports only raise hyperlink navigation when this is enabled, which
			// localReportPrinter_Hyperlink depends on.
			this.localReportPrinter.ReportViewer.LocalReport.EnableHyperlinks = true;
			this.localReportPrinter.ReportViewer.Location = new System.Drawing.Point(0, 0);
			this.localReportPrinter.ReportViewer.Name = "localReportPrinter";
			this.localReportPrinter.ReportViewer.Size = new System.Drawing.Size(200, 200);
			this.localReportPrinter.ReportViewer.ShowPrintButton = true;
			this.localReportPrinter.ReportViewer.Enabled = true;

				// Local mode processes the report definition in this client process instead of on
				// a report server.
				localReportPrinter.ReportViewer.ProcessingMode = Microsoft.Reporting.WinForms.ProcessingMode.Local;
			
			// Each subscription here has a matching removal in Dispose; keep the two lists in step
			// when adding handlers.
			localReportPrinter.ReportViewer.RenderingBegin += new System.ComponentModel.CancelEventHandler(ReportViewer_RenderingBegin);
            localReportPrinter.ReportViewer.RenderingComplete += new RenderingCompleteEventHandler(ReportViewer_RenderingComplete);
            localReportPrinter.ReportViewer.ReportError += new ReportErrorEventHandler(ReportViewer_ReportError);
            localReportPrinter.ReportViewer.ReportRefresh += new System.ComponentModel.CancelEventHandler(ReportViewer_ReportRefresh);

			localReportPrinter.Hyperlink += new HyperlinkEventHandler(localReportPrinter_Hyperlink);
			// The viewer's own print button raises this event, and ReportViewer_Print cancels it
			// so that printing always goes through PrintReport.
			localReportPrinter.ReportViewer.Print += new Microsoft.Reporting.WinForms.ReportPrintEventHandler(ReportViewer_Print);
		}
		
        /// <summary>
        /// Displays errors raised by the report viewer.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ReportViewer_ReportError(object sender, ReportErrorEventArgs e)
        {
            cyviRix.Prm.Client.UI.BaseControls.ExceptionUI.DisplayException(e.Exception);
        }

        /// <summary>
        /// Shows that the report was refreshed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ReportViewer_ReportRefresh(object sender, System.ComponentModel.CancelEventArgs e)
        {
            statusLabelText.Text = "Report Refreshed";
        }

        /// <summary>
        /// Shows that rendering has completed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ReportViewer_RenderingComplete(object sender, RenderingCompleteEventArgs e)
        {
            statusLabelText.Text = "Completed Report Rendering";
        }

        /// <summary>
        /// Shows that rendering has begun.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ReportViewer_RenderingBegin(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only updates the status label; e.Cancel is left as is, so rendering proceeds.
            statusLabelText.Text = "Beginning Report Rendering";
        }

		/// <summary>
		/// An empty Guid opens nothing; otherwise the form is started by type name with an argument
		/// array that matches the Guid constructor in order and type.
		/// </summary>
		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand,Name="FullTrust")]
		public static void ViewReport(System.Guid gReport, System.Collections.Specialized.NameValueCollection Parameters, bool EnablePrint)
		{
			if (gReport == System.Guid.Empty)
				return;

			cyviRix.Prm.Client.UI.BaseControls.PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.Report.PrmLocalReportViewerForm", new object[] { gReport, Parameters, EnablePrint });
		}

		[System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand,Name="FullTrust")]
		public static void ViewReport(cyviRix.Prm.BusinessObject.ListReport objReport, System.Collections.Specialized.NameValueCollection Parameters, bool EnablePrint)
		{
			// Same as the Guid overload, but the array matches the ListReport constructor and no
			// check is made on the report.
			cyviRix.Prm.Client.UI.BaseControls.PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.Report.PrmLocalReportViewerForm", new object[] { objReport, Parameters, EnablePrint });
		}

		/// <summary>
		/// Shows the report in a modal viewer; returns whether the user printed it.
		/// </summary>
		public static bool ViewReportDialog(IWin32Window owner, cyviRix.Prm.BusinessObject.ListReport objReport, System.Collections.Specialized.NameValueCollection Parameters, bool EnablePrint)
		{
			// Unlike ViewReport this builds the form on the calling thread and blocks in
			// ShowDialog; the using block disposes the form after PrintbuttonClicked is read.
			using (PrmLocalReportViewerForm form = new PrmLocalReportViewerForm(objReport, Parameters, EnablePrint))
			{
				form.ShowDialog(owner);
				// PrintReport sets this flag before it knows the outcome, so true means a print
				// was attempted, not that it succeeded.
				return form.PrintbuttonClicked;
			}
		}

		private void btnPrint_Click(object sender, System.EventArgs e)
		{
			PrintReport();
		}


       void ReportViewer_Print(object sender, ReportPrintEventArgs e)
        {
            
            PrintReport();
            // Cancelling stops the viewer's built-in print dialog so only the ClientPrint path
            // runs.
            e.Cancel = true;
        }
	
		private bool PrintReport()
		{
            bool result = false;
            // Set before printing and never reset, so any later attempt leaves the property true.
            printbuttonClicked = true;

            // For these three report names the current user's print set settings for the report
            // are fetched before printing; both branches then print through ClientPrint with the
            // dialog option.
            if ((_objReport.Name == "EDI Claim Files") || (_objReport.Name == "ERA Rejections") || (_objReport.Name == "PQRI Rule Compliance Report"))
            {
                AppService.Core.Services.DocumentGeneration.ReportPrintSettings printsettings = new cyviRix.FrameworkBO.Util.PrintSet.PrintSetHelper().GetReportPrintSettings(_objReport.Context, cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CurrentUser.PrintSetUid, _objReport);
                result = ClientPrint.PrintReport(this, _objReport, _parameters, true /* Open in dialog */);
            }
            else
            {
                result = ClientPrint.PrintReport(this, _objReport, _parameters, true /* Open in dialog */);
            }
			
			if (result == true)
			{
				// Closing reuses btnClose_Click, so the form's DialogResult is Cancel even after a
				// successful print; modal callers must read PrintbuttonClicked instead.
				btnClose_Click(this, EventArgs.Empty);
			}
            return result;
        }

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Managed cleanup runs only when called from Dispose(), not from a finalizer.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}

				// Null unless the form was built from a report Guid.
				if (_rptContext != null)
					_rptContext.Dispose();

				if (localReportPrinter != null)
				{


					// Removal with new delegate instances works because delegates with the same
					// target and method compare equal.
					localReportPrinter.ReportViewer.RenderingBegin -= new System.ComponentModel.CancelEventHandler(ReportViewer_RenderingBegin);
					localReportPrinter.ReportViewer.RenderingComplete -= new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(ReportViewer_RenderingComplete);
					localReportPrinter.ReportViewer.ReportError -= new Microsoft.Reporting.WinForms.ReportErrorEventHandler(ReportViewer_ReportError);
					localReportPrinter.ReportViewer.ReportRefresh -= new System.ComponentModel.CancelEventHandler(ReportViewer_ReportRefresh);
					localReportPrinter.Hyperlink -= new Microsoft.Reporting.WinForms.HyperlinkEventHandler(localReportPrinter_Hyperlink);
					localReportPrinter.ReportViewer.Print -= new Microsoft.Reporting.WinForms.ReportPrintEventHandler(ReportViewer_Print);
					// Nulling the printer makes a second Dispose call skip this block.
					localReportPrinter.Dispose();
					localReportPrinter = null;
				}


				if (btnPrint != null)
					btnPrint.Click -= new EventHandler(btnPrint_Click);
			

				if (btnClose != null)
					btnClose.Click -= new EventHandler(btnClose_Click);


				// Attached in InitializeComponent.
				this.Load -= new System.EventHandler(PrmInternalReportViewerForm_Load);

				if (_objReport != null)
					_objReport = null;
				
				if (_parameters != null)
				{
					// The collection is the caller's own instance, so disposing the form empties
					// the caller's parameters too.
					_parameters.Clear();
					_parameters = null;
				}
			}
			base.Dispose( disposing );
		}



		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.btnPrint = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.btnClose = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.panelButtons = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.panelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.BottomToolStripPanelVisible = true;
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.prmPanel1);
            this.toolStripContainer.ContentPanel.Controls.Add(this.panelButtons);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(692, 468);
            this.toolStripContainer.LeftToolStripPanelVisible = true;
            this.toolStripContainer.RightToolStripPanelVisible = true;
            this.toolStripContainer.Size = new System.Drawing.Size(692, 516);
            this.toolStripContainer.TopToolStripPanelVisible = true;
            // 
            // btnPrint
            // 
            this.btnPrint.Image = null;
            this.btnPrint.Location = new System.Drawing.Point(0, 5);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(195, 52);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "Print";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Image = null;
            this.btnClose.Location = new System.Drawing.Point(489, 5);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(195, 52);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panelButtons
            // 
            this.panelButtons.Controls.Add(this.btnPrint);
            this.panelButtons.Controls.Add(this.btnClose);
            this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelButtons.Location = new System.Drawing.Point(0, 404);
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Size = new System.Drawing.Size(692, 64);
            this.panelButtons.TabIndex = 2;
            // 
            // prmPanel1
            // 
            this.prmPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.prmPanel1.Location = new System.Drawing.Point(0, 0);
            this.prmPanel1.Name = "prmPanel1";
            this.prmPanel1.Size = new System.Drawing.Size(692, 404);
            this.prmPanel1.TabIndex = 3;
            // 
            // PrmLocalReportViewerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(240F, 240F);
            this.ClientSize = new System.Drawing.Size(692, 516);
            this.Name = "PrmLocalReportViewerForm";
            this.Text = "PrmLocalReportViewerForm";
            this.Load += new System.EventHandler(this.PrmInternalReportViewerForm_Load);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.panelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// base.OnLoad raises Load, whose handler refreshes the viewer; if printing or the
        /// attachment save throws first, the refresh never runs and the form is closed after the
        /// error is shown.
        /// </summary>
        [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name = "FullTrust")]
        protected override void OnLoad(EventArgs e)
		{
            btnPrint.Visible = _enablePrint;

            try
            {
                // The last argument is false here, whereas PrintReport passes true to open a
                // dialog.
                ClientPrint.PrintReport(this, _objReport, _parameters, false);
                
                // Runs on every load, so each opening of that report saves another attachment
                // group.
                SaveQuestABN();

                base.OnLoad(e);
            }
            catch (Exception exc)
            {
                cyviRix.Prm.Client.UI.BaseControls.ExceptionUI.DisplayException(exc);
                base.Close();
            }
		}


        /// <summary>
        /// Display the text version of an ERA response (requires changes to the ERA Summary Report (claim payments detail)
        /// to accommodate the hyperlinks)
        /// </summary>
        /// <param name="isXml"></param>
        /// <param name="uid"></param>
        private void DisplayText(Boolean isXml, Guid uid)
        {
            // The claim file is read through the report's own context.
            eClaimFileFactory factory = new eClaimFileFactory(_objReport.Context);
            eClaimFile consolidateEClaimFile = factory.FindObject(uid);

            // GetTempFileName creates an empty file; appending an extension gives a new path, and
            // the extension lets the shell pick a viewer for the written file.
            string tempFileName = System.IO.Path.GetTempFileName();
            string data = "";
            if (isXml)
            {
                // Wraps the stored XML in a single SourceXML root element.
                data += "<SourceXML>";
                data += consolidateEClaimFile.SourceXML;
                data += "</SourceXML>";
                tempFileName += ".xml";
            }
            else
            {
                // Empty or missing data shows a message and returns before any file is written.
                if ((consolidateEClaimFile.Data == null) || (consolidateEClaimFile.Data.Length == 0))
                {
                    System.Windows.Forms.MessageBox.Show("There is not data for this claim file.  This is probably because the file was never succesfully generated for the clearinghouse.");
                    return;
                }
                // ASCII decoding turns any byte above 127 into a question mark.
                data = Encoding.ASCII.GetString(consolidateEClaimFile.Data);
                tempFileName += ".txt";
            }
            using (System.IO.TextWriter tw0 = new System.IO.StreamWriter(tempFileName))
            {
                tw0.Write(data);
                tw0.Close();
            }

            // The file path itself is started, so the system opens it with the application
            // associated with its extension; ErrorDialog shows a message if none can be started.
            System.Diagnostics.Process process = new System.Diagnostics.Process();
            process.StartInfo.ErrorDialog = true;
            process.StartInfo.FileName = tempFileName;
            process.Start();
        }


        /// <summary>
        /// The file name uses only the millisecond part of the current time, 0 to 999; at a time
        /// ending in .347 seconds the name is XmlTextException347.txt.
        /// </summary>
        private void SaveToFile(string xmltext)
        {
            System.IO.FileStream fs = (System.IO.FileStream)cyviRix.Framework.Util.CommonStorageLib.CreateFile("XmlTextException" + DateTime.Now.Millisecond.ToString() + ".txt");

            System.IO.StreamWriter sw = new System.IO.StreamWriter(fs);
            if (sw != null)
            {
                sw.Write(xmltext);
                sw.Close();
            }
        }


        /// <summary>
        /// Saves the quest abn as an attachment for eclaims
        /// </summary>
        private void SaveQuestABN()
        {
            //If this is the Quest ABN 
            if (_objReport.ReportUid == cyviRix.Prm.BusinessObject.SystemGuid.ReportCMSR131L)
            {
                // A separate context from the report's; every object created below is saved by the
                // single SaveChanges call at its end.
                using (ObjectContext context = cyviRix.Prm.Client.Data.PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // A second printer initialized with the same report, used only for export and
                    // disposed here, independent of the on-screen viewer.
                    using (cyviRix.Framework.Reporting.PrmLocalReportPrinter printer = new cyviRix.Framework.Reporting.PrmLocalReportPrinter())
                    {
                        printer.Initialize(_objReport);

                        // The runtime context is cast to IPRMServerPairContext, so a context that
                        // does not implement it throws InvalidCastException, which OnLoad catches.
                        string result = printer.ExportReport(((cyviRix.Framework.Context.IPRMServerPairContext)cyviRix.Prm.Client.Data.PrmApplication.RuntimeContext).Server, _parameters);

                        // If no attachment type has this name, Guid.Empty is used as the type for
                        // both group and attachment.
                        IEntityObjectList<ListAttachmentType> attachmentTypes = new ListAttachmentTypeFactory(context).Find("Name = 'Generated Document'", new object[0]);

                        Guid attachmentTypeUid = Guid.Empty;
                        if (attachmentTypes != null && attachmentTypes.Count > 0)
                            attachmentTypeUid = attachmentTypes[0].AttachmentTypeUid;

                        AttachmentGroup attachmentGroup = new AttachmentGroupFactory(context).CreateObject();
                        attachmentGroup.Name = "ABN pdf";

                        attachmentGroup.AttachmentTypeUid = attachmentTypeUid;
                        Attachment attachment = new AttachmentFactory(context).CreateObject();
                        attachment.Name = "CMSR131L";
                        attachment.AttachmentContentType = ".pdf";
                        attachment.FileName = "CMSR131L.pdf";
                        attachment.FileExtension = ".pdf";

                        // Links the attachment to the new group; the relationship below then links
                        // that group to the visit and patient.
                        attachment.AttachmentGroupUid = attachmentGroup.AttachmentGroupUid;

                        attachment.AttachmentTypeUid = attachmentTypeUid;
                        // An existing raw attachment is reused; otherwise one is created keyed by
                        // the attachment's uid.
                        RawAttachment attachmentdata = attachment.RawAttachment;
                        if (attachmentdata == null)
                        {
                            attachmentdata = new RawAttachmentFactory(context).CreateObject(attachment.AttachmentUid);
                        }

                        // The exported string is stored as ASCII bytes, and the size is the byte
                        // count: a 1,024-character result gives 1024.
                        attachmentdata.AttachmentContent = Encoding.ASCII.GetBytes(result);
                        attachment.AttachmentContentSize = attachmentdata.AttachmentContent.Length;

                        // The parameters must hold "VisitUid" as a Guid string; a missing key or
                        // bad format makes the Guid constructor throw.
                        Visit v = new VisitFactory(context).FindObject(new System.Guid(_parameters["VisitUid"]));
                        RelAttachmentGroup relationship = new RelAttachmentGroupFactory(context).CreateObject();
                        relationship.AttachmentGroupUid = attachment.AttachmentGroupUid;
                        relationship.VisitUid = v.VisitUid;
                        relationship.PersonUid = v.PatientUid;

                        context.SaveChanges(true, 30, null);
                    }
                }
            }
        }

        /// <summary>
        /// This maps links to forms.  For example, clicking on a patient name
        /// will open the patient demographics form and select the patient specified
        /// in the link.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void localReportPrinter_Hyperlink(object sender, Microsoft.Reporting.WinForms.HyperlinkEventArgs e)
        {
            // The cursor object is scoped to the whole handler and disposed when it returns or
            // throws.
            using (new cyviRix.Prm.Client.UI.BaseControls.PrmCursor(this))
            {
                // The lower-cased copy is used only for the scheme test; the builder parses the
                // original link.
                string l = e.Hyperlink.ToLower();
                if (l.StartsWith("prm://"))
                {
                    UtilityLibrary.PrmUriBuilder builder = new UtilityLibrary.PrmUriBuilder(e.Hyperlink);
                    string formType = builder.Host;
                    System.Collections.Specialized.NameValueCollection parameters = builder.QueryParameters;
                    switch (formType)
                    {
                        case "patient":
                            cyviRix.Prm.Client.UI.MainMenu.OpenPatientDemographics(this, new System.Guid(parameters["patientuid"]));
                            break;
                        case "superbill":
                            cyviRix.Prm.Client.UI.MainMenu.OpenSuperbill(this, new System.Guid(parameters["superbilluid"]),false);
                            break;
                        case "eclaimfilexml":
                            DisplayText(true, new System.Guid(parameters["eclaimfileuid"]));
                            break;
                        case "eclaimfiledata":
                            DisplayText(false, new System.Guid(parameters["eclaimfileuid"]));
                            break;
                        case "deposit":
                        // Both hosts read the same deposituid parameter.
                        case "trackpayment":
                            cyviRix.Prm.Client.UI.MainMenu.OpenTrackPayment(this, new System.Guid(parameters["deposituid"]));
                            break;
                        case "eraerrors":
                            cyviRix.Prm.Client.UI.MainMenu.OpenERAErrors(this, new Guid(parameters["eraclaimpaymentinfouid"]));
                            break;
                        case "batchpayments":

                            // Opens the search form by type name with a filter control name, a
                            // title and the batch uid as a preset filter value.
                            Hashtable ht = new Hashtable();
                            ht.Add("ARBatchUid", new System.Guid(parameters["ARBatchUID"]));
                            cyviRix.Prm.Client.UI.BaseControls.PrmForm.StartThreadedForm("cyviRix.Prm.Client.UI.BaseControls.FormSearch", new object[] { "cyviRix.Prm.Client.UI.Billing.ControlDepositFilter", "Batch Payments", ht });
                            break;
                        case "payercredit":
                            Hashtable ht2 = new Hashtable();
                            System.Guid insuranceUid = System.Guid.Empty;
                            // A missing or unparseable InsurancePayerUid leaves the empty Guid,
                            // which sends the link down the account responsible party branch.
                            try
                            {
                                insuranceUid = new Guid(parameters["InsurancePayerUid"]);
                            }
                            catch { }
                            if (insuranceUid != System.Guid.Empty)
                            {
                                ht2.Add("InsurancePayerUid", new System.Guid(parameters["InsurancePayerUid"]));
                            }
                            else
                            {
                                System.Guid arpuid = System.Guid.Empty;
                                // If that uid is also unusable the handler throws, and no filter
                                // form opens.
                                try
                                {
                                    arpuid = new Guid(parameters["AccountResponsiblePartyUid"]);
                                }
                                catch
                                {
                                    throw new System.Exception(". One must have an insurance payer, or account responsible party Uid.");
                                }
                                ht2.Add("AccountResponsiblePartyUid", new System.Guid(parameters["AccountResponsiblePartyUid"]));
                            }
                            cyviRix.Prm.Client.UI.Billing.ControlPayerCreditFilter.TrackPayerCredit(this, ht2);
                            break;
                        case "accountresponsibleparty":
                            cyviRix.Prm.Client.UI.MainMenu.OpenAccountResponsibleParty(this.ParentForm, new System.Guid(parameters["AccountResponsiblePartyUid"]));
                            break;
                        case "pharmacy":
                            cyviRix.Prm.Client.UI.MainMenu.OpenPharmacy(this, new Guid(parameters["pharmacyuid"]));
                            break;
                        case "appointment":
                            cyviRix.Prm.Client.UI.Scheduler.ControlAppointmentEdit.ModifyAppointment(this, new Guid(parameters["appointmentuid"]),false,false);
                            break;
                        case "visit":
                            // The visit link must carry both patientuid and visitUid; the middle
                            // argument is always Guid.Empty.
                            cyviRix.Prm.Client.UI.MainMenu.OpenFullNoteComposer(this, new System.Guid(parameters["patientuid"]), System.Guid.Empty, new System.Guid(parameters["visitUid"]));
                            break;
                     
                    }
                }

            }
        }




        #region Properties
        /// <summary>
        /// Gets whether or not print button was clicked.
        /// </summary>
        public bool PrintbuttonClicked
        {
            get{ return printbuttonClicked;}
        }
        #endregion

		/// <summary>
		/// Refreshing starts local processing and rendering, which raises the rendering events
		/// handled above.
		/// </summary>
		private void PrmInternalReportViewerForm_Load(object sender, EventArgs e)
		{
            localReportPrinter.ReportViewer.RefreshReport();
		}
		#region private fields

		private Neo.Core.ObjectContext _rptContext;
		private System.ComponentModel.IContainer components;

		private cyviRix.Prm.Client.UI.BaseControls.PrmButton btnClose;
		private cyviRix.Prm.Client.UI.BaseControls.PrmButton btnPrint;
		private cyviRix.Prm.Client.UI.BaseControls.PrmPanel panelButtons;

        private cyviRix.Prm.Client.UI.BaseControls.PrmPanel prmPanel1;
		/// <summary>
		/// Written only by PrintReport and exposed through PrintbuttonClicked.
		/// </summary>
		bool printbuttonClicked;
		public string strError = "";
		/// <summary>
		/// The default only matters for the parameterless constructor; Init overwrites it on every
		/// other path.
		/// </summary>
		private bool _enablePrint = true;

		#endregion

	}
}
