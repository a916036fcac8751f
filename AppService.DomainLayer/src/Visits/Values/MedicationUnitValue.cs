/*
 * Read-only name and prescription text with an optional id; unlike the sibling values, Id may be
 * null.
 */
using System;

namespace AppService.DomainLayer.Visits.Values;

public class MedicationUnitValue(Guid? id, string name, string prescriptionText)
{
    public Guid? Id { get; private set; } = id;
    public string Name { get; private set; } = name;
    public string PrescriptionText { get; private set; } = prescriptionText;
}
