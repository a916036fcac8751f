/*
 * Serializable subclass of QualifiedCode that adds no members; it inherits Code, Extension and
 * Qualifier.
 */
namespace cyviRix.Prm.BusinessObject.NCPDP
{
    [System.SerializableAttribute()]
    public class ProductCode : QualifiedCode
    {
    }
}
