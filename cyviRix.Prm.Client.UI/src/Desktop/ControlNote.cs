/*
 * Shows visit notes in a desktop browser tile, limited by a note filter the user picks from a
 * find-text box. The constructor reads the saved filter uid from the tile's XML data, falls back
 * to the first filter that is not inactive, and loads it into the find box. Changing the selection
 * writes the uid back into the same XML and starts a manual refresh. RefreshData fills entityList
 * from a stored procedure and sets three co-sign counts before the base refresh runs. PrintData
 * takes the notes HTML from the page's script-side handler and prints it under a heading naming
 * the filter.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using System.ComponentModel;


namespace cyviRix.Prm.Client.UI.Desktop
{
    /// <summary>
    /// Summary description for ControlNote.
    /// </summary>
    public class ControlNote : ControlDesktopBrowser
    {
        #region ATTRIBUTES
        PrmLabel _labelNoteFilter;
        FindTextControl _findTextNoteFilter;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Filter object for the current find-box selection, set in the constructor and on each
        /// selection change and exposed through NoteFilter; null when the lookup finds nothing.
        /// </summary>
        protected ListNoteFilter noteFilter;
        /// <summary>
        /// These three counts are recomputed on every RefreshData and are zero while no filter is
        /// selected.
        /// </summary>
        public int NotesCountAll;
        public int NotesCountUnapproved;
        public int NotesCountApproved;
        #endregion

        #region CONSTRUCTORS AND DESTRUCTORS
        public  ControlNote(Form parentForm, String data, int refreshInterval)
            : base(parentForm, data, refreshInterval)
        {
            InitializeComponent();

            sortListType = "DesktopNotesSort";
            // The find box's database lookup must share this tile's object context before LoadData
            // is called below.
            this._findTextNoteFilter.FindDBAccess.SetObjectContext(this.ObjectContext);

            //get the filter from the data (it may or may not be there).
            string noteFilterUid = string.Empty;
            // The "//Filter" query searches the whole data document, so the first Filter element
            // found anywhere is the one used.
            XmlElement filterElement = (XmlElement)this.xmlData.SelectSingleNode("//Filter");
            if (filterElement != null)
               noteFilterUid = filterElement.GetAttribute("notefilteruid");

            //get active objects from that that match criteria
            ListNoteFilterFactory factory = new ListNoteFilterFactory(this.ObjectContext);
            ListNoteFilter selectedListNoteFilter = null;
            // The saved attribute must be a GUID string, because new Guid throws FormatException
            // on any other text.
            if (!string.IsNullOrEmpty(noteFilterUid))
                selectedListNoteFilter = factory.FindObject(new Guid(noteFilterUid));
            // Used when no uid was saved or the saved uid matches no filter object, for example a
            // filter that was deleted since.
            if (selectedListNoteFilter == null)
                selectedListNoteFilter = factory.FindFirst("Inactive = {0}", false);

            //initialize the note filter
            if (selectedListNoteFilter != null)
                this._findTextNoteFilter.LoadData(selectedListNoteFilter.NoteFilterUid);

            //save this, may need it later front blue print/outstanding notes
            this.noteFilter = new ListNoteFilterFactory(this.ObjectContext).FindObject(this._findTextNoteFilter.SelectedGuid);

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this._labelNoteFilter = new cyviRix.Prm.Client.UI.BaseControls.PrmLabel();
            this._findTextNoteFilter = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
            this.splitContainer.Panel1.SuspendLayout();
            this.splitContainer.Panel2.SuspendLayout();
            this.splitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._findTextNoteFilter)).BeginInit();
            this.SuspendLayout();
            // 
            // _browserBrowser
            // 
            this._webBrowser.Size = new System.Drawing.Size(390, 234);
            // 
            // splitContainer.Panel1
            // 
            this.splitContainer.Panel1.Controls.Add(this._findTextNoteFilter);
            this.splitContainer.Panel1.Controls.Add(this._labelNoteFilter);
            this.splitContainer.SplitterDistance = 28;
            // 
            // _labelNoteFilter
            // 
            this._labelNoteFilter.AutoSize = true;
            this._labelNoteFilter.Location = new System.Drawing.Point(3, 5);
            this._labelNoteFilter.Name = "_labelNoteFilter";
            this._labelNoteFilter.Size = new System.Drawing.Size(73, 17);
            this._labelNoteFilter.TabIndex = 0;
            this._labelNoteFilter.Text = "Note Filter";
            this._labelNoteFilter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // _findTextNoteFilter
            // 
            this._findTextNoteFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this._findTextNoteFilter.BackColor = System.Drawing.SystemColors.Window;
            this._findTextNoteFilter.FindTableName = "ListNoteFilter";
            this._findTextNoteFilter.Label = this._labelNoteFilter;
            this._findTextNoteFilter.Location = new System.Drawing.Point(81, 3);
            this._findTextNoteFilter.Name = "_findTextNoteFilter";
            this._findTextNoteFilter.Size = new System.Drawing.Size(306, 20);
            this._findTextNoteFilter.TabIndex = 1;
            this._findTextNoteFilter.ToolTipText = "";
            this._findTextNoteFilter.SelectionChanged += new System.EventHandler(this._findTextNoteFilter_SelectionChanged);
            // 
            // ControlNote
            // 
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Name = "ControlNote";
            this.WebUrl = "http://local/Desktop/Note.html";
            this.splitContainer.Panel1.ResumeLayout(false);
            this.splitContainer.Panel1.PerformLayout();
            this.splitContainer.Panel2.ResumeLayout(false);
            this.splitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._findTextNoteFilter)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region METHODS

        /// <summary>
        /// The handler registered under "Note" must be a DispatchWrapper whose wrapped object has a
        /// string property NotesHTMLPrint; that HTML is read by reflection and appended after an H3
        /// heading that holds the find box text.
        /// </summary>
        public override void PrintData()
        {
            //get the java script wrapper - the object that exects the callback from a javascript call
            object obj = this._webBrowser.CSharpExternalHandler.getExternalHandler("Note");
            DispatchWrapper dispatcher = (DispatchWrapper)obj;
            object state = dispatcher.WrappedObject;

            //extract out the print string from the javascript
            System.Type type = state.GetType();
            System.Reflection.PropertyInfo info = type.GetProperty("NotesHTMLPrint");
            string htmlString = "<H3>Notes Filter: " + this._findTextNoteFilter.Text + "</H3>";
            htmlString += (string)info.GetValue(state, null);

            //print results
            Print.PrintHtml printHtml = new Print.PrintHtml();
            printHtml.PrintHtmlString(htmlString, false);
        }

        protected override void RefreshData(cyviRix.Prm.Client.Interfaces.IDesktopControl_RefreshReasons refreshReasons)
        {
            // With no filter selected, the tile shows an empty ViewVisitNote list and the counts
            // are zeroed, so readers of the counts never see values left from an earlier filter.
            if (this._findTextNoteFilter.SelectedGuid == Guid.Empty)
            {
                this.entityList = Neo.Core.ObjectContext.EntityMapFactory.CreateEntityList<ViewVisitNote>();

                //need referencee before getting unapproved/apporved notes below, set to 0
                this.NotesCountAll = 0;
                this.NotesCountUnapproved = 0;
                this.NotesCountApproved = 0;
            }
            else
            {
                // Parameters are passed as name and value pairs: the selected filter uid and the
                // current user's uid.
                this.entityList = new ViewVisitNoteFactory(this.ObjectContext).FetchEntityList(
                    "LoadNotesByNoteFilter",
                    "@NoteFilterUid", this._findTextNoteFilter.SelectedGuid,
                    "@CurrentUserUid", PrmApplication.RuntimeContext.CurrentUserGuid);

                VisitCoSignFactory visitCoSignFactory = new VisitCoSignFactory(this.ObjectContext);
                // The counts are taken from VisitCoSign records through the factory, not from
                // entityList. Records in WaitingForAttention are split by IsCompleted: 0 counts as
                // unapproved and 1 as approved.
                this.NotesCountAll = visitCoSignFactory.FindAllObjects().Count;
                this.NotesCountUnapproved = visitCoSignFactory.Find("(IsApproved = {0}) OR (IsApproved = {1} AND IsCompleted = 0)",
                    VisitCoSignBase.IsApproveds.WaitingForApprove, VisitCoSignBase.IsApproveds.WaitingForAttention).Count;
                this.NotesCountApproved = visitCoSignFactory.Find("(IsApproved = {0}) OR (IsApproved = {1} AND IsCompleted = 1)",
                    VisitCoSignBase.IsApproveds.Approved, VisitCoSignBase.IsApproveds.WaitingForAttention).Count;

            }

            // The base refresh runs last, so it already sees the new entityList and counts.
            base.RefreshData(refreshReasons);
        }
        #endregion

        #region EVENT HANDLERS
        /// <summary>
        /// Persists the new selection in the tile's XML data, then refreshes so the list follows
        /// the filter.
        /// </summary>
        private void _findTextNoteFilter_SelectionChanged(object sender, EventArgs e)
        {
            //get or create filter element from the xml path
            XmlElement filterElement = (XmlElement)this.xmlData.SelectSingleNode("//Filter");
            if (filterElement == null)
            {
                // When no Filter element exists yet, one is added under the document's root
                // element, so the next constructor call can read it back.
                filterElement = this.xmlData.CreateElement("Filter");
                this.xmlData.DocumentElement.AppendChild(filterElement);
            }

            //save the current note filter
            filterElement.SetAttribute("notefilteruid", this._findTextNoteFilter.SelectedGuid.ToString());

            //save this, may need it later front blue print/outstanding notes
            this.noteFilter = new ListNoteFilterFactory(this.ObjectContext).FindObject(this._findTextNoteFilter.SelectedGuid);

            //refresh
            this.RefreshDisplay(cyviRix.Prm.Client.Interfaces.IDesktopControl_RefreshReasons.Manual);
        }
        #endregion

        #region PROPERTIES
        public ListNoteFilter NoteFilter
        {
            get { return noteFilter; }
        } 
        #endregion
    }

}
