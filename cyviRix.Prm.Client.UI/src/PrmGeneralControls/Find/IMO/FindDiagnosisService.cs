/*
 * Connects diagnosis lookup to callers that work with IDiagnosis: ShowFindDiagnosis opens the
 * mobile diagnosis finder and returns what the user picked, and ConvertToChargeTicketItemDiagnoses
 * turns those picks into charge ticket entries. The injected diagnosis service is used only to
 * decide, per item, whether a diagnosis is terminated.
 */
using System.Collections.Generic;
using cyviRix.FrameworkBO.FNC;
using cyviRix.FrameworkBO.Interfaces;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.PrmGeneralControls;
using Neo;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Find.IMO
{
    public class FindDiagnosisService : IFindDiagnosisService
    {
        protected readonly IDiagnosisService _diagnosisService;

        public FindDiagnosisService(
            IDiagnosisService diagnosisService)
        {
            _diagnosisService = diagnosisService;
        }

        public List<IDiagnosis> ShowFindDiagnosis(
            System.Windows.Forms.IWin32Window owner,
            string query,
            bool onlyBillable,
            IList<IDiagnosis> terms,
            bool multiSelect,
            bool hideResults,
            string diagnosisRange = null,
            string diagnosisSearchDefinitionName = null,
            IEnumerable<string> lexicalCodes = null,
            string useOfSpecifiedCodes = null)
        {
            // All arguments pass straight through; the optional ones go by name so their positions
            // in ShowMobileFindDiagnosis do not matter.
            var diagForm = new MobileFindDiagnosis();
            var diags = diagForm.ShowMobileFindDiagnosis(
                owner,
                query,
                onlyBillable,
                terms,
                multiSelect,
                hideResults,
                diagnosisRange,
                diagnosisSearchDefinitionName: diagnosisSearchDefinitionName,
                lexicalCodes: lexicalCodes,
                useOfSpecifiedCodes: useOfSpecifiedCodes
            );

            return diags;
        }

        /// <summary>
        /// Builds one new ChargeTicketItemDiagnosis per input item, reading codes, descriptions,
        /// HCC values and lexical codes from the item itself.
        /// </summary>
        public List<ChargeTicketItemDiagnosis> ConvertToChargeTicketItemDiagnoses(
            ObjectContext readOnlyContext,
            List<IDiagnosis> diagnoses)
        {
            var ctDiagnoses = new List<ChargeTicketItemDiagnosis>();

            // Output keeps the input order and count; an empty list gives an empty list.
            foreach (var foundDiag in diagnoses)
            {
                // Every element must be a SelectedItemDiagnosis; any other IDiagnosis throws
                // InvalidCastException here and stops the whole conversion.
                var selectedItem = (SelectedItemDiagnosis) foundDiag;

                // Exclude is always false for new entries, while DSM axis and the terminated flag
                // are both worked out against readOnlyContext for each item.
                var ctDiag = new ChargeTicketItemDiagnosis(
                    selectedItem.Code,
                    selectedItem.Code10,
                    selectedItem.FullDescription,
                    selectedItem.Complete(),
                    selectedItem.DSMAxis(readOnlyContext),
                    false, // Exclude
                    _diagnosisService.IsDiagnosisTerminated(readOnlyContext, selectedItem),
                    selectedItem.hccCommunityFactors,
                    selectedItem.hccModelCat,
                    selectedItem.LexicalCode,
                    selectedItem.SnomedCode,
                    selectedItem.ParentLexicalCode,
                    selectedItem.PrimaryLexicalDescription);

                ctDiagnoses.Add(ctDiag);
            }

            return ctDiagnoses;
        }


    }

}
