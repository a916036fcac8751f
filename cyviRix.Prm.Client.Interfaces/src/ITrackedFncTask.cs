/*
 * Runs an async function that returns a typed result, with an optional task name.
 */
using System.Threading.Tasks;

namespace cyviRix.Prm.Client.Interfaces
{
	public interface ITrackedFncTask
	{
		Task<T> RunAsync<T>(System.Func<Task<T>> methodToRunAsynchronously, string taskName = null);
	}
}
