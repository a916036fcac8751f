using System;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.BusinessObject.NonEntityObjects.DirectMessage;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain {
	/// <summary>
	/// Class DirectAddressToArguments.
	/// </summary>
	public class DirectAddressToArguments {
		/// <summary>
		/// Initializes a new instance of the <see cref="DirectAddressToArguments" /> class.
		/// </summary>
		public DirectAddressToArguments() {
			ViewFindDirectAddressToUid = Guid.Empty;
			DirectAddress = String.Empty;
			ProviderUid = Guid.Empty;
			MedicalServicesProviderUid = Guid.Empty;
		}

		/// <summary>
		/// Gets or sets the view find direct address to uid.
		/// </summary>
		/// <value>The view find direct address to uid.</value>
		public Guid ViewFindDirectAddressToUid { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is direct mail user.
		/// </summary>
		/// <value><c>true</c> if this instance is direct mail user; otherwise, <c>false</c>.</value>
		public bool IsDirectMailUser { get; set; }

		/// <summary>
		/// Gets or sets the direct address.
		/// </summary>
		/// <value>The direct address.</value>
		public string DirectAddress { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is provider.
		/// </summary>
		/// <value><c>true</c> if this instance is provider; otherwise, <c>false</c>.</value>
		public bool IsProvider { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is medical services provider.
		/// </summary>
		/// <value><c>true</c> if this instance is medical services provider; otherwise, <c>false</c>.</value>
		public bool IsMedicalServicesProvider { get; set; }

		/// <summary>
		/// Gets or sets the provider uid.
		/// </summary>
		/// <value>The provider uid.</value>
		public Guid ProviderUid { get; set; }

		/// <summary>
		/// Gets or sets the medical services provider uid.
		/// </summary>
		/// <value>The medical services provider uid.</value>
		public Guid MedicalServicesProviderUid { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is default.
		/// </summary>
		/// <value><c>true</c> if this instance is default; otherwise, <c>false</c>.</value>
		public bool IsDefault { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether this instance is to address.
		/// </summary>
		/// <value><c>true</c> if this instance is to address; otherwise, <c>false</c>.</value>
		public bool IsToAddress { get; set; }

		/// <summary>
		/// Gets or sets the name of the friendly.
		/// </summary>
		/// <value>The name of the friendly.</value>
		public string FriendlyName { get; set; }

		/// <summary>
		/// Gets or sets the full name.
		/// </summary>
		/// <value>The full name.</value>
		public string FullName { get; set; }

		/// <summary>
		/// Creates from direct mail user.
		/// </summary>
		/// <param name="objectContext">The object context.</param>
		/// <param name="viewFindDirectAddressToUid">The view find direct address to uid.</param>
		/// <returns>DirectAddressToArguments.</returns>
		public static DirectAddressToArguments CreateFromDirectMailUser(ObjectContext objectContext, Guid viewFindDirectAddressToUid) {
			var viewFindDirectAddressTo = DirectAddressToRepository.FindViewFindDirectAddressTo(objectContext, viewFindDirectAddressToUid);

			return Create(viewFindDirectAddressTo);
		}

		/// <summary>
		/// Creates for provider.
		/// </summary>
		/// <param name="objectContext">The object context.</param>
		/// <param name="providerUid">The provider uid.</param>
		/// <returns>DirectAddressToArguments.</returns>
		public static DirectAddressToArguments CreateForProvider(ObjectContext objectContext, Guid providerUid) {
			var viewFindDirectAddressTo = DirectAddressToRepository.FindToAddressForProvider(objectContext, providerUid);

			return Create(viewFindDirectAddressTo);
		}

		/// <summary>
		/// Creates for external provider.
		/// </summary>
		/// <param name="objectContext">The object context.</param>
		/// <param name="externalProviderUid">The external provider uid.</param>
		/// <returns>DirectAddressToArguments.</returns>
		public static DirectAddressToArguments CreateForExternalProvider(ObjectContext objectContext, Guid externalProviderUid) {
			var viewFindDirectAddressTo = DirectAddressToRepository.FindToAddressForMedicalServicesProvider(objectContext, externalProviderUid);

			return Create(viewFindDirectAddressTo);
		}

		/// <summary>
		/// Creates a new instance of <see cref="DirectAddressToArguments" />.
		/// </summary>
		/// <param name="vfdat">The view find direct address to.</param>
		/// <returns>DirectAddressToArguments.</returns>
		private static DirectAddressToArguments Create(ViewFindDirectAddressTo vfdat) {
			// A missing view row gives an empty instance: Guid.Empty uids and an empty
			// DirectAddress, so callers need no null check.
			if (vfdat == null) {
				return new DirectAddressToArguments();
			}

			// Uids are kept only when the matching flag is set; for example a row that is not a
			// provider gets Guid.Empty for ProviderUid whatever the view holds.
			var arguments = new DirectAddressToArguments {
					ViewFindDirectAddressToUid = vfdat.ViewFindDirectAddressToUid,
					DirectAddress = vfdat.DirectAddress,
					IsDefault = vfdat.IsDefault,
					FullName = vfdat.FullName,
					FriendlyName = vfdat.FriendlyName,
					IsProvider = vfdat.IsProvider,
					IsMedicalServicesProvider = vfdat.IsMedicalServiceProvider,
					ProviderUid = (vfdat.IsProvider ? vfdat.ProviderUid : Guid.Empty),
					MedicalServicesProviderUid = (vfdat.IsMedicalServiceProvider ? vfdat.MedicalServicesProviderUid : Guid.Empty),
					IsToAddress = vfdat.IsToAddress,
					IsDirectMailUser = vfdat.IsDirectMailUser
			};

			return arguments;
		}
	}
}
