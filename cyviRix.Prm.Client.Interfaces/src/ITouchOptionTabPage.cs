/*
 * Exposes a read-only name and tag for a touch option tab page.
 */
namespace cyviRix.Prm.Client.Interfaces
{
    public interface ITouchOptionTabPage
    {
        string Name { get; }
        object Tag { get; }
    }
}
