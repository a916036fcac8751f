/*
 * Holds a recall choice (a date, a date type, a count and a time period) and converts it to and
 * from JSON through JsonHelper; RecallForAppointment reads Number and TimePeriod from it.
 */
using Newtonsoft.Json;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Plan
{
    public class RecallSelectionValue
    {
        public string Date { get; set; }

        public string DateType { get; set; }

        public int? Number { get; set; }

        public string TimePeriod { get; set; }

        public static RecallSelectionValue Deserialize(string json)
        {
            return JsonHelper.Deserialize<RecallSelectionValue>(json);
        }

        public string Serialize()
        {
            return JsonHelper.Serialize(this);
        }
    }
}
