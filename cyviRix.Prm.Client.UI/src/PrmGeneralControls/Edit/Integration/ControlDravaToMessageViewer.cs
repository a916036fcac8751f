/*
 * Builds a support window for browsing logged integration messages, with a checklist of message
 * types and their counts, filter controls, and a results list. The constructor lays out the
 * controls, attaches a column sorter to the results list, resolves the configuration service and
 * the message-log endpoint, and fills the type checklist through FillInControls. Each search
 * rebuilds that checklist while keeping the user's checks, turns the filter controls into an
 * IcMessageLogSelectionCriteria, asks the endpoint for matching rows and lists them. Selecting a
 * row copies its hidden subitems into the read-only boxes and records its sent time in
 * _selectedSentDateTime, which the two raw-text buttons use as a suffix in their viewer dialog
 * titles.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.FrameworkBO.DravaTo;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;
using cyviRix.FrameworkBO.Interfaces.Dravato;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.DravaTo.Models;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    /// <summary>
    /// A viewer of interface logs between IntegratedCare and DravaTo.
    /// This form is mostly meant for software support personal to help determine if the DravaTo has received
    /// the correct transmissions and feedback and if there are errors, assitance with the finding the source of the problem.
    /// </summary>
    public class ControlDravaToMessageViewer : Form
    {
        /// <summary>
        /// Used by SanitizeKeyWords, so keywords are split on plain spaces only.
        /// </summary>
        private static readonly char[] Separator = new[] {' '};
        /// <summary>
        /// Used both to write the sent time into each result row and to parse it back in
        /// ListViewColumnSorter.Compare, so the two must stay identical or the date column falls
        /// back to text order, where month abbreviations sort alphabetically rather than by date.
        /// </summary>
        public const string DateTimeFormat = "yyyy-MMM-dd HH:mm:ss";
        private readonly IDravaToConfigurationClientService _configurationClientService;
        private readonly IIcClientMessageLoggerEndpoint _clientMessageLoggerEndpoint;
		/// <summary>
		/// Sent Date/Time text of the selected result row, reset to empty whenever the selection
		/// clears or a new search runs.
		/// </summary>
		private string _selectedSentDateTime = string.Empty;
        
		/// <summary>
		/// Simple extension of ListViewItem to fascilitiate adding a message type and the total number of that message type to the tool bar
		/// </summary>
        public class MessageTypeViewItem : ListViewItem
        {
            /// <summary>
            /// The subitems are expected to be the display text, the bare message name and the
            /// count, and GetCriteriaMessageTypes reads index 1 from every item of this type.
            /// </summary>
            public MessageTypeViewItem(string[] items) : base(items) { }
        }
        
		/// <summary>
		/// inherits from <see cref="IComparer"/>  to fascilitiate sorting thins in the message type selector and the message results.
		/// </summary>
        public class ListViewColumnSorter : IComparer
        {
            /// <summary>
            /// Storage space for determining the sort order of each column. Set it manually to match the details of your list view.
            /// </summary>
            public SortOrder[] ColumnOrder;
            /// <summary>
            /// Only changes through the SortColumn setter, which refuses indexes outside
            /// ColumnOrder.
            /// </summary>
            private int _sortColumn;
            /// <summary>
            /// Returns false whenever ColumnOrder is null, which is the case for a sorter built
            /// with zero columns, so such a sorter reports no order and never reorders anything.
            /// </summary>
            private bool IsIndexInRange(int index) { return ColumnOrder != null && index >= 0 && index < ColumnOrder.Length; }

            public int SortColumn
            {
                get => _sortColumn;
                // An out-of-range value is ignored and the previous column stays selected.
                set => _sortColumn = IsIndexInRange(value) ? value : _sortColumn;
            }

            /// <summary>
            /// ColumnOrder entries start as the default SortOrder.None, so until FlipSort touches a
            /// column, Compare treats every pair as equal.
            /// </summary>
            public SortOrder Order => IsIndexInRange(_sortColumn) ? ColumnOrder[SortColumn] : SortOrder.None;

            private readonly CaseInsensitiveComparer _objectCompare = new CaseInsensitiveComparer();
            /// <summary>
            /// Initialize a internal table of sorting details for each of the columns in your list view.
            /// </summary>
            /// <param name="columnCount">
            /// The total number of columns in your <see cref="ListView"/> 
            /// </param>
            public ListViewColumnSorter(int columnCount = 0)
            {
                // Zero leaves ColumnOrder null and every index out of range.
                if (columnCount == 0 ) { return; }
                ColumnOrder = new SortOrder[columnCount];
            }
            /// <summary>
            /// attempts to convert the object into a listview item, then retrieve text from it's sub item collection.
            /// </summary>
            /// <param name="z">
            /// any object to serve as a list view item.
            /// </param>
            /// <returns>
            /// the text in the listViewItem <see cref="ListViewItem.SubItems"/> column <see cref="_sortColumn"/> field
            /// </returns>
            public string SortItem(object z)
            {
                // Anything that is not a ListViewItem yields null, and so does an item with too
                // few subitems for the sort column.
                var subItems = (z as ListViewItem)?.SubItems;
                if (subItems == null) { return null; }
                return _sortColumn < subItems.Count ? subItems[SortColumn].Text : null;
            }

            public int Compare(object x, object y)
            {
                // Returns 0 when the column has no order yet and also when either item lacks text,
                // so those rows keep their relative position.
                if (Order == SortOrder.None) {return 0;}
                x = SortItem(x);
                y = SortItem(y);
                if (x == null || y == null) { return 0; }
                // When both texts parse with DateTimeFormat the real times are compared, and
                // otherwise the texts are compared case-insensitively; for example "Success"
                // against "Failure" is positive, so Failure comes first when ascending.
                var z = (DateTime.TryParseExact((string) x, DateTimeFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out var xDate)
                         && DateTime.TryParseExact((string) y, DateTimeFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out var yDate))
                    ? xDate.CompareTo(yDate)
                    : _objectCompare.Compare(x, y);
                // Negating the result turns an ascending comparison into a descending one.
                return (Order == SortOrder.Ascending) ? z : -z;
            }

            /// <inheritdoc cref="ColumnOrder"/>
            public void FlipSort(int column)
            {
                // Each column remembers its own order, so the first click on a column gives
                // Descending, the next Ascending, then Descending again, even after clicking other
                // columns in between.
                if (!IsIndexInRange(column)) { return; }
                SortColumn = column;
                ColumnOrder[column] = (ColumnOrder[column] == SortOrder.Descending) ? SortOrder.Ascending : SortOrder.Descending;
            }
        }

		/// <summary>
		/// initializes form components, sets initial states, then attempts to populate the list view with message type details from the database.
		/// </summary>
        public ControlDravaToMessageViewer()
        {
            InitializeComponent();
            // Four entries match the four header columns, and column 2 holds the sent time, but
            // nothing is ordered until a header is clicked because every entry starts as None.
            ListOfMessages.ListViewItemSorter = new ListViewColumnSorter(4) {SortColumn = 2};
            // Both services must be resolved before FillInControls, which calls them.
            _configurationClientService = PrmApplication.ApplicationContext.DependencyService.GetInstance<IDravaToConfigurationClientService>();
            _clientMessageLoggerEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IIcClientMessageLoggerEndpoint>();
            FillInControls();
        }

		/// <summary>
		/// Refreshes <see cref="MessageTypeList"/>  and sets the max and min in <see cref="ResultsSetLimit"/>  based on data from your dravato configuration settings.
		/// </summary>
        private void FillInControls()
        {
            // The checked names are captured before the list is cleared, so they can be re-applied
            // to the rebuilt rows.
            var checkedList = GetListOfCheckedMessageTypes(MessageTypeList.Items);
            string totalCount;
            List<(string Name, int Count)> distinctListOfMessages;
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                totalCount = _clientMessageLoggerEndpoint.GetTotalCountOfMessages().ToString();
                distinctListOfMessages = _clientMessageLoggerEndpoint.GetDistinctListOfMessages();
                // Changing Maximum and Minimum makes the NumericUpDown pull its current Value back
                // inside the new range if it falls outside it.
                ResultsSetLimit.Maximum = _configurationClientService.GetResultLimit(context);
                // When the configuration allows unlimited results, -1 becomes a selectable value
                // and is passed through as the result limit.
                ResultsSetLimit.Minimum = _configurationClientService.GetResultUnLimit(context) ? -1 : 1;
            }

            MessageTypeList.Items.Clear();
            // The "All" row's bare name is the marker that GetCriteriaMessageTypes looks for, and
            // it carries the overall total, for example "All(42)" for a total of 42.
            AddMessageTypeViewItem("All"
                                   , totalCount
                                   , checkedList);
            foreach (var (name, count) in distinctListOfMessages)
            {
                totalCount = count.ToString();
                AddMessageTypeViewItem(name
                                       , totalCount
                                       , checkedList);
            }
            // This re-sorts the results list, while the type list orders itself by display text
            // through its ascending Sorting setting.
            ListOfMessages.Sort();
        }

		/// <summary>
		/// loop through, and return a list of the names of each checked message type
		/// </summary>
        private static List<string> GetListOfCheckedMessageTypes(ListView.ListViewItemCollection items)
        {
            var checkedList = new List<string>();
            foreach (ListViewItem item in items.Cast<ListViewItem>().Where(item => item.Checked))
            {
                // Index 1 is the bare name, not the "name(count)" display text, so the counts
                // changing between refreshes do not lose the checks.
                checkedList.Add(item.SubItems[1].Text);
            }
            return checkedList;
        }

		/// <summary>
		/// adds a <see cref="MessageTypeViewItem"/>  to <see cref="MessageTypeList"/>.  
        /// creates the <see cref="MessageTypeViewItem"/>  from a set of strings representing the display name, the name of the message, and the number of messages with that message name.
        /// creates the stings and the instance of the viewItem.
        /// checks if a msg type was checked at the start, and checks it if it must remember
		/// </summary>
		/// <param name="name">
		/// name of the transmission/message type
		/// </param>
		/// <param name="count">
		/// total number of instances of it in the data base.
		/// </param>
		/// <param name="checkedList">
		/// a collection of the msg types checked before <see cref="FillInControls"/>  is called
		/// </param>
        private void AddMessageTypeViewItem(string name, string count, ICollection<string> checkedList)
        {
            // For the name "SavePractice" with count "7", the subitems become "SavePractice(7)",
            // "SavePractice" and "7", and only the first one is shown in List view.
            var subItems = new[] { $"{name}({count})", name, count };
            var viewItem =  new MessageTypeViewItem(subItems) {Checked = checkedList.Contains(name)};
            MessageTypeList.Items.Add(viewItem);
        }

		/// <summary>
		/// Packages a bunch of filters and filter info from the screen into a data object to pass to the database for the search
		/// </summary>
		/// <param name="context">
		/// <see cref="ObjectContext"/> for loading the practice settings.
		/// </param>
        private IcMessageLogSelectionCriteria GetCriteria(ObjectContext context)
        {
            var criteria = new IcMessageLogSelectionCriteria();
            // The three radio buttons share one panel and so are mutually exclusive; if none is
            // checked, TransmissionStatus keeps its default value.
            if (Transmit_All.Checked)
            {
                criteria.TransmissionStatus = TransmissionStatusEnum.All;
            }
            if (Transmit_Failed.Checked)
            {
                criteria.TransmissionStatus = TransmissionStatusEnum.Failed;
            }
            if (Transmit_Successful.Checked)
            {
                criteria.TransmissionStatus = TransmissionStatusEnum.Successful;
            }
            criteria.MessageNames = GetCriteriaMessageTypes(MessageTypeList.Items);
            // .Date drops the time of day, so each bound is midnight of the picked day.
            criteria.SentMinimumDateTime = LimitToAfter.Checked ? (DateTime?) DateTimeAfter.Value.Date : null;
            criteria.SentMaximumDateTime = LimitToBefore.Checked ? (DateTime?) DateTimeBefore.Value.Date : null;
            // Null means no keyword filter, which is different from an empty array.
            criteria.DiagnosticMessageKeyWords = SearchByKeyWords.Checked ? SanitizeKeyWords(KeyWordsList.Text) : null;
            // The control holds a decimal, and Math.Floor followed by the cast gives a whole
            // number that may be -1 when unlimited results are allowed.
            criteria.ResultSetLimit = (int) Math.Floor(ResultsSetLimit.Value);
            // The practice settings are the reason this method takes an open context.
            criteria.InTimeZoneAdj = PracticeSettings.GetPracticeSettings(context, true).InTimeZoneAdj;
            criteria.Descending = DescendingCheckbox.Checked;
            return criteria;
        }

		/// <summary>
		/// removes escapable characters that are not supported by the datbase search engine, and splits the entered key-words field into it's components.  
        /// Stripping these charcacters allows searches to succeed where the could have failed because they attempted to escape a character
        /// in an incorrect way.
		/// </summary>
        public static string[] SanitizeKeyWords(string dirtyString)
        {
            // For the input foo* "bar"  baz, stripping gives foo bar  baz and splitting gives foo,
            // bar and baz, with the empty entry between the two spaces dropped.
            const string charactersToStrip = "\"\\/?*%&;";
            foreach (var character in charactersToStrip)
            {
                dirtyString = dirtyString.Replace(character.ToString(), string.Empty);
            }
            return dirtyString.Split(Separator
                                    , StringSplitOptions.RemoveEmptyEntries);
        }

		/// <summary>
		/// returns null if the all option is checked otherwise returns an array containing the names of the message types.
		/// </summary>
        public static string[] GetCriteriaMessageTypes(ListView.ListViewItemCollection items)
        {
            var selectedMessageTypes = new List<string>();
            // The All row may sit at any index. If
            // All is checked, null is returned so no name filter is sent.
            if (items.Cast<ListViewItem>().Any(item => item is MessageTypeViewItem allTypes && allTypes.SubItems[1].Text == "All" && allTypes.Checked))
            {
                return null;
            }
            // The cast assumes that every item is a MessageTypeViewItem, which holds once
            // FillInControls has replaced the designer's plain items. When nothing is checked the
            // result is an empty array, not null.
            foreach (MessageTypeViewItem item in items)
            {
                if (item.SubItems[1].Text != "All" && item.Checked)
                {
                    selectedMessageTypes.Add(item.SubItems[1].Text);
                }
            }
            return selectedMessageTypes.ToArray();
        }

		/// <summary>
		/// when a user selects a given line in the list view, populate the string boxes with the details from the subitems.
		/// </summary>
        private void ListOfMessages_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first selected index is used, so with several rows selected the details
            // shown are those of the first one.
            var indicies = ListOfMessages.SelectedIndices;
            if (indicies == null || indicies.Count == 0)
            {
                RawReturn.Text = string.Empty;
                RawSend.Text = string.Empty;
                DiagnosticMessageBox.Text = string.Empty;
                _selectedSentDateTime = string.Empty;
                RawReturnButton.Enabled = false;
                RawSendButton.Enabled = false;
                return;
            }
            // Indexes follow ConvertToStringArray: 2 is the sent time, 3 the diagnostic text, and
            // 4 and 5 the raw send and return texts, which have no visible column.
            RawSend.Text = ListOfMessages.Items[indicies[0]].SubItems[4].Text;
            RawReturn.Text = ListOfMessages.Items[indicies[0]].SubItems[5].Text;
            DiagnosticMessageBox.Text = ListOfMessages.Items[indicies[0]].SubItems[3].Text;
            _selectedSentDateTime = ListOfMessages.Items[indicies[0]].SubItems[2].Text;
            RawSendButton.Enabled = true;
            RawReturnButton.Enabled = true;
        }

		/// <summary>
		/// converts a <see cref="IcMessageLogDto"/>  into an array of strings for packing into a message type view item.
		/// </summary>
        public static string[] ConvertToStringArray(IcMessageLogDto item)
        {
            // The order here fixes the subitem indexes read by ListOfMessages_SelectedIndexChanged
            // and the four header columns; only the first four entries appear on screen.
            return new[]
            {
                item.MessageName,
                (item.SuccessfullyTransmitted) ? "Success" : "Failure",
                item.SentDateTime.ToString(DateTimeFormat),
                item.DiagnosticMessage,
                item.RawSend,
                item.RawReturn
            };
        }

		/// <summary>
		/// gets the criteria from the form, then attempts to collect the message results from the database and fill them into the view
		/// </summary>
        private void Search_Clicked(object sender, EventArgs e)
        {
            // Counts and type rows are refreshed first, so GetCriteria reads the rebuilt checklist
            // with the earlier checks restored.
            FillInControls();
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                var criteria = GetCriteria(context);
                var queryResults = _clientMessageLoggerEndpoint.SelectIcMessageLog(criteria);
	            // The old rows are cleared only after the query returns, so if the query throws
	            // they stay on screen.
	            ListOfMessages.Items.Clear();
                foreach (var item in queryResults)
                {
	                ListOfMessages.Items.Add(new ListViewItem(ConvertToStringArray(item)));
                }
            }
	        // Each column is resized to fit the new rows' content.
	        foreach (ColumnHeader column in ListOfMessages.Columns)
	        {
		        column.AutoResize(ColumnHeaderAutoResizeStyle.ColumnContent);
	        }
	        // The detail boxes, the stored sent time and the buttons are reset because clearing
	        // the items removes any selection.
	        RawReturn.Text = string.Empty;
	        RawSend.Text = string.Empty;
	        DiagnosticMessageBox.Text = string.Empty;
	        _selectedSentDateTime = string.Empty;
	        RawReturnButton.Enabled = false;
	        RawSendButton.Enabled = false;
            // The count is of rows shown, which the result limit can cap below the total that
            // matched.
            TotalCount.Text = $" There are {ListOfMessages.Items.Count} items displayed.";
        }

		/// <summary>
		/// Flips the order of  <see cref="ListView"/>  column based on the given <see cref="IComparer"/> <see cref="ListView.ListViewItemSorter"/> cosumes the column click event
		/// </summary>
        private void ListOfMessages_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            (ListOfMessages.ListViewItemSorter as ListViewColumnSorter)?.FlipSort(e.Column);
            // Sort must be called again for the flipped order to take effect.
            ListOfMessages.Sort();
        }

		/// <summary>
		/// opens a viewer with the contents of <see cref="RawSend"/>
		/// </summary>
        private void RawSendClicked(object sender, MouseEventArgs e)
        {
            // An empty raw text opens no dialog.
            if (string.IsNullOrWhiteSpace(RawSend.Text)) { return;}
			// The using block disposes the dialog after it closes.
			using (var form = new FormJsonViewer())
			{
	            form.ShowDialog(RawSend.Text, "RawSend " + _selectedSentDateTime);
			}
        }
        
		/// <summary>
		/// opens a viewer with the contents of <see cref="RawReturn"/>
		/// </summary>
        private void RawReturnClicked(object sender, MouseEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(RawReturn.Text)) { return;}
			using (var form = new FormJsonViewer())
			{
	            form.ShowDialog(RawReturn.Text, "RawReturn " + _selectedSentDateTime);
			}
        }

        /// <summary>
        /// The container that Dispose releases along with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListView ListOfMessages;
        private System.Windows.Forms.ColumnHeader Success;
        private System.Windows.Forms.ColumnHeader DiagnosticMessage;
        private System.Windows.Forms.ColumnHeader SentDateTime;
        private System.Windows.Forms.SplitContainer Splitter_Primary;
        private System.Windows.Forms.SplitContainer Splitter_Secondary;
        private System.Windows.Forms.SplitContainer Splitter_JSON;
        private System.Windows.Forms.TextBox RawSend;
        private System.Windows.Forms.TextBox RawReturn;
        private System.Windows.Forms.Label Label_LimitResults;
        private System.Windows.Forms.NumericUpDown ResultsSetLimit;
        private System.Windows.Forms.Label TotalCount;
        private System.Windows.Forms.Button Search;
        private System.Windows.Forms.CheckBox SearchByKeyWords;
        private System.Windows.Forms.TextBox KeyWordsList;
        private System.Windows.Forms.CheckBox LimitToBefore;
        private System.Windows.Forms.DateTimePicker DateTimeBefore;
        private System.Windows.Forms.CheckBox LimitToAfter;
        private System.Windows.Forms.DateTimePicker DateTimeAfter;
        private System.Windows.Forms.RadioButton Transmit_Failed;
        private System.Windows.Forms.RadioButton Transmit_Successful;
        private System.Windows.Forms.RadioButton Transmit_All;
        private System.Windows.Forms.ListView MessageTypeList;
        private System.Windows.Forms.SplitContainer SearchControlsSplitter;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel FowLayoutPanel_Search;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_Success;
        private System.Windows.Forms.FlowLayoutPanel FlowLayoutPanel_TotalCount;
        private System.Windows.Forms.TableLayoutPanel TableLayoutPanel_KeyWords;
        private System.Windows.Forms.Panel DiagnosticMessagePanel;
        private System.Windows.Forms.TextBox DiagnosticMessageBox;
        private System.Windows.Forms.Button RawSendButton;
        private System.Windows.Forms.Button RawReturnButton;
        private System.Windows.Forms.CheckBox DescendingCheckbox;

        /// <summary>
        /// Releases the component container only on an explicit dispose, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree, sizes and event wiring. The three plain items added to
        /// MessageTypeList here are removed by FillInControls during construction, and the
        /// ColumnClick, SelectedIndexChanged, Click and MouseClick handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.ColumnHeader MessageType;
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("SaveLocation");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("SavePractice");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("Saveuser");
            this.ListOfMessages = new System.Windows.Forms.ListView();
            this.Success = new System.Windows.Forms.ColumnHeader();
            this.SentDateTime = new System.Windows.Forms.ColumnHeader();
            this.DiagnosticMessage = new System.Windows.Forms.ColumnHeader();
            this.Splitter_Primary = new System.Windows.Forms.SplitContainer();
            this.Splitter_Secondary = new System.Windows.Forms.SplitContainer();
            this.SearchControlsSplitter = new System.Windows.Forms.SplitContainer();
            this.MessageTypeList = new System.Windows.Forms.ListView();
            this.FlowLayoutPanel_TotalCount = new System.Windows.Forms.FlowLayoutPanel();
            this.TotalCount = new System.Windows.Forms.Label();
            this.RawSendButton = new System.Windows.Forms.Button();
            this.RawReturnButton = new System.Windows.Forms.Button();
            this.FowLayoutPanel_Search = new System.Windows.Forms.FlowLayoutPanel();
            this.Search = new System.Windows.Forms.Button();
            this.Label_LimitResults = new System.Windows.Forms.Label();
            this.ResultsSetLimit = new System.Windows.Forms.NumericUpDown();
            this.FlowLayoutPanel_Success = new System.Windows.Forms.FlowLayoutPanel();
            this.Transmit_Successful = new System.Windows.Forms.RadioButton();
            this.Transmit_Failed = new System.Windows.Forms.RadioButton();
            this.Transmit_All = new System.Windows.Forms.RadioButton();
            this.TableLayoutPanel_KeyWords = new System.Windows.Forms.TableLayoutPanel();
            this.KeyWordsList = new System.Windows.Forms.TextBox();
            this.SearchByKeyWords = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.LimitToBefore = new System.Windows.Forms.CheckBox();
            this.DateTimeBefore = new System.Windows.Forms.DateTimePicker();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.LimitToAfter = new System.Windows.Forms.CheckBox();
            this.DateTimeAfter = new System.Windows.Forms.DateTimePicker();
            this.DiagnosticMessagePanel = new System.Windows.Forms.Panel();
            this.DiagnosticMessageBox = new System.Windows.Forms.TextBox();
            this.Splitter_JSON = new System.Windows.Forms.SplitContainer();
            this.RawSend = new System.Windows.Forms.TextBox();
            this.RawReturn = new System.Windows.Forms.TextBox();
            this.DescendingCheckbox = new System.Windows.Forms.CheckBox();
            MessageType = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.Splitter_Primary)).BeginInit();
            this.Splitter_Primary.Panel1.SuspendLayout();
            this.Splitter_Primary.Panel2.SuspendLayout();
            this.Splitter_Primary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Splitter_Secondary)).BeginInit();
            this.Splitter_Secondary.Panel1.SuspendLayout();
            this.Splitter_Secondary.Panel2.SuspendLayout();
            this.Splitter_Secondary.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchControlsSplitter)).BeginInit();
            this.SearchControlsSplitter.Panel1.SuspendLayout();
            this.SearchControlsSplitter.Panel2.SuspendLayout();
            this.SearchControlsSplitter.SuspendLayout();
            this.FlowLayoutPanel_TotalCount.SuspendLayout();
            this.FowLayoutPanel_Search.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResultsSetLimit)).BeginInit();
            this.FlowLayoutPanel_Success.SuspendLayout();
            this.TableLayoutPanel_KeyWords.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.DiagnosticMessagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Splitter_JSON)).BeginInit();
            this.Splitter_JSON.Panel1.SuspendLayout();
            this.Splitter_JSON.Panel2.SuspendLayout();
            this.Splitter_JSON.SuspendLayout();
            this.SuspendLayout();
            // 
            // MessageType
            // 
            MessageType.Text = "MessageType";
            MessageType.Width = 123;
            // 
            // ListOfMessages
            // 
            this.ListOfMessages.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            MessageType,
            this.Success,
            this.SentDateTime,
            this.DiagnosticMessage});
            this.ListOfMessages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListOfMessages.Font = new System.Drawing.Font("Consolas", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ListOfMessages.FullRowSelect = true;
            this.ListOfMessages.GridLines = true;
            this.ListOfMessages.HideSelection = false;
            this.ListOfMessages.Location = new System.Drawing.Point(0, 0);
            this.ListOfMessages.Name = "ListOfMessages";
            this.ListOfMessages.Size = new System.Drawing.Size(667, 711);
            this.ListOfMessages.TabIndex = 0;
            this.ListOfMessages.UseCompatibleStateImageBehavior = false;
            this.ListOfMessages.View = System.Windows.Forms.View.Details;
            this.ListOfMessages.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler(this.ListOfMessages_ColumnClick);
            this.ListOfMessages.SelectedIndexChanged += new System.EventHandler(this.ListOfMessages_SelectedIndexChanged);
            // 
            // Success
            // 
            this.Success.Text = "Success";
            this.Success.Width = 72;
            // 
            // SentDateTime
            // 
            this.SentDateTime.Text = "Sent Date/Time";
            this.SentDateTime.Width = 120;
            // 
            // DiagnosticMessage
            // 
            this.DiagnosticMessage.Text = "Diagnostic Message";
            this.DiagnosticMessage.Width = 520;
            // 
            // Splitter_Primary
            // 
            this.Splitter_Primary.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.Splitter_Primary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Splitter_Primary.Location = new System.Drawing.Point(0, 0);
            this.Splitter_Primary.Name = "Splitter_Primary";
            this.Splitter_Primary.Panel1.Controls.Add(this.ListOfMessages);
            this.Splitter_Primary.Panel2.Controls.Add(this.Splitter_Secondary);
            this.Splitter_Primary.Size = new System.Drawing.Size(1164, 711);
            this.Splitter_Primary.SplitterDistance = 667;
            this.Splitter_Primary.SplitterWidth = 7;
            this.Splitter_Primary.TabIndex = 10;
            // 
            // Splitter_Secondary
            // 
            this.Splitter_Secondary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Splitter_Secondary.Location = new System.Drawing.Point(0, 0);
            this.Splitter_Secondary.Name = "Splitter_Secondary";
            this.Splitter_Secondary.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.Splitter_Secondary.Panel1.Controls.Add(this.SearchControlsSplitter);
            this.Splitter_Secondary.Panel2.Controls.Add(this.DiagnosticMessagePanel);
            this.Splitter_Secondary.Panel2.Controls.Add(this.Splitter_JSON);
            this.Splitter_Secondary.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Splitter_Secondary.Size = new System.Drawing.Size(490, 711);
            this.Splitter_Secondary.SplitterDistance = 315;
            this.Splitter_Secondary.SplitterWidth = 8;
            this.Splitter_Secondary.TabIndex = 0;
            // 
            // SearchControlsSplitter
            // 
            this.SearchControlsSplitter.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.SearchControlsSplitter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SearchControlsSplitter.Location = new System.Drawing.Point(0, 0);
            this.SearchControlsSplitter.Name = "SearchControlsSplitter";
            this.SearchControlsSplitter.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.SearchControlsSplitter.Panel1.Controls.Add(this.MessageTypeList);
            this.SearchControlsSplitter.Panel2.BackColor = System.Drawing.Color.PowderBlue;
            this.SearchControlsSplitter.Panel2.Controls.Add(this.FlowLayoutPanel_TotalCount);
            this.SearchControlsSplitter.Panel2.Controls.Add(this.FowLayoutPanel_Search);
            this.SearchControlsSplitter.Panel2.Controls.Add(this.FlowLayoutPanel_Success);
            this.SearchControlsSplitter.Panel2.Controls.Add(this.TableLayoutPanel_KeyWords);
            this.SearchControlsSplitter.Panel2.Controls.Add(this.flowLayoutPanel2);
            this.SearchControlsSplitter.Panel2.Controls.Add(this.flowLayoutPanel1);
            this.SearchControlsSplitter.Size = new System.Drawing.Size(490, 315);
            this.SearchControlsSplitter.SplitterDistance = 127;
            this.SearchControlsSplitter.SplitterWidth = 8;
            this.SearchControlsSplitter.TabIndex = 14;
            // 
            // MessageTypeList
            // 
            this.MessageTypeList.BackColor = System.Drawing.Color.PowderBlue;
            this.MessageTypeList.CheckBoxes = true;
            this.MessageTypeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MessageTypeList.HideSelection = false;
            listViewItem1.StateImageIndex = 0;
            listViewItem2.StateImageIndex = 0;
            listViewItem3.StateImageIndex = 0;
            this.MessageTypeList.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3});
            this.MessageTypeList.Location = new System.Drawing.Point(0, 0);
            this.MessageTypeList.Name = "MessageTypeList";
            this.MessageTypeList.Size = new System.Drawing.Size(490, 127);
            this.MessageTypeList.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.MessageTypeList.TabIndex = 4;
            this.MessageTypeList.UseCompatibleStateImageBehavior = false;
            this.MessageTypeList.View = System.Windows.Forms.View.List;
            // 
            // FlowLayoutPanel_TotalCount
            // 
            this.FlowLayoutPanel_TotalCount.AutoSize = true;
            this.FlowLayoutPanel_TotalCount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FlowLayoutPanel_TotalCount.Controls.Add(this.TotalCount);
            this.FlowLayoutPanel_TotalCount.Controls.Add(this.RawSendButton);
            this.FlowLayoutPanel_TotalCount.Controls.Add(this.RawReturnButton);
            this.FlowLayoutPanel_TotalCount.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlowLayoutPanel_TotalCount.Location = new System.Drawing.Point(0, 150);
            this.FlowLayoutPanel_TotalCount.Name = "FlowLayoutPanel_TotalCount";
            this.FlowLayoutPanel_TotalCount.Size = new System.Drawing.Size(490, 33);
            this.FlowLayoutPanel_TotalCount.TabIndex = 15;
            // 
            // TotalCount
            // 
            this.TotalCount.AutoSize = true;
            this.TotalCount.Location = new System.Drawing.Point(3, 3);
            this.TotalCount.Margin = new System.Windows.Forms.Padding(3);
            this.TotalCount.Name = "TotalCount";
            this.TotalCount.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.TotalCount.Size = new System.Drawing.Size(24, 21);
            this.TotalCount.TabIndex = 2;
            this.TotalCount.Text = "  ";
            this.TotalCount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RawSendButton
            // 
            this.RawSendButton.AutoSize = true;
            this.RawSendButton.BackColor = System.Drawing.Color.White;
            this.RawSendButton.Location = new System.Drawing.Point(33, 3);
            this.RawSendButton.Name = "RawSendButton";
            this.RawSendButton.Size = new System.Drawing.Size(90, 27);
            this.RawSendButton.TabIndex = 14;
            this.RawSendButton.Text = "RawSend";
            this.RawSendButton.UseVisualStyleBackColor = false;
            this.RawSendButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RawSendClicked);
            // 
            // RawReturnButton
            // 
            this.RawReturnButton.AutoSize = true;
            this.RawReturnButton.BackColor = System.Drawing.Color.White;
            this.RawReturnButton.Location = new System.Drawing.Point(129, 3);
            this.RawReturnButton.Name = "RawReturnButton";
            this.RawReturnButton.Size = new System.Drawing.Size(90, 27);
            this.RawReturnButton.TabIndex = 15;
            this.RawReturnButton.Text = "RawReturn";
            this.RawReturnButton.UseVisualStyleBackColor = false;
            this.RawReturnButton.MouseClick += new System.Windows.Forms.MouseEventHandler(this.RawReturnClicked);
            // 
            // FowLayoutPanel_Search
            // 
            this.FowLayoutPanel_Search.AutoSize = true;
            this.FowLayoutPanel_Search.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FowLayoutPanel_Search.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.FowLayoutPanel_Search.Controls.Add(this.Search);
            this.FowLayoutPanel_Search.Controls.Add(this.Label_LimitResults);
            this.FowLayoutPanel_Search.Controls.Add(this.ResultsSetLimit);
            this.FowLayoutPanel_Search.Dock = System.Windows.Forms.DockStyle.Top;
            this.FowLayoutPanel_Search.Location = new System.Drawing.Point(0, 117);
            this.FowLayoutPanel_Search.Name = "FowLayoutPanel_Search";
            this.FowLayoutPanel_Search.Size = new System.Drawing.Size(490, 33);
            this.FowLayoutPanel_Search.TabIndex = 14;
            // 
            // Search
            // 
            this.Search.AutoSize = true;
            this.Search.BackColor = System.Drawing.Color.White;
            this.Search.Location = new System.Drawing.Point(3, 3);
            this.Search.Name = "Search";
            this.Search.Size = new System.Drawing.Size(106, 27);
            this.Search.TabIndex = 13;
            this.Search.Text = "Search";
            this.Search.UseVisualStyleBackColor = false;
            this.Search.Click += new System.EventHandler(this.Search_Clicked);
            // 
            // Label_LimitResults
            // 
            this.Label_LimitResults.AutoSize = true;
            this.Label_LimitResults.Location = new System.Drawing.Point(115, 3);
            this.Label_LimitResults.Margin = new System.Windows.Forms.Padding(3);
            this.Label_LimitResults.Name = "Label_LimitResults";
            this.Label_LimitResults.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.Label_LimitResults.Size = new System.Drawing.Size(144, 21);
            this.Label_LimitResults.TabIndex = 0;
            this.Label_LimitResults.Text = "Limit Result to: ";
            this.Label_LimitResults.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ResultsSetLimit
            // 
            this.ResultsSetLimit.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.ResultsSetLimit.Location = new System.Drawing.Point(265, 3);
            this.ResultsSetLimit.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.ResultsSetLimit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ResultsSetLimit.Name = "ResultsSetLimit";
            this.ResultsSetLimit.Size = new System.Drawing.Size(51, 23);
            this.ResultsSetLimit.TabIndex = 1;
            this.ResultsSetLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.ResultsSetLimit.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // FlowLayoutPanel_Success
            // 
            this.FlowLayoutPanel_Success.AutoSize = true;
            this.FlowLayoutPanel_Success.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.FlowLayoutPanel_Success.Controls.Add(this.Transmit_Successful);
            this.FlowLayoutPanel_Success.Controls.Add(this.Transmit_Failed);
            this.FlowLayoutPanel_Success.Controls.Add(this.Transmit_All);
            this.FlowLayoutPanel_Success.Dock = System.Windows.Forms.DockStyle.Top;
            this.FlowLayoutPanel_Success.Location = new System.Drawing.Point(0, 90);
            this.FlowLayoutPanel_Success.Name = "FlowLayoutPanel_Success";
            this.FlowLayoutPanel_Success.Size = new System.Drawing.Size(490, 27);
            this.FlowLayoutPanel_Success.TabIndex = 15;
            // 
            // Transmit_Successful
            // 
            this.Transmit_Successful.AutoSize = true;
            this.Transmit_Successful.Location = new System.Drawing.Point(3, 3);
            this.Transmit_Successful.Name = "Transmit_Successful";
            this.Transmit_Successful.Size = new System.Drawing.Size(106, 21);
            this.Transmit_Successful.TabIndex = 1;
            this.Transmit_Successful.Text = "Successful";
            this.Transmit_Successful.UseVisualStyleBackColor = true;
            // 
            // Transmit_Failed
            // 
            this.Transmit_Failed.AutoSize = true;
            this.Transmit_Failed.Location = new System.Drawing.Point(115, 3);
            this.Transmit_Failed.Name = "Transmit_Failed";
            this.Transmit_Failed.Size = new System.Drawing.Size(74, 21);
            this.Transmit_Failed.TabIndex = 0;
            this.Transmit_Failed.Text = "Failed";
            this.Transmit_Failed.UseVisualStyleBackColor = true;
            // 
            // Transmit_All
            // 
            this.Transmit_All.AutoSize = true;
            this.Transmit_All.Checked = true;
            this.Transmit_All.Location = new System.Drawing.Point(195, 3);
            this.Transmit_All.Name = "Transmit_All";
            this.Transmit_All.Size = new System.Drawing.Size(58, 21);
            this.Transmit_All.TabIndex = 2;
            this.Transmit_All.TabStop = true;
            this.Transmit_All.Text = "Both";
            this.Transmit_All.UseVisualStyleBackColor = true;
            // 
            // TableLayoutPanel_KeyWords
            // 
            this.TableLayoutPanel_KeyWords.AutoSize = true;
            this.TableLayoutPanel_KeyWords.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.TableLayoutPanel_KeyWords.ColumnCount = 2;
            this.TableLayoutPanel_KeyWords.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.TableLayoutPanel_KeyWords.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.TableLayoutPanel_KeyWords.Controls.Add(this.KeyWordsList, 1, 0);
            this.TableLayoutPanel_KeyWords.Controls.Add(this.SearchByKeyWords, 0, 0);
            this.TableLayoutPanel_KeyWords.Dock = System.Windows.Forms.DockStyle.Top;
            this.TableLayoutPanel_KeyWords.Location = new System.Drawing.Point(0, 60);
            this.TableLayoutPanel_KeyWords.Name = "TableLayoutPanel_KeyWords";
            this.TableLayoutPanel_KeyWords.RowCount = 1;
            this.TableLayoutPanel_KeyWords.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.TableLayoutPanel_KeyWords.Size = new System.Drawing.Size(490, 30);
            this.TableLayoutPanel_KeyWords.TabIndex = 16;
            // 
            // KeyWordsList
            // 
            this.KeyWordsList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.KeyWordsList.Location = new System.Drawing.Point(116, 3);
            this.KeyWordsList.Name = "KeyWordsList";
            this.KeyWordsList.Size = new System.Drawing.Size(371, 23);
            this.KeyWordsList.TabIndex = 8;
            // 
            // SearchByKeyWords
            // 
            this.SearchByKeyWords.AutoSize = true;
            this.SearchByKeyWords.Location = new System.Drawing.Point(3, 3);
            this.SearchByKeyWords.Name = "SearchByKeyWords";
            this.SearchByKeyWords.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.SearchByKeyWords.Size = new System.Drawing.Size(107, 24);
            this.SearchByKeyWords.TabIndex = 9;
            this.SearchByKeyWords.Text = "Key Words:";
            this.SearchByKeyWords.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.LimitToBefore);
            this.flowLayoutPanel2.Controls.Add(this.DateTimeBefore);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(0, 30);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(490, 30);
            this.flowLayoutPanel2.TabIndex = 18;
            // 
            // LimitToBefore
            // 
            this.LimitToBefore.AutoSize = true;
            this.LimitToBefore.Location = new System.Drawing.Point(3, 3);
            this.LimitToBefore.Name = "LimitToBefore";
            this.LimitToBefore.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.LimitToBefore.Size = new System.Drawing.Size(107, 24);
            this.LimitToBefore.TabIndex = 7;
            this.LimitToBefore.Text = " End  Date";
            this.LimitToBefore.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LimitToBefore.UseVisualStyleBackColor = true;
            // 
            // DateTimeBefore
            // 
            this.DateTimeBefore.CustomFormat = "yyyy-MMM-dd";
            this.DateTimeBefore.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimeBefore.Location = new System.Drawing.Point(116, 3);
            this.DateTimeBefore.Name = "DateTimeBefore";
            this.DateTimeBefore.Size = new System.Drawing.Size(125, 23);
            this.DateTimeBefore.TabIndex = 5;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1.Controls.Add(this.LimitToAfter);
            this.flowLayoutPanel1.Controls.Add(this.DateTimeAfter);
            this.flowLayoutPanel1.Controls.Add(this.DescendingCheckbox);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(490, 30);
            this.flowLayoutPanel1.TabIndex = 17;
            // 
            // LimitToAfter
            // 
            this.LimitToAfter.AutoSize = true;
            this.LimitToAfter.Location = new System.Drawing.Point(3, 3);
            this.LimitToAfter.Name = "LimitToAfter";
            this.LimitToAfter.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.LimitToAfter.Size = new System.Drawing.Size(107, 24);
            this.LimitToAfter.TabIndex = 6;
            this.LimitToAfter.Text = "Start Date";
            this.LimitToAfter.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.LimitToAfter.UseVisualStyleBackColor = true;
            // 
            // DateTimeAfter
            // 
            this.DateTimeAfter.CustomFormat = "yyyy-MMM-dd";
            this.DateTimeAfter.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.DateTimeAfter.Location = new System.Drawing.Point(116, 3);
            this.DateTimeAfter.Name = "DateTimeAfter";
            this.DateTimeAfter.Size = new System.Drawing.Size(125, 23);
            this.DateTimeAfter.TabIndex = 3;
            // 
            // DiagnosticMessagePanel
            // 
            this.DiagnosticMessagePanel.Controls.Add(this.DiagnosticMessageBox);
            this.DiagnosticMessagePanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiagnosticMessagePanel.Location = new System.Drawing.Point(0, 316);
            this.DiagnosticMessagePanel.Name = "DiagnosticMessagePanel";
            this.DiagnosticMessagePanel.Size = new System.Drawing.Size(490, 72);
            this.DiagnosticMessagePanel.TabIndex = 1;
            // 
            // DiagnosticMessageBox
            // 
            this.DiagnosticMessageBox.BackColor = System.Drawing.Color.Gainsboro;
            this.DiagnosticMessageBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DiagnosticMessageBox.Location = new System.Drawing.Point(0, 0);
            this.DiagnosticMessageBox.Multiline = true;
            this.DiagnosticMessageBox.Name = "DiagnosticMessageBox";
            this.DiagnosticMessageBox.ReadOnly = true;
            this.DiagnosticMessageBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DiagnosticMessageBox.Size = new System.Drawing.Size(490, 72);
            this.DiagnosticMessageBox.TabIndex = 0;
            // 
            // Splitter_JSON
            // 
            this.Splitter_JSON.Dock = System.Windows.Forms.DockStyle.Top;
            this.Splitter_JSON.Location = new System.Drawing.Point(0, 0);
            this.Splitter_JSON.Name = "Splitter_JSON";
            this.Splitter_JSON.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.Splitter_JSON.Panel1.Controls.Add(this.RawSend);
            this.Splitter_JSON.Panel2.Controls.Add(this.RawReturn);
            this.Splitter_JSON.Size = new System.Drawing.Size(490, 316);
            this.Splitter_JSON.SplitterDistance = 156;
            this.Splitter_JSON.SplitterWidth = 8;
            this.Splitter_JSON.TabIndex = 0;
            // 
            // RawSend
            // 
            this.RawSend.BackColor = System.Drawing.Color.Gainsboro;
            this.RawSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RawSend.Location = new System.Drawing.Point(0, 0);
            this.RawSend.Multiline = true;
            this.RawSend.Name = "RawSend";
            this.RawSend.ReadOnly = true;
            this.RawSend.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.RawSend.Size = new System.Drawing.Size(490, 156);
            this.RawSend.TabIndex = 0;
            // 
            // RawReturn
            // 
            this.RawReturn.BackColor = System.Drawing.Color.Gainsboro;
            this.RawReturn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.RawReturn.Location = new System.Drawing.Point(0, 0);
            this.RawReturn.Multiline = true;
            this.RawReturn.Name = "RawReturn";
            this.RawReturn.ReadOnly = true;
            this.RawReturn.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.RawReturn.Size = new System.Drawing.Size(490, 152);
            this.RawReturn.TabIndex = 0;
            // 
            // DescendingCheckbox
            // 
            this.DescendingCheckbox.AutoSize = true;
            this.DescendingCheckbox.Location = new System.Drawing.Point(274, 3);
            this.DescendingCheckbox.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.DescendingCheckbox.Name = "DescendingCheckbox";
            this.DescendingCheckbox.Size = new System.Drawing.Size(107, 21);
            this.DescendingCheckbox.TabIndex = 7;
            this.DescendingCheckbox.Text = "Descending";
            this.DescendingCheckbox.UseVisualStyleBackColor = true;
            // 
            // ControlDravaToMessageViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1164, 711);
            this.Controls.Add(this.Splitter_Primary);
            this.Font = new System.Drawing.Font("Consolas", 10F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1180, 750);
            this.Name = "ControlDravaToMessageViewer";
            this.Text = "ControlDravaToMessageViewer";
            this.Splitter_Primary.Panel1.ResumeLayout(false);
            this.Splitter_Primary.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Splitter_Primary)).EndInit();
            this.Splitter_Primary.ResumeLayout(false);
            this.Splitter_Secondary.Panel1.ResumeLayout(false);
            this.Splitter_Secondary.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Splitter_Secondary)).EndInit();
            this.Splitter_Secondary.ResumeLayout(false);
            this.SearchControlsSplitter.Panel1.ResumeLayout(false);
            this.SearchControlsSplitter.Panel2.ResumeLayout(false);
            this.SearchControlsSplitter.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchControlsSplitter)).EndInit();
            this.SearchControlsSplitter.ResumeLayout(false);
            this.FlowLayoutPanel_TotalCount.ResumeLayout(false);
            this.FlowLayoutPanel_TotalCount.PerformLayout();
            this.FowLayoutPanel_Search.ResumeLayout(false);
            this.FowLayoutPanel_Search.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ResultsSetLimit)).EndInit();
            this.FlowLayoutPanel_Success.ResumeLayout(false);
            this.FlowLayoutPanel_Success.PerformLayout();
            this.TableLayoutPanel_KeyWords.ResumeLayout(false);
            this.TableLayoutPanel_KeyWords.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.DiagnosticMessagePanel.ResumeLayout(false);
            this.DiagnosticMessagePanel.PerformLayout();
            this.Splitter_JSON.Panel1.ResumeLayout(false);
            this.Splitter_JSON.Panel1.PerformLayout();
            this.Splitter_JSON.Panel2.ResumeLayout(false);
            this.Splitter_JSON.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Splitter_JSON)).EndInit();
            this.Splitter_JSON.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
