/*
 * Shows a read-only rendering of a visit's note, generated on the server, and closes the note
 * through a save that runs on top of the inherited checkout save. InitDOControl must run first: it
 * sets the visit and VisitNote, adds the patient tool strip and starts text generation, whose
 * continuation swaps a spinner for a text control and enables OK. LoadData fills the billing
 * provider label and checkbox and asks for the count of unapproved attachments. SaveData runs the
 * base save, then SaveNoteAsync, and pumps messages until the main form's BackgroundSave flag
 * drops. The FNC button and a PostCloseNote call that does not continue closing both set the flag
 * that LaunchFNC exposes to the caller.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using Neo.Core;
using FrameworkBO.FormattingTemplates;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.FNC;
using cyviRix.Framework.Xml;
using TXTextControl;
using System.Xml;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Util;
using Neo;
using cyviRix.Framework.Service;
using cyviRix.Prm.BusinessObject.Interfaces;
using Neo.Framework;
using cyviRix.FrameworkBO;
using System.Reflection;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Neo.Database;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
    /// <summary>
    /// Extends the visit checkout control with the generated note view, a billing provider switch
    /// and an attachment approval option, and turns on IsNoteApproval in its constructor.
    /// </summary>
    public class ControlNoteApproval : ControlVisitCheckout
    {
        /// <summary>
        /// Set from DataObject.GO in InitDOControl and null before that, so LoadData and SaveData
        /// rely on InitDOControl having run.
        /// </summary>
        private Visit _visit;
        /// <summary>
        /// Set by the FNC button or by a save whose PostCloseNote leaves ContinueClosing false;
        /// read only through LaunchFNC.
        /// </summary>
        bool _launchFNC = false;
        /// <summary>
        /// Written by SaveNoteAsync after PostCloseNote and returned by SaveData once the wait loop
        /// ends.
        /// </summary>
        private bool _saveNoteAsyncResult;
        /// <summary>
        /// Created anew on each successful text load; the previous one is removed and disposed
        /// first, and the last one is disposed in Dispose.
        /// </summary>
        IPrmTextControl outputTextControl;
        private PrmButton buttonFNC;
        private IContainer components;
        private PrmCheckBox prmCheckBoxBillingProvider;
        private PrmLabel prmLabelBillingProvider;
        private PrmPanel panelTxtCtrl;
        /// <summary>
        /// Its Checked value is passed to PostCloseNote; LoadData enables it only when the
        /// attachment count is above zero.
        /// </summary>
        private PrmCheckBox checkApproveSignAttachments;

        public ControlNoteApproval()
        {
            InitializeComponent();

            IsNoteApproval = true;
        }

        public override void InitDOControl(PrmDataObject dataObjectParm)
        {
            base.InitDOControl(dataObjectParm);

            this._visit = (Visit)DataObject.GO;
            // The note shares the visit's patient uid and context through a new VisitNoteBase.
            VisitNote = new VisitNote(new VisitNoteBase(_visit.PatientUid, _visit.Context), _visit);
            // A separate read-only context cache is created for the note; Dispose releases it and
            // clears the reference.
            VisitNote.ReadOnlyContext = PrmApplication.ApplicationContext.CreateDefaultObjectContextCache();

            // With an empty note type uid the tab scan is skipped and HasServicePerformedTab is
            // left unchanged.
            if (_visit.ClinicalNoteTypeUid != Guid.Empty)
            {
                var tabs =_visit.ClinicalNoteType.Tabs;
                foreach (var tab in tabs)
                {
                    // A tab counts as a service-performed tab only when its UI control's AQN
                    // exactly matches this type name.
                    if (tab.FormLayout.UIControl.AQN == "cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.ControlSP")
                    {
                        HasServicePerformedTab = true;
                        break;
                    }
                }
            }

            // The strip is keyed by the visit's patient and visit uids, with Guid.Empty for the
            // other two ids and no buttons hidden.
            PatientToolStrip.AddPatientToolStrip((IPrmForm)this.ParentForm, _visit.PatientUid, Guid.Empty, _visit.VisitUid, Guid.Empty,
                                                 PatientToolStrip.HideButtonsEnum.None);
            // Adding the tool strip can lead to this control being disposed; loading text after
            // that would touch disposed controls.
            if (IsDisposed) return;

            // This only starts text generation; InitDOControl returns before the text arrives, and
            // the OK button stays disabled until then.
            LoadTxtControl();
        }

        public override void LoadData()
        {
            // Same guard as in InitDOControl, so a control disposed while the tool strip was added
            // loads nothing.
            if (IsDisposed) return;
            base.LoadData();
            // Without a provider or provider person, the label keeps its designer text, "Billing
            // Provider is".
            if (_visit.Provider != null && _visit.Provider.Person != null)
            {
                this.prmLabelBillingProvider.Text = "Billing Provider is " + _visit.Provider.Person.InternalName;
            }
            // The option is offered only to a user who is a provider and not already the visit's
            // provider. It starts checked unless the visit is completed.
            if (this.VisitNote.Visit.ProviderUid != PrmApplication.RuntimeContext.CurrentUserGuid && UserPRM.IsProvider(this.DataObject.Context, PrmApplication.RuntimeContext.CurrentUserGuid))
            {
                this.prmCheckBoxBillingProvider.Enabled = true;
                this.prmCheckBoxBillingProvider.Checked = !_visit.IsCompleted;
            }
            // With no current provider the attachment box keeps its designer state, disabled.
            if (PrmApplication.RuntimeContext.CurrentProviderGuid != Guid.Empty)
            {
                DataStoreCommand cmd = new DataStoreCommand
                {
                    CommandType = CommandType.StoredProcedure,
                    CommandText = "CountOfVisitUnapprovedAttachments"
                };
                cmd.AddParameter("visitUid", _visit.VisitUid);

                // The attachment count comes back asynchronously; the continuation runs on the UI
                // thread. Errors caused by the control already being disposed are ignored, because
                // the screen may close before the query returns.
                _visit.Context.ExecuteScalarAsync<int>(cmd)
                 .ContinueWith((t) =>
                 {
                     if (t.Exception != null)
                     {
                         if (!(t.Exception?.InnerException is System.ObjectDisposedException))
                         { ExceptionUI.DisplayException(t); }
                     }
                     else
                     {
                         // The approve-and-sign box is usable only when at least one unapproved
                         // attachment exists; a count of 0 leaves it disabled.
                         this.checkApproveSignAttachments.Enabled = t.Result > 0;
                     }
                 }, TaskScheduler.FromCurrentSynchronizationContext());
            }
            // Unchecked on every load after base.LoadData, so whatever the base set is overridden
            // here.
            _checkboxPrintRequisition.Checked = false;
        }

        /// <summary>
        /// Returns false when the base save fails; otherwise it returns the PostCloseNote result,
        /// and it blocks until that result exists.
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Only when the box is both enabled and checked does the current user become the
            // provider; it is set before base.SaveData so the base save includes it.
            if (this.prmCheckBoxBillingProvider.Enabled && this.prmCheckBoxBillingProvider.Checked)
            {
                this.VisitNote.Visit.ProviderUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            }
            if (!base.SaveData(bBypassRequiredCheck)) return false;
            // The flag is the completion signal: it must be true before the loop is reached, and
            // SaveNoteAsync clears it in its finally block, which ends the loop below whether the
            // save worked or threw.
            PrmApplication.ApplicationContext.IMainForm.BackgroundSave = true;
            // Invoke runs SaveNoteAsync on the UI thread only up to its first await; the rest
            // resumes through the message queue, which is why the loop below keeps calling
            // Application.DoEvents.
            this.Invoke(new MethodInvoker(SaveNoteAsync));
            while (PrmApplication.ApplicationContext.IMainForm.BackgroundSave) Application.DoEvents();
            // Only meaningful after the loop ends; it holds the value PostCloseNote returned, or
            // its previous value if SaveNoteAsync threw before assigning it.
            return _saveNoteAsyncResult;
        }

        /// <summary>
        /// Puts a spinner in panelTxtCtrl, starts GenerateText and attaches a continuation on the
        /// UI synchronization context that loads the returned bytes into a fresh text control.
        /// </summary>
        private void LoadTxtControl()
        {
            var sp = new ControlSpinningProgress();
            sp.Dock = System.Windows.Forms.DockStyle.Fill;
            sp.AllowSpinningSizeChange = true;
            sp.SpinningSize = new System.Drawing.Size(50, 50);
            // The spinner is removed only after the new text control has loaded; on the early
            // returns it stays in the panel.
            this.panelTxtCtrl.Controls.Add(sp);

            // A spinner fills the panel while the note text is generated on the server. The
            // continuation replaces any earlier output control and removes the spinner.
            var task = GenerateText(_visit).ContinueWith((t) =>
            {
                try
                {
                    // On a task error or a null result the method returns early and the spinner
                    // stays; the finally block still enables OK.
                    if (ExceptionUI.HandleTaskException(t, true)) return;
                    if (t.Result == null) return;

                    // Remove the output control if it exists
                    if (outputTextControl != null)
                    {
                        outputTextControl.Visible = false;
                        // The old control is hidden and taken out of the panel before it is
                        // disposed, so the panel never holds a disposed child.
                        panelTxtCtrl.Controls.Remove((Control)outputTextControl);
                        ((IDisposable)outputTextControl).Dispose();
                    }

                    // Initialize and setup new output control
                    outputTextControl = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmTextControl>();

                    // Layout is suspended while the control is docked and filled, so it is laid
                    // out once after loading.
                    using (new PrmSuspendLayout((Control)outputTextControl))
                    {
                        panelTxtCtrl.Controls.Add((Control)outputTextControl);
                        outputTextControl.Location = new Point(0, 0);
                        outputTextControl.Dock = DockStyle.Fill;
                        // The result is loaded as raw bytes in the text control's internal Unicode
                        // format and then made read-only.
                        outputTextControl.Load((byte[])t.Result, BinaryStreamType.InternalUnicodeFormat);
                        outputTextControl.EditMode = EditMode.ReadOnly;
                    }
                    panelTxtCtrl.Controls.Remove(sp);
                    sp.Dispose();

                    outputTextControl.ScrollLocation = new System.Drawing.Point(1, 1);
                    outputTextControl.Visible = true;
                    ((IWindowsFormsControl)outputTextControl).BringToFront();
                }
                catch (Exception ex) { ExceptionUI.DisplayException(ex); }
                finally
                {
                    // If the host is not a FormEdit, or the control is no longer on a form, OK is
                    // not enabled here.
                    var formEdit = this.FindForm() as FormEdit;
                    // OK starts disabled (OKButtonInitEnabled is false) and is enabled only after
                    // the text load attempt ends, whether it succeeded or not.
                    if (formEdit != null) formEdit.OKButton.Enabled = true;
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        /// <summary>
        /// Collects the template uid, UI parameters and RPN options, then starts GenerateVisitText
        /// of GenerateTemplateOnServer on the server; LoadTxtControl casts the task's result to a
        /// byte array.
        /// </summary>
        private Task<object> GenerateText(Visit visit)
        {
            IPrmChartAccessUtilities iChart = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmChartAccessUtilities>();

            // The template is chosen per note type under the "noteapproval" key of the current
            // user's settings.
            Guid templateObjectUid = PrmApplication.ApplicationContext.CurrentUser.GetFormattingTemplate(
                        visit.ClinicalNoteTypeUid, "noteapproval");

            // For restricted visits the access-denied template replaces the user's note approval
            // template.
            if (iChart.IsRestrictedVisitUid(visit.VisitUid))
                templateObjectUid = SystemGuid.AccessDeniedTemplate;

            TemplateInterpreter.UIParameters uiP = new TemplateInterpreter.UIParameters();

            // Selects the saved medication history filter whose Type and SubType attributes equal
            // the two fixed strings.
            string xpath = string.Format("Settings/MedicationHxFilter/Filter[@Type='{0}' and @SubType='{1}']", "ControlMedicationHxFilter", "ControlMedicationHistoryMedication History");
            XmlElement xmlElement = PrmApplication.ApplicationContext.CurrentUser.GetElement(xpath, false);

            uiP.ServerContext = PrmApplication.RuntimeContext.Server;
            uiP.UseContextObjects = false;
            uiP.xDPI = PrmApplication.XDPI;
            uiP.yDPI = PrmApplication.YDPI;
            uiP.UserUid = PrmApplication.RuntimeContext.CurrentUserGuid;
            // When no saved filter element exists, FilterUid falls back to Guid.Empty.
            uiP.MedicationFilterUid = XmlUtil.GetAttributeValue(xmlElement, "FilterUid", Guid.Empty);

            RPNOptions options = null;
            RelRPNOptionsUserPRMFactory links = new RelRPNOptionsUserPRMFactory(visit.Context);
            // Only the first link whose UserPrmUid equals the current user is used.
            RelRPNOptionsUserPRM link = links.FindFirst("UserPrmUid = {0}", PrmApplication.RuntimeContext.CurrentUserGuid);

            // Uses the current user's saved RPN options if a link exists; otherwise it uses
            // default options.
            if (link != null)
            {
                XmlDocument xml = new XmlDocument();
                // LoadXml throws on settings that are not well-formed XML; as GenerateText is not
                // async, that throw reaches LoadTxtControl before its continuation is attached.
                xml.LoadXml(link.RPNOptions.Settings);
                options = new RPNOptions(xml);
            }
            else
            {
                options = new RPNOptions();
            }


            // The server call gets its arguments as one object array in this order: user, visit,
            // patient, template, the two broken-glass uid sets, options and UI parameters.
            return SyncTaskManagerClient.StartAsync(
                  PrmApplication.RuntimeContext.Server,
                  typeof(GenerateTemplateOnServer),
                  "GenerateVisitText",
                  new object[] {
                                          PrmApplication.RuntimeContext.CurrentUserGuid,
                                          visit.VisitUid,
                                          visit.PatientUid,
                                          templateObjectUid,
                                          ChartAccessUtilities.BrokenGlassPatientUids,
                                          ChartAccessUtilities.BrokenGlassVisitUids,
                                          options,
                                          uiP
                                     });
        }

        /// <summary>
        /// Closes the note through SaveFNCUtil and records the result and whether the full editor
        /// should open; its finally block always clears BackgroundSave, which releases the wait
        /// loop in SaveData.
        /// </summary>
        private async void SaveNoteAsync()
        {
            try
            {
                // Saving happens in a child copy of the note's context; it is disposed when the
                // save finishes or fails.
                using (var childContext = ObjectContextFactory.CreateChildContextCopy(this.VisitNote.ObjectContext, "NoteApproval_Close"))
                {
                    // The helper gets the parent form, this VisitNote, the parent of this
                    // control's context, a new FNCUtilities and null as its last argument.
                    var saveFNCUtil = new SaveFNCUtil(ParentForm, this.VisitNote, this.Context.ParentContext, new FNCUtilities(), null);
                    // The attachment box's Checked value is read here, on the UI thread, when the
                    // save runs.
                    _saveNoteAsyncResult = await saveFNCUtil.PostCloseNote(childContext, this, checkApproveSignAttachments.Checked);
                    // When PostCloseNote does not continue closing, the note is handed to the full
                    // note editor instead, through LaunchFNC.
                    if (!saveFNCUtil.ContinueClosing) _launchFNC = true;
                }
            }
            catch (Exception ex)
            {
                // The parent form is shown again so the user can see the error and retry.
                this.ParentForm.Visible = true;
                ExceptionUI.DisplayException(ex);
                // The exception is rethrown from an async void method, so no caller's catch sees
                // it; it surfaces on the synchronization context.
                throw;
            }
            finally
            {
                // clear background save flag
                PrmApplication.ApplicationContext.IMainForm.BackgroundSave = false;
            }
        }

      

        /// <summary>
        /// Marks the note for the full editor and closes the form without saving.
        /// </summary>
        private void buttonFNC_Click(object sender, EventArgs e)
        {
            _launchFNC = true;
            // Closes through Cancel; the caller reads LaunchFNC to open the full note editor.
            this.ParentForm.CancelButton.PerformClick();
        }
        #region Helpers

        /// <summary>
        /// Turns note text into an HTML page. For example "Done\xa0☑" becomes
        /// "Done&amp;nbsp;&amp;#9745;", which has no &lt;html tag and so is wrapped as
        /// "&lt;html&gt;&lt;head&gt;&lt;title&gt;One Page
        /// Summary&lt;/title&gt;&lt;/head&gt;&lt;body&gt;&lt;br/&gt;&lt;p&gt;Done&amp;nbsp;&amp;#9745;&lt;/p&gt;&lt;/body&gt;&lt;/html&gt;".
        /// </summary>
        private string PrepareOPSReportHtml(string html)
        {
            if (html == null)
            {
                html = "";
            }
            else
            {
                string checkedBox = "☑".ToString();  //&#9745;
                string uncheckedBox = "☐".ToString();  // &#9744;
                string radioButton = "🔘";
                // Turns checkbox, radio-button and non-breaking-space characters into HTML
                // entities and strips an XML declaration line ending in CRLF.
                html = html.Replace(uncheckedBox, "&#9744;").Replace(checkedBox, "&#9745;").Replace(radioButton, "&#128280;").Replace("\xa0", "&nbsp;");
                // The dot does not match a newline, so a match stays on one line and needs a
                // trailing CRLF; a declaration followed only by LF is kept.
                Regex rx = new Regex("<[?]xml .*>\r\n");
                html = rx.Replace(html, "");
            }

            // Text with no <html tag, including null input turned into "", is wrapped in a minimal
            // HTML page.
            if (!html.Contains("<html"))
                html = "<html><head><title>One Page Summary</title></head><body><br/><p>" + html + "</p></body></html>";

            return html;
        }

        #endregion Helpers

        /// <summary>
        /// Read after the form closes; true after the FNC button or after a save that did not
        /// continue closing.
        /// </summary>
        public bool LaunchFNC
        {
            get
            {
                return _launchFNC;
            }
        }
        /// <summary>
        /// Keeps OK disabled until LoadTxtControl's continuation enables it, so the user cannot
        /// save before the note text has been tried.
        /// </summary>
        public override bool OKButtonInitEnabled
        {
            get
            {
                return false;
            }
        }
        protected override void Dispose(bool disposing)
        {
            // Releases the read-only context created in InitDOControl whatever the disposing flag
            // is.
            if (this.VisitNote != null && this.VisitNote.ReadOnlyContext != null)
            {
                this.VisitNote.ReadOnlyContext.Dispose();
                this.VisitNote.ReadOnlyContext = null;
            }
            // The output text control is hidden and disposed whatever the disposing flag is, like
            // the read-only context above.
            if (outputTextControl != null)
            {
                outputTextControl.Visible = false;
                ((IDisposable)outputTextControl).Dispose();
            }
            // The designer container, which owns buttonFNC and panelTxtCtrl, is disposed only on
            // an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            }

        /// <summary>
        /// Creates the four new controls, adds them to the inherited panels and moves or hides many
        /// inherited controls, such as the ABN, close case, dictation, print requisition and
        /// template controls. The billing and attachment checkboxes start disabled until LoadData
        /// enables them, and panelTxtCtrl is anchored on all four sides so the note view grows with
        /// the control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.buttonFNC = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.prmCheckBoxBillingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.prmLabelBillingProvider = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this.panelTxtCtrl = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.checkApproveSignAttachments = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this.pnlMain.SuspendLayout();
            this.panelNoSuperbill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findLetterModel)).BeginInit();
            this.prmGroupBox1.SuspendLayout();
            this.prmGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlCosinger)).BeginInit();
            this.panelMisc.SuspendLayout();
            this.panelSuperbillSettings.SuspendLayout();
            this.panelSuperbill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlLabOrderTaskMsgRecvr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.findApptStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateFindControl)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.prmCheckBoxBillingProvider);
            this.pnlMain.Controls.Add(this.prmLabelBillingProvider);
            this.pnlMain.Controls.Add(this.buttonFNC);
            this.pnlMain.Controls.Add(this.panelTxtCtrl);
            this.pnlMain.Location = new System.Drawing.Point(0, 49);
            this.pnlMain.Size = new System.Drawing.Size(890, 371);
            this.pnlMain.Controls.SetChildIndex(this.panelSuperbillSettings, 0);
            this.pnlMain.Controls.SetChildIndex(this.panelTxtCtrl, 0);
            this.pnlMain.Controls.SetChildIndex(this.panelMisc, 0);
            this.pnlMain.Controls.SetChildIndex(this.buttonFNC, 0);
            this.pnlMain.Controls.SetChildIndex(this.prmLabelBillingProvider, 0);
            this.pnlMain.Controls.SetChildIndex(this.panelSuperbill, 0);
            this.pnlMain.Controls.SetChildIndex(this.panelNoSuperbill, 0);
            this.pnlMain.Controls.SetChildIndex(this.prmCheckBoxBillingProvider, 0);
            // 
            // controlVisitNote
            // 
            this.controlVisitNote.Size = new System.Drawing.Size(473, 193);
            // 
            // panelNoSuperbill
            // 
            this.panelNoSuperbill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.panelNoSuperbill.Location = new System.Drawing.Point(4, 80);
            this.panelNoSuperbill.Size = new System.Drawing.Size(401, 175);
            // 
            // buttonEM
            // 
            this.buttonEM.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonEM.FlatAppearance.BorderSize = 0;
            this.buttonEM.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // _checkBoxDictationReady
            // 
            this._checkBoxDictationReady.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxDictationReady.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkBoxDictationReady.Location = new System.Drawing.Point(7, 23);
            this._checkBoxDictationReady.Visible = false;
            // 
            // findLetterModel
            // 
            this.findLetterModel.Visible = false;
            // 
            // _checkboxABN
            // 
            this._checkboxABN.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkboxABN.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkboxABN.Location = new System.Drawing.Point(266, 27);
            this._checkboxABN.Size = new System.Drawing.Size(116, 20);
            this._checkboxABN.Text = "ABN Complete";
            this._checkboxABN.Visible = false;
            // 
            // _checkboxReadyToPrescribe
            // 
            this._checkboxReadyToPrescribe.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkboxReadyToPrescribe.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkboxReadyToPrescribe.Location = new System.Drawing.Point(7, 3);
            // 
            // _checkboxCloseCase
            // 
            this._checkboxCloseCase.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkboxCloseCase.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkboxCloseCase.Location = new System.Drawing.Point(7, 44);
            this._checkboxCloseCase.Visible = false;
            // 
            // prmGroupBox1
            // 
            this.prmGroupBox1.Location = new System.Drawing.Point(5, 0);
            this.prmGroupBox1.Size = new System.Drawing.Size(387, 39);
            // 
            // _radiobuttonCompleteNote
            // 
            this._radiobuttonCompleteNote.Location = new System.Drawing.Point(203, 16);
            // 
            // _radiobuttonIncompleteNote
            // 
            this._radiobuttonIncompleteNote.Location = new System.Drawing.Point(51, 16);
            // 
            // _checkboxPrintRequisition
            // 
            this._checkboxPrintRequisition.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkboxPrintRequisition.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkboxPrintRequisition.Location = new System.Drawing.Point(167, 26);
            this._checkboxPrintRequisition.Visible = false;
            // 
            // prmGroupBox2
            // 
            this.prmGroupBox2.Size = new System.Drawing.Size(387, 92);
            // 
            // PrmCheckBoxMessage
            // 
            this.PrmCheckBoxMessage.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.PrmCheckBoxMessage.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // prmCheckBoxCosign
            // 
            this.prmCheckBoxCosign.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.prmCheckBoxCosign.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // findTextControlCosinger
            // 
            this.findTextControlCosinger.Size = new System.Drawing.Size(338, 24);
            // 
            // _controlWarning
            // 
            this._controlWarning.Size = new System.Drawing.Size(890, 49);
            // 
            // panelMisc
            // 
            this.panelMisc.Controls.Add(this.checkApproveSignAttachments);
            this.panelMisc.Location = new System.Drawing.Point(411, 204);
            this.panelMisc.Size = new System.Drawing.Size(477, 51);
            this.panelMisc.Controls.SetChildIndex(this.genWordRadioButton, 0);
            this.panelMisc.Controls.SetChildIndex(this.genTemplateRadioButton, 0);
            this.panelMisc.Controls.SetChildIndex(this.templateFindControl, 0);
            this.panelMisc.Controls.SetChildIndex(this._checkBoxPatientDeclinedClinicalSummary, 0);
            this.panelMisc.Controls.SetChildIndex(this.aBNCompleteLabel, 0);
            this.panelMisc.Controls.SetChildIndex(this._checkboxABN, 0);
            this.panelMisc.Controls.SetChildIndex(this.findLetterModel, 0);
            this.panelMisc.Controls.SetChildIndex(this._checkboxCloseCase, 0);
            this.panelMisc.Controls.SetChildIndex(this._checkBoxDictationReady, 0);
            this.panelMisc.Controls.SetChildIndex(this._checkboxReadyToPrescribe, 0);
            this.panelMisc.Controls.SetChildIndex(this.prmCheckBoxMarkLabOrdersReadyToSend, 0);
            this.panelMisc.Controls.SetChildIndex(this.checkApproveSignAttachments, 0);
            // 
            // panelSuperbillSettings
            // 
            this.panelSuperbillSettings.Location = new System.Drawing.Point(411, 80);
            this.panelSuperbillSettings.Size = new System.Drawing.Size(460, 51);
            // 
            // panelSuperbill
            // 
            this.panelSuperbill.Location = new System.Drawing.Point(410, 2);
            this.panelSuperbill.Size = new System.Drawing.Size(477, 196);
            // 
            // findTextControlLabOrderTaskMsgRecvr
            // 
            this.findTextControlLabOrderTaskMsgRecvr.Location = new System.Drawing.Point(141, 143);
            this.findTextControlLabOrderTaskMsgRecvr.Visible = false;
            // 
            // prmCheckBoxLabOrderTaskMsg
            // 
            this.prmCheckBoxLabOrderTaskMsg.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.prmCheckBoxLabOrderTaskMsg.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // prmCheckBoxMarkLabOrdersReadyToSend
            // 
            this.prmCheckBoxMarkLabOrdersReadyToSend.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.prmCheckBoxMarkLabOrdersReadyToSend.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.prmCheckBoxMarkLabOrdersReadyToSend.Location = new System.Drawing.Point(266, 5);
            // 
            // buttonDischarge
            // 
            this.buttonDischarge.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonDischarge.FlatAppearance.BorderSize = 0;
            this.buttonDischarge.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            // 
            // genTemplateRadioButton
            // 
            this.genTemplateRadioButton.Visible = false;
            // 
            // genWordRadioButton
            // 
            this.genWordRadioButton.Visible = false;
            // 
            // templateFindControl
            // 
            this.templateFindControl.Visible = false;
            // 
            // _checkBoxPatientDeclinedClinicalSummary
            // 
            this._checkBoxPatientDeclinedClinicalSummary.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this._checkBoxPatientDeclinedClinicalSummary.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this._checkBoxPatientDeclinedClinicalSummary.Location = new System.Drawing.Point(266, 47);
            this._checkBoxPatientDeclinedClinicalSummary.Visible = false;
            // 
            // aBNCompleteLabel
            // 
            this.aBNCompleteLabel.Location = new System.Drawing.Point(283, 27);
            this.aBNCompleteLabel.Visible = false;
            // 
            // buttonFNC
            // 
            this.buttonFNC.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonFNC.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.buttonFNC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonFNC.Image = null;
            this.buttonFNC.Location = new System.Drawing.Point(9, 1);
            this.buttonFNC.Name = "buttonFNC";
            this.buttonFNC.Size = new System.Drawing.Size(114, 24);
            this.buttonFNC.TabIndex = 59;
            this.buttonFNC.Text = "Complete in FNC";
            this.buttonFNC.ToolTipText = "press to complete the note using Full Note Composer";
            this.buttonFNC.UseVisualStyleBackColor = true;
            this.buttonFNC.Click += new System.EventHandler(this.buttonFNC_Click);
            // 
            // prmCheckBoxBillingProvider
            //
            this.prmCheckBoxBillingProvider.Actions = null;
            this.prmCheckBoxBillingProvider.AutoSize = true;
            this.prmCheckBoxBillingProvider.ColumnName = null;
            this.prmCheckBoxBillingProvider.ControlContextKey = null;
            this.prmCheckBoxBillingProvider.Enabled = false;
            this.prmCheckBoxBillingProvider.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmCheckBoxBillingProvider.Location = new System.Drawing.Point(18, 56);
            this.prmCheckBoxBillingProvider.Name = "prmCheckBoxBillingProvider";
            this.prmCheckBoxBillingProvider.Size = new System.Drawing.Size(203, 20);
            this.prmCheckBoxBillingProvider.TabIndex = 61;
            this.prmCheckBoxBillingProvider.Text = "Change Billing Provider to  me";
            this.prmCheckBoxBillingProvider.UseVisualStyleBackColor = true;
            // 
            // prmLabelBillingProvider
            // 
            this.prmLabelBillingProvider.AutoSize = true;
            this.prmLabelBillingProvider.Location = new System.Drawing.Point(15, 38);
            this.prmLabelBillingProvider.Name = "prmLabelBillingProvider";
            this.prmLabelBillingProvider.Size = new System.Drawing.Size(111, 16);
            this.prmLabelBillingProvider.TabIndex = 60;
            this.prmLabelBillingProvider.Text = "Billing Provider is";
            this.prmLabelBillingProvider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panelTxtCtrl
            // 
            this.panelTxtCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTxtCtrl.Location = new System.Drawing.Point(4, 261);
            this.panelTxtCtrl.Name = "panelTxtCtrl";
            this.panelTxtCtrl.Size = new System.Drawing.Size(883, 107);
            this.panelTxtCtrl.TabIndex = 62;
            // 
            // checkApproveSignAttachments
            //
            this.checkApproveSignAttachments.Actions = null;
            this.checkApproveSignAttachments.AutoSize = true;
            this.checkApproveSignAttachments.Enabled = false;
            this.checkApproveSignAttachments.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
            this.checkApproveSignAttachments.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
            this.checkApproveSignAttachments.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.checkApproveSignAttachments.Location = new System.Drawing.Point(266, 23);
            this.checkApproveSignAttachments.Name = "checkApproveSignAttachments";
            this.checkApproveSignAttachments.Size = new System.Drawing.Size(211, 20);
            this.checkApproveSignAttachments.TabIndex = 59;
            this.checkApproveSignAttachments.Text = "Approve and Sign Attachments";
            this.checkApproveSignAttachments.UseVisualStyleBackColor = true;
            // 
            // ControlNoteApproval
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.Name = "ControlNoteApproval";
            this.Size = new System.Drawing.Size(890, 420);
            this.pnlMain.ResumeLayout(false);
            this.pnlMain.PerformLayout();
            this.panelNoSuperbill.ResumeLayout(false);
            this.panelNoSuperbill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findLetterModel)).EndInit();
            this.prmGroupBox1.ResumeLayout(false);
            this.prmGroupBox1.PerformLayout();
            this.prmGroupBox2.ResumeLayout(false);
            this.prmGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlCosinger)).EndInit();
            this.panelMisc.ResumeLayout(false);
            this.panelMisc.PerformLayout();
            this.panelSuperbillSettings.ResumeLayout(false);
            this.panelSuperbillSettings.PerformLayout();
            this.panelSuperbill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.findTextControlLabOrderTaskMsgRecvr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.findApptStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.templateFindControl)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
