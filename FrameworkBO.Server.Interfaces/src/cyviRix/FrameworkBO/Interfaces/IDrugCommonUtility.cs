/*
 * Builds an instruction string from a MedicationSIG and notes, bounded by maxLength.
 */
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IDrugCommonUtility
    {
        string GetMedicationInstruction(MedicationSIG sig, string notes, bool defaultSig, int maxLength, bool reducedDetail);
    }
}
