/*
 * Immutable unit of measure with an id, a name and a separate text for prescriptions, all set only
 * through its constructor.
 */
namespace AppService.DomainLayer.Medications.Values
{
    using System;

    public class UnitOfMeasureValue
    {
        public UnitOfMeasureValue(Guid id, string name, string prescriptionText)
        {
            Id = id;
            Name = name;
            PrescriptionText = prescriptionText;
        }

        public Guid Id { get; private set; }
        public string Name { get; private set; }
        public string PrescriptionText { get; private set; }
    }
}
