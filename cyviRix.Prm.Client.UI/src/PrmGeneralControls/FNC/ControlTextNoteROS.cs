/*
 * Shows a visit's symptom records in a tree spread, with one parent row per system and one child
 * row per symptom, each carrying its record. LoadSpread rebuilds the rows, marks denied, deleted
 * and patient-entered records, and picks the row to activate from a system and symptom uid. The
 * click handler clears the patient-input highlight on a row before passing the click to the base
 * class. Column layout and spread settings are saved and loaded under a name with this control's
 * suffix.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC {
  using System;
  using System.Windows.Forms;
  using cyviRix.Prm.BusinessObject;
  using cyviRix.Prm.Client.Data;
  using cyviRix.Prm.Client.Interfaces;
  using cyviRix.Prm.Client.UI.BaseControls;
  using Neo.Core;
  using FarPoint.Win;
  using FarPoint.Win.Spread;
  using FarPoint.Win.Spread.CellType;
  using FarPoint.Win.Spread.Model;



  public class ControlTextNoteROS : ControlTextNoteBase, IControlConfiguration {

    #region Constants
    /// <summary>
    /// Column indexes that must follow the order of the AddColumn calls in InitializeColumns;
    /// column 0 holds the tree's parent cell.
    /// </summary>
    public struct ROS_ColumnNumbers {
      public const Int32 Empty = 0;
      public const Int32 Symptom = 1;
      public const Int32 Notes = 2;
      public const Int32 NotesButton = 3;
      public const Int32 Delete = 4;
    }
    #endregion

    #region Member
    protected System.Drawing.Font fontBold;
    private System.ComponentModel.IContainer components;
    #endregion

    #region Constructors
    public ControlTextNoteROS() {
      InitializeComponent();
      // Points the inherited noteColumn at column 2, the Notes column.
      this.noteColumn = ROS_ColumnNumbers.Notes;
      this.fontBold = SpreadBoldFont();
    }
    #endregion

    #region Methods
    public override void LoadSpread() {
      // Passing empty uids means no row is targeted, so the active row stays 0 unless a record's
      // system uid is itself empty.
      this.LoadSpread(Guid.Empty, Guid.Empty);
    }

    public override void InitializeColumns() {
      base.InitializeColumns();
      using (new PrmSuspendLayout(this.SpreadTextNote)) {
        var sheet = this.SpreadTextNote.ActiveSheet;
        this.SpreadTextNote.ActiveSheet.ColumnHeaderAutoText = HeaderAutoText.Blank;
        this.SpreadTextNote.ActiveSheet.ColumnHeaderVisible = true;
        this.SpreadTextNote.ClearTree();
        // Five columns are added in the order fixed by ROS_ColumnNumbers; the first is only as
        // wide as the font height.
        this.SpreadTextNote.AddColumn(new PrmAdditionalColumnData("-", null, this.SpreadFontHeight(), false));
        this.SpreadTextNote.AddColumn(new PrmAdditionalColumnData("Symptom", null, 150, false));
        this.SpreadTextNote.AddColumn(new PrmAdditionalColumnData("Notes", "Notes", 50, true));
        this.SpreadTextNote.AddColumn(new PrmAdditionalColumnData("  ", null, 16, false));
        this.SpreadTextNote.AddColumn(new PrmAdditionalColumnData("Del", null, 30, false));
        sheet.Columns[ROS_ColumnNumbers.Notes].CellType = this.cellTypeTextNotes;
      }
    }

    /// <summary>
    /// Records are local VisitRos objects for the visit, sorted by the provider's order setting. A
    /// new parent row starts whenever RosSystemUid differs from the previous record, so records of
    /// one system only share a parent if the sort keeps them together.
    /// </summary>
    public void LoadSpread(Guid rosSystemUid, Guid rosSymptomUid) {
      Int32 rowSystemIndex;
      Int32 counter = 0;
      Int32 activeRowIndex = 0;
      Int32 rowIndex;
      String treeKey = String.Empty;
      var fetchSpec = new FetchSpecification<VisitRos>(this.visitNote.ObjectContext);
      fetchSpec.Qualifier = Qualifier.Format("VisitUid={0}", this.visitNote.VisitUid);
      fetchSpec.SortOrderings = VisitRos.GetPropertyComparer(this.visitNote.ProviderKdb.ROSOrder);
      using (new PrmSuspendLayout(this.SpreadTextNote)) {
        var sheet = this.SpreadTextNote.ActiveSheet;
        this.SpreadTextNote.ClearRows();
        this.SpreadTextNote.EditMode = false;
        Guid lastRosSystemUid = Guid.Empty;
        foreach (var data in fetchSpec.GetLocalObjects()) {
          if (lastRosSystemUid != data.RosSystemUid) {
            lastRosSystemUid = data.RosSystemUid;
            // The key uses the running record count, not a system count, so keys stay unique but
            // skip numbers (for example "a0", then "a3").
            treeKey = "a" + counter.ToString();
            rowSystemIndex = this.SpreadTextNote.NewRowIndex();
            this.SpreadTextNote.AddParentRow(new PrmCellTreeValue(ROS_ColumnNumbers.Empty, treeKey, "", false, data));
            sheet.Cells[rowSystemIndex, ROS_ColumnNumbers.Symptom].Text = data.RosSystemName;
            // System rows carry no notes and no delete button, so those cells are locked.
            sheet.Cells[rowSystemIndex, ROS_ColumnNumbers.Notes].Locked = true;
            sheet.Cells[rowSystemIndex, ROS_ColumnNumbers.Delete].Locked = true; 
          }
          rowIndex = this.SpreadTextNote.NewRowIndex();
          // The symptom text gets a "No " or "Has " prefix from DenyFlag; symptoms that are
          // present are also shown in bold.
          var cellTreeValue = new PrmCellTreeValue(ROS_ColumnNumbers.Symptom, treeKey, (data.DenyFlag ? "No " : "Has ") + data.RosSymptomName, false, data);
          cellTreeValue.WordWrap = true;
          this.SpreadTextNote.AddChildRow(cellTreeValue);
          if (data.DenyFlag == false) {
            sheet.Cells[rowIndex, ROS_ColumnNumbers.Symptom].Font = this.fontBold;
          }
          sheet.Cells[rowIndex, ROS_ColumnNumbers.Notes].Text = String.IsNullOrEmpty(data.Notes) ? String.Empty : data.Notes;
          sheet.Cells[rowIndex, ROS_ColumnNumbers.NotesButton].CellType = this.cellTypeButtonNotes;
          this.cellTypeButtonNotes.InitializeCell(sheet.Cells[rowIndex, ROS_ColumnNumbers.NotesButton]);
          if (data.IsDelete) {
            // Deleted records are struck through from column 0 to Notes and locked through Delete,
            // so they get no delete button and cannot be edited.
            sheet.Cells[rowIndex, 0, rowIndex, ROS_ColumnNumbers.Notes].Font = this.fontStrike;
            sheet.Cells[rowIndex, 0, rowIndex, ROS_ColumnNumbers.Delete].Locked = true;
          }
          else {
            sheet.Cells[rowIndex, ROS_ColumnNumbers.Delete].CellType = this.cellTypeButtonDelete;
          }
          if (data.IsPatientInput) {
            sheet.Cells[rowIndex, ROS_ColumnNumbers.Symptom, rowIndex, ROS_ColumnNumbers.Notes].ForeColor = PrmApplication.ApplicationContext.CurrentUser.PatientInputForeColor;
            sheet.Cells[rowIndex, ROS_ColumnNumbers.Symptom, rowIndex, ROS_ColumnNumbers.Notes].BackColor = PrmApplication.ApplicationContext.CurrentUser.PatientInputBackColor;
          }
          // An exact symptom match always takes the active row; otherwise the first row of the
          // matching system is kept. For rows 1 (A) and 2 (B) with target symptom B, row 1 is
          // chosen first and then row 2 replaces it. Zero works as "unset" because row 0 is always
          // a system row.
          if (data.RosSystemUid == rosSystemUid) {
            if (data.RosSymptomUid == rosSymptomUid) {
              activeRowIndex = rowIndex;
            }
            else if (activeRowIndex == 0) {
              activeRowIndex = rowIndex;
            }
          }
          counter++;
        }
        // Edit mode is turned back on only after the active cell is set and scrolled into view.
        sheet.SetActiveCell(activeRowIndex, ROS_ColumnNumbers.Notes);
        this.SpreadTextNote.ShowRow(0, activeRowIndex, VerticalPosition.Nearest);
        this.SpreadTextNote.EditMode = true;
        this.SpreadTextNote.SetAlternatingColorRows();
        // Raises the size-changed path so that size-dependent layout runs against the new rows.
        this.OnSizeChanged(EventArgs.Empty);
      }
    }

    protected override void SpreadTextNote_CellClick(object sender, CellClickEventArgs e) {
      // Clicks on header cells or on an empty sheet are ignored, and the base handler is not
      // called for them.
      if (this.SpreadTextNote.ActiveSheet.RowCount != 0 && !e.ColumnHeader) {
        var currentCell = this.SpreadTextNote.ActiveSheet.Cells[e.Row, e.Column];
        // The exact type check means only cells tagged with a VisitRos record are treated as
        // symptom rows.
        if (currentCell.Tag != null && currentCell.Tag.GetType() == typeof(VisitRos)) {
          var data = (VisitRos)currentCell.Tag;
          if (data.IsPatientInput) {
            // Resets the patient-input colours to those of the row's column 0 cell and clears the
            // flag on the record itself, so the highlight does not return on reload.
            this.SpreadTextNote.ActiveSheet.Cells[e.Row, ROS_ColumnNumbers.Symptom, e.Row, ROS_ColumnNumbers.Notes].ForeColor = this.SpreadTextNote.ActiveSheet.Cells[e.Row, 0].ForeColor;
            this.SpreadTextNote.ActiveSheet.Cells[e.Row, ROS_ColumnNumbers.Symptom, e.Row, ROS_ColumnNumbers.Notes].BackColor = this.SpreadTextNote.ActiveSheet.Cells[e.Row, 0].BackColor;
            data.IsPatientInput = false;
          }
        }
        base.SpreadTextNote_CellClick(sender, e);
      }
    }

    #endregion

    #region IControlConfiguration Members

    public void LoadConfiguration(string name) {
      // The suffix keeps this control's settings apart from others saved under the same name, for
      // example "Main" becomes "Main_ControlTextNoteROS".
      this.SpreadTextNote.LoadConfiguration(name + "_ControlTextNoteROS");
    }

    public void SaveConfiguration(string name) {
      this.SpreadTextNote.SaveConfiguration(name + "_ControlTextNoteROS");
    }

    #endregion

    #region Designer
    protected override void Dispose(bool disposing) {
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.AutoScaleMode = AutoScaleMode.Font;
      this.Text = "ControlTextNoteROS";
    }
    #endregion
  }
}
