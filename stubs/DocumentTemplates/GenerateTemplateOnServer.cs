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

        /// <summary>A visit's text in the text control's internal format by its formatting template (note approval, the visit's text); the engine renders it.</summary>
        public byte[] GenerateVisitText(Guid userUid, Guid visitUid, Guid patientUid, Guid templateUid, object brokenGlassPatientUids,
            object brokenGlassVisitUids, object options, object parameters)
        {
            throw new NotSupportedException("The document template engine is not available on this server.");
        }

        /// <summary>A visit's text in RTF by its formatting template (review past notes); the engine renders it.</summary>
        public string GenerateVisitTextAsRTFExt(Guid userUid, Guid visitUid, Guid patientUid, Guid templateUid, object brokenGlassPatientUids,
            object brokenGlassVisitUids, object options, object parameters, object visitAssessmentFormUid)
        {
            throw new NotSupportedException("The document template engine is not available on this server.");
        }

        public void Dispose()
        {
        }
    }
}
