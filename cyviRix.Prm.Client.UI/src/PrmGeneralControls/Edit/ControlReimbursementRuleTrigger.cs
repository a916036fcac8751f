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
    /// One trigger of a reimbursement rule (ReimbursementRuleTrigger): the message shown when it
    /// fires, the test (positive or not, days since the last test), the patient's age range and
    /// gender, and the diagnosis search definition it matches (ProcessReimbursementRules reads them).
    /// </summary>
    public class ControlReimbursementRuleTrigger : PrmDOUserControl, ISpreadable
    {
        private readonly PrmTextBox textMessage = new PrmTextBox { ColumnName = "Message", Location = new Point(0, 1), Size = new Size(220, 22) };
        private readonly PrmCheckBox checkPositiveTest = new PrmCheckBox { ColumnName = "PositiveTest", Text = "Positive", Location = new Point(224, 3), AutoSize = true };
        private readonly PrmTextBox textDaysSinceLastTest = new PrmTextBox { ColumnName = "DaysSinceLastTest", Location = new Point(300, 1), Size = new Size(50, 22) };
        private readonly PrmTextBox textAgeRangeFrom = new PrmTextBox { ColumnName = "AgeRangeFrom", Location = new Point(354, 1), Size = new Size(40, 22) };
        private readonly PrmTextBox textAgeRangeTo = new PrmTextBox { ColumnName = "AgeRangeTo", Location = new Point(398, 1), Size = new Size(40, 22) };
        private readonly FindTextControl findGender = new FindTextControl { FindTableName = "ListGender", ColumnName = "GenderUid", Location = new Point(442, 1), Size = new Size(100, 22) };
        private readonly PrmTextBox textDiagnosisSearchDefinition = new PrmTextBox { ColumnName = "DiagnosisSearchDefinition", Location = new Point(546, 1), Size = new Size(160, 22) };
        private readonly PrmCheckBox checkProcedureRequiresDiagnosis = new PrmCheckBox { ColumnName = "ProcedureRequiresDiagnosis", Text = "Needs Dx", Location = new Point(710, 3), AutoSize = true };
        private readonly PrmCheckBox checkInactive = new PrmCheckBox { ColumnName = "Inactive", Text = "Inactive", Location = new Point(790, 3), AutoSize = true };

        public ControlReimbursementRuleTrigger()
        {
            Controls.AddRange(new Control[] { textMessage, checkPositiveTest, textDaysSinceLastTest, textAgeRangeFrom, textAgeRangeTo, findGender, textDiagnosisSearchDefinition, checkProcedureRequiresDiagnosis, checkInactive });
            Name = "ControlReimbursementRuleTrigger";
            Size = new Size(860, 26);
        }

        public event EventHandler DataValidated;

        public bool AllowDelete => true;

        public object SpreadDataObject => DataObject?.GO;

        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            if (header)
            {
                Controls.Clear();
                AddCaption("Message", textMessage);
                AddCaption("Days", textDaysSinceLastTest);
                AddCaption("Age", textAgeRangeFrom);
                AddCaption("to", textAgeRangeTo);
                AddCaption("Gender", findGender);
                AddCaption("Diagnoses", textDiagnosisSearchDefinition);
                return;
            }
            InitDOControl(new PrmDataObject(dataObject as IGeneralObject));
        }

        private void AddCaption(string text, Control column)
        {
            Controls.Add(new PrmLabel { Text = text, Location = new Point(column.Left, 4), Size = new Size(column.Width, 18) });
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool saved = base.SaveData(bBypassRequiredCheck);
            if (saved) DataValidated?.Invoke(this, EventArgs.Empty);
            return saved;
        }
    }
}
