/*
 * Builds a four-row form at run time, each row a caption label beside an editor bound by column
 * name: the required type and value, then optional financial center and service site pickers.
 * AddRow places each pair at the running top offset and moves it down, and the control's height
 * follows the last row.
 */
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// A new identification value of a provider (ClaimFormatValue): its type and value, and the
    /// financial center and service site it is limited to, if any.
    /// </summary>
    public class ControlNewProviderClaimFormatValue : PrmDOUserControl
    {
        public ControlNewProviderClaimFormatValue()
        {
            int top = 8;
            AddRow("Type", new FindTextControl { FindTableName = "ListClaimFormatValueType", ColumnName = "ClaimFormatValueTypeUid", Required = true }, ref top);
            AddRow("Value", new PrmTextBox { ColumnName = "Value", Required = true }, ref top);
            AddRow("Financial Center", new FindTextControl { FindTableName = "FinancialCenter", ColumnName = "FinancialCenterUid" }, ref top);
            AddRow("Service Site", new FindTextControl { FindTableName = "ListServiceSite", ColumnName = "ServiceSiteUid" }, ref top);
            Name = "ControlNewProviderClaimFormatValue";
            Size = new Size(380, top + 8);
        }

        private void AddRow(string caption, Control editor, ref int top)
        {
            PrmLabel label = new PrmLabel { Text = caption, Location = new Point(8, top + 3), Size = new Size(100, 18) };
            Controls.Add(label);
            editor.Location = new Point(112, top);
            editor.Width = 256;
            Controls.Add(editor);
            // The offset grows by the editor's own height plus a 6-pixel gap, so a taller editor
            // pushes later rows down; the constructor adds 8 more below the last row.
            top += editor.Height + 6;
        }
    }
}
