/*
 * Builds a patient's complete chart for one visit from a stored custom note print template, then
 * prints it as a PDF, saves it as a PDF in a folder, or hands it to CustomChartPrint to zip.
 * LoadData reads the template to set the output folder, whether a folder is required, and the
 * timeframe control. A button click runs GenerateChart, which validates input, disables the
 * buttons, narrows the template parameters to the visit and the chosen timeframe, and calls
 * PrintOneChart. PrintOneChart fills in disclosure audit data, asks the server endpoint for the
 * rendered document and its attachment list, and then prints or writes the results. The three
 * Guids set by the public constructor are read by every step, and a successful run sets
 * DialogResult.OK and closes the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using cyviRix.Framework.Util;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Find;
using cyviRix.Prm.Client.UI.Print;
using cyviRix.Prm.Client.UtilityLibrary;
using Ionic.Zip;
using Neo.Core;
using TXTextControl;
using BinaryType = cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos.BinaryType;
using DisclosureHeaderFooterParameters = System.Collections.Specialized.NameValueCollection;
using DocumentData = cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos.DocumentData;
using Files = cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos.ReturnData.FileData;
using ICustomChartPrintClientEndpoint = cyviRix.FrameworkBO.Interfaces.ClientEndpoints.ICustomChartPrintClientEndpoint;
using IPdfUtil = cyviRix.FrameworkBO.Interfaces.PDFAttachment.IPdfUtil;
using IPdfUtilFactory = cyviRix.FrameworkBO.Interfaces.PDFAttachment.IPdfUtilFactory;
using ReturnData = cyviRix.FrameworkBO.Util.ServerCustomChartPrintDtos.ReturnData;

namespace cyviRix.Prm.Client.UI.Report
{
    /// <summary>
    /// Its state is the three Guids from the constructor, the two services resolved in the private
    /// constructor, and the designer controls declared at the bottom.
    /// </summary>
    public class FormCompleteChartPrint : FormClose
    {

        /// <summary>
        /// Identifies the ListCustomNotePrint template. It is not cached: the selection handler and
        /// GenerateChart each reload the template from their own ObjectContext.
        /// </summary>
        protected Guid customNotePrintUid;
        /// <summary>
        /// Used for the Person lookup, the restricted uid lists, the server PrintChart call and the
        /// CustomChartPrint zip.
        /// </summary>
        protected Guid patientUid;
        /// <summary>
        /// Copied into parameters.onlyVisitUid and also passed directly to PrintChart and the zip
        /// call.
        /// </summary>
        protected Guid visitUid;

        /// <summary>
        /// Set by the button that was clicked. It decides whether a folder is required, which audit
        /// DisclosureMethod is recorded, and which branch of PrintOneChart runs.
        /// </summary>
        protected enum Output
        {
            Print,
            Save,
            Zip
        }

        /// <summary>
        /// Resolved once from the dependency service and used for both the render call and the
        /// header and footer call.
        /// </summary>
        protected ICustomChartPrintClientEndpoint _customChartPrintClientEndpoint;
        /// <summary>
        /// Used only on the Print path, to count the pages of the finished PDF.
        /// </summary>
        protected IPdfUtilFactory _pdfUtilFactory;

        /// <summary>
        /// Only reachable through this() in the public constructor, so every instance gets the
        /// designer setup and the z-order changes before its Guids are stored.
        /// </summary>
        private FormCompleteChartPrint()
        {
            InitializeComponent();

            // Each call moves a panel to the front, so the final z-order is panelProgress,
            // panelTop, panelClose. WinForms docks from the back of the z-order, so the Fill
            // panel, panelProgress, is laid out last and gets only the space the other panels
            // leave.
            toolStripContainer.ContentPanel.Controls.SetChildIndex(panelClose, 0);
            toolStripContainer.ContentPanel.Controls.SetChildIndex(panelTop, 0);
            toolStripContainer.ContentPanel.Controls.SetChildIndex(panelProgress, 0);

            // When DesignMode is true the method returns before resolving services, so both
            // endpoint fields stay null.
            if (DesignMode)
            {
                return;
            }
            
            _customChartPrintClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<ICustomChartPrintClientEndpoint>();
            _pdfUtilFactory = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPdfUtilFactory>();
        }

        /// <summary>
        /// The Guids are assigned after this() returns, so only methods that run later, starting
        /// with LoadData, can read them.
        /// </summary>
        public FormCompleteChartPrint(Guid customNotePrintUid, Guid patientUid, Guid visitUid)
            : this()
        {
            this.customNotePrintUid = customNotePrintUid;
            this.patientUid = patientUid;
            this.visitUid = visitUid;
        }

        /// <summary>
        /// Returns the same control whose DiscloseAuditData, DisclosureReason and
        /// SelectedReleasingUid PrintOneChart reads for the audit records.
        /// </summary>
        public ControlDisclosureReason DisclosureReason
        {
            get { return controlDisclosureReason; }
        }

        /// <summary>
        /// Setting an empty status also hides the spinner.
        /// </summary>
        public string ProgressStatus
        {
            get { return labelProgress.Text; }
            set
            {
                labelProgress.Text = value;
                // The setter never calls Start or Stop, which is why GenerateChart drives the
                // spinner animation itself.
                progress.Visible = !string.IsNullOrEmpty(value);
            }
        }

        /// <summary>
        /// Validation failures return false before anything is disabled, so the dialog stays open
        /// for correction. Save and Zip need a folder. Print may leave it empty, but a folder that
        /// is filled in must exist for every output, because attached files are written there.
        /// </summary>
        protected async Task<bool> GenerateChart(Output output)
        {
            // Validate Required Fields
            if (!controlDisclosureReason.ValidateRequired())
                return false;

            if (output == Output.Save || output == Output.Zip)
            {
                if (string.IsNullOrEmpty(textFileLocation.Text))
                {
                    MessageBox.Show(this, "You must specify an output location to store the files." , "Output Location Required", MessageBoxButtons.OK);
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(textFileLocation.Text) &&
                !Directory.Exists(textFileLocation.Text))
            {
                MessageBox.Show(this, "The selected directory " + textFileLocation.Text + " either does not exist or is not accessible.", "Directory does not exist", MessageBoxButtons.OK);
                return false;
            }


            // The click handlers are async void, so these stay disabled until the awaited work
            // ends. Otherwise a second click could start another run.
            buttonClose.Enabled = false;
            buttonPrint.Enabled = false;
            buttonSave.Enabled = false;
            buttonZip.Enabled = false;
            // Declared outside the try so the value PrintOneChart returns survives to the final
            // return.
            bool result = false;
            try
            {
                // This fixes the weird layout problem when you click this button
                labelProgress.Text = "Generating Documents";
                progress.Visible = true;
                progress.Start();

                // One context serves the whole run, including the awaited PrintOneChart, which
                // uses it for the Person lookup.
                using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    // The parameters object parsed below is changed here and then handed on.
                    // Nothing in this method saves it back to the template.
                    var customNotePrint = context.GetObjectFromTable<ListCustomNotePrint>(customNotePrintUid, ObjectContext.LoadRules.Preferred);
                    var parameters = customNotePrint.LoadParametersFromXml();

                    // The stored template is narrowed to this dialog's visit, and the timeframe
                    // chosen here replaces the template's own.
                    parameters.onlyVisitUid = visitUid;
                    SetLimitToTimespanParameter(context, parameters);

                    // Runs for this patient before PrintOneChart starts any rendering.
                    var chartAccess = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();
                    chartAccess.LoadRestrictedUidLists(patientUid);
                    result = await PrintOneChart(context, output, parameters);
                    // progress.Stop is called only on this success path. The reset after the catch
                    // hides the control in both the success and failure cases.
                    labelProgress.Text = string.Empty;
                    progress.Stop();
                    // This fixes the weird layout problem when you click this button
                    progress.Visible = false;
                }
            }
            catch (Exception ex)
            {
                // Exceptions land here from the template load, the timespan step, the restriction
                // lists, and the parts of PrintOneChart that sit outside its own try, such as the
                // Person load and the server PrintChart call.
                ExceptionUI.DisplayException(ex);
            }
            // The catch swallows every exception, so this reset always runs and the buttons are
            // re-enabled. After an exception, result stays false.
            labelProgress.Text = string.Empty;
            progress.Visible = false;
            buttonClose.Enabled = true;
            buttonPrint.Enabled = true;
            buttonSave.Enabled = true;
            buttonZip.Enabled = true;
            return result;
        }

        /// <summary>
        /// Print and Save have the server render a PDF, add the disclosure header and footer, and
        /// then copy attached files. Zip skips server rendering and builds the output through
        /// CustomChartPrint with its own audit data. Exceptions are shown here and turned into
        /// false, so GenerateChart's catch does not see them.
        /// </summary>
        protected async Task<bool> PrintOneChart(ObjectContext context, Output output, ListCustomNotePrint.CustomNoteParameters parms)
        {
            // The output name built from this Person appears in the print job name and in the
            // saved PDF file name.
            var person = context.GetObjectFromTable<Person>(patientUid, ObjectContext.LoadRules.Preferred);
            var name = FormatOutputName(person);

            // Patient Record Disclosure
            var disclosureAuditData = controlDisclosureReason.DiscloseAuditData;
            // The audit data must be complete before PrintChart, which receives it. Print is
            // recorded as Printed, and every other output as PrintedToFile.
            disclosureAuditData.CustomNotePrintUid = parms.CustomNotePrintUid;
            disclosureAuditData.IsPortal = RecordDisclosureAuditBase.IsPortals.No;
            disclosureAuditData.DisclosureMethod = output == Output.Print
                ? RecordDisclosureAuditBase.DisclosureMethods.Print
                : RecordDisclosureAuditBase.DisclosureMethods.SaveToFile;
            disclosureAuditData.DisclosureType = RecordDisclosureAuditBase.DisclosureTypes.Print;
            disclosureAuditData.Status = RecordDisclosureAuditBase.Statuss.SuccessDelivered.ToString();

            // Render the chart
            // Render the chart before printing so we don't have any unpredictable popup errors
            labelProgress.Text = "Generating Document";

            // We don't what to try to print when we are zipping up the documents since
            // we are not creating a document right now.
            ReturnData returnData = null;
            // returnData stays null for Zip. Every later use is guarded by a Zip check or a
            // null-conditional.
            if (output != Output.Zip)
            {
                // The server renders the chart as an Adobe PDF and returns both the document and
                // the list of attached files. The disclosure audit and the runtime audit data are
                // sent with the request.
                returnData = _customChartPrintClientEndpoint.PrintChart(patientUid,
                    visitUid,
                    parms,
                    disclosureAuditData,
                    PrmApplication.RuntimeContext.AuditData,
                    BinaryStreamType.AdobePDF);
            }
            // Print the Temporary Copy
            ZipFile zipFile = null;
            try
            {
                if (output == Output.Print)
                {
                    // A second endpoint call stamps the disclosure header and footer onto the
                    // rendered bytes. It returns a new document object, and that object's bytes
                    // are what get printed.
                    var documentDataWithDisclosureHeader =
                        _customChartPrintClientEndpoint.AddDisclosureHeaderAndFooter(returnData.DocumentData,
                            PrepareDisclosureHeaderFooterParameters(),
                            new BinaryType
                            {
                                DocumentType =
                                    BinaryStreamType.AdobePDF
                            });

                    // The PDF utility is created asynchronously on each print. Only its page count
                    // is used.
                    var pdfUtil = await _pdfUtilFactory.CreateAsync();
                    // The page count is passed to the printer selection.
                    int pageCount = pdfUtil.GetPageCount(documentDataWithDisclosureHeader.Document, null);
                    PrinterSettings printerSettings = Printer.GetPrinter(pageCount,
                        false, false);

                    // With no printer settings nothing is printed. The method still goes on to
                    // copy attached files and returns true.
                    if (printerSettings != null)
                    {
                        labelProgress.Text = "Printing Document";
                        // The job is named "CompleteChartFor" plus the output name, for example
                        // "CompleteChartForDoe_Jane_A_19800102_12345".
                        global::FrameworkBO.Util.PDFPrintingNet.Print(documentDataWithDisclosureHeader.Document, printerSettings, "CompleteChartFor" + name, "");
                    }
                }
                else if (output == Output.Zip)
                {
                    // CustomChartPrint builds the zip itself from the parameters and the folder
                    // text, using a second ObjectContext of its own rather than the caller's.
                    var customChartPrint = new CustomChartPrint(patientUid);
                    using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                    {
                        // A fresh creation-data object is built from the selected reason and
                        // releasing uid instead of reusing DiscloseAuditData. Zip is always
                        // recorded as SaveToFile.
                        var disclosureAuditDataFactory = new PRMRecordDisclosureAuditCreationDataFactory();
                        var disclosureAuditCreationData = disclosureAuditDataFactory.Create(controlDisclosureReason.DisclosureReason, controlDisclosureReason.SelectedReleasingUid);
                        disclosureAuditCreationData.CustomNotePrintUid = parms.CustomNotePrintUid;
                        disclosureAuditCreationData.PatientUid = patientUid;
                        disclosureAuditCreationData.IsPortal =
                            RecordDisclosureAuditBase.IsPortals.No;
                        disclosureAuditCreationData.DisclosureMethod =
                            RecordDisclosureAuditBase.DisclosureMethods.SaveToFile;
                        disclosureAuditCreationData.DisclosureType =
                            RecordDisclosureAuditBase.DisclosureTypes.Print;
                        disclosureAuditCreationData.Status =
                            RecordDisclosureAuditBase.Statuss.SuccessDelivered.ToString();

                        // ZipOnly must be set before PrintOneChart is called.
                        customChartPrint.ZipOnly = true;

                        // A false return ends this method with false and shows no message here, so
                        // GenerateChart leaves the dialog open.
                        if (!customChartPrint.PrintOneChart(objectContext, parms, patientUid, visitUid, disclosureAuditCreationData, parms.CustomNotePrintUid, null, textFileLocation.Text))
                        {
                            return false;
                        }
                    }

                    // The wait cursor stays up for the whole polling loop.
                    using (new PrmCursor(this))
                    {
                        // This polls fields set by the zip work, sleeping 500 ms per turn on the
                        // UI thread. If the zip has already finished or failed before the first
                        // check, the body never runs and no message is shown. An error still lets
                        // this method return true.
                        while (customChartPrint._zipInProgressPatientUid != null && !customChartPrint._errorOccurred)
                        {
                            System.Threading.Thread.Sleep(500);

                            if (customChartPrint._errorOccurred)
                            {
                                MessageBox.Show(this, "Error generating file");
                                break;
                            }
                            else if (!customChartPrint._errorOccurred && (customChartPrint._zipInProgressPatientUid == null))
                            {
                                MessageBox.Show(this, "File generated successfully");
                                break;
                            }
                        }
                    }
                }
                // Save a copy to a file
                else if (!string.IsNullOrEmpty(textFileLocation.Text))
                {
                    // Save the Temporary Copy
                    var documentDataWithDisclosureHeader =
                        _customChartPrintClientEndpoint.AddDisclosureHeaderAndFooter(returnData.DocumentData,
                            PrepareDisclosureHeaderFooterParameters(),
                            new BinaryType
                            {
                                DocumentType =
                                    BinaryStreamType.AdobePDF
                            });

                    // For Save, this branch always runs, because GenerateChart has already
                    // required a folder. Print never reaches it.
                    labelProgress.Text = "Saving Document to Disk";
                    // These are the stamped bytes, not the raw render in returnData.
                    var bytes = documentDataWithDisclosureHeader.Document;
                    // For example, note name "Full Chart" and output name
                    // "Doe_Jane_A_19800102_12345" give "FullChartDoe_Jane_A_19800102_12345.pdf".
                    // An existing file with that name is overwritten.
                    var path = Path.Combine(textFileLocation.Text, CreateValidFilename(parms.CustomNoteName) + CreateValidFilename(name) + ".pdf");
                    File.WriteAllBytes(path, bytes);
                }

                // Attached files are copied for Print and Save only, and only when an output
                // folder is given. Each one is named FileName
                // plus FileExtension, so two attachments with the same name leave only the last
                // one on disk.
                if (returnData?.Files != null && output != Output.Zip && !string.IsNullOrEmpty(textFileLocation.Text))
                {
                    // Each entry carries an AttachmentUid, which is used to fetch the stored
                    // bytes.
                    foreach (Files file in returnData.Files)
                    {
                        // Load the File
                        using (var fileContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                        {
                            labelProgress.Text = "Loading File " + file.FileName;

                            // Each attachment is fetched in its own context, with the
                            // RawAttachment span asked for alongside it.
                            var spec = new FetchSpecification<Attachment>();
                            // Qualifier.Format inserts the uid into the AttachmentUid filter, so
                            // the fetch targets exactly one attachment.
                            spec.Qualifier = Qualifier.Format("AttachmentUid={0}", file.AttachmentUid);
                            spec.Spans = new string[] { "RawAttachment" };

                            // Each fetch is awaited in turn, so attachments are loaded and written
                            // one after another, and the progress label names the current one.
                            var attachment = await fileContext.GetObjectAsync<Attachment>(spec);

                            // Save It
                            labelProgress.Text = "Saving File " + attachment.FileName + " to " + textFileLocation.Text;
                            var filepath = Path.Combine(textFileLocation.Text, attachment.FileName + attachment.FileExtension);
                            if (zipFile == null)
                            {
                                File.WriteAllBytes(filepath, attachment.AttachmentData);
                            }
                            else
                            {
                                zipFile.AddEntry(attachment.FileName + attachment.FileExtension, attachment.AttachmentData);
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Errors in the print, save, zip or attachment steps are shown here and end with
                // false. GenerateChart then sees a failure but not the exception.
                ExceptionUI.DisplayException(e);
                return false;
            }

            // Also reached when no printer was chosen and when the zip polling saw an error.
            return true;
        }

        /// <summary>
        /// The header text is empty, and PrintedBy is the current user's full name.
        /// </summary>
        protected DisclosureHeaderFooterParameters PrepareDisclosureHeaderFooterParameters()
        {
            // A NameValueCollection under the alias, holding two keys, Header and PrintedBy, which
            // the endpoint reads when stamping the document.
            var disclosureHeaderParameters = new DisclosureHeaderFooterParameters();
            disclosureHeaderParameters.Add("Header", string.Empty);
            disclosureHeaderParameters.Add("PrintedBy",
                PrmApplication.ApplicationContext.CurrentUser.FullName);

            return disclosureHeaderParameters;
        }

        /// <summary>
        /// Null or empty gives "". Otherwise the name is trimmed and every '.', ',', '\', '/',
        /// space and double quote is removed. For example, " St. John, Jr " becomes "StJohnJr".
        /// </summary>
        private string FormatNameForFilename(string originalName)
        {
            if (string.IsNullOrEmpty(originalName))
                return "";

            // Trim removes only the outer spaces. Inner spaces are removed by the Replace calls
            // that follow.
            var cleanName = originalName.Trim().Replace(".", "");

            var ret = cleanName.Replace(",", "");
            ret = ret.Replace("\\", "");
            ret = ret.Replace("/", "");
            ret = ret.Replace(" ", "");
            ret = ret.Replace("\"", "");

            return ret;
        }

        /// <summary>
        /// Null, empty or exactly "Complete Chart" gives "CompleteChartFor". Otherwise each invalid
        /// file-name character becomes '_' and then all spaces are dropped, since a space is not an
        /// invalid character. For example, "Chart: 2 Yr" becomes "Chart_2Yr".
        /// </summary>
        private string CreateValidFilename(string candidateName)
        {
            // The invalid set comes from the platform. On Windows it includes characters such as
            // ':', '*', '?', '<', '>', '|' and control characters.
            char[] invalidChars = System.IO.Path.GetInvalidFileNameChars();
            string ret = "CompleteChartFor";
            // The match is exact and case-sensitive, so "complete chart" goes through the
            // replacement loop instead of the default name.
            if (candidateName == null || candidateName.Length < 1 || candidateName == "Complete Chart")
            {
                return ret;
            }

            ret = candidateName;
            foreach (char c in invalidChars)
            {
                ret = ret.Replace(c, '_');
            }

            // Spaces are dropped only after the invalid characters have been replaced, so "A: B"
            // becomes "A_B".
            ret = ret.Replace(" ","");

            return ret;
        }

        /// <summary>
        /// All five parts are always joined with underscores, even when one is empty. For example,
        /// a patient with no middle name gives "Doe_Jane__19800102_12345". The medical record
        /// number is used in preference to ExternalID, and periods are removed from whichever is
        /// used.
        /// </summary>
        private string FormatOutputName(Person person)
        {
            string lastName = FormatNameForFilename(person.LastName);
            string firstName = FormatNameForFilename(person.FirstName);
            string middleName = FormatNameForFilename(person.MiddleName);
            // A null Birthdate leaves this part empty. Otherwise yyyyMMdd turns 2 January 1980
            // into 19800102.
            string birthdate = "";
            if (person.Birthdate != null)
            {
                birthdate = person.Birthdate.ToString("yyyyMMdd");
            }

            string patientUniqueId = "";
            if (person.PatientPerson != null)
            {
                // Only a null check is made, so an empty medical record number still wins and
                // ExternalID is not tried.
                if (person.PatientPerson.MedicalRecordNumber != null)
                {
                    // Uty.ValidFilename is applied first, and the periods are stripped from its
                    // result.
                    patientUniqueId = Uty.ValidFilename(person.PatientPerson.MedicalRecordNumber).Replace(".", "");
                }
                else if (person.PatientPerson.ExternalID != null)
                {
                    patientUniqueId = Uty.ValidFilename(person.PatientPerson.ExternalID).Replace(".", "");
                }
            }

            // An empty part still adds its underscore, so a person with only a last name gives
            // "Doe____".
            return lastName + "_" + firstName + "_" + middleName + "_" + birthdate + "_" + patientUniqueId;
        }
        #region Forms Integration

        /// <summary>
        /// This returns true only when the dialog closes without Cancel. The buttons set OK only
        /// after a successful run.
        /// </summary>
        public static bool PrintFromToolbar(IWin32Window parent, Guid customNotePrintUid, Guid patientUid, Guid visitUid)
        {
            // The form is disposed when the using block ends, after ShowDialog returns.
            using (var form = new FormCompleteChartPrint(customNotePrintUid, patientUid, visitUid))
            {
                if (form.ShowDialog(parent) == DialogResult.Cancel)
                    return false;

                return true;
            }
        }

        #endregion // Forms Integration

        /// <summary>
        /// The chart print control is read-only, so the selection handler is called here once to
        /// set the folder requirement and the timeframe from the template.
        /// </summary>
        protected override void LoadData()
        {
            // The base load runs first. The chart print control then shows the template named by
            // customNotePrintUid.
            base.LoadData();
            findCompleteChartPrint.LoadData(customNotePrintUid);
            // Called directly with EventArgs.Empty. The handler ignores both arguments and reloads
            // the template by customNotePrintUid.
            this.FindCompleteChartPrint_SelectionChanged(findCompleteChartPrint, EventArgs.Empty);
        }

        private void buttonFileLocation_Click(object sender, EventArgs e)
        {
            // The wait cursor is held while the folder dialog is open.
            using (new PrmCursor(this))
            {
                var dlg = new FolderBrowserDialog();
                // A cancelled folder dialog leaves the existing path unchanged.
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    textFileLocation.Text = dlg.SelectedPath;
                }
            }
        }

        /// <summary>
        /// async void: GenerateChart catches its own exceptions, and the cursor scope covers the
        /// whole await.
        /// </summary>
        private async void buttonPrint_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Print the Chart
                bool result = await GenerateChart(Output.Print);
                // A failed run leaves the dialog open so the user can retry or cancel.
                if (result)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        /// Same flow as Print, but Output.Save requires a folder and writes the stamped PDF there.
        /// </summary>
        private async void buttonSave_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Save the Chart
                bool result = await GenerateChart(Output.Save);
                if (result)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        /// Same flow again. Output.Zip requires a folder and passes it to CustomChartPrint.
        /// </summary>
        private async void buttonZip_Click(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                // Zip the Chart
                bool result = await GenerateChart(Output.Zip);
                if (result)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
        }

        /// <summary>
        /// Reloads the template in a fresh context each time it runs. The sender and event args are
        /// not used.
        /// </summary>
        private void FindCompleteChartPrint_SelectionChanged(object sender, EventArgs e)
        {
            using (new PrmCursor(this))
            {
                using (var objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    var ccnp = objectContext.GetObjectFromTable<ListCustomNotePrint>(customNotePrintUid, ObjectContext.LoadRules.Preferred);

                    ListCustomNotePrint.CustomNoteParameters parameters = ccnp.LoadParametersFromXml();

                    // An output folder is required when the template writes to file or excludes
                    // any file types. The template's folder is filled in only in that case.
                    textFileLocation.Required = (parameters.outputToFile || parameters.excludeFileTypes.Any());

                    // When the template does not require a folder, any text already in the box is
                    // kept.
                    if (textFileLocation.Required && !string.IsNullOrEmpty(parameters.outputFolder))
                    {
                        textFileLocation.Text = parameters.outputFolder;
                    }

                    // Only the LimitTimespan element is pulled from the stored XML, and it is used
                    // to preset the timeframe control.
                    var elementsWeCareAbout = ccnp.GetParametersFromXml(new List<string> { "LimitTimespan" });
                    SetLimitToTimeFrameControl(elementsWeCareAbout);
                }
            }
        }

        /// <summary>
        /// The control is left as it is when the element is missing or its Guid is empty. For
        /// custom dates, a start and end pair is applied only when start &lt;= end, so a reversed
        /// pair sets neither. A single date is applied on its own.
        /// </summary>
        private void SetLimitToTimeFrameControl(List<XElement> parameters)
        {
            // A null list gives null through ?. and the method returns.
            var limitTimespanElement = parameters?.Find(x => x.Name == "LimitTimespan");

            if (limitTimespanElement == null)
                return;

            // A missing Guid attribute yields the Guid.Empty default passed here, which leaves the
            // control untouched.
            var timespanUid = XUtil.GetAttributeValue(limitTimespanElement, "Guid", Guid.Empty);
            if (timespanUid != Guid.Empty)
            {
                //set dropdown
                this.findLimitTimeframe.LoadData(timespanUid);

                if (timespanUid == SystemGuid.ListTimespanCustomDates)
                {
                    // Custom dates sit on a nested root element. A missing root or attribute gives
                    // DateTime.MinValue, which this method treats as not set.
                    var root = limitTimespanElement.Element("root");
                    var startDateTime = root == null ?
                        DateTime.MinValue :
                        XUtil.GetAttributeValue(root, "StartDate", DateTime.MinValue);
                    var endDateTime = root == null ?
                        DateTime.MinValue :
                        XUtil.GetAttributeValue(root, "EndDate", DateTime.MinValue);

                    if (startDateTime != DateTime.MinValue && endDateTime != DateTime.MinValue)
                    {
                        if (startDateTime <= endDateTime)
                        {
                            this.findLimitTimeframe.StartDate = startDateTime;
                            this.findLimitTimeframe.EndDate = endDateTime;
                        }
                    }
                    else
                    {
                        if (startDateTime != DateTime.MinValue)
                        {
                            this.findLimitTimeframe.StartDate = startDateTime;
                        }
                        else if (endDateTime != DateTime.MinValue)
                        {
                            this.findLimitTimeframe.EndDate = endDateTime;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// No selection sets limitTimespan to null, which overrides any timespan in the template.
        /// Custom dates build the XML from whichever dates are set. Any other choice uses the
        /// stored ListTimespan's DataXml.
        /// </summary>
        private void SetLimitToTimespanParameter(ObjectContext objectContext, ListCustomNotePrint.CustomNoteParameters parameters)
        {
            // Guid.Empty means nothing is selected in the timeframe control.
            if (findLimitTimeframe.SelectedGuid == Guid.Empty)
            {
                parameters.limitTimespan = null;
                return;
            }

            Guid selectedTimespan = findLimitTimeframe.SelectedGuid;
            string dataXml = null;

            if (selectedTimespan == SystemGuid.ListTimespanCustomDates)
            {
                // Null and DateTime.MinValue both count as unset. When both dates are set, both go
                // into the XML without checking their order.
                if (findLimitTimeframe.StartDate != null && findLimitTimeframe.StartDate != DateTime.MinValue
                                                         && findLimitTimeframe.EndDate != null && findLimitTimeframe.EndDate != DateTime.MinValue)
                {
                    // string.Format writes the dates using the current culture's default date and
                    // time text.
                    dataXml = string.Format(@"<root StartDate=""{0}"" EndDate=""{1}"" unitUid=""{2}""/>", findLimitTimeframe.StartDate, findLimitTimeframe.EndDate, SystemGuid.ListTimespanCustomDates);
                }
                else if (findLimitTimeframe.StartDate != null && findLimitTimeframe.StartDate != DateTime.MinValue)
                {
                    dataXml = string.Format(@"<root StartDate=""{0}"" unitUid=""{1}""/>", findLimitTimeframe.StartDate, SystemGuid.ListTimespanCustomDates);
                }
                else if (findLimitTimeframe.EndDate != null && findLimitTimeframe.EndDate != DateTime.MinValue)
                {
                    dataXml = string.Format(@"<root EndDate=""{0}"" unitUid=""{1}""/>", findLimitTimeframe.EndDate, SystemGuid.ListTimespanCustomDates);
                }
            }
            else
            {
                // If this lookup yields null, dataXml stays null and the early return below
                // applies.
                var timespan = objectContext.GetObjectFromTable<ListTimespan>(selectedTimespan, ObjectContext.LoadRules.Preferred);
                dataXml = timespan?.DataXml;
            }

            // When there is no XML, for example custom dates with neither date set, the template's
            // own limitTimespan is kept.
            if (string.IsNullOrEmpty(dataXml))
                return;

            // The calculator is built from the XML text and replaces whatever limitTimespan the
            // template loaded.
            parameters.limitTimespan = new TimespanCalculator(dataXml);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Holds the components that are passed this.components in InitializeComponent, namely the
        /// panels and buttons. Dispose releases it.
        /// </summary>
        private IContainer components;
        private ControlDisclosureReason controlDisclosureReason;
        private PrmPanel panelProgress;
        private PrmButton buttonPrint;
        private PrmButton buttonZip;
        private MatrixCircularProgressControl progress;
        private PrmLabel labelProgress;
        private PrmButton buttonSave;
        private PrmPanel panelTop;
        private PrmButton buttonFileLocation;
        /// <summary>
        /// Output folder. Its Required flag comes from the template, and GenerateChart checks that
        /// its text names an existing directory.
        /// </summary>
        private PrmTextBox textFileLocation;
        private PrmLabel labelFileLocation;
        /// <summary>
        /// Read-only display of the template. It is loaded in LoadData.
        /// </summary>
        private FindTextControl findCompleteChartPrint;
        /// <summary>
        /// Timeframe picker. Its SelectedGuid, StartDate and EndDate feed
        /// SetLimitToTimespanParameter.
        /// </summary>
        private ControlTimespan findLimitTimeframe;

        /// <summary>
        /// Releases the designer container when disposing, then lets the base form dispose the
        /// rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout: panelTop is docked Top at 297 pixels and holds the template, disclosure, folder
        /// and timeframe controls. panelProgress fills the remaining space with the spinner and
        /// status label. Print, Save and Zip are added to panelClose beside its Cancel button.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.controlDisclosureReason = new ControlDisclosureReason();
            this.panelProgress = new PrmPanel(this.components);
            this.progress = new MatrixCircularProgressControl();
            this.labelProgress = new PrmLabel();
            this.buttonPrint = new PrmButton(this.components);
            this.buttonZip = new PrmButton(this.components);
            this.buttonSave = new PrmButton(this.components);
            this.panelTop = new PrmPanel(this.components);
            this.buttonFileLocation = new PrmButton(this.components);
            this.textFileLocation = new PrmTextBox();
            this.labelFileLocation = new PrmLabel();
            this.findCompleteChartPrint = new FindTextControl();
            this.findLimitTimeframe = new ControlTimespan();
            this.panelClose.SuspendLayout();
            this.toolStripContainer.ContentPanel.SuspendLayout();
            this.toolStripContainer.SuspendLayout();
            this.panelProgress.SuspendLayout();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textFileLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCompleteChartPrint)).BeginInit();
            this.SuspendLayout();
            // 
            // buttonClose
            // 
            this.buttonClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonClose.FlatAppearance.BorderSize = 0;
            this.buttonClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.buttonClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonClose.Location = new System.Drawing.Point(735, 6);
            this.buttonClose.Text = "Cancel";
            // 
            // panelClose
            // 
            this.panelClose.Controls.Add(this.buttonSave);
            this.panelClose.Controls.Add(this.buttonZip);
            this.panelClose.Controls.Add(this.buttonPrint);
            this.panelClose.Location = new System.Drawing.Point(0, 471);
            this.panelClose.Size = new System.Drawing.Size(835, 40);
            this.panelClose.Controls.SetChildIndex(this.buttonPrint, 0);
            this.panelClose.Controls.SetChildIndex(this.buttonZip, 0);
            this.panelClose.Controls.SetChildIndex(this.buttonClose, 0);
            this.panelClose.Controls.SetChildIndex(this.buttonSave, 0);
            // 
            // toolStripContainer.ContentPanel
            // 
            this.toolStripContainer.ContentPanel.Controls.Add(this.panelProgress);
            this.toolStripContainer.ContentPanel.Controls.Add(this.panelTop);
            this.toolStripContainer.ContentPanel.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.toolStripContainer.ContentPanel.Size = new System.Drawing.Size(835, 511);
            // 
            // toolStripContainer
            // 
            this.toolStripContainer.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.toolStripContainer.Size = new System.Drawing.Size(835, 511);
            // 
            // controlDisclosureReason
            // 
            this.controlDisclosureReason.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.controlDisclosureReason.BackColor = System.Drawing.Color.White;
            this.controlDisclosureReason.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.controlDisclosureReason.GroupBoxTitle = "Patient Record Disclosure";
            this.controlDisclosureReason.IsEnabled = true;
            this.controlDisclosureReason.Location = new System.Drawing.Point(8, 43);
            this.controlDisclosureReason.Margin = new System.Windows.Forms.Padding(8);
            this.controlDisclosureReason.Name = "controlDisclosureReason";
            this.controlDisclosureReason.Size = new System.Drawing.Size(822, 206);
            this.controlDisclosureReason.TabIndex = 2;
            // 
            // panelProgress
            // 
            this.panelProgress.Controls.Add(this.progress);
            this.panelProgress.Controls.Add(this.labelProgress);
            this.panelProgress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelProgress.Location = new System.Drawing.Point(0, 297);
            this.panelProgress.Margin = new System.Windows.Forms.Padding(4);
            this.panelProgress.Name = "panelProgress";
            this.panelProgress.Size = new System.Drawing.Size(835, 214);
            this.panelProgress.TabIndex = 5;
            // 
            // progress
            // 
            this.progress.BackColor = System.Drawing.Color.Transparent;
            this.progress.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progress.Interval = 60;
            this.progress.IntervalRatio = 3;
            this.progress.Location = new System.Drawing.Point(0, 0);
            this.progress.Margin = new System.Windows.Forms.Padding(4);
            this.progress.MinimumSize = new System.Drawing.Size(28, 27);
            this.progress.Name = "progress";
            this.progress.Rotation = MatrixCircularProgressControl.Direction.CLOCKWISE;
            this.progress.Size = new System.Drawing.Size(835, 198);
            this.progress.StartAngle = 270F;
            this.progress.TabIndex = 0;
            this.progress.TickColor = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(58)))), ((int)(((byte)(58)))));
            this.progress.Visible = false;
            // 
            // labelProgress
            // 
            this.labelProgress.AutoSize = true;
            this.labelProgress.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelProgress.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProgress.Location = new System.Drawing.Point(0, 198);
            this.labelProgress.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(0, 16);
            this.labelProgress.TabIndex = 1;
            this.labelProgress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // buttonPrint
            // 
            this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonPrint.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonPrint.FlatAppearance.BorderSize = 0;
            this.buttonPrint.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.buttonPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonPrint.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonPrint.Image = null;
            this.buttonPrint.Location = new System.Drawing.Point(377, 6);
            this.buttonPrint.Margin = new System.Windows.Forms.Padding(4);
            this.buttonPrint.Name = "buttonPrint";
            this.buttonPrint.Size = new System.Drawing.Size(91, 30);
            this.buttonPrint.TabIndex = 4;
            this.buttonPrint.Text = "Print";
            this.buttonPrint.UseVisualStyleBackColor = true;
            this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
            // 
            // buttonZip
            // 
            this.buttonZip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonZip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonZip.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonZip.FlatAppearance.BorderSize = 0;
            this.buttonZip.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.buttonZip.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonZip.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonZip.Image = null;
            this.buttonZip.Location = new System.Drawing.Point(556, 6);
            this.buttonZip.Margin = new System.Windows.Forms.Padding(4);
            this.buttonZip.Name = "buttonZip";
            this.buttonZip.Size = new System.Drawing.Size(74, 30);
            this.buttonZip.TabIndex = 5;
            this.buttonZip.Text = "Zip";
            this.buttonZip.UseVisualStyleBackColor = true;
            this.buttonZip.Click += new System.EventHandler(this.buttonZip_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonSave.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonSave.FlatAppearance.BorderSize = 0;
            this.buttonSave.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.Image = null;
            this.buttonSave.Location = new System.Drawing.Point(476, 6);
            this.buttonSave.Margin = new System.Windows.Forms.Padding(4);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(72, 30);
            this.buttonSave.TabIndex = 6;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.buttonFileLocation);
            this.panelTop.Controls.Add(this.textFileLocation);
            this.panelTop.Controls.Add(this.labelFileLocation);
            this.panelTop.Controls.Add(this.findCompleteChartPrint);
            this.panelTop.Controls.Add(this.controlDisclosureReason);
            this.panelTop.Controls.Add(this.findLimitTimeframe);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(835, 297);
            this.panelTop.TabIndex = 6;
            // 
            // buttonFileLocation
            // 
            this.buttonFileLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonFileLocation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFileLocation.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonFileLocation.FlatAppearance.BorderSize = 0;
            this.buttonFileLocation.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.buttonFileLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFileLocation.Image = null;
            this.buttonFileLocation.Location = new System.Drawing.Point(801, 224);
            this.buttonFileLocation.Name = "buttonFileLocation";
            this.buttonFileLocation.Size = new System.Drawing.Size(29, 24);
            this.buttonFileLocation.TabIndex = 6;
            this.buttonFileLocation.Text = "...";
            this.buttonFileLocation.UseVisualStyleBackColor = true;
            this.buttonFileLocation.Click += new System.EventHandler(this.buttonFileLocation_Click);
            // 
            // textFileLocation
            // 
            this.textFileLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textFileLocation.Location = new System.Drawing.Point(139, 226);
            this.textFileLocation.MaximumSize = new System.Drawing.Size(32000, 22);
            this.textFileLocation.Name = "textFileLocation";
            this.textFileLocation.Padding = new System.Windows.Forms.Padding(4);
            this.textFileLocation.Size = new System.Drawing.Size(656, 22);
            this.textFileLocation.TabIndex = 5;
            // 
            // labelFileLocation
            // 
            this.labelFileLocation.AutoSize = true;
            this.labelFileLocation.Location = new System.Drawing.Point(6, 228);
            this.labelFileLocation.Name = "labelFileLocation";
            this.labelFileLocation.Size = new System.Drawing.Size(125, 16);
            this.labelFileLocation.TabIndex = 4;
            this.labelFileLocation.Text = "Output File Location";
            this.labelFileLocation.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // findCompleteChartPrint
            // 
            this.findCompleteChartPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findCompleteChartPrint.BackColor = System.Drawing.Color.White;
            this.findCompleteChartPrint.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.findCompleteChartPrint.FindTableName = "ListCustomNotePrint";
            this.findCompleteChartPrint.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findCompleteChartPrint.LabelText = "Complete Chart Print";
            this.findCompleteChartPrint.LeftSideOffset = 160;
            this.findCompleteChartPrint.Location = new System.Drawing.Point(9, 10);
            this.findCompleteChartPrint.Name = "findCompleteChartPrint";
            this.findCompleteChartPrint.ReadOnly = true;
            this.findCompleteChartPrint.Size = new System.Drawing.Size(821, 22);
            this.findCompleteChartPrint.TabIndex = 3;
            this.findCompleteChartPrint.ToolTipText = "";
            // 
            // findLimitTimeframe
            // 
            this.findLimitTimeframe.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.findLimitTimeframe.BackColor = System.Drawing.Color.White;
            this.findLimitTimeframe.DateColumnName = null;
            this.findLimitTimeframe.LabelPosition = FindControlLabelPosition.LabelLeft;
            this.findLimitTimeframe.LabelText = "Limit to Timeframe";
            this.findLimitTimeframe.LeftSideOffset = 129;
            this.findLimitTimeframe.Location = new System.Drawing.Point(9, 261);
            this.findLimitTimeframe.Margin = new System.Windows.Forms.Padding(4);
            this.findLimitTimeframe.Name = "findLimitTimeframe";
            this.findLimitTimeframe.Required = false;
            this.findLimitTimeframe.ShowDates = false;
            this.findLimitTimeframe.Size = new System.Drawing.Size(805, 22);
            this.findLimitTimeframe.TabIndex = 30;
            // 
            // FormCompleteChartPrint
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.ClientSize = new System.Drawing.Size(835, 511);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.MinimizeBox = false;
            this.Name = "FormCompleteChartPrint";
            this.Text = "FormCompleteChartPrint";
            this.panelClose.ResumeLayout(false);
            this.toolStripContainer.ContentPanel.ResumeLayout(false);
            this.toolStripContainer.ResumeLayout(false);
            this.toolStripContainer.PerformLayout();
            this.panelProgress.ResumeLayout(false);
            this.panelProgress.PerformLayout();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textFileLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findCompleteChartPrint)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
