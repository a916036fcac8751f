/*
 * Extends SigwriterResultsDto with an Instruction and defines its type, where Days is a nullable
 * short so an unset count stays null, and TotalQuantity is text, not a number.
 */
using AppService.Core.Models.Lists.Medications;

namespace AppService.Core.Models.Medication
{
    public partial class SigwriterResultsDto
    {
        /// <summary>The sig's instruction: days supply, frequency and total quantity.</summary>
        public SigwriterInstructionDto Instruction { get; set; }
    }

    public partial class SigwriterInstructionDto
    {
        public short? Days { get; set; }
        public MedicationFrequencyDto Frequency { get; set; }
        public string TotalQuantity { get; set; }
    }
}
