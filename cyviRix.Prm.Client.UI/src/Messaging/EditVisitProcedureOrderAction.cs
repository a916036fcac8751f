using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;
using Message = cyviRix.Prm.BusinessObject.Message;

namespace cyviRix.Prm.Client.UI.Messaging
{
    /// <summary>
    /// The "Service Order" page of a message: the visit procedure order actions that belong to the
    /// message, one row each with the procedure, when the order was last changed and whether it is
    /// marked for printing.
    /// </summary>
    public class EditVisitProcedureOrderAction : PrmDOUserControl
    {
        private readonly ListView _listOrders;

        public EditVisitProcedureOrderAction()
        {
            _listOrders = new ListView { Name = "_listOrders", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HeaderStyle = ColumnHeaderStyle.Nonclickable };
            _listOrders.Columns.Add("Procedure", 320);
            _listOrders.Columns.Add("Last Modified", 140);
            _listOrders.Columns.Add("Print", 60);
            Controls.Add(_listOrders);
        }

        public override void LoadData()
        {
            base.LoadData();
            _listOrders.Items.Clear();
            if (!(DataObject?.GO is Message message))
                return;
            foreach (VisitProcedureOrderAction orderAction in message.VisitProcedureOrderActionMessage)
            {
                ListProcedure procedure = orderAction.VisitProcedure?.Procedure;
                var item = new ListViewItem(procedure == null ? string.Empty : procedure.Code + " " + procedure.ShortDescription) { Tag = orderAction };
                item.SubItems.Add(orderAction.LastModifiedDate.ToString());
                item.SubItems.Add(orderAction.PrintFlag ? "Yes" : "No");
                _listOrders.Items.Add(item);
            }
        }
    }
}
