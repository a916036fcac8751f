/*
 * Result of handling an incoming URL; Success says whether the URL could be parsed.
 */
namespace JsBridge.Models
{
	public class EventExecutionResult
	{
		public bool Success {
			get;
			set;
		}
	}
}
