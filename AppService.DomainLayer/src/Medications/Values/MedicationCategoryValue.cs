/*
 * Immutable category holding a name and notes; unlike the other values here its Id is nullable, so
 * a category may carry no id.
 */
namespace AppService.DomainLayer.Medications.Values
{
    using System;

    public class MedicationCategoryValue
    {
        public MedicationCategoryValue(Guid? id, string name, string notes)
        {
            Id = id;
            Name = name;
            Notes = notes;
        }

        public Guid? Id { get; private set; }
        public string Name { get; private set; }
        public string Notes { get; private set; }
    }
}
