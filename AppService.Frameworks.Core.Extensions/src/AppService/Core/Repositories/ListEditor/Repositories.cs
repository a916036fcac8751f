/*
 * Declares one asynchronous contract that returns the list editor tables as FindTableDto items
 * inside CommandResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using AppService.Core.Models.Lists;
using AppService.Frameworks.Validation;

namespace AppService.Core.Repositories.ListEditor
{
    public interface IListEditorRepository
    {
        Task<CommandResult<IList<FindTableDto>>> GetListEditorLists();
    }
}
