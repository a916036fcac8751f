using System.Linq;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using FrameworkBO.Server.DravaTo.Interfaces;
using Neo.Core;

namespace FrameworkBO.Server.DravaTo
{
    /// <summary>
    /// Gives the processor of a portal request: the request's row is the active ListIcPollingProcessor row of its
    /// message name (null when the database holds none: the request is not configured).
    /// </summary>
    public class DravaToRequestProcessorFactory : IDravaToRequestProcessorFactory
    {
        private readonly IAppServerDbContext _dbContextProvider;

        public DravaToRequestProcessorFactory(IAppServerDbContext dbContextProvider)
        {
            _dbContextProvider = dbContextProvider;
        }

        public (IDravaToRequestProcessor processor, IcProcessorDto icProcessorDto) GetInstance(string messageName)
        {
            using (ObjectContext context = _dbContextProvider.GetDefaultObjectContext(nameof(DravaToRequestProcessorFactory)))
            {
                ListIcPollingProcessor row = Find(context, messageName);
                IcProcessorDto dto = row == null ? null : new IcProcessorDto { MessageName = row.MessageName, WebApiDirectory = row.WebApiDirectory };
                return (new DravaToRequestProcessor(_dbContextProvider), dto);
            }
        }

        /// <summary>The active processor row of the message name; null when there is none.</summary>
        public static ListIcPollingProcessor Find(ObjectContext context, string messageName)
        {
            return new ListIcPollingProcessorFactory(context).Find("MessageName = {0} AND Inactive = {1}", messageName, false)
                .OrderBy(p => p.ProcessingOrder).FirstOrDefault();
        }
    }
}
