/*
 * Edits a provider message routing record, which holds one default routing list in
 * MessageRoutingUid and per-provider override routing lists as XML in ProviderOverrideXML.
 * LoadData parses the overrides into _providerMessageRoutingDictionary, which maps each provider
 * uid to its name and routing list uid, and fills the provider list, whose first item, with uid
 * Guid.Empty, stands for the default. Selecting a provider shows its routing list in the finder
 * control and its user groups and users in the recipient list. Switching provider, changing the
 * finder, adding or removing a provider, and SaveData all first call saveProviderRecipients, which
 * checks the finder value and writes it back to the record, rebuilding the whole override XML from
 * the dictionary. _selectedProviderUid records which provider the finder currently belongs to, so
 * each save targets that provider.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.XPath;

using Neo;
using Neo.Core;
using Neo.Core.Qualifiers;

using cyviRix.Framework;
using cyviRix.Framework.Xml;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.BusinessObject;

using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    public partial class ControlEditProviderMessageRouting : ControlGenericList
    {
        /// <summary>
        /// Maintains the uid of the item that was/is active in the provider list. Used to know when the active item has changed.
        /// </summary>
        private Guid _selectedProviderUid = Guid.Empty;

        /// <summary>
        /// Maintains references to the MessageRouting records used for the associated Providers
        /// </summary>
        private Dictionary<Guid, System.Tuple<string, Guid>> _providerMessageRoutingDictionary = new Dictionary<Guid, Tuple<string, Guid>>();

        /// <summary>
        /// Constructor
        /// </summary>
        public ControlEditProviderMessageRouting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load the data into the controls
        /// </summary>
        public override void LoadData()
        {
            // The change handlers are detached while the lists are rebuilt, so the Items.Clear and
            // SetActiveItem calls below do not run the save and reload handlers against
            // half-loaded state; they are attached again at the end.
            prmSelectListBoxProvider.ActiveItemChanging -= prmSelectListBoxProvider_ActiveItemChanging;
            prmSelectListBoxProvider.ActiveItemChanged -= prmSelectListBoxProvider_ActiveItemChanged;
            base.LoadData();

            RelProviderMessageRouting record = this.DataObject.EO as RelProviderMessageRouting;

            prmSelectListBoxProvider.Items.Clear();
            // The default entry uses Guid.Empty as its uid; the other methods test for Guid.Empty
            // to tell the record's own routing list apart from a provider override.
            prmSelectListBoxProvider.Items.Add(new PrmSelectListBoxItem(Guid.Empty, "Default Provider", null));
            // The dictionary and the remembered selection are reset before loadProviders, which
            // uses Dictionary.Add and would throw on a provider uid left over from an earlier
            // load.
            _providerMessageRoutingDictionary = new Dictionary<Guid, Tuple<string, Guid>>();
            _selectedProviderUid = Guid.Empty;
            loadProviders();

            // Collects the distinct routing list uids in use: the default one if set, plus each
            // override's. For example, a default D and overrides A→R1 and B→R1 give [D, R1].
            List<Guid> messageRoutingUidList = new List<Guid>();
            if (record.MessageRoutingUid != Guid.Empty)
            {
                messageRoutingUidList.Add(record.MessageRoutingUid);
            }
            foreach (KeyValuePair<Guid, System.Tuple<string, Guid>> pair in _providerMessageRoutingDictionary)
            {
                if (!messageRoutingUidList.Contains(pair.Value.Item2))
                {
                    messageRoutingUidList.Add(pair.Value.Item2);
                }
            }

            // Fetches all collected routing lists in a single query when there is at least one.
            // The returned objects are not kept here; the fetch runs ahead of the per-provider
            // lookups that loadProviderRecipients makes.
            if (messageRoutingUidList.Count > 0)
            {
                DynamicQualifier qualifier = new DynamicQualifier();
                qualifier.AppendMultipleOrCondition("MessageRoutingUid", messageRoutingUidList.ToArray());

                FetchSpecification<ListMessageRouting> fs = new FetchSpecification<ListMessageRouting>(this.Context);
                fs.Qualifier = qualifier.Qualifer;
                fs.GetObjects(false);
            }

            // With the default entry active and _selectedProviderUid already Guid.Empty,
            // loadProviderRecipients sees no provider change, skips the save, and shows the
            // default routing list.
            prmSelectListBoxProvider.SetActiveItem(Guid.Empty);
            loadProviderRecipients();
            prmSelectListBoxProvider.ActiveItemChanging += prmSelectListBoxProvider_ActiveItemChanging;
            prmSelectListBoxProvider.ActiveItemChanged += prmSelectListBoxProvider_ActiveItemChanged;
        }

        /// <summary>
        /// Save the data to the data source
        /// </summary>
        /// <param name="bBypassRequiredCheck">Skip required check to allow temporary save.</param>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            RelProviderMessageRouting record = this.DataObject.EO as RelProviderMessageRouting;

            // The active provider's finder value is written to the record first; if it fails the
            // check for an empty routing list, the base save is not run and false is returned.
            if (!saveProviderRecipients())
            {
                return false;
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        /// <summary>
        /// Parses RelProviderMessageRouting.ProviderOverrideXML and adds every provider override that has a provider and
        /// a routing list to the routing dictionary and to prmSelectListBoxProvider.
        /// </summary>
        private void loadProviders()
        {
            RelProviderMessageRouting record = this.DataObject.EO as RelProviderMessageRouting;
            // A null or empty ProviderOverrideXML means there are no overrides, leaving only the
            // default entry.
            if (!String.IsNullOrEmpty(record.ProviderOverrideXML))
            {
                XDocument document = XDocument.Parse(record.ProviderOverrideXML);
                // The XPath matches ProviderOverride elements under a ProviderMessageRouting
                // element at any depth; missing attributes fall back to Guid.Empty or an empty
                // string.
                foreach (XElement element in document.XPathSelectElements("//ProviderMessageRouting/ProviderOverride"))
                {
                    Guid providerUid = XUtil.GetAttributeValue<Guid>(element, "Uid", Guid.Empty);
                    Guid messageRoutingUid = XUtil.GetAttributeValue<Guid>(element, "MessageRoutingUid", Guid.Empty);
                    string name = XUtil.GetAttributeValue<string>(element, "Name", String.Empty);
                    // Entries lacking either a provider uid or a routing list uid are dropped.
                    if (providerUid != Guid.Empty && messageRoutingUid != Guid.Empty)
                    {
                        // A provider uid repeated in the XML makes Dictionary.Add throw. The XML
                        // element is kept as the list item's tag.
                        _providerMessageRoutingDictionary.Add(providerUid, new Tuple<string, Guid>(name, messageRoutingUid));
                        prmSelectListBoxProvider.Items.Add(new PrmSelectListBoxItem(providerUid, name, element));
                    }
                }
            }
        }

        /// <summary>
        /// Loads the PrmSelectListBoxItem items in the provider recipient list.
        /// Must be called after loadProviders, to make sure prmSelectListBoxProvider.Items has the necessary items.
        /// </summary>
        private bool loadProviderRecipients()
        {
            RelProviderMessageRouting record = this.DataObject.EO as RelProviderMessageRouting;

            Guid selectedProviderUid = Guid.Empty;
            // A missing active item falls back to the default entry, and selectedProviderUid stays
            // Guid.Empty to match it.
            if (prmSelectListBoxProvider.ActiveItem == null)
            {
                prmSelectListBoxProvider.SetActiveItem(Guid.Empty);
            }
            else
            {
                selectedProviderUid = prmSelectListBoxProvider.ActiveItem.Uid;
            }

            // When the active provider differs from the one the finder was last loaded for, the
            // finder value is first saved for that previous provider, because _selectedProviderUid
            // is only updated afterwards. If that save fails, the recipient list and finder are
            // left as they are. When called from ActiveItemChanged, this repeats the save already
            // made in ActiveItemChanging, with the same value.
            if (selectedProviderUid != _selectedProviderUid && !saveProviderRecipients())
            {
                return false;
            }

            _selectedProviderUid = selectedProviderUid;

            prmSelectListBoxRecipient.Items.Clear();
            ListMessageRouting messageRouting = null;
            // The default entry reads the record's own routing list, and an override looks its
            // routing list up by the uid in the dictionary. A provider not in the dictionary
            // leaves messageRouting null, giving an empty recipient list and an empty finder.
            if (selectedProviderUid == Guid.Empty)
            {
                messageRouting = record.MessageRouting;
            }
            else if (_providerMessageRoutingDictionary.ContainsKey(selectedProviderUid))
            {
                messageRouting = new ListMessageRoutingFactory(record.Context).FindObject(_providerMessageRoutingDictionary[selectedProviderUid].Item2);
            }
            if (messageRouting != null)
            {
                // User groups are listed before users, and each item keeps its UidList entry as
                // the tag.
                foreach (UidList.item userGroup in messageRouting.RoutingUserGroupXML.Items)
                {
                    prmSelectListBoxRecipient.Items.Add(new PrmSelectListBoxItem(userGroup.Uid, userGroup.Name, userGroup));
                }
                foreach (UidList.item user in messageRouting.RoutingUserXML.Items)
                {
                    prmSelectListBoxRecipient.Items.Add(new PrmSelectListBoxItem(user.Uid, user.Name, user));
                }
            }
            // The finder is pointed at the routing list table and loaded with the current routing
            // list's name and uid, or with Guid.Empty when there is none.
            findTextControlMessageRoutingList.FindTableName = "ListMessageRouting";
            findTextControlMessageRoutingList.Text = messageRouting != null ? messageRouting.Name : String.Empty;
            findTextControlMessageRoutingList.LoadData(messageRouting != null ? messageRouting.MessageRoutingUid : Guid.Empty);
            return true;
        }

        /// <summary>
        /// Provides a sorted dictionary of Providers where:
        ///     Key = string vale for provider Name field and Uid field: string.Format("{0}{1}",string prvoideName, Guid providerUid). e.g."LastName, FirstName89e98521-dc16-4644-9942-9d1834efe5ae"
        ///     Value = provider Uid
        /// </summary>
        private SortedDictionary<string, Guid> SortedProviders
        {
            // Each key joins the provider name and its uid, so two providers with the same name
            // still get distinct keys and the order is by name first. For example, two providers
            // both named "Lee" get keys "Lee" followed by each uid, and those two are ordered by
            // the uid text.
            get
            {
                SortedDictionary<string, Guid> sortedProviders = new SortedDictionary<string, Guid>();

                foreach (KeyValuePair<Guid, Tuple<string, Guid>> pair in _providerMessageRoutingDictionary)
                {
                    sortedProviders.Add(pair.Value.Item1 + pair.Key.ToString(), pair.Key);
                }

                return sortedProviders;
            }
        }

        /// <summary>
        /// Stores the selected routing list for the active provider. For provider overrides the routing dictionary is used
        /// to assemble and save a document to RelProviderMessageRouting.ProviderOverrideXML
        /// </summary>
        private bool saveProviderRecipients()
        {
            RelProviderMessageRouting record = this.DataObject.EO as RelProviderMessageRouting;

            // An empty finder is rejected for the default entry and for a provider still in the
            // dictionary. A provider that has just been removed from the dictionary passes with an
            // empty finder, so its removal can be written.
            if (findTextControlMessageRoutingList.SelectedGuid == Guid.Empty
                && (_selectedProviderUid == Guid.Empty || _providerMessageRoutingDictionary.ContainsKey(_selectedProviderUid)))
            {
                MessageBox.Show("You must enter a value into the field for Routing List", "Provider Message Routing", MessageBoxButtons.OK);
                return false;
            }

            // For the default entry only the record's MessageRoutingUid is set, and only when it
            // differs from the finder value.
            if (_selectedProviderUid == Guid.Empty)
            {
                if (record.MessageRoutingUid != findTextControlMessageRoutingList.SelectedGuid)
                {
                    record.MessageRoutingUid = findTextControlMessageRoutingList.SelectedGuid;
                }
            }
            else
            {
                if (_providerMessageRoutingDictionary == null)
                {
                    return false;
                }

                // The selected provider is missing from the dictionary after
                // prmButtonProviderRemove_Click has taken it out. The override XML is then rebuilt
                // from the remaining entries, so the removed provider drops out of it.
                if (!_providerMessageRoutingDictionary.ContainsKey(_selectedProviderUid))
                {
                    XDocument document = XDocument.Parse("<ProviderMessageRouting/>");
                    // Elements are written in SortedProviders order, name then uid, and each
                    // carries the name, provider uid and routing list uid that loadProviders reads
                    // back.
                    foreach (KeyValuePair<string, Guid> pair in SortedProviders)
                    {
                        Tuple<string, Guid> tuple = _providerMessageRoutingDictionary[pair.Value];
                        document.Root.Add(new XElement("ProviderOverride"
                            , new XAttribute("Name", tuple.Item1)
                            , new XAttribute("Uid", pair.Value)
                            , new XAttribute("MessageRoutingUid", tuple.Item2)
                            ));
                    }
                    record.ProviderOverrideXML = document.ToString();
                    return true;
                }

                // The override XML is rewritten only when the finder value differs from the stored
                // one. The tuple is replaced with a new one that keeps the name, since tuple items
                // are read-only. For example, if provider P is stored with R1 and the finder shows
                // R2, the dictionary then holds (name, R2) and every override, P included, is
                // serialized again.
                if (_providerMessageRoutingDictionary[_selectedProviderUid].Item2 != findTextControlMessageRoutingList.SelectedGuid)
                {
                    _providerMessageRoutingDictionary[_selectedProviderUid] = new Tuple<string, Guid>(_providerMessageRoutingDictionary[_selectedProviderUid].Item1, findTextControlMessageRoutingList.SelectedGuid);

                    XDocument document = XDocument.Parse("<ProviderMessageRouting/>");
                    foreach (KeyValuePair<string, Guid> pair in SortedProviders)
                    {
                        Tuple<string, Guid> tuple = _providerMessageRoutingDictionary[pair.Value];
                        document.Root.Add(new XElement("ProviderOverride"
                            , new XAttribute("Name", tuple.Item1)
                            , new XAttribute("Uid", pair.Value)
                            , new XAttribute("MessageRoutingUid", tuple.Item2)
                            ));
                    }
                    record.ProviderOverrideXML = document.ToString();
                }
            }
            return true;
        }

        /// <summary>
        /// Called before the provider active item is changed, passes info on to save the current item before allowing the change.
        /// </summary>
        private void prmSelectListBoxProvider_ActiveItemChanging(object sender, SelectListBoxItemCancelEventArgs e)
        {
            // Cancelling keeps the current provider active when its finder value fails the check,
            // so the user cannot leave a provider that has no routing list.
            if (!saveProviderRecipients())
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Calls loadProviderRecipients to load the Recipients (Users/User Groups) for the active provider.
        /// </summary>
        private void prmSelectListBoxProvider_ActiveItemChanged(object sender, SelectListBoxItemEventArgs e)
        {
            loadProviderRecipients();
        }

        /// <summary>
        /// Displays the Finder for Providers, adding any selected providers to the prmSelectListBoxProvider items.
        /// </summary>
        private void prmButtonProviderAdd_Click(object sender, EventArgs e)
        {
            // The current provider's routing list must pass the check before new providers can be
            // added.
            if ( !saveProviderRecipients() )
            {
                return;
            }

            // The find dialog runs in its own object context, which is disposed with the dialog;
            // only the picked uids and names are kept from it. ShowExternalProviders is set to
            // false in the finder's context.
            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                using (FormFind find = new FormFind(context, "ViewProvider", false, false))
                {
                    find.ControlFind.ControlContext.Add("ShowExternalProviders", false);
                    if (find.ShowDialog(this.ParentForm) == DialogResult.OK)
                    {
                        string message = string.Empty;
                        foreach (SelectedItem item in find.ControlFind.SelectedItems)
                        {
                            // Each picked provider is compared by uid with the list items, and
                            // duplicates are collected into one semicolon-separated message. For
                            // example, picking Ann and Bob when both are already listed shows
                            // "Provider already in list: Ann; Bob".
                            bool found = false;
                            foreach (PrmSelectListBoxItem listItem in prmSelectListBoxProvider.Items)
                            {
                                if (item.GuidKey == listItem.Uid)
                                {
                                    if (message != string.Empty)
                                    {
                                        message += "; ";
                                    }
                                    message += item.Name;
                                    found = true;
                                    break;
                                }
                            }
                            if (!found)
                            {
                                // A new provider starts with Guid.Empty as its routing list.
                                // Because it is in the dictionary, once it is active the check in
                                // saveProviderRecipients stops the user leaving it until a routing
                                // list is chosen. ProviderOverrideXML is not touched here; it
                                // changes on a later rebuild in saveProviderRecipients.
                                _providerMessageRoutingDictionary.Add(item.GuidKey, new Tuple<string, Guid>(item.Name, Guid.Empty));
                                prmSelectListBoxProvider.Items.Add(new PrmSelectListBoxItem(item.GuidKey, item.Name, null));
                                this.Modified = true;
                            }
                        }
                        if (message != string.Empty)
                        {
                            MessageBox.Show("Provider already in list: " + message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Removes the currently selected provider.
        /// </summary>
        private void prmButtonProviderRemove_Click(object sender, EventArgs e)
        {
            // Neither an empty selection nor the default entry can be removed.
            if (prmSelectListBoxProvider.ActiveItem == null)
            {
                return;
            }
            if (prmSelectListBoxProvider.ActiveItem.Uid == Guid.Empty)
            {
                return;
            }

            // The dictionary entry is removed before saveProviderRecipients runs. As long as
            // _selectedProviderUid matches the active item, the save then skips the empty-finder
            // check and rebuilds the override XML without this provider. The list item is removed
            // last.
            _providerMessageRoutingDictionary.Remove(prmSelectListBoxProvider.ActiveItem.Uid);
            saveProviderRecipients();
            prmSelectListBoxProvider.Items.Remove(prmSelectListBoxProvider.ActiveItem.Uid);
            this.Modified = true;
        }

        /// <summary>
        /// When the Finder selection changes, saves the selected routing list and reloads the recipients.
        /// </summary>
        private void findTextControlMessageRoutingList_SelectionChanged(object sender, EventArgs e)
        {
            // The new finder value is saved for the current provider, and then the recipients are
            // reloaded; the reload sees no provider change, so it does not save again. If the save
            // is refused because the finder was cleared, the reload shows the stored routing list
            // again.
            saveProviderRecipients();
            loadProviderRecipients();
        }
    }
}
