namespace cyviRix.Prm.BusinessObject.Interfaces
{
    /// <summary>
    /// Overrides that filter which Kdb items a clinic center or provider sees.
    /// </summary>
    public interface IFilterOverride
    {
    }
}
