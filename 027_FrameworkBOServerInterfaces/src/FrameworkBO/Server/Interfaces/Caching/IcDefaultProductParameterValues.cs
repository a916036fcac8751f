namespace FrameworkBO.Server.Interfaces.Caching
{
    public enum IcDefaultProductParameterValues
    {
        Values
    }
}
