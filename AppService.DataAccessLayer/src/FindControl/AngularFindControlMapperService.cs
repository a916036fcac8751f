/*
 * Builds the web client's start-up data for a find control. The columns come from
 * FindControlColumns.Read, so they are the behaviour's JSON columns or else those of its find
 * table. Each user column whose name matches a stored column, ignoring case, then replaces that
 * column's visibility and display order, and also its width when one is given. The list is sorted
 * by display order, and the other settings are copied from the behaviour, with its enums cast to
 * short.
 */
using System;
using System.Linq;
using AppService.Core.Models.FindControl;
using FrameworkBO.Server.Interfaces.FindControl;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace AppService.DataAccessLayer.FindControl
{
    /// <summary>The web client's view of a find control's behaviour, with a user's own column choices laid over its columns.</summary>
    public class AngularFindControlMapperService : IAngularFindControlMapperService
    {
        public FindControlInitDto MapToFindControlUIBehavior(ListFindControlBehavior find, FindControlUserBehaviorDto userBehavior)
        {
            var columns = FindControlColumns.Read(find);
            // A null user behaviour or column list means no overrides, so the stored layout comes
            // back as it is; a user column with no stored column of that name is ignored.
            foreach (var userColumn in userBehavior?.ColumnsConfig?.Columns ?? Enumerable.Empty<FindControlColumnDto>())
            {
                var column = columns.Columns.FirstOrDefault(c => string.Equals(c.Name, userColumn.Name, StringComparison.OrdinalIgnoreCase));
                if (column != null)
                {
                    column.Visible = userColumn.Visible;
                    // A null user width keeps the stored width, while visibility and display order
                    // always take the user's values.
                    column.Width = userColumn.Width ?? column.Width;
                    column.DisplayOrder = userColumn.DisplayOrder;
                }
            }

            // OrderBy is stable, so columns with equal DisplayOrder keep their stored order.
            columns.Columns = columns.Columns.OrderBy(c => c.DisplayOrder).ToList();
            return new FindControlInitDto
            {
                Id = find.Id,
                Name = find.Name,
                ColumnsConfig = columns,
                MinimumSearchCharacters = find.MinimumSearchCharacters,
                MaxRows = find.MaxRows,
                Prepopulate = (short)find.Prepopulate,
                HasSecurity = find.HasSecurity,
                AllowMaintenance = find.AllowMaintenance,
                AllowNew = find.AllowNew,
                AllowDelete = (short)find.AllowDelete,
                AllowImport = find.AllowImport,
                AllowExport = find.AllowExport,
                RequiredSearchParameters = FindControlService.RequiredColumns(find),
                // A view's rows can't be imported again, so they are exported as plain column values.
                UseGenericOutputFormat = ObjectContext.EntityMapFactory.GetMap(find.BusinessObject).IsView
            };
        }
    }
}
