/*
 * Shows a catalog's rules in a single-sheet grid with a Selected checkbox column, a Published Y/N
 * column and the rule text, and reports selection changes to listeners. LoadData prepares the grid
 * and disables the control. LoadRules with a parameter object then stores those parameters, takes
 * the master or provider path from the catalog type and re-enables the control. Every row keeps
 * its rule object in Row.Tag, and the id lists, row lookups and XML export read rule fields from
 * that Tag rather than from the visible cells. Checkbox and header clicks update the Selected
 * cells and raise SelectionChanged with the selected ids and the published rules as XML, which
 * needs the stored parameters to be set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using FarPoint.Win;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using D1_PESService = FrameworkBO.D1_PESService;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CDS.Catalog {
	public class ControlCDSCatalogRules : PrmDOUserControl {
		CCDSPESStatus cdsStatus;

		/// <summary>
		/// The {0} slot takes the catalog name passed to a load, or the CatalogName attribute of an
		/// imported document.
		/// </summary>
		const string CATALOGCODEFORMAT = "Rules for Catalog Code: {0}";
		/// <summary>
		/// One instance serves as the Selected column's header cell type, so SetSelectionIcon
		/// swapping its BackgroundImage changes the header icon in place.
		/// </summary>
		GeneralCellType selCellType = new GeneralCellType();

		/// <summary>
		/// Select-all state for the header; only the header click flips it, so loads that redraw
		/// the icon leave it unchanged.
		/// </summary>
		bool selectAll;
		/// <summary>
		/// Set only by LoadRules(CCDSRulesParams); GetPublishedRulesAsXml, and through it
		/// OnSelectionChangedNotify, dereference it and fail while it is still null.
		/// </summary>
		CCDSRulesParams localCDSParams;

		/// <summary>
		/// Raised with a CCDSRulesParams as its EventArgs, carrying the selected ids and the
		/// published-rules XML.
		/// </summary>
		public event EventHandler SelectionChanged;

		/// <summary>
		/// Values of the Published cells; readers compare them with string equality, and the
		/// provider load sorts on this column.
		/// </summary>
		const string PUBLISHED = "Y";
		const string NONPUBLISHED = "N";

		private IContainer components;
		private PrmLabel prmLabelCatalogCode;
		private PrmSpreadSingleSheetData spreadCatalogRules;

		public ControlCDSCatalogRules() {
			InitializeComponent();
		}

		public override void InitDOControl(PrmDataObject dataObject) {
			base.InitDOControl(dataObject);
			cdsStatus = new CCDSPESStatus();
			// The label stays hidden until a load writes a catalog name into it.
			prmLabelCatalogCode.Visible = false;
		}

		public override void LoadData() {
			base.LoadData();
			InitSpread();
			// Stays disabled until LoadRules(CCDSRulesParams) runs with a master or provider
			// catalog type.
			Enabled = false;
		}

		public void LoadRules(CCDSRulesParams cdsParams) {
			localCDSParams = cdsParams;

			// Master catalogs show their rules unpublished and unselected; provider catalogs show
			// the master rules with the provider's own rules marked. Any other type loads nothing
			// and leaves Enabled as it was, though the parameters are still kept.
			if (cdsParams.CatalogType == CDSCatalogType.MASTER_TYPE) {
				LoadRules(cdsParams.MasterRuleSet, cdsParams.CatalogName);
				Enabled = true;
			} else if (cdsParams.CatalogType == CDSCatalogType.PROVIDER_TYPE) {
				LoadRules(cdsParams.MasterRuleSet, cdsParams.ProviderRuleSet, cdsParams.MasterCatalogName, cdsParams.CatalogName);
				Enabled = true;
			}
		}

		public void LoadRules(ArrayList rules, string catalogName, bool isProviderRules = false) {
			prmLabelCatalogCode.Text = string.Format(CATALOGCODEFORMAT, catalogName);
			prmLabelCatalogCode.Visible = true;

			// isProviderRules becomes the isPublished flag: false leaves every row unselected with
			// N in a hidden Published column; true selects every row and shows Y.
			LoadSpread(rules, true, isProviderRules, "Publish");
		}

		public void LoadRules(ArrayList masterRules, ArrayList providerRules, string masterCatalogName, string providerCatalogName) {
			prmLabelCatalogCode.Text = string.Format(CATALOGCODEFORMAT, providerCatalogName);
			prmLabelCatalogCode.Visible = true;

			LoadSpread(masterRules, providerRules, "Published");
		}

		public void LoadRulesFromXml(XDocument xdoc) {
			// Requires a Rules root with a CatalogName attribute; otherwise Element or Attribute
			// returns null and the chained call throws.
			prmLabelCatalogCode.Text = string.Format(CATALOGCODEFORMAT, xdoc.Document.Element("Rules").Attribute("CatalogName").Value);
			prmLabelCatalogCode.Visible = true;

			var ruleElems = from elem in xdoc.Document.Descendants("Rule")
							select elem;

			ArrayList rulesList = new ArrayList();
			foreach (var elem in ruleElems) {
				// Each child element is optional, and a missing one leaves that field of the new
				// rule row unset. The names match those written by GetPublishedRulesAsXml, so its
				// output can be reloaded here.
				D1_PESService.d1_public_ruleD1_public_ruleRow rule = new D1_PESService.d1_public_ruleD1_public_ruleRow();

				XElement crit = elem.Element("Name");
				if (crit != null) {
					rule.NAME = crit.Value;
				}

				crit = elem.Element("Code");
				if (crit != null) {
					rule.CODE = crit.Value;
				}

				crit = elem.Element("ID");
				if (crit != null) {
					rule.ID = crit.Value;
				}

				crit = elem.Element("DESCRIPTION");
				if (crit != null) {
					rule.DESCRIPTION = crit.Value;
				}

				crit = elem.Element("GUIDELINE");
				if (crit != null) {
					rule.GUIDELINE = crit.Value;
				}

				crit = elem.Element("RULEFIRSTVERSIONID");
				if (crit != null) {
					rule.RULEFIRSTVERSIONID = crit.Value;
				}

				crit = elem.Element("SEVERITY");
				if (crit != null) {
					rule.SEVERITY = crit.Value;
				}

				crit = elem.Element("VERSIONNUMBER");
				if (crit != null) {
					rule.VERSIONNUMBER = crit.Value;
				}

				rulesList.Add(rule);
			}

			// Imported rules count as published, so every row starts selected with Y and the
			// Published column is shown.
			LoadSpread(rulesList, true, true, "Publish");
		}

		void LoadSpread(ArrayList masterRulesList, ArrayList providerRulesList, string sortColumnName) {
			// The master rows are loaded unpublished first, so row j still holds master rule j
			// when the loop below marks matches.
			LoadSpread(masterRulesList, true, false, sortColumnName);

			for (int i = 0; i < providerRulesList.Count; i++) {
				D1_PESService.d1_public_ruleD1_public_ruleRow prule = (D1_PESService.d1_public_ruleD1_public_ruleRow)providerRulesList[i];
				for (int j = 0; j < masterRulesList.Count; j++) {
					D1_PESService.d1_public_ruleD1_public_ruleRow mrule = (D1_PESService.d1_public_ruleD1_public_ruleRow)masterRulesList[j];
					// Matching is on RULEFIRSTVERSIONID: a provider rule with the same id as
					// master rule 4 sets row 4 to Y and checks it. Every master row with that id
					// gets marked.
					if (prule.RULEFIRSTVERSIONID == mrule.RULEFIRSTVERSIONID) {
						spreadCatalogRules.Cells[j, GetColumnIndex("Published")].Value = PUBLISHED;
						spreadCatalogRules.Cells[j, GetColumnIndex("Selected")].Value = true;
					}
				}
			}

			// The master load hid this column; it is shown again only when the provider
			// contributed rules.
			if (providerRulesList != null && providerRulesList.Count > 0) {
				spreadCatalogRules.Columns[GetColumnIndex("Published")].Visible = true;
			}

			// The sort must follow the marking loop, because that loop addresses rows by list
			// position. Renumber then rewrites the Number column for the new order.
			spreadCatalogRules.Sort(GetColumnIndex("Published"), false, true);
			Renumber();
		}

		void LoadSpread(ArrayList rulesList, bool reset, bool isPublished, string sortColumnName) {
			// Without a reset, any cell whose value comes out null below keeps what it held
			// before.
			if (reset) {
				spreadCatalogRules.ClearData();
				spreadCatalogRules.Spread.ClearRows();
			}

			spreadCatalogRules.RowCount = rulesList.Count;

			// The header icon reflects whether the rows start selected; selectAll is not updated
			// here.
			SetSelectionIcon(isPublished);

			for (int i = 0; i < rulesList.Count; i++) {
				foreach (Column col in spreadCatalogRules.Columns) {
					object o = null;
					// A value is chosen by matching the column's index to a named column, and
					// unlisted columns get none. Selected stays empty when not published, which
					// the readers treat as unselected.
					if (col.Index == GetColumnIndex("Selected") && isPublished) {
						o = true;
					}
					if (col.Index == GetColumnIndex("Published")) {
						o = isPublished ? PUBLISHED : NONPUBLISHED;
					}
					if (col.Index == GetColumnIndex("Name")) {
						o = ((D1_PESService.d1_public_ruleD1_public_ruleRow)rulesList[i]).NAME;
					}
					if (col.Index == GetColumnIndex("RuleCode")) {
						o = ((D1_PESService.d1_public_ruleD1_public_ruleRow)rulesList[i]).CODE;
					}
					if (col.Index == GetColumnIndex("RuleFirstVersionID")) {
						o = ((D1_PESService.d1_public_ruleD1_public_ruleRow)rulesList[i]).ID;
					}
					if (col.Index == GetColumnIndex("Description")) {
						o = ((D1_PESService.d1_public_ruleD1_public_ruleRow)rulesList[i]).DESCRIPTION;
					}
					if (col.Index == GetColumnIndex("Guideline")) {
						o = ((D1_PESService.d1_public_ruleD1_public_ruleRow)rulesList[i]).GUIDELINE;
					}
					if (o != null) {
						spreadCatalogRules.Cells[i, col.Index].Value = o;
					}

					spreadCatalogRules.Spread.SetPreferredRowHeight(i);
				}
				// The Tag holds the rule object itself; the id lists, lookups and XML export read
				// it from here, so SEVERITY and VERSIONNUMBER survive without grid columns.
				spreadCatalogRules.Rows[i].Tag = rulesList[i];
			}

			spreadCatalogRules.Columns[GetColumnIndex("Published")].Visible = isPublished;

			Renumber();
		}

		/// <summary>
		/// Writes "1.", "2.", ... in current row order, or counts down when ascending is false:
		/// three rows give "3.", "2.", "1.".
		/// </summary>
		void Renumber(bool ascending = true) {
			int idx = 1;
			if (ascending) {
				idx = 1;
			} else {
				idx = spreadCatalogRules.Rows.Count;
			}

			foreach (Row row in spreadCatalogRules.Rows) {
				spreadCatalogRules.Cells[row.Index, GetColumnIndex("Number")].Value = idx + ".";
				if (ascending) {
					idx++;
				} else {
					idx--;
				}
			}
		}

		/// <summary>
		/// One time initialisation to prepare grid
		/// </summary>
		void InitSpread() {
			spreadCatalogRules.Columns[GetColumnIndex("Published")].HorizontalAlignment = CellHorizontalAlignment.Center;
			spreadCatalogRules.RowCount = 0;

			// The shared selCellType becomes the Selected header's cell type so that
			// SetSelectionIcon can restyle it. Index 0 here, in GetSelectedRules and in
			// Spread_TextTipFetch points at the Selected column only while that column comes
			// first.
			spreadCatalogRules.ColumnHeader.Cells[0, GetColumnIndex("Selected")].CellType = selCellType;
			spreadCatalogRules.Columns[0].Width = 20;

			SetSelectionIcon(false);

			// The tooltip and sort handlers are attached here; the click handlers are wired in
			// InitializeComponent.
			spreadCatalogRules.Spread.TextTipFetch += Spread_TextTipFetch;
			spreadCatalogRules.Spread.AutoSortedColumn += Spread_AutoSortedColumn;
		}

		void SetSelectionIcon(bool showCheckbox) {
			if (showCheckbox) {
				selCellType.BackgroundImage = new Picture(PrmApplication.ApplicationContext.MenuToolbarImageList.Images[203]);
			}
			else {
				selCellType.BackgroundImage = new Picture(PrmApplication.ApplicationContext.MenuToolbarImageList.Images[204]);
			}
		}

		/// <summary>
		/// A user sort moves rows, so numbering is redone from 1 in the new order.
		/// </summary>
		void Spread_AutoSortedColumn(object sender, AutoSortedColumnEventArgs e) {
			Renumber();
		}

		#region Grid stuff
		int GetColumnIndex(string columnName) {
			int idx = spreadCatalogRules.GetColumnIndexByName(columnName);
			return idx;
		}

		/// <summary>
		/// True at the first row whose Selected cell holds true; a null cell was never set and
		/// counts as unselected.
		/// </summary>
		public bool SelectionsMade {
			get {
				foreach (Row row in spreadCatalogRules.Rows) {
					if (spreadCatalogRules.Cells[row.Index, GetColumnIndex("Selected")].Value != null &&
						(bool)spreadCatalogRules.Cells[row.Index, GetColumnIndex("Selected")].Value) {
						return true;
					}
				}
				return false;
			}
		}

		void Select(int rowIdx, bool select) {
			spreadCatalogRules.Cells[rowIdx, GetColumnIndex("Selected")].Value = select;
		}

		public ArrayList GetSelectedRules() {
			ArrayList al = new ArrayList();
			foreach (Row row in spreadCatalogRules.Rows) {
				// Null is tested on the Selected column but the value is read from column 0, which
				// is the same column while Selected is first. The result holds the
				// RULEFIRSTVERSIONID of each selected row's Tag, in current row order.
				if (spreadCatalogRules.Cells[row.Index, GetColumnIndex("Selected")].Value != null && (bool)spreadCatalogRules.Cells[row.Index, 0].Value) {
					object o = spreadCatalogRules.Rows[row.Index].Tag;
					if (o != null) {
						al.Add(((D1_PESService.d1_public_ruleD1_public_ruleRow)o).RULEFIRSTVERSIONID);
					}
				}
			}
			return al;
		}

		public List<string> GetPublishedRules() {
			List<string> al = new List<string>();
			// Same scan as GetSelectedRules, but keyed on a Published value of Y; rows without a
			// Tag are skipped.
			foreach (Row row in spreadCatalogRules.Rows) {
				if (spreadCatalogRules.Cells[row.Index, GetColumnIndex("Published")].Value != null &&
					(string)spreadCatalogRules.Cells[row.Index, GetColumnIndex("Published")].Value == PUBLISHED) {
					object o = spreadCatalogRules.Rows[row.Index].Tag;
					if (o != null) {
						al.Add(((D1_PESService.d1_public_ruleD1_public_ruleRow)o).RULEFIRSTVERSIONID);
					}
				}
			}
			return al;
		}

		public XmlDocument GetPublishedRulesAsXml() {
			XmlDocument xDoc = null;

			// A document is built only when the stored catalog code is null or empty; otherwise
			// null is returned, and OnSelectionChangedNotify passes that null on.
			if (string.IsNullOrEmpty(localCDSParams.CatalogCode)) {
				xDoc = new XmlDocument();
                XmlElement root = xDoc.CreateElement("Rules");
				xDoc.AppendChild(root);

				XmlAttribute catAtt1 = xDoc.CreateAttribute("CatalogName");
				XmlAttribute catAtt2 = xDoc.CreateAttribute("CatalogCode");
				// CatalogUid is attached without a value being assigned.
				XmlAttribute catAtt3 = xDoc.CreateAttribute("CatalogUid");
				catAtt1.Value = localCDSParams.CatalogName;
				catAtt2.Value = localCDSParams.CatalogCode;

				root.SetAttributeNode(catAtt1);
				root.SetAttributeNode(catAtt2);
				root.SetAttributeNode(catAtt3);

				// Each published row's Tag becomes a Rule element whose child names are the ones
				// LoadRulesFromXml reads.
				foreach (Row row in spreadCatalogRules.Rows) {
					if (spreadCatalogRules.Cells[row.Index, GetColumnIndex("Published")].Value != null &&
						(string)spreadCatalogRules.Cells[row.Index, GetColumnIndex("Published")].Value == PUBLISHED) {
						object o = spreadCatalogRules.Rows[row.Index].Tag;
						if (o != null) {
							XmlElement elem = xDoc.CreateElement("Rule");
							root.AppendChild(elem);
							XmlElement xcode = xDoc.CreateElement("Code"); xcode.InnerText = ((D1_PESService.d1_public_ruleD1_public_ruleRow)o).CODE; elem.AppendChild(xcode);
							XmlElement xDescription = xDoc.CreateElement("DESCRIPTION"); xDescription.InnerText = ((D1_PESService.d1_public_ruleD1_public_ruleRow)o).DESCRIPTION; elem.AppendChild(xDescription);
							XmlElement xGuideline = xDoc.CreateElement("GUIDELINE"); xGuideline.InnerText = ((D1_PESService.d1_public_ruleD1_public_ruleRow)o).GUIDELINE; elem.AppendChild(xGuideline);
							XmlElement xId = xDoc.CreateElement("ID"); xId.InnerText = ((D1_PESService.d1_public_ruleD1_public_ruleRow)o).ID; elem.AppendChild(xId);
							XmlElement xName = xDoc.CreateElement("Name"); xName.InnerText = ((D1_PESService.d1_public_ruleD1_public_ruleRow)o).NAME; elem.AppendChild(xName);
							XmlElement xRuleFirstVersionID = xDoc.CreateElement("RULEFIRSTVERSIONID"); xRuleFirstVersionID.InnerText = ((D1_PESService.d1_public_ruleD1_public_ruleRow)o).RULEFIRSTVERSIONID; elem.AppendChild(xRuleFirstVersionID);
							XmlElement xSeverity = xDoc.CreateElement("SEVERITY"); xSeverity.InnerText = ((D1_PESService.d1_public_ruleD1_public_ruleRow)o).SEVERITY; elem.AppendChild(xSeverity);
							XmlElement xVersionnumber = xDoc.CreateElement("VERSIONNUMBER"); xVersionnumber.InnerText = ((D1_PESService.d1_public_ruleD1_public_ruleRow)o).VERSIONNUMBER; elem.AppendChild(xVersionnumber);
						}
					}
				}
			}

			return xDoc;
		}

		public bool HasPublishedRules() {
			// Stops at the first row whose Published cell is Y.
			foreach (Row row in spreadCatalogRules.Rows) {
				if (spreadCatalogRules.Cells[row.Index, GetColumnIndex("Published")].Value != null &&
					(string)spreadCatalogRules.Cells[row.Index, GetColumnIndex("Published")].Value == PUBLISHED) {
					return true;
				}
			}

			return false;
		}

		public bool MarkImportedRules(List<string> rules) {
			// Ids with no matching row are skipped. A match is checked, set to Y and makes the
			// Published column visible. The method returns false whatever matched.
			foreach (var rule in rules) {
				SetRuleSelection(rule, true);
				SetRulePublished(rule, true);
			}
			return false;
		}

		void SetRuleSelection(string ruleId, bool select) {
			int idx = -1;

			// Only the first row with that id changes, since RuleExists stops at the first match.
			idx = RuleExists(ruleId);
			if (idx != -1) {
				Select(idx, select);
			}
		}

		void SetRulePublished(string ruleId, bool published) {
			int idx = -1;

			idx = RuleExists(ruleId);
			if (idx != -1) {
				// Showing the column keeps a row marked here visible even after a master load hid
				// the column.
				if (!spreadCatalogRules.Columns[GetColumnIndex("Published")].Visible) {
					spreadCatalogRules.Columns[GetColumnIndex("Published")].Visible = true;
				}
				spreadCatalogRules.Cells[idx, GetColumnIndex("Published")].Value = published ? PUBLISHED : NONPUBLISHED;
			}
		}

		int RuleExists(string ruleId) {
			// Returns the index of the first row whose Tag's RULEFIRSTVERSIONID equals ruleId, or
			// -1; rows without a Tag never match.
			foreach (Row row in spreadCatalogRules.Rows) {
				object o = spreadCatalogRules.Rows[row.Index].Tag;
				if (o != null && ruleId == ((D1_PESService.d1_public_ruleD1_public_ruleRow)o).RULEFIRSTVERSIONID) {
					return row.Index;
				}
			}
			return -1;
		}
		#endregion

		public bool RulesLoaded() {
			return spreadCatalogRules.Rows.Count > 0;
		}

		public void LoadImportedRules() {
		}

		void OnSelectionChangedNotify() {
			// The arguments are built only when someone listens, and each raise gets newly built
			// selection and XML values.
			if (SelectionChanged != null) {
				CCDSRulesParams cdsParams = new CCDSRulesParams();
				cdsParams.SelectedRuleSet = GetSelectedRules();
				cdsParams.XmlProviderRules = GetPublishedRulesAsXml();

				SelectionChanged(this, cdsParams);
			}
		}

		private void spreadCatalogRules_CellClick(object sender, FarPoint.Win.Spread.CellClickEventArgs e) {
			// A click on the Selected header flips selectAll and applies it to every row. It
			// starts false, so the first click checks all rows and the next clears them.
			if (e.Column == GetColumnIndex("Selected") && e.ColumnHeader) {
				selectAll = !selectAll;
				SetSelectionIcon(selectAll);
				foreach (Row row in spreadCatalogRules.Rows) {
					Select(row.Index, selectAll);
				}
				OnSelectionChangedNotify();
			}
		}

		private void spreadCatalogRules_ButtonClicked(object sender, FarPoint.Win.Spread.EditorNotifyEventArgs e) {
			// Copies the clicked cell's value into the row's Selected cell, which is that same
			// cell when the checkbox was clicked, then notifies listeners.
			Select(e.Row, (bool)spreadCatalogRules.Cells[e.Row, e.Column].Value);
			OnSelectionChangedNotify();
		}

		void Spread_TextTipFetch(object sender, FarPoint.Win.Spread.TextTipFetchEventArgs e) {
			// Tooltip for the select-all header cell in column 0.
			if (e.ColumnHeader && e.Column == 0) {
				e.TipText = "Select All/Unselect All rules to be published";
				e.ShowTip = true;
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: places the label and the grid, names the grid's CDSCatalogRule column
		/// definition and wires the click handlers. A load replaces the label's placeholder text.
		/// </summary>
		private void InitializeComponent() {
			this.prmLabelCatalogCode = new PrmLabel();
			this.spreadCatalogRules = new PrmSpreadSingleSheetData();
			((ISupportInitialize)(this.spreadCatalogRules)).BeginInit();
			this.SuspendLayout();
			// 
			// prmLabelCatalogCode
			// 
			this.prmLabelCatalogCode.AutoSize = true;
			this.prmLabelCatalogCode.Location = new System.Drawing.Point(15, 16);
			this.prmLabelCatalogCode.Name = "prmLabelCatalogCode";
			this.prmLabelCatalogCode.Size = new System.Drawing.Size(147, 13);
			this.prmLabelCatalogCode.TabIndex = 7;
			this.prmLabelCatalogCode.Text = "XXXXXXXXXXXXXXXXXXXX";
			this.prmLabelCatalogCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// spreadCatalogRules
			// 
			this.spreadCatalogRules.AccessibleDescription = "";
			this.spreadCatalogRules.AllowModifiedEvent = false;
			this.spreadCatalogRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.spreadCatalogRules.AutoUseParentDataObject = false;
			this.spreadCatalogRules.ColumnDefinitionName = "CDSCatalogRule";
			this.spreadCatalogRules.EditModePermanent = false;
			this.spreadCatalogRules.Location = new System.Drawing.Point(11, 32);
			this.spreadCatalogRules.Name = "spreadCatalogRules";
			this.spreadCatalogRules.RowCount = 10;
			this.spreadCatalogRules.SaveWhenModified = true;
			this.spreadCatalogRules.Size = new System.Drawing.Size(830, 229);
			this.spreadCatalogRules.TabIndex = 6;
			this.spreadCatalogRules.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
			this.spreadCatalogRules.ButtonClicked += new FarPoint.Win.Spread.EditorNotifyEventHandler(this.spreadCatalogRules_ButtonClicked);
			this.spreadCatalogRules.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.spreadCatalogRules_CellClick);
			// 
			// ControlCDSCatalogRules
			// 
			this.Controls.Add(this.prmLabelCatalogCode);
			this.Controls.Add(this.spreadCatalogRules);
			this.Name = "ControlCDSCatalogRules";
			this.Size = new System.Drawing.Size(853, 264);
			((ISupportInitialize)(this.spreadCatalogRules)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
