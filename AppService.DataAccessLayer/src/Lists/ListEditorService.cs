/*
 * Builds the list editor's menu of find tables. It fetches the find control behaviours that are
 * flagged to show in the list editor and are not inactive, sorts them by name and copies each one
 * into a FindTableDto. The work runs synchronously, and the finished list is returned as an
 * already completed task.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using AppService.Core.Models.Lists;
using FrameworkBO.Server.Interfaces.Lists;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.Lists
{
    /// <summary>The lists the list editor offers: the active find control behaviours shown in it, by name.</summary>
    public class ListEditorService : IListEditorService
    {
        public Task<IList<FindTableDto>> GetListEditorLists(ObjectContext objectContext)
        {
            // The placeholders {0} and {1} are filled in order from the arguments, so the filter
            // is ShowInListEditor = true AND Inactive = false.
            IList<FindTableDto> lists = new ListFindControlBehaviorFactory(objectContext).Find("ShowInListEditor = {0} AND Inactive = {1}", true, false)
                .OrderBy(f => f.Name)
                .Select(f => new FindTableDto
                {
                    Id = f.FindControlBehaviorUid,
                    FindControlId = f.Id,
                    FindTableId = f.FindTableUid,
                    Name = f.Name,
                    AllowMaintenance = f.AllowMaintenance,
                    AllowNew = f.AllowNew
                }).ToList();
            return Task.FromResult(lists);
        }
    }
}
