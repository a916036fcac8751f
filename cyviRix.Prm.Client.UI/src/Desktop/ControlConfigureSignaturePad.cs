/*
 * Lets the user pick a signature pad model and stores the choice as the current user's Desktop
 * setting "SignaturePadModel". LoadData maps the stored string back to one radio button, and
 * SaveData maps the checked button to a string and writes it both into the user's settings XML and
 * through SetSetting. The static ConfigureSignaturePad shows the control in a modal FormEdit bound
 * to a temporary ListMisc object.
 */
using System.Windows.Forms;
using Neo.Core;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Desktop
{
    public partial class ControlConfigureSignaturePad : PrmDOUserControl
    {
        public ControlConfigureSignaturePad()
        {
            InitializeComponent();
        }

        #region Methods

        public override void LoadData()
        {
            string signaturePadModel = PrmApplication.ApplicationContext.CurrentUser.GetSetting<string>
                (SettingType.Desktop, "SignaturePadModel", defaultRadioButton.Text);

            // The stored value is a button's display text, so renaming a button's Text leaves
            // existing settings unmatched, and they fall back to the default button. lbk57gc is
            // hidden in the designer but is still checked here if its text was stored.
            if (signaturePadModel == lbk57gcRadioButton.Text)
                lbk57gcRadioButton.Checked = true;
            else if (signaturePadModel == lbk766RadioButton.Text)
                lbk766RadioButton.Checked = true;
            else if (signaturePadModel == s460RadioButton.Text)
                s460RadioButton.Checked = true;
            else
                defaultRadioButton.Checked = true;

            base.LoadData();
        }

        public override bool SaveData(bool bBypassRequiredCheck)
        {
            // Starts from the default text so that, when no listed model is checked, the default
            // is what gets saved.
            string signaturePadModel = defaultRadioButton.Text;

            if (lbk57gcRadioButton.Checked)
                signaturePadModel = lbk57gcRadioButton.Text;
            else if (lbk766RadioButton.Checked)
                signaturePadModel = lbk766RadioButton.Text;
            else if (s460RadioButton.Checked)
                signaturePadModel = s460RadioButton.Text;

            // The value goes into the stored UserPRM settings XML and also through
            // CurrentUser.SetSetting.
            WriteSignaturePadModelToSettingsXml(signaturePadModel);

            PrmApplication.ApplicationContext.CurrentUser.SetSetting
                (SettingType.Desktop, "SignaturePadModel", signaturePadModel, false);

            return base.SaveData(bBypassRequiredCheck);
        }

        #endregion Methods

        #region Static Methods

        public static void ConfigureSignaturePad(PrmForm owner)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                // A throwaway ListMisc gives FormEdit a data object to bind; it is deleted after
                // the dialog closes, whatever the dialog result.
                ListMisc dataObject = objectContext.CreateObject<ListMisc>();

                using (FormEdit formEdit = new FormEdit("Configure Signature Pad", new PrmDataObject(dataObject),
                    new ControlConfigureSignaturePad()))
                {
                    formEdit.ShowDialog(owner);
                }

                dataObject.Delete();
            }
        }

        private static void WriteSignaturePadModelToSettingsXml(string value)
        {
            using (ObjectContext objectContext = PrmApplication.ApplicationContext.CreateDefaultObjectContext())
            {
                FetchSpecification<UserPRM> fs = new FetchSpecification<UserPRM>();
                // Selects the UserPRM row of the current user; Settings is a large property and is
                // requested explicitly through IncludeLargeProperties.
                fs.Qualifier = Qualifier.Format("PersonUid={0}", PrmApplication.RuntimeContext.CurrentUserGuid);
                fs.IncludeLargeProperties = new string[] { "Settings" };

                UserPRM userPRM = objectContext.GetObject<UserPRM>(fs);

                System.Xml.Linq.XDocument xmlData = System.Xml.Linq.XDocument.Parse(userPRM.Settings);
                // Expects the settings document to already contain a Desktop element under its
                // root; only SignaturePadModel may be absent, and it is then added.
                System.Xml.Linq.XElement xelement = xmlData.Root.Element("Desktop").Element("SignaturePadModel");

                if (xelement == null)
                    xmlData.Root.Element("Desktop").Add(new System.Xml.Linq.XElement("SignaturePadModel", value));
                else
                    xelement.SetValue(value);

                userPRM.Settings = xmlData.ToString();

                objectContext.SaveChanges();
            }
        }

        #endregion Static Methods
    }
}
