/*
 * Hosts an editable grid of per-visit question answers for a patient case module, stored as XML in
 * the module data's ModuleData string. Init loads the question list and lays out one grid column
 * per question, then LoadModuleData reads the fetal count and fills the grid from the stored XML,
 * sorted by visit date; SaveModuleData rebuilds the XML from the grid and writes an audit entry
 * when it changed. Each entry takes two grid rows: an even data row (visit date, three read-only
 * vital columns, then one column per question, then a delete-button column) and an odd comment row
 * spanning the sheet beneath it. Clicking an answer in the answer list or typing in a cell fills
 * the current visit's row, turning a "<New>" placeholder entry into that visit's row. Rows of
 * other visits are grayed and locked, future and strike-out visits are hidden, and a case with an
 * end date locks everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Xml;
using System.Xml.Linq;
using Neo.Core;
using Neo.Framework;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;
using FarPoint.Win.Spread.CellType;
using FrameworkBO.Util.Observation;
using cyviRix.FrameworkBO.Util;
using cyviRix.Framework.Audit;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Standard;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Framework.NeoWrapper;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC.CaseMgmt
{
	/// <summary>
	/// Summary description for ControlCaseModuleFlowSheet.
	/// </summary>
	public class ControlCaseModuleFlowSheet : PrmDOUserControl, ICaseTypeModule
	{
		#region Private Class
		/// <summary>
		/// Pairs a timestamp with an XML node so that FlowSheetRecords can order nodes by time.
		/// </summary>
		internal class FSRecord
		{
			public DateTime dTime;
			public XmlNode node;
			public FSRecord(DateTime dt, XmlNode xnode)
			{
				dTime = dt;
				node = xnode;
			}
		} 
		
		/// <summary>
		/// Typed list of FSRecord items built on CollectionBase; Add appends to the base List and
		/// SortByDate sorts the underlying InnerList in place.
		/// </summary>
		internal class FlowSheetRecords : System.Collections.CollectionBase
		{
			/// <summary> 
			/// Add an instance of FSRecord Class to ArrayList
			/// </summary>
			/// <param name="r">FSRecord</param> 
			/// <returns>index number</returns> 
			public int Add(ControlCaseModuleFlowSheet.FSRecord r)
			{
				return (List.Add(r));
			}


			/// <summary> 
			/// sort ArrayList by visitdate
			/// </summary>
			public void SortByDate()
			{
				// The comparer only works on FSRecord items; any other item in the list makes the
				// cast in Compare throw InvalidCastException.
				System.Collections.IComparer myComparer = new DateSortHelper();
				InnerList.Sort(myComparer);
			} 
		

			// sorts by date
			private class DateSortHelper : System.Collections.IComparer
			{
				public int Compare(object x, object y)
				{
					FSRecord fsx = (FSRecord) x;
					// Example: with x on the 2nd and y on the 5th, DateTime.Compare(5th, 2nd) is
					// positive, so x sorts after y and the later date comes first.
					FSRecord fsy = (FSRecord) y;
            
					// sorts latest to earliest
					return (DateTime.Compare(fsy.dTime,fsx.dTime));
				}
			}

		}
		#endregion // Private Class
		
		#region Members	
		
		/// <summary>
		/// Lists the questions of the module's history group; the order of its EntityResultList
		/// fixes the grid layout, with question i in column i + WT_COL + 1.
		/// </summary>
		private ControlSelectList uctlQuestionList;
		/// <summary>
		/// Lists the answers of the active question's answer group; clicking an item writes it into
		/// the active entry's row.
		/// </summary>
		private ControlSelectList uctlAnswerList;
		protected PrmSpread spread;
		protected SheetView sheetView;
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Visit note passed to Init; supplies the patient, visit, provider, clinic and the object
        /// context used for the vital sign lookups.
        /// </summary>
        private IVisitNote _visitNote;
        /// <summary>
        /// Visit whose entry is editable; its uid string is the row tag that UpdateGA, ReLoadData
        /// and SaveXmlData look for.
        /// </summary>
        private Visit _visit = null;
		private ListCaseTypeModule _caseTypeModule = null;
		/// <summary>
		/// Holds the module's XML in ModuleData; LoadFetalCount and PopulateSpread read it and
		/// SaveXmlData replaces it.
		/// </summary>
		private PatientCaseModuleData _moduleData = null;
        /// <summary>
        /// Question last activated in the question list; its column receives answers clicked in the
        /// answer list.
        /// </summary>
        private ViewFindQuestion _question = null;
		/// <summary>
		/// Answer last clicked or highlighted; LoadQuestionList resets it to null.
		/// </summary>
		private ViewAnswer _answer = null;
		/// <summary>
		/// Holds a question index (the list position, which is also the column offset past WT_COL),
		/// not a grid row, even though the name says row.
		/// </summary>
		private int _curQuestionRow = 0;
		/// <summary>
		/// Grid height captured at the end of Init so MinMax can restore it after maximizing.
		/// </summary>
		private int _noteSpreadHeight = 0;
		private int _noteSpreadWidth = 0;
		
		// ViewFindQuestion Module Control Constants
		private const int DATE_COL = 0;
		/// <summary>
		/// The four fixed columns are 0 to 3; question columns start at WT_COL + 1, which is 4.
		/// </summary>
		private const int GA_COL = 1;		
		private const int BP_COL = 2;
		private const int WT_COL = 3;

		/// <summary>
		/// Upper bound on text length for the comment cells and for the data cells set up in
		/// PopulateSpread.
		/// </summary>
		private const int COMMENT_MAXSIZE = 5120;

		private PrmGroupBox prmGroupBoxMultiBirth;
		private PrmNumericUpDown prmNumericUpDownfFetalCount;
		private PrmButton prmButtonNew;
		private PrmLabel prmLabelNewRow;
		private PrmGroupBox prmGroupBoxFlowsheet;
		private PrmLabel prmLabelMultiBirthDesc;
		/// <summary>
		/// ModuleData string from the last audit; it starts null, so the first save that produces
		/// XML is always audited.
		/// </summary>
		private string lastXmlModuleData;
		/// <summary>
		/// User setting: true puts the oldest visit first and new entries at the bottom, false puts
		/// the newest first and new entries at the top.
		/// </summary>
		private bool flowsheetasc;
		private PrmSplitContainer prmSplitContainer1;
		/// <summary>
		/// Set at the end of LoadModuleData; UpdateGA does nothing until then.
		/// </summary>
		private bool isLoaded;

        private SortedList<Guid, String> SortedComments = new SortedList<Guid, String>();
		/// <summary>
		/// Fetal count read from the stored XML; stays 1 when the XML has no numeric FetalCount
		/// attribute.
		/// </summary>
		private int startingFetalCount = 1;

		#endregion // Members
		
		#region Construction and Finalization
		public ControlCaseModuleFlowSheet()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		
		#endregion // Construction and Finalization

  		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are disposed and the visit note reference dropped only on an
			// explicit Dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				_visitNote = null;
			}
			base.Dispose( disposing );
		}
        
		/// <summary>
		/// Designer layout: the grid sits in the top panel of a horizontal split container, with
		/// the question list on the left and the answer list on the right in the bottom panel; the
		/// grid's click, edit and key events are wired here.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            FarPoint.Win.Spread.DefaultFocusIndicatorRenderer defaultFocusIndicatorRenderer1 = new FarPoint.Win.Spread.DefaultFocusIndicatorRenderer();
            FarPoint.Win.Spread.DefaultScrollBarRenderer defaultScrollBarRenderer1 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            FarPoint.Win.Spread.DefaultScrollBarRenderer defaultScrollBarRenderer2 = new FarPoint.Win.Spread.DefaultScrollBarRenderer();
            this.spread = new PrmSpread();
            this.sheetView = new FarPoint.Win.Spread.SheetView();
            this.prmGroupBoxMultiBirth = new PrmGroupBox(this.components);
            this.prmLabelMultiBirthDesc = new PrmLabel();
            this.prmNumericUpDownfFetalCount = new PrmNumericUpDown();
            this.prmButtonNew = new PrmButton(this.components);
            this.prmLabelNewRow = new PrmLabel();
            this.prmGroupBoxFlowsheet = new PrmGroupBox(this.components);
            this.prmSplitContainer1 = new PrmSplitContainer();
            this.uctlQuestionList = new ControlSelectList();
            this.uctlAnswerList = new ControlSelectList();

            ((System.ComponentModel.ISupportInitialize)(this.spread)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView)).BeginInit();
            this.prmGroupBoxMultiBirth.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownfFetalCount)).BeginInit();
            this.prmGroupBoxFlowsheet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).BeginInit();
            this.prmSplitContainer1.Panel1.SuspendLayout();
            this.prmSplitContainer1.Panel2.SuspendLayout();
            this.prmSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // spread
            // 
            this.spread.AccessibleDescription = "spread";
            this.spread.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.spread.BackColor = System.Drawing.Color.White;
            this.spread.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.spread.FocusRenderer = defaultFocusIndicatorRenderer1;
            this.spread.HorizontalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spread.HorizontalScrollBar.Name = "";
            this.spread.HorizontalScrollBar.Renderer = defaultScrollBarRenderer1;
            this.spread.HorizontalScrollBar.TabIndex = 4;
            this.spread.HorizontalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spread.Location = new System.Drawing.Point(0, 0);
            this.spread.Name = "spread";
            this.spread.SelectionBlockOptions = FarPoint.Win.Spread.SelectionBlockOptions.Cells;
            this.spread.Sheets.AddRange(new FarPoint.Win.Spread.SheetView[] {
            this.sheetView});
            this.spread.Size = new System.Drawing.Size(699, 239);
            this.spread.Skin = FarPoint.Win.Spread.DefaultSpreadSkins.Classic;
            this.spread.SortList = true;
            this.spread.TabIndex = 38;
            this.spread.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Floating;
            this.spread.VerticalScrollBar.Buttons = new FarPoint.Win.Spread.FpScrollBarButtonCollection("BackwardLineButton,ThumbTrack,ForwardLineButton");
            this.spread.VerticalScrollBar.Name = "";
            this.spread.VerticalScrollBar.Renderer = defaultScrollBarRenderer2;
            this.spread.VerticalScrollBar.TabIndex = 5;
            this.spread.VerticalScrollBarPolicy = FarPoint.Win.Spread.ScrollBarPolicy.AsNeeded;
            this.spread.VisualStyles = FarPoint.Win.VisualStyles.Off;
            this.spread.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spread_CellClick);
            this.spread.EditModeOn += new System.EventHandler(spread_EditModeOn);
            this.spread.EditModeOff += new System.EventHandler(spread_EditModeOff);
            this.spread.EnterCell += new FarPoint.Win.Spread.EnterCellEventHandler(spread_EnterCell);
            this.spread.EditChange += new FarPoint.Win.Spread.EditorNotifyEventHandler(spread_EditChange);
            this.spread.KeyPress += new System.Windows.Forms.KeyPressEventHandler(spread_KeyPress);

            // 
            // sheetView
            // 
            this.sheetView.Reset();
            this.sheetView.SheetName = "FlowSheet";
            // Formulas and custom names must be loaded with R1C1 reference style
            this.sheetView.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
            this.sheetView.ColumnCount = 30;
            this.sheetView.RowCount = 10;
            this.sheetView.RowHeader.ColumnCount = 0;
            this.sheetView.AlternatingRows.Get(0).BackColor = System.Drawing.Color.WhiteSmoke;
            this.sheetView.ColumnFooter.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView.ColumnFooter.DefaultStyle.Parent = "HeaderDefault";
            this.sheetView.ColumnFooterSheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView.ColumnFooterSheetCornerStyle.Parent = "CornerDefault";
            this.sheetView.ColumnHeader.Cells.Get(0, 0).Value = "X";
            this.sheetView.ColumnHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView.ColumnHeader.DefaultStyle.Parent = "HeaderDefault";
            this.sheetView.Columns.Get(0).Label = "X";
            this.sheetView.Columns.Get(0).Width = 22F;
            this.sheetView.GrayAreaBackColor = System.Drawing.Color.White;
            this.sheetView.RowHeader.Columns.Default.Resizable = true;
            this.sheetView.RowHeader.DefaultStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView.RowHeader.DefaultStyle.Parent = "RowHeaderDefault";
            this.sheetView.RowHeader.Visible = false;
            this.sheetView.SheetCornerStyle.NoteIndicatorColor = System.Drawing.Color.Red;
            this.sheetView.SheetCornerStyle.Parent = "CornerDefault";
            this.sheetView.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
            // 
            // prmGroupBoxMultiBirth
            // 
            this.prmGroupBoxMultiBirth.Controls.Add(this.prmLabelMultiBirthDesc);
            this.prmGroupBoxMultiBirth.Controls.Add(this.prmNumericUpDownfFetalCount);
            this.prmGroupBoxMultiBirth.Location = new System.Drawing.Point(8, 3);
            this.prmGroupBoxMultiBirth.Name = "prmGroupBoxMultiBirth";
            this.prmGroupBoxMultiBirth.Size = new System.Drawing.Size(291, 47);
            this.prmGroupBoxMultiBirth.TabIndex = 39;
            this.prmGroupBoxMultiBirth.TabStop = false;
            this.prmGroupBoxMultiBirth.Text = "Fetal Count";
            // 
            // prmLabelMultiBirthDesc
            // 
            this.prmLabelMultiBirthDesc.AutoSize = true;
            this.prmLabelMultiBirthDesc.Location = new System.Drawing.Point(6, 23);
            this.prmLabelMultiBirthDesc.Name = "prmLabelMultiBirthDesc";
            this.prmLabelMultiBirthDesc.Size = new System.Drawing.Size(191, 13);
            this.prmLabelMultiBirthDesc.TabIndex = 4;
            this.prmLabelMultiBirthDesc.Text = "Total number of fetuses to be delivered";
            this.prmLabelMultiBirthDesc.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmNumericUpDownfFetalCount
            // 
            this.prmNumericUpDownfFetalCount.ColumnName = null;
            this.prmNumericUpDownfFetalCount.ControlContextKey = null;
            this.prmNumericUpDownfFetalCount.IsZeroValidValue = false;
            this.prmNumericUpDownfFetalCount.Location = new System.Drawing.Point(222, 16);
            this.prmNumericUpDownfFetalCount.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.prmNumericUpDownfFetalCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.prmNumericUpDownfFetalCount.Name = "prmNumericUpDownfFetalCount";
            this.prmNumericUpDownfFetalCount.Size = new System.Drawing.Size(48, 20);
            this.prmNumericUpDownfFetalCount.TabIndex = 0;
            this.prmNumericUpDownfFetalCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.prmNumericUpDownfFetalCount.ValueChanged += new System.EventHandler(this.prmNumericUpDownfFetalCount_ValueChanged);
            // 
            // prmButtonNew
            // 
            this.prmButtonNew.Cursor = System.Windows.Forms.Cursors.Hand;
            this.prmButtonNew.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.prmButtonNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prmButtonNew.Image = null;
            this.prmButtonNew.Location = new System.Drawing.Point(343, 15);
            this.prmButtonNew.Name = "prmButtonNew";
            this.prmButtonNew.Size = new System.Drawing.Size(78, 22);
            this.prmButtonNew.TabIndex = 3;
            this.prmButtonNew.Text = "New";
            this.prmButtonNew.UseVisualStyleBackColor = true;
            this.prmButtonNew.Click += new System.EventHandler(this.prmButtonNew_Click);
            // 
            // prmLabelNewRow
            // 
            this.prmLabelNewRow.AutoSize = true;
            this.prmLabelNewRow.Location = new System.Drawing.Point(6, 20);
            this.prmLabelNewRow.Name = "prmLabelNewRow";
            this.prmLabelNewRow.Size = new System.Drawing.Size(309, 13);
            this.prmLabelNewRow.TabIndex = 2;
            this.prmLabelNewRow.Text = "For fetal counts greater than 1, click \'New\' to create a new entry";
            this.prmLabelNewRow.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // prmGroupBoxFlowsheet
            // 
            this.prmGroupBoxFlowsheet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.prmGroupBoxFlowsheet.Controls.Add(this.prmSplitContainer1);
            this.prmGroupBoxFlowsheet.Controls.Add(this.prmButtonNew);
            this.prmGroupBoxFlowsheet.Controls.Add(this.prmLabelNewRow);
            this.prmGroupBoxFlowsheet.Location = new System.Drawing.Point(8, 56);
            this.prmGroupBoxFlowsheet.Name = "prmGroupBoxFlowsheet";
            this.prmGroupBoxFlowsheet.Size = new System.Drawing.Size(711, 566);
            this.prmGroupBoxFlowsheet.TabIndex = 40;
            this.prmGroupBoxFlowsheet.TabStop = false;
            this.prmGroupBoxFlowsheet.Text = "Flow Sheet Data";
            // 
            // prmSplitContainer1
            // 
            this.prmSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.prmSplitContainer1.AnimationDelay = 20;
            this.prmSplitContainer1.AnimationStep = 20;
            this.prmSplitContainer1.BorderStyle3D = System.Windows.Forms.Border3DStyle.Flat;
            this.prmSplitContainer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.prmSplitContainer1.ExpandParentForm = false;
            this.prmSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.prmSplitContainer1.Location = new System.Drawing.Point(6, 52);
            this.prmSplitContainer1.Name = "prmSplitContainer1";
            this.prmSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // prmSplitContainer1.Panel1
            // 
            this.prmSplitContainer1.Panel1.Controls.Add(this.spread);
            this.prmSplitContainer1.Panel1MinSize = 0;
            // 
            // prmSplitContainer1.Panel2
            // 
            this.prmSplitContainer1.Panel2.Controls.Add(this.uctlQuestionList);
            this.prmSplitContainer1.Panel2.Controls.Add(this.uctlAnswerList);
            this.prmSplitContainer1.Size = new System.Drawing.Size(699, 511);
            this.prmSplitContainer1.SplitterDistance = 239;
            this.prmSplitContainer1.SplitterWidth = 8;
            this.prmSplitContainer1.TabIndex = 39;
            this.prmSplitContainer1.UseAnimations = false;
            this.prmSplitContainer1.VisualStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSplitter.VisualStyles.Default;

            // 
            // uctlQuestionList
            // 
            this.uctlQuestionList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.uctlQuestionList.BackColor = System.Drawing.SystemColors.Control;
            this.uctlQuestionList.HasLabelSearchBox = true;
            this.uctlQuestionList.Location = new System.Drawing.Point(3, 3);
            this.uctlQuestionList.MinColumnWidth = 100;
            this.uctlQuestionList.Name = "uctlQuestionList";
            this.uctlQuestionList.ParentUid = new System.Guid("00000000-0000-0000-0000-000000000011");
            this.uctlQuestionList.Qualifier = "HistoryGroupUid={0}";
            this.uctlQuestionList.SelectionStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox.SelectionStyles.None;
            this.uctlQuestionList.ShowCheckColumn = false;
            this.uctlQuestionList.Size = new System.Drawing.Size(255, 261);
            this.uctlQuestionList.TabIndex = 3;
            this.uctlQuestionList.TableName = "ViewFindQuestion";
            this.uctlQuestionList.UseExpandButton = true;
            this.uctlQuestionList.ActiveItemChanged += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.uctlQuestionList_ActiveItemChanged);
            this.uctlQuestionList.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.uctlQuestionList_LinkClicked);
            // 
            // uctlAnswerList
            // 
            this.uctlAnswerList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
							| System.Windows.Forms.AnchorStyles.Left)
							| System.Windows.Forms.AnchorStyles.Right)));
            this.uctlAnswerList.BackColor = System.Drawing.SystemColors.Control;
            this.uctlAnswerList.HasLabelSearchBox = true;
            this.uctlAnswerList.Location = new System.Drawing.Point(264, 3);
            this.uctlAnswerList.MinColumnWidth = 100;
            this.uctlAnswerList.Name = "uctlAnswerList";
            this.uctlAnswerList.Qualifier = "AnswerGroupUid={0}";
            this.uctlAnswerList.SelectionStyle = cyviRix.Prm.Client.UI.BaseControls.PrmSelectListBox.SelectionStyles.None;
            this.uctlAnswerList.ShowCheckColumn = false;
            this.uctlAnswerList.Size = new System.Drawing.Size(432, 261);
            this.uctlAnswerList.TabIndex = 8;
            this.uctlAnswerList.TableName = "ViewAnswer";
            this.uctlAnswerList.UseExpandButton = true;
            this.uctlAnswerList.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.uctlAnswerList_LinkClicked);
            this.uctlAnswerList.ItemClicked += new System.EventHandler<cyviRix.Prm.Client.UI.BaseControls.SelectListBoxItemEventArgs>(this.uctlAnswerList_ItemClicked);

            // 
            // ControlCaseModuleFlowSheet
            // 
            this.Controls.Add(this.prmGroupBoxFlowsheet);
            this.Controls.Add(this.prmGroupBoxMultiBirth);
            this.Name = "ControlCaseModuleFlowSheet";
            this.Size = new System.Drawing.Size(732, 625);
            ((System.ComponentModel.ISupportInitialize)(this.spread)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sheetView)).EndInit();
            this.prmGroupBoxMultiBirth.ResumeLayout(false);
            this.prmGroupBoxMultiBirth.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.prmNumericUpDownfFetalCount)).EndInit();
            this.prmGroupBoxFlowsheet.ResumeLayout(false);
            this.prmGroupBoxFlowsheet.PerformLayout();
            this.prmSplitContainer1.Panel1.ResumeLayout(false);
            this.prmSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.prmSplitContainer1)).EndInit();
            this.prmSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion // Component Designer generated code
        
		#region Overrides
		/// <summary>
		/// Intentionally empty; data is loaded through Init followed by LoadModuleData.
		/// </summary>
		public override void LoadData()
		{

		}

		/// <summary> 
		/// Saves the control's data through SaveDataString.
		/// </summary>
		/// <returns>True if the data was saved.</returns>
		public override bool SaveData(bool bBypassRequiredCheck)
		{
			string message;
			// The message from SaveDataString is discarded; only the success flag reaches the
			// caller.
			bool success =  SaveDataString(bBypassRequiredCheck,out message);
            return success;
		}

		public override void Refresh()
		{
			base.Refresh ();
			// After the base redraw, ReLoadData refreshes the vital columns of the current visit's
			// row and re-syncs the question and answer lists.
			ReLoadData();
		}

		#endregion // Overrides

        #region Private Methods
        /// <summary>
        /// Restricts the question list to the module's history group when one is set, otherwise the
        /// ParentUid from the designer remains; hidden and inactive questions are filtered out.
        /// </summary>
        private void LoadQuestionList()
		{
			if (!_caseTypeModule.HistoryGroupUid.Equals(Guid.Empty))
			{
				uctlQuestionList.ParentUid = _caseTypeModule.HistoryGroupUid;
			}
			uctlQuestionList.TableName = ViewFindQuestion.SchemaTableName;
			uctlQuestionList.DisplayHeader = true;
			uctlQuestionList.ClearBeforeFetch = true;
			StringBuilder q = new StringBuilder();
			// Booleans format as "False", so the qualifier ends with "Inactive=False AND
			// BusinessObject.Hide=False"; the {0} in the leading part is left unformatted in the
			// string.
			q.AppendFormat("Inactive={0} AND BusinessObject.Hide={1}", false, false);
			uctlQuestionList.Qualifier = "HistoryGroupUid={0} AND " + q.ToString();

			uctlQuestionList.LoadData();
			// The answer list now belongs to a stale question, so the remembered answer is
			// dropped.
			_answer = null;
		}

        /// <summary>
        /// A null question leaves the answer list as it is; a question without an answer group
        /// empties it; otherwise the list is reloaded for that group.
        /// </summary>
        private void LoadAnswerList(ViewFindQuestion objQuestion)
		{
			if (objQuestion == null)
			{
				return;
			}

			if (objQuestion.IsDBNullValue(nameof(ViewFindQuestion.AnswerGroupUid)))
			{
				uctlAnswerList.Items.Clear();
				return;
			}

			uctlAnswerList.ClearBeforeFetch = true;
			uctlAnswerList.ParentUid = objQuestion.AnswerGroupUid;
			uctlAnswerList.TableName = ViewAnswer.SchemaTableName;
			StringBuilder q = new StringBuilder();
			q.AppendFormat("Inactive={0} AND BusinessObject.Hide={1}", false, false);
			uctlAnswerList.Qualifier = "AnswerGroupUid={0} AND " + q.ToString();

			uctlAnswerList.LoadData();
		}
		
		/// <summary>
		/// Returns two strings, both empty when nothing is found. It takes the most recently
		/// modified observation order for this patient and visit, then the value for the given item
		/// under that order, and returns MetricValue1 and MetricValue2 with trailing zeros removed.
		/// </summary>
		private string[] GetVitalValue(String itemUid)
		{
			string[] result = new string[2]; 
			result[0]="";
			result[1]="";
			if (_visit.ObservationValueVisit == null)
				return result;

			ObservationOrderFactory factory = new ObservationOrderFactory(this._visitNote.VitalChildObjectContext);

			IEntityObjectList<ObservationOrder> vitalList = factory.Find("PatientUid = {0} AND VisitUid = {1}",
				this._visitNote.PatientUid,this._visitNote.VisitUid);
            // Sorting by LastModifiedDate descending makes index 0 the newest order, the only one
            // consulted.
            vitalList.Sort(ObservationOrder.PropertyNames.LastModifiedDate, SortDirection.Descending);
			if (vitalList !=null && vitalList.Count > 0)
			{
				ObservationValueFactory valueFactory = new ObservationValueFactory(this._visitNote.VitalChildObjectContext);
				// itemUid must be a Guid string; new Guid throws FormatException otherwise.
				IEntityObjectList<ObservationValue> valueList = valueFactory.Find("ObservationItemUid = {0} AND ObservationOrderUid = {1}",
					new Guid(itemUid),vitalList[0].ObservationOrderUid);
				if (valueList ==null || valueList.Count == 0)
					return result;

				if (!valueList[0].IsDBNullValue(nameof(ObservationValue.MetricValue1)))
					result[0] = MetricConversions.RemoveTrailingZeros(valueList[0].MetricValue1.ToString());
				if (!valueList[0].IsDBNullValue(nameof(ObservationValue.MetricValue2)))
					result[1] = MetricConversions.RemoveTrailingZeros(valueList[0].MetricValue2.ToString());
			}

			return result;
		}

		/// <summary>
		/// Tries four blood pressure items in order and returns the first one giving non-empty
		/// text; a value of "0" counts as missing. Examples: ("120","80") gives "120/80",
		/// ("120","0") gives "120", ("0","80") gives "/80", and ("0","0") moves on to the next
		/// item.
		/// </summary>
		private string GetVitalBloodPressure()
		{
			string[] result = this.GetVitalValue(SystemGuid.Vital_MetricBloodPressure1.ToString());
			String d = (result[0] == "0" ? "" : result[0]);
			String s = (result[1] == "0" ? "" : result[1]);
			String bp = d + (s == "" ? "" : "/") + s ;
			if (bp != "")
				return bp;

			result = this.GetVitalValue(SystemGuid.Vital_MetricBloodPressure2.ToString());
			d = (result[0] == "0" ? "" : result[0]);
			s = (result[1] == "0" ? "" : result[1]);
			bp= d + (s == "" ? "" : "/") + s ;
			if (bp != "")
				return bp;

			result = this.GetVitalValue(SystemGuid.Vital_MetricBloodPressure3.ToString());
			d = (result[0] == "0" ? "" : result[0]);
			s = (result[1] == "0" ? "" : result[1]);
			bp = d + (s == "" ? "" : "/") + s ;
			if (bp != "")
				return bp;

			result = this.GetVitalValue(SystemGuid.Vital_MetricBloodPressure4.ToString());
			d = (result[0] == "0" ? "" : result[0]);
			s = (result[1] == "0" ? "" : result[1]);
			bp = d + (s == "" ? "" : "/") + s ;
			return bp;
		}

		private string GetVitalWeight()
		{
			string[] result = this.GetVitalValue(SystemGuid.Vital_MetricWeight.ToString());
			string wt = string.Empty;
			if (!string.IsNullOrEmpty(result[0]))
				wt =  ObservationFormatter.GetWeight(false, true, Convert.ToDouble(result[0]), false);

			return wt;
		}

		
		/// <summary>
		/// Writes the given text into the GA column of the first unlocked row tagged with the
		/// current visit, and only after LoadModuleData has run; rows are checked top to bottom and
		/// the first match ends the search.
		/// </summary>
		public void UpdateGA(String GADate)
		{
			if (this.isLoaded)
			{
				for (int i = 0;i<spread.ActiveSheet.RowCount;i++)
				{
					object tagVal = spread.ActiveSheet.Rows[i].Tag;
					if (tagVal != null)
					{
						if (tagVal.ToString().Equals(this._visit.VisitUid.ToString()))
						{
							if (!spread.ActiveSheet.Rows[i].Locked)
							{
								spread.ActiveSheet.Cells[i,GA_COL].Text = GADate;
								return;
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Reads a value from another module's stored XML: the case's module data with a fixed
		/// CaseTypeModuleUid, then the Value attribute of the first Control element named
		/// prmTextBoxGAEDDDate. Each missing piece returns an empty string; malformed XML makes
		/// LoadXml throw.
		/// </summary>
		private string GetGA()
		{
            if (_visit == null || _visit.PatientCase == null)
            {
                return "";
            }

            PatientCaseModuleData moduleData = _visit.PatientCase.PatientCaseModuleDataPatientCase.
                    FindFirst("CaseTypeModuleUid = {0}", new Guid("4B29D2ED-4983-4F4A-B16F-070659F6AC30"));
            
            if (moduleData == null || moduleData.ModuleData == null || moduleData.ModuleData == "")
            {
                return "";
            }
            XmlDocument EDXmlDoc = new XmlDocument();
            EDXmlDoc.LoadXml(moduleData.ModuleData);
            // The descendant axis from the document node searches the whole document, so the
            // control can be nested at any depth.
            XmlNode EDXmlEDDate = EDXmlDoc.SelectSingleNode("descendant::Control[@Name='prmTextBoxGAEDDDate']");

            // Return if the element is not found            
            if (EDXmlEDDate == null)
            {
                return "";
            }

            XmlAttribute EDXmlEDAttr = EDXmlEDDate.Attributes["Value"];
            // Return if the element is found but the attribute is not found, or is empty.
            if (EDXmlEDAttr == null || EDXmlEDAttr.Value == "")
            {
                return "";
            }

            string adjDate = EDXmlEDAttr.Value;
            return adjDate;
		}

		/// <summary>
		/// Refreshes the three vital columns of a data row, then keeps the active column if it is a
		/// question column (index above 3), otherwise moves to column 4, the first question.
		/// </summary>
		private void ReLoadDataFields(int row)
		{
			this.spread.ActiveSheet.Cells[row, GA_COL].Text = this.GetGA();
			this.spread.ActiveSheet.Cells[row, BP_COL].Text = this.GetVitalBloodPressure();
			this.spread.ActiveSheet.Cells[row, WT_COL].Text = this.GetVitalWeight();
			if (this.spread.ActiveSheet.ActiveColumnIndex > 3)
				this.spread.ActiveSheet.SetActiveCell(row, this.spread.ActiveSheet.ActiveColumnIndex);
			else
				this.spread.ActiveSheet.SetActiveCell(row, 4);
		}

		/// <summary>
		/// Rejects indexes outside the sheet and entries still marked "&lt;New&gt;"; row / 2 * 2
		/// maps a comment row to its data row, so row 5 checks row 4.
		/// </summary>
		private bool IsValidRow(int row)
		{
			if ((row < 0) || (row > (this.spread.ActiveSheet.RowCount-1)))
				return false;

			if (this.spread.ActiveSheet.Cells[row/2*2, DATE_COL].Text == "<New>")
				return false;
			return true;
		}

		/// <summary>
		/// Steps through data rows only (even indexes) and refreshes those tagged with the current
		/// visit that are not locked, then re-syncs the question and answer lists to the active
		/// column.
		/// </summary>
		private void ReLoadData()
		{
			int count=0;
			for (;count<spread.ActiveSheet.RowCount;count+=2)
			{
				object tagVal = spread.ActiveSheet.Rows[count].Tag;
				if (tagVal != null)
				{
					if (tagVal.ToString().Equals(this._visit.VisitUid.ToString()))
					{
						if (!spread.ActiveSheet.Rows[count].Locked)
						{
							ReLoadDataFields(count);
						}
					}
				}
			}
			if (IsValidRow(this._curQuestionRow))
			{
				if (spread.ActiveSheet.ActiveColumnIndex > 3)
				{
                    // Maps the active column back to a question index: column 6 gives 6 - 3 - 1 =
                    // 2; an index outside the question list falls back to 4.
                    _curQuestionRow = spread.ActiveSheet.ActiveColumnIndex - 3 - 1;
                    if (_curQuestionRow < 0 || _curQuestionRow > uctlQuestionList.Items.Count - 1)
                    {
                        _curQuestionRow = 4;
                    }
                    if (uctlQuestionList.Items.Count > 0)
                    {
                        uctlQuestionList.ActiveItemIndex = _curQuestionRow;
                    }
					// After the loop count is at least RowCount, so this passes count - 2, which
					// is the last data row when RowCount is even.
					HighlightAnswer(count >= spread.ActiveSheet.RowCount? count-2: count, spread.ActiveSheet.ActiveColumnIndex);
				}
			}
		}

		/// <summary>
		/// Rebuilds the grid columns from the loaded questions: four fixed columns, one per
		/// question, and a final column for the delete button, so ColumnCount is the question count
		/// plus 5.
		/// </summary>
		private void InitializeAppearance()
		{
            var questionList = (IEntityObjectList<ViewFindQuestion>)uctlQuestionList.EntityResultList;
			int i, n;
			int _initialWidth=250;
			float x = 1;
			
			this.spread.ClearSpread();
			this.spread.ActiveSheet.RowHeader.Visible = false;
			this.spread.ActiveSheet.ColumnHeaderVisible = true;
			this.spread.ActiveSheet.ColumnCount = questionList.Count+5;
			this.spread.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
			this.spread.VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
			this.spread.ActiveSheet.SelectionPolicy = SelectionPolicy.Single;
			this.spread.ActiveSheet.SelectionUnit = SelectionUnit.Cell;
			this.spread.ActiveSheet.OperationMode = OperationMode.Normal;
			this.spread.ActiveSheet.SelectionStyle = SelectionStyles.SelectionColors;
			
			this.spread.ActiveSheet.Columns[DATE_COL].Label = "Visit Date";
			this.spread.ActiveSheet.Columns[DATE_COL].Width = 70;
			this.spread.ActiveSheet.Columns[DATE_COL].Visible = true;
			// GetColumnIndex maps this fixed tag string back to DATE_COL when stored XML is
			// loaded; the other three fixed columns follow the same pattern.
			this.spread.ActiveSheet.Columns[DATE_COL].Tag = "ffffffff-0000-0000-0000-000000000003";
			this.spread.ActiveSheet.Columns[DATE_COL].Locked = true;

			this.spread.ActiveSheet.Columns[GA_COL].Label = "GA";
			this.spread.ActiveSheet.Columns[GA_COL].Width = 60;
			this.spread.ActiveSheet.Columns[GA_COL].Visible = true;
			this.spread.ActiveSheet.Columns[GA_COL].Tag = "ffffffff-0000-0000-0000-000000000004";
			this.spread.ActiveSheet.Columns[GA_COL].Locked = true;

			this.spread.ActiveSheet.Columns[BP_COL].Label = "BP.";
			this.spread.ActiveSheet.Columns[BP_COL].Width = 60;
			this.spread.ActiveSheet.Columns[BP_COL].Visible = true;
			this.spread.ActiveSheet.Columns[BP_COL].Tag = "ffffffff-0000-0000-0000-000000000005";
			this.spread.ActiveSheet.Columns[BP_COL].Locked = true;

			this.spread.ActiveSheet.Columns[WT_COL].Label = "Wt.";
			this.spread.ActiveSheet.Columns[WT_COL].Width = 60;
			this.spread.ActiveSheet.Columns[WT_COL].Visible = true;
			this.spread.ActiveSheet.Columns[WT_COL].Tag = "ffffffff-0000-0000-0000-000000000006";
			this.spread.ActiveSheet.Columns[WT_COL].Locked = true;

			for(i = 0;i<questionList.Count;i++)
			{
				// Width budget is 250 plus 9 per Colwidth unit, with 4 units for a null Colwidth.
				// Example: widths 10 and null give 250 + 90 + 36 = 376.
				_initialWidth = _initialWidth + ((questionList[i].IsDBNullValue("Colwidth")? 4: questionList[i].Colwidth)*9);
			}
			// Columns are only stretched, never shrunk: with a 699 wide grid and a budget of 376,
			// x is about 1.86, so a 10-unit column becomes about 167 wide.
			if (this.spread.Width > _initialWidth)
				x = (float)this.spread.Width/(float)_initialWidth;

			for(i=0;i<questionList.Count;i++)
			{
				// Question i goes to column i + 4, right after the Wt. column.
				n = i+DATE_COL+4;
				this.spread.ActiveSheet.ColumnHeader.Columns[n].Label = (questionList[i].IsDBNullValue("Header")?" ": questionList[i].Header);
				this.spread.ActiveSheet.ColumnHeader.Columns[n].Tag = questionList[i].QuestionUid.ToString();
				// Here a zero Colwidth is treated like null and gets 4 units.
				this.spread.ActiveSheet.Columns[n].Width = (questionList[i].IsDBNullValue("Colwidth") || questionList[i].Colwidth == 0? 4: questionList[i].Colwidth)*9*x;
				this.spread.ActiveSheet.Columns.Get(n).Locked = false;
			}
			// The last column is a narrow, unlabeled column holding the X delete buttons.
			this.spread.ActiveSheet.ColumnHeader.Columns[this.spread.ActiveSheet.ColumnCount-1].HorizontalAlignment = CellHorizontalAlignment.Center;
			this.spread.ActiveSheet.Columns[this.spread.ActiveSheet.ColumnCount-1].Label = " ";
			this.spread.ActiveSheet.Columns[this.spread.ActiveSheet.ColumnCount-1].Width = 30;

			return;
		}

		/// <summary>
		/// Linear search of the column header tags for the given question uid string; when none
		/// match, the fixed tag strings map to the four fixed columns. An empty uid hits the first
		/// fallback and returns DATE_COL; anything else unmatched returns -1, which PopulateSpread
		/// skips.
		/// </summary>
		private int GetColumnIndex(string uid)
		{
			int i;
			for(i=0;i<this.spread.ActiveSheet.ColumnCount;i++)
			{
				if (this.spread.ActiveSheet.ColumnHeader.Columns[i].Tag != null && 
					this.spread.ActiveSheet.ColumnHeader.Columns[i].Tag.Equals(uid))
					return i;
			}
			if (uid.Equals("ffffffff-0000-0000-0000-000000000003") || uid == "")
				return DATE_COL;
			if (uid.Equals("ffffffff-0000-0000-0000-000000000004") || uid == "")
				return GA_COL;
			if (uid.Equals("ffffffff-0000-0000-0000-000000000005") || uid == "")
				return BP_COL;
			if (uid.Equals("ffffffff-0000-0000-0000-000000000006") || uid == "")
				return WT_COL;

			return -1;
		}

		/// <summary>
		/// Reads the FetalCount attribute on the root CaseTypeModule element; only values accepted
		/// by Uty.IsNumber are applied to startingFetalCount and the up-down control.
		/// </summary>
		private void LoadFetalCount()
		{
			if (this._moduleData != null && this._moduleData.ModuleData != null && this._moduleData.ModuleData != "")
			{
				XmlDocument moduleXml = new XmlDocument();
				moduleXml.LoadXml(this._moduleData.ModuleData);
				XmlNode node = moduleXml.SelectSingleNode("/CaseTypeModule");
				if ((node != null) && (node.Attributes["FetalCount"] != null) && Uty.IsNumber(node.Attributes["FetalCount"].Value))
				{
					startingFetalCount = int.Parse(node.Attributes["FetalCount"].Value);
					this.prmNumericUpDownfFetalCount.Value = startingFetalCount;
				}
			}
		}

		/// <summary>
		/// Returns the index of the first row whose last-column cell is tagged with the given Guid,
		/// or -1; the cast assumes any tag there is a Guid.
		/// </summary>
		private int FindParentRow(Guid uid)
		{
			int position = -1;
			foreach (Row row in spread.ActiveSheet.Rows)
			{
				if ((spread.ActiveSheet.Cells[row.Index, spread.ActiveSheet.ColumnCount - 1].Tag != null)
					&& (uid == (Guid)spread.ActiveSheet.Cells[row.Index, spread.ActiveSheet.ColumnCount - 1].Tag))
				{
					position = row.Index;
					break;
				}
			}
			return position;
		}

		// This method add Visit Date to xmlSrc node
		private XmlDocument AddVisitDateToRow(XmlDocument xmlSrc)
		{
			XmlDocument xmlv = new XmlDocument();
			xmlv.LoadXml(xmlSrc.OuterXml);
			if (xmlSrc != null)
			{
				// Loop on xmlDoc attributes
				VisitFactory visitFactory = new VisitFactory(this._dataObject.Context);
				foreach (XmlNode xmlrow in xmlv.GetElementsByTagName("Row"))
				{
					XmlAttribute uattr = xmlrow.Attributes["VisitUid"];
					XmlAttribute vdateattr = xmlrow.Attributes["VisitDate"];
					if ((uattr != null) && (vdateattr == null))
					{
						XmlAttribute dateattr = xmlv.CreateAttribute("VisitDate");
						Visit visit = visitFactory.FindObject(new Guid(uattr.Value));
						if (visit != null)
						{
							if (visit.VisitDate.HasValue)
							{
								// Written in the invariant MM/dd/yyyy pattern because SortXml
								// parses the dates with exactly this pattern.
								dateattr.Value = visit.VisitDate.DateTime.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture);
								xmlrow.Attributes.Append(dateattr);
							}
						}

					}
				}
			}

			return xmlv;
		}

		/// <summary>
		/// Returns a new document whose root's Row children are ordered by VisitDate in the given
		/// direction, followed by the undated rows in their original order. A null source gives an
		/// empty document.
		/// </summary>
		private XmlDocument SortXml(XmlDocument xmlSrc,SortDirection dir)
		{
			XmlDocument xmlv = new XmlDocument();
			
			if (xmlSrc != null)
			{
				VisitFactory visitFactory = new VisitFactory(this._dataObject.Context);
				xmlv = AddVisitDateToRow(xmlSrc);

				// Rows that still lack a VisitDate at this point are placed after the dated
				// rows.
				XElement root = XElement.Parse(xmlv.InnerXml);

				if (dir == SortDirection.Ascending)
				{
					XElement[] elems  = root.Elements("Row")
								.Where(s => s.Attribute("VisitDate") != null)
								.OrderBy(s => DateTime.ParseExact(s.Attribute("VisitDate").Value, "MM/dd/yyyy", CultureInfo.InvariantCulture)).ToArray();
					root.ReplaceAll(elems.Concat(root.Elements("Row").Where(s => s.Attribute("VisitDate") == null)).ToArray());
					xmlv.LoadXml(root.ToString());
				}
				else
				{
					XElement[] elems  = root.Elements("Row")
						.Where(s => s.Attribute("VisitDate") != null)
						.OrderByDescending(s => DateTime.ParseExact(s.Attribute("VisitDate").Value, "MM/dd/yyyy", CultureInfo.InvariantCulture)).ToArray();

					root.ReplaceAll(elems.Concat(root.Elements("Row").Where(s => s.Attribute("VisitDate") == null)).ToArray());
					xmlv.LoadXml(root.ToString());
				}
			}

			return xmlv;
		} // SortXml

        /// <summary>
        /// Fills the grid inside a layout suspension: the stored XML is sorted, and each non-empty
        /// Row adds a data row with answers placed by QUID and a spanning comment row. The current
        /// visit's row stays editable with an X button unless the case has ended; rows of other
        /// visits are grayed and locked. If the current visit has no row and the case is open, a
        /// "&lt;New&gt;" entry is added.
        /// </summary>
        private void PopulateSpread()
		{
			// Holds the tallest preferred data row height seen so far; each data row gets this
			// height, so heights never shrink down the list, and comment rows get twice it.
			float n = this.spread.ActiveSheet.Rows.Default.Height;
			String visitDateStr = "";
			Guid visitUid = Guid.Empty;
            Boolean closeFlowsheet = false;
            
			int maxRowCnt=0;
			int parent_row=0;
			int buttonColumn;

            TextCellType text = new TextCellType();
            text.MaxLength =  COMMENT_MAXSIZE;
            text.Multiline = true;
            text.WordWrap = true;
            ButtonCellType xCell = new ButtonCellType();
            xCell.Text = "X";
			int column = 0;
			bool lockFlag = false;
			using (new cyviRix.Prm.Client.UI.BaseControls.PrmSuspendLayout(this.spread))
			{
				if (this._moduleData != null)
				{
					// closeFlowsheet starts true when the case has an end date and becomes true
					// when a row of the current visit is found; either way no "<New>" entry is
					// added.
					closeFlowsheet = !this._visit.PatientCase.IsDBNullValue(nameof(PatientCase.EndDate));
					if (this._moduleData.ModuleData != null && this._moduleData.ModuleData != "")
					{
						XmlDocument xmlModuleDoc = new XmlDocument();
						xmlModuleDoc.LoadXml(this._moduleData.ModuleData);
						XmlDocument xmlDoc = SortXml(xmlModuleDoc,this.flowsheetasc ? SortDirection.Ascending : SortDirection.Descending);
						XmlNode casetypemodule = xmlDoc.SelectSingleNode("/CaseTypeModule");
						if (casetypemodule != null)
						{
							XmlNode rownode = null;
							XmlNode colnode = null;
							bool isfuture = false;
							// These two flags are only reassigned when a row has a VisitUid, so a
							// row without one is hidden or shown according to the previous row's
							// values.
							bool isStrikeOut = false;

							for (int i=0;i<casetypemodule.ChildNodes.Count;i++)
							{
								lockFlag = false;
								rownode = casetypemodule.ChildNodes[i];
								visitDateStr="";
								if (IsEmptyXMLRow(rownode)==false)
								{
									XmlAttribute attr = rownode.Attributes["VisitUid"];
									if (attr!=null && !string.IsNullOrEmpty(attr.Value))
									{
										Guid vid = new Guid(attr.Value);
										isfuture = IsFutureVisit(vid, this._visit.VisitDate);
										isStrikeOut = IsStrikeOutVisit(attr.Value);
									}

									// Each entry takes two rows: data row maxRowCnt * 2 and
									// comment row maxRowCnt * 2 + 1.
									this.spread.ActiveSheet.RowCount = this.spread.ActiveSheet.RowCount + 2;
									if (attr!=null)
										this.spread.ActiveSheet.Rows[maxRowCnt*2].Tag = attr.Value;
									// Set the row's cell types
									for (int col = 0; col < this.spread.ActiveSheet.ColumnCount - 1; col++)
									{
										this.spread.ActiveSheet.Cells[maxRowCnt * 2, col].CellType = text;
									}

									// Populate cells for the row
                                    for (int k = 0; k < rownode.ChildNodes.Count; k++)
                                    {
                                        colnode = rownode.ChildNodes[k];
                                       	// A Col with AUID "-1" is the comment written by
                                       	// SaveXmlData; despite the variable's name, visitDateStr
                                       	// receives that comment text.
                                       	if (colnode.Attributes["AUID"].Value == "-1")
                                        {
                                            visitDateStr = colnode.Attributes["Answer"].Value;
                                        }
                                        else
                                        {
                                            column = GetColumnIndex(colnode.Attributes["QUID"].Value);
                                            if (column >= 0)
                                            {
                                                this.spread.ActiveSheet.Cells[maxRowCnt * 2, column].Text = colnode.Attributes["Answer"].Value;
                                                this.spread.ActiveSheet.Cells[maxRowCnt * 2, column].HorizontalAlignment = CellHorizontalAlignment.Left;
                                                if (colnode.Attributes["AUID"].Value != "")
                                                {
                                                    // The answer Guid in the cell tag lets
                                                    // HighlightAnswer select the answer and lets
                                                    // SaveXmlData write it back as AUID; a non-Guid AUID
                                                    // throws here.
                                                    this.spread.ActiveSheet.Cells[maxRowCnt * 2, column].Tag = new Guid(colnode.Attributes["AUID"].Value);
                                                }

                                            }
                                        }
                                    }

								// Close Visit and Future Visits are locked
								// Mark if locked/unlocked visit
									if (rownode.Attributes["VisitUid"] != null && rownode.Attributes["VisitUid"].Value != "")
									{
										visitUid = new Guid(rownode.Attributes["VisitUid"].Value);
										if (visitUid.Equals(this._visit.VisitUid))
										{
											// Finding the current visit's row means the sheet has
											// no need for a "<New>" entry.
											closeFlowsheet = true;
											parent_row = maxRowCnt;
											// Current Visit and Close Visit
											if (!this._visit.PatientCase.IsDBNullValue(nameof(PatientCase.EndDate)))
											{
												// Current visit but the case has ended: the whole
												// row is grayed and locked and its comment is made
												// read-only.
												this.spread.ActiveSheet.Cells[maxRowCnt * 2, 0, maxRowCnt * 2, this.spread.ActiveSheet.ColumnCount - 1].BackColor = Color.LightGray;
												this.spread.ActiveSheet.Cells[maxRowCnt * 2, 0, maxRowCnt * 2, this.spread.ActiveSheet.ColumnCount - 1].Locked = true;
												lockFlag = true;
											}
											else
											{
												buttonColumn = this.spread.ActiveSheet.ColumnCount - 1;

												// Only the current visit's editable row gets an X
												// delete button.
												this.spread.ActiveSheet.Cells[maxRowCnt * 2, buttonColumn].CellType = xCell;
											}
										}
										else
										{
											// Rows of other visits are grayed and locked across
											// all columns.
											this.spread.ActiveSheet.Cells[maxRowCnt * 2, 0, maxRowCnt * 2, this.spread.ActiveSheet.ColumnCount - 1].BackColor = Color.LightGray;
											this.spread.ActiveSheet.Cells[maxRowCnt * 2, 0, maxRowCnt * 2, this.spread.ActiveSheet.ColumnCount - 1].Locked = true;
											lockFlag = true;
										}
									}
									else
									{
										// A row without a VisitUid is grayed, but only its button
										// column is locked.
										this.spread.ActiveSheet.Cells[maxRowCnt * 2, 0, maxRowCnt * 2, this.spread.ActiveSheet.ColumnCount - 1].BackColor = Color.LightGray;
										this.spread.ActiveSheet.Cells[maxRowCnt * 2, this.spread.ActiveSheet.ColumnCount - 1].Locked = true;
									}
									if (this.spread.ActiveSheet.GetPreferredRowHeight(maxRowCnt * 2) > n)
									{
										n = this.spread.ActiveSheet.GetPreferredRowHeight(maxRowCnt * 2);
									}
									this.spread.ActiveSheet.Rows[maxRowCnt*2].Height = n;
									// The comment row spans the whole sheet; lockFlag makes its
									// editor read-only for locked entries.
									SetupCommentCell(visitDateStr, maxRowCnt*2 + 1, DATE_COL, n * 2, lockFlag);
									// Hidden future and strike-out entries stay in the grid, so
									// SaveXmlData writes them back out.
									if (isfuture || isStrikeOut)
									{
										this.spread.ActiveSheet.Rows[maxRowCnt*2].Visible = false;
										this.spread.ActiveSheet.Rows[maxRowCnt*2 + 1].Visible = false;
										this.spread.ActiveSheet.Rows[maxRowCnt * 2].Locked = true;
										this.spread.ActiveSheet.Rows[maxRowCnt * 2 + 1].Locked = true;

									}
									maxRowCnt++;
								} 
							}
						}
					}
				}
				if (!closeFlowsheet)
				{
					int insertrow = 0;
					if (flowsheetasc)
					{
						// In ascending order the placeholder goes after the existing entries,
						// otherwise at the top.
						insertrow = this.spread.ActiveSheet.RowCount;
					}
					else
						insertrow = 0;

					this.spread.ActiveSheet.Rows.Add(insertrow,2);
					this.spread.ActiveSheet.SetText(insertrow,DATE_COL,"<New>");
					// Populate cells for the row
					for (int col=0;col<this.spread.ActiveSheet.ColumnCount-1;col++)
					{
						this.spread.ActiveSheet.Cells[insertrow, col].CellType = text;
					}
					this.spread.ActiveSheet.Cells[insertrow, DATE_COL].HorizontalAlignment = CellHorizontalAlignment.Left;
					// Column WT_COL + 1 is the first question column.
					this.spread.ActiveSheet.SetActiveCell(insertrow, WT_COL + 1);
					this.spread.ActiveSheet.Cells[insertrow, this.spread.ActiveSheet.ColumnCount - 1].CellType = xCell;
					this.spread.ActiveSheet.Rows[insertrow].Height = n;
					SetupCommentCell(string.Empty, insertrow + 1, DATE_COL, n * 2);
				}
				else // Close visit
				{
					if (flowsheetasc)
					{
						parent_row = 0;
					}
					else
						parent_row = spread.ActiveSheet.RowCount - 2;
					
					this.spread.ActiveSheet.SetActiveCell(parent_row * 2, WT_COL + 1);
                }
			}

			// Permanent edit mode keeps the active cell in edit, which fires EditModeOn and
			// attaches the key handler to the editor.
			this.spread.EditModePermanent = true;
			this.spread.EditMode = true;
		}

        /// <summary>
        /// A null string gives false; any other string must parse as a Guid or the constructor
        /// throws.
        /// </summary>
        private bool IsStrikeOutVisit(string strVisitUid)
        {
            if (strVisitUid != null)
            {
                Guid visitUid = new Guid(strVisitUid);
                return IsStrikeOutVisit(visitUid);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Loads the visit in its own short-lived context; true only when the visit exists and its
        /// type is the system strike-out type. An empty Guid gives false without a lookup.
        /// </summary>
        private bool IsStrikeOutVisit(Guid visitUid)
        {
            if (visitUid != Guid.Empty)
            {
                using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    VisitFactory visitFactory = new VisitFactory(context);
                    Visit visit = visitFactory.FindObject(visitUid);

                    if (visit != null && visit.VisitTypeUid == SystemGuid.VisitType_StrikeOut)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
		
		/// <summary>
		/// Writes an answer's text and Guid into a cell. A "&lt;New&gt;" entry is first claimed for
		/// the current visit: date, row tag, an unlocked comment cell and refreshed vital columns.
		/// The row only grows to fit, never shrinks. Negative indexes are ignored.
		/// </summary>
		private void AddAnswer(int row, int col, Guid answerUid, string strAnswer)
		{
			if(row<0 || col <0)
				return;
			if (this.spread.ActiveSheet.Cells[row, DATE_COL].Text == "<New>")
			{
				this.spread.ActiveSheet.Cells[row, DATE_COL].Text = this._visit.VisitDate.ToShortDateString();
				// This tag is what UpdateGA, ReLoadData and SaveXmlData use to recognize the
				// current visit's row.
				this.spread.ActiveSheet.Rows[row].Tag = this._visit.VisitUid.ToString();
				// need to unlock the bottom of next new visit
				if (row+1 < this.spread.ActiveSheet.RowCount)
				{
					this.spread.ActiveSheet.Cells[row+1,DATE_COL].Locked = false;
				}
				ReLoadDataFields(row);
			}

			this.spread.ActiveSheet.Cells[row, col].Text = strAnswer;
			this.spread.ActiveSheet.Cells[row, col].Tag = answerUid;
			if (this.spread.ActiveSheet.GetPreferredRowHeight(row) > this.spread.ActiveSheet.Rows[row].Height)
			{
				this.spread.ActiveSheet.Rows[row].Height = this.spread.ActiveSheet.GetPreferredRowHeight(row);
			}
			this.spread.ActiveSheet.SetActiveCell(row, col);
			this.spread.EditMode = true;
		}

		/// <summary>
		/// Selects the answer-list item whose AnswerUid matches and remembers it in _answer; an
		/// empty Guid or no match leaves both unchanged. Every item tag is assumed to be a
		/// ViewAnswer.
		/// </summary>
		private void HighlightAnswer(Guid answerUid)
		{
			if (answerUid.Equals(Guid.Empty))
			{
				return;
			}

			for (int i = 0; i < this.uctlAnswerList.Items.Count; i++)
			{
				if (((ViewAnswer)this.uctlAnswerList.Items[i].Tag).AnswerUid.Equals(answerUid))
				{
					_answer = (ViewAnswer)this.uctlAnswerList.Items[i].Tag;
					uctlAnswerList.ActiveItemIndex = i;
					break;
				}
			}
		}

		/// <summary>
		/// A row is empty when every column but the last (the button column) has empty text.
		/// </summary>
		private bool IsEmptySpreadRow(int row)
		{
			for (int col=0;col<this.spread.ActiveSheet.ColumnCount-1;col++)
			{
				if (this.spread.ActiveSheet.Cells[row,col].Text != "")
					return false;
			}
			return true;
		}

		/// <summary>
		/// True when every Col child has an empty Answer, including a row with no children; the
		/// comment Col counts, so a row holding only a comment is kept. A child without an Answer
		/// attribute throws NullReferenceException.
		/// </summary>
		private bool IsEmptyXMLRow(XmlNode rownode)
		{
			XmlNode colnode;
			for (int col=0;col<rownode.ChildNodes.Count; col++)
			{
				colnode = rownode.ChildNodes[col];
				if (colnode.Attributes["Answer"].Value != "")
					return false;
			}
			return true;
		}

		/// <summary>
		/// Rebuilds the XML from the grid: a CaseTypeModule root with RowCount, ColCount, Name and
		/// FetalCount, and one Row per non-empty data row that is not "&lt;New&gt;", holding one
		/// Col per column except the button column plus a comment Col.
		/// </summary>
		private void SaveXmlData()
		{
			XmlDocument xmlDoc = new XmlDocument();
			XmlElement rowEl = null;
			XmlElement colEl = null;
			int datarows =0;
			
			if (this.spread.ActiveSheet.RowCount >=2)
			{
				// Each entry uses two rows, hence divide by two to get real number of entries
				datarows = this.spread.ActiveSheet.RowCount/2;
				// If user adds a new row, but does not enter any data, don't save the new row, so decriment rows count
				if (this.spread.ActiveSheet.Cells[0,DATE_COL].Text == "<New>" || 
					this.spread.ActiveSheet.Cells[this.spread.ActiveSheet.RowCount-2,DATE_COL].Text == "<New>")
					datarows--;
			}
			int colcount = this.spread.ActiveSheet.ColumnCount-1;		// don't include the X (delete row) column

			xmlDoc.LoadXml("<CaseTypeModule RowCount='" + datarows + 
				"' ColCount='" + colcount + 
				"' Name=\"FlowSheet\" FetalCount='" + prmNumericUpDownfFetalCount.Value + "'/>");
			for (int row=0;row < this.spread.ActiveSheet.RowCount;row+=2)
			{
				if (!this.IsEmptySpreadRow(row) && this.spread.ActiveSheet.Cells[row,DATE_COL].Text != "<New>")
				{
					rowEl = xmlDoc.CreateElement("Row");
					if (this.spread.ActiveSheet.Rows[row].Tag != null)
					{
						rowEl.SetAttribute("VisitUid",this.spread.ActiveSheet.Rows[row].Tag.ToString());
					}

					// Populate all columns for the row
					for (int col=0;col<colcount;col++)
					{
						colEl = xmlDoc.CreateElement("Col");
						// QUID is the header tag string; these tags are what GetColumnIndex
						// matches when the XML is loaded again.
						colEl.SetAttribute("QUID",this.spread.ActiveSheet.ColumnHeader.Columns[col].Tag == null ? "" : this.spread.ActiveSheet.ColumnHeader.Columns[col].Tag.ToString());
						colEl.SetAttribute("Question",this.spread.ActiveSheet.ColumnHeader.Columns[col].Label);
						colEl.SetAttribute("AUID",this.spread.ActiveSheet.Cells[row,col].Tag == null ? "" : this.spread.ActiveSheet.Cells[row,col].Tag.ToString());
						colEl.SetAttribute("Answer",this.spread.ActiveSheet.Cells[row,col].Text);
						// Hide is "1" for hidden columns and empty otherwise.
						colEl.SetAttribute("Hide",this.spread.ActiveSheet.Cells[row,col].Column.Visible == true ? "" : "1");

						rowEl.AppendChild(colEl);
					}
					// The comment row is stored as a 'Col' with QUID and AUID of -1
					colEl = xmlDoc.CreateElement("Col");
					colEl.SetAttribute("QUID","-1");
					colEl.SetAttribute("Question","Comment");
					colEl.SetAttribute("AUID","-1");
					// The comment comes from the first cell of the spanned odd row under the data
					// row.
					colEl.SetAttribute("Answer", this.spread.ActiveSheet.Cells[row+1,DATE_COL].Text);
					rowEl.AppendChild(colEl);
					xmlDoc.DocumentElement.AppendChild(rowEl);
				}
			}
			if (this._moduleData != null)
			{
				// Only the ModuleData string is replaced here.
				this._moduleData.ModuleData = xmlDoc.OuterXml;
			}
		}

		/// <summary>   
		/// Security micro code.   
		/// </summary>   
		/// <param name="bAccessible"></param>   
		private void SetControlsEnabledState(bool bAccessible) 
		{    
			// false locks every grid row and disables the New button, the fetal count control and
			// both lists; true reverses all of these.
			foreach (FarPoint.Win.Spread.Row r in this.spread.ActiveSheet.Rows)
			{
				r.Locked = !bAccessible;
			}
			this.prmButtonNew.Enabled = bAccessible; 
			this.prmNumericUpDownfFetalCount.Enabled = bAccessible;
			this.uctlQuestionList.Enabled = bAccessible;
			this.uctlAnswerList.Enabled = bAccessible;
		}		
		#endregion // Private Methods

        #region Public Methods

		/// <summary>
		/// Needs Init first, because PopulateSpread places answers by the header tags that
		/// InitializeAppearance sets. Reads the sort-order setting (false, newest first, when
		/// unset), the fetal count, fills the grid, and locks everything when the case has an end
		/// date.
		/// </summary>
		public void LoadModuleData()
		{
			this.flowsheetasc = ((ICurrentUserBase)PrmApplication.ApplicationContext.CurrentUser).GetOtherSettings<bool>("OBFlowsheetVisitDateAscending", false);
			LoadFetalCount();
			PopulateSpread();
            if (!this._visit.PatientCase.IsDBNullValue(nameof(PatientCase.EndDate)))
            {
                SetControlsEnabledState(false);
            }
			isLoaded = true;
		}


		/// <summary>
		/// Stores the case type module, visit note, visit and module data, passes the provider and
		/// clinic to both lists, then loads the questions and builds the column layout from them.
		/// </summary>
		public void Init(ListCaseTypeModule caseTypeModule, PatientCaseModuleData moduleData, IVisitNote objVisitNote, 
            ObjectContextCache readOnlyContext, IFNCParent fncParent)
        {
			this._caseTypeModule = caseTypeModule;
			this._visitNote = objVisitNote;
			this._visit = objVisitNote.Visit;
			this._moduleData = moduleData;
			this.uctlQuestionList.ProviderUid = this._visitNote.ProviderKdbUid;
			this.uctlQuestionList.ClinicCenterUid = this._visitNote.ClinicCenterUid;
			this.uctlQuestionList.Text = "Question";
			this.uctlAnswerList.ProviderUid = this._visitNote.ProviderKdbUid;
			this.uctlAnswerList.ClinicCenterUid = this._visitNote.ClinicCenterUid;
			this.uctlAnswerList.Text = "Answer";
			LoadQuestionList();
			InitializeAppearance();

			// Captured after layout so MinMax can restore the grid's normal height.
			this._noteSpreadHeight = this.spread.Height;
			this._noteSpreadWidth = this.Width;
		}

		/// <summary>
		/// Rebuilds ModuleData from the grid, then audits only when the XML differs from what was
		/// last audited, so repeated saves without changes write no audit entry.
		/// </summary>
		public void SaveModuleData()
		{
			SaveXmlData();
			if (this._moduleData != null && lastXmlModuleData != this._moduleData.ModuleData)
			{
				this.lastXmlModuleData = this._moduleData.ModuleData;
				Auditing.WriteAuditWithChanges("Case ModuleData - Flowsheet", "user", this._visit.PatientCase.PatientUid, this.lastXmlModuleData);
			}
		}

		/// <summary>
		/// Maximizing stretches the grid down to 8 pixels above the control's bottom edge;
		/// restoring uses the height saved in Init.
		/// </summary>
		public void MinMax(bool bMaximize)
		{
			if (bMaximize)
			{
				this.spread.BringToFront();
                this.spread.Height = this.Height - this.spread.Top - 8;
			}
			else
			{
				this.spread.Height = _noteSpreadHeight;
			}
		}

		public void Activate()
		{
		}

        #region CaseModuleEvent

        public event EventHandler CaseModuleEvent;

        /// <summary>
        /// The null check avoids raising the event when no handler is attached.
        /// </summary>
        private void OnCaseModuleEvent(object sender, EventArgs e)
        {
            if (CaseModuleEvent != null)
            {
                CaseModuleEvent(sender, e);
            }
        }

        #endregion

        #endregion // Public Methods

        #region UI Events

        /// <summary>
        /// Walks the question list, adding one to the result per item while q is neither hidden nor
        /// inactive, and returns the count when q's uid is reached. Example: a visible q at index 2
        /// gives -1 + 3 = 2; a hidden q stays at -1, so no column is chosen.
        /// </summary>
        private int GetActiveQuestionColumnIndex(ViewFindQuestion q)
		{
			if (q == null)
			{
				return -1;
			}

			int result = -1;
            for (int itemIndex = 0; itemIndex < uctlQuestionList.EntityResultList.Count; itemIndex++)
            {
                if (!q.Hide && !q.Inactive)
				{
					result += 1;
				}

                if (q.QuestionUid.Equals(((ViewFindQuestion)uctlQuestionList.EntityResultList[itemIndex]).QuestionUid))
				{
					return result;
				}
			}

			return -1;
		}

        /// <summary>
        /// Remembers the question and its list position, loads its answers, and moves the grid's
        /// active cell to that question's column in the same row.
        /// </summary>
        private void uctlQuestionList_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
		{
            if (e.Item.Tag == null)
            {
                return;
            }

            _question = (ViewFindQuestion)e.Item.Tag;
            _curQuestionRow = e.Row;
            LoadAnswerList(_question);

            int col = GetActiveQuestionColumnIndex(_question);
            if (col >= 0)
            {
                spread.ActiveSheet.SetActiveCell(spread.ActiveSheet.ActiveRowIndex, col + WT_COL + 1);
            }
            spread.EditMode = true;
		}

        private void uctlQuestionList_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenFindKdbQuestionAnswer();
		}

		/// <summary>
		/// Opens a modal dialog seeded with the flowsheet history group, the active question and
		/// answer, the clinic and the provider; the using block disposes the form. Afterwards it
		/// reloads the questions and reselects the previous question and answer so changes made in
		/// the dialog show up.
		/// </summary>
		private void OpenFindKdbQuestionAnswer()
		{
			Guid historyGroupFlowsheetUid = Guid.Empty;
			Guid questionUid = Guid.Empty;
			Guid answerUid = Guid.Empty;

			using (PrmForm f = new FormClose("History Questions/Answers", new ControlFindKdbQuestionAnswer()))
			{
				// set form control context
				historyGroupFlowsheetUid = SystemGuid.HistoryGroupFlowsheet; // Flowsheet
				f.ControlContext.Add("HistoryGroupUid", new ControlContextValue(historyGroupFlowsheetUid));
				if (this.uctlQuestionList.ActiveItem != null)
				{
					questionUid = this.uctlQuestionList.ActiveItem.Uid;
					f.ControlContext.Add("QuestionUid", new ControlContextValue(questionUid));
				}

				if (this.uctlAnswerList.ActiveItem != null)
				{
					answerUid = this.uctlAnswerList.ActiveItem.Uid;
					f.ControlContext.Add("RelAnswerGroupAnswerUid", new ControlContextValue(answerUid));
				}

				f.ControlContext.Add("ClinicCenterUid", new ControlContextValue(this._visitNote.ClinicCenterUid));
				f.ControlContext.Add("ProviderUid", new ControlContextValue(this._visitNote.ProviderKdbUid));

				f.ShowDialog(this.Parent);

				// LoadQuestionList clears _answer, so HighlightAnswer below has to restore it.
				LoadQuestionList();

				if (questionUid != Guid.Empty)
				{
					uctlQuestionList.SetActiveItem(questionUid);
					if (this.uctlQuestionList.ActiveItem != null)
					{
						_question = (ViewFindQuestion)uctlQuestionList.ActiveItem.Tag;
						LoadAnswerList(_question);
						HighlightAnswer(answerUid);
					}
				}
			}
		}

        /// <summary>
        /// Writes the clicked answer into the data row of the active entry; the active row is
        /// mapped to its even data row, so row 3 becomes 2. A locked target cell or an empty grid
        /// stops it.
        /// </summary>
        private void uctlAnswerList_ItemClicked(object sender, SelectListBoxItemEventArgs e)
		{
            if (e.Item.Tag == null || this.spread.ActiveSheet.RowCount <= 0)
            {
                return;
            }

			// This lock check uses _curQuestionRow as the column offset, while the write below
			// uses GetActiveQuestionColumnIndex.
			if (this.spread.ActiveSheet.Cells[this.spread.ActiveSheet.ActiveRowIndex/2 * 2, this._curQuestionRow + WT_COL + 1].Locked)
			{
				return;
			}
			
			_answer = (ViewAnswer)e.Item.Tag;

            int col = GetActiveQuestionColumnIndex(_question);
            if (col >= 0)
            {
				// In a column labeled "Fetus #", a numeric answer above the fetal count is
				// rejected; with a count of 2, an answer named "3" shows the message and nothing
				// is written.
				if (this.spread.ActiveSheet.Cells[this.spread.ActiveSheet.ActiveRowIndex / 2 * 2, col + WT_COL + 1].Column.Label == "Fetus #" && Uty.IsNumber(_answer.Name))
				{
					short fetus = short.Parse(_answer.Name);
					if (fetus > this.prmNumericUpDownfFetalCount.Value)
					{
						MessageBox.Show("The \'Fetus #\' value cannot be greater than the total fetal count!", "Invalid Fetus Identifier",MessageBoxButtons.OK);
						return;
					}
				}

				AddAnswer(this.spread.ActiveSheet.ActiveRowIndex/2 * 2, col + WT_COL + 1, _answer.AnswerUid, _answer.Name);
			}
		}

		private void uctlAnswerList_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			OpenFindKdbQuestionAnswer();
		}

		/// <summary>
		/// Highlights the answer stored in a cell's tag; a null tag or one whose text is empty is
		/// skipped, and any other tag must be a Guid for the cast.
		/// </summary>
		private void HighlightAnswer(int row, int col)
		{
			if (this.spread.ActiveSheet.Cells[row, col].Tag == null)
			{
				return;
			}
			
			if (this.spread.ActiveSheet.Cells[row, col].Tag.ToString() == "")
			{
				return;
			}
			
			Guid answerUid = (Guid)this.spread.ActiveSheet.Cells[row, col].Tag;
			HighlightAnswer(answerUid);
		}

		/// <summary>
		/// Only data rows (even indexes) sync the lists: column 6 maps to question 6 - 3 - 1 = 2,
		/// and a visible, active question is selected and the cell's answer highlighted.
		/// </summary>
		private void spread_EnterCell(object sender, EnterCellEventArgs e)
		{
			if (e.Row % 2 == 0)
			{
				int i = e.Column - WT_COL - 1;

				if (i >= 0 && i < uctlQuestionList.EntityResultList.Count)
				{
					ViewFindQuestion q = (ViewFindQuestion)uctlQuestionList.EntityResultList[i];
					if (!q.Hide && !q.Inactive)
					{
						_curQuestionRow = i;
						uctlQuestionList.ClearSelected();
						uctlQuestionList.SetActiveItem(q.QuestionUid);
						HighlightAnswer(e.Row, e.Column);
					}
				}
			}
		}

		/// <summary>
		/// Clicks left of the first question column are ignored. A click on the X button asks to
		/// delete the entry unless it is "&lt;New&gt;"; other clicks on data rows sync the question
		/// list like spread_EnterCell.
		/// </summary>
		private void spread_CellClick(object sender, CellClickEventArgs e)
		{
			if (e.Row < 0 || e.Row > this.spread.ActiveSheet.RowCount - 1 || e.Column < WT_COL + 1)
			{
				return;
			}

			if (this.spread.ActiveSheet.Cells[e.Row, e.Column].CellType is ButtonCellType)
			{
				if (this.spread.ActiveSheet.Cells[e.Row/2 * 2, DATE_COL].Text == "<New>")
					return;
				DialogResult r = MessageBox.Show("Do you want to delete data on [" + this.spread.ActiveSheet.Cells[e.Row,0].Text + "]?","Prm",MessageBoxButtons.YesNo);
				if (r == DialogResult.Yes)
				{
					// The X button sits on the even data row, so e.Row and the row after it are
					// the entry's data and comment rows.
					this.spread.ActiveSheet.ClearRange(e.Row,0,2,this.spread.ActiveSheet.ColumnCount,false);
					this.spread.ActiveSheet.RemoveRows(e.Row,2);
					this.LoadAnswerList(this._question);
				}
				return;
			}
			else if (e.Row % 2 == 0)
			{
				int i = e.Column - WT_COL - 1;

				if (i >= 0 && i < uctlQuestionList.EntityResultList.Count)
				{
					ViewFindQuestion q = (ViewFindQuestion)uctlQuestionList.EntityResultList[i];
					if (!q.Hide && !q.Inactive)
					{
						_curQuestionRow = i;
						uctlQuestionList.ClearSelected();
						uctlQuestionList.SetActiveItem(q.QuestionUid);
						HighlightAnswer(e.Row, e.Column);
					}
				}
			}
		}

		/// <summary>
		/// Key presses inside the cell editor are routed to spread_KeyPress while editing.
		/// </summary>
		private void spread_EditModeOn(object sender, System.EventArgs e)
		{
			KeyPressEventHandler myEvent = new KeyPressEventHandler(spread_KeyPress);
			this.spread.EditingControl.KeyPress += myEvent;
		}

		private void spread_EditModeOff(object sender, System.EventArgs e)
		{
			// Delegates compare equal by target and method, so this new instance removes the one
			// added in EditModeOn.
			KeyPressEventHandler myEvent = new KeyPressEventHandler(spread_KeyPress);
			if (this.spread.EditingControl != null)
			{
				this.spread.EditingControl.KeyPress -= myEvent;
			}
		}

		/// <summary>
		/// Enter passes through unhandled. Any other key selects the first underscore in the active
		/// cell's text, so the typed character replaces it: "12_4" selects index 2 with length 1.
		/// </summary>
		private void spread_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == '\r')
            {
                e.Handled = false;
                return; 
            }

            string s = this.spread.ActiveSheet.ActiveCell.Text;
            int pos = s.IndexOf("_");
            if (pos >= 0)
            {
				GeneralEditor txt = (GeneralEditor)spread.EditingControl;
				if (txt != null)
				{
					txt.SelectionStart = pos;
					txt.SelectionLength = 1;
				}
			}
		}

		/// <summary>
		/// Typing into a "&lt;New&gt;" entry claims it for the current visit the way AddAnswer
		/// does; in a "Fetus #" column, a number above the fetal count shows a message and clears
		/// the cell.
		/// </summary>
		private void spread_EditChange(object sender, EditorNotifyEventArgs e)
		{
			if (e.Row < 0 || e.Column < 0)
			{
				return;
			}
			if (this.spread.ActiveSheet.Cells[e.Row / 2 * 2,DATE_COL].Text == "<New>")
			{
				this.spread.ActiveSheet.Cells[e.Row / 2 * 2,DATE_COL].Text = this._visit.VisitDate.ToShortDateString();
				this.spread.ActiveSheet.Rows[e.Row / 2 * 2].Tag = this._visit.VisitUid.ToString();
				// need to unlock the bottom of next new visit
				if (e.Row / 2 * 2 + 1 < this.spread.ActiveSheet.RowCount)
				{
					this.spread.ActiveSheet.Cells[e.Row / 2 * 2 + 1,DATE_COL].Locked = false;
				}

				ReLoadDataFields(e.Row / 2 * 2);
			}

			if (this.spread.ActiveSheet.Cells[e.Row,e.Column].Column.Label == "Fetus #" && Uty.IsNumber(this.spread.ActiveSheet.Cells[e.Row,e.Column].Text))
			{
				short fetus = short.Parse(this.spread.ActiveSheet.Cells[e.Row,e.Column].Text);
				if (fetus > this.prmNumericUpDownfFetalCount.Value)
				{
					MessageBox.Show("The \'Fetus #\' value cannot be greater than the total fetal count!", "Invalid Fetus Identifier", MessageBoxButtons.OK);
					this.spread.ActiveSheet.Cells[e.Row, e.Column].Text = "";
					return;
				}
			}
		}

		#endregion // UI Events

		/// <summary>
		/// No action; the fetal count is read when answers are checked and when the XML is saved.
		/// </summary>
		private void prmNumericUpDownfFetalCount_ValueChanged(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Refuses to add an entry while the visit is completed or the active row is already a
		/// "&lt;New&gt;" entry; an empty grid always gets one.
		/// </summary>
		private void prmButtonNew_Click(object sender, System.EventArgs e)
		{
			if (spread.ActiveSheet.RowCount > 0)
			{
				if (_visit.IsCompleted || spread.ActiveSheet.Cells[spread.ActiveSheet.ActiveCell.Row.Index,DATE_COL].Text == "<New>")
				{
					return;
				}
			}
			AddRow();
		}
		
		/// <summary>
		/// Inserts a two-row "&lt;New&gt;" entry at the top (newest first) or the bottom (oldest
		/// first), with text cells, an X button, a spanning comment row, and the active cell on the
		/// first question column.
		/// </summary>
		private void AddRow()
		{
			int insertrow = 0;
			TextCellType text = new TextCellType();
			text.Multiline = true;
			text.WordWrap = true;
			ButtonCellType xCell = new ButtonCellType();
			xCell.Text = "X";
			float n = spread.ActiveSheet.Rows.Default.Height;

			if (flowsheetasc == false)
			{
				this.spread.ActiveSheet.AddRows(0,2);
				insertrow = 0;
			}
			else
			{
				this.spread.ActiveSheet.AddRows(this.spread.ActiveSheet.RowCount,2);
				insertrow = this.spread.ActiveSheet.RowCount - 2;
			}
			
			this.spread.ActiveSheet.SetText(insertrow,DATE_COL,"<New>");
			// Populate cells for the row
			for (int col=0;col<this.spread.ActiveSheet.ColumnCount-1;col++)
			{
				this.spread.ActiveSheet.Cells[insertrow,col].CellType = text;
			}
			this.spread.ActiveSheet.Cells[insertrow, DATE_COL].HorizontalAlignment = CellHorizontalAlignment.Left;
			this.spread.ActiveSheet.SetActiveCell(insertrow, WT_COL + 1);
			this.spread.ActiveSheet.Cells[insertrow,this.spread.ActiveSheet.ColumnCount-1].CellType = xCell;
			this.spread.ActiveSheet.Rows[insertrow].Height = n;
			SetupCommentCell(String.Empty, insertrow + 1, DATE_COL, n * 2);

			this.uctlQuestionList.ClearSelected();
			// DATE_COL is 0 here, so this selects the first item of the question list.
			this.uctlQuestionList.SetSelected(DATE_COL, true);
		}

		/// <summary>
		/// Spans the comment cell from colIdx across all columns; the cell stays unlocked so it can
		/// take focus, while lockState makes its editor read-only. Text is set only when non-empty,
		/// and the row height is fixed to cellHeight.
		/// </summary>
		private void SetupCommentCell(string comment, int rowIdx, int colIdx, float cellHeight, bool lockState = false)
		{
			TextCellType text = new TextCellType();
			text.MaxLength = COMMENT_MAXSIZE;
			text.Multiline = true;
			text.WordWrap = true;
			text.ScrollBars = ScrollBars.Both;
			spread.ActiveSheet.Models.Span.Add(rowIdx, colIdx, 1, spread.ActiveSheet.ColumnCount);
			text.ReadOnly = lockState;
			spread.ActiveSheet.Cells[rowIdx, colIdx].CellType = text;
			spread.ActiveSheet.Cells[rowIdx, colIdx].Locked = false;
			if (!string.IsNullOrEmpty(comment))
			{
				spread.ActiveSheet.Cells[rowIdx, colIdx].Text = comment;
			}
			spread.ActiveSheet.Rows[rowIdx].Height = cellHeight;
		}

		/// <summary>
		/// True only when the visit exists and its date is later than the basis date; a missing
		/// visit gives false. The lookup uses its own context, disposed on return.
		/// </summary>
		private bool IsFutureVisit(Guid visitUid, NeoDate visitDateBasis)
		{
			using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
			{
				bool result = false;
				ViewFindVisitFactory factory = new ViewFindVisitFactory(context);
				ViewFindVisit obj = factory.FindObject(visitUid);
				result = obj != null && obj.VisitDate > visitDateBasis;
				return result;
			}
		}
	}
}
