/*
 * Shows a waiting-list view in the inherited embedded browser. The user picks one or more waiting
 * lists, toggles inactive items, sorts, refreshes, prints and adds entries. A selection change
 * writes the selected list id into xmlData as the waitlistuid attribute of a WaitList element, and
 * InitWaitingList reads it back when the control is built. Update notifications for WaitingList
 * objects are subscribed for the current selection either in the constructor (non-desktop host) or
 * in ActivateDesktop, and removed in DeactivateDesktop and Dispose. Each notification, and nearly
 * every control action, ends in RefreshDisplay with the Manual reason.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Desktop;
using cyviRix.Prm.Client.UI.Print;
using cyviRix.Prm.Client.UtilityLibrary;
using Neo.Core;
using System.Xml;
using System.Xml.Xsl;
using System.Net;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Scheduler
{
    /// <summary>
    /// Waiting-list view in the embedded browser, with list selection, sorting, printing and adding
    /// entries.
    /// </summary>
    public class ControlSliderWaitingList : ControlDesktopBrowser
    {
        /// <summary>
        /// Owns the designer-created buttons and panels that were given this container, so
        /// disposing it in Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #region private properties
        private FindTextControl _findTextWaitingList;
        private PrmLabel _labelWaitingList;
        protected PrmButton _buttonSort;
        protected PrmButton _buttonPrint;
        protected PrmButton _buttonRefresh;
        #endregion
        private PrmCheckBox _checkShowInactiveItems;
        private PrmPanel panelControls;
        private PrmPanel panelSliderControls;
        private PrmButton _buttonNew;

        /// <summary>
        /// Only builds the child controls: no saved selection is restored and no update
        /// subscription is made.
        /// </summary>
        public ControlSliderWaitingList() {

            InitializeComponent();

        }
        #region override methods
        /// <summary>
        /// InitWaitingList reads this.xmlData directly, so it relies on the base constructor having
        /// already taken in the data argument.
        /// </summary>
        public ControlSliderWaitingList(Form parentForm, String data, int refreshInterval) : base(parentForm, data, refreshInterval) {

            InitializeComponent();

            // In design mode the application context is not touched, so the control can be shown
            // without a running application.
            if (!Utility.IsDesignMode) {
                InitWaitingList();
                // On the desktop the sort, print and refresh strip is hidden and subscribing is
                // left to ActivateDesktop; on any other host it subscribes now.
                if (parentForm is FormDesktop) {
                    panelSliderControls.Visible = false;
                }
                else {
                    // The selection passed here is whatever InitWaitingList restored a moment
                    // earlier, possibly nothing.
                    PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(WaitingList), new BusinessObjectUpdated(BusinessObjectUpdated), _findTextWaitingList.SelectedItems);
                }
            }
        }

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Only an explicit dispose (disposing true) releases the container and drops the
            // update subscription; the finalizer path goes straight to the base.
            if (disposing) {

                if (components != null) {
                    components.Dispose();
                    components = null;
                }

                // Stop receiving waiting list update notifications
                PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(WaitingList), this);
            }
            // The base is disposed last, after this control's own resources and subscription.
            base.Dispose(disposing);
        }
        #endregion


        #endregion
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this._buttonSort = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonPrint = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._buttonRefresh = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this._findTextWaitingList = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this._labelWaitingList = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._checkShowInactiveItems = new cyviRix.Prm.Client.UI.BaseControls.PrmCheckBox();
            this._buttonNew = new cyviRix.Prm.Client.UI.BaseControls.PrmButton(this.components);
            this.panelSliderControls = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.panelControls = new cyviRix.Prm.Client.UI.BaseControls.PrmPanel(this.components);
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextWaitingList)).BeginInit();
            this.panelSliderControls.SuspendLayout();
            this.panelControls.SuspendLayout();
            this.SuspendLayout();
            // 
            // _webBrowser
            // 
            this._webBrowser.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._webBrowser.Size = new System.Drawing.Size(357, 264);
            // 
            // splitContainer
            // 
            this.splitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this.panelControls);
            this.splitContainer.Panel1.Controls.Add(this.panelSliderControls);
            this.splitContainer.Size = new System.Drawing.Size(357, 353);
            this.splitContainer.SplitterDistance = 79;
            this.splitContainer.SplitterWidth = 10;
            // 
            // _buttonSort
            // 
            this._buttonSort.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonSort.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this._buttonSort.Location = new System.Drawing.Point(268, 0);
            this._buttonSort.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._buttonSort.Name = "_buttonSort";
            this._buttonSort.Size = new System.Drawing.Size(27, 25);
            this._buttonSort.TabIndex = 9;
            this._buttonSort.Text = "\u009D";
            this._buttonSort.ToolTipText = "Sorting Preference";
            this._buttonSort.Click += new System.EventHandler(this._buttonSort_Click);
            // 
            // _buttonPrint
            // 
            this._buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonPrint.Enabled = false;
            this._buttonPrint.Font = new System.Drawing.Font("Wingdings 2", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this._buttonPrint.Location = new System.Drawing.Point(327, 0);
            this._buttonPrint.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._buttonPrint.Name = "_buttonPrint";
            this._buttonPrint.Size = new System.Drawing.Size(27, 25);
            this._buttonPrint.TabIndex = 8;
            this._buttonPrint.Text = "6";
            this._buttonPrint.ToolTipText = "Print the Current View";
            this._buttonPrint.Click += new System.EventHandler(this._buttonPrint_Click);
            // 
            // _buttonRefresh
            // 
            this._buttonRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonRefresh.Font = new System.Drawing.Font("Webdings", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this._buttonRefresh.Location = new System.Drawing.Point(297, 0);
            this._buttonRefresh.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._buttonRefresh.Name = "_buttonRefresh";
            this._buttonRefresh.Size = new System.Drawing.Size(27, 25);
            this._buttonRefresh.TabIndex = 7;
            this._buttonRefresh.Text = "q";
            this._buttonRefresh.ToolTipText = "Refresh the Current View";
            this._buttonRefresh.Click += new System.EventHandler(this._buttonRefresh_Click);
            // 
            // _findTextWaitingList
            // 
            this._findTextWaitingList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextWaitingList.BackColor = System.Drawing.SystemColors.Window;
            this._findTextWaitingList.ColumnName = "WaitingListUid";
            this._findTextWaitingList.ControlContextKey = "WaitingListUid";
            this._findTextWaitingList.FindTableName = "WaitingList";
            this._findTextWaitingList.Label = this._labelWaitingList;
            this._findTextWaitingList.Location = new System.Drawing.Point(95, 4);
            this._findTextWaitingList.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._findTextWaitingList.Name = "_findTextWaitingList";
            this._findTextWaitingList.NameColumnName = "Name";
            this._findTextWaitingList.Required = true;
            this._findTextWaitingList.Size = new System.Drawing.Size(259, 25);
            this._findTextWaitingList.TabIndex = 1;
            this._findTextWaitingList.ToolTipText = "";
            this._findTextWaitingList.SelectionChanged += new System.EventHandler(this._findTextWaitingList_SelectionChanged);
            // 
            // _labelWaitingList
            // 
            this._labelWaitingList.AutoSize = true;
            this._labelWaitingList.Location = new System.Drawing.Point(4, 4);
            this._labelWaitingList.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this._labelWaitingList.Name = "_labelWaitingList";
            this._labelWaitingList.Size = new System.Drawing.Size(81, 17);
            this._labelWaitingList.TabIndex = 0;
            this._labelWaitingList.Text = "Waiting List";
            this._labelWaitingList.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _checkShowInactiveItems
            // 
            this._checkShowInactiveItems.AutoSize = true;
            this._checkShowInactiveItems.ColumnName = null;
            this._checkShowInactiveItems.ControlContextKey = null;
            this._checkShowInactiveItems.Location = new System.Drawing.Point(7, 28);
            this._checkShowInactiveItems.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._checkShowInactiveItems.Name = "_checkShowInactiveItems";
            this._checkShowInactiveItems.Size = new System.Drawing.Size(156, 22);
            this._checkShowInactiveItems.TabIndex = 10;
            this._checkShowInactiveItems.Text = "Show inactive items";
            this._checkShowInactiveItems.UseVisualStyleBackColor = true;
            this._checkShowInactiveItems.CheckedChanged += new System.EventHandler(this._checkShowInactiveIems_CheckedChanged);
            // 
            // _buttonNew
            // 
            this._buttonNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._buttonNew.Enabled = false;
            this._buttonNew.Location = new System.Drawing.Point(289, 28);
            this._buttonNew.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this._buttonNew.Name = "_buttonNew";
            this._buttonNew.Size = new System.Drawing.Size(64, 27);
            this._buttonNew.TabIndex = 11;
            this._buttonNew.Text = "N&ew";
            this._buttonNew.UseVisualStyleBackColor = true;
            this._buttonNew.Click += new System.EventHandler(this._buttonNew_Click);
            // 
            // panelSliderControls
            // 
            this.panelSliderControls.Controls.Add(this._buttonPrint);
            this.panelSliderControls.Controls.Add(this._buttonSort);
            this.panelSliderControls.Controls.Add(this._buttonRefresh);
            this.panelSliderControls.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelSliderControls.Location = new System.Drawing.Point(0, 0);
            this.panelSliderControls.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelSliderControls.Name = "panelSliderControls";
            this.panelSliderControls.Size = new System.Drawing.Size(357, 25);
            this.panelSliderControls.TabIndex = 4;
            // 
            // panelControls
            // 
            this.panelControls.Controls.Add(this._labelWaitingList);
            this.panelControls.Controls.Add(this._checkShowInactiveItems);
            this.panelControls.Controls.Add(this._buttonNew);
            this.panelControls.Controls.Add(this._findTextWaitingList);
            this.panelControls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControls.Location = new System.Drawing.Point(0, 25);
            this.panelControls.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControls.Name = "panelControls";
            this.panelControls.Size = new System.Drawing.Size(357, 54);
            this.panelControls.TabIndex = 12;
            // 
            // ControlSliderWaitingList
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "ControlSliderWaitingList";
            this.Size = new System.Drawing.Size(357, 353);
            this.WebUrl = "http://local/Desktop/WaitingList.html";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._findTextWaitingList)).EndInit();
            this.panelSliderControls.ResumeLayout(false);
            this.panelControls.ResumeLayout(false);
            this.panelControls.PerformLayout();
            this.ResumeLayout(false);

        }

        #region Events 

        /// <summary>
        /// Persists the selection, re-subscribes for the newly selected lists, updates button
        /// states and redraws the view.
        /// </summary>
        private void _findTextWaitingList_SelectionChanged(object sender, EventArgs e) {
            // With no xmlData the selection is not persisted, but the subscription and refresh
            // below still happen.
            if (xmlData != null) {
                // The XPath searches the whole document, so the first WaitList element anywhere in
                // xmlData is reused rather than creating a second one.
                XmlElement currentWaitListXML = (XmlElement)this.xmlData.SelectSingleNode("//WaitList");
                if (currentWaitListXML == null) {
                    currentWaitListXML = this.xmlData.CreateElement("WaitList");
                    // InsertBefore with a null reference node appends, so when the document
                    // element has no children the new WaitList element simply becomes its only
                    // child.
                    this.xmlData.DocumentElement.InsertBefore(currentWaitListXML, this.xmlData.DocumentElement.LastChild); 
                }
                // InitWaitingList reads this attribute back to restore the selection the next time
                // the control is built.
                currentWaitListXML.SetAttribute("waitlistuid", _findTextWaitingList.SelectedGuid.ToString());
            }
            // Subscribes for the lists now selected, so updates to them refresh the view.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(WaitingList), new BusinessObjectUpdated(BusinessObjectUpdated), _findTextWaitingList.SelectedItems);

            // New and Print start disabled and stay so until at least one list is selected.
            _buttonNew.Enabled = _findTextWaitingList.SelectedItems.Count > 0;
            _buttonPrint.Enabled = _findTextWaitingList.SelectedItems.Count > 0;

            // Redraws unconditionally, even when the selection was cleared.
            RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
        }
        /// <summary>
        /// The checkbox value is not stored in xmlData here; it is exposed through
        /// ShowInactiveItems and the view is redrawn.
        /// </summary>
        private void _checkShowInactiveIems_CheckedChanged(object sender, EventArgs e) {
            RefreshDisplay(IDesktopControl_RefreshReasons.Manual);

        }

        /// <summary>
        /// The parameterless SortData returns true only when the sort dialog closes with OK. That
        /// inner call has already refreshed once, so an OK here leads to a second refresh.
        /// </summary>
        private void _buttonSort_Click(object sender, EventArgs e) {
            if (SortData())
                RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
        }

        private void _buttonRefresh_Click(object sender, EventArgs e) {
            RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
        }

        /// <summary>
        /// Print starts disabled and is enabled only once a list is selected, so this normally runs
        /// with at least one selection.
        /// </summary>
        private void _buttonPrint_Click(object sender, EventArgs e) {
            WaitingList_Print();
        }

        private void _buttonNew_Click(object sender, EventArgs e) {
            // The Schedule permission is checked before any dialog opens.
            if (!PrmApplication.ApplicationContext.SecurityAccessControl.ValidateAllowAccess(this, "Schedule"))
                return;

            // SelectedGuid is a single id, so with several lists selected the new entry goes to
            // that one list only.
            Guid waitingListUid = _findTextWaitingList.SelectedGuid;
            // Guid.Empty means no list is selected, so nothing is opened.
            if (!waitingListUid.Equals(Guid.Empty)) {
                // Passing Guid.Empty as the first id alongside the selected list id opens the
                // dialog to create an entry rather than edit an existing one; a non-empty return
                // is taken as success.
                Guid newWaitListUid = WaitingListUtls.ModifyWaitingListDetailDialog(ParentForm, Guid.Empty, waitingListUid);
                // Refreshes only when the dialog returns a non-empty id.
                if (!newWaitListUid.Equals(Guid.Empty))
                    RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
            }
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// The changed type, uid and extra parameters are ignored, so any matching notification
        /// redraws the whole view.
        /// </summary>
        private void BusinessObjectUpdated(Type businessObject, Guid uid, params Object[] parms) {
            RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
        }

        /// <summary>
        /// Built from the sort settings held in xmlData, so it reflects the last saved sort order.
        /// </summary>
        public PropertyComparer[] SortOrderings {
            get {

                // SortItemsXML pulls the sort settings out of xmlData, and GetSortOrderings turns
                // them into comparers resolved against this control's ObjectContext.
                return WaitingListUtls.GetSortOrderings(this.ObjectContext, WaitingListUtls.SortItemsXML(this.xmlData));
            }
        }

        public Guid SelectedWaitingList {
            get {
                // Returns Guid.Empty when nothing is selected, which is the value _buttonNew_Click
                // tests for.
                return _findTextWaitingList.SelectedGuid;
            }
        }

        public Boolean ShowInactiveItems {
            get {
                return _checkShowInactiveItems.Checked;
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Shows the sort dialog modally over this control. It returns true only on OK, after
        /// refreshing the display. The using blocks dispose the dialog and the short-lived object
        /// context on every path, including Cancel.
        /// </summary>
        private Boolean SortData(XmlElement oSortXML) {

            using(ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext()) {
                // The edit form needs a data object to host the sort setup, so the first
                // ListGender is used; at least one must exist or the [0] index throws.
                ListGender sortListRepresentative = new ListGenderFactory(objectContext).FindAllObjects()[0];

                // ControlWaitingListSortSetup receives the sort XML element itself, so edits it
                // makes are made to that element in xmlData.
                using (FormEdit dlg = new FormEdit("Sort Order", new PrmDataObject(sortListRepresentative), new ControlWaitingListSortSetup(oSortXML)))
                    if (dlg.ShowDialog(this) == DialogResult.OK) {
                        RefreshDisplay(IDesktopControl_RefreshReasons.Manual);
                        return true;
                    }

            }
            return false;
        }

        /// <summary>
        /// Takes the XML behind the browser's current view, transforms it with the WaitingList.xsl
        /// stylesheet for printing and wraps it in an HTML page. The page is headed with the
        /// selected list names and the print date, then sent to the print helper.
        /// </summary>
        private void WaitingList_Print() {

            //Get XML from js control
            Object obj = _webBrowser.CSharpExternalHandler.getExternalHandler("WaitingList");

            // The handler must be a DispatchWrapper around an object with a readable OverviewXML
            // property returning an XmlDocument; otherwise this cast, the reflection lookup or the
            // next cast fails.
            System.Runtime.InteropServices.DispatchWrapper wrapper = (DispatchWrapper)obj;
            Object ctrlObject = wrapper.WrappedObject;
            Type objType = ctrlObject.GetType();
            PropertyInfo XmlPropInfo = objType.GetProperty("OverviewXML");

            XmlDocument xmlDoc = (XmlDocument)XmlPropInfo.GetValue(ctrlObject, null);

            // Transform by XSLT
            XmlNodeReader myReader = new XmlNodeReader(xmlDoc);
            // The path is built by plain concatenation, so the Web resource path must end with a
            // directory separator for the file to be found.
            String xsltPath = PrmApplication.getResourcePath("Web") + "Desktop\\WaitingList.xsl";

            XslCompiledTransform myXslTrans = new XslCompiledTransform();
            // XmlSecureResolver grants the wrapped URL resolver only the permissions that apply to
            // xsltPath, which limits what document() and includes in the stylesheet can reach.
            XmlResolver xmlResolver = new XmlSecureResolver(new XmlUrlResolver(), xsltPath);
            xmlResolver.Credentials = CredentialCache.DefaultCredentials;
            // XsltSettings(true, true) enables the document() function and embedded script in the
            // stylesheet; the resolver bounds what those can load to what is permitted for the
            // stylesheet's own location.
            myXslTrans.Load(xsltPath, new XsltSettings(true, true), xmlResolver);

            MemoryStream memoryStream = new MemoryStream();
            // XmlTextWriter with Encoding.UTF8 writes a byte-order mark. The StreamReader below
            // detects the mark by default and strips it, so NoteText starts with the transformed
            // markup.
            XmlTextWriter xmlWriter = new XmlTextWriter(memoryStream, Encoding.UTF8);

            XsltArgumentList argList = new XsltArgumentList();

            //Pass in params
            argList.AddParam("ForPrinting", "", true);

            // The ForPrinting parameter is passed with an empty namespace and the value true, so
            // the stylesheet can render a print-specific layout.
            myXslTrans.Transform(myReader, argList, xmlWriter);
            // The transform leaves the stream at its end; without rewinding, ReadToEnd returns an
            // empty string.
            memoryStream.Position = 0;

            StreamReader reader = new StreamReader(memoryStream);
            String NoteText;
            NoteText = reader.ReadToEnd();
            // The output has already been read into NoteText, so closing the writer and streams
            // after that loses nothing.
            xmlWriter.Close();
            memoryStream.Close();
            reader.Close();

            //Wrap with HTML header
            StringBuilder markup = new StringBuilder();
            markup.Append("<HTML><HEAD><LINK href='../cyviRix.css' type='text/css' rel='stylesheet'/><style>.FindControl { behavior: url(#default#cyviRix.Prm.Client.Web.Behaviors.FindControl) }</style></HEAD><SCRIPT SRC='../cyviRix.js' LANGUAGE='JavaScript'></SCRIPT>");

            // The heading is plural only for several lists, e.g. "WaitingLists: A, B" for two and
            // "WaitingList: A" for one. With none selected it reads "WaitingList: " with no names.
            markup.Append("<H3>WaitingList" + (_findTextWaitingList.SelectedItems.Count > 1 ? "s: " : ": "));
            // Worked example: with lists A, B and C selected, Count is 3. A comma follows indexes
            // 0 and 1 but not index 2, giving "A, B, C".
            for (int i = 0; i < _findTextWaitingList.SelectedItems.Count; i++) {
                markup.Append(_findTextWaitingList.SelectedItems.Item(i).Name);
                if (i != _findTextWaitingList.SelectedItems.Count - 1) {
                    markup.Append(", ");
                }
            }
            markup.Append("</H3>");
            // The short date follows the current culture's format.
            markup.Append("<H4>Print Date: " + DateTime.Now.ToShortDateString() + "</H4>");
            // The transformed output is appended after the headings and is not escaped, so it is
            // inserted as raw HTML.
            markup.Append(NoteText);

            PrintHtml printPW = new PrintHtml();
            // The page is printed from an in-memory string, with no file written.
            printPW.PrintHtmlString(markup.ToString(), false);
        }

        /// <summary>
        /// Sets the sort list type, then restores the saved list selection and the New and Print
        /// button states from xmlData.
        /// </summary>
        private void InitWaitingList() {
            sortListType = "DesktopWaitingListSort";
            XmlElement currentWaitListXML = (XmlElement)this.xmlData.SelectSingleNode("//WaitList");
            if (currentWaitListXML != null) {
                String waitlistUid = currentWaitListXML.GetAttribute("waitlistuid");
                // An empty or missing attribute means no stored selection; a malformed value makes
                // the Guid constructor throw.
                if (!String.IsNullOrEmpty(waitlistUid)) {
                    // Only one id is ever saved, so a selection of several lists comes back as a
                    // single list.
                    _findTextWaitingList.LoadData(new Guid(waitlistUid));

                    _buttonNew.Enabled = _findTextWaitingList.SelectedItems.Count > 0;
                    _buttonPrint.Enabled = _findTextWaitingList.SelectedItems.Count > 0;

                }
            }
        }
        #endregion
        #endregion

        #region override Methods
        /// <summary>
        /// Subscribes with the selection current at activation before letting the base activate, so
        /// updates that arrive while active trigger refreshes.
        /// </summary>
        public override void ActivateDesktop() {
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.SubscribeBusinessObjectUpdated(typeof(WaitingList), new BusinessObjectUpdated(BusinessObjectUpdated), _findTextWaitingList.SelectedItems);
            base.ActivateDesktop();
        }

        public override void DeactivateDesktop() {
            // Unsubscribing here stops update notifications from refreshing the view while it is
            // inactive.
            PrmApplication.ApplicationContext.ApplicationNotificationFactory.UnSubscribeBusinessObjectUpdated(typeof(WaitingList), this);
            base.DeactivateDesktop();
        }

        /// <summary>
        /// Public entry point for sorting from outside the control; it reads the current sort
        /// element from xmlData and runs the dialog on it.
        /// </summary>
        public override Boolean SortData() {
            return SortData(WaitingListUtls.SortItemsXML(this.xmlData));
        }

        /// <summary>
        /// Printing from outside uses the same path as the Print button, but without the check that
        /// a list is selected.
        /// </summary>
        public override void PrintData() {
            WaitingList_Print();
        }

        #endregion

    }
}
