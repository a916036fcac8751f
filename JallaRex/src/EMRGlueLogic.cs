/*
 * Abstract contract for a module that sends a DeviceReport back, exposing its name and version.
 */
namespace JallaRex
{
	/// <summary>
	/// DeviceReport message transfer module
	/// </summary>
	public abstract class EMRGlueLogic
	{
		public abstract string EMRName
		{
			get;
		}

		public abstract string VersionNumber
		{
			get;
		}

		public abstract bool SendbackReport(string strCallbackArg, DeviceReport devRpt, bool isUpdate);

	}

}
