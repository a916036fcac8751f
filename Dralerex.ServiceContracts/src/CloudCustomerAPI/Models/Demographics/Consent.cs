using static Dralerex.ServiceContracts.CodeMaps.CodeMapName;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Dralerex.ServiceContracts.CloudCustomerAPI.Models.Demographics
{
    /// <summary>
    /// A patient consent of one type, with its date and coded value.
    /// </summary>
    public class Consent
    {
        /// <summary>
        /// Exactly ten characters when set; MinLength and MaxLength skip null, so a new record can
        /// leave it empty.
        /// </summary>
        [ReadOnly(true)]
        [MinLength(10)]
        [MaxLength(10)]
        public string ConsentID { get; set; }

        /// <summary>
        /// The kind of consent given.
        /// </summary>
        public ConsentTypes Type { get; set; }

        /// <summary>
        /// A plain bool, so a missing value reads as false.
        /// </summary>
        public bool HasSharedHistory { get; set; }
        /// <summary>
        /// variable is not optional. A consent could be an existing record,
        /// or the patient is being discharged and they are not able to consent
        /// through draleRex, however, paperwork was filled out and sent up to draleRex
        /// and tied to a consent type with a consent date of the paperwork submitted.
        /// </summary>
        public DateTime ConsentDate { get; set; }
        /// <summary>
        /// # text: The Text name that represents the consent value
        /// </summary>
        public string ValueCode { get; set; }
        /// <summary>
        /// # value-name: If set, the name of the third-party source (e.g., hospital name)
        /// <para />
        /// note: Consent.ThirdPartyConsentFreeText is not exactly the same as the Cerner's CONSENT.CONSENT_VALUE_FREE_TEXT
        /// </summary>
        public string ValueDescription { get; set; }
    }
}
