// Stands in for the server task the client calls by method name for the Diagnosis One patient evaluation service
// (catalogs, rules, evaluations, INR order form), an outside service that can't be had here: catalog calls answer
// with an error reply naming it and the others fail with that error.
using System;

namespace FrameworkBO.Util.DiagnosisOne
{
    public class PatientEvaluationRequester
    {
        private const string NotAvailable = "The Diagnosis One patient evaluation service is not available in this installation.";

        public PESResponse RetrieveCatalog(string catalogCode)
        {
            return ErrorResponse();
        }

        public PESResponse PublishSimpleCatalog(string code, string name, string description, string[] ruleIds)
        {
            return ErrorResponse();
        }

        public string GenerateINROrderURL(Guid visitUid)
        {
            throw new NotSupportedException(NotAvailable + " (INR order form for visit " + visitUid + ")");
        }

        public object[] EvaluatePatient(CDSPatient p)
        {
            throw new NotSupportedException(NotAvailable + " (evaluation of patient " + p?.PatientUid + ")");
        }

        private static PESResponse ErrorResponse()
        {
            PESResponse response = new PESResponse { HasError = true, PESRespData = new object[0] };
            response.PESRespAck.CODE = "ERROR";
            response.PESRespAck.DESCRIPTION = NotAvailable;
            return response;
        }
    }
}
