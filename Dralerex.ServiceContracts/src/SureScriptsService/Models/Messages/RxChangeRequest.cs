/*
 * Models a change request message, with the parties, the patient and the prescribed and dispensed
 * medications, and one or more requested medications. Members without XmlElement use their
 * property names as element names. MedicationRequested is backed by a protected field that starts
 * as an empty list, so a new instance serializes no requested medications until items are added.
 * The setter can also replace the list.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using Dralerex.ServiceContracts.SureScriptsService.Models.Messages;

namespace Dralerex.ServiceContracts.SureScriptsService.Models.Messages
{
    [XmlRootAttribute("RxChangeRequest")]
    public class RxChangeRequest : IRxRequest
    {
        /// <summary>
        /// This is protected, so derived types work on this same list, and it starts empty so items
        /// can be added without creating a list first.
        /// </summary>
        protected List<MedicationRequested> m_requestedMedicationList = new List<MedicationRequested>();

        /// <summary>
        /// Required
        /// </summary>
        public string RxReferenceNumber { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        public string PrescriberOrderNumber { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        public RxChangeRequestType Request { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        public Pharmacy Pharmacy { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        public Prescriber Prescriber { get; set; }

        /// <summary>
        /// Optional
        /// </summary>
        public Supervisor Supervisor { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        public Patient Patient { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        public MedicationPrescribed MedicationPrescribed { get; set; }

        /// <summary>
        /// Required
        /// </summary>
        public MedicationDispensed MedicationDispensed { get; set; }

        /// <summary>
        /// One Required (one or more)
        /// </summary>
        [XmlElement("MedicationRequested")]
        public List<MedicationRequested> MedicationRequested
        {
            // This returns the backing list itself, not a copy, so changes made through it change
            // this request.
            get
            {
                return m_requestedMedicationList;
            }
            set
            {
                // The setter does no check, so assigning null leaves the property null.
                m_requestedMedicationList = value;
            }
        }
    }
}
