namespace cyviRix.Prm.BusinessObject.Interfaces
{
    /// <summary>
    /// A row of one of the transaction views (by deposit, by payer credit, ...).
    /// </summary>
    public interface IViewTransactions
    {
    }
}
