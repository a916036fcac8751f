namespace cyviRix.FrameworkBO.Util
{
    /// <summary>
    /// The values of one product parameter, as the product parameter cache holds them.
    /// </summary>
    public class ProductParameterValues
    {
    }
}
