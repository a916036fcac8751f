/*
 * Collapses a repeating NCPDP message field into one mapped value by passing its element at index
 * 0 to the RxMap overload for that element type. A null array and an empty array both give null,
 * so callers cannot tell the two apart. Elements after the first are dropped without notice.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101RxMap
{
    public partial class RxMessageMapFromNCPDP<T>
    {
        // The first element of a repeating field, mapped as one.
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDateRange RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DateRange[] ss)
        {
            // Checking both null and Length before indexing keeps an empty array from throwing
            // IndexOutOfRangeException at ss[0].
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDrugAdministrationRequest RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.DrugAdministrationRequest[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFacility RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Facility[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFillStatus RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.FillStatus[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        /// <summary>
        /// This overload and the SupervisorOptional one both produce RxProvider, so prescriber and
        /// supervisor fields share one target type. The compiler picks between them by the
        /// argument's static array type.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.HistoryPrescriber[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Medication[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxObservation RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.Observation[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.OptionalPharmacy[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPatient RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.PatientFull[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2013101SCRIPT.SupervisorOptional[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        /// <summary>
        /// A lone string has no first element to take, so it passes straight to RxMap. This lets
        /// call sites use RxMapSingle whether the field is a single string or an array.
        /// </summary>
        private static string RxMapSingle(string ss)
        {
            return RxMap(ss);
        }

        private static string RxMapSingle(string[] ss)
        {
            // For { "a", "b" } the result is RxMap("a"); "b" is ignored.
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }
    }
}
