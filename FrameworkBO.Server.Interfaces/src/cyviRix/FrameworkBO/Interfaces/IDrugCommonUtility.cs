using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces
{
    public interface IDrugCommonUtility
    {
        string GetMedicationInstruction(MedicationSIG sig, string empty, bool arg3, int arg4, bool arg5);
    }
}
