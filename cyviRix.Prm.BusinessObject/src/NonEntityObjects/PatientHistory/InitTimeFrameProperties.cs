/*
 * Holds a time frame's id, date and value text. Assigning Guid.Empty to TimeFrameId stores
 * SystemGuid.TimeFrame_Clear instead.
 */
using System;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.PatientHistory
{
    public class InitTimeFrameProperties
    {
        private Guid _timeFrameId;

        public Guid TimeFrameId
        {
            get { return _timeFrameId; }
            set
            {
                // An id that was never assigned still reads as Guid.Empty.
                if (value == Guid.Empty)
                { value = SystemGuid.TimeFrame_Clear; }
                _timeFrameId = value;
            }
        }
        public string TimeFrameDate { get; set; }
        public string TimeFrameValue { get; set; }
    }
}
