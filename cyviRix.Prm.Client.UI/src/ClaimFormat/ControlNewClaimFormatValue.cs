/*
 * Builds a data-bound editor for a new value of a claim format value type. The constructor walks
 * the type's grouping levels in DisplayOrder and adds one labelled find per recognised kind, then
 * calls AddValueFields and sizes the control to fit every row added. AddField stacks rows 30
 * pixels apart by advancing nextTop. AddValueFields is virtual and called from the base
 * constructor, so an override runs before the derived constructor body and must not rely on
 * derived fields.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.ClaimFormat
{
    /// <summary>
    /// A new value of a claim format value type: one find per grouping level of the type (owner first),
    /// then the value.
    /// </summary>
    public class ControlNewClaimFormatValue : PrmDOUserControl
    {
        protected readonly ListClaimFormatValueType claimFormatValueType;
        /// <summary>
        /// Top of the next row; starts at an 8-pixel margin and grows by 30 for each field added.
        /// </summary>
        private int nextTop = 8;

        public ControlNewClaimFormatValue(ListClaimFormatValueType claimFormatValueType)
        {
            this.claimFormatValueType = claimFormatValueType;
            foreach (RelClaimFormatValueTypeMisc level in claimFormatValueType.RelClaimFormatValueTypeMiscClaimFormatValueType
                .Cast<RelClaimFormatValueTypeMisc>().OrderBy(m => m.DisplayOrder))
            {
                AddLevel(level);
            }
            AddValueFields();
            // Height is the last nextTop plus an 8-pixel margin; for example, one level and one
            // value field give 8 + 30 + 30 = 68, so the height is 76.
            Size = new Size(440, nextTop + 8);
        }

        /// <summary>The value field(s); the procedure override editor has six.</summary>
        protected virtual void AddValueFields()
        {
            AddField("Value", new PrmTextBox { ColumnName = "Value", Required = true });
        }

        private void AddLevel(RelClaimFormatValueTypeMisc level)
        {
            string column, findTable, label;
            // Only the listed kinds get a row; any other level is skipped. The last kind is
            // matched by the misc entry's name rather than its uid, so it needs Misc loaded.
            if (level.MiscUid == SystemGuid.MiscProviderUid) { column = "ProviderUid"; findTable = "ViewProvider"; label = "Provider"; }
            else if (level.MiscUid == SystemGuid.MiscServiceSiteUid) { column = "ServiceSiteUid"; findTable = "ListServiceSite"; label = "Service Site"; }
            else if (level.MiscUid == SystemGuid.MiscFinancialCenterUid) { column = "FinancialCenterUid"; findTable = "FinancialCenter"; label = "Financial Center"; }
            else if (level.MiscUid == SystemGuid.MiscProcedureOwnerUid) { column = "ProcedureUid"; findTable = "ListProcedure"; label = "Procedure"; }
            else if (level.Misc != null && level.Misc.Name == "Medical Services Provider") { column = "MedicalServicesProviderUid"; findTable = "ViewMedicalServicesProvider"; label = "Medical Services Provider"; }
            else { return; }
            // A level that allows a default may stay empty: the value then applies to all of that kind.
            AddField(label, new FindTextControl { ColumnName = column, FindTableName = findTable, Required = !level.AllowDefault });
        }

        protected void AddField(string label, Control control)
        {
            // The label sits 4 pixels below the row top to line up with the 25-pixel-high control
            // at x 170.
            Controls.Add(new Label { Text = label, AutoSize = true, Location = new Point(8, nextTop + 4) });
            control.SetBounds(170, nextTop, 260, 25);
            Controls.Add(control);
            nextTop += 30;
        }
    }
}
