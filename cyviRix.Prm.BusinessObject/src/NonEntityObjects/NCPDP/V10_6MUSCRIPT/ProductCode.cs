/*
 * Adds no members of its own, so it carries QualifiedCode's Code, Extension and Qualifier.
 */
namespace cyviRix.Prm.BusinessObject.NonEntityObjects.NCPDP.V10_6MUSCRIPT
{
    [System.SerializableAttribute()]
    public class ProductCode : QualifiedCode
    {
    }
}
