/*
 * A search filter over AR_ViewTransactions that uses that type's name for both the business object
 * and the column definition. TrackTransactions opens it in a FormSearch on its own thread, passing
 * the control's type name and "Transactions".
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PaymentEntry
{
    /// <summary>
    /// The payment transactions (AR_ViewTransactions), shown in FormSearch.
    /// </summary>
    public class ControlFindTransaction : ControlFilterBase
    {
        public ControlFindTransaction()
        {
            BusinessObject = typeof(AR_ViewTransactions).Name;
            ColumnDefinitionName = typeof(AR_ViewTransactions).Name;
            Name = "ControlFindTransaction";
        }

        public static void TrackTransactions(PrmForm owner)
        {
            PrmForm.StartThreadedForm(typeof(FormSearch).FullName, new object[] { typeof(ControlFindTransaction).FullName, "Transactions" });
        }
    }
}
