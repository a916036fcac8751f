/*
 * Reduces NCPDP fields that may repeat to the single value the Script model holds, by passing one
 * element to the matching RxMap overload. Array overloads return null for a null or empty array;
 * otherwise they map only element 0, so any later elements are dropped without notice. Scalar
 * overloads pass their argument on as is, so a caller can use RxMapSingle on a field whether the
 * schema types it as one value or many. Both forms for ChangeOfPrescriptionStatusCode pass the
 * same true flag, so they agree on the string they produce.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071RxMap
{
    public partial class RxMessageMapFromNCPDP<T>
    {
        // The first element of a repeating field, mapped as one.
        private static bool? RxMapSingle(bool ss)
        {
            // The bool? return type comes from this signature; the value is whatever the bool
            // overload of RxMap yields for the given flag.
            return RxMap(ss);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxBenefitsCoordination RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.BaseBenefitsCoordination ss)
        {
            // This scalar form of the benefits coordination adds no null check, so a null argument
            // reaches RxMap unchanged.
            return RxMap(ss);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxBenefitsCoordination RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.BaseBenefitsCoordination[] ss)
        {
            // The length check guards the ss[0] read, because an empty array would otherwise throw
            // IndexOutOfRangeException; both null and empty arrays map to null.
            if (ss == null || ss.Length == 0) return null;
            // Only the first element is mapped, so for an array of three coordinations, elements 1
            // and 2 are ignored. A null first element is passed on to RxMap as is.
            return RxMap(ss[0]);
        }

        private static string RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.ChangeOfPrescriptionStatusCode ss)
        {
            // Passes true ahead of the code, as the array form does, so the scalar and array forms
            // of this field give the same string.
            return RxMap(true, ss);
        }

        private static string RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.ChangeOfPrescriptionStatusCode[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(true, ss[0]);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDateRange RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.DateRange ss)
        {
            return RxMap(ss);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDateRange RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.DateRange[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDrugAdministrationRequest RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.DrugAdministrationRequest ss)
        {
            return RxMap(ss);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxDrugAdministrationRequest RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.DrugAdministrationRequest[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFacility RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Facility ss)
        {
            return RxMap(ss);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFacility RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Facility[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFillStatus RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.FillStatus ss)
        {
            return RxMap(ss);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxFillStatus RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.FillStatus[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        /// <summary>
        /// This overload has no scalar counterpart here. The first history prescriber choice maps
        /// to RxProvider, the same result type produced from PrescriberChoice and SupervisorType.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.HistoryPrescriberChoice[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        /// <summary>
        /// The first medication in the array maps to RxMedication, the result type also produced
        /// from a single PrescribedMedication further down.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.MedicationAbstract[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxObservation RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Observation ss)
        {
            return RxMap(ss);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxObservation RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.Observation[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPharmacy RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.OptionalPharmacy[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxPatient RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PatientFullTypeAbstract[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            // A null or empty patient array yields null, so callers must handle a missing patient.
            return RxMap(ss[0]);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxMedication RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PrescribedMedication ss)
        {
            return RxMap(ss);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.PrescriberChoice ss)
        {
            return RxMap(ss);
        }

        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.SupervisorType ss)
        {
            return RxMap(ss);
        }

        /// <summary>
        /// Overload choice uses the array's static element type, so element 0 goes to the RxMap
        /// overload for SupervisorTypeAbstract whatever its concrete type is.
        /// </summary>
        private static global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script.RxProvider RxMapSingle(global::cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2017071SCRIPT.SupervisorTypeAbstract[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            return RxMap(ss[0]);
        }

        private static string RxMapSingle(string ss)
        {
            return RxMap(ss);
        }

        private static string RxMapSingle(string[] ss)
        {
            if (ss == null || ss.Length == 0) return null;
            // For example, {"A", "B"} maps as RxMap("A"), while an empty array gives null rather
            // than an empty string.
            return RxMap(ss[0]);
        }
    }
}
