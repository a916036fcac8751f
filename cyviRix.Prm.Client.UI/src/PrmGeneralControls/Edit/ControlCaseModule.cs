/*
 * Serves as one row of a case type's module spread, or as that spread's header. As a header it
 * replaces its fields with captions; as a row it binds to the object the spread passes. Saving
 * runs the base binding first and then raises DataValidated.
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
    /// One module of a case type (ListCaseTypeModule): the case module and the history group it
    /// shows, in the case type's display order.
    /// </summary>
    public class ControlCaseModule : PrmDOUserControl, ISpreadable
    {
        /// <summary>
        /// A module must be chosen, while the history group beside it may stay empty.
        /// </summary>
        private readonly FindTextControl findCaseModule = new FindTextControl { FindTableName = "ListCaseModule", ColumnName = "CaseModuleUid", Required = true, Location = new Point(0, 1), Size = new Size(220, 22) };
        private readonly FindTextControl findHistoryGroup = new FindTextControl { FindTableName = "ListHistoryGroup", ColumnName = "HistoryGroupUid", Location = new Point(224, 1), Size = new Size(220, 22) };
        /// <summary>
        /// The Inactive box gets no header caption, because its own Text labels it.
        /// </summary>
        private readonly PrmCheckBox checkInactive = new PrmCheckBox { ColumnName = "Inactive", Text = "Inactive", Location = new Point(450, 3), AutoSize = true };

        public ControlCaseModule()
        {
            Controls.AddRange(new Control[] { findCaseModule, findHistoryGroup, checkInactive });
            Name = "ControlCaseModule";
            Size = new Size(530, 26);
        }

        public event EventHandler DataValidated;

        public bool AllowDelete => true;

        public object SpreadDataObject => DataObject?.GO;

        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            if (header)
            {
                // Clearing removes the fields from the header, but the field objects still exist.
                // The captions therefore copy their Left and Width to line up with the rows:
                // Module at 0 with width 220, and History Group at 224 with width 220.
                Controls.Clear();
                Controls.Add(new PrmLabel { Text = "Module", Location = new Point(findCaseModule.Left, 4), Size = new Size(findCaseModule.Width, 18) });
                Controls.Add(new PrmLabel { Text = "History Group", Location = new Point(findHistoryGroup.Left, 4), Size = new Size(findHistoryGroup.Width, 18) });
                return;
            }
            // Binds the row to the passed object; anything that is not an IGeneralObject becomes
            // null.
            InitDOControl(new PrmDataObject(dataObject as IGeneralObject));
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The event fires only when the base save returns true, so a row that fails its
            // required check raises nothing.
            bool saved = base.SaveData(bBypassRequiredCheck);
            if (saved) DataValidated?.Invoke(this, EventArgs.Empty);
            return saved;
        }
    }
}
