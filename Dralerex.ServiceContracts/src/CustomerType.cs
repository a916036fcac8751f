/*
 * Lists customer product lines as a data contract enum, and each member carries a Description text
 * meant for display.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts
{
    [Serializable]
    [DataContract]
    public enum CustomerType
    {
        /// <summary>
        /// Null is 0 and has an empty description, so the default value displays as blank text.
        /// </summary>
        [EnumMember]
        [Description("")]
        Null,
        [EnumMember]
        [Description("Solution Series")]
        SolutionSeries,
        /// <summary>
        /// The description differs from the member name, so code that reads Description gets the
        /// display text, not CloudSolutions.
        /// </summary>
        [EnumMember]
        [Description("draleRex Plus")]
        CloudSolutions,
        [EnumMember]
        [Description("Practice Partner")]
        PracticePartner,
        [EnumMember]
        [Description("Medisoft")]
        Medisoft,
        [EnumMember]
        [Description("Lytec")]
        Lytec
        
    }
}
