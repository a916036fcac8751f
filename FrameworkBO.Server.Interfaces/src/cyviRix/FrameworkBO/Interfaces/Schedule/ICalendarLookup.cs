/*
 * Declares choosing the calendar id for a new appointment from a user and a set of selected
 * calendar ids.
 */
using System;
using Neo.Core;

namespace cyviRix.FrameworkBO.Interfaces.Schedule
{
    public interface ICalendarLookup
    {
        Guid DetermineCalendarForNewAppointment(ObjectContext context, Guid userId, Guid[] selectedCalendarIds);
    }
}
