/*
 * Optional start and end dates; each ShouldSerialize method returns false when its date is null,
 * so serializers that honor that convention, such as XmlSerializer, leave the element out.
 */
using System;
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.Script
{
    public class RxDateRange
    {
        public DateTime? Start { get; set; }
        public bool ShouldSerializeStart() { return Start.HasValue; }
        public DateTime? End { get; set; }
        public bool ShouldSerializeEnd() { return End.HasValue; }
        /// <summary>
        /// Used to build custom segments
        /// </summary>
        /// <remarks></remarks>
        public string[][] Extension { get; set; }
        public object DateFormat { get; set; }
    }
}
