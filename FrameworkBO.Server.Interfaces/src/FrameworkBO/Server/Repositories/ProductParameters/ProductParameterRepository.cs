/*
 * Reads ListProductParameter rows by uid or by name, synchronously or asynchronously. Every method
 * except ReadByName works in the caller's object context. ReadByName opens its own context and
 * disposes it before returning.
 */
using System;
using System.Threading.Tasks;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.FrameworkBO.Repositories.Interfaces;
using cyviRix.FrameworkBO.Repositories.ProductParameters;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace FrameworkBO.Server.Repositories.ProductParameters
{
    public class ProductParameterRepository : IProductParameterRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public ProductParameterRepository(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public ListProductParameter Read2(ObjectContext objectContext, Guid productParameterUid)
        {
            // Looks the parameter up by its uid through the factory.
            return new ListProductParameterFactory(objectContext).FindObject(productParameterUid);
        }

        public Task<ListProductParameter> ReadAsync2(ObjectContext objectContext, Guid productParameterUid)
        {
            // The async read by uid is delegated to ProductParameterUtility.
            return ProductParameterUtility.ReadAsync(objectContext, productParameterUid);
        }

        /// <summary>
        /// Read in an object context of its own, on the current database.
        /// </summary>
        public ListProductParameter ReadByName(string parameterName)
        {
            // The context opened here is disposed when the method returns.
            using (var objectContext = _dbContextProvider.GetDefaultObjectContext("ProductParameterRepository"))
            {
                return ProductParameterUtility.ReadByName2(objectContext, parameterName);
            }
        }

        public Task<ListProductParameter> ReadByNameAsync(ObjectContext objectContext, string parameterName)
        {
            // Works in the caller's context, unlike ReadByName.
            return ProductParameterUtility.ReadByNameAsync2(objectContext, parameterName);
        }
    }
}
