/*
 * Holds a single Preview string and converts it to and from JSON through JsonHelper, using the
 * static Deserialize and the instance Serialize.
 */
using Newtonsoft.Json;

namespace cyviRix.Prm.BusinessObject.NonEntityObjects.Plan
{
    public class LegacyPlanSelectionValue
    {
        public string Preview { get; set; }

        public static LegacyPlanSelectionValue Deserialize(string json)
        {
            return JsonHelper.Deserialize<LegacyPlanSelectionValue>(json);
        }

        public string Serialize()
        {
            return JsonHelper.Serialize(this);
        }

    }
}
