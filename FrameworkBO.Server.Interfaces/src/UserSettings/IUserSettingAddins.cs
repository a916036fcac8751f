/*
 * Declares asynchronous lookups of a user's add-ins and of the add-in ids that belong to one
 * add-in type.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Server.Interfaces.UserSettings
{
    public interface IUserSettingAddins
    {
        Task<List<ListAddIn>> LoadUserSettingAddins(IObjectContextAsync objectContext, Guid currentUserUid);
        Task<List<Guid>> GetAddInIdsByType(IObjectContextAsync objectContext, Guid addInTypeId);
    }
}
