/*
 * Lets a single NCPDP value fill an array-typed Rx property by wrapping it in an array. Each
 * RxMapMulti overload passes its input to the RxMap overload of this class that matches its static
 * type. It then returns a one-element array holding that result. A null input, or a false
 * specified flag, gives null instead of an empty array, so absence stays null in the Rx object.
 * SSMapMulti wraps a DateType with no conversion at all.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011RxMap
{
    // 从 NCPDP 对象映射 rxMessage

    /// <summary>
    /// NCPDP クラスから Rx クラスへのマッピングするクラス
    /// </summary>
    public partial class RxMessageMapFromNCPDP<T> where T : Script.RxMessageBody
    {
        /// <summary>
        /// A null history source gives null, not an empty array; any other input always gives
        /// exactly one element, produced by RxMap for the source without payment.
        /// </summary>
        private static Script.RxMedication.RxHistorySource[] RxMapMulti(NonEntityObjects.NCPDP.V2023011SCRIPT.HistorySourceWithoutPayment ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxMedication.RxHistorySource[] { RxMap(ss) };
        }

        /// <summary>
        /// Builds the same RxHistorySource array type as the overload above, so payment and
        /// non-payment history sources can fill the same Rx property.
        /// </summary>
        private static Script.RxMedication.RxHistorySource[] RxMapMulti(NonEntityObjects.NCPDP.V2023011SCRIPT.HistorySourceWithPayment ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxMedication.RxHistorySource[] { RxMap(ss) };
        }

        /// <summary>
        /// A null quantity gives null; otherwise the single RxCode from RxMap(Quantity) is the only
        /// element.
        /// </summary>
        private static Script.RxCode[] RxMapMulti(NonEntityObjects.NCPDP.V2023011SCRIPT.Quantity ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxCode[] { RxMap(ss) };
        }

        /// <summary>
        /// C# picks an overload by the argument's static type, so a quantity held in a
        /// QuantityAbstract variable lands here and uses RxMap(QuantityAbstract), even if its
        /// runtime type is Quantity.
        /// </summary>
        private static Script.RxCode[] RxMapMulti(NonEntityObjects.NCPDP.V2023011SCRIPT.QuantityAbstract ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxCode[] { RxMap(ss) };
        }

        /// <summary>
        /// There is no null check and no specified flag, so this always returns a one-element array
        /// holding whatever RxMap returns for the status.
        /// </summary>
        private static string[] RxMapMulti(NonEntityObjects.NCPDP.V2023011SCRIPT.PriorAuthorizationStatus ss)
        {
            return new string[] { RxMap(ss) };
        }
        /// <summary>
        /// The flag comes from the source's Specified companion: false returns null without calling
        /// RxMap, and true passes both values on to the flagged RxMap overload.
        /// </summary>
        private static string[] RxMapMulti(bool specified, NonEntityObjects.NCPDP.V2023011SCRIPT.PriorAuthorizationStatus ss)
        {
            if (!specified)
            {
                return null;
            }
            return new string[] { RxMap(specified, ss) };
        }

        /// <summary>
        /// Like the unflagged status overload, this always returns one element, whatever the input.
        /// </summary>
        private static string[] RxMapMulti(NonEntityObjects.NCPDP.V2023011SCRIPT.OrderCaptureMethod ss)
        {
            return new string[] { RxMap(ss) };
        }
        private static string[] RxMapMulti(bool specified, NonEntityObjects.NCPDP.V2023011SCRIPT.OrderCaptureMethod ss)
        {
            if (!specified)
            {
                return null;
            }
            return new string[] { RxMap(specified, ss) };
        }
        /// <summary>
        /// Same flag rule as the status overload: unspecified gives null, specified gives a
        /// one-element array.
        /// </summary>
        private static string[] RxMapMulti(bool specified, NonEntityObjects.NCPDP.V2023011SCRIPT.RxFillIndicator ss)
        {
            if (!specified)
            {
                return null;
            }
            return new string[] { RxMap(specified, ss) };
        }

        /// <summary>
        /// Same flag rule: the value is converted only when the flag is true.
        /// </summary>
        private static string[] RxMapMulti(bool specified, NonEntityObjects.NCPDP.V2023011SCRIPT.DoNotFill ss)
        {
            if (!specified)
            {
                return null;
            }
            return new string[] { RxMap(specified, ss) };
        }

        /// <summary>
        /// Only null counts as missing here; any other string, including an empty one, becomes a
        /// one-element array via RxMap(string).
        /// </summary>
        private static string[] RxMapMulti(string ss)
        {
            if (ss == null)
            {
                return null;
            }
            return new string[] { RxMap(ss) };
        }

        private static Script.RxBenefitsCoordination[] RxMapMulti(NonEntityObjects.NCPDP.V2023011SCRIPT.BaseBenefitsCoordination ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxBenefitsCoordination[] { RxMap(ss) };
        }

        private static Script.RxFacility[] RxMapMulti(NonEntityObjects.NCPDP.V2023011SCRIPT.Facility ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxFacility[] { RxMap(ss) };
        }

        /// <summary>
        /// Regular and replaced-medication sources both map to RxMedication arrays, so either can
        /// fill the same target property.
        /// </summary>
        private static Script.RxMedication[] RxMapMulti(NonEntityObjects.NCPDP.V2023011SCRIPT.Medication ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxMedication[] { RxMap(ss) };
        }

        private static Script.RxMedication[] RxMapMulti(NonEntityObjects.NCPDP.V2023011SCRIPT.RefillResponseReplacedMedication ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxMedication[] { RxMap(ss) };
        }

        private static Script.RxObservation[] RxMapMulti(NonEntityObjects.NCPDP.V2023011SCRIPT.Observation ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxObservation[] { RxMap(ss) };
        }

        /// <summary>
        /// A null patient gives null; otherwise the single mapped RxPatient is wrapped.
        /// </summary>
        private static Script.RxPatient[] RxMapMulti(NonEntityObjects.NCPDP.V2023011SCRIPT.PatientType ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxPatient[] { RxMap(ss) };
        }

        /// <summary>
        /// Prescriber choices and supervisors both produce RxProvider arrays, so the same target
        /// type can hold either.
        /// </summary>
        private static Script.RxProvider[] RxMapMulti(NonEntityObjects.NCPDP.V2023011SCRIPT.PrescriberGeneralChoice ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxProvider[] { RxMap(ss) };
        }

        private static Script.RxProvider[] RxMapMulti(NonEntityObjects.NCPDP.V2023011SCRIPT.SupervisorType ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new Script.RxProvider[] { RxMap(ss) };
        }

        /// <summary>
        /// Unlike the RxMapMulti overloads, nothing is converted: a non-null DateType is wrapped as
        /// is, and the array is still of the NCPDP type.
        /// </summary>
        private static NonEntityObjects.NCPDP.V2023011SCRIPT.DateType[] SSMapMulti(NonEntityObjects.NCPDP.V2023011SCRIPT.DateType ss)
        {
            if (ss == null)
            {
                return null;
            }

            return new NonEntityObjects.NCPDP.V2023011SCRIPT.DateType[] { ss };
        }
    }
}
