using Dralerex.ServiceContracts.CodeMaps;
using Dralerex.ServiceContracts.PublicAPI.Administrative;
using System;
using System.Collections.Generic;

namespace Dralerex.ServiceContracts.PublicAPI.Schedule
{
    /// <summary>
    /// Every preference field is nullable, so null means no preference was given. FirstAvailable is
    /// a plain bool and defaults to false.
    /// </summary>
    public class WaitlistAppointment
    {
        /// <summary>
        /// Waitlist Appointment Id
        /// </summary>
        public long ID { get; set; }

        /// <summary>
        /// Patient Id
        /// </summary>
        public long PatientID { get; set; }

        /// <summary>
        /// Location Id
        /// </summary> 
        public long LocationID { get; set; }

        /// <summary>
        /// First Available kind of appointment
        /// </summary>
        public bool FirstAvailable { get; set; }

        /// <summary>
        /// Id of the Appointment Type
        /// </summary>
        public long? AppointmentTypeID { get; set; }

        /// <summary>
        /// The exact visit date for which the preset is made
        /// </summary>
        public DateTimeOffset? VisitDatePreference { get; set; }

        /// <summary>
        /// Provider idw
        /// </summary>
        public long? PractictionerIDPreference { get; set; }

        /// <summary>
        /// Defines the preset type for particular time range on the Date provided.
        /// </summary>
        public CodeMapName.StartTimePreferenceType? TimePreferenceType { get; set; }

        /// <summary>
        /// First time of the range for the TimePreference Type. For an exact it is the exact time
        /// </summary>
        public DateTimeOffset? TimePreference1 { get; set; }

        /// <summary>
        /// Second time of the range for the TimePreference Type.
        /// </summary>
        public DateTimeOffset? TimePreference2 { get; set; }

        /// <summary>
        /// Days of the week preferences
        /// </summary>
        public IEnumerable<CodeMapName.DayOfWeek> DaysOfWeekPreference { get; set; }

        /// <summary>
        /// Optional Callback number
        /// </summary>
        public Phone CallbackPhone { get; set; }
        
        /// <summary>
        /// Notes to be added by the user
        /// </summary>
        public string Notes { get; set; }
    }
}
