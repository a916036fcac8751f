/*
 * Two desktop panels that show web content beside a filter strip, and remember their filter in the
 * desktop's XML settings. The document linking panel stores an all-or-selected folder choice and a
 * folder list under a DocumentLinking element. It fetches an entity list with them, hands the rest
 * to the base refresh, and stamps the refresh time. The ePA panel stores a provider list under
 * ePAAccelerator, looks those providers up, and posts accelerator form data into its browser
 * itself. Both keep lists as semicolon-joined GUID strings and guard refreshes with a flag that is
 * cleared in finally.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.Text;
using System.Runtime.InteropServices;

using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI;
using cyviRix.Prm.Client.UI.BaseControls;

using cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.DocumentLinking;

namespace cyviRix.Prm.Client.UI.Desktop {
  #region Document Linking
  /// <summary>
  /// Desktop panel that filters document linking work by folder type; while the desktop is active,
  /// lock updates make it redisplay.
  /// </summary>
  public class ControlDesktopDocumentLinking : ControlDesktopBrowser {
    /// <summary>Controls whether a refresh is currently executing.</summary>
    protected bool refreshing;

    #region DesignerCode
    /// <summary>
    /// Designer fields; InitializeComponent places every one of them in the split container's top
    /// panel.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private PrmRadioButton radioButtonSelected;
    private PrmRadioButton radioButtonReviewAll;
    private FindTextControl findFolder;
    private PrmLabel labelLastRefreshTime;
    private PrmLabel labelFolders;
    private PrmLinkLabel labelDocumentImport;
    #endregion

    /// <summary>
    /// Name of the XML element that holds this panel's folderUid and radioButtonReviewAll
    /// attributes; OnLoad and RefreshData both find it with a "//" descendant search.
    /// </summary>
    protected string settingsHeader = "DocumentLinking";

    public ControlDesktopDocumentLinking() {
      InitializeComponent();
    }

    /// <summary>
    /// Passes the parent form, settings data and refresh interval to the base browser before
    /// building the designer controls.
    /// </summary>
    public ControlDesktopDocumentLinking(System.Windows.Forms.Form parentForm, string data, int refreshInterval) : base(parentForm, data, refreshInterval) {
      InitializeComponent();
    }

    /// <summary>OnLoad sets up the view.</summary>
    protected override void OnLoad(EventArgs e) {
      base.OnLoad(e);

      // Settings are read only at run time, and only when the base supplied settings XML.
      if (!DesignMode) {
        if (xmlData != null) {
          XmlElement folderNode = (System.Xml.XmlElement)xmlData.SelectSingleNode("//" + this.settingsHeader);
          // A missing settings element is created empty, and in that case this method starts no
          // refresh.
          if (folderNode == null) {
            folderNode = xmlData.CreateElement(this.settingsHeader);
            xmlData.DocumentElement.AppendChild(folderNode);
          }
          else {
            String folderUid = folderNode.GetAttribute("folderUid");
            if (!String.IsNullOrEmpty(folderUid)) {
              // The saved list is the output of RefreshData, for example "a;b" for two folders,
              // which gives two GUIDs. A malformed entry makes the Guid constructor throw.
              string[] folders = folderUid.Split(';');
              Guid[] uids = new Guid[folders.Length];
              for (int i = 0; i < folders.Length; i++) {
                uids[i] = new Guid(folders[i]);
              }
              this.findFolder.LoadData(uids);
            }

            folderUid = folderNode.GetAttribute("radioButtonReviewAll");
            // An empty attribute defaults to reviewing all folders; values other than "True" or
            // "False" leave the designer's Checked = true in place.
            if (String.IsNullOrEmpty(folderUid)) {
              this.radioButtonReviewAll.Checked = true;
            }
            else {
              switch (folderUid) {
                case "True":
                  this.radioButtonReviewAll.Checked = true;
                  break;
                case "False":
                  this.radioButtonReviewAll.Checked = false;
                  break;
              }
            }

            //Set the reverse toggle
            this.radioButtonSelected.Checked = !this.radioButtonReviewAll.Checked;

            // Fills the view from the restored filter; RefreshData returns early if the control is
            // not yet visible or has no handle.
            RefreshData(IDesktopControl_RefreshReasons.Timer);
          }
        }
      }
    }

    /// <summary>Overridden ActivateDesktop to subscribe to updates.</summary>
    public override void ActivateDesktop() {
      // Lock updates call BusinessObjectUpdated only between this call and DeactivateDesktop,
      // which removes the subscription by passing this control.
      PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(UnlinkedDocumentLinkingLock), this.BusinessObjectUpdated);
      base.ActivateDesktop();
    }

    /// <summary>Overridden DeactivateDesktop to Unsubscribe from updates.</summary>
    public override void DeactivateDesktop() {
      PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(UnlinkedDocumentLinkingLock), this);
      base.DeactivateDesktop();
    }

    protected override void RefreshData(IDesktopControl_RefreshReasons refreshReasons) {
      // Skips re-entrant calls, and calls made while hidden or before a handle exists; Invoke
      // below needs that handle.
      if (refreshing || !Visible || !IsHandleCreated) {
        return;
      }
      this.refreshing = true;

      try {
        StringBuilder sb = new StringBuilder();
        // In All mode the string stays empty, so an empty folder list is saved and sent along with
        // @allFolders = true.
        if (this.radioButtonSelected.Checked) {
          foreach (SelectedItem folder in this.findFolder.SelectedItems) {
            if (sb.Length > 0) {
              sb.Append(";");
            }
            sb.Append(folder.GuidKey.ToString());
          }
        }

        if (xmlData != null) {
          XmlElement folderNode = (System.Xml.XmlElement)xmlData.SelectSingleNode("//" + this.settingsHeader);
          if (folderNode != null) {
            // Writes back the exact format OnLoad parses, so the filter is restored on the next
            // load.
            folderNode.SetAttribute("folderUid", sb.ToString());
            folderNode.SetAttribute("radioButtonReviewAll", this.radioButtonReviewAll.Checked.ToString());
          }
        }
        // The folder list, the all-folders flag and ControlDocumentLinking.LockExistenceTime go to
        // the LoadDocumentLinkingDesktop fetch as named parameters, and the result is kept in
        // entityList.
        entityList = ObjectContext.FetchEntityList("LoadDocumentLinkingDesktop", new object[] { "@documentLinkingFolderTypeUids", sb.ToString(), "@allFolders", this.radioButtonReviewAll.Checked, "@LockExistenceTime", ControlDocumentLinking.LockExistenceTime });

        base.RefreshData(refreshReasons);
        _lastRefreshed = DateTime.Now;

        // Invoke runs the label update on the thread that owns the handle and waits for it to
        // finish.
        Invoke(new MethodInvoker(UpdateLastRefresh));
      }
      finally {
        // Cleared in finally so that an exception from the fetch or the base refresh does not
        // block every later refresh.
        refreshing = false;
      }
    }

    /// <summary>radioButtonSelected_CheckedChanged</summary>
    private void radioButtonSelected_CheckedChanged(object sender, EventArgs e) {
      // The radio buttons share a parent, so switching either one raises this event. The folder
      // picker is usable only in Selected mode.
      this.findFolder.Enabled = radioButtonSelected.Checked;
      RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
    }

    /// <summary>findFolder_SelectionChanged</summary>
    private void findFolder_SelectionChanged(object sender, EventArgs e) {
      RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
    }

    private void labelDocumentImport_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) {
      ControlDocumentLinkingImport.ImportFilesForDocumentLinking();
    }

    #region Background Methods
    /// <summary>
    /// Set just after a completed refresh and read by UpdateLastRefresh.
    /// </summary>
    private DateTime _lastRefreshed;

    protected void UpdateLastRefresh() {
      // Shows a 12-hour time with an AM/PM marker, then reveals the label and the browser.
      this.labelLastRefreshTime.Text = "Last Refreshed: " + _lastRefreshed.ToString("MM/dd/yyyy hh:mm tt");
      this.labelLastRefreshTime.Visible = true;
      this._webBrowser.Visible = true;
    }
    #endregion

    #region Subscribed Methods
    /// <summary>Method to call when a business object is updated.</summary>
    private void BusinessObjectUpdated(Type businessObject, Guid uid, params object[] parms) {
      // The event's type, uid and parameters are ignored; any update triggers a manual redisplay.
      RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
    }
    #endregion

    #region Designer Generated Methods
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. The folder picker starts disabled to match All being checked by default,
    /// and the web page is set through WebUrl.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.radioButtonReviewAll = new PrmRadioButton();
      this.radioButtonSelected = new PrmRadioButton();
      this.findFolder = new FindTextControl();
      this.labelLastRefreshTime = new PrmLabel();
      this.labelFolders = new PrmLabel();
      this.labelDocumentImport = new PrmLinkLabel(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
      this.splitContainer.Panel1.SuspendLayout();
      this.splitContainer.Panel2.SuspendLayout();
      this.splitContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.findFolder)).BeginInit();
      this.SuspendLayout();
      // 
      // _webBrowser
      // 
      this._webBrowser.Size = new System.Drawing.Size(464, 349);
      // 
      // splitContainer
      // 
      this.splitContainer.Panel1.Controls.Add(this.labelDocumentImport);
      this.splitContainer.Panel1.Controls.Add(this.findFolder);
      this.splitContainer.Panel1.Controls.Add(this.labelFolders);
      this.splitContainer.Panel1.Controls.Add(this.radioButtonSelected);
      this.splitContainer.Panel1.Controls.Add(this.radioButtonReviewAll);
      this.splitContainer.Panel1.Controls.Add(this.labelLastRefreshTime);
      this.splitContainer.Panel1MinSize = 68;
      this.splitContainer.Size = new System.Drawing.Size(464, 425);
      this.splitContainer.SplitterDistance = 68;
      // 
      // radioButtonReviewAll
      // 
      this.radioButtonReviewAll.Actions = null;
      this.radioButtonReviewAll.AutoSize = true;
      this.radioButtonReviewAll.AutoUseParentDataObject = false;
      this.radioButtonReviewAll.Checked = true;
      this.radioButtonReviewAll.Location = new System.Drawing.Point(213, 2);
      this.radioButtonReviewAll.Name = "radioButtonReviewAll";
      this.radioButtonReviewAll.Size = new System.Drawing.Size(51, 22);
      this.radioButtonReviewAll.TabIndex = 0;
      this.radioButtonReviewAll.TabStop = true;
      this.radioButtonReviewAll.Text = "All ";
      this.radioButtonReviewAll.ToolTipText = "View \"All\" folders.";
      this.radioButtonReviewAll.UseVisualStyleBackColor = true;
      // 
      // radioButtonSelected
      // 
      this.radioButtonSelected.Actions = null;
      this.radioButtonSelected.AutoSize = true;
      this.radioButtonSelected.AutoUseParentDataObject = false;
      this.radioButtonSelected.Location = new System.Drawing.Point(270, 2);
      this.radioButtonSelected.Name = "radioButtonSelected";
      this.radioButtonSelected.Size = new System.Drawing.Size(87, 22);
      this.radioButtonSelected.TabIndex = 1;
      this.radioButtonSelected.TabStop = true;
      this.radioButtonSelected.Text = "Selected";
      this.radioButtonSelected.ToolTipText = "View selected folders.";
      this.radioButtonSelected.UseVisualStyleBackColor = true;
      this.radioButtonSelected.CheckedChanged += new System.EventHandler(this.radioButtonSelected_CheckedChanged);
      // 
      // findFolder
      // 
      this.findFolder.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
      this.findFolder.BackColor = System.Drawing.SystemColors.Window;
      this.findFolder.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.findFolder.Enabled = false;
      this.findFolder.FindTableName = "DocumentLinkingFolderType";
      this.findFolder.LabelText = "Document Linking Folder(s)";
      this.findFolder.Location = new System.Drawing.Point(8, 26);
      this.findFolder.Margin = new System.Windows.Forms.Padding(20);
      this.findFolder.MultiSelect = true;
      this.findFolder.Name = "findFolder";
      this.findFolder.Size = new System.Drawing.Size(446, 23);
      this.findFolder.TabIndex = 2;
      this.findFolder.ToolTipText = "";
      this.findFolder.SelectionChanged += new System.EventHandler(this.findFolder_SelectionChanged);
      // 
      // labelLastRefreshTime
      // 
      this.labelLastRefreshTime.AutoSize = true;
      this.labelLastRefreshTime.Location = new System.Drawing.Point(7, 50);
      this.labelLastRefreshTime.Name = "labelLastRefreshTime";
      this.labelLastRefreshTime.Size = new System.Drawing.Size(113, 17);
      this.labelLastRefreshTime.TabIndex = 4;
      this.labelLastRefreshTime.Text = "Last Refreshed: ";
      this.labelLastRefreshTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelFolders
      // 
      this.labelFolders.AutoSize = true;
      this.labelFolders.Location = new System.Drawing.Point(12, 3);
      this.labelFolders.Name = "labelFolders";
      this.labelFolders.Size = new System.Drawing.Size(182, 17);
      this.labelFolders.TabIndex = 5;
      this.labelFolders.Text = "Document Linking Folder(s)";
      this.labelFolders.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // labelDocumentImport
      // 
      this.labelDocumentImport.ActiveLinkColor = System.Drawing.Color.Blue;
      this.labelDocumentImport.AutoSize = true;
      this.labelDocumentImport.Location = new System.Drawing.Point(240, 50);
      this.labelDocumentImport.Name = "labelDocumentImport";
      this.labelDocumentImport.Size = new System.Drawing.Size(115, 17);
      this.labelDocumentImport.TabIndex = 6;
      this.labelDocumentImport.TabStop = true;
      this.labelDocumentImport.Text = "Document Import";
      this.labelDocumentImport.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.labelDocumentImport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.labelDocumentImport_LinkClicked);
      // 
      // ControlDesktopDocumentLinking
      // 
      this.Name = "ControlDesktopDocumentLinking";
      this.Size = new System.Drawing.Size(464, 425);
      this.WebUrl = "http://local/Desktop/DocumentLinking.htm";
      this.splitContainer.Panel1.ResumeLayout(false);
      this.splitContainer.Panel1.PerformLayout();
      this.splitContainer.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
      this.splitContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.findFolder)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
  #endregion

  #region ePA
  /// <summary>
  /// A Web Browser control specifically for electronic prior authorization.
  /// </summary>
  [System.ComponentModel.DesignTimeVisible(false)]
  public class ControlDesktopePA : ControlDesktopBrowser {
    /// <summary>Controls whether a refresh is currently executing.</summary>
    protected bool refreshing;
    /// <summary>
    /// Name of the XML element that holds the providerUid attribute.
    /// </summary>
    protected string settingsHeader = "ePAAccelerator";
    /// <summary>
    /// Resolved from the dependency service when the field initializers run, before either
    /// constructor's body.
    /// </summary>
    protected IPrmEpaAccelerator epaa = PrmApplication.ApplicationContext.DependencyService.GetInstance<IPrmEpaAccelerator>();
    /// <summary>
    /// Accelerator type passed to GetProviderAcceleratorPostData.
    /// </summary>
    protected FrameworkBO.Util.Surescripts.Epa.AcceleratorTypes acceleratorType = FrameworkBO.Util.Surescripts.Epa.AcceleratorTypes.ePA;

    #region DesignerCode
    private System.ComponentModel.IContainer components;
    private FindTextControl findProvider;
    private PrmPanel panelDisplay;
    private PrmLabel labelDisplay;
    #endregion

    #region ControlDesktopePA Constructors
    public ControlDesktopePA() {
      InitializeComponent();
      _webBrowser.EnableScrollBars = true;
    }
    public ControlDesktopePA(System.Windows.Forms.Form parentForm, string data, int refreshInterval) : base(parentForm, data, refreshInterval) {
      InitializeComponent();
      _webBrowser.EnableScrollBars = true;
    }
    #endregion

    /// <summary>OnLoad sets up the view.</summary>
    protected override void OnLoad(EventArgs e) {
      base.OnLoad(e);

      if (!DesignMode) {
        if (xmlData != null) {
          // Same restore pattern as the document linking panel, but with a provider list and no
          // mode toggle.
          XmlElement epaaNode = (XmlElement)xmlData.SelectSingleNode("//" + this.settingsHeader);
          if (epaaNode == null) {
            epaaNode = xmlData.CreateElement(this.settingsHeader);
            xmlData.DocumentElement.AppendChild(epaaNode);
          }
          else {
            String folderUid = epaaNode.GetAttribute("providerUid");
            if (!String.IsNullOrEmpty(folderUid)) {
              string[] providers = folderUid.Split(';');
              Guid[] uids = new Guid[providers.Length];
              for (int i = 0; i < providers.Length; i++) {
                uids[i] = new Guid(providers[i]);
              }
              this.findProvider.LoadData(uids);
            }

            RefreshData(IDesktopControl_RefreshReasons.Timer);
          }
        }
      }
    }

    protected override void RefreshData(IDesktopControl_RefreshReasons refreshReasons) {
      if (refreshing || !Visible || !IsHandleCreated) {
        return;
      }
      this.refreshing = true;

      // Queued rather than called, so the enable check runs later on the UI thread, after this
      // refresh yields.
      BeginInvoke(new MethodInvoker(this.SetupProviderFindCtrl));

      try {
        StringBuilder sb = new StringBuilder();
        foreach (SelectedItem folder in this.findProvider.SelectedItems) {
          if (sb.Length > 0) {
            sb.Append(";");
          }
          sb.Append(folder.GuidKey.ToString());
        }

        if (xmlData != null) {
          XmlElement folderNode = (System.Xml.XmlElement)xmlData.SelectSingleNode("//" + this.settingsHeader);
          if (folderNode != null) {
            folderNode.SetAttribute("providerUid", sb.ToString());
          }
        }

        // A timer refresh reloads only while _webUrl is empty. Manual and other reasons always
        // repost, so a successful post is not repeated on every tick.
        if ((refreshReasons != IDesktopControl_RefreshReasons.Timer) ||
              (String.IsNullOrEmpty(_webUrl) &&
                  (refreshReasons == IDesktopControl_RefreshReasons.Timer))) {
          if (this.findProvider.SelectedItems.Count > 0) {
            // A connecting page is shown first; AllowUpateTime then pumps messages so that it can
            // paint before the provider lookup.
            _webBrowser.LoadHtml(epaa.ConnectingHTMLDocument(), true);
            AllowUpateTime();

            ProviderFactory pf = new ProviderFactory(this.findProvider.ObjectContext);

            FetchSpecification fs = new FetchSpecification(typeof(Provider));
            DynamicQualifier dq = new DynamicQualifier();
            // Selects the Provider rows whose PersonUid is in the picker's selected GUIDs.
            dq.AppendInCondition("PersonUid", this.findProvider.SelectedGuids);
            fs.Qualifier = dq.Qualifer;

            IEntityObjectList<Provider> providers = pf.Find(fs);

            // Cleared before the attempt so that a failed or unsuccessful post leaves it empty,
            // and the next timer tick tries again.
            _webUrl = string.Empty;
            string postData = string.Empty;
            string uri = string.Empty;
            string html = string.Empty;

            try {
              // Fills postData, uri and html by reference; only a true result leads to navigation.
              var success = epaa.GetProviderAcceleratorPostData(this.findProvider.ObjectContext, acceleratorType, providers, ref postData, ref uri, ref html);
              if (success) {
                string[] headers = new string[] { "Content-Type: application/x-www-form-urlencoded" };
                this._webBrowser.axWebBrowser.ScriptErrorsSuppressed = false;
                // Posts the form-encoded data, as UTF-8 bytes, to the returned URI in the same
                // frame.
                this._webBrowser.axWebBrowser.Navigate(new Uri(uri), "_self", System.Text.Encoding.UTF8.GetBytes(postData), string.Join(Environment.NewLine, headers));
                _webUrl = uri;
              }
            }
            catch {
              _webUrl = String.Empty;
            }

            // Any HTML returned by the accelerator call is loaded into the browser, even after a
            // successful post.
            if (!String.IsNullOrEmpty(html)) this._webBrowser.LoadHtml(html, true);

          }
          else {
            // With no providers selected, the empty page is shown and _webUrl stays empty, so
            // timer refreshes keep showing the empty page.
            _webUrl = "";
            _webBrowser.LoadHtml(epaa.EmptyHTMLDocument(), true);
          }
        }
        // The page was navigated above with its post data. The base refresh would navigate to
        // _webUrl again without it, so only its showing of the browser is done here.
        _webBrowser.Visible = true;
      }
      finally {
        refreshing = false;
      }
    }

    /// <summary>
    /// Allows the UI to update
    /// </summary>
    private void AllowUpateTime() {
      // Ten rounds of a 10 ms sleep followed by DoEvents: about 100 ms of message pumping on the
      // calling thread.
      int i = 0;
      while (i < 10) {
        i++;
        System.Threading.Thread.Sleep(10);
        Application.DoEvents();
      }
    }

    /// <summary>
    /// Sets up the Provider FindCtrl for use
    /// </summary>
    private void SetupProviderFindCtrl() {
      // The picker is enabled only when ePA is not inactive, the license is valid, and the user
      // passes the electronicpriorauthorization access check.
      findProvider.Enabled = !PrmGeneralControls.ThirdPartyDrugStuff.ePACommon.Inactive && PrmGeneralControls.ThirdPartyDrugStuff.ePACommon.IsValidePALicense();
      if (findProvider.Enabled) {
        findProvider.Enabled = PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(null, "electronicpriorauthorization", true);
      }
    }

    #region Subscribed Methods
    /// <summary>findProvider_SelectionChanged</summary>
    private void findProvider_SelectionChanged(object sender, EventArgs e) {
      // Calls RefreshData directly with Manual, so a selection change always reposts, even when
      // _webUrl is already set.
      RefreshData(IDesktopControl_RefreshReasons.Manual);
    }
    #endregion

    #region Designer Generated Methods
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: the provider picker fills the top panel, with a caption label docked below
    /// it.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.findProvider = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      this.panelDisplay = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
      this.labelDisplay = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
      this.splitContainer.Panel1.SuspendLayout();
      this.splitContainer.Panel2.SuspendLayout();
      this.splitContainer.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.findProvider)).BeginInit();
      this.panelDisplay.SuspendLayout();
      this.SuspendLayout();
      // 
      // _webBrowser
      // 
      this._webBrowser.Size = new System.Drawing.Size(439, 377);
      // 
      // splitContainer
      // 
      this.splitContainer.Margin = new System.Windows.Forms.Padding(2);
      this.splitContainer.Panel1.Controls.Add(this.findProvider);
      this.splitContainer.Panel1.Controls.Add(this.panelDisplay);
      this.splitContainer.Panel1MinSize = 55;
      this.splitContainer.Panel2.BackColor = System.Drawing.SystemColors.Window;
      this.splitContainer.Size = new System.Drawing.Size(439, 440);
      // 
      // findProvider
      // 
      this.findProvider.BackColor = System.Drawing.SystemColors.Window;
      this.findProvider.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.findProvider.Dock = System.Windows.Forms.DockStyle.Fill;
      this.findProvider.FindTableName = "ViewProvider";
      this.findProvider.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelTop;
      this.findProvider.LabelText = "Providers to review";
      this.findProvider.LeftSideOffset = 136;
      this.findProvider.Location = new System.Drawing.Point(0, 0);
      this.findProvider.MultiSelect = true;
      this.findProvider.Name = "findProvider";
      this.findProvider.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
      this.findProvider.Size = new System.Drawing.Size(439, 29);
      this.findProvider.TabIndex = 2;
      this.findProvider.ToolTipText = "Find providers to review ePA.";
      this.findProvider.SelectionChanged += new System.EventHandler(this.findProvider_SelectionChanged);
      // 
      // panelDisplay
      // 
      this.panelDisplay.Controls.Add(this.labelDisplay);
      this.panelDisplay.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelDisplay.Location = new System.Drawing.Point(0, 29);
      this.panelDisplay.Margin = new System.Windows.Forms.Padding(2);
      this.panelDisplay.Name = "panelDisplay";
      this.panelDisplay.Size = new System.Drawing.Size(439, 26);
      this.panelDisplay.TabIndex = 5;
      // 
      // labelDisplay
      // 
      this.labelDisplay.AutoSize = true;
      this.labelDisplay.Location = new System.Drawing.Point(0, 1);
      this.labelDisplay.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.labelDisplay.Name = "labelDisplay";
      this.labelDisplay.Size = new System.Drawing.Size(54, 17);
      this.labelDisplay.TabIndex = 5;
      this.labelDisplay.Text = "Prior Authorization";
      this.labelDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // ControlDesktopePA
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.Margin = new System.Windows.Forms.Padding(2);
      this.Name = "ControlDesktopePA";
      this.Size = new System.Drawing.Size(439, 440);
      this.splitContainer.Panel1.ResumeLayout(false);
      this.splitContainer.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
      this.splitContainer.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.findProvider)).EndInit();
      this.panelDisplay.ResumeLayout(false);
      this.panelDisplay.PerformLayout();
      this.ResumeLayout(false);

    }
    #endregion
  }
  #endregion
}
