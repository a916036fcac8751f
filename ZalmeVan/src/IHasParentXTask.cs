using log4net;
using ZalmeVan.ClientEndpoints.Helpers;

namespace ZalmeVan
{
    /// <summary>
    /// An item run by TaskUtilities.ForEachAsyncConcurrent: its task is hung on ParentXTask and its
    /// progress logged to Logger.
    /// </summary>
    public interface IHasParentXTask
    {
        XTask ParentXTask { get; }
        ILog Logger { get; }
    }
}
