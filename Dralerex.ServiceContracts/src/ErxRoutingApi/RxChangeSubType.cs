/*
 * Lists the reasons for a change request. Each name is a group and a detail joined by underscores,
 * and ToString returns that underscored text. The members are implicit, from Therapeutic_DUR = 0
 * to Out_Of_Stock = 12.
 */
namespace Dralerex.ServiceContracts.ErxRoutingApi
{
    public enum RxChangeSubType
    {
        Therapeutic_DUR,
        Therapeutic_Formulary_Compliance,
        Therapeutic_Days_Supply,
        Therapeutic_Therapy,
        Therapeutic_Script_Clarification,
        Generic_Switch_Brand,
        Generic_New_Generic,
        Generic_Brand_Not_Covered,
        Prior_Authorization,
        Prescriber_Authorizations,
        Drug_Use_Evaluation,
        Script_Clarification,
        Out_Of_Stock
    }
}
