/*
 * Shows a single-column spread that lists a patient's problem diagnoses for one disease, and lets
 * a click on a row choose it and close the hosting form. LoadSpread first adds plain-text "current
 * visit" rows for the visit's diagnoses whose related-disease rows all point to the same disease.
 * It removes the matching problem entry from the list for each such row. The remaining problem
 * diagnoses become hyperlink rows whose row Tag holds the item's Code. The click handler reads
 * that Tag into Code, so callers read Code after the form closes.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.FNC {
  using System;
  using System.Windows.Forms;
  using Neo.Core;
  using Neo.Core.Util;
  using cyviRix.Prm.Client.UI.BaseControls;
  using FarPoint.Win.Spread;
  using cyviRix.Prm.BusinessObject;

  public class ControlReviewProblemRelatedVisit : PrmDOUserControl {

    #region Designer Members
    private System.ComponentModel.IContainer components;
    private PrmSpread spreadReview;
    private SheetView spreadReview_Sheet1;
    private PrmPanel panelMain;
    #endregion

    #region Constructor
    public ControlReviewProblemRelatedVisit() {
      InitializeComponent();
    }
    #endregion

    #region Properties
    /// <summary>
    /// Stays null until a row is clicked; a click on a "current visit" row sets it to an empty
    /// string, because those rows carry an empty Tag.
    /// </summary>
    string _code;
    public string Code {
      get { return _code; }
    }
    #endregion

    #region Event

    /// <summary>
    /// Any clicked row, not just a link, stores that row's Tag as the result and then closes the
    /// containing form, if there is one.
    /// </summary>
    void spreadReview_CellClick(object sender, CellClickEventArgs e) {
      _code = (string)spreadReview.ActiveSheet.Rows[e.Row].Tag;
      Form f = FindForm();
      if (f != null) {
        f.Close();
      }
    }

    #endregion

    #region Methods
    protected void SetSpreadDefaults() {
      spreadReview.ScrollTipPolicy = ScrollTipPolicy.Off;
      spreadReview.ScrollBarTrackPolicy = ScrollBarTrackPolicy.Off;
      spreadReview.ColumnSplitBoxPolicy = SplitBoxPolicy.Always;
      spreadReview.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
      spreadReview.VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
      spreadReview.RowSplitBoxPolicy = SplitBoxPolicy.Always;
      spreadReview.SelectionBlockOptions = SelectionBlockOptions.Cells;
      //Initialize
      spreadReview.ActiveSheet.RowCount = 0;
      // Combined with the row count reset above, this lets each load start with an empty
      // single-column sheet instead of appending to earlier rows.
      spreadReview.ActiveSheet.ColumnCount = 1;
      spreadReview.ActiveSheet.AutoGenerateColumns = true;
      spreadReview.ActiveSheet.OperationMode = OperationMode.Normal;
      spreadReview.ActiveSheet.ColumnHeaderVisible = false;
      spreadReview.ActiveSheet.RowHeader.AutoText = HeaderAutoText.Blank;
      spreadReview.ActiveSheet.RowHeader.Visible = false;
      spreadReview.ActiveSheet.SelectionPolicy = FarPoint.Win.Spread.Model.SelectionPolicy.Single;
      spreadReview.ActiveSheet.SelectionUnit = FarPoint.Win.Spread.Model.SelectionUnit.Row;
      spreadReview.ActiveSheet.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
    }
    public void LoadSpread(Guid patientUid, Guid diseaseUid, Guid visitUid, ObjectContext objectContext) {
      using (new PrmSuspendLayout(spreadReview)) {
        SetSpreadDefaults();
        using (new ObjectContextUnloadType(objectContext, new Type[] { typeof(ViewProblemDiagnosis) })) {
          ViewProblemDiagnosisFactory factory = new ViewProblemDiagnosisFactory(objectContext);
          // Working list of problem diagnoses; entries matched to current-visit diagnoses are
          // removed from it before the link rows are built.
          IEntityObjectList<ViewProblemDiagnosis> objectlist = factory.Find("PatientUid = {0} AND DiseaseUid = {1}", patientUid, diseaseUid);
          if (visitUid != Guid.Empty) {
            VisitDiagnosisFactory factoryVD = new VisitDiagnosisFactory(objectContext);
            IEntityObjectList<VisitDiagnosis> VDList = factoryVD.Find("VisitUid = {0}", visitUid);
            foreach (VisitDiagnosis visitDiag in VDList) {
              Boolean isdeleted = false;
              RelDiagnosisDiseaseFactory f = new RelDiagnosisDiseaseFactory(visitDiag.Context);
              // The query matches on Code9 when Code10 is NULL, and on Code10 otherwise, to find
              // which diseases this visit diagnosis maps to.
              IEntityObjectList<RelDiagnosisDisease> lst = f.Find("(Code10 = NULL AND Code9 = {0}) OR (Code10 = {1} AND Code10 != null)", visitDiag.Code9, visitDiag.Code10);
              // A visit diagnosis with no mapping rows is skipped entirely, so it never appears as
              // a current-visit row.
              if (lst.Count != 0) {
                for (Int32 i = 0; i < lst.Count; i++) {
                  // One mapping to any other disease is enough to exclude the visit diagnosis;
                  // only diagnoses mapped solely to diseaseUid are shown.
                  if (lst[i].DiseaseUid != diseaseUid) {
                    isdeleted = true;
                    break;
                  }
                }
                if (!isdeleted) {
                  // At most the first matching problem entry is removed; the break also keeps the
                  // index loop from continuing over a list it just changed.
                  for (Int32 j = 0; j < objectlist.Count; j++) {
                    ViewProblemDiagnosis vpd = objectlist[j];
                    if (vpd.EqualsDiagnosis(visitDiag, false)) {
                      objectlist.Remove(vpd);
                      break;
                    }
                  }
                  Int32 rowIndex;
                  // The post-increment returns the old count as the new row's index; with 3 rows,
                  // rowIndex is 3 and RowCount becomes 4.
                  rowIndex = spreadReview.ActiveSheet.RowCount++;
                  spreadReview.ActiveSheet.Cells[rowIndex, 0].Text = "current visit - " + IMO_ICD_Helper.BuildDescriptionWithSingleCode(visitDiag.Diagnosis.Code9, visitDiag.Diagnosis.Code10, visitDiag.Diagnosis.CodeDescription, true);
                  spreadReview.ActiveSheet.Rows[rowIndex].Tag = "";
                }
              }
            }
          }
          foreach (var item in objectlist) {
            Int32 rowIndex;
            rowIndex = spreadReview.ActiveSheet.RowCount++;
            PrmHyperLinkCellType cellType = new PrmHyperLinkCellType();
            cellType.Text = IMO_ICD_Helper.BuildDescriptionWithSingleCode(item.Code9, item.Code10, item.CodeDescription, true);
            // The link area spans the whole text, so the full description is clickable.
            cellType.LinkArea = new LinkArea(0, cellType.Text.Length);
            spreadReview.ActiveSheet.Cells[rowIndex, 0].CellType = cellType;
            // The Code stored here is what the click handler returns through the Code property.
            spreadReview.ActiveSheet.Rows[rowIndex].Tag = item.Code;
          }
        }
        spreadReview.ResizeActiveSheet(0, 75, true);
      }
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
      this.spreadReview = new PrmSpread();
      this.spreadReview_Sheet1 = new SheetView();
      this.panelMain = new PrmPanel(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.spreadReview)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.spreadReview_Sheet1)).BeginInit();
      this.panelMain.SuspendLayout();
      this.SuspendLayout();
      // 
      // spreadReview
      // 
      this.spreadReview.AccessibleDescription = "";
      this.spreadReview.Dock = DockStyle.Fill;
      this.spreadReview.HorizontalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
      this.spreadReview.Location = new System.Drawing.Point(0, 0);
      this.spreadReview.Name = "spreadReview";
      this.spreadReview.SelectionBlockOptions = SelectionBlockOptions.Cells;
      this.spreadReview.Sheets.AddRange(new SheetView[] { this.spreadReview_Sheet1 });
      this.spreadReview.Size = new System.Drawing.Size(458, 213);
      this.spreadReview.SortList = true;
      this.spreadReview.TabIndex = 0;
      this.spreadReview.TextTipPolicy = TextTipPolicy.Floating;
      this.spreadReview.VerticalScrollBarPolicy = ScrollBarPolicy.AsNeeded;
      this.spreadReview.CellClick += new CellClickEventHandler(this.spreadReview_CellClick);
      this.spreadReview.SetActiveViewport(0, -1, -1);
      // 
      // spreadReview_Sheet1
      // 
      this.spreadReview_Sheet1.Reset();
      this.spreadReview_Sheet1.SheetName = "Sheet1";
      this.spreadReview_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.R1C1;
      this.spreadReview_Sheet1.ColumnCount = 0;
      this.spreadReview_Sheet1.RowCount = 0;
      this.spreadReview_Sheet1.ActiveColumnIndex = -1;
      this.spreadReview_Sheet1.ActiveRowIndex = -1;
      this.spreadReview_Sheet1.ReferenceStyle = FarPoint.Win.Spread.Model.ReferenceStyle.A1;
      // 
      // panelMain
      // 
      this.panelMain.BorderStyle = BorderStyle.FixedSingle;
      this.panelMain.Controls.Add(this.spreadReview);
      this.panelMain.Dock = DockStyle.Fill;
      this.panelMain.Location = new System.Drawing.Point(0, 0);
      this.panelMain.Name = "panelMain";
      this.panelMain.Size = new System.Drawing.Size(460, 215);
      this.panelMain.TabIndex = 1;
      // 
      // ControlReviewProblemRelatedVisit
      // 
      this.Controls.Add(this.panelMain);
      this.Name = "ControlReviewProblemRelatedVisit";
      this.Size = new System.Drawing.Size(460, 215);
      ((System.ComponentModel.ISupportInitialize)(this.spreadReview)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.spreadReview_Sheet1)).EndInit();
      this.panelMain.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion
  }
}
