/*
 * Read-only case record that ties an id and a name to the owning patient's id, all set at
 * construction.
 */
using System;

namespace AppService.DomainLayer.Visits.Values;

public class PatientCaseValue(Guid id, Guid patientId, string name)
{
    public Guid Id { get; private set; } = id;

    public Guid PatientId { get; private set; } = patientId;

    public string Name { get; private set; } = name;
}
