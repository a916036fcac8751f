namespace cyviRix.FrameworkBO.FNC
{
    public class VisitProcedureDeletion
    {
    }
}
