namespace Dralerex.ServiceContracts.EnterpriseErx
{
    /// <summary>
    /// Provider taxonomy of a prescriber authorization. Its members are not in the repository; the
    /// values travel as numbers, and [ValidEnum] accepts none of them.
    /// </summary>
    public enum Taxonomy
    {
    }
}
