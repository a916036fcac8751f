/*
 * A release note for one version. It stores the four version parts separately and formats them
 * when read.
 */
using System;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
    public class VersionNote
    {
        public int ID { get; set; }
        public int VersionedSetID { get; set; }
        public string VersionPart1 { get; set; }
        public string VersionPart2 { get; set; }
        public string VersionPart3 { get; set; }
        public string VersionPart4 { get; set; }
        public DateTime DateBuilt { get; set; }
        public bool IsPatch { get; set; }
        public string Content { get; set; }

        public string Version
        {
            get
            {
                return string.Format("{0}.{1}.{2}.{3}", VersionPart1, VersionPart2, VersionPart3, VersionPart4);
            }
        }

        /// <summary>
        /// Appends the build month and four-digit year in parentheses after Version. The month name
        /// follows the current culture.
        /// </summary>
        public string VersionAndDate
        {
            get
            {
                return string.Format("{0} ({1})", Version, DateBuilt.ToString("MMMM yyyy"));
            }
        }
    }
}
