using System.Windows.Forms;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
    /// <summary>
    /// One row of a new refill request: the medication the patient asks for, written to the refill
    /// medication's MedicationRequested.
    /// </summary>
    public class MessageRxRefillMedicationNew : PrmDOUserControl
    {
        private readonly PrmTextBox _textMedicationRequested;

        public MessageRxRefillMedicationNew()
        {
            _textMedicationRequested = new PrmTextBox { Name = "_textMedicationRequested", ColumnName = "MedicationRequested", Dock = DockStyle.Fill };
            Controls.Add(_textMedicationRequested);
            Height = _textMedicationRequested.Height;
        }

        public string TextValue => _textMedicationRequested.Text;

        public bool Required
        {
            get { return _textMedicationRequested.Required; }
            set { _textMedicationRequested.Required = value; }
        }
    }
}
