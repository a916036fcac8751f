/*
 * Edits one diagnosis panel or procedure panel as a generic list form with a multi-select find box
 * for the panel's items. InitDOControl must run first: it stores the panel, and for a diagnosis
 * panel it replaces findItems with a MobileFindDiagnosis, which LoadData and SaveData later cast
 * to. For a procedure panel, the find box is pointed at the procedure list and relation table. For
 * a diagnosis panel, the selection is loaded from the relation rows sorted by DisplayOrder and,
 * before the base save, the relation rows are added, reordered or deleted to match it.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Neo.Core;
using Neo.Framework;
using FarPoint.Win.Spread;
using cyviRix.Prm.Client.UtilityLibrary;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.Interfaces;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;

namespace cyviRix.Prm.Client.UI.ChargeTicket
{
  public class ControlPanel : ControlGenericList
  {
    /// <summary>
    /// Set in InitDOControl. If the edited object is not an IPanel it stays null, no diagnosis
    /// branch is taken, and the procedure settings are used.
    /// </summary>
    protected IPanel panel;
    private System.ComponentModel.IContainer components = null;
    private cyviRix.Prm.Client.UI.BaseControls.FindTextControl findItems;

    public ControlPanel()
    {
      InitializeComponent();
    }

    #region Component Designer generated code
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

    /// <summary>
    /// findItems is a generic placeholder here. For a diagnosis panel, its layout and selection
    /// settings are copied onto the control that replaces it.
    /// </summary>
    private void InitializeComponent()
    {
      this.findItems = new cyviRix.Prm.Client.UI.BaseControls.FindTextControl();
      ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.findItems)).BeginInit();
      this.SuspendLayout();
      // 
      // _textBoxName
      // 
      this._textBoxName.Location = new System.Drawing.Point(77, 31);
      this._textBoxName.MaximumSize = new System.Drawing.Size(0, 0);
      this._textBoxName.Padding = new System.Windows.Forms.Padding(2);
      this._textBoxName.Size = new System.Drawing.Size(224, 22);
      // 
      // _labelName
      // 
      this._labelName.Location = new System.Drawing.Point(3, 27);
      // 
      // _textExternalID
      // 
      this._textExternalID.Location = new System.Drawing.Point(78, 3);
      // 
      // _checkBoxInactive
      // 
      this._checkBoxInactive.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
      this._checkBoxInactive.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
      this._checkBoxInactive.Location = new System.Drawing.Point(3, 223);
      // 
      // _textBoxNotes
      // 
      this._textBoxNotes.Location = new System.Drawing.Point(76, 86);
      this._textBoxNotes.MaximumSize = new System.Drawing.Size(25600, 25600);
      this._textBoxNotes.Padding = new System.Windows.Forms.Padding(2);
      this._textBoxNotes.Size = new System.Drawing.Size(224, 126);
      // 
      // _labelNotes
      // 
      this._labelNotes.Location = new System.Drawing.Point(3, 88);
      // 
      // checkUserDefined
      // 
      this.checkUserDefined.FlatAppearance.BorderColor = System.Drawing.Color.LightGray;
      this.checkUserDefined.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
      this.checkUserDefined.Location = new System.Drawing.Point(88, 223);
      // 
      // buttonTranslate
      // 
      this.buttonTranslate.FlatAppearance.BorderColor = System.Drawing.Color.White;
      this.buttonTranslate.FlatAppearance.BorderSize = 0;
      this.buttonTranslate.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightCyan;
      // 
      // findItems
      // 
      this.findItems.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
      this.findItems.BackColor = System.Drawing.Color.White;
      this.findItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.findItems.DisplayOrderColumn = "DisplayOrder";
      this.findItems.LabelPosition = cyviRix.Prm.Client.UI.BaseControls.FindControlLabelPosition.LabelLeft;
      this.findItems.LabelText = "Items";
      this.findItems.LeftSideOffset = 70;
      this.findItems.Location = new System.Drawing.Point(6, 57);
      this.findItems.MultiSelect = true;
      this.findItems.Name = "findItems";
      this.findItems.Size = new System.Drawing.Size(301, 22);
      this.findItems.TabIndex = 1;
      this.findItems.ToolTipText = "";
      // 
      // ControlPanel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.Controls.Add(this.findItems);
      this.Name = "ControlPanel";
      this.ShowTranslate = true;
      this.Size = new System.Drawing.Size(309, 242);
      this.Controls.SetChildIndex(this.buttonTranslate, 0);
      this.Controls.SetChildIndex(this._checkBoxInactive, 0);
      this.Controls.SetChildIndex(this.checkUserDefined, 0);
      this.Controls.SetChildIndex(this.findItems, 0);
      this.Controls.SetChildIndex(this._labelID, 0);
      this.Controls.SetChildIndex(this._textExternalID, 0);
      this.Controls.SetChildIndex(this._labelName, 0);
      this.Controls.SetChildIndex(this._textBoxName, 0);
      this.Controls.SetChildIndex(this._labelNotes, 0);
      this.Controls.SetChildIndex(this._textBoxNotes, 0);
      ((System.ComponentModel.ISupportInitialize)(this._textBoxName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._textExternalID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this._textBoxNotes)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.findItems)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
    #endregion

    /// <summary>
    /// findItems is replaced or configured before base.InitDOControl runs, so the base call already
    /// sees the final find box and its table settings.
    /// </summary>
    public override void InitDOControl(PrmDataObject dataObject)
    {
      this.panel = dataObject.EO as IPanel;
      if (this.panel is ListDiagnosisPanel)
      {
        this.swapFindItemsIntoFindDiagnosis();
      }
      else
      {
        this.findItems.FindTableName = "ListProcedure";
        this.findItems.ColumnName = "ProcedureUid";
        this.findItems.RelationTable = "RelProcedurePanelProcedureProcedurePanel";
        this.findItems.LabelText = "Procedures";
      }

      base.InitDOControl(dataObject);
    }

    /// <summary>
    /// Copying Location, Size, Anchor and Name keeps the new control in the old one's place. The
    /// old box is removed from Controls and the field is pointed at the new control, so later casts
    /// of findItems succeed. PrmSuspendLayout wraps the swap as a single layout change.
    /// </summary>
    private void swapFindItemsIntoFindDiagnosis()
    {
      using (new PrmSuspendLayout(this))
      {
        MobileFindDiagnosis mobileFindDiagnosis = new MobileFindDiagnosis();
        mobileFindDiagnosis.Anchor = this.findItems.Anchor;
        mobileFindDiagnosis.BackColor = this.findItems.BackColor;
        mobileFindDiagnosis.DisplayOrderColumn = this.findItems.DisplayOrderColumn;
        mobileFindDiagnosis.LabelPosition = this.findItems.LabelPosition;
        mobileFindDiagnosis.LabelText = "Diagnosis";
        mobileFindDiagnosis.Location = this.findItems.Location;
        mobileFindDiagnosis.Size = this.findItems.Size;
        mobileFindDiagnosis.LeftSideOffset = this.findItems.LeftSideOffset;
        mobileFindDiagnosis.MultiSelect = this.findItems.MultiSelect;
        mobileFindDiagnosis.Name = this.findItems.Name;
        this.Controls.Add(mobileFindDiagnosis);
        this.Controls.Remove(this.findItems);
        this.findItems = mobileFindDiagnosis;
      }
    }

    /// <summary>
    /// The base load runs first. For a diagnosis panel, the find box's selection is then filled
    /// from the panel's relation rows.
    /// </summary>
    public override void LoadData()
    {
      base.LoadData();
      if (this.panel is ListDiagnosisPanel)
      {
        loadPanelDiagnoses((ListDiagnosisPanel)this.DataObject.EO);
      }
    }

    /// <summary>
    /// Syncing diagnoses before base.SaveData means the added and removed relation rows are already
    /// in the panel's context when the base save runs.
    /// </summary>
    public override bool SaveData(bool bBypassRequiredCheck)
    {
      if (this.panel is ListDiagnosisPanel)
      {
        savePanelDiagnoses((ListDiagnosisPanel)this.DataObject.EO);
      }
      return base.SaveData(bBypassRequiredCheck);
    }

    /// <summary>
    /// Each relation row is used directly as an IDiagnosis. Ascending DisplayOrder decides the
    /// order of the selected items.
    /// </summary>
    private void loadPanelDiagnoses(ListDiagnosisPanel diagnosisPanel)
    {
      PrmGeneralControls.Find.IMO.MobileFindDiagnosis mobileFindDiagnosis = (PrmGeneralControls.Find.IMO.MobileFindDiagnosis)this.findItems;
      SelectedItemsCollection selectedItems = new SelectedItemsCollection();
      foreach (IDiagnosis diagnosis in (IEnumerable<RelDiagnosisPanelDiagnosis>)diagnosisPanel.RelDiagnosisPanelDiagnosisDiagnosisPanel.GetSortedList(new PropertyComparer("DisplayOrder", SortDirection.Ascending)))
      {
        selectedItems.Add(new SelectedItemDiagnosis(diagnosis));
      }
      mobileFindDiagnosis.SetSelectedItemsCollection(selectedItems);
    }

    /// <summary>
    /// Example: the stored rows are A and B, and the selection is B then C. C gets a new relation
    /// row, B's DisplayOrder is updated, and A is removed and deleted.
    /// </summary>
    private void savePanelDiagnoses(ListDiagnosisPanel diagnosisPanel)
    {
      // This snapshot is what the delete loop iterates, so removing rows from the live collection
      // does not change the sequence being walked.
      List<IDiagnosis> dataObjectList = new List<IDiagnosis>();
      foreach (IDiagnosis diagnosis in diagnosisPanel.RelDiagnosisPanelDiagnosisDiagnosisPanel)
      {
        dataObjectList.Add(diagnosis);
      }
      IList<IDiagnosis> selectedItems = ((PrmGeneralControls.Find.IMO.MobileFindDiagnosis)findItems).SelectedDiagnoses;
      foreach (IDiagnosis newDiagnosis in selectedItems)
      {
        IDiagnosis matchingDiagnosis = newDiagnosis.GetFromList(dataObjectList);
        if (matchingDiagnosis == null)
        {
          RelDiagnosisPanelDiagnosis diagnosisPanelDiagnosis = new RelDiagnosisPanelDiagnosisFactory(diagnosisPanel.Context).CreateObject();
          IMO_ICD_Helper.MapDiagnosis(diagnosisPanelDiagnosis, newDiagnosis);
          // The selected item must be a SelectedItemDiagnosis, and its Order is narrowed to short.
          diagnosisPanelDiagnosis.DisplayOrder = (short)((SelectedItemDiagnosis)newDiagnosis).Order;
          diagnosisPanel.RelDiagnosisPanelDiagnosisDiagnosisPanel.Add(diagnosisPanelDiagnosis);
        }
        else
        {

          // update the display order . . .
          RelDiagnosisPanelDiagnosis existingPanelDiagnosis = matchingDiagnosis as RelDiagnosisPanelDiagnosis;
          // If the match is not a relation row, its display order is left unchanged.
          if (existingPanelDiagnosis != null)
          {
            existingPanelDiagnosis.DisplayOrder = (short)((SelectedItemDiagnosis)newDiagnosis).Order;
          }
        }
      }
      foreach (IDiagnosis item in dataObjectList)
      {
        if (!item.ContainedInList(selectedItems))
        {
          RelDiagnosisPanelDiagnosis diagnosisPanelDiagnosis = (RelDiagnosisPanelDiagnosis)item;
          diagnosisPanel.RelDiagnosisPanelDiagnosisDiagnosisPanel.Remove(diagnosisPanelDiagnosis);
          // The row is taken out of the panel's collection first and then marked for deletion.
          diagnosisPanelDiagnosis.Delete();
        }
      }
    }
  }
}
