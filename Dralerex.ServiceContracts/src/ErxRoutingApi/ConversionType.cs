/*
 * Lists the kinds of conversion for routing messages. Each member is tagged with a Version
 * attribute whose value is either "All" or "V6". The members are numbered implicitly from
 * RefillRequest = 0 to FollowUp = 26, so inserting a member shifts every later value.
 */
using Dralerex.ServiceContracts.Erx.ErxRoutingApi;
using System;

namespace Dralerex.ServiceContracts.ErxRoutingApi
{
    /// <summary>
    /// Member names join a message kind to its subtype with an underscore, for example
    /// RxFill_PartialFill or CancelRxResponse_Denied. This matches the values of RxFillType,
    /// RxChangeSubType and RxHistoryResponseType.
    /// </summary>
    public enum ConversionType
    {
        [Version("All")]
        RefillRequest,
        [Version("All")]
        RxChange_TherapeuticDUR,
        [Version("All")]
        RxChange_TherapeuticCompliance,
        [Version("All")]
        RxChange_TherapeuticDaysSupply,
        [Version("All")]
        RxChange_TherapeuticTherapy,
        [Version("All")]
        RxChange_TherapeuticScriptClarification,
        [Version("All")]
        RxChange_GenericSwitchBrand,
        [Version("All")]
        RxChange_GenericNewGeneric,
        [Version("All")]
        RxChange_GenericBrandNotCovered,
        [Version("All")]
        RxChange_PriorAuthorization,
        /// <summary>
        /// From here, some members carry "V6" rather than "All". They mix with the "All" members in
        /// the list: for example, ErrorMessage at 14 is "All" and RxFill_Transfer at 18 is "V6".
        /// </summary>
        [Version("V6")]
        RxChange_DrugUseEvaluation,
        [Version("V6")]
        RxChange_ScriptClarification,
        [Version("V6")]
        RxChange_OutOfStock,
        [Version("V6")]
        RxChange_PrescriberAuthorizations,
        [Version("All")]
        ErrorMessage,
        [Version("All")]
        RxFill_Filled,
        [Version("All")]
        RxFill_NotFilled,
        [Version("All")]
        RxFill_PartialFill,
        [Version("V6")]
        RxFill_Transfer,
        [Version("All")]
        CancelRxResponse_Approved,
        [Version("All")]
        CancelRxResponse_Denied,
        [Version("All")]
        Verify,
        [Version("V6")]
        RxHistoryResponse_Approved,
        [Version("V6")]
        RxHistoryResponse_ApprovedWithMore,
        [Version("V6")]
        RxHistoryResponse_ApprovedWithNoMeds,
        [Version("V6")]
        RxHistoryResponse_Denied,
        /// <summary>
        /// FollowUp is "V6" and is the last member, at value 26.
        /// </summary>
        [Version("V6")]
        FollowUp
    }
}
