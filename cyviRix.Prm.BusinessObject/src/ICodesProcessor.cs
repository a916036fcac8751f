namespace cyviRix.Prm.BusinessObject.Interfaces
{
    /// <summary>
    /// Post-processes code lists after they are loaded (e.g. ImoIcdPostProcessor).
    /// </summary>
    public interface ICodesProcessor
    {
    }
}
