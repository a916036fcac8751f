/*
 * Describes a medication frequency: an optional id, name, notes, patient instructions, optional
 * decimal doses per day and optional integer value, all set once by the constructor.
 */
namespace AppService.DomainLayer.Common.Values
{
    public class MedicationFrequencyValue
    {
        public MedicationFrequencyValue(System.Guid? id, string name, string notes, string patientInstructions, decimal? dosesPerDay, int? numericValue)
        {
            this.Id = id;
            this.Name = name;
            this.PatientInstructions = patientInstructions;
            this.DosesPerDay = dosesPerDay;
            this.NumericValue = numericValue;
            this.Notes = notes;
        }

        public System.Guid? Id { get; private set; }
        public string Name { get; private set; }
        public string Notes { get; private set; }
        public string PatientInstructions { get; private set; }
        /// <summary>
        /// Being decimal, it can hold fractional counts such as 0.5 per day. It is null when not
        /// given.
        /// </summary>
        public decimal? DosesPerDay { get; private set; }
        public int? NumericValue { get; private set; }
    }
}
