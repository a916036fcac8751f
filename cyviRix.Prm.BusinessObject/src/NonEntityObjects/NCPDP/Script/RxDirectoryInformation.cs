/*
 * Directory details shared by organization and provider entries: account, active time window,
 * specialties, service levels and use cases.
 */
using System;
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxDirectoryInformation
    {
        public string AccountID { get; set; }
        public DateTime? ActiveEndTime { get; set; }
        public DateTime? ActiveStartTime { get; set; }
        public string[] DirectorySpecialties { get; set; }
        public string FaxBackup { get; set; }
        public string PortalID { get; set; }
        public string[] ServiceLevels { get; set; }
        /// <summary>
        /// Nullable, so null means the test flag is unstated rather than false.
        /// </summary>
        public bool? Test { get; set; }
        public string[] UseCases { get; set; }
    }
}
