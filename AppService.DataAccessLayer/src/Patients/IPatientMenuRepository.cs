using AppService.Core.Models.AppointmentQueue;
using System.Threading.Tasks;
using AppService.Frameworks.Validation;

namespace AppService.DataAccessLayer.Patients
{
    public interface IPatientMenuRepository
    {
        /// <summary>
        /// Obtains precessed user menu
        /// If an item is NOT in the Allow list and IS in the restricted list, it is removed.
        /// ALL is considered allowed.
        /// </summary>
        /// <param name="includeWinFormsItems"></param>
        /// <returns></returns>
        Task<CommandResult<ActionMenuDetailsDto>> GetContextMenuAsync(bool includeWinFormsItems);
    }
}
