/*
 * Declares building the full action menu for a user, with a flag for WinForms items, and read-only
 * access to IPatientMenuItem entries keyed by string.
 */
using AppService.Core.Models.AppointmentQueue;
using Neo.Core;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
namespace FrameworkBO.Server.Interfaces.PatientMenu
{
	public interface IPatientMenuService
	{
		Task<ActionMenuDetailsDto> CreateActionMenuDetailsAsync(ObjectContext objectContext, Guid currentUserUid, bool includeWinFormsItems);
		IReadOnlyDictionary<string, IPatientMenuItem> GetReadOnlyMenuItems();
	}
}
