/*
 * A message header control that lays out its fields in InitializeComponent, with the subtype
 * picker hidden and the patient field disabled, and defers loading to the base control.
 */
namespace cyviRix.Prm.Client.UI.Messaging.MessageRxRefill
{
    using System.Windows.Forms;

    using cyviRix.Prm.BusinessObject;
    using cyviRix.Prm.Client.Data;

    public partial class ControlMessageRxWorkflowHeader : ControlMessage
    {
        
        public ControlMessageRxWorkflowHeader()
            : base()
        {
            this.InitializeComponent();

        }

        public override void LoadData()
        {
            var text = _message.MessageDataXML;
            base.LoadData();
        }
    }
}
