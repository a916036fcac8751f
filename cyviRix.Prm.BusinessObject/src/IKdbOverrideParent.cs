namespace cyviRix.Prm.BusinessObject.Interfaces
{
    /// <summary>
    /// An XML property holding the clinic center and provider overrides of a Kdb item.
    /// </summary>
    public interface IKdbOverrideParent
    {
    }
}
