/*
 * Declares one patient action menu entry: a name, a display order, and an async builder that can
 * return several action menu details per call.
 */
using AppService.Core.Models.AppointmentQueue;
using Neo.Core;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.PatientMenu
{
	public interface IPatientMenuItem
	{
		string Name { get; }
		int DisplayOrder { get; }

		Task<List<ActionMenuDetailDto>> CreateMenuItemAsync(PatientMenuItemCreateContext createContext);
	}
}
