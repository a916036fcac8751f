/*
 * Maps an array of NCPDP history sources into a Script history-source array of the same length,
 * and maps a null array to null.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    public partial class RxMessageMapFromNCPDP<T>
    {
        // Repeating fields, mapped element by element.
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication.RxHistorySource[] RxMap(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.HistorySourceWithoutPayment[] ss)
        {
            if (ss == null) return null;
            // The result keeps the input's order, and a null element is passed to RxMap like any
            // other element.
            return System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Select(ss, x => RxMap(x)));
        }
    }
}
