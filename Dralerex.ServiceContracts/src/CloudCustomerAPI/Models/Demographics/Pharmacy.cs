using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    /// <summary>
    /// A pharmacy; name and contact fields come from Organization.
    /// </summary>
    public class Pharmacy : Organization
    {
        /// <summary>
        /// Exactly ten characters when set; null passes both length checks.
        /// </summary>
        [ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string PharmacyID { get; set; }

        /// <summary>
        /// Pharmacy network ID.
        /// </summary>
        public string Ncpdpid { get; set; }
        /// <summary>
        /// recommended by Surescripts
        /// </summary>
        public string CrossStreet { get; set; }
        /// <summary>
        /// Indicates if the pharmacy is 'mail order'
        /// </summary>
        public bool IsMailOrderPharmacy { get; set; }
        /// <summary>
        /// The pharmacy's national provider ID.
        /// </summary>
        public string NationalProviderIdentifier { get; set; }
        /// <summary>
        /// indicates if change/updated is being made directly in draleRex and triggers a Baram DB Insert to send to Surescripts.
        /// this logs the addition/changes directly
        /// instead of removing and adding for a before/after image.
        /// </summary>
        public bool RecordChange { get; set; }
        /// <summary>
        /// indicates if the pharmacy supports the Surescripts specified message type.
        /// Surescripts determines all available service levels for each pharmacy.
        /// each of these values come back from Surescripts in the format of "Y", "N", "N/A".
        /// <para />
        /// translate this by "Y" to true, and everything else to false
        /// </summary>
        public bool ServiceLevelCancelRxCancelRxResponse { get; set; }

        /// <summary>
        /// Like the flag above, true only when Surescripts reported "Y".
        /// </summary>
        public bool ServiceLevelEligibility { get; set; }

        /// <summary>
        /// True only when Surescripts reported "Y" for EPCS.
        /// </summary>
        public bool ServiceLevelEPCS { get; set; }

        /// <summary>
        /// True only for "Y"; "N" and "N/A" both give false.
        /// </summary>
        public bool ServiceLevelMedicationHistory { get; set; }

        /// <summary>
        /// True only for "Y" for new prescriptions.
        /// </summary>
        public bool ServiceLevelNewRx { get; set; }

        /// <summary>
        /// True only for "Y" for refills.
        /// </summary>
        public bool ServiceLevelRefillRequestRefillResponse { get; set; }

        /// <summary>
        /// True only for "Y" for Rx change messages.
        /// </summary>
        public bool ServiceLevelRxChangeRxChangeResponse { get; set; }

        /// <summary>
        /// True only for "Y" for Rx fill.
        /// </summary>
        public bool ServiceLevelRxFill { get; set; }
    }
}
