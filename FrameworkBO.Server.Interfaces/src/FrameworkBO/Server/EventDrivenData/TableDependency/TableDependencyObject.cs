/*
 * Holds a dependency object, typed only as object, with a table name and table model type.
 */
using AppService.Core.Models.EventDrivenData;

namespace FrameworkBO.Server.EventDrivenData.TableDependency
{
    public class TableDependencyObject
    {
        public object DependencyObject { get; set; }
        public TableModelTypes TableModelType { get; set; }
        public string TableName { get; set; }
    }
}
