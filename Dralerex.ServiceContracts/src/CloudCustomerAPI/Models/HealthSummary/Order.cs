using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.HealthSummary
{
    /// <summary>
    /// One lab order with its results; the results list is never null after construction unless a
    /// caller sets it to null.
    /// </summary>
    public class Order
    {
        /// <summary>
        /// A null OrderDate prints as an empty string after the comma, for example "CBC, ".
        /// </summary>
        public override string ToString()
        {
            return OrderName + ", " + OrderDate.ToString();
        }

        /// <summary>
        /// Read-only and computed on each read from the two descriptions.
        /// </summary>
        public string OrderName
        {
            get
            {
                // The fallback text when both descriptions are null, empty or whitespace, so the
                // name is never null.
                var temp = "No Order name";
                // A whitespace-only primary description is treated as missing, the same as null.
                if (!string.IsNullOrWhiteSpace(PrimaryCodeDescription))
                {
                    temp = PrimaryCodeDescription;
                }
                else if (!string.IsNullOrWhiteSpace(AlternateCodeDescription))
                {
                    // Used only when the primary description is blank, even if the alternate is
                    // blank as well.
                    temp = AlternateCodeDescription;
                }
                return temp;
            }
        }

        /// <summary>
        /// Starts with an empty list so callers can enumerate results without a null check.
        /// </summary>
        public Order()
        {
            ObservationResults = new List<ObservationResult>();
        }

        /// <summary>
        /// A byte, so orders number 0 to 255.
        /// </summary>
        public byte OrderSequence { get; set; }
        /// <summary>
        /// serves as a HL7 Observation / Values details (Diagnostic Code and Value Details):
        /// <para />
        /// note: Id (<see cref="Order.PrimaryCode"/>) is associated with a known name (<see cref="Models.HealthSummary.Order.PrimaryCodeDescription"/>)
        /// </summary>
        /// <remarks>
        /// PrimaryCode and PrimaryCodeDescription serve as a HL7 OBR-4 Universal Service Identifier / Activity definition
        /// </remarks>
        public string PrimaryCode { get; set; }
        /// <summary>
        /// serves as a HL7 Observation / Values Value (Diagnostic Code and Value Details):
        /// <para />
        /// OBX-4<br />
        /// activity observation ID<br />
        /// <para />
        /// note: <see cref="Models.HealthSummary.Order.PrimaryCodeDescription"/> is associated with a known id (<see cref="Order.PrimaryCode"/>)
        /// </summary>
        /// <remarks>
        /// PrimaryCode and PrimaryCodeDescription serve as a HL7 OBR-4 Universal Service Identifier / Activity definition
        /// </remarks>
        public string PrimaryCodeDescription { get; set; }
        /// <summary>
        /// serves as a HL7 Observation / Values Value type (Diagnostic Code and Value Details):
        /// <para />
        /// OBX-4
        /// activity observation code system
        /// </summary>
        public string PrimaryCodeType { get; set; }

        /// <summary>
        /// serves as a HL7 Observation / Values details (Diagnostic Code and Value Details):
        /// <para />
        /// note: Id (<see cref="Order.AlternateCode"/>) is associated with an alternate name (<see cref="Models.HealthSummary.Order.AlternateCodeDescription"/>)
        /// </summary>
        /// <remarks>
        /// AlternateCode, AlternateCodeDescription, and AlternateCodeType serve as a HL7 OBR-4 Universal Service Identifier / Activity definition
        /// </remarks>
        public string AlternateCode { get; set; }
        /// <summary>
        /// serves as a HL7 Observation / Values Value (Diagnostic Code and Value Details):
        /// <para />
        /// OBX-4.4<br />
        /// Alternative Identifier description<br />
        /// <para />
        /// note: <see cref="Models.HealthSummary.Order.AlternateCodeDescription"/> is associated with a known id (<see cref="Order.AlternateCode"/>)
        /// </summary>
        /// <remarks>
        /// AlternateCode, AlternateCodeDescription, and AlternateCodeType serve as a HL7 OBR-4 Universal Service Identifier / Activity definition
        /// </remarks>
        public string AlternateCodeDescription { get; set; }
        /// <summary>
        /// serves as a HL7 Observation / Values Value type (Diagnostic Code and Value Details):
        /// <para />
        /// OBX-4.3<br />
        /// activity observation alternate name
        /// </summary>
        /// <remarks>
        /// AlternateCode, AlternateCodeDescription, and AlternateCodeType serve as a HL7 OBR-4 Universal Service Identifier / Activity definition
        /// </remarks>
        public string AlternateCodeType { get; set; }

        /// <summary>
        /// come from the HL7 "Starting" observation date/time value
        /// </summary>
        public DateTime? OrderDate { get; set; }

        /// <summary>
        /// Held as free text and not as a provider ID.
        /// </summary>
        public string OrderingProvider { get; set; }

        /// <summary>
        /// take this from the <see cref="Characteristic.RESULT_STATUS"/> -- then <see cref="ObservationValue.OBSERVATION_RESULT_STATUS"/>, and then <see cref="Models.HealthSummary.Order.Status"/>
        /// </summary>
        public char? Status { get; set; }

        /// <summary>
        /// Declared as IEnumerable, so a caller cannot add through this property without setting a
        /// new collection.
        /// </summary>
        public IEnumerable<ObservationResult> ObservationResults { get; set; }
    }
}
