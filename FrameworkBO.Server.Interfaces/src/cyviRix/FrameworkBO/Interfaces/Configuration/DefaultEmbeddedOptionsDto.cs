/*
 * Declares a class with no members, so its instances carry no data.
 */
namespace cyviRix.FrameworkBO.Interfaces.Configuration
{
    public class DefaultEmbeddedOptionsDto
    {
    }
}
