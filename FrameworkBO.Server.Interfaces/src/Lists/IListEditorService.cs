/*
 * Declares one async fetch of the list editor's lists as FindTableDto items.
 */
using AppService.Core.Models.Lists;
using Neo.Core;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FrameworkBO.Server.Interfaces.Lists
{
    public interface IListEditorService
    {
		Task<IList<FindTableDto>> GetListEditorLists(ObjectContext objectContext);
	}
}
