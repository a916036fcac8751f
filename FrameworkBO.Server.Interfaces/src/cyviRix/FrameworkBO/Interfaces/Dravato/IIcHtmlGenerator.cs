/*
 * Generic over T, with one member that turns a Person and its primary identification info, within
 * a context, into IcGenerateHtmlResults.
 */
using Neo.Core;
using cyviRix.FrameworkBO.DravaTo.Models;
using cyviRix.FrameworkBO.DravaTo.Polling;
using cyviRix.Prm.BusinessObject;

namespace cyviRix.FrameworkBO.Interfaces.Dravato
{
    public interface IIcHtmlGenerator<T>
    {
        IcGenerateHtmlResults GenerateHtml(ObjectContext objectContext, Person _person, IcPrimaryIdentificationInfoDto _primaryIdentificationInfoDto);
    }
}
