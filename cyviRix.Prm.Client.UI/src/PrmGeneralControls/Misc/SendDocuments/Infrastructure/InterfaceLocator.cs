/*
 * Reports whether direct messaging and fax can be used, by asking DirectMessageLocator and by
 * looking for an active fax server.
 */
namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Misc.SendDocuments.Infrastructure
{
    using Domain;
    using BusinessObject;
    using BusinessObject.NonEntityObjects.DirectMessage;
    using Client.Data;
    using Neo.Core;

    internal class InterfaceLocator : IInterfaceLocator
    {
        public bool DirectEmailAvailable(ObjectContext objectContext)
        {
            return DirectMessageLocator.IsDirectMessageAnyPartnerEnabled(objectContext);
        }

        public bool FaxAvailable()
        {
            // Opens and disposes its own default context on every call, separate from any context
            // the caller holds. One active ListFaxServer is enough for true.
            using (var context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListFaxServerFactory factory = new ListFaxServerFactory(context);

                ListFaxServer faxServer = factory.FindFirst("Inactive = {0}", false);
                return faxServer != null;
            }
        }
    }
}
