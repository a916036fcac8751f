using System;
using System.ServiceModel;

namespace cyviRix.Framework.Interfaces
{
    /// <summary>
    /// The app server's service for tasks a client starts and then polls.
    /// </summary>
    [ServiceContract]
    public interface IServiceTaskManager
    {
        [OperationContract]
        Guid StartPollingTask(string typeName, string server, string database, object[] args);

        [OperationContract]
        void GetStatus(Guid id, out bool isComplete, out string message, out int percentComplete);

        [OperationContract]
        object GetResult(Guid id);

        [OperationContract]
        void Cancel(Guid id);

        [OperationContract]
        void Dispose(Guid id);
    }
}
