namespace cyviRix.Prm.BusinessObject.Interfaces
{
    /// <summary>
    /// Appointment Type
    /// </summary>
    public interface IAppointmentType
    {
        /// <summary>
        /// Identifier from an outside system, not the internal uid.
        /// </summary>
        string ExternalID { get; }

        /// <summary>
        /// Combination of type name and procedure name
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Procedure used for chares calculation
        /// </summary>
        IProcedure ChargeCancelationProcedure { get; }

        /// <summary>
        /// Clinically relevant duration, in minutes
        /// </summary>
        int Duration { get; }

        /// <summary>
        /// Is this is a group visit ?
        /// </summary>
        bool GroupVisit { get; }

        /// <summary>
        /// Does this appointment type allow users to override doubling booking rules?
        /// </summary>
        bool AllowBlockOverride { get; }
    }
}
