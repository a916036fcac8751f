/*
 * Immutable appointment value: the four constructor arguments are copied once into properties that
 * only this class could set.
 */
using System;

namespace AppService.DomainLayer.Visits.Values;

public class AppointmentValue(Guid id, string reason, Guid? appointmentTypeId, Guid? patientId)
{
    public Guid Id { get; private set; } = id;

    public string Reason { get; private set; } = reason;

    public Guid? AppointmentTypeId { get; private set; } = appointmentTypeId;

    public Guid? PatientId { get; private set; } = patientId;
}
