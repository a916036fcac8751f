/*
 * Declares how creation arguments, within an object context, become a generated Cat1 document.
 */
using Neo.Core;

namespace FrameworkBO.Util.Cat1Config
{
    public interface ICat1DocumentCreator
    {
        Cat1GeneratedDocument GenerateCat1Document(ObjectContext objectContext, Cat1DocumentCreationArguments documentCreationArguments, string empty);
    }
}
