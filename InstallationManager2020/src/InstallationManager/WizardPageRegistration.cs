/*
 * Loads stored registration details into the page, picks the registration service URL, and writes
 * the edited values back to wizard settings when the page is validated. The URL comes from the
 * stored info unless the machine matches fixed domain or host fragments, which force the
 * configured test URL and test license. Either way, a blank URL falls back to the
 * RegistrationServiceURL app setting. Double-clicking unlocks the URL box or toggles password
 * masking.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DatabaseCommon;
using System.Configuration;
using System.Net;

namespace InstallationManager
{
   public partial class WizardPageRegistration : Wizard.WizardPage
   {
      /// <summary>
      /// Not shown in any control; it carries the stored license from OnLoad through to
      /// ValidatePage unchanged.
      /// </summary>
      private string CustomerLicense = "";

      /// <summary>
      /// Constructor
      /// </summary>
      public WizardPageRegistration()
      {
         InitializeComponent();
      }

      /// <summary>
      /// OnLoad
      /// </summary>
      public override void OnLoad()
      {
         base.OnLoad();

         DatabaseUtil util = new DatabaseUtil("");
         RegistrationInfo regInfo = util.GetRegistrationInfo();

         this.textBoxServiceURL.Text = regInfo.ServiceURL;
         this.textBoxCustomerName.Text = regInfo.CustomerName;
         this.textBoxCustomerNumber.Text = regInfo.CustomerNumber;
         this.textBoxCustomerUid.Text = regInfo.CustomerUid;
         this.CustomerLicense = regInfo.CustomerLicense;
         this.checkBoxTestLicense.Checked = regInfo.TestLicense;

         // The host name is lowercased so the fragment checks ignore case; the domain check is
         // still case-sensitive.
         string computerName = Dns.GetHostEntry("LocalHost").HostName.ToLower();
         if ((Environment.UserDomainName.Contains("VALVIVEX")) || (computerName.Contains("corp.example")) || (computerName.Contains("pop.corp-mail.example")))
         {
            this.textBoxServiceURL.Text = ConfigurationManager.AppSettings["TestRegistrationServiceURL"];
            this.checkBoxTestLicense.Checked = true;
         }

         // Set default Registration Service URL if blank.
         if (String.IsNullOrEmpty(this.textBoxServiceURL.Text))
            this.textBoxServiceURL.Text = ConfigurationManager.AppSettings["RegistrationServiceURL"];

         // Focus goes to the first field still to fill: the name if it is blank, otherwise the
         // number.
         if (String.IsNullOrEmpty(this.textBoxCustomerName.Text))
            this.textBoxCustomerName.Focus();
         else
            this.textBoxCustomerNumber.Focus();

      }

      /// <summary>
      /// ValidatePage
      /// </summary>
      public override bool ValidatePage()
      {
         // Set default Registration Service URL if blank.
         if (String.IsNullOrEmpty(this.textBoxServiceURL.Text))
            this.textBoxServiceURL.Text = ConfigurationManager.AppSettings["RegistrationServiceURL"];

         // Save our settings.
         apps.SetSettingByKey("RegistrationServiceURL", this.textBoxServiceURL.Text, true);
         // Name and number are trimmed but the id and password are stored as typed.
         apps.SetSettingByKey("CustomerName", this.textBoxCustomerName.Text.Trim());
         apps.SetSettingByKey("CustomerNumber", this.textBoxCustomerNumber.Text.Trim());
         apps.SetSettingByKey("CustomerUid", this.textBoxCustomerUid.Text);
         apps.SetSettingByKey("CustomerPassword", this.textBoxPassword.Text);
         apps.SetSettingByKey("CustomerLicense", this.CustomerLicense);
         apps.SetSettingByKey("CustomerLicenseIsTest", (this.checkBoxTestLicense.CheckState == CheckState.Checked) ? bool.TrueString : bool.FalseString);

         // Settings are written before the base check runs, so they are kept even if base
         // validation fails.
         return base.ValidatePage();
      }

      private void textBoxServiceURL_DoubleClick(object sender, EventArgs e)
      {
         // The URL box stays writable once unlocked; nothing in this page sets it back to
         // read-only.
         this.textBoxServiceURL.ReadOnly = false;
      }

      private void textBoxPassword_DoubleClick(object sender, EventArgs e)
      {
         this.textBoxPassword.UseSystemPasswordChar = !this.textBoxPassword.UseSystemPasswordChar;
      }

   }
}
