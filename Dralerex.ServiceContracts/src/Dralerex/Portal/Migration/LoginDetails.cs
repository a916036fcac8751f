/*
 * Serializable login record tying an account to a clinic through ClinicID; every property is a
 * DataMember.
 */
using System.Runtime.Serialization;

namespace Dralerex.Portal.Migration
{
    [DataContract]
    public class LoginDetails
    {
        [DataMember]
        public int AccountID { get; set; }

        [DataMember]
        public string AccountName { get; set; }

        [DataMember]
        public string TopsDataEntityID { get; set; }

        [DataMember]
        public string LoginStatus { get; set; }

        /// <summary>
        /// Nullable, so a login may carry no master patient, while AccountID and ClinicID default
        /// to 0.
        /// </summary>
        [DataMember]
        public int? MasterPatientID { get; set; }

        [DataMember]
        public string SecureQuestion { get; set; }

        [DataMember]
        public string SecureAnswer { get; set; }

        [DataMember]
        public int ClinicID { get; set; }
    }
}
