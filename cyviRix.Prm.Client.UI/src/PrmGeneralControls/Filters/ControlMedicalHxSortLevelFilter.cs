/*
 * Lets the user pick the field used at one sort level and set how that field sorts. Choosing the
 * diagnosis-name field shows A-to-Z / Z-to-A radios. The duration and status fields show a
 * one-column grid whose rows are reordered with the up/down buttons. Any other non-empty field
 * shows newest/oldest date radios. Saved criteria passed to LoadDataString are kept as a string
 * and only reach the grid on the next visibility change, through SetupSortField. SaveDataString
 * writes the grid order back as Order elements inside the closing Control tag. Each grid row keeps
 * its display name as the text of column 0 and its Guid as that cell's tag.
 */
using System;
using System.Security;
using System.Windows.Forms;
using System.Xml;
using Neo.Core;
using FarPoint.Win.Spread;
using FarPoint.Win.Spread.CellType;
using FarPoint.Win.Spread.Model;
using System.ComponentModel;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Filters
{
    public partial class ControlMedicalHxSortLevelFilter : PrmDOUserControl
    {
        /// <summary>
        /// The enum name drives two strings: SortLevel turns it into the label text with
        /// underscores replaced by spaces, and SetControlColumnName uses it unchanged as
        /// ColumnName.
        /// </summary>
        public enum SortLevelType
        {
            Sort_Level_1 = 0,
            Sort_Level_2 = 1,
            Sort_Level_3 = 2
        }

        /// <summary>
        /// Sort_Level_1 matches the designer's "Sort level 1" label and the DefaultValue attribute
        /// on SortLevel.
        /// </summary>
        private SortLevelType _sortLevel = SortLevelType.Sort_Level_1;
        /// <summary>
        /// The field whose options are on screen; Guid.Empty hides every option.
        /// </summary>
        private Guid _sortField = Guid.Empty;

        /// <summary>
        /// The raw string from the last LoadDataString call, parsed by LoadSpreadFromCriteria as
        /// XML.
        /// </summary>
        private string criteria;
        /// <summary>
        /// Starts true so that the first visibility change always builds the panel, even when the
        /// selection still equals _sortField.
        /// </summary>
        private bool criteriaPending = true;

        public ControlMedicalHxSortLevelFilter()
        {
            InitializeComponent();

            // ColumnName is only set here or when SortLevel changes, so it stays unset if there is
            // no context and SortLevel keeps its default.
            if (!DesignMode && findSortedField.ControlContext != null)
            {
                findSortedField.ControlContext.Add("ListType", "MedicalHxSortLevelOption");
                SetControlColumnName();
            }
        }

        private void buttonOrderDown_Click(object sender, EventArgs e)
        {
            int row = spread.ActiveSheet.ActiveRowIndex;
            // The last row cannot move down; an empty sheet also returns here, because 0 >= -1.
            if (row >= spread.ActiveSheet.RowCount - 1)
                return;
            ExchangeOrder(row, row + 1);
            // Moves the active row along with the item, so repeated clicks keep moving the same
            // entry.
            SendKey("{DOWN}");
            Modified = true;
        }

        private void buttonOrderUp_Click(object sender, EventArgs e)
        {
            int row = spread.ActiveSheet.ActiveRowIndex;
            // The first row cannot move up.
            if (row - 1 < 0)
                return;

            ExchangeOrder(row, row - 1);
            SendKey("{UP}");
            Modified = true;
        }

        private void findSortedField_SelectionChanged(object sender, EventArgs e)
        {
            // A user selection rebuilds the panel at once, unlike LoadDataString, which waits for
            // visibility.
            _sortField = findSortedField.SelectedGuid;
            SetupSortField();
        }

        private void SetupSortField()
        {
            // Layout stays suspended across all the visibility toggles below, whichever branch
            // runs.
            using (new PrmSuspendLayout(this))
            {
                if (_sortField == SystemGuid.ProblemDiagnosisNameSortLevel)
                {
                    spread.Visible = false;
                    buttonOrderDown.Visible = false;
                    buttonOrderUp.Visible = false;
                    radioButtonAtoZ.Visible = true;
                    radioButtonZtoA.Visible = true;
                    radioButtonNewestFirst.Visible = false;
                    radioButtonOldestFirst.Visible = false;

                    // If neither radio is checked, A to Z becomes the default.
                    if (!(radioButtonZtoA.Checked) && !(radioButtonAtoZ.Checked))
                    {
                        radioButtonAtoZ.Checked = true;
                    }
                }
                else if (_sortField == SystemGuid.ProblemDiagnosisProblemDurationSortLevel)
                {
                    LoadSpreadWithProblemDuration();
                }
                else if (_sortField == SystemGuid.ProblemDiagnosisProblemStatusSortLevel)
                {
                    LoadSpreadWithProblemStatus();
                }
                else if (_sortField == Guid.Empty)
                {
                    spread.Visible = false;
                    buttonOrderDown.Visible = false;
                    buttonOrderUp.Visible = false;
                    radioButtonAtoZ.Visible = false;
                    radioButtonZtoA.Visible = false;
                    radioButtonNewestFirst.Visible = false;
                    radioButtonOldestFirst.Visible = false;
                }
                else
                {
                    spread.Visible = false;
                    buttonOrderDown.Visible = false;
                    buttonOrderUp.Visible = false;
                    radioButtonAtoZ.Visible = false;
                    radioButtonZtoA.Visible = false;
                    radioButtonNewestFirst.Visible = true;
                    radioButtonOldestFirst.Visible = true;
                    // Newest first is the default, matching its Checked state in the designer.
                    if (!radioButtonNewestFirst.Checked && !radioButtonOldestFirst.Checked)
                    {
                        radioButtonNewestFirst.Checked = true;
                    }
                }
            }
        }

        private void SendKey(string keys)
        {
            // The spread must hold focus because SendKeys.Send posts the keystrokes to the active
            // control.
            spread.Select();
            spread.Focus();
            SendKeys.Send(keys);
        }

        private void SetControlColumnName()
        {
            // For example, Sort_Level_2 keeps its underscore here, while the label shows "Sort
            // Level 2".
            ColumnName = _sortLevel.ToString();
        }

        private void SetupSpread()
        {
            spread.Visible = true;
            buttonOrderDown.Visible = true;
            buttonOrderUp.Visible = true;
            radioButtonAtoZ.Visible = false;
            radioButtonZtoA.Visible = false;
            radioButtonNewestFirst.Visible = false;
            radioButtonOldestFirst.Visible = false;

            // These settings override the designer's ExtendedSelect/MultiRange mode with single
            // selection in row mode, so there is only one active row for the move buttons to act
            // on.
            spread.ClearSpread();
            spread.Enabled = true;
            buttonOrderDown.Enabled = true;
            buttonOrderUp.Enabled = true;

            spread.ActiveSheet.ColumnHeader.Visible = true;
            spread.ActiveSheet.RowHeader.Visible = false;

            spread.ScrollTipPolicy = ScrollTipPolicy.Off;
            spread.ScrollBarTrackPolicy = ScrollBarTrackPolicy.Off;
            spread.ColumnSplitBoxPolicy = SplitBoxPolicy.Never;
            spread.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            spread.VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
            spread.RowSplitBoxPolicy = SplitBoxPolicy.Never;
            spread.ActiveSheet.ReferenceStyle = ReferenceStyle.R1C1;
            spread.ActiveSheet.OperationMode = OperationMode.RowMode;
            spread.ActiveSheet.SelectionPolicy = SelectionPolicy.Single;
            spread.ActiveSheet.SelectionUnit = SelectionUnit.Cell;
        }

        private void ExchangeOrder(int row1, int row2)
        {
            // The casts expect a string value and a Guid tag in column 0 of both rows, which both
            // loaders set.
            String tmpText1 = (String)this.spread.ActiveSheet.GetValue(row1, 0);
            Guid tmpTag1 = (Guid)this.spread.ActiveSheet.GetTag(row1, 0);
            String tmpText2 = (String)this.spread.ActiveSheet.GetValue(row2, 0);
            Guid tmpTag2 = (Guid)this.spread.ActiveSheet.GetTag(row2, 0);
            // Tag and text are swapped together so each Guid stays with its name.
            this.spread.ActiveSheet.SetTag(row2, 0, tmpTag1);
            this.spread.ActiveSheet.SetValue(row2, 0, tmpText1);
            this.spread.ActiveSheet.SetTag(row1, 0, tmpTag2);
            this.spread.ActiveSheet.SetValue(row1, 0, tmpText2);
        }

        private void LoadSpreadWithProblemStatus()
        {
            using (new PrmSuspendLayout(spread))
            {
                SetupSpread();
                spread.ActiveSheet.ColumnCount = 1;
                Column colName = spread.ActiveSheet.Columns[spread.ActiveSheet.ColumnCount - 1];
                colName.HorizontalAlignment = CellHorizontalAlignment.Left;
                colName.AllowAutoSort = false;
                colName.Label = "Problem Status";
                colName.Width = 150;
                // The saved order comes first, and statuses missing from it are appended
                // afterwards in factory order. For example, saved rows B, A and a factory list A,
                // B, C give the rows B, A, C.
                LoadSpreadFromCriteria(false);
                using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
                {
                    ListProblemStatusFactory factory = new ListProblemStatusFactory(objectContext);
                    IEntityObjectList<ListProblemStatus> allProblemStatuses = factory.FindAllObjects();
                    foreach (ListProblemStatus item in allProblemStatuses)
                    {
                        bool found = false;
                        for (int i = 0; i < spread.ActiveSheet.RowCount; i++)
                        {
                            Guid uid = (Guid)spread.ActiveSheet.Cells[i, 0].Tag;
                            if (uid == item.ProblemStatusUid)
                            {
                                found = true;
                                break;
                            }
                        }
                        if (!found)
                        {
                            // The postfix increment returns the old count, which is the new row's
                            // index: with 2 rows, newRow is 2 and RowCount becomes 3.
                            int newRow = spread.ActiveSheet.RowCount++;
                            spread.ActiveSheet.Cells[newRow, 0].Text = item.Name;
                            spread.ActiveSheet.Cells[newRow, 0].Tag = item.ProblemStatusUid;
                        }
                    }
                }
            }
        }

        private void LoadSpreadFromCriteria(bool loadProblemDuration)
        {
            // A null or empty criteria string leaves the rows as they are.
            if (!String.IsNullOrEmpty(criteria))
            {
                XmlDocument doc = new XmlDocument();
                // Wrapping the string in a root element gives it one document element, so it
                // parses even when it holds several top-level elements.
                doc.LoadXml("<root>" + criteria + "</root>");
                if (doc != null)
                {
                    XmlNodeList nodes;
                    if (loadProblemDuration)
                    {
                        // The descendant axes match Order elements at any depth, including the
                        // ones SaveDataString nests inside Control.
                        nodes = doc.SelectNodes("//root//ProblemDuration//Order");
                    }
                    else
                    {
                        nodes = doc.SelectNodes("//root//ProblemStatus//Order");
                    }

                    // When no nodes match, the sheet ends up with zero rows, and
                    // LoadSpreadWithProblemDuration then fills in its defaults.
                    spread.ActiveSheet.RowCount = nodes.Count;
                    for (int i = 0; i < nodes.Count; i++)
                    {
                        XmlNode node = nodes[i];
                        spread.ActiveSheet.Cells[i, 0].Text = node.Attributes["Name"].Value;
                        Guid sigUid = Guid.Empty;
                        // A missing or empty Guid attribute leaves Guid.Empty as the tag.
                        if (node.Attributes["Guid"] != null && node.Attributes["Guid"].Value != "")
                            sigUid = new Guid(node.Attributes["Guid"].Value);
                        spread.ActiveSheet.Cells[i, 0].Tag = sigUid;
                    }
                }
            }
        }

        private void LoadSpreadWithProblemDuration()
        {
            using (new PrmSuspendLayout(spread))
            {
                SetupSpread();
                spread.ActiveSheet.ColumnCount = 1;
                Column colName = spread.ActiveSheet.Columns[spread.ActiveSheet.ColumnCount - 1];
                colName.HorizontalAlignment = CellHorizontalAlignment.Left;
                colName.AllowAutoSort = false;
                colName.Label = "Problem Duration";
                colName.Width = 150;
                LoadSpreadFromCriteria(true);
                // Defaults are used only when the criteria produced no rows. Unlike the status
                // loader, a saved duration list is used as-is and is not merged with anything.
                if (spread.ActiveSheet.RowCount == 0)
                {
                    spread.ActiveSheet.RowCount = 3;
                    spread.ActiveSheet.Cells[0, 0].Text = "Chronic";
                    spread.ActiveSheet.Cells[0, 0].Tag = SystemGuid.ProblemDiagnosisDurationSortChronic;
                    spread.ActiveSheet.Cells[1, 0].Text = "Acute";
                    spread.ActiveSheet.Cells[1, 0].Tag = SystemGuid.ProblemDiagnosisDurationSortAcute;
                    spread.ActiveSheet.Cells[2, 0].Text = "Unknown";
                    spread.ActiveSheet.Cells[2, 0].Tag = SystemGuid.ProblemDiagnosisDurationSortUnknown;
                }
            }
        }

        /// <summary>
        /// The panel is rebuilt from the current selection when visibility changes after criteria
        /// are loaded or the selection differs. This is when criteria from LoadDataString reach the grid.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);

            // Runs on both show and hide, whenever criteria are pending or the find control's
            // selection differs from _sortField.
            if (!DesignMode && (criteriaPending || findSortedField.SelectedGuid != _sortField))
            {
                criteriaPending = false;
                _sortField = findSortedField.SelectedGuid;
                SetupSortField();
            }
        }

        public override void LoadDataString(string strData)
        {
            base.LoadDataString(strData);
            // Only stored here; the grid is rebuilt from it when visibility next changes.
            this.criteria = strData;
            criteriaPending = true;
        }

        public override bool SaveDataString(bool bBypassRequiredCheck, out string strData)
        {
            bool retVal = base.SaveDataString(bBypassRequiredCheck, out strData);
            // Only the two grid-based fields add to the string; for every other field the base
            // result is returned unchanged.
            if (_sortField == SystemGuid.ProblemDiagnosisProblemDurationSortLevel || _sortField == SystemGuid.ProblemDiagnosisProblemStatusSortLevel)
            {
                String list = String.Empty;

                for (int i = 0; i < spread.ActiveSheet.RowCount; i++)
                {
                    Guid uid = (Guid)spread.ActiveSheet.Cells[i, 0].Tag;
                    // SecurityElement.Escape escapes XML special characters so the Name attribute
                    // stays well-formed. Guid.ToString writes the hyphenated form, which new Guid
                    // parses again when the criteria are reloaded.
                    list += "<Order Name=\"" + SecurityElement.Escape(spread.ActiveSheet.Cells[i, 0].Text) + "\" Guid=\"" + uid.ToString() + "\" />";
                }
                // Removes every closing Control tag and adds one back after the list. For example,
                // "<Control…>x</Control>" becomes
                // "<Control…>x<ProblemDuration>…</ProblemDuration></Control>".
                strData = strData.Replace("</Control>", "");
                if (_sortField == SystemGuid.ProblemDiagnosisProblemDurationSortLevel)
                {
                    strData += "<ProblemDuration>" + list + "</ProblemDuration></Control>";
                }
                else if (_sortField == SystemGuid.ProblemDiagnosisProblemStatusSortLevel)
                {
                    strData += "<ProblemStatus>" + list + "</ProblemStatus></Control>";
                }
            }

            return retVal;
        }

        [DefaultValue(SortLevelType.Sort_Level_1)]
        [Description("Gets or sets what sort level this control is representing.")]
        public SortLevelType SortLevel
        {
            get
            {
                return _sortLevel;
            }
            set
            {
                // The label and the column name are refreshed only when the value actually
                // changes.
                if (_sortLevel != value)
                {
                    _sortLevel = value;
                    findSortedField.LabelText = _sortLevel.ToString().Replace("_", " ");
                    SetControlColumnName();
                }
            }
        }
    }
}
