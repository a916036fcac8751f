using System;

namespace FrameworkBO.Server.EventDrivenData.TableModels
{
    /// <summary>
    /// A row of ListProductParameter as a table dependency reports it.
    /// </summary>
    public class ListProductParameterTableModel
    {
        public Guid ProductParameterUid { get; set; }
        public string ParameterName { get; set; }
        public bool Inactive { get; set; }
    }
}
