/*
 * Plain holder of a group label and its indent index.
 */
namespace cyviRix.FrameworkBO.FNC
{
    public class PatientMedicationHxSortItem
    {
        public string group { get; set; }
        public int indentIndex { get; set; }
    }
}
