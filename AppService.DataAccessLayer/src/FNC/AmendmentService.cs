using System;
using AppService.Core.Services.Users;
using Amendments = cyviRix.Prm.BusinessObject.NonEntityObjects.Amendments;

namespace AppService.DataAccessLayer.FNC
{
    /// <summary>
    /// The amendment of a note's stored data (the plan's data XML when a plan is saved): the business objects'
    /// AmendmentService, which keeps the current entry and records an addendum once the visit is completed.
    /// </summary>
    public class AmendmentService : IAmendmentService
    {
        public string AmendData(string dataXML, string dataXml, Guid userId, string username, string sessionIdentifier, bool isCompleted)
        {
            return Amendments.AmendmentService.AmendData(dataXML, dataXml, userId, username, sessionIdentifier, isCompleted);
        }
    }
}
