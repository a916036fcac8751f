/*
 * Insurance plan details, member and group identifiers, and optional start and stop dates.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.DrFirst.LinkAPI
{
    using System.Xml.Serialization;
    using System;
    public class InsuranceType
    {
        public string PlanId { get; set; }
        public string PlanName { get; set; }
        public string Provider { get; set; }
        public System.DateTime StartDate { get; set; }
        /// <summary>
        /// StartDate and StopDate are written only when their Specified flags are true; if a flag
        /// is left false, that date element is omitted and its DateTime keeps its default.
        /// </summary>
        [XmlIgnore]
        public bool StartDateSpecified { get; set; }
        public System.DateTime StopDate { get; set; }
        [XmlIgnore]
        public bool StopDateSpecified { get; set; }
        public string MemberId { get; set; }
        public string Group { get; set; }
        public string RxBin { get; set; }
        public string RxPcn { get; set; }
        public string ReferenceId { get; set; }
    }
}
