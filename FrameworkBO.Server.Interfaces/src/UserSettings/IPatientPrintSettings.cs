using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Server.Interfaces.UserSettings
{
    /// <summary>
    /// Setting Service for Patient Print reports
    /// </summary>
    public interface IPatientPrintSettings
    {
        /// <summary>
        /// Returns the dtos of this setting type that was saved by the user
        /// </summary>
        /// <param name="objectContext">objectContext</param>
        Task<List<ListReport>> GetPatientPrintAsync(IObjectContextAsync objectContext, Guid currentUserUid);
    }
}
