// Stand-in for the letter-model document generation (Word documents made from the letter models at note
// checkout), which is not rebuilt here: creating the documents fails with an error that names it.
using System;
using cyviRix.Framework.Context;

namespace cyviRix.FrameworkBO.Util
{
    public class DocumentGeneration : IDisposable
    {
        public void CreateDocuments(Guid[] letterModelUids, Guid visitUid, string patientName, IClientRuntimeContext runtimeContext, Guid currentUserUid)
        {
            throw new NotSupportedException("The letter model document generation is not available on this server (visit " + visitUid + ").");
        }

        public void Dispose()
        {
        }
    }
}
