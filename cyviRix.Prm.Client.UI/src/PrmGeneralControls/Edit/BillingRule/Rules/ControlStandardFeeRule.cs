/*
 * Edits a list of fee schedule rules in a single-sheet grid, and converts the grid to and from a
 * FeeScheduleRuleSet XML string. LoadData first runs InitSpread, which resolves the column indices
 * and wires the cell editors. It then runs LoadSpread, which parses configData and fills rows
 * through AddToSpread and CreateCellFindControl. Edits in the rule columns go through
 * UpdateChange, which tags the active row with a rule Guid and keeps a blank row at the bottom.
 * SaveDataString writes back only tagged rows, asking GetControlDataString for one element per
 * column. configData is the shared state: it is set through ConfigurationData or ShowDialog, read
 * by LoadSpread and rebuilt whenever ConfigurationData is read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.BaseControls.Spread;
using cyviRix.Prm.Client.Data;
using System.Text;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.BillingRule.Rules
{
	/// <summary>
	/// The control is both a billing rule editor, through its base class, and an add-in
	/// configuration whose whole state travels as the configData XML string.
	/// </summary>
	public class ControlStandardFeeRule : ControlBillingRuleBase, cyviRix.Prm.Client.Interfaces.IAddInConfiguration
	{
		private enum MoveDirection
		{
			UP,
			DOWN
		}

		/// <summary>
		/// Owner window handed in by Init.
		/// </summary>
		protected System.Windows.Forms.IWin32Window parent;

		/// <summary>
		/// XML rule set text. LoadSpread reads it, the ConfigurationData getter replaces it with
		/// SaveDataString output, and ShowDialog overwrites it when the dialog is not cancelled.
		/// </summary>
		protected string configData;

		/// <summary>
		/// The column indices stay -1 until InitSpread looks them up by name, so every method that
		/// reads or writes cells depends on InitSpread having run first.
		/// </summary>
		private int SERVICESITE_COL = -1;

		private int PROVIDERS_COL = -1;

		private int USERGROUP_COL = -1;

		private int POSCODE_COL = -1;

		private int FINANCTR_COL = -1;

		private int MODIFIERS_COL = -1;

		private int RATEOPTIONS_COL = -1;

		private int RATE_COL = -1;

		private System.Guid feeScheduleUid = System.Guid.Empty;

		private System.ComponentModel.IContainer components;

		private PrmPanel prmPanel1;

		private PrmButton buttonDown;

		private PrmButton buttonUp;

		private PrmPanel prmPanelSpread;

		public PrmSpreadSingleSheet prmSpreadSingleSheet1;

		public string ConfigurationData
		{
			get
			{
				// The getter rebuilds configData from the grid on every read, so a value set
				// earlier comes back only in its re-serialized form, and as an empty string when
				// no row is tagged.
				this.SaveDataString(true, out this.configData);
				return this.configData;
			}
			set
			{
				// The setter only stores the text; the grid picks it up on the next LoadData.
				this.configData = value;
			}
		}

		public ControlStandardFeeRule()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Order matters: InitSpread must resolve the column indices before LoadSpread fills cells,
		/// and Modified is cleared last so that filling the grid does not count as a user edit.
		/// </summary>
		public override void LoadData()
		{
			base.LoadData();
			this.InitSpread();
			this.LoadSpread();
			base.Modified = false;
		}

		public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
		{
			StringBuilder stringBuilder = new StringBuilder();
			// Rows whose Tag is null are skipped, so untouched rows, including the trailing blank
			// row, never reach the XML.
			foreach (FarPoint.Win.Spread.Row row in this.prmSpreadSingleSheet1.Rows)
			{
				if (this.prmSpreadSingleSheet1.Rows[row.Index].Tag != null)
				{
					string str = string.Empty;
					if (this.prmSpreadSingleSheet1.Rows[row.Index].Tag != null)
					{
						System.Guid guid = (System.Guid)this.prmSpreadSingleSheet1.Rows[row.Index].Tag;
						str = guid.ToString();
					}
					// DisplayOrder is the grid row index, not a running count. With rules in rows
					// 0 and 2 and an untagged row 1, the output holds DisplayOrder "0" and "2",
					// which LoadSpread puts back in rows 0 and 2.
					stringBuilder.Append(string.Concat(new object[]
					{
						"<FeeScheduleRule DisplayOrder=\"",
						row.Index,
						"\" RuleUid=\"",
						str,
						"\">"
					}));
					// Every column is visited. GetControlDataString returns null for columns that
					// are not rule fields, such as the X button column, and those add nothing.
					foreach (FarPoint.Win.Spread.Column column in this.prmSpreadSingleSheet1.Columns)
					{
						string controlDataString = this.GetControlDataString(row.Index, column.Index);
						if (controlDataString != null)
						{
							stringBuilder.Append(controlDataString);
						}
					}
					stringBuilder.Append("</FeeScheduleRule>");
				}
			}
			// If no row was tagged the result is an empty string rather than an empty
			// FeeScheduleRuleSet element; the method returns true in every case.
			if (stringBuilder.Length > 0)
			{
				strData = "<FeeScheduleRuleSet>" + stringBuilder.ToString() + "</FeeScheduleRuleSet>";
			}
			else
			{
				strData = "";
			}
			return true;
		}

		/// <summary>
		/// Both arrow buttons act on the grid's active row.
		/// </summary>
		private void buttonUp_Click(object sender, System.EventArgs e)
		{
			this.MoveRow(this.prmSpreadSingleSheet1.ActiveRowIndex, ControlStandardFeeRule.MoveDirection.UP);
		}

		private void buttonDown_Click(object sender, System.EventArgs e)
		{
			this.MoveRow(this.prmSpreadSingleSheet1.ActiveRowIndex, ControlStandardFeeRule.MoveDirection.DOWN);
		}

		/// <summary>
		/// Every selection change in a find column goes through UpdateChange, so any such edit both
		/// marks the control modified and gives the row a rule identity.
		/// </summary>
		private void Modifiers_SelectionChanged(object sender, System.EventArgs e)
		{
			this.UpdateChange();
		}

		private void FinancialCenter_SelectionChanged(object sender, System.EventArgs e)
		{
			this.UpdateChange();
		}

		private void POSCode_SelectionChanged(object sender, System.EventArgs e)
		{
			this.UpdateChange();
		}

		private void Provider_SelectionChanged(object sender, System.EventArgs e)
		{
			this.UpdateChange();
		}

		private void UserGroup_SelectionChanged(object sender, System.EventArgs e)
		{
			this.UpdateChange();
		}

		private void ServiceSite_SelectionChanged(object sender, System.EventArgs e)
		{
			this.UpdateChange();
		}

		private void prmSpreadSingleSheet1_Change(object sender, ChangeEventArgs e)
		{
			// Changes reported by the grid itself only set Modified and do not tag the row, so a
			// row is saved only after one of the editor events has tagged it.
			base.Modified = true;
		}

		private void UpdateChange()
		{
			// The Guid tag is what makes SaveDataString emit the row. The first edit on a row
			// assigns base.GenRuleGuid, and later edits keep that value.
			if (this.prmSpreadSingleSheet1.Rows[this.prmSpreadSingleSheet1.ActiveRowIndex].Tag == null)
			{
				System.Guid genRuleGuid = base.GenRuleGuid;
				this.prmSpreadSingleSheet1.Rows[this.prmSpreadSingleSheet1.ActiveRowIndex].Tag = genRuleGuid;
			}
			base.Modified = true;
			// AddNewRow then appends an empty row if the edited row was the last one, keeping a
			// blank entry row at the bottom.
			this.AddNewRow();
		}

		/// <summary>
		/// UP needs ar &gt; 0, and DOWN needs ar &lt; RowCount - 2, so a rule cannot be moved into
		/// the final row, which is kept as the blank entry row. With RowCount 5 (rules in rows 0–3,
		/// blank row 4), ar = 3 fails 3 &lt; 3 and nothing moves, while ar = 2 moves to row 3.
		/// </summary>
		private void MoveRow(int ar, ControlStandardFeeRule.MoveDirection dir)
		{
			switch (dir)
			{
			case ControlStandardFeeRule.MoveDirection.UP:
				if (ar > 0)
				{
					// The active column is parked on the rate column during the move and restored
					// afterwards. The active row follows the moved rule, so repeated clicks keep
					// moving the same rule.
					int activeColumnIndex = this.prmSpreadSingleSheet1.ActiveColumnIndex;
					this.prmSpreadSingleSheet1.ActiveColumnIndex = this.RATE_COL;
					// Moving row ar - 1 to position ar swaps the two adjacent rows, which is the
					// same as moving the active row up one place.
					this.prmSpreadSingleSheet1.Sheet.MoveRow(ar - 1, ar, true);
					this.prmSpreadSingleSheet1.ActiveRowIndex = ar - 1;
					this.prmSpreadSingleSheet1.ActiveColumnIndex = activeColumnIndex;
					// The reorder is signalled through OnModifiedChanged rather than by setting
					// Modified.
					this.OnModifiedChanged(System.EventArgs.Empty);
					return;
				}
				break;
			case ControlStandardFeeRule.MoveDirection.DOWN:
				if (ar < this.prmSpreadSingleSheet1.Spread.ActiveSheet.RowCount - 2)
				{
					int activeColumnIndex = this.prmSpreadSingleSheet1.ActiveColumnIndex;
					this.prmSpreadSingleSheet1.ActiveColumnIndex = this.RATE_COL;
					this.prmSpreadSingleSheet1.Sheet.MoveRow(ar, ar + 1, true);
					this.prmSpreadSingleSheet1.ActiveRowIndex = ar + 1;
					this.prmSpreadSingleSheet1.ActiveColumnIndex = activeColumnIndex;
					this.OnModifiedChanged(System.EventArgs.Empty);
				}
				break;
			default:
				return;
			}
		}

		private void AddNewRow()
		{
			// The grid grows by one only when the active row is the last one. Editing row 4 of 5
			// rows adds row 5; editing an earlier row adds nothing.
			if (this.prmSpreadSingleSheet1.ActiveRowIndex == this.prmSpreadSingleSheet1.RowCount - 1)
			{
				this.prmSpreadSingleSheet1.RowCount++;
			}
		}

		/// <summary>
		/// Binds the grid to the "BillFeeScheduleRule" column definition and resolves each rule
		/// column index by name. It points the six find columns at their lookup tables with
		/// multi-select on, and hooks their SelectionChanged, the rate-option editor and the rate
		/// editor to UpdateChange. It also turns the last column into a locked "X" button column
		/// handled by CellClick. Later methods rely on these indices and on the cell types matching
		/// the casts used here.
		/// </summary>
		private void InitSpread()
		{
			this.prmSpreadSingleSheet1.ColumnDefinitionName = "BillFeeScheduleRule";
			this.SERVICESITE_COL = this.prmSpreadSingleSheet1.GetColumnIndexByName("ServiceSite");
			this.POSCODE_COL = this.prmSpreadSingleSheet1.GetColumnIndexByName("POSCode");
			this.PROVIDERS_COL = this.prmSpreadSingleSheet1.GetColumnIndexByName("Providers");
			this.USERGROUP_COL = this.prmSpreadSingleSheet1.GetColumnIndexByName("UserGroup");
			this.FINANCTR_COL = this.prmSpreadSingleSheet1.GetColumnIndexByName("FinancialCenter");
			this.MODIFIERS_COL = this.prmSpreadSingleSheet1.GetColumnIndexByName("Modifiers");
			this.RATEOPTIONS_COL = this.prmSpreadSingleSheet1.GetColumnIndexByName("FeeRateOption");
			this.RATE_COL = this.prmSpreadSingleSheet1.GetColumnIndexByName("FeeRate");
			((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.SERVICESITE_COL].CellType).FindControl).FindTableName = "ListServiceSite";
			((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.SERVICESITE_COL].CellType).FindControl).MultiSelect = true;
			((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.POSCODE_COL].CellType).FindControl).FindTableName = "ListServiceSiteType";
			((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.POSCODE_COL].CellType).FindControl).MultiSelect = true;
			((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.PROVIDERS_COL].CellType).FindControl).FindTableName = "ViewProvider";
			((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.PROVIDERS_COL].CellType).FindControl).MultiSelect = true;
			((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.USERGROUP_COL].CellType).FindControl).FindTableName = "ViewFindUserAndUserGroup";
			((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.USERGROUP_COL].CellType).FindControl).MultiSelect = true;
			((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.FINANCTR_COL].CellType).FindControl).FindTableName = "FinancialCenter";
			((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.FINANCTR_COL].CellType).FindControl).MultiSelect = true;
			((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.MODIFIERS_COL].CellType).FindControl).FindTableName = "ListProcedureModifier";
			((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.MODIFIERS_COL].CellType).FindControl).MultiSelect = true;
			((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.SERVICESITE_COL].CellType).SelectionChanged += new System.EventHandler(this.ServiceSite_SelectionChanged);
			((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.PROVIDERS_COL].CellType).SelectionChanged += new System.EventHandler(this.Provider_SelectionChanged);
			((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.USERGROUP_COL].CellType).SelectionChanged += new System.EventHandler(this.UserGroup_SelectionChanged);
			((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.POSCODE_COL].CellType).SelectionChanged += new System.EventHandler(this.POSCode_SelectionChanged);
			((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.FINANCTR_COL].CellType).SelectionChanged += new System.EventHandler(this.FinancialCenter_SelectionChanged);
			((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.MODIFIERS_COL].CellType).SelectionChanged += new System.EventHandler(this.Modifiers_SelectionChanged);
			((MultiOptionCellType)this.prmSpreadSingleSheet1.Columns[this.RATEOPTIONS_COL].CellType).EditorValueChanged += new System.EventHandler(this.RateOption_EditorValueChanged);
			((PrmNumberCellType)this.prmSpreadSingleSheet1.Columns[this.RATE_COL].CellType).EditingStopped += new System.EventHandler(this.Rate_EditingStopped);
			// The last column is locked both before and after its cell type becomes the button, so
			// it cannot be typed into, and its clicks go to prmSpreadSingleSheet1_CellClick.
			this.prmSpreadSingleSheet1.Columns[this.prmSpreadSingleSheet1.Columns.Count - 1].Locked = true;
			// This replaces the designer's value of false.
			this.prmSpreadSingleSheet1.EditModePermanent = true;
			this.prmSpreadSingleSheet1.AutoScroll = true;
			ButtonCellType buttonCellType = new ButtonCellType();
			buttonCellType.Text = "X";
			this.prmSpreadSingleSheet1.Columns[this.prmSpreadSingleSheet1.ColumnCount - 1].CellType = buttonCellType;
			this.prmSpreadSingleSheet1.Columns[this.prmSpreadSingleSheet1.ColumnCount - 1].Locked = true;
			this.prmSpreadSingleSheet1.CellClick += new FarPoint.Win.Spread.CellClickEventHandler(this.prmSpreadSingleSheet1_CellClick);
		}

		private void RateOption_EditorValueChanged(object sender, System.EventArgs e)
		{
			this.UpdateChange();
		}

		/// <summary>
		/// A rate edit counts once editing stops, so typing without leaving the cell does not yet
		/// tag the row.
		/// </summary>
		private void Rate_EditingStopped(object sender, System.EventArgs e)
		{
			this.UpdateChange();
		}

		private void prmSpreadSingleSheet1_CellClick(object sender, CellClickEventArgs e)
		{
			// A click in the last (X) column deletes that row, but only while more than one row
			// exists, so the grid never becomes empty. The rows below shift up, which changes
			// their DisplayOrder on the next save.
			if (e.Column == this.prmSpreadSingleSheet1.Columns.Count - 1 && this.prmSpreadSingleSheet1.RowCount > 1)
			{
				this.prmSpreadSingleSheet1.Rows[e.Row].Remove();
				base.Modified = true;
			}
		}

		/// <summary>
		/// rowIdx is the rule's DisplayOrder, and it is the target row only if that row already
		/// exists; otherwise one row is appended and used. Starting from LoadSpread's single row,
		/// order 0 fills row 0 and grows the grid to 2 rows, then order 1 fills row 1 and grows it
		/// to 3.
		/// </summary>
		private void AddToSpread(int rowIdx, System.Xml.XmlNode node, string ruleUidStr)
		{
			int num = rowIdx;
			if (rowIdx > this.prmSpreadSingleSheet1.RowCount - 1)
			{
				this.prmSpreadSingleSheet1.RowCount++;
				num = this.prmSpreadSingleSheet1.RowCount - 1;
			}
			// A non-null ruleUidStr is parsed as a Guid and stored as the row Tag, which marks the
			// row for saving.
			if (ruleUidStr != null)
			{
				System.Guid tag = new System.Guid(ruleUidStr);
				this.prmSpreadSingleSheet1.Rows[num].Tag = tag;
			}
			// The loop walks column indices from the service-site column to the rate column and
			// fills only those matching a known rule column. A find column whose XML element is
			// absent or incomplete keeps its current cell value.
			for (int i = this.SERVICESITE_COL; i <= this.RATE_COL; i++)
			{
				PrmCellFindControlValue cellValue = null;
				if (i == this.SERVICESITE_COL)
				{
					cellValue = this.CreateCellFindControl("ServiceSite", node);
				}
				if (i == this.PROVIDERS_COL)
				{
					cellValue = this.CreateCellFindControl("Provider", node);
				}
				if (i == this.USERGROUP_COL)
				{
					cellValue = this.CreateCellFindControl("UserGroup", node);
				}
				if (i == this.POSCODE_COL)
				{
					cellValue = this.CreateCellFindControl("POSCode", node);
				}
				if (i == this.FINANCTR_COL)
				{
					cellValue = this.CreateCellFindControl("FinancialCenter", node);
				}
				if (i == this.MODIFIERS_COL)
				{
					cellValue = this.CreateCellFindControl("Modifiers", node);
				}
				if (cellValue != null)
				{
					this.prmSpreadSingleSheet1.Cells[num, i].Value = cellValue;
				}
				// UseFlatRate "true" stores 0 and UsePercentage "true" stores 1. The percentage
				// check runs second, so if both are "true" the cell ends as 1, and if neither is,
				// the cell is left unchanged.
				if (i == this.RATEOPTIONS_COL)
				{
					XmlNode xmlNode = node.SelectSingleNode("RateOption");
					if (xmlNode != null)
					{
						XmlAttribute xmlAttribute = xmlNode.Attributes["UseFlatRate"];
						if (xmlAttribute != null && xmlAttribute.Value != null && xmlAttribute.Value == "true")
						{
							this.prmSpreadSingleSheet1.Cells[num, i].Value = 0;
						}
						xmlAttribute = xmlNode.Attributes["UsePercentage"];
						if (xmlAttribute != null && xmlAttribute.Value != null && xmlAttribute.Value == "true")
						{
							this.prmSpreadSingleSheet1.Cells[num, i].Value = 1;
						}
					}
				}
				// The rate is copied as the raw attribute string; an empty Value leaves the cell
				// unchanged.
				if (i == this.RATE_COL)
				{
					XmlNode xmlNode2 = node.SelectSingleNode("Rate");
					if (xmlNode2 != null)
					{
						XmlAttribute xmlAttribute2 = xmlNode2.Attributes["Value"];
						if (xmlAttribute2 != null && xmlAttribute2.Value != null && xmlAttribute2.Value != "")
						{
							this.prmSpreadSingleSheet1.Cells[num, i].Value = xmlAttribute2.Value;
						}
					}
				}
			}
			// A row is appended after every rule, so the grid always ends with a row past the last
			// loaded rule: the blank entry row that AddNewRow and MoveRow expect.
			this.prmSpreadSingleSheet1.RowCount++;
		}

		/// <summary>
		/// Reads the child element named nodeNameToFind and its Guid and Value attributes, and
		/// returns null unless both are non-empty. A Guid value containing ';' is split into one
		/// SelectedItem per Guid, each named with the whole Value text, and the first becomes the
		/// primary selection. For example, Guid="g1;g2" gives two items with g1 as primary, while a
		/// single Guid gives one item.
		/// </summary>
		private PrmCellFindControlValue CreateCellFindControl(string nodeNameToFind, System.Xml.XmlNode node)
		{
			XmlNode xmlNode = node.SelectSingleNode(nodeNameToFind);
			if (xmlNode != null)
			{
				XmlAttribute xmlAttribute = xmlNode.Attributes["Guid"];
				XmlAttribute xmlAttribute2 = xmlNode.Attributes["Value"];
				SelectedItemsCollection selectedItemsCollection = null;
				SelectedItem selectedItem = new SelectedItem();
				if (xmlAttribute != null && xmlAttribute.Value != null && xmlAttribute.Value != "" && xmlAttribute2 != null && xmlAttribute2.Value != null && xmlAttribute2.Value != "")
				{
					if (xmlAttribute.Value.Contains(";"))
					{
						string[] array = xmlAttribute.Value.Split(new char[]
						{
							';'
						});
						selectedItemsCollection = new SelectedItemsCollection();
						foreach (string text in array)
						{
							SelectedItem selectedItem2 = new SelectedItem();
							selectedItem2.GuidKey = new System.Guid(text);
							selectedItem2.Name = xmlAttribute2.Value;
							selectedItemsCollection.Add(selectedItem2);
						}
						if (selectedItemsCollection.Count > 0)
						{
							selectedItem = selectedItemsCollection.Item(0);
						}
					}
					else
					{
						selectedItem.GuidKey = new System.Guid(xmlAttribute.Value);
						selectedItem.Name = xmlAttribute2.Value;
						selectedItemsCollection = new SelectedItemsCollection();
						selectedItemsCollection.Add(selectedItem);
					}
					PrmCellFindControlValue result = new PrmCellFindControlValue(xmlAttribute2.Value, selectedItem.GuidKey, selectedItemsCollection);
					return result;
				}
			}
			return null;
		}

		private void LoadSpread()
		{
			// Starting from one row lets rules be placed by DisplayOrder from row 0; a null or
			// empty configData leaves just that blank row. An XmlException from LoadXml propagates
			// to the caller.
			this.prmSpreadSingleSheet1.RowCount = 1;
			if (this.configData != null && this.configData != string.Empty)
			{
				System.Xml.XmlDocument xmlDocument = new System.Xml.XmlDocument();
				xmlDocument.LoadXml(this.configData);
				int count = xmlDocument.GetElementsByTagName("FeeScheduleRule").Count;
				XmlElement documentElement = xmlDocument.DocumentElement;
				// DisplayOrder values 0 through the highest saved order (at least count) are
				// probed. A rule lands in the grid row whose index equals its DisplayOrder when
				// that row exists, otherwise in a newly added row.
				int maxOrder = count;
				foreach (XmlNode ruleNode in documentElement.SelectNodes("FeeScheduleRule"))
				{
					XmlAttribute orderAttr = ruleNode.Attributes["DisplayOrder"];
					int order;
					if (orderAttr != null && int.TryParse(orderAttr.Value, out order) && order > maxOrder)
					{
						maxOrder = order;
					}
				}
				// Rules are added in ascending DisplayOrder. With orders 0 and 2, row 1 stays
				// blank between them. If a DisplayOrder appears twice, SelectSingleNode picks only
				// the first match.
				for (int i = 0; i <= maxOrder; i++)
				{
					string xpath = "FeeScheduleRule[@DisplayOrder='" + i.ToString() + "']";
					XmlNode xmlNode = documentElement.SelectSingleNode(xpath);
					if (xmlNode != null)
					{
						string ruleUidStr = string.Empty;
						XmlAttribute xmlAttribute = xmlNode.Attributes["RuleUid"];
						if (xmlAttribute != null)
						{
							ruleUidStr = xmlAttribute.Value;
						}
						this.AddToSpread(i, xmlNode, ruleUidStr);
					}
				}
			}
		}

		/// <summary>
		/// Maps one cell to one XML element. A find column is serialized by loading the cell's
		/// selected items into a fresh FindTextControl bound to the column's lookup table, then
		/// wrapping that control's SaveDataString output in the column's element. An empty cell
		/// yields an empty element, and columns that are not rule fields return null, which
		/// SaveDataString skips.
		/// </summary>
		private string GetControlDataString(int row, int col)
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (col == this.SERVICESITE_COL)
			{
				PrmCellFindControlValue prmCellFindControlValue = (PrmCellFindControlValue)this.prmSpreadSingleSheet1.Cells[row, col].Value;
				if (prmCellFindControlValue != null)
				{
					FindTextControl findTextControl = new FindTextControl();
					findTextControl.FindTableName = ((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.SERVICESITE_COL].CellType).FindControl).FindTableName;
					// Selected items are copied only when the cell has a non-empty primary Guid
					// and at least one item; otherwise the FindTextControl is saved with no
					// selection.
					if (prmCellFindControlValue.SelectedGuid != System.Guid.Empty && prmCellFindControlValue.SelectedItems != null && prmCellFindControlValue.SelectedItems.Count > 0)
					{
						findTextControl.SetSelectedItemsCollection(prmCellFindControlValue.SelectedItems);
					}
					string text = string.Empty;
					stringBuilder.Append("<ServiceSite ");
					findTextControl.SaveDataString(true, out text);
					stringBuilder.Append(text);
					stringBuilder.Append(" />");
					return stringBuilder.ToString();
				}
				return "<ServiceSite/>";
			}
			else
			{
				if (col == this.PROVIDERS_COL)
				{
					PrmCellFindControlValue prmCellFindControlValue2 = (PrmCellFindControlValue)this.prmSpreadSingleSheet1.Cells[row, col].Value;
					if (prmCellFindControlValue2 != null)
					{
						FindTextControl findTextControl2 = new FindTextControl();
						findTextControl2.FindTableName = ((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.PROVIDERS_COL].CellType).FindControl).FindTableName;
						if (prmCellFindControlValue2.SelectedGuid != System.Guid.Empty && prmCellFindControlValue2.SelectedItems != null && prmCellFindControlValue2.SelectedItems.Count > 0)
						{
							findTextControl2.SetSelectedItemsCollection(prmCellFindControlValue2.SelectedItems);
						}
						string text2 = string.Empty;
						stringBuilder.Append("<Provider ");
						findTextControl2.SaveDataString(true, out text2);
						stringBuilder.Append(text2);
						stringBuilder.Append(" />");
						return stringBuilder.ToString();
					}
					return "<Provider/>";
				}
				else
				{
					if (col == this.USERGROUP_COL)
					{
						PrmCellFindControlValue prmCellFindControlValue3 = (PrmCellFindControlValue)this.prmSpreadSingleSheet1.Cells[row, col].Value;
						if (prmCellFindControlValue3 != null)
						{
							FindTextControl findTextControl3 = new FindTextControl();
							findTextControl3.FindTableName = ((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.USERGROUP_COL].CellType).FindControl).FindTableName;
							if (prmCellFindControlValue3.SelectedGuid != System.Guid.Empty && prmCellFindControlValue3.SelectedItems != null && prmCellFindControlValue3.SelectedItems.Count > 0)
							{
								findTextControl3.SetSelectedItemsCollection(prmCellFindControlValue3.SelectedItems);
							}
							string text3 = string.Empty;
							stringBuilder.Append("<UserGroup ");
							findTextControl3.SaveDataString(true, out text3);
							stringBuilder.Append(text3);
							stringBuilder.Append(" />");
							return stringBuilder.ToString();
						}
						return "<UserGroup/>";
					}
					else
					{
						if (col == this.POSCODE_COL)
						{
							PrmCellFindControlValue prmCellFindControlValue4 = (PrmCellFindControlValue)this.prmSpreadSingleSheet1.Cells[row, col].Value;
							if (prmCellFindControlValue4 != null)
							{
								FindTextControl findTextControl4 = new FindTextControl();
								findTextControl4.FindTableName = ((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.POSCODE_COL].CellType).FindControl).FindTableName;
								if (prmCellFindControlValue4.SelectedGuid != System.Guid.Empty && prmCellFindControlValue4.SelectedItems != null && prmCellFindControlValue4.SelectedItems.Count > 0)
								{
									findTextControl4.SetSelectedItemsCollection(prmCellFindControlValue4.SelectedItems);
								}
								string text4 = string.Empty;
								findTextControl4.SaveDataString(true, out text4);
								stringBuilder.Append("<POSCode ");
								stringBuilder.Append(text4);
								stringBuilder.Append(" />");
								return stringBuilder.ToString();
							}
							return "<POSCode/>";
						}
						else
						{
							if (col == this.FINANCTR_COL)
							{
								PrmCellFindControlValue prmCellFindControlValue5 = (PrmCellFindControlValue)this.prmSpreadSingleSheet1.Cells[row, col].Value;
								if (prmCellFindControlValue5 != null)
								{
									FindTextControl findTextControl5 = new FindTextControl();
									findTextControl5.FindTableName = ((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.FINANCTR_COL].CellType).FindControl).FindTableName;
									if (prmCellFindControlValue5.SelectedGuid != System.Guid.Empty && prmCellFindControlValue5.SelectedItems != null && prmCellFindControlValue5.SelectedItems.Count > 0)
									{
										findTextControl5.SetSelectedItemsCollection(prmCellFindControlValue5.SelectedItems);
									}
									string text5 = string.Empty;
									stringBuilder.Append("<FinancialCenter ");
									findTextControl5.SaveDataString(true, out text5);
									stringBuilder.Append(text5);
									stringBuilder.Append(" />");
									return stringBuilder.ToString();
								}
								return "<FinancialCenter/>";
							}
							else
							{
								if (col == this.MODIFIERS_COL)
								{
									PrmCellFindControlValue prmCellFindControlValue6 = (PrmCellFindControlValue)this.prmSpreadSingleSheet1.Cells[row, col].Value;
									if (prmCellFindControlValue6 != null)
									{
										FindTextControl findTextControl6 = new FindTextControl();
										findTextControl6.FindTableName = ((FindTextControl)((PrmColumnFindControl)this.prmSpreadSingleSheet1.Columns[this.MODIFIERS_COL].CellType).FindControl).FindTableName;
										if (prmCellFindControlValue6.SelectedGuid != System.Guid.Empty && prmCellFindControlValue6.SelectedItems != null && prmCellFindControlValue6.SelectedItems.Count > 0)
										{
											findTextControl6.SetSelectedItemsCollection(prmCellFindControlValue6.SelectedItems);
										}
										string text6 = string.Empty;
										stringBuilder.Append("<Modifiers ");
										findTextControl6.SaveDataString(true, out text6);
										stringBuilder.Append(text6);
										stringBuilder.Append(" />");
										return stringBuilder.ToString();
									}
									return "<Modifiers/>";
								}
								else
								{
									// The rate option cell holds an int. 0 writes
									// UseFlatRate="true" UsePercentage="false", 1 writes the
									// reverse, and any other value writes both as "false",
									// mirroring the 0/1 mapping AddToSpread uses on load.
									if (col == this.RATEOPTIONS_COL)
									{
										if (this.prmSpreadSingleSheet1.Cells[row, col].Value != null)
										{
											stringBuilder.Append("<RateOption ");
											stringBuilder.Append(" UseFlatRate=\"" + (((int)this.prmSpreadSingleSheet1.Cells[row, col].Value == 0) ? "true" : "false") + "\" UsePercentage=\"" + (((int)this.prmSpreadSingleSheet1.Cells[row, col].Value == 1) ? "true" : "false") + "\"");
											stringBuilder.Append(" />");
											return stringBuilder.ToString();
										}
										return "<RateOption/>";
									}
									else
									{
										// The rate is written with the cell value's ToString(),
										// and it reloads as a string in AddToSpread.
										if (col == this.RATE_COL)
										{
											if (this.prmSpreadSingleSheet1.Cells[row, col].Value != null)
											{
												stringBuilder.Append("<Rate ");
												stringBuilder.Append("Value=\"" + this.prmSpreadSingleSheet1.Cells[row, col].Value.ToString() + "\"/>");
												return stringBuilder.ToString();
											}
											return "<Rate value=\"\"/>";
										}
									}
								}
							}
						}
					}
				}
			}
			return null;
		}

		public override void ResetRuleValuesToDefaults()
		{
		}

		/// <summary>
		/// Shows this control inside a FormEdit titled "Fee Schedule Bill Rule". On Cancel,
		/// configData is left untouched. On any other result, configData is replaced by the string
		/// DOControlUtility.SaveDataString builds from the child controls, and OK is returned.
		/// </summary>
		public DialogResult ShowDialog(IWin32Window owner)
		{
			DialogResult result;
			using (FormEdit formEdit = new FormEdit("Fee Schedule Bill Rule", System.Guid.Empty, this))
			{
				if (formEdit.ShowDialog(owner) == System.Windows.Forms.DialogResult.Cancel)
				{
					result = DialogResult.Cancel;
				}
				else
				{
					DOControlUtility.SaveDataString(base.Controls, out this.configData);
					result = DialogResult.OK;
				}
			}
			return result;
		}

		/// <summary>
		/// Stores the owner window in parent.
		/// </summary>
		public void Init(ListAddIn addIn, System.Windows.Forms.IWin32Window parent)
		{
			this.parent = parent;
		}

		protected override void Dispose(bool disposing)
		{
			// components holds the designer-created panels and buttons, so disposing it releases
			// them with the control.
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the grid fills prmPanelSpread, with the up and down buttons to its
		/// right, and the base class's defaults button and apply check box are moved below.
		/// LoadSpread replaces the designer's 10 rows and InitSpread replaces its EditModePermanent
		/// value of false, both during LoadData.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ControlStandardFeeRule));
			this.prmPanel1 = new PrmPanel(this.components);
			this.buttonDown = new PrmButton(this.components);
			this.buttonUp = new PrmButton(this.components);
			this.prmPanelSpread = new PrmPanel(this.components);
			this.prmSpreadSingleSheet1 = new PrmSpreadSingleSheet();
			this.prmPanel1.SuspendLayout();
			this.prmPanelSpread.SuspendLayout();
			this.prmSpreadSingleSheet1.BeginInit();
			base.SuspendLayout();
			this.prmCheckBoxApply.Location = new System.Drawing.Point(753, 351);
			this.prmButtonDefaults.Location = new System.Drawing.Point(6, 344);
			this.prmPanel1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.prmPanel1.Controls.Add(this.buttonDown);
			this.prmPanel1.Controls.Add(this.buttonUp);
			this.prmPanel1.Controls.Add(this.prmPanelSpread);
			this.prmPanel1.Location = new System.Drawing.Point(7, 6);
			this.prmPanel1.Name = "prmPanel1";
			this.prmPanel1.Size = new System.Drawing.Size(842, 330);
			this.prmPanel1.TabIndex = 23;
			this.buttonDown.Anchor = AnchorStyles.Right;
			this.buttonDown.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.buttonDown.Image = (Image)resources.GetObject("buttonDown.Image");
			this.buttonDown.Location = new System.Drawing.Point(772, 146);
			this.buttonDown.Name = "buttonDown";
			this.buttonDown.Size = new System.Drawing.Size(24, 24);
			this.buttonDown.TabIndex = 20;
			this.buttonDown.Click += new System.EventHandler(this.buttonDown_Click);
			this.buttonUp.Anchor = AnchorStyles.Right;
			this.buttonUp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.buttonUp.Image = (Image)resources.GetObject("buttonUp.Image");
			this.buttonUp.Location = new System.Drawing.Point(772, 110);
			this.buttonUp.Name = "buttonUp";
			this.buttonUp.Size = new System.Drawing.Size(24, 24);
			this.buttonUp.TabIndex = 19;
			this.buttonUp.Click += new System.EventHandler(this.buttonUp_Click);
			this.prmPanelSpread.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this.prmPanelSpread.Controls.Add(this.prmSpreadSingleSheet1);
			this.prmPanelSpread.Location = new System.Drawing.Point(2, 3);
			this.prmPanelSpread.Name = "prmPanelSpread";
			this.prmPanelSpread.Size = new System.Drawing.Size(750, 324);
			this.prmPanelSpread.TabIndex = 11;
			this.prmSpreadSingleSheet1.AutoScroll = true;
			this.prmSpreadSingleSheet1.ColumnDefinitionName = "BillFeeScheduleRule";
			this.prmSpreadSingleSheet1.Dock = DockStyle.Fill;
			this.prmSpreadSingleSheet1.EditModePermanent = false;
			this.prmSpreadSingleSheet1.EnableDeleteItem = true;
			this.prmSpreadSingleSheet1.Location = new System.Drawing.Point(0, 0);
			this.prmSpreadSingleSheet1.Name = "prmSpreadSingleSheet1";
			this.prmSpreadSingleSheet1.RowCount = 10;
			this.prmSpreadSingleSheet1.Size = new System.Drawing.Size(750, 324);
			this.prmSpreadSingleSheet1.TabIndex = 1;
			this.prmSpreadSingleSheet1.TextTipPolicy = FarPoint.Win.Spread.TextTipPolicy.Fixed;
			base.Controls.Add(this.prmPanel1);
			base.Name = "ControlStandardFeeRule";
			base.Size = new System.Drawing.Size(854, 380);
			base.Controls.SetChildIndex(this.prmButtonDefaults, 0);
			base.Controls.SetChildIndex(this.prmCheckBoxApply, 0);
			base.Controls.SetChildIndex(this.prmPanel1, 0);
			this.prmPanel1.ResumeLayout(false);
			this.prmPanelSpread.ResumeLayout(false);
			this.prmSpreadSingleSheet1.EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
