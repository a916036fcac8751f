using System.Windows.Forms;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Connect;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;
using cyviRix.Prm.Client.UI.PrmGeneralControls.Edit.CommunicationPreferences;
using Neo.Core;

namespace cyviRix.Prm.Client.UI.PrmGeneralControls.Edit
{
    /// <summary>
    /// The person's consent to appointment reminders from the connect partner (the partner edited by
    /// ControlValvivexConnectionIntegrationDetails): whether the partner is in use, the person as
    /// the preference dialog shows it, and the dialog itself.
    /// </summary>
    public static class ControlCommunicationPreferenceHelper
    {
        private const string ConnectPartnerEditor = "ControlValvivexConnectionIntegrationDetails";

        /// <summary>Read once from the server; cleared when the partner's settings are saved.</summary>
        private static bool? connectProviderEnabled;

        /// <summary>
        /// True while the connect partner is activated and licensed.
        /// </summary>
        public static bool IsConnectProviderEnabled()
        {
            if (!connectProviderEnabled.HasValue)
            {
                var configuration = PrmApplication.ApplicationContext.DependencyService.GetInstance<IConnectClientEndpoint>().GetConnectProviderConfiguration();
                connectProviderEnabled = configuration != null && configuration.IsActivated && configuration.IsLicensed;
            }
            return connectProviderEnabled.Value;
        }

        public static void ResetConnectClientUtilities()
        {
            connectProviderEnabled = null;
        }

        /// <summary>
        /// The person's names, e-mail addresses and phone numbers, and the stored preference for
        /// the connect partner. A person without one gets a preference row (opted in, first
        /// e-mail, first SMS and first voice number) so the dialog has a row to save into.
        /// </summary>
        public static PersonForConnect MapToPersonForConnect(Person person)
        {
            var personForConnect = new PersonForConnect { FirstName = person.FirstName, LastName = person.LastName };
            AddEmail(personForConnect, "Email 1", person.Email1);
            AddEmail(personForConnect, "Email 2", person.Email2);
            AddPhone(personForConnect, "Phone 1", person.Phone1);
            AddPhone(personForConnect, "Phone 2", person.Phone2);
            AddPhone(personForConnect, "Phone 3", person.Phone3);
            AddPhone(personForConnect, "Phone 4", person.Phone4);

            using (ObjectContext context = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                ListIntegrationPartner partner = new ListIntegrationPartnerFactory(context).FindFirst("FieldsEditorControlAQN like {0}", "%" + ConnectPartnerEditor + "%");
                if (partner == null)
                    return personForConnect;

                var factory = new CommunicationPreferenceFactory(context);
                CommunicationPreference preference = factory.FindFirst("PersonUid = {0} AND IntegrationPartnerUid = {1}", person.PersonUid, partner.IntegrationPartnerUid);
                if (preference == null)
                {
                    preference = factory.CreateObject();
                    preference.PersonUid = person.PersonUid;
                    preference.IntegrationPartnerUid = partner.IntegrationPartnerUid;
                    preference.OptOut = false;
                    preference.EmailAddress = person.GetFirstEmailAddress();
                    preference.SmsNumber = person.GetFirstSmsPhoneNumber();
                    preference.VoiceNumber = person.GetFirstVoicePhoneNumber();
                    context.SaveChanges();
                }

                personForConnect.CommunicationPreference = new CommunicationPreferenceForConnect
                {
                    Id = preference.CommunicationPreferenceUid,
                    IntegrationPartnerName = partner.Name,
                    OptOut = preference.OptOut,
                    Email = preference.EmailAddress,
                    Sms = preference.SmsNumber,
                    Voice = preference.VoiceNumber
                };
            }
            return personForConnect;
        }

        /// <summary>
        /// Shows the preference dialog; the choices are saved when it closes, unless readOnly.
        /// </summary>
        public static void ShowDialog(PersonForConnect personForConnect, bool readOnly)
        {
            if (personForConnect == null || personForConnect.CommunicationPreference == null)
            {
                MessageBox.Show("No appointment reminder partner is set up.", "Communication Preferences");
                return;
            }

            var control = new ControlCommunicationPreference();
            control.LoadData(personForConnect);
            control.Enabled = !readOnly;
            using (var form = new FormClose("Communication Preferences", control))
            {
                form.NotifyBusinessObjectOnSave = false;
                form.ShowDialog();
                if (!readOnly)
                    control.SaveData();
            }
        }

        private static void AddEmail(PersonForConnect personForConnect, string name, string address)
        {
            if (!string.IsNullOrEmpty(address))
                personForConnect.Emails.Add(new EmailForConnect { Name = name, Address = address });
        }

        private static void AddPhone(PersonForConnect personForConnect, string name, Phone phone)
        {
            if (phone != null && !string.IsNullOrEmpty(phone.PhoneNumber))
                personForConnect.Phones.Add(new PhoneForConnect { Name = name, Number = phone.PhoneNumber });
        }
    }
}
