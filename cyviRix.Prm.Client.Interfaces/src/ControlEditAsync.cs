/*
 * Task-based edit contract that saves through an async object context and validates, plus
 * batch-process config contracts that gate enabling and saving and raise warning events.
 */
using cyviRix.Prm.Client.Interfaces.Dto;
using Neo.Core;
using System;
using System.Threading.Tasks;

namespace cyviRix.Prm.Client.Interfaces
{
    public interface IControlEditBatchProcessConfig
    {
        bool OkToEnable();
        event EventHandler<ControlWarningEventArgs> ControlWarningEvent;
    }

    public interface IControlEditBatchProcessConfigValidateOnSave : IControlEditBatchProcessConfig
    {
        bool OkToSave();
    }
    
    public interface IControlEditAsync : IControlViewAsync, IControlView
    {
        Task<bool> SaveDataToAppServerAsync(IObjectContextAsync objectContext);
        /// <summary>
        /// The bool and string pair mirrors the return value and out message of
        /// IControlAsyncEdit.ValidateData.
        /// </summary>
        Task<Tuple<bool, string>> ValidateDataAsync();
    }
}
