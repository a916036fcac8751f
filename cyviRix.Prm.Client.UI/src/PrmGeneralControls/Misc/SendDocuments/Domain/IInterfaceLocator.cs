/*
 * Reports whether fax and direct email sending are available; only the email check takes an
 * ObjectContext.
 */
using cyviRix.Prm.BusinessObject;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Domain
{
    internal interface IInterfaceLocator
    {
        bool FaxAvailable();

        bool DirectEmailAvailable(ObjectContext objectContext);
    }
}
