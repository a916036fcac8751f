// Stand-in for the server-side document template engine (the formatting templates' text renderer),
// which is not rebuilt here: creating documents fails with an error that names it.
using System;
using System.Collections.Generic;
using cyviRix.Framework.Interfaces;

namespace cyviRix.FrameworkBO.Util
{
    public class GenerateTemplateOnServer : IDisposable
    {
        public void CreateDocuments(List<Guid> accountResponsiblePartyUids, List<Guid> letterModelUids, object options, IDBContext dbContext)
        {
            throw new NotSupportedException("The document template engine is not available on this server.");
        }

        public void Dispose()
        {
        }
    }
}
