using System;
using System.Linq;
using System.Threading.Tasks;
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.FrameworkBO.Repositories.ProductParameters
{
    /// <summary>
    /// Reads product parameters (ListProductParameter rows) in a caller's object context.
    /// </summary>
    public static class ProductParameterUtility
    {
        /// <summary>
        /// The active parameter of that name; null when there is none.
        /// </summary>
        public static ListProductParameter ReadByName2(ObjectContext objectContext, string parameterName)
        {
            return new ListProductParameterFactory(objectContext).Find("ParameterName = {0}", parameterName)
                .FirstOrDefault(p => !p.Inactive);
        }

        public static Task<ListProductParameter> ReadByNameAsync2(ObjectContext objectContext, string parameterName)
        {
            return Task.FromResult(ReadByName2(objectContext, parameterName));
        }

        /// <summary>
        /// The parameter with that id; null when there is none.
        /// </summary>
        public static Task<ListProductParameter> ReadAsync(ObjectContext objectContext, Guid productParameterUid)
        {
            return Task.FromResult(new ListProductParameterFactory(objectContext).FindObject(productParameterUid));
        }
    }
}
