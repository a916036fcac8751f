/*
 * Records what was dispensed for a prescription: prescription and sample quantities, sample lot
 * data and refills, and derives the dispense type from which quantities are present.
 */
using System;
using Dralerex.ServiceContracts.CloudCustomerAPI.Models.Shared;
using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    public class DispenseRequest
    {
        public Quantity RxDispensed { get; set; }
        public Quantity SamplesDispensed { get; set; }
        public string SamplesLotNumber { get; set; }
        public DateTime? SamplesLotExpirationDate { get; set; }
        public DatePrecision? SamplesLotExpirationDatePrecision { get; set; }
        public byte? NumberOfRefills { get; set; }

        /// <summary>
        /// Both quantities are checked first so that having both yields RxSamples; with only one
        /// set the matching single type is returned, and with neither the result is null.
        /// </summary>
        public MedicationDispenseType? DispenseType
        {
            get
            {
                if ((RxDispensed != null) && (SamplesDispensed != null))
                    return MedicationDispenseType.RxSamples;

                if (RxDispensed != null)
                    return MedicationDispenseType.RxOnly;

                if (SamplesDispensed != null)
                    return MedicationDispenseType.SamplesOnly;

                return null;
            }
        }
    }
}
