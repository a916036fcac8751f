/*
 * Lists interface messages whose Error is set and opens a clicked row in a modal message editor.
 * While the editor is open, the clicked spread and row are kept in fields. The editor's next and
 * previous requests step through neighbouring rows, and each row reached is passed on through
 * LoadAnotherMessage. Closing the editor clears the spread and runs the search again.
 */
using System;
using Neo.Core;
using Neo.Core.Qualifiers;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.EDI
{
    /// <summary>
    /// The interface data center: interface messages that carry an error. A row opens in the message
    /// editor, whose next/previous buttons walk the rows of this list.
    /// </summary>
    public class ControlEDIErrorFilter : ControlFilterBase
    {
        private PrmSpreadSingleSheetNeo messageSpread;
        /// <summary>
        /// -1 means no row has been opened yet; the value only matters while messageSpread is set.
        /// </summary>
        private int currentRow = -1;

        /// <summary>Raised when the open message editor asks for another row of the list.</summary>
        public event EventHandler<SelectedMessageChangeEventArgs> LoadAnotherMessage;

        public ControlEDIErrorFilter()
        {
            BusinessObject = "ViewMessages";
            ColumnDefinitionName = "ViewMessages";
        }

        protected override void GenerateQualifier(DynamicQualifier qualifier)
        {
            // The Error condition is added before the base class adds its own conditions to the
            // same qualifier.
            qualifier.AppendCondition("Error", DynamicQualifier.ComparisonType.IsNotNull, null);
            base.GenerateQualifier(qualifier);
        }

        public override void HandleHyperlinkClick(PrmSpreadSingleSheetNeo spread, int row, int column)
        {
            ViewMessages message = spread.GetDataObjectForRow(row) as ViewMessages;
            if (message == null)
            {
                return;
            }
            messageSpread = spread;
            currentRow = row;
            using (ControlEDIMessage control = new ControlEDIMessage(this, message, message.HL7PartnerUid))
            {
                // The lambdas read currentRow when a button is pressed, so repeated presses keep
                // moving on from the last row reached.
                control.SelectNextMessage += (s, e) => MoveTo(currentRow + 1);
                control.SelectPreviousMessage += (s, e) => MoveTo(currentRow - 1);
                using (FormEdit form = new FormEdit("Interface Message", new PrmDataObject(message), control))
                {
                    form.ShowDialog(ParentForm);
                }
            }
            messageSpread = null;
            MyControlFilter.PerformSearch();
        }

        private void MoveTo(int row)
        {
            // Out-of-range rows are ignored, so next on the last row or previous on row 0 does
            // nothing.
            if (messageSpread == null || row < 0 || row >= messageSpread.RowCount)
            {
                return;
            }
            ViewMessages message = messageSpread.GetDataObjectForRow(row) as ViewMessages;
            if (message == null)
            {
                return;
            }
            currentRow = row;
            if (LoadAnotherMessage != null)
            {
                LoadAnotherMessage(this, new SelectedMessageChangeEventArgs(message, message.HL7PartnerUid, true));
            }
        }
    }
}
