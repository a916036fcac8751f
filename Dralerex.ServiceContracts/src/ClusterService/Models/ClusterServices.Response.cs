using System;
using System.Runtime.Serialization;

namespace Dralerex.ServiceContracts.ClusterService.Models
{
	/// <summary>
	/// ClusterService data contract.
	/// </summary>
	[DataContract]
	[Serializable]
	public class Application
	{
		/// <summary>
		/// Unique identifier.
		/// </summary>
		[DataMember]
		public int CustomerID { get; set; }

		/// <summary>
		/// Unique identifier.
		/// </summary>
		[DataMember]
		public int ApplicationID { get; set; }

		/// <summary>
		/// Application name.
		/// </summary>
		[DataMember]
		public string Name { get; set; }

		/// <summary>
		/// Application URL.
		/// </summary>
		[DataMember]
		public string URL { get; set; }

		/// <summary>
		/// Application type.
		/// </summary>
		[DataMember]
		public Applications ApplicationType { get; set; }

		/// <summary>
		/// Version number.
		/// </summary>
		[DataMember]
		public int VersionPart1 { get; set; }

		/// <summary>
		/// Revision number.
		/// </summary>
		[DataMember]
		public int VersionPart2 { get; set; }

		/// <summary>
		/// Build number.
		/// </summary>
		[DataMember]
		public int VersionPart3 { get; set; }

		/// <summary>
		/// Major build number.
		/// </summary>
		[DataMember]
		public int VersionPart4 { get; set; }
	}

	/// <summary>
	/// ClusterService data contract.
	/// </summary>
	[DataContract]
	[Serializable]
	public class ChangeCredentialsResponse
	{
		/// <summary>
		/// Whether or not credentials were changed successfully.
		/// </summary>
		[DataMember]
		public bool IsSuccess { get; set; }
	}
}
