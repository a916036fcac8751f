namespace cyviRix.Prm.BusinessObject.Interfaces
{
    /// <summary>
    /// A visit diagnosis picked from a list of diagnoses.
    /// </summary>
    public interface IVisitItemSelectVisitDiagnosis : IVisitItem
    {
    }
}
