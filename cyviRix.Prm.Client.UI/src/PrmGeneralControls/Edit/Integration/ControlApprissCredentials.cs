/*
 * Edits the Appriss integration partner's stored credentials: one shared base URL plus a user name
 * and password per state. LoadData reads the partner record's AdditionalOutboundXML, migrates and
 * saves it first if it is not yet in the converted format, deserializes it into apprissCredentials
 * and selects the first state that has credentials. The text boxes show one state at a time,
 * tracked by currentSelectionState; each selection change and SaveData first write the boxes back
 * into that state's entry. Entries with neither a user name nor a password are pruned, and
 * SaveData serializes the rest back onto the partner record before calling the base save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using cyviRix.FrameworkBO.WebServices.RestClients.ApprissHealth;
using cyviRix.FrameworkBO.WebServices.RestClients.ApprissHealth.DTO;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.Interfaces;
using cyviRix.Prm.Client.UI.BaseControls;
using System.Xml;
using System.IO;
using System.Xml.Serialization;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.Integration
{
    /// <summary>
    /// Interface to allow for Transmit/Fieldset level control and configuration of PRM Integration settings.
    /// </summary>
    public partial class ControlApprissCredentials : PrmDOUserControl, IIntegrationPartnerFieldsEditor
    {
        /// <summary>
        /// Working model that every method reads and changes; LoadData assigns it in both branches.
        /// </summary>
        ApprissCredentials apprissCredentials;
        /// <summary>
        /// Name of the state whose credentials the text boxes show; empty until a state is loaded
        /// or picked, and used to write the boxes back before the selection moves.
        /// </summary>
        string currentSelectionState;

        /// <summary>
        /// A single serializer serves both reading in LoadData and writing in SaveData.
        /// </summary>
        XmlSerializer _serializer = new XmlSerializer(typeof(ApprissCredentials));

        public ControlApprissCredentials()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the integration settings from partner setup.
        /// </summary>
        public override void InitDOControl(PrmDataObject dataObject)
        {
            // The base call comes first because LoadInitialState looks up states through
            // DataObject.EO.Context.
            base.InitDOControl(dataObject);
            LoadData();
        }

        /// <summary>
        /// Load the credentials from the integration partner setup
        /// </summary>
        public override void LoadData()
        {
            // Uses its own short-lived context, so the migration save below goes through this
            // context rather than the data object's.
            using (Neo.Core.ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListIntegrationPartner integrationPartner = new ListIntegrationPartnerFactory(context)
                    .FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerAppriussUid);

                if (!string.IsNullOrEmpty(integrationPartner.AdditionalOutboundXML))
                {
                    ApprissCredentialsUtility util = new ApprissCredentialsUtility();
                    // Older-format XML is migrated and saved at once, so the deserialize below
                    // reads the migrated text.
                    if (!util.IsConverted(integrationPartner.AdditionalOutboundXML))
                    {
                        integrationPartner.AdditionalOutboundXML = util.MigrateCredentials(integrationPartner.AdditionalOutboundXML);
                        context.SaveChanges(true, 30, null);
                    }

                    using (TextReader reader = new StringReader(integrationPartner.AdditionalOutboundXML))
                    {
                        apprissCredentials = (ApprissCredentials)_serializer.Deserialize(reader);

                        // Runs only when XML is stored; with no XML the credentials start empty
                        // and no URL, state or notes are shown.
                        LoadInitialState();
                    }
                }
                else
                {
                    apprissCredentials = new ApprissCredentials();
                }
            }
        }

        /// <summary>
        /// Save value from the Text box
        /// </summary>
        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // The boxes are flushed into the selected state's entry before pruning, or edits made
            // since the last state change would be lost.
            if (!string.IsNullOrEmpty(currentSelectionState))
            {
                UpdateConfigForState(currentSelectionState);
            }

            // States that were selected but left blank are removed here, so they are not written.
            CleanupCredentials();

            // Looked up in DataObject.EO.Context rather than a new context, so the change is made
            // on the object that context tracks.
            ListIntegrationPartner integrationPartner = new ListIntegrationPartnerFactory(DataObject.EO.Context).FindUnique("IntegrationPartnerUid={0}", SystemGuid.ListIntegrationPartnerAppriussUid);

            // An empty namespace set and no declaration leave the stored XML as the bare, indented
            // ApprissCredentials element.
            XmlSerializerNamespaces serializerNamespaces = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            settings.Indent = true;

            using (StringWriter writer = new StringWriter())
            {
                using (XmlWriter xmlWriter = XmlWriter.Create(writer, settings))
                {
                    _serializer.Serialize(xmlWriter, apprissCredentials, serializerNamespaces);

                    integrationPartner.AdditionalOutboundXML = writer.ToString();
                }
            }

            return base.SaveData(bBypassRequiredCheck);
        }

        void LoadInitialState()
        {
            DisplayUrl();

            // feature currently only supports 1 state, see implementation on the claim level (cyviRix.Prm.UI.ClaimScrubber.ControlAppriss)
            // if there are more there is no existing usage of them
            bool stop = false;
            // Picks the first entry with credentials; later populated entries stay in the list but
            // are not selected. Example: [AL blank, CA set, NY set] selects CA.
            for (int i = 0; i < this.apprissCredentials.Config.Count; i++)
            {
                Config cfg = this.apprissCredentials.Config[i];
                if (CredentialsPopulated(cfg))
                {
                    // Needs a ListState whose Name equals the stored state name.
                    ListState state = new ListStateFactory(DataObject.EO.Context).FindUnique("Name = {0}", cfg.State.Name);
                    SelectedItem item = new SelectedItem();
                    item.Name = state.Name;
                    item.GuidKey = state.StateUid;
                    findControlState.SelectedItems.Add(item);
                    findControlState.Text = item.Name;

                    DisplayConfig(cfg);

                    stop = true;
                    currentSelectionState = item.Name;
                }

                if (stop)
                    break;
            }

            SetLabelNotesText();
        }

        private void findControlState_SelectionChanged(object sender, EventArgs e)
        {
            // The previous state's boxes are saved under the previous name before
            // currentSelectionState moves.
            if (!string.IsNullOrEmpty(currentSelectionState))
            {
                UpdateConfigForState(currentSelectionState);
            }

            // Reloads the URL from the model, which the write-back above may just have updated
            // from the box.
            DisplayUrl();

            // When the selection is cleared, currentSelectionState keeps the old name and the
            // boxes keep their values.
            if (!string.IsNullOrEmpty(findControlState.SelectedName))
            {
                currentSelectionState = findControlState.SelectedName;
                // A state with no entry yet gets a new empty one here.
                Config cfg = GetConfigForState(currentSelectionState);
                DisplayConfig(cfg);
            }

            SetLabelNotesText();
        }

        /// <summary>
        /// Either field is enough, so an entry with only a user name or only a password counts as
        /// populated and survives CleanupCredentials.
        /// </summary>
        public bool CredentialsPopulated(Config c)
        {
            if (!string.IsNullOrEmpty(c.UserName) || !string.IsNullOrEmpty(c.Password))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Matches state names case-insensitively under the current culture and returns the first
        /// match; a miss appends a new empty entry instead of returning null.
        /// </summary>
        public Config GetConfigForState(string stateName)
        {
            Config cfg = null;
            for (int i = 0; i < this.apprissCredentials.Config.Count; i++)
            {
                if (this.apprissCredentials.Config[i].State.Name.Equals(stateName, StringComparison.CurrentCultureIgnoreCase))
                {
                    return this.apprissCredentials.Config[i];
                }
            }

            cfg = AddConfigForState(stateName);

            return cfg;
        }

        public Config AddConfigForState(string stateName)
        {
            // The new entry carries the state's abbreviation and name; the abbreviation is what
            // the notes label lists.
            ListState state = new ListStateFactory(DataObject.EO.Context).FindUnique("Name = {0}", stateName);

            State appState = new State(state.Abbreviation, state.Name);

            Config cfg = new Config();
            cfg.State = appState;
            this.apprissCredentials.Config.Add(cfg);

            return cfg;
        }

        public void UpdateConfigForState(string stateName)
        {
            Config cfg = GetConfigForState(stateName);

            if (cfg != null)
            {
                // The URL is shared by all states and only a non-empty box overwrites it, so
                // clearing the box keeps the stored URL; user name and password are always
                // overwritten, blanks included.
                if (!String.IsNullOrEmpty(prmTextBoxBaseURL.Text))
                {
                    this.apprissCredentials.Url = prmTextBoxBaseURL.Text;
                }
                
                cfg.UserName = prmTextBoxUsername.Text;
                cfg.Password = prmTextBoxPassword.Text;
            }

            UpdateCredentials(cfg);
        }

        /// <summary>
        /// Every entry whose state name matches c's, ignoring case, is replaced by c itself.
        /// </summary>
        public void UpdateCredentials(Config c)
        {
            for (int i = 0; i < this.apprissCredentials.Config.Count; i++)
            {
                if (this.apprissCredentials.Config[i].State.Name.Equals(c.State.Name, StringComparison.CurrentCultureIgnoreCase))
                {
                    this.apprissCredentials.Config[i] = c;
                }
            }
        }

        /// <summary>
        /// Not all states will have credentials configured, remove any from the apprissCredentials 
        /// object that does not have a user name and password defined
        /// </summary>
        void CleanupCredentials()
        {
            // Walks backward so RemoveAt does not shift entries not yet checked: [A blank, B set,
            // C blank] removes C at index 2, keeps B, removes A at index 0.
            for (int i = this.apprissCredentials.Config.Count - 1; i >= 0; i--)
            {
                if (!CredentialsPopulated(this.apprissCredentials.Config[i]))
                {
                    this.apprissCredentials.Config.RemoveAt(i);
                }
            }
        }

        public void DisplayConfig(Config c)
        {
            prmTextBoxUsername.Text = !String.IsNullOrEmpty(c.UserName) ? c.UserName : "";
            prmTextBoxPassword.Text = !String.IsNullOrEmpty(c.Password) ? c.Password : "";
        }

        public void DisplayUrl()
        {
            prmTextBoxBaseURL.Text = !String.IsNullOrEmpty(this.apprissCredentials.Url) ? this.apprissCredentials.Url : "";
        }

        public void SetLabelNotesText()
        {
            // This also drops the empty entry just added for a newly picked state;
            // GetConfigForState re-creates it by name when the boxes are next written back.
            CleanupCredentials();

            //display all the credentials that are currently defined.
            if (!string.IsNullOrEmpty(currentSelectionState) && this.apprissCredentials.Config.Count > 1)
            {
                // The summary is built only while a state is selected and at least two configured
                // states remain.
                List<Config> cfg = new List<Config>();
                for (int i = 0; i < this.apprissCredentials.Config.Count; i++)
                {
                    if (CredentialsPopulated(this.apprissCredentials.Config[i]))
                    {
                        cfg.Add(this.apprissCredentials.Config[i]);
                    }
                }

                if (cfg.Any())
                {
                    string prefix = "Note: Your integration partner states include: ";
                    string states = "";
                    // Puts ", " between abbreviations and ", and " before the last: [AL, CA] gives
                    // "AL, and CA"; [AL, CA, NY] gives "AL, CA, and NY".
                    for (int i = 0; i < cfg.Count; i++)
                    {
                        if (i == cfg.Count - 1)
                        {
                            states += ", and ";
                        }
                        else if (i != 0 && i != cfg.Count)
                        {
                            states += ", ";
                        }
                        states += cfg[i].State.Abbreviation;
                    }
                    prefix += states;
                    
                    prmLabelStatesNotes.Text = prefix;
                }
            }

            if (!string.IsNullOrEmpty(currentSelectionState))
            {
                // Both note labels, placed beside the user name and password boxes, show which
                // state those values belong to.
                prmLabelUsernameNotes.Text = currentSelectionState;
                prmLabelPasswordNotes.Text = currentSelectionState;
            }
        }

        /// <summary>
        /// Configures the integration partner fieldsset data for transmission.
        /// </summary>
        public bool ConfigureTransmissionSettings(ListIntegrationPartner partner, bool bBypassRequiredCheck)
        {
            // Returns true without touching the partner; the credentials are written to the
            // partner record by SaveData.
            return true;
        }
    }
}
