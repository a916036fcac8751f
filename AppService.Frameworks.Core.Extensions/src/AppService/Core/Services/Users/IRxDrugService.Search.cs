using System.Collections.Generic;
using AppService.Core.Models.Medication;
using AppService.Core.Models.RXDisposition;

namespace AppService.Core.Services.Users
{
    public partial interface IRxDrugService
    {
        /// <summary>Runs a drug search procedure and flags the drugs that need the patient's consent.</summary>
        IEnumerable<DrugResultDto> FetchViewSearchDrugsAndSigs(global::Neo.Core.ObjectContext objectContext, ConsentParameters consentParameters, ViewSearchDrugsAndSigsProcedureEnum procedure, object[] parameters);

        /// <summary>GetDrugFromSelectedDrug for each of several drugs.</summary>
        IEnumerable<DrugDto> GetDrugsFromSelectedDrugs(global::Neo.Core.ObjectContext objectContext, ConsentParameters consentParameters, IEnumerable<DrugDto> selected);
    }
}
