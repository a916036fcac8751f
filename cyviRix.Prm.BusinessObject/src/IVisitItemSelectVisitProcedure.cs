namespace cyviRix.Prm.BusinessObject.Interfaces
{
    /// <summary>
    /// A visit procedure picked from a list of procedures.
    /// </summary>
    public interface IVisitItemSelectVisitProcedure : IVisitItem
    {
    }
}
