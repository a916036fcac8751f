/*
 * Edits one print set detail as a row of a spread: a report and a custom note print lookup, a
 * printer name, left and top offsets, and two flags, each editor bound by its column name. Init
 * either turns the control into a header row of captions or binds the row to its data object.
 * SaveData leaves the save to the base class and raises DataValidated only when that save
 * succeeds.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// One row of a print set (PrintSetDetail): the report or custom note print to print, the
    /// printer it goes to with its offsets, and whether the education form is used.
    /// </summary>
    public class ControlPrintSetDetail : PrmDOUserControl, ISpreadable
    {
        /// <summary>
        /// Each editor's Location and Size fix a column, and AddCaption reads Left and Width from
        /// them so header captions line up with the data rows. Each column starts 4 pixels after
        /// the previous one ends, e.g. 0 + 200 + 4 = 204.
        /// </summary>
        private readonly FindTextControl findReport = new FindTextControl { FindTableName = "ListReport", ColumnName = "ReportUid", Location = new Point(0, 1), Size = new Size(200, 22) };
        private readonly FindTextControl findCustomNotePrint = new FindTextControl { FindTableName = "ListCustomNotePrint", ColumnName = "CustomNotePrintUid", Location = new Point(204, 1), Size = new Size(180, 22) };
        private readonly PrmTextBox textPrinterName = new PrmTextBox { ColumnName = "PrinterName", Location = new Point(388, 1), Size = new Size(160, 22) };
        private readonly PrmTextBox textOffsetLeft = new PrmTextBox { ColumnName = "OffsetLeft", Location = new Point(552, 1), Size = new Size(50, 22) };
        private readonly PrmTextBox textOffsetTop = new PrmTextBox { ColumnName = "OffsetTop", Location = new Point(606, 1), Size = new Size(50, 22) };
        private readonly PrmCheckBox checkUseEducationForm = new PrmCheckBox { ColumnName = "UseEducationForm", Text = "Edu Form", Location = new Point(660, 3), AutoSize = true };
        private readonly PrmCheckBox checkInactive = new PrmCheckBox { ColumnName = "Inactive", Text = "Inactive", Location = new Point(740, 3), AutoSize = true };

        public ControlPrintSetDetail()
        {
            Controls.AddRange(new Control[] { findReport, findCustomNotePrint, textPrinterName, textOffsetLeft, textOffsetTop, checkUseEducationForm, checkInactive });
            Name = "ControlPrintSetDetail";
            // A height of 26 fits the 22-pixel editors placed at y = 1.
            Size = new Size(810, 26);
        }

        public event EventHandler DataValidated;

        public bool AllowDelete => true;

        /// <summary>
        /// Yields null while no data object is bound, through the null-conditional.
        /// </summary>
        public object SpreadDataObject => DataObject?.GO;

        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            if (header)
            {
                // The header row shows the column captions in place of the editors.
                Controls.Clear();
                // Only five captions are added, so the two check boxes have no caption in the
                // header row.
                AddCaption("Report", findReport);
                AddCaption("Custom Note Print", findCustomNotePrint);
                AddCaption("Printer", textPrinterName);
                AddCaption("Left", textOffsetLeft);
                AddCaption("Top", textOffsetTop);
                // Returning here skips InitDOControl, so a header row is never bound to data.
                return;
            }
            // The as cast passes null when dataObject is not an IGeneralObject.
            InitDOControl(new PrmDataObject(dataObject as IGeneralObject));
        }

        private void AddCaption(string text, Control column)
        {
            // The caption is placed at y = 4 with height 18, taking the column editor's Left and
            // Width.
            Controls.Add(new PrmLabel { Text = text, Location = new Point(column.Left, 4), Size = new Size(column.Width, 18) });
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool saved = base.SaveData(bBypassRequiredCheck);
            // DataValidated fires only when the base save returns true; a failed save raises
            // nothing.
            if (saved) DataValidated?.Invoke(this, EventArgs.Empty);
            return saved;
        }
    }
}
