/*
 * Contract for a diagnosis search service. It shows a find dialog over an owner window and returns
 * the chosen diagnoses, and it converts diagnoses into charge ticket item diagnoses using a
 * read-only ObjectContext.
 */
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.Client.Interfaces;
using Newtonsoft.Json;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Find;
using cyviRix.Prm.BusinessObject.Interfaces;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Converters;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO
{
    public interface IFindDiagnosisService
    {
        /// <summary>
        /// The last four parameters default to null, so callers may omit the range, the search
        /// definition name, the lexical codes and the specified-codes filter.
        /// </summary>
        List<BusinessObject.IDiagnosis> ShowFindDiagnosis(IWin32Window owner, string query, bool onlyBillable, IList<BusinessObject.IDiagnosis> terms, bool multiSelect, bool hideResults, string diagnosisRange = null, string diagnosisSearchDefinitionName = null, IEnumerable<String> lexicalCodes = null, String useOfSpecifiedCodes = null);
        List<ChargeTicketItemDiagnosis> ConvertToChargeTicketItemDiagnoses(Neo.Core.ObjectContext readOnlyContext, List<BusinessObject.IDiagnosis> diagnoses);
    }
}
