/*
 * Handles "externalSite" bridge events by opening a desktop add-in viewer. It reads an add-in uid
 * from the event's "Data" object and finds the item with that Uid in the current user's desktop
 * add-in XML. It then creates the viewer type named by the item's ViewerAssemblyQualifiedName
 * attribute. The viewer is initialized with the ListAddIn row of the same id and the host form,
 * then shown as a desktop add-in.
 */
using System.Security.Permissions;
using System.Windows.Forms;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.Interfaces.Mobile.BridgeEventListeners;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.Report;
using JsBridge.Models;

namespace cyviRix.Prm.Client.UI.Mobile.BridgeEventListeners.OpenBridgeEvents
{
    /// <inheritdoc cref="BridgeOpenEventBase" />
    /// <summary>
    /// Class for opening external sites.
    /// </summary>
    [BridgeEventOpenType("externalSite")]
    public class OpenExternalSite : BridgeOpenEventBase
    {
        public override void Open(BridgeEvent data, string eventManagerId, IBridgeEventManager bridgeEventManager, IPrmForm hostForm)
        {
            if (hostForm is not PrmForm Parent)
                return;

            // A cached object context is opened for this call and disposed when the using block
            // ends.
            using (var Context = PrmApplication.ApplicationContext.CreateDefaultObjectContextCache())
            {
                data.Data.TryGetValue("Data", out var eventData);
                var id = eventData.ToObject<OpenExternalSiteEventArgs>().AddInUId;

                // A missing, empty or whitespace-only uid throws before the add-in XML is
                // searched.
                if(string.IsNullOrWhiteSpace(id))
                    throw new System.ApplicationException("Invalid Data Object");

                var AddIn = PrmApplication.ApplicationContext.CurrentUser.GetAddIn(BusinessObject.CurrentUserBase.AddIn.Desktop);
                // The XPath matches an item child whose Uid attribute equals the uid exactly, as
                // written inside the quotes.
                var Addin = Framework.Xml.XmlUtil.GetElement(AddIn, "./item[@Uid=\"" + id + "\"]", false);

                // Throws when the uid is not among the current user's desktop add-ins.
                if (Addin == null)
                    throw new System.ApplicationException("Invalid Data Object");

                var viewerAssemblyName = Addin.GetAttribute("ViewerAssemblyQualifiedName");

                // A missing viewer type name is reported to the user in a message box, and the
                // method returns instead of throwing.
                if (string.IsNullOrEmpty(viewerAssemblyName))
                {
                    MessageBox.Show(Parent,
                        $"Missing the \"Viewer Assembly Qualified Name\" for \"{Addin.GetAttribute("Name")}\", cannot continue.",
                        "Missing AddIn information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // The instance is created from the type name and cast with "as", so the result is
                // null if the type does not implement IAddInForm.
                var addIn = global::Framework.Activation.TypeResolver.CreateInstance(viewerAssemblyName) as IAddInForm;

                // The ListAddIn row is looked up with the same uid string that matched the XML
                // item.
                var list = Context.GetObjectFromTable<ListAddIn>(id);

                addIn.Init(list, Parent);

                addIn.Show(SystemGuid.AddInType_Desktop);

                // Only a viewer that reports Modal is disposed here. A non-modal viewer stays open
                // and is not disposed by this method.
                if (addIn.Modal)
                {
                    addIn.Dispose();
                }
            }
        }
    }
}
