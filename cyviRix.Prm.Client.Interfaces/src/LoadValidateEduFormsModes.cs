/*
 * Lists eight modes: None, All, and six single categories starting with BMI.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public enum LoadValidateEduFormsModes
    {
        None,
        All,
        BMI,
        Observation,
        Smoker,
        CCSymptom,
        Diagnosis,
        Procedure
    }
}
