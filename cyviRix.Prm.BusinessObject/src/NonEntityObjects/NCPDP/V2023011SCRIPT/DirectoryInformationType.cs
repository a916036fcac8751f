/*
 * Holds the directory listing settings used by both organization items and provider-location
 * items. These are account and portal IDs, active start and end times, fax-backup and test
 * strings, and wrapped lists of specialties, service levels and use cases.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V2023011SCRIPT
{
    [System.SerializableAttribute()]
    public class DirectoryInformationType
    {
        public string AccountID { get; set; }
        public string PortalID { get; set; }
        /// <summary>
        /// ActiveStartTime and ActiveEndTime are non-nullable and have no Specified flag, so both
        /// are always written, as DateTime.MinValue if never set.
        /// </summary>
        public System.DateTime ActiveStartTime { get; set; }
        public System.DateTime ActiveEndTime { get; set; }
    
        /// <summary>
        /// XmlArrayItem turns the array into a DirectorySpecialties wrapper holding one
        /// DirectorySpecialty child per entry. Setting IsNullable to false means null entries are
        /// not written as nil elements. ServiceLevels and UseCases are wrapped in the same way.
        /// </summary>
        [System.Xml.Serialization.XmlArrayItemAttribute("DirectorySpecialty", IsNullable = false)]
        public DirectorySpecialtyType[] DirectorySpecialties { get; set; }
        public string FaxBackup { get; set; }
    
        [System.Xml.Serialization.XmlArrayItemAttribute("ServiceLevel", IsNullable = false)]
        public ServiceLevelType[] ServiceLevels { get; set; }
        public string Test { get; set; }
    
        [System.Xml.Serialization.XmlArrayItemAttribute("UseCase", IsNullable = false)]
        public UseCaseType[] UseCases { get; set; }
    }
}
