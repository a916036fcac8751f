/*
 * Searches the local ListDiagnosis table for active diagnoses whose ICD-10 code, ICD-9 code or
 * short description contains the search text. Each match is wrapped in the ImoTermDto shape used
 * for IMO results. An empty list is returned when nothing matches.
 */
using AppService.Core.Models.IMO.ImoProblem.InputDtos;
using AppService.Core.Models.IMO.ImoProblem.Results;
using AppService.Core.Repositories;
using cyviRix.Framework.Interfaces;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using Neo.Core;
using System.Collections.Generic;

namespace AppService.DataAccessLayer.Diagnoses
{
    public class CustomDiagnosisRepository : ICustomDiagnosisRepository
    {
        private readonly IAppServerDbContext _dbContextProvider;
        public CustomDiagnosisRepository(IAppServerDbContext dBContextProvider)
        {
            _dbContextProvider = dBContextProvider;
        }
        public List<ImoTermDto> GetCustomDiagnoses(ImoTermInputDto inputDto)
        {
            List<ImoTermDto> customDiagnoses = new List<ImoTermDto>();
            
            using (var ctx = ((IObjectContextCreator)_dbContextProvider).GetDefaultObjectContext(nameof(CustomDiagnosisRepository) + "." + nameof(GetCustomDiagnoses)))
            {
                ListDiagnosisFactory diagFactory = new ListDiagnosisFactory(ctx);
                string SearchString = inputDto.SearchQuery;

                // Surrounding the input with % makes the match a substring search, so "diab"
                // becomes "%diab%". Any % or _ inside the input also acts as a wildcard.
                string SearchPattern = "%" + SearchString + "%";

                string Qual = "(DiagnosisCode10 like {0} or DiagnosisCode9 like {0} or ShortDescription like {0}) and Inactive=0";

                foreach (ListDiagnosis item in diagFactory.Find(Qual, SearchPattern))
                {
                    // The lexical code string fills both term identifiers and both lexical-code
                    // slots, and SnomedConceptID goes to both the diagnosis and the term. Nulls
                    // fill the fields this table does not supply.
                    string _lexCode = item.LexicalCode.ToString();

                    ImoTermDto.ImoDiagnosisDto icd = new ImoTermDto.ImoDiagnosisDto(item.DiagnosisCode10, item.ShortDescription, item.DiagnosisCode9, null, null, null, null,
                                                                                    _lexCode, null, item.SnomedConceptID, _lexCode, item.ShortDescription);
                    ImoTermDto imoterm = new ImoTermDto(_lexCode, _lexCode, icd, item.SnomedConceptID);
                    customDiagnoses.Add(imoterm);
                }
            }
            return customDiagnoses;
        }

    }
}
