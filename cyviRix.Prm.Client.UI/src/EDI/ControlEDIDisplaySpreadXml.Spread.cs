using FarPoint.Win.Spread;
using FarPoint.Win.Spread.Model;

namespace cyviRix.Prm.Client.UI.EDI
{
  public partial class ControlEDIDisplaySpreadXml
  {
    /// <summary>
    /// Sets up the sequence, field, value and new-value columns; only the new value is editable.
    /// </summary>
    protected virtual void InitSpreadDisplay()
    {
      spreadDisplay.ActiveSheetIndex = 0;
      if (spreadDisplay.ActiveSheet.RowCount > 0)
      {
        spreadDisplay.ClearSpread();
      }

      SheetView sheet = spreadDisplay.ActiveSheet;
      sheet.RowHeader.Visible = false;
      sheet.ColumnHeader.Visible = true;
      sheet.ColumnCount = COLUMN_COUNT;
      sheet.SelectionPolicy = SelectionPolicy.Single;
      sheet.SelectionUnit = SelectionUnit.Cell;
      sheet.OperationMode = OperationMode.Normal;

      string[] labels = { "Seq #", "Field Name", "Value", "New Value" };
      for (int column = 0; column < COLUMN_COUNT; column++)
      {
        sheet.Columns[column].Label = labels[column];
        sheet.Columns[column].HorizontalAlignment = CellHorizontalAlignment.Left;
        sheet.Columns[column].Locked = column != CHANGE_COLUMN;
      }

      spreadDisplay.EditModePermanent = true;
      spreadDisplay.EditMode = true;
    }

    /// <summary>
    /// One row per parsed field, in the parser's order (row i is ParsedDataList[i]); the row's tag holds
    /// the field's place in the message for highlighting.
    /// </summary>
    protected virtual void PopulateSpread(string updatesAttributes)
    {
      SheetView sheet = spreadDisplay.ActiveSheet;
      sheet.RowCount = parser.ParsedDataList.Count;
      for (int row = 0; row < sheet.RowCount; row++)
      {
        ParsedData data = parser.ParsedDataList[row];
        sheet.Cells[row, SEQ_NO_COLUMN].Text = data.ID;
        sheet.Cells[row, FIELD_COLUMN].Text = data.FieldDescriptor;
        sheet.Cells[row, VALUE_COLUMN].Text = data.OriginalFieldValue;
        sheet.Cells[row, CHANGE_COLUMN].Text = data.ChangedFieldValue;
        sheet.Rows[row].Tag = data.MessageLocation;
      }

      HighlightSpread(updatesAttributes);
    }

    /// <summary>
    /// Marks the rows the update attributes name; the plain spread marks none.
    /// </summary>
    protected virtual void HighlightSpread(string updateAttributes)
    {
    }

    public virtual void spreadDisplay_EditChange(object sender, EditorNotifyEventArgs e)
    {
      if (e.Column == CHANGE_COLUMN)
      {
        OnFieldEdited(sender, e);
      }
    }

    public virtual void spreadDisplay_CellClick(object sender, CellClickEventArgs e)
    {
      if (DisplayType == EDIDisplayType.RAW && spreadDisplay.ActiveSheet.RowCount > 0)
      {
        string value = spreadDisplay.ActiveSheet.Cells[e.Row, VALUE_COLUMN].Text;
        int? location = spreadDisplay.ActiveSheet.Rows[e.Row].Tag as int?;
        OnFieldSelected(sender, new HighlightEventArgs(location.GetValueOrDefault(), value.Length, true));
      }
    }
  }
}
