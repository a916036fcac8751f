/*
 * Declares private state shared by the control's partial files: a message constant, a config
 * service, flags and Guid fields, plus a key read from the parent form.
 */
using System;
using AppService.Core.Services.Users;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
	public partial class ControlProvider
	{
		private const string NoMoreLicensesAvailable = "No more licenses are available.";

		private IAMBIConfigService _ambiConfigService;
		private bool isUser;
		private bool _hasMultipleFinancialCenters;
		private bool _hasMultipleServiceSites;
		private Guid newSignatureUid;
		private Guid parentObjectUid;
		private Guid currentFindTableUid;

		/// <summary>
		/// Not cached: each read returns the current ParentDOForm's Guid.
		/// </summary>
		private Guid providerUid
		{
			get { return ParentDOForm.Guid; }
		}
	}
}
