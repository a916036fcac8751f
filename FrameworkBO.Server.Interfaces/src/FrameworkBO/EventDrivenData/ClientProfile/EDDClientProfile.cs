using System;

namespace FrameworkBO.EventDrivenData.ClientProfile
{
    /// <summary>
    /// A client's request to be told of changes to one table, as read from its EDDTableRequest row.
    /// </summary>
    public class EDDClientProfile
    {
        public Guid ProfileUid { get; set; }
        public string TableName { get; set; }
        public string Filter { get; set; }
        public string AppserverName { get; set; }
    }
}
