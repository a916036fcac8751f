namespace cyviRix.Framework.Context
{
    /// <summary>
    /// What the PRM rules know of the ERA (remittance advice) being posted; handed to the rule
    /// conditions and actions (ListPrmRule.ApplyRule).
    /// </summary>
    public class ERAContext
    {
    }
}
