/*
 * Async view contract whose load returns the initial object as the Task result instead of through
 * an out parameter, and whose caption comes back as a tuple.
 */
using Neo.Core;
using System.Threading.Tasks;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IControlViewAsync : IControlView
    {
        /// <summary>
        /// startUICreationTask is optional and defaults to null.
        /// </summary>
        Task<object> LoadDataFromAppServerAsync(IObjectContextAsync objectContext, Task startUICreationTask = null);

        Task AttachControlsToFormAsync(IPrmForm parentForm);

        Task<System.Tuple<string, string>> GetCaptionAsync(); // item1 = name; item2 = context
    }
}
