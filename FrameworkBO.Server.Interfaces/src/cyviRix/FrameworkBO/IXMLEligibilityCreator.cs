/*
 * Declares the eligibility request XML operations; each takes a database context and an
 * eligibility request uid, and CheckSubmissionNumber returns a validity flag with a message.
 */
using System;
using cyviRix.Framework.Interfaces;

namespace cyviRix.FrameworkBO
{
    public interface IXMLEligibilityCreator
    {
        string GenerateXMLRequest(IDBContext dbContext, Guid eligibilityRequestUid);
        (bool isValid, string errorMessage) CheckSubmissionNumber(IDBContext dbContext, Guid eligibilityRequestUid);
        string GetXmlFromExportInterface(IDBContext dbContext, Guid eligibilityRequestUid);
        string ApplyEligibilityClaimFormat(IDBContext dbContext, Guid eligibilityRequestUid, string xmlrequest);
    }
}
