/*
 * Serializable clinic record; every property is a DataMember, so the logo travels inline as
 * LogoData bytes beside its file name, UrlName and MigrationURL.
 */
using System.Runtime.Serialization;

namespace Dralerex.Portal.Migration
{
    [DataContract]
    public class ClinicDetails
    {
        [DataMember]
        public int ClinicID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string UrlName { get; set; }

        [DataMember]
        public string LogoFileName { get; set; }

        [DataMember]
        public byte[] LogoData { get; set; }

        [DataMember]
        public string MigrationURL { get; set; }
    }
}
