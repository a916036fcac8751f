/*
 * Reads product parameters by id or by name, in sync and async forms; the synchronous read by name
 * is the only one that takes no object context, and each returns a ListProductParameter row.
 */
using System;
using System.Threading.Tasks;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Repositories.Interfaces
{
    /// <summary>
    /// Product parameters (ListProductParameter rows); null when the parameter is missing.
    /// </summary>
    public interface IProductParameterRepository
    {
        ListProductParameter Read2(ObjectContext objectContext, Guid productParameterUid);

        Task<ListProductParameter> ReadAsync2(ObjectContext objectContext, Guid productParameterUid);

        ListProductParameter ReadByName(string parameterName);

        Task<ListProductParameter> ReadByNameAsync(ObjectContext objectContext, string parameterName);
    }
}
