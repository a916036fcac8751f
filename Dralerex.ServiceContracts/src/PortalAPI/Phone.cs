/*
 * Portal-facing phone shape that converts to and from the master Phone model. The two conversions
 * carry only the external ID, number parts, TypeID and preferred flag, so a round trip resets ID,
 * PatientID, ExternalPatientID, the Type enum and every update field to defaults.
 */
namespace Dralerex.ServiceContracts.PortalAPI
{
    public class Phone
    {
        public Phone()
        {
        }

        /// <summary>
        /// masterPhone is dereferenced directly, so a null argument throws NullReferenceException.
        /// ExternalPhoneID becomes PhoneId, so the internal ID is not kept.
        /// </summary>
        public Phone(MasterPatientService.Models.Phone masterPhone)
        {
            PhoneId = masterPhone.ExternalPhoneID;
            AreaCode = masterPhone.AreaCode;
            Number = masterPhone.Number;
            Extension = masterPhone.Extension;
            PhoneTypeId = masterPhone.TypeID;
            IsPreferred = masterPhone.IsPreferredContactPoint;
        }

        public string PhoneId { get; set; }
        public string AreaCode { get; set; }
        public string Number { get; set; }
        public string Extension { get; set; }
        public int PhoneTypeId { get; set; }
        public bool IsPreferred { get; set; }

        /// <summary>
        /// Only TypeID is set, so the returned Phone's Type enum keeps its default value.
        /// </summary>
        public MasterPatientService.Models.Phone ToMasterPhone()
        {
            return new MasterPatientService.Models.Phone
            {
                ExternalPhoneID = PhoneId,
                AreaCode = AreaCode,
                Number = Number,
                Extension = Extension,
                TypeID = PhoneTypeId,
                IsPreferredContactPoint = IsPreferred
            };
        }
    }
}
