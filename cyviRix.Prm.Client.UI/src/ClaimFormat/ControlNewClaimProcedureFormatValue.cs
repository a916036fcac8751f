using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.ClaimFormat
{
    /// <summary>
    /// A new procedure override value: the grouping finds of the type, then the procedure code, revenue
    /// code and four modifiers (Value to Value6).
    /// </summary>
    public class ControlNewClaimProcedureFormatValue : ControlNewClaimFormatValue
    {
        public ControlNewClaimProcedureFormatValue(ListClaimFormatValueType claimFormatValueType)
            : base(claimFormatValueType)
        {
        }

        protected override void AddValueFields()
        {
            AddField("Value", new PrmTextBox { ColumnName = "Value" });
            AddField("Revenue Code", new PrmTextBox { ColumnName = "Value2" });
            AddField("Modi 1", new PrmTextBox { ColumnName = "Value3" });
            AddField("Modi 2", new PrmTextBox { ColumnName = "Value4" });
            AddField("Modi 3", new PrmTextBox { ColumnName = "Value5" });
            AddField("Modi 4", new PrmTextBox { ColumnName = "Value6" });
        }
    }
}
