/*
 * Runs the prescription tab of a visit note: a drug finder and screening button on top, a
 * selection list with a rich-text notes box, and a medication history with an optional drug-sample
 * banner beside it. InitParams must run first, because it stores the visit note that almost every
 * handler dereferences, initialises the child controls and subscribes to the visit's medication
 * and comment collections. Those subscriptions, and the child controls' own events, reload the
 * lists, mark the control modified and raise RxChanged and AutoPQRIEvent for listeners. The notes
 * text is copied into the visit's last comment both on leaving the box and on save. A report
 * button checks the rendering provider's permission, looks up active integration partners, opens
 * an embedded browser form and re-enables itself once that form closes.
 */
using cyviRix.FrameworkBO.Interfaces;
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC
{
   using System;
   using System.Collections.Generic;
   using System.Windows.Forms;
   using cyviRix.Prm.BusinessObject;
   using cyviRix.Framework;
   using cyviRix.Framework.Events;
   using cyviRix.Framework.NeoWrapper;
   using cyviRix.Prm.Client.Data;
   using cyviRix.Prm.Client.Interfaces;
   using cyviRix.Prm.Client.UI.BaseControls;
   using cyviRix.Prm.Client.UI.FNC;
   using cyviRix.Prm.Client.UI.Mobile;
   using cyviRix.Prm.Client.UI.Mobile.RoutingClasses.Appriss;
   using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
   using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc;
   using Neo.Core;
   using Neo.Framework;
   
   /// <summary>Summary description for ControlRxClassic.</summary>
   [System.ComponentModel.DesignTimeVisible(false)]
   public class ControlRxClassic : PrmDOUserControl, IFNCControl, IFNCControlMinMax, IFNCInitialControl, IFNCClearAll, IFNCPageChanged, IPQRISource, IControlConfiguration
   {
      /// <summary>
      /// Raised through OnRxChanged whenever the drug selection list or the drug find group reports
      /// a change; nothing in this control depends on it having subscribers.
      /// </summary>
      [System.ComponentModel.Category(" Dralano")]
      [System.ComponentModel.Description("This event is fired when Rx control has been changed.")]
      public event EventHandler RxChanged;
                  
      /// <summary>
      /// Set by InitParams and cleared in Dispose; handlers, LoadData and Save all dereference it,
      /// so none of them may run before InitParams.
      /// </summary>
      private IVisitNote visitNote;
      private BaseControls.PrmSpellCheckNote controlCommentRx;
      private ControlDrugSelectionList controlDrugSelectionList;
      private ControlDrugFindGroup controlDrugFindGroup;
      private PrmButton buttonInteraction;
      private ControlMedicationHx controlMedicationHx;
      private System.ComponentModel.IContainer components;
      private BaseControls.Standard.PrmSplitContainer splitter;
      private PrmPanel prmPanel1;
      private PrmButton prmButtonRXReport;
      /// <summary>
      /// Holds the report browser form opened by the report button so its FormClosing and
      /// VisibleChanged handlers can be detached later; each new report replaces the reference.
      /// </summary>
      private PrmForm apprissForm;
      private cyviRix.Prm.WebBrowser.PrmWebBrowser prmWebBrowserSamples;
      /// <summary>
      /// Interval is 20000 ms, so the drug-sample banner started in InitParams is collapsed by the
      /// first tick about 20 seconds later.
      /// </summary>
      private BaseControls.Standard.PrmTimer sampleBannerTimer;
      private BaseControls.Standard.PrmSplitContainer prmSplitContainer1;
      /// <summary>
      /// Set to true when the report form opens; UpdateApprissStatusText consumes it on the first
      /// visibility change so the "finished loading" text only appears on a later one.
      /// </summary>
      private bool apprissFirstPass;
      
      /// <summary>sliderRxSummary</summary>
      protected IPrmSlider sliderRxSummary;

      /// <summary>splitterPosPriortoMax</summary>
      protected int splitterPosPriortoMax = -1;

      /// <summary>ControlRxClassic</summary>
      public ControlRxClassic()
      {
         this.InitializeComponent();
         // Must follow InitializeComponent because the splitter and notes box are created there;
         // lets the notes box grow to fill the splitter's parent when expanded.
         this.controlCommentRx.ExpandButtonControlToFill = this.splitter.Parent;
      }
      #region override
      /// <summary>Dispose</summary>
      /// <param name="disposing">disposing</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing)
         {
            if (this.components != null)
            {
               this.components.Dispose();
            }
            // The report form can outlive this control, so its handlers are detached here to stop
            // it calling back into a disposed control.
            if (this.apprissForm != null)
            {
               this.apprissForm.FormClosing -= ApprissHealth_Report_Closed;
               this.apprissForm.VisibleChanged -= ApprissHealth_Report_Visible;
            }
            this.visitNote = null;
         }
         base.Dispose(disposing);
      }

      #endregion

      #region Windows Form Designer generated code
      
      /// <summary>InitializeComponent</summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.controlDrugFindGroup = new ControlDrugFindGroup();
         this.controlDrugSelectionList = new ControlDrugSelectionList();
         this.controlCommentRx = new cyviRix.Prm.Client.UI.BaseControls.PrmSpellCheckNote();
         this.buttonInteraction = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
         this.controlMedicationHx = new ControlMedicationHx();
         this.splitter = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
         this.prmSplitContainer1 = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmSplitContainer();
         this.prmWebBrowserSamples = new cyviRix.Prm.WebBrowser.PrmWebBrowser();
         this.prmButtonRXReport = new PrmButton(this.components);
         this.prmPanel1 = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
         this.sampleBannerTimer = new cyviRix.Prm.Client.UI.BaseControls.Standard.PrmTimer(this.components);
         ((System.ComponentModel.ISupportInitialize)(this.controlCommentRx)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.splitter)).BeginInit();
         this.splitter.Panel1.SuspendLayout();
         this.splitter.Panel2.SuspendLayout();
         this.splitter.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).BeginInit();
         this.prmSplitContainer1.Panel1.SuspendLayout();
         this.prmSplitContainer1.Panel2.SuspendLayout();
         this.prmSplitContainer1.SuspendLayout();
         this.prmPanel1.SuspendLayout();
         this.SuspendLayout();
         // 
         // controlDrugFindGroup
         // 
         this.controlDrugFindGroup.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
         | System.Windows.Forms.AnchorStyles.Right));
         this.controlDrugFindGroup.BackColor = System.Drawing.SystemColors.Control;
         this.controlDrugFindGroup.DrugFindGroupMode = DrugFindGroupMode.MedicationTab;
         this.controlDrugFindGroup.HorizontalMode = true;
         this.controlDrugFindGroup.Location = new System.Drawing.Point(3, 3);
         this.controlDrugFindGroup.Name = "controlDrugFindGroup";
         this.controlDrugFindGroup.Size = new System.Drawing.Size(778, 42);
         this.controlDrugFindGroup.TabIndex = 0;
         this.controlDrugFindGroup.SelectionChanged += new EventHandler<SelectedDrugChangeEventArgs>(this.ControlDrugFindGroup1_SelectionChanged);
         // 
         // controlDrugSelectionList
         // 
         this.controlDrugSelectionList.BackColor = System.Drawing.SystemColors.Control;
         this.controlDrugSelectionList.Dock = System.Windows.Forms.DockStyle.Fill;
         this.controlDrugSelectionList.Location = new System.Drawing.Point(0, 36);
         this.controlDrugSelectionList.Name = "controlDrugSelectionList";
         this.controlDrugSelectionList.Size = new System.Drawing.Size(784, 228);
         this.controlDrugSelectionList.TabIndex = 1;
         this.controlDrugSelectionList.DrugSelected += new System.EventHandler(this.controlDrugSelectionList_DrugSelected);
         // 
         // controlCommentRx
         // 
         this.controlCommentRx.AcceptsReturn = true;
         this.controlCommentRx.AllowHorizontalScroll = false;
         this.controlCommentRx.AllowModifiedEvent = true;
         this.controlCommentRx.BackColor = System.Drawing.SystemColors.Control;
         this.controlCommentRx.ControlContextKey = null;
         this.controlCommentRx.Dock = System.Windows.Forms.DockStyle.Top;
         this.controlCommentRx.FindTableName = "ListGeneralNote";
         this.controlCommentRx.Label = "Notes";
         this.controlCommentRx.Location = new System.Drawing.Point(0, 0);
         this.controlCommentRx.LoginName = null;
         this.controlCommentRx.Modified = false;
         this.controlCommentRx.Name = "controlCommentRx";
         this.controlCommentRx.NoteMaxLength = 2147483647;
         this.controlCommentRx.NoteType = "RX";
         this.controlCommentRx.Rtf = "";
         this.controlCommentRx.Size = new System.Drawing.Size(784, 36);
         this.controlCommentRx.TabIndex = 2;
         this.controlCommentRx.UseRichTextBox = true;
         this.controlCommentRx.Leave += new System.EventHandler(this.controlCommentRx_Leave);
         // 
         // buttonInteraction
         // 
         this.buttonInteraction.Image = null;
         this.buttonInteraction.Location = new System.Drawing.Point(645, 20);
         this.buttonInteraction.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
         this.buttonInteraction.Name = "buttonInteraction";
         this.buttonInteraction.Size = new System.Drawing.Size(116, 24);
         this.buttonInteraction.TabIndex = 5;
         this.buttonInteraction.Text = "Drug screening...";
         this.buttonInteraction.ToolTipText = "press to perform drug screening";
         this.buttonInteraction.Click += new System.EventHandler(this.bInteraction_Click);
         // 
         // controlMedicationHx
         // 
         this.controlMedicationHx.AllowChange = true;
         this.controlMedicationHx.AllowPrint = true;
         this.controlMedicationHx.BackColor = System.Drawing.SystemColors.Control;
         this.controlMedicationHx.Dock = System.Windows.Forms.DockStyle.Fill;
         this.controlMedicationHx.Location = new System.Drawing.Point(0, 0);
         this.controlMedicationHx.Name = "controlMedicationHx";
         this.controlMedicationHx.Size = new System.Drawing.Size(484, 206);
         this.controlMedicationHx.TabIndex = 6;
         // 
         // splitter
         // 
         this.splitter.AnimationDelay = 20;
         this.splitter.AnimationStep = 20;
         this.splitter.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
         this.splitter.Cursor = System.Windows.Forms.Cursors.Default;
         this.splitter.Dock = System.Windows.Forms.DockStyle.Fill;
         this.splitter.ExpandParentForm = false;
         this.splitter.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
         this.splitter.Location = new System.Drawing.Point(0, 0);
         this.splitter.Name = "splitter";
         this.splitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
         // 
         // splitter.Panel1
         // 
         this.splitter.Panel1.Controls.Add(this.controlDrugSelectionList);
         this.splitter.Panel1.Controls.Add(this.controlCommentRx);
         this.splitter.Panel1MinSize = 0;
         // 
         // splitter.Panel2
         // 
         this.splitter.Panel2.Controls.Add(this.prmSplitContainer1);
         this.splitter.Panel2.Controls.Add(this.prmButtonRXReport);
         this.splitter.Panel2.Controls.Add(this.prmPanel1);
         this.splitter.Size = new System.Drawing.Size(784, 528);
         this.splitter.SplitterDistance = 264;
         this.splitter.SplitterWidth = 8;
         this.splitter.TabIndex = 7;
         this.splitter.UseAnimations = false;
         this.splitter.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Professional;

         //
         // prmButtonRXReport
         //
         this.prmButtonRXReport.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
         this.prmButtonRXReport.Image = null;
         this.prmButtonRXReport.Location = new System.Drawing.Point(500, 20);
         this.prmButtonRXReport.Name = "prmButtonRXReport";
         this.prmButtonRXReport.Size = new System.Drawing.Size(130, 25);
         this.prmButtonRXReport.TabIndex = 9;
         this.prmButtonRXReport.Text = "State Controlled RX HX";
         this.prmButtonRXReport.ToolTipText = "press to perform State Controlled RX report request";
         this.prmButtonRXReport.UseVisualStyleBackColor = true;
         this.prmButtonRXReport.Click += new System.EventHandler(this.prmButtonRXReport_Click);
         //
         // prmPanel1
         //
         this.prmPanel1.Controls.Add(this.buttonInteraction);
         this.prmPanel1.Controls.Add(this.controlDrugFindGroup);
         this.prmPanel1.Dock = System.Windows.Forms.DockStyle.Top;
         this.prmPanel1.Location = new System.Drawing.Point(0, 0);
         this.prmPanel1.Name = "prmPanel1";
         this.prmPanel1.Size = new System.Drawing.Size(784, 50);
         this.prmPanel1.TabIndex = 8;

         //
         // prmWebBrowserSamples
         //
         this.prmWebBrowserSamples.Dock = System.Windows.Forms.DockStyle.Fill;
         this.prmWebBrowserSamples.Location = new System.Drawing.Point(0, 0);
         this.prmWebBrowserSamples.Name = "prmWebBrowserSamples";
         this.prmWebBrowserSamples.Size = new System.Drawing.Size(292, 206);
         this.prmWebBrowserSamples.TabIndex = 16;
         this.prmWebBrowserSamples.Visible = false;
         //
         // prmSplitContainer1
         //
         this.prmSplitContainer1.AnimationDelay = 20;
         this.prmSplitContainer1.AnimationStep = 20;
         this.prmSplitContainer1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
         this.prmSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
         this.prmSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.prmSplitContainer1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
         this.prmSplitContainer1.ExpandParentForm = false;
         this.prmSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
         this.prmSplitContainer1.IsSplitterFixed = true;
         this.prmSplitContainer1.Location = new System.Drawing.Point(0, 50);
         this.prmSplitContainer1.Name = "prmSplitContainer1";
         //
         // prmSplitContainer1.Panel1
         //
         this.prmSplitContainer1.Panel1.Controls.Add(this.prmWebBrowserSamples);
         this.prmSplitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.prmSplitContainer1.Panel1MinSize = 5;
         //
         // prmSplitContainer1.Panel2
         //
         this.prmSplitContainer1.Panel2.Controls.Add(this.controlMedicationHx);
         this.prmSplitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
         this.prmSplitContainer1.Size = new System.Drawing.Size(784, 206);
         this.prmSplitContainer1.SplitterDistance = 292;
         this.prmSplitContainer1.SplitterWidth = 8;
         this.prmSplitContainer1.TabIndex = 12;
         this.prmSplitContainer1.UseAnimations = false;
         this.prmSplitContainer1.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Professional;

         //
         // sampleBannerTimer
         //
         this.sampleBannerTimer.Interval = 20000;
         this.sampleBannerTimer.Tick += new System.EventHandler(this.sampleBannerTimer_Tick);

         // ControlRxClassic
         // 
         this.Controls.Add(this.splitter);
         this.Name = "ControlRxClassic";
         this.Size = new System.Drawing.Size(784, 528);
                  
         ((System.ComponentModel.ISupportInitialize)(this.controlCommentRx)).EndInit();
         this.splitter.Panel1.ResumeLayout(false);
         this.splitter.Panel2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.splitter)).EndInit();
         this.splitter.ResumeLayout(false);
         this.prmSplitContainer1.Panel1.ResumeLayout(false);
         this.prmSplitContainer1.Panel2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).EndInit();
         this.prmSplitContainer1.ResumeLayout(false);
         this.prmPanel1.ResumeLayout(false);
         this.ResumeLayout(false);
      }

      #endregion

      // /* ----------------------------------------------------------------------------------
      //    Method:   controlCommentRx_Leave 
      //    Purpose:  Update Rx Comment back to Visit
      //    Remarks:  
      // --------------------------------------------------------------------------------- */
      private void controlCommentRx_Leave(Object sender, EventArgs e)
      {
         // Copies the notes box's rich text into the visit's last comment as soon as focus leaves
         // it, the same work Save does, so the visit sees the edit without waiting for an explicit
         // save.
         VisitComment visitComment = FNCDefinition.GetLastVisitComment(this.visitNote.Visit);
         visitComment.RXComment = this.controlCommentRx.Rtf;
      }

      // /* ----------------------------------------------------------------------------------
      //    Method:   controlDrugSelectionList_DrugSelected 
      //    Purpose:  Notify to recalculate PQRI event
      //    Remarks:  
      // --------------------------------------------------------------------------------- */
      private void controlDrugSelectionList_DrugSelected(Object sender, EventArgs e)
      {
         // A pick in the selection list raises RxChanged first and then the PQRI event; the
         // find-group handler below raises them in the opposite order.
         this.OnRxChanged();
         this.OnAutoPQRIEvent();
      }

      // /* ----------------------------------------------------------------------------------
      //    Method:   ControlDrugFindGroup1_SelectionChanged 
      //    Purpose:  Update Drug Selection List and Notfiy to recalculate PQRI event
      //    Remarks:  Call 'LoadControl' only if patient history has been changed.
      // --------------------------------------------------------------------------------- */
      private void ControlDrugFindGroup1_SelectionChanged(Object sender, SelectedDrugChangeEventArgs e)
      {
         // The selection list is reloaded on every find-group change, but the medication history
         // only when the event says patient history changed.
         this.controlDrugSelectionList.LoadSpread();
         if (e.IsPatientHistoryChanged)
         {
            this.controlMedicationHx.LoadControl(this.visitNote);
         }
         this.OnAutoPQRIEvent();
         this.OnRxChanged();
      }

      // /* ----------------------------------------------------------------------------------
      //    Method:   bInteraction_Click 
      //    Purpose:  Call Drug Interaction
      //    Remarks:  
      // --------------------------------------------------------------------------------- */
      private void bInteraction_Click(Object sender, EventArgs e)
      {
         // Screening is delegated to DrugCommon, with this control passed along with the visit
         // note.
         DrugCommon drugCommon = new DrugCommon();
         drugCommon.DrugInteractionCheck(this, this.visitNote);
      }

      private void prmButtonRXReport_Click(object sender, System.EventArgs e)
      {
         // The integration partner lookup runs in a child object context that is disposed when the
         // click handler ends.
         using (ObjectContext rootObjectContext = ObjectContextFactory.CreateChildContext(this.visitNote.ObjectContext, "Appriss Health"))
         {
            // Stays false when the visit is null, in which case the handler ends without any
            // message.
            bool hasPermission = false;

            if (this.visitNote.Visit != null)
            {
               var renderingProviderUid = this.visitNote.Visit.RenderingProviderUid;
               hasPermission = PermissionToCompleteRequest(this.visitNote.Visit.RenderingProviderUid);
            }

            // On permission the button is disabled so a second request cannot start while the
            // report loads; every path below that does not open the form re-enables it.
            if (hasPermission)
            {
               this.prmButtonRXReport.Enabled = false;
               this.ParentForm.SetStatusText("State Controlled RX HX Report Loading in Background");

               var iPs = this.FindSCSRxHxIntegrationPartner(rootObjectContext);
               bool reportOpened = false;

               // An empty partner list shows an error box, leaves reportOpened false and so
               // re-enables the button.
               if (iPs.Count > 0)
               {
                  foreach (var iP in iPs)
                  {
                     // Only entries whose partner GUID matches and whose license check passes open
                     // the report; the license check runs once per matching entry.
                     if (iP.IntegrationPartnerUid == SystemGuid.ListIntegrationPartnerAppriussUid &&
                         PrmApplication.ApplicationContext.CurrentUser.ValidateLicense("Appriss Health", this.ParentForm, "Appriss Health", "your reseller", false))
                     {
                        var renderingProvider = this.visitNote.Visit.RenderingProviderUid;
                        var renderingProviderUid = this.visitNote.Visit.RenderingProviderUid;
                        object[] parameters = new object[]
                          {
                           new ApprissHealthUtility.OptionsDto()
                            {
                               // The browser receives a single options object carrying the visit's
                               // patient, rendering provider and service site identifiers.
                               patientId = this.visitNote.Visit.PatientUid,
                               providerId = renderingProviderUid,
                               locationId = this.visitNote.Visit.ServiceSiteUid

                            }
                          };

                        // The returned form is kept so that closing it re-enables the button and
                        // its visibility changes drive the status text.
                        this.apprissForm = (PrmForm)ControlMobileBrowser.Start(this, EmbeddedBrowserEngine.CefSharp, "Appriss Health", parameters, typeof(FormClose));
                        this.apprissForm.FormClosing += ApprissHealth_Report_Closed;
                        this.apprissForm.VisibleChanged += ApprissHealth_Report_Visible;
                        apprissFirstPass = true;
                        reportOpened = true;
                     }
                  }
               }
               else
               {
                  MessageBox.Show(this, "No Integration Partners Active for this Request", "Request Error", MessageBoxButtons.OK);
               }

               // When no entry opened a form there will be no FormClosing event to restore the
               // button, so it is re-enabled here.
               if (!reportOpened)
               {
                  this.EnablePrmButtonRxReport();
               }
            }

         }
      }

      /// <summary>
      /// Detaches itself from the form, then re-enables the button on the UI thread, posting
      /// through BeginInvoke when called from another thread.
      /// </summary>
      void ApprissHealth_Report_Closed(object sender, EventArgs e)
      {
         if (this.apprissForm != null)
         {
            this.apprissForm.FormClosing -= ApprissHealth_Report_Closed;
         }

         if (InvokeRequired)
         {
            this.BeginInvoke(new Action(() => this.EnablePrmButtonRxReport()));
         }
         else
         {
            this.EnablePrmButtonRxReport();
         }
      }

      /// <summary>
      /// Puts the report button back into its idle state and clears the parent form's status text
      /// set when the report was requested.
      /// </summary>
      public void EnablePrmButtonRxReport()
      {
         this.prmButtonRXReport.Enabled = true;
         this.ParentForm.SetStatusText("");
      }

      /// <summary>
      /// Marshals UpdateApprissStatusText onto the UI thread, posting through BeginInvoke when
      /// needed.
      /// </summary>
      void ApprissHealth_Report_Visible(object sender, EventArgs e)
      {
         if (this.apprissForm != null)
         {
            this.apprissForm.GotFocus -= ApprissHealth_Report_Visible;
         }

         if(InvokeRequired)
         {
            this.BeginInvoke(new Action(() => this.UpdateApprissStatusText()));
         }
         else
         {
            this.UpdateApprissStatusText();
         }
      }

      /// <summary>
      /// Trace: opening the report sets apprissFirstPass, the first visibility change takes the
      /// else branch and clears it, and a later change that leaves the form visible replaces the
      /// loading text with a temporary finished message.
      /// </summary>
      public void UpdateApprissStatusText()
      {
         if(this.apprissForm != null && this.apprissForm.Visible == true && !apprissFirstPass)
         {
            this.ParentForm.SetStatusText("");
            this.ParentForm.SetTemporaryStatusText("State Controlled RX HX Report Finished Loading");
         }
         else
         {
            apprissFirstPass = false;
         }
      }

      /// <summary>
      /// Asks ClinicalDelegateSecurity whether the given provider may prescribe; on refusal an
      /// error box is shown, owned by the parent form's owner when there is one or else the parent
      /// form, and false is returned so the caller does nothing more.
      /// </summary>
      public bool PermissionToCompleteRequest(Guid providerUid)
      {
         var hasPrmission = ClinicalDelegateSecurity.CanCreatePrescriptionAsEmrProvider(providerUid);

         if (hasPrmission)
         {
            return true;
         }
         else
         {
            MessageBox.Show(this.ParentForm.Owner != null ? this.ParentForm.Owner : this.ParentForm,
                           "You do not have permission to complete request.",
                           "Cannot Access State Controlled Substance Report",
                           MessageBoxButtons.OK,
                           MessageBoxIcon.Error
                           );
            return false;
         }
      }

      // /* ----------------------------------------------------------------------------------
      //    Method:   RelVisitMedicationVisit_RowAddedUpdatedDeleted 
      //    Purpose:  Notify to recalculate PQRI event
      //    Remarks:  
      // --------------------------------------------------------------------------------- */
      private void RelVisitMedicationVisit_RowAddedUpdatedDeleted(object sender, EntityObjectEventArgs e)
      {
         // Any medication row change reloads the history and selection list, raises the PQRI event
         // and marks the control modified, all inside a PrmCursor scope; unlike the comment
         // handler it does not switch threads.
         using (new PrmCursor(this))
         {
            this.LoadMedicationList();
            this.OnAutoPQRIEvent();
            this.Modified = true;
         }
      }

      // /* ----------------------------------------------------------------------------------
      //    Method:   VisitCommentVisit_RowAddedUpdatedDeleted 
      //    Purpose:  Update Rx Comment
      //    Remarks:  
      // --------------------------------------------------------------------------------- */
      private void VisitCommentVisit_RowAddedUpdatedDeleted(object sender, EntityObjectEventArgs e)
      {
         // When raised off the UI thread the handler re-posts itself with the same sender and
         // arguments and returns, so the reload below only runs on the UI thread.
         if (this.InvokeRequired)
         {
            this.BeginInvoke(new EventHandler<EntityObjectEventArgs>(this.VisitCommentVisit_RowAddedUpdatedDeleted),
                            new object[] { sender, e });
            return;
         }

         using (new PrmCursor(this))
         {
            // Reloads the notes box from the visit's RXComment field and marks the control
            // modified.
            FNCDefinition.LoadVisitComment(this.controlCommentRx, this.visitNote.Visit, "RXComment");
            this.Modified = true;
         }
      }

      // /* ----------------------------------------------------------------------------------
      //    Method:   LoadData 
      //    Purpose:  Update Rx Comment and Medication List
      //    Remarks:  
      // --------------------------------------------------------------------------------- */
      public override void LoadData()
      {
         // Fills the notes box from RXComment, then the two lists, then defers to the base load.
         FNCDefinition.LoadVisitComment(this.controlCommentRx, this.visitNote.Visit, "RXComment");
         this.LoadMedicationList();
         base.LoadData();
      }

      // /* ----------------------------------------------------------------------------------
      //    Method:   OnRxChanged 
      //    Purpose:  Event Methods. 
      //    Remarks: 'RxChanged' of 'TreatmentArea' is registered this event.
      // --------------------------------------------------------------------------------- */
      protected void OnRxChanged()
      {
         // The null check skips raising when nothing is subscribed.
         if (this.RxChanged != null)
         {
            this.RxChanged(this, EventArgs.Empty);
         }
      }

      /// <summary>prmLinkDrugSamples_LinkClicked</summary>
      /// <param name="sender">sender</param>
      /// <param name="e">LinkLabelLinkClickedEventArgs</param>
      /// <filterpriority>2</filterpriority>
      protected void prmLinkDrugSamples_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         using (ObjectContext rootObjectContext = ObjectContextFactory.CreateChildContext(this.visitNote.ObjectContext, "ControlMessageChromeBrowser"))
         {
            string result = "";
            // Extracts from the first "http" up to and including the two '=' of the first ="
            // sequence; for example "http" at 9 and =" at 40 gives end 42 and a 33-character
            // substring, while a missing =" gives end 1 and fails the check, leaving result empty.
            var start = this.visitNote.MitochonUrl.IndexOf("http");
            var end = (this.visitNote.MitochonUrl.IndexOf("==\"") + 2);
            if (start >= 0 && end > 1 && end > start)
            {
               result = this.visitNote.MitochonUrl.Substring(start, end - start);
            }

            if (!String.IsNullOrEmpty(result))
            {
               // The patient is loaded in the child context, and the browser form is shown modally
               // and disposed by its using block.
               PatientFactory factory = new PatientFactory(rootObjectContext);
               Patient o = factory.FindObject(this.visitNote.PatientUid);
               PrmDataObject dataObject = new PrmDataObject(o);
               ControlChromeBrowserUrl control = new ControlChromeBrowserUrl(result);

               FormClose form;
               using (form = new FormClose("Drug Sample Order Form", control))
               {
                  form.ShowDialog();
               }
            }
            else
            {
               MessageBox.Show("No Drug Samples Currently Available");
            }
         }
      }

      /// <summary>sampleBannerTimer_Tick</summary>
      /// <param name="sender">sender</param>
      /// <param name="e">EventArgs</param>
      protected void sampleBannerTimer_Tick(object sender, EventArgs e)
      {
         // The first tick that finds the banner panel open stops the timer and collapses the
         // panel; when it is already collapsed nothing happens on that tick.
         if (!this.prmSplitContainer1.IsCollapsed)
         {
            this.sampleBannerTimer.Stop();
            this.sampleBannerTimer.Enabled = false;
            this.prmSplitContainer1.ToggleState();
         }
      }

      // /* ----------------------------------------------------------------------------------
      //    Method:   LoadMedicationList 
      //    Purpose:  Update Drug List
      //    Remarks:  
      // --------------------------------------------------------------------------------- */
      protected void LoadMedicationList()
      {
         // Reloads the medication history from the visit note before the selection list.
         this.controlMedicationHx.LoadControl(this.visitNote);
         this.controlDrugSelectionList.LoadSpread();
      }

      private List<TransmissionConfiguration> FindSCSRxHxIntegrationPartner(Neo.Core.ObjectContext objContext)
      {
         // Finds transmission configurations for the state controlled substance action type and
         // keeps only those whose integration partner is not marked inactive; used both to hide
         // the button at start-up and at click time.
         var iPs = new TransmissionConfigurationFactory(objContext).Find("ActionType = {0}", "State Controlled Substance RX HX");
         var result = new List<TransmissionConfiguration>();

         foreach (var iP in iPs)
         {
            if (iP.IntegrationPartner.Inactive == false)
            {
               result.Add(iP);
            }
         }
         return result;

      }

      #region IFNCControl implementation

      // /* ----------------------------------------------------------------------------------
      //    Method:   InitParams 
      //    Purpose:  Update Visit note and Handling Object Events
      //    Remarks:  
      // --------------------------------------------------------------------------------- */
      /// <summary>InitParams</summary>
      /// <param name="visitNote">visitNote</param>
      /// <param name="readOnlyContext">readOnlyContext</param>
      /// <param name="fncParent">fncParent</param>
      public void InitParams(IVisitNote visitNote, ObjectContextCache readOnlyContext, IFNCParent fncParent)
      {
         // Stored before anything else because every following step reads it.
         this.visitNote = visitNote;
         this.controlCommentRx.LoginName = this.visitNote.LoginName;

         this.controlDrugFindGroup.Enabled = this.visitNote.Visit.IsComplete;

         this.controlDrugSelectionList.Init(this.visitNote);

         this.controlDrugFindGroup.DrugFindGroupMode = DrugFindGroupMode.MedicationTab;
         this.controlDrugFindGroup.Init(this.visitNote);

         // These subscriptions keep the lists and notes box in step with medication and comment
         // rows changed elsewhere on the visit.
         this.visitNote.Visit.RelVisitMedicationVisit.RowAddedUpdatedDeleted += new EventHandler<EntityObjectEventArgs>(this.RelVisitMedicationVisit_RowAddedUpdatedDeleted);
         this.visitNote.Visit.VisitCommentVisit.RowAddedUpdatedDeleted += new EventHandler<EntityObjectEventArgs>(this.VisitCommentVisit_RowAddedUpdatedDeleted);

         ListHistoryGroupFactory hgFactory = new ListHistoryGroupFactory(this.visitNote.ObjectContext);
         ListHistoryGroup group = hgFactory.FindFirst(
             "ClassTypeID = {0} and GroupTypeID = {1}",
             ListHistoryGroup.ClassType.Item,
             ListHistoryGroup.GroupType.Medications);

         // If visit is complete, can't change visit medications.
         if (this.visitNote.Visit.IsCompleted)
         {
            this.controlDrugFindGroup.Enabled = false;
            this.controlMedicationHx.AllowDelete = false;
            this.controlMedicationHx.AllowDiscontinue = false;
            this.controlMedicationHx.AllowDrop = false;
            this.controlMedicationHx.AllowRefill = false;
         }
         else
         {
            // For an open visit the drug finder is enabled only when the security check grants
            // RxWrite access.
            this.controlDrugFindGroup.Enabled = PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this, "RxWrite", true);
         }

         this.controlCommentRx.ApplyUserFNCFontSize();

         // EnterPage and LeavePage use this slider, so they rely on InitParams having run.
         this.sliderRxSummary = fncParent.GetFNCSlider<ControlVisitRxSummary>("Rx Summary", true);

         // if no active integration partner was found, hide the button
         var iPs = FindSCSRxHxIntegrationPartner(this.visitNote.ObjectContext);
         // With no active partner at start-up the report button is hidden; the click handler
         // repeats the lookup anyway.
         if (iPs.Count == 0)
         {
            this.prmButtonRXReport.Visible = false;
         }
         // The sample banner shows only when the note carries a sample URL and the current user is
         // the rendering provider; it gets a heading prefix and the timer collapses it after 20
         // seconds, otherwise its panel starts collapsed.
         if (!String.IsNullOrEmpty(this.visitNote.MitochonUrl) && PrmApplication.ApplicationContext.CurrentUser.CurrentUserUid == this.visitNote.ProviderRenderingUid)
         {
            string html = @"<h3> Eligible for Drug Sample Orders </h3>";
            this.prmWebBrowserSamples.Visible = true;
            this.prmWebBrowserSamples.LoadHtml(html + this.visitNote.MitochonUrl, true);
            this.prmWebBrowserSamples.RefreshWebPage();
            this.sampleBannerTimer.Enabled = true;
            this.sampleBannerTimer.Start();
         }
         else
         {
            this.prmSplitContainer1.Panel1Collapsed = true;
         }
      }

      /// <summary>
      /// Writes the notes box text into the visit's last comment.
      /// </summary>
      public void Save()
      {
         VisitComment visitComment = FNCDefinition.GetLastVisitComment(this.visitNote.Visit);
         visitComment.RXComment = this.controlCommentRx.Rtf;
      }

      // /* ----------------------------------------------------------------------------------
      //    Method:   SaveData 
      //    Purpose:  save Rx Comments
      //    Remarks:  This method is called when the user presses 'save' button of the interface.
      // --------------------------------------------------------------------------------- */
      /// <summary>SaveData - Saves the content of the current control</summary>
      /// <param name="bBypassRequiredCheck">bypass check for required fields</param>
      /// <returns>true if the save is successful</returns>
      public override bool SaveData(bool bBypassRequiredCheck)
      {
         // The comment is copied onto the visit before base SaveData runs.
         this.Save();
         return base.SaveData(bBypassRequiredCheck);
      }

      /// <summary>InitalFocusControl</summary>
      /// <value>InitalFocusControl</value>
      public Control InitalFocusControl
      {
         // Initial focus goes to the find group's FindDrug control.
         get { return this.controlDrugFindGroup.FindDrug; }
      }

      #endregion

      #region IFNCControlMinMax implementation

      // /* ----------------------------------------------------------------------------------
      //    Method:   Maximize 
      //    Purpose:  Update splitter position and record previous position.
      //    Remarks:  
      // --------------------------------------------------------------------------------- */
      /// <summary>Maximize</summary>
      public void Maximize()
      {
         // Example: with distance 264 and height 528, 264 is stored and the divider moves to 528,
         // giving the whole area to the selection list and notes.
         this.splitterPosPriortoMax = this.splitter.SplitterDistance;
         this.splitter.SplitterDistance = this.Height;
      }

      // /* ----------------------------------------------------------------------------------
      //    Method:   Minimize 
      //    Purpose:  Update splitter position and record previous position.
      //    Remarks:  
      // --------------------------------------------------------------------------------- */
      /// <summary>Minimize</summary>
      public void Minimize()
      {
         // Does nothing unless Maximize stored a position; after restoring, the marker goes back
         // to -1.
         if (this.splitterPosPriortoMax != -1)
         {
            this.splitter.SplitterDistance = this.splitterPosPriortoMax;
            this.splitterPosPriortoMax = -1;
         }
      }
      #endregion

      #region IFNCClearAll implementation
      // /* ----------------------------------------------------------------------------------
      //    Method:   ClearAll 
      //    Purpose:  Clear Drug Selection Grid
      //    Remarks:  
      // --------------------------------------------------------------------------------- */
      /// <summary>ClearAll</summary>
      public void ClearAll()
      {
         // Only the drug selection grid is cleared; notes and history are left alone.
         this.controlDrugSelectionList.ClearAll();
      }
      #endregion

      #region IFNCPageChanged implementation
      // /* ----------------------------------------------------------------------------------
      //    Method:   EnterPage 
      //    Purpose:  Switch to Rx tab page
      //    Remarks:  
      // --------------------------------------------------------------------------------- */
      /// <summary>EnterPage</summary>
      public void EnterPage()
      {
         // Shows the Rx summary in the docking manager and switches it to its Rx tab when this
         // page is entered.
         ControlVisitRxSummary visitRxSummary = this.sliderRxSummary.GetControl<ControlVisitRxSummary>();
         visitRxSummary.AutoShowVisitRxSummary(this.sliderRxSummary.Content, this.ParentForm.ToolStripContainer.DockingManager, this.visitNote.ReadOnlyContext);
         visitRxSummary.SwitchToRxTab(this.sliderRxSummary, this.ParentForm.ToolStripContainer.DockingManager);
      }

      // /* ----------------------------------------------------------------------------------
      //    Method:   LeavePage 
      //    Purpose:  Switch to Other tab pages
      //    Remarks:  
      // --------------------------------------------------------------------------------- */
      /// <summary>LeavePage</summary>
      public void LeavePage()
      {
         // Switches the Rx summary back to the other tabs when this page is left.
         ControlVisitRxSummary visitRxSummary = this.sliderRxSummary.GetControl<ControlVisitRxSummary>();
         visitRxSummary.SwitchToOtherTabs(this.sliderRxSummary, this.ParentForm.ToolStripContainer.DockingManager);
      }
      #endregion

      #region Reload
      // /* ----------------------------------------------------------------------------------
      //    Method:   Reload 
      //    Purpose:  Invoke LoadData()
      //    Remarks:  
      // --------------------------------------------------------------------------------- */
      /// <summary>Reload</summary>
      public void Reload()
      {
         // Same work as LoadData, exposed under the Reload name.
         this.LoadData();
      }
      #endregion

      #region IPQRISource implementation
      /// <summary>AutoPQRIEvent</summary>
      public event EventHandler<GuidEventArgs> AutoPQRIEvent;
      // /* ----------------------------------------------------------------------------------
      //    Method:   OnAutoPQRIEvent 
      //    Purpose:  Raise 'AutoPQRIEvent'
      //    Remarks:  
      // --------------------------------------------------------------------------------- */
      /// <summary>This method fires <code>AutoPQRIEvent</code> with a specific GUID</summary>
      protected virtual void OnAutoPQRIEvent()
      {
         // Always raises with the same fixed measure GUID, so listeners learn which measure to
         // recalculate.
         if (this.AutoPQRIEvent != null)
         {
            this.AutoPQRIEvent(this, new GuidEventArgs(SystemGuid.PQRIMeasure125Adoption_e_Prescribing));
         }
      }
      #endregion

      #region IControlConfiguration Members

      public void LoadConfiguration(string name)
      {
         // The splitter layout is keyed by this control's own Name.
         this.splitter.LoadConfiguration(this.Name);
      }

      public void SaveConfiguration(string name)
      {
         // While maximized the stored position is not -1, so saving is skipped and the maximized
         // split is never written.
         if (this.splitterPosPriortoMax == -1)
         {
            this.splitter.SaveConfiguration(this.Name);
         }
      }

      /// <summary>
      /// Explicit interface member that returns the control's Name.
      /// </summary>
      string IFNCControl.Name
      {
         get { return this.Name; }
      }
      #endregion
   }
}
