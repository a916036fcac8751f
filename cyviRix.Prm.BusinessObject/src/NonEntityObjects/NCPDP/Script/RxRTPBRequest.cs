/*
 * Request body naming coverage, patient, pharmacy, prescriber and the requested product;
 * RxRTPBResponse carries the same parties back with the response product.
 */
using BO = cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP;
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxRTPBRequest : RxMessageBody
    {
        public RxBenefitsCoordination BenefitsCoordination { get; set; }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
        public RxPatient Patient { get; set; }
        public RxPharmacy Pharmacy { get; set; }
        public RxProvider Prescriber { get; set; }
        /// <summary>
        /// Same RxMedication type as the response and alternative products.
        /// </summary>
        public RxMedication RequestedProduct { get; set; }
    }
}
