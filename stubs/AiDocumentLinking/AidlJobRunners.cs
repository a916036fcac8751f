// Stands in for the vendor's AI document linking service and its Kno2 document intake, which the AI document linking job
// hands the practice's documents to: outside services that are not in this repository and whose requests and address
// the tree does not give. A run first needs AI document linking in the customer licence (IAidlAssetConfig), and is
// refused without it; with it, the service answers as the code treats an unreachable service.
using System;
using cyviRix.FrameworkBO.Interfaces;
using FrameworkBO.Server.Interfaces.AiDocumentLinking;
using Neo.Core;

namespace FrameworkBO.Server.AiDocumentLinking
{
    public class AidlDocumentLinkingJobRunner : IAidlDocumentLinkingJobRunner
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IAidlAssetConfig _assetConfig;

        public AidlDocumentLinkingJobRunner(IAppServerDbContext dbContextProvider, IAidlAssetConfig assetConfig)
        {
            _dbContextProvider = dbContextProvider;
            _assetConfig = assetConfig;
        }

        public void Run() => AidlService.Run(_dbContextProvider, _assetConfig, "AI document linking");
    }

    public class AidlKno2DocumentJobRunner : IAidlKno2DocumentJobRunner
    {
        private readonly IAppServerDbContext _dbContextProvider;
        private readonly IAidlAssetConfig _assetConfig;

        public AidlKno2DocumentJobRunner(IAppServerDbContext dbContextProvider, IAidlAssetConfig assetConfig)
        {
            _dbContextProvider = dbContextProvider;
            _assetConfig = assetConfig;
        }

        public void Run() => AidlService.Run(_dbContextProvider, _assetConfig, "Kno2 document intake");
    }

    internal static class AidlService
    {
        public static void Run(IAppServerDbContext dbContextProvider, IAidlAssetConfig assetConfig, string what)
        {
            using (ObjectContext objectContext = dbContextProvider.GetDefaultObjectContext(what))
            {
                if (!assetConfig.HasLicensed(objectContext))
                    throw new InvalidOperationException("AI Document Linking is not licensed.");
            }
            throw new InvalidOperationException("The " + what + " service is not reachable.");
        }
    }
}
