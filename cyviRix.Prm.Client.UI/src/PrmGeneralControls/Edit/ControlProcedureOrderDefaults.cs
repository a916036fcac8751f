/*
 * Edits a procedure's laboratory orders. ControlProcedureOrderDefaults hosts a spread of
 * RelProcedureLaboratoryOrder rows, and each row is a ControlProcedureLaboratoryOrderDefault
 * holding a required laboratory order lookup and an order defaults text. LoadData gives the spread
 * the procedure's relation list and then clears Modified. Any later change reported by the spread
 * sets Modified again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The order defaults of a procedure: one row per laboratory order the procedure is sent as
    /// (RelProcedureLaboratoryOrder), with the order defaults text used when the order is made.
    /// </summary>
    public class ControlProcedureOrderDefaults : PrmDOUserControl
    {
        /// <summary>
        /// Tells the spread its entity type, the relation column ProcedureUid and its row control
        /// type. EnableNew and EnableDelete let the user add and remove rows.
        /// </summary>
        private readonly PrmUserControlSpread spreadLaboratoryOrders = new PrmUserControlSpread
        {
            Dock = DockStyle.Fill,
            AutoScroll = true,
            EnableNew = true,
            EnableDelete = true,
            EntityObjectType = typeof(RelProcedureLaboratoryOrder),
            RelationColumnName = "ProcedureUid",
            UserControlType = typeof(ControlProcedureLaboratoryOrderDefault),
            Name = "spreadLaboratoryOrders",
        };

        public ControlProcedureOrderDefaults()
        {
            Controls.Add(spreadLaboratoryOrders);
            // Any change the spread reports marks this control modified, so row edits show in its
            // own edit state.
            spreadLaboratoryOrders.ModifiedChanged += delegate { Modified = true; };
            Name = "ControlProcedureOrderDefaults";
        }

        public override void LoadData()
        {
            base.LoadData();
            // The procedure is null when there is no data object or GO is not a ListProcedure. In
            // that case the spread keeps whatever list it already had.
            ListProcedure procedure = DataObject == null ? null : DataObject.GO as ListProcedure;
            if (procedure != null)
                spreadLaboratoryOrders.EntityObjectList = procedure.RelProcedureLaboratoryOrderProcedure;
            // Clearing Modified after the list is assigned means a ModifiedChanged raised during
            // loading does not leave the control marked changed.
            Modified = false;
        }
    }

    /// <summary>One laboratory order of a procedure and its order defaults.</summary>
    public class ControlProcedureLaboratoryOrderDefault : PrmDOUserControl, ISpreadable
    {
        /// <summary>
        /// Only the laboratory order is Required; the order defaults may stay empty. The columns
        /// span 0 to 240 and 244 to 564 in a row 570 pixels wide.
        /// </summary>
        private readonly FindTextControl findLaboratoryOrder = new FindTextControl { FindTableName = "ListLaboratoryOrder", ColumnName = "LaboratoryOrderUid", Required = true, Location = new Point(0, 1), Size = new Size(240, 22) };
        private readonly PrmTextBox textOrderDefaults = new PrmTextBox { ColumnName = "OrderDefaults", Location = new Point(244, 1), Size = new Size(320, 22) };

        public ControlProcedureLaboratoryOrderDefault()
        {
            Controls.AddRange(new Control[] { findLaboratoryOrder, textOrderDefaults });
            Name = "ControlProcedureLaboratoryOrderDefault";
            Size = new Size(570, 26);
        }

        public event EventHandler DataValidated;

        public bool AllowDelete => true;

        public object SpreadDataObject => DataObject?.GO;

        public void Init(bool header, IUserSpreadControl spread, object dataObject)
        {
            if (header)
            {
                Controls.Clear();
                // Like ControlPrintSetDetail, the header captions take the Left and Width of the
                // editors they replace.
                Controls.Add(new PrmLabel { Text = "Laboratory Order", Location = new Point(findLaboratoryOrder.Left, 4), Size = new Size(findLaboratoryOrder.Width, 18) });
                Controls.Add(new PrmLabel { Text = "Order Defaults", Location = new Point(textOrderDefaults.Left, 4), Size = new Size(textOrderDefaults.Width, 18) });
                return;
            }
            // The as cast passes null when dataObject is not an IGeneralObject.
            InitDOControl(new PrmDataObject(dataObject as IGeneralObject));
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            bool saved = base.SaveData(bBypassRequiredCheck);
            // Raised only after a successful base save.
            if (saved) DataValidated?.Invoke(this, EventArgs.Empty);
            return saved;
        }
    }
}
