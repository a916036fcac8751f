/*
 * Describes an EMRGlueLogic implementation by name, version, assembly name and class name, all set
 * only by the constructor because every setter is private.
 */
namespace JallaRex
{
	public class EMRGlueLogicInfo
	{
		public EMRGlueLogicInfo(string strEMRName, string strVersion, string strAssembly, string strClassName)
		{
			EMRName = strEMRName;
			VersionNumber = strVersion;
			AssemblyName = strAssembly;
			ClassName = strClassName;
		}

		public string EMRName
		{
			get;
			private set;
		}

		public string VersionNumber
		{
			get;
			private set;
		}

		public string AssemblyName
		{
			get;
			private set;
		}

		public string ClassName
		{
			get;
			private set;
		}
	}
}
