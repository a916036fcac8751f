using System.Threading.Tasks;

namespace AppService.WebApi.Startup
{
    public interface IStartupTask
    {
		/// <summary>
		/// It is time should be start, do it.
		/// </summary>
		Task Startup();

		/// <summary>
		/// Wrap up anything that should be gracefully handled.
		/// </summary>
		Task Teardown();
	}

}
