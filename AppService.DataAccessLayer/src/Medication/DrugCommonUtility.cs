using AppService.DomainLayer.Patients;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;

namespace AppService.DataAccessLayer.Medication
{
    /// <summary>
    /// The sig's instruction text, as the domain layer's MedicationHelper builds it.
    /// </summary>
    public class DrugCommonUtility : IDrugCommonUtility
    {
        public string GetMedicationInstruction(MedicationSIG sig, string notes, bool defaultSig, int maxLength, bool reducedDetail)
        {
            return MedicationHelper.GetMedicationInstruction(sig, notes, defaultSig, maxLength, reducedDetail);
        }
    }
}
