namespace cyviRix.Prm.BusinessObject.Interfaces
{
    /// <summary>
    /// A visit item the user can move up and down its list.
    /// </summary>
    public interface IVisitItemDisplayOrder : IVisitItem
    {
        int DisplayOrder { get; set; }
    }
}
