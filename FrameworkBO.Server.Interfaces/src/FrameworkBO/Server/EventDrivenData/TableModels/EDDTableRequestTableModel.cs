/*
 * Holds a table request's columns: its profile, the table and model type it asks about, a filter,
 * the app server name, and the change-detected and inactive flags.
 */
using System;
using AppService.Core.Models.EventDrivenData;

namespace FrameworkBO.Server.EventDrivenData.TableModels
{
    /// <summary>
    /// A row of EDDTableRequest as a table dependency reports it.
    /// </summary>
    public class EDDTableRequestTableModel
    {
        public Guid EDDTableRequestUid { get; set; }
        public string AppserverName { get; set; }
        public string Filter { get; set; }
        public bool ChangeDetected { get; set; }
        public Guid ProfileUid { get; set; }
        public TableModelTypes TableModelType { get; set; }
        public string TableName { get; set; }
        public bool Inactive { get; set; }
    }
}
