/*
 * String constants naming the device kinds a bridge context can report.
 */
namespace JsBridge
{
	public class DeviceTypes
	{
		public const string IosDevice = "ios";

		public const string AndroidDevice = "android";

		public const string PrmBrowserControl = "prm";
	}
}
