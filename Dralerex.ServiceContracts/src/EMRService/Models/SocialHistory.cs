/*
 * Holds social history as key-value string pairs; the constructor stores the passed list itself,
 * and the class has no parameterless constructor.
 */
using System;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.EMRService.Models
{
    [Serializable]
    public class SocialHistory
    {
        public SocialHistory(List<KeyValuePair<string, string>> data)
        {
            Data = data;
        }

        public List<KeyValuePair<string, string>> Data { get; set; }
    }
}
