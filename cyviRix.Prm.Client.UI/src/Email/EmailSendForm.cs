/*
 * Builds a modal test-email window and sends one message through the email client endpoint.
 * ShowEmailSendForm sizes the form to half the primary screen's working area and shows it modally.
 * initialize builds the controls and stores them in the fields that SendIt later reads. Clicking
 * Send builds the email from those fields and requires a valid NotificationSendGroup from the
 * combo box. It then attaches two embedded resources as base64, passes the email with a callback
 * definition to SendTestEmailOnly, and closes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using cyviRix.FrameworkBO.Interfaces.ClientEndpoints;
using cyviRix.FrameworkBO.Services.Email.Models;
using cyviRix.FrameworkBO.Services.Notifications.Models;
using cyviRix.Prm.BusinessObject;
using cyviRix.Prm.Client.Data;
using cyviRix.Prm.Client.UI.BaseControls;

namespace cyviRix.Prm.Client.UI.Email
{
  class EmailSendForm : Form
  {
    internal EmailSendForm()
    {
      initialize();
    }
    
    public static void ShowEmailSendForm()
    {
      // The using block disposes the form once the modal ShowDialog returns.
      using (var emailSendForm = new EmailSendForm())
      {
        emailSendForm.Height = Screen.PrimaryScreen.WorkingArea.Height / 2;
        emailSendForm.Width = Screen.PrimaryScreen.WorkingArea.Width / 2;
        emailSendForm.CenterToScreen();
        emailSendForm.ShowDialog();
      }
    }



    private void initialize()
    {
      // Docking is laid out from the last-added control back to the first. The Fill message box,
      // added first, gets whatever space the Top and Bottom controls leave. The last Top control
      // (the To row) sits uppermost, and the Send button sits below the group combo box.
      _txtMessage = new PrmTextBox {Multiline = true, Text = "Message ...", Dock = DockStyle.Fill};
      Controls.Add(_txtMessage);
      _cbxGroup = new PrmComboBox() {Dock = DockStyle.Bottom};
      object[] groupsArray = GetNotificationSendGroupsArrayForGroupSelection();
      _cbxGroup.Items.AddRange(groupsArray);
      _cbxGroup.SelectedText = EmailUnsubscribeGroupBase.Types.Undefined.ToString();
      Controls.Add(_cbxGroup);
      _txtSubject = new PrmTextBox { Text = "Subject ...", Dock = DockStyle.Top };
      Controls.Add(_txtSubject);
      // Each row hands back its text box and check box through out parameters, which fill the
      // fields SendIt reads.
      Control fromControl = CreateToFromControl("coming_from@here.com", out _txtFrom, out _cbxFromIncludeName);
      fromControl.Dock = DockStyle.Top;
      Controls.Add(fromControl);
      Control toControl = CreateToFromControl("going_to@here.com", out _txtTo, out _cbxToIncludeName);
      toControl.Dock = DockStyle.Top;
      Controls.Add(toControl);
      _btnSend = new PrmButton() {Dock = DockStyle.Bottom, Text="Send"};
      _btnSend.Click += _btnSend_Click;
      Controls.Add(_btnSend);
    }

    /// <summary>
    /// Returns a panel holding an address text box seeded with seedEmailAddress and a narrow,
    /// checked check box; the panel height is taken from the new text box so the row is one line
    /// tall.
    /// </summary>
    private static Control CreateToFromControl(string seedEmailAddress, out PrmTextBox txtBox, out PrmCheckBox chkBox)
    {
      txtBox = new PrmTextBox { Text = seedEmailAddress, Dock = DockStyle.Fill };
      chkBox = new PrmCheckBox { Checked = true, Dock = DockStyle.Right, CheckAlign = ContentAlignment.MiddleRight, Text = "", Width = 24 };
      var panel = new PrmPanel{Height = txtBox.Height};
      panel.Controls.Add(chkBox);
      panel.Controls.Add(txtBox);
      return panel;
    }

    /// <summary>
    /// Lists the NotificationSendGroup names as strings, so the text of a selected item is exactly
    /// what Enum.TryParse in SendIt accepts.
    /// </summary>
    private static object[] GetNotificationSendGroupsArrayForGroupSelection()
    {
      var items = new List<object>();
      foreach (var n in Enum.GetNames(typeof(NotificationSendGroup)))
      {
        items.Add(n);
      }
      return items.ToArray();
    }

    private void _btnSend_Click(object sender, EventArgs e)
    {
      SendIt();
      Close();
    }

    private void SendIt()
    {
      FrameworkBO.Services.Email.Models.Email email = new FrameworkBO.Services.Email.Models.Email
      {
        Subject = _txtSubject.Text, 
        PlainTextContent = _txtMessage.Text
      };
      // The HTML body is the plain text wrapped in a paragraph and a strong element, so it shows
      // as one bold paragraph.
      email.HtmlContent = "<p><strong>" + email.PlainTextContent + "</strong></p>";
      // With its check box ticked, an address is sent with a display name equal to the address
      // text; unticked, the name is null.
      email.From = new EmailAddress(_txtFrom.Text, _cbxFromIncludeName.Checked ? _txtFrom.Text : null);
      email.To = new List<EmailAddress>
      {
        new EmailAddress(_txtTo.Text, _cbxToIncludeName.Checked ? _txtTo.Text : null)
      };
      // Text that is not an exact enum name, including an empty or edited combo box entry, sends
      // nothing.
      NotificationSendGroup sendGroup;
      if (!Enum.TryParse(_cbxGroup.Text, out sendGroup))
      {
        MessageBox.Show(this, "Choose a notification send group.");
        return;
      }
      email.NotificationSendGroup = sendGroup;
      AddAttachements(email);
      email.DebugInfo = "From Prm Client Email Form";

      // The callback definition carries a fresh Guid in Uid1 and the value GetAqn returns for a
      // NullNotificationEventCallbackHandler.
      NotificationEventCallbackDefinition notificationEventCallbackDefinition = CreateFakeCallbackDefinition();

      // The endpoint is resolved from the application's dependency service at send time rather
      // than held in a field.
      IEmailClientEndpoint emailClientEndpoint = PrmApplication.ApplicationContext.DependencyService.GetInstance<IEmailClientEndpoint>();
      emailClientEndpoint.SendTestEmailOnly(email, notificationEventCallbackDefinition);
    }

    private void AddAttachements(FrameworkBO.Services.Email.Models.Email email)
    {
      var attachments = new List<EmailAttachment>();

      // The first argument is the manifest name of a resource embedded in this assembly; the file
      // name and content type are only copied onto the attachment.
      EmailAttachment attachment1 = CreateEmailAttachment("cyviRix.Prm.Client.UI.Email.pdf-sample.pdf", "pdf-sample.pdf", "application/pdf");
      EmailAttachment attachment2 = CreateEmailAttachment("cyviRix.Prm.Client.UI.Email.plant_catalog.xml", "plant_catalog.xml", "application/xml");

      attachments.Add(attachment1);
      attachments.Add(attachment2);

      email.Attachments = attachments;
    }

    /// <summary>
    /// Reads the named embedded resource fully into memory and returns it as a base64 attachment.
    /// name must match a manifest resource exactly, because an unknown name yields a null stream
    /// and CopyTo then throws.
    /// </summary>
    private EmailAttachment CreateEmailAttachment(string name, string fileName, string type)
    {
      System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();

      var manifestResourceStream = assembly.GetManifestResourceStream(name);
      byte[] byteData;

      using (MemoryStream ms = new MemoryStream())
      {
        manifestResourceStream.CopyTo(ms);
        byteData = ms.ToArray();
      }

      string strBase64 = Convert.ToBase64String(byteData);

      EmailAttachment attachment = new EmailAttachment { Content = strBase64, Type = type, Filename = fileName};
      return attachment;
    }

    NotificationEventCallbackDefinition CreateFakeCallbackDefinition()
    {
      NotificationEventCallbackDefinition callBackDef = new NotificationEventCallbackDefinition();
      NotificationEventCallbackArgs callBackArgs = new NotificationEventCallbackArgs()
        {Uid1 = Guid.NewGuid()};
      callBackDef.CallbackArgs = callBackArgs;
      callBackDef.CallbackAqn = new FrameworkBO.Services.Notifications.NullNotificationEventCallbackHandler().GetAqn();
      return callBackDef;
    }

    PrmTextBox _txtTo;
    PrmTextBox _txtFrom;
    PrmCheckBox _cbxFromIncludeName;
    PrmCheckBox _cbxToIncludeName;
    PrmTextBox _txtSubject;
    PrmTextBox _txtMessage;
    PrmComboBox _cbxGroup;
    PrmButton _btnSend;
  }
}
