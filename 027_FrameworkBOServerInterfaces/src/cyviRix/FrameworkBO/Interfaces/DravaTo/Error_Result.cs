namespace cyviRix.FrameworkBO.Interfaces.DravaTo
{
    public class Error_Result
    {
    }
}
