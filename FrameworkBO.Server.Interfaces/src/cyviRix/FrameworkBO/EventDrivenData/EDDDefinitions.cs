using System.Collections.Generic;
using AppService.Core.Models.EventDrivenData;

namespace cyviRix.FrameworkBO.EventDrivenData
{
    public static class EDDDefinitions
    {
        /// <summary>The feature of the EDD product parameter that switches each watched table on or off.</summary>
        public static readonly Dictionary<TableModelTypes, string> ModelTypeFeature = new Dictionary<TableModelTypes, string>
        {
            { TableModelTypes.Appointment, "Appointment" },
            { TableModelTypes.Message, "Message" },
            { TableModelTypes.HospitalRound, "HospitalRound" },
            { TableModelTypes.Visit, "Visit" }
        };
    }
}
