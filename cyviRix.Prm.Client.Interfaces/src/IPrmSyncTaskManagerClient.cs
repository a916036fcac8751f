/*
 * Runs a method chosen by name with object parameters, either synchronously with a typed or
 * untyped result, or asynchronously as a Task of object.
 */
using System.Threading.Tasks;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IPrmSyncTaskManagerClient<T>
    {
        #region Methods

        TR StartSyncTaskWithMethod<TR>(string method, params object[] parameters);

        Task<object> StartAsync(string method, params object[] parameters);

        object StartSync(string method, params object[] parameters);

        #endregion
    }
}
