/*
 * Reads the order-action settings from an XML document into one object per order action, then
 * decides whether that action can share a message already built for another. The constructor
 * parses each recognised child element into a typed field and copies the header and body templates
 * from the group order action. ConsolidateMessage walks a list of earlier objects and adopts the
 * message of the first one whose settings all match, as tested by CanMergeMessage. The constructor
 * never sets message, so it is filled only by ConsolidateMessage or from outside.
 */
#region Namespace Imports
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Xml;

using Neo.Core;
using Neo.Framework;

using cyviRix.Framework;
using cyviRix.Framework.Xml;
using cyviRix.Prm.BusinessObject;
using Message = cyviRix.Prm.BusinessObject.Message;
#endregion

namespace cyviRix.Prm.Client.UI.Kdb
{
  class DpnMerge
  {
    #region Fields
    /// <summary>
    /// DateTime fields stay at DateTime.MinValue when their element is absent or does not parse, so
    /// two objects that both lack a date compare equal.
    /// </summary>
    DateTime _appointmentDate;
    string _appointmentNotes;
    /// <summary>
    /// Set by the BookingTime or AppointmentDate elements; otherwise it keeps the enum's default
    /// value.
    /// </summary>
    PatientReferralBase.BookingTimes _bookingTime;
    DateTime _careTypeActiveFrom;
    DateTime _careTypeActiveUntil;
    Guid _caseAuthorizationUid;
    /// <summary>
    /// Nullable, so a missing completion date stays null and differs from any given date; null
    /// equals only null in the comparison.
    /// </summary>
    DateTime? _dateToBeCompleted;
    Guid _messageSubTypeUid;
    Guid _messageTypeUid;
    Guid _messageUrgencyUid;
    string _notes;
    string _phoneNumber;
    Guid _phoneType;
    Guid _referToProviderCareTypeUid;
    Guid _referralTrackingStatusUid;
    Guid _referredToMedicalServicesProviderUid;
    Guid _referredToProviderUid;
    Guid _referringProviderUid;
    Guid _relAttachmentGroupUid;
    Guid _renderingProviderUid;
    Guid _serviceSiteUid;
    Guid _voiceAttachmentUid;
    Guid _referralOwnerUid;

    public ListFormattingTemplate bodyFormattingTemplate;
    /// <summary>
    /// The constructor never adds to this list, so it starts empty. CanMergeMessage compares it by
    /// count and membership.
    /// </summary>
    public List<ListFormattingTemplate> attachmentFormattingTemplateList = new List<ListFormattingTemplate>();
    public ListFormattingTemplate headerFormattingTemplate;
    /// <summary>
    /// ConsolidateMessage replaces this with the message of a matching object.
    /// </summary>
    public Message message;

    /// <summary>
    /// Every parsable AssignToUid element is added, so repeated elements give several users instead
    /// of overwriting one another.
    /// </summary>
    List<Guid> assignToUid = new List<Guid>();
    #endregion Fields

    #region Constructors (1)

    public DpnMerge(XmlDocument doc, RelDpnGroupOrderAction relDpnGroupOrderAction)
    {

      // Only direct children of OrderAction are read. Elements without text, or whose value is
      // empty after unescaping, are skipped, so the field keeps its default (Guid.Empty, null or
      // DateTime.MinValue). Because two defaults compare equal, a setting absent on both sides
      // still matches. Phone has no text of its own, as its data is in child elements, so it is
      // let through.
      foreach (XmlNode node in doc.SelectNodes("//OrderAction/*"))
      {
        if (node.SelectSingleNode("./text()") == null && node.Name != "Phone")
        {
          continue;
        }

        // For Phone this value is used only in the emptiness check below; its parts are read again
        // from the child elements.
        string value = XmlLib.Unescape(XmlLib.ValueOf(node));
        if (string.IsNullOrEmpty(value))
        {
          continue;
        }

        // Unknown element names fall through with no effect. When an element repeats, the last
        // parsable value wins, because each case overwrites its field. A value that fails to parse
        // keeps whatever the field already held.
        switch (node.Name)
        {
          case "MessageTypeUid":
            Guid messageType;
            if (Guid.TryParse(value, out messageType))
            {
              _messageTypeUid = messageType;
            }
            break;
          case "MessageSubTypeUid":
            Guid messageSubType;
            if (Guid.TryParse(value, out messageSubType))
            {
              _messageSubTypeUid = messageSubType;
            }
            break;
          case "MessageUrgencyUid":
            Guid messageUrgency;
            if (Guid.TryParse(value, out messageUrgency))
            {
              _messageUrgencyUid = messageUrgency;
            }
            break;

          case "AssignToUid":
            Guid userUid;
            if (Guid.TryParse(value, out userUid))
            {
              assignToUid.Add(userUid);
            }
            break;

          case "DateToBeCompleted":
            DateTime dateTime;
            if (DateTime.TryParse(value, out dateTime))
            {
              _dateToBeCompleted = dateTime;
            }
            break;

          case "Phone":
            // Each child of Phone is unescaped and checked on its own. An empty PhoneNumber keeps
            // the earlier number, and other child names are ignored.
            foreach (XmlNode tel in node.SelectNodes("./*"))
            {
              string phoneValue = XmlLib.Unescape(XmlLib.ValueOf(tel));
              if (string.IsNullOrEmpty(phoneValue))
              {
                continue;
              }

              switch (tel.Name)
              {
                case "PhoneNumber":
                  _phoneNumber = phoneValue;
                  break;
                case "PhoneTypeUid":
                  Guid phoneTypeUid;
                  if (Guid.TryParse(phoneValue, out phoneTypeUid))
                  {
                    _phoneType = phoneTypeUid;
                  }
                  break;
              }
            }
            break;

          case "ReferralTrackingStatusUid":
            Guid referralTrackingStatus;
            if (Guid.TryParse(value, out referralTrackingStatus))
            {
              _referralTrackingStatusUid = referralTrackingStatus;
            }
            break;

          case "ServiceSiteUid":
            Guid serviceSite;
            if (Guid.TryParse(value, out serviceSite))
            {
              _serviceSiteUid = serviceSite;
            }
            break;

          case "ReferredToMedicalServicesProviderUid":
            Guid referredToMedicalServicesProviderUid;
            if (Guid.TryParse(value, out referredToMedicalServicesProviderUid))
            {
              _referredToMedicalServicesProviderUid = referredToMedicalServicesProviderUid;
            }
            break;

          case "ReferredToProviderUid":
            Guid referredToProviderUid;
            if (Guid.TryParse(value, out referredToProviderUid))
            {
              _referredToProviderUid = referredToProviderUid;
            }
            break;

          case "ReferToProviderCareTypeUid":
            Guid referToProviderCareTypeUid;
            if (Guid.TryParse(value, out referToProviderCareTypeUid))
            {
              _referToProviderCareTypeUid = referToProviderCareTypeUid;
            }
            break;

          case "BookingTime":
            // Only an exact, case-sensitive match on one of these two strings sets the booking
            // time; any other text leaves it as it was.
            if (value == "3441D3CE-37A1-43A0-A1E7-4E86EC57CC8F")
            {
              _bookingTime = PatientReferralBase.BookingTimes.PatientBooking;
            }
            else if (value == "CB0E7D99-351B-4A61-83E2-A9FA8F4345F3")
            {
              _bookingTime = PatientReferralBase.BookingTimes.OfficeBooking;
            }
            break;

          case "AppointmentDate":
            // This is set before parsing, so any non-empty AppointmentDate makes the booking
            // scheduled even if the date fails to parse. Elements are handled in document order: a
            // BookingTime placed after AppointmentDate replaces this value, while one placed
            // before it is replaced by it.
            _bookingTime = PatientReferralBase.BookingTimes.ScheduledBooking;
            DateTime appointmentDate;
            if (DateTime.TryParse(value, out appointmentDate))
            {
              _appointmentDate = appointmentDate;
            }
            break;

          case "AppointmentNotes":
            _appointmentNotes = value;
            break;

          case "Notes":
            _notes = value;
            break;

          case "CareTypeActiveFrom":
            DateTime careTypeActiveFrom;
            if (DateTime.TryParse(value, out careTypeActiveFrom))
            {
              _careTypeActiveFrom = careTypeActiveFrom;
            }
            break;

          case "CareTypeActiveUntil":
            DateTime careTypeActiveUntil;
            if (DateTime.TryParse(value, out careTypeActiveUntil))
            {
              _careTypeActiveUntil = careTypeActiveUntil;
            }
            break;

          case "RenderingProviderUid":
            Guid renderingProviderUid;
            if (Guid.TryParse(value, out renderingProviderUid))
            {
              _renderingProviderUid = renderingProviderUid;
            }
            break;

          case "ReferringProviderUid":
            Guid referringProviderUid;
            if (Guid.TryParse(value, out referringProviderUid))
            {
              _referringProviderUid = referringProviderUid;
            }
            break;

          case "CaseAuthorizationUid":
            Guid caseAuthorizationUid;
            if (Guid.TryParse(value, out caseAuthorizationUid))
            {
              _caseAuthorizationUid = caseAuthorizationUid;
            }
            break;

          case "ProcedureUid":
            // If no case authorization id has been read yet, a new authorization is created
            // through the factory with the context of message, and its id is kept. A
            // CaseAuthorizationUid element later in the document still overwrites it.
            if (_caseAuthorizationUid == Guid.Empty)
            {
              CaseAuthorizationFactory factory = new CaseAuthorizationFactory(message.Context);
              CaseAuthorization caseAuthorization = factory.CreateObject();
              _caseAuthorizationUid = caseAuthorization.CaseAuthorizationUid;
            }
            break;

          case "CaseAuthorizationCodeSetUid":
            // Works like the ProcedureUid case. If both elements appear, only the first one
            // creates an authorization, because the second sees a non-empty id.
            if (_caseAuthorizationUid == Guid.Empty)
            {
              CaseAuthorizationFactory factory = new CaseAuthorizationFactory(message.Context);
              CaseAuthorization caseAuthorization = factory.CreateObject();
              _caseAuthorizationUid = caseAuthorization.CaseAuthorizationUid;
            }
            break;

          case "RelAttachmentGroupUid":
            Guid relAttachmentGroupUid;
            if (Guid.TryParse(value, out relAttachmentGroupUid))
            {
              _relAttachmentGroupUid = relAttachmentGroupUid;
            }
            break;

          case "VoiceAttachmentUid":
            Guid voiceAttachmentUid;
            if (Guid.TryParse(value, out voiceAttachmentUid))
            {
              this._voiceAttachmentUid = voiceAttachmentUid;
            }
            break;

          case "ReferralOwnerUid":
            Guid referralOwnerUid;
            if (Guid.TryParse(value, out referralOwnerUid))
            {
              this._referralOwnerUid = referralOwnerUid;
            }
            break;
        }
      }

      // The templates come from the group order action, not from the XML. They feed the template
      // checks at the end of CanMergeMessage.
      headerFormattingTemplate = relDpnGroupOrderAction.HeaderFormattingTemplate;
      bodyFormattingTemplate = relDpnGroupOrderAction.BodyFormattingTemplate;
    }
    #endregion Constructors

    #region Methods (2)

    /// <summary>
    /// Scans the list in order and stops at the first entry that can be merged, taking over its
    /// message object so both actions share it. Returns false for an empty list or when nothing
    /// matches, leaving message unchanged. For example, if the first entry differs only in Notes
    /// and the second is identical, the second entry's message is adopted.
    /// </summary>
    public bool ConsolidateMessage(List<DpnMerge> dpnMergeList)
    {
      foreach (DpnMerge item in dpnMergeList)
      {
        if (CanMergeMessage(item))
        {
          // There is a message we can merge with.
          this.message = item.message;
          return true;
        }
      }
      return false;
    }

    /// <summary>
    /// Every parsed setting must be equal. Settings absent on both sides match because both hold
    /// the same default. Strings use value equality, so two null notes match, but null and any text
    /// do not.
    /// </summary>
    private bool CanMergeMessage(DpnMerge info)
    {
      if (this._messageTypeUid != info._messageTypeUid)
      {
        return false;
      }

      if (this._messageSubTypeUid != info._messageSubTypeUid)
      {
        return false;
      }

      if (this._messageUrgencyUid != info._messageUrgencyUid)
      {
        return false;
      }

      if (this._dateToBeCompleted != info._dateToBeCompleted)
      {
        return false;
      }

      // Lists of different length never merge; the loop further down checks membership.
      if (this.assignToUid.Count != info.assignToUid.Count)
      {
        return false;
      }

      if (this._phoneNumber != info._phoneNumber)
      {
        return false;
      }

      if (this._phoneType != info._phoneType)
      {
        return false;
      }

      if (this._referralTrackingStatusUid != info._referralTrackingStatusUid)
      {
        return false;
      }

      if (this._serviceSiteUid != info._serviceSiteUid)
      {
        return false;
      }

      if (this._referredToMedicalServicesProviderUid != info._referredToMedicalServicesProviderUid)
      {
        return false;
      }

      if (this._referredToProviderUid != info._referredToProviderUid)
      {
        return false;
      }

      if (this._referToProviderCareTypeUid != info._referToProviderCareTypeUid)
      {
        return false;
      }

      if (this._bookingTime != info._bookingTime)
      {
        return false;
      }

      if (this._appointmentDate != info._appointmentDate)
      {
        return false;
      }

      if (this._appointmentNotes != info._appointmentNotes)
      {
        return false;
      }

      if (this._notes != info._notes)
      {
        return false;
      }

      if (this._careTypeActiveFrom != info._careTypeActiveFrom)
      {
        return false;
      }

      if (this._careTypeActiveUntil != info._careTypeActiveUntil)
      {
        return false;
      }

      if (this._renderingProviderUid != info._renderingProviderUid)
      {
        return false;
      }

      if (this._referringProviderUid != info._referringProviderUid)
      {
        return false;
      }

      if (this._caseAuthorizationUid != info._caseAuthorizationUid)
      {
        return false;
      }

      if (this._relAttachmentGroupUid != info._relAttachmentGroupUid)
      {
        return false;
      }

      if (this._voiceAttachmentUid != info._voiceAttachmentUid)
      {
        return false;
      }

      if (this._referralOwnerUid != info._referralOwnerUid)
      {
        return false;
      }

      // Together with the count check, each of info's users must appear in this list, so order
      // does not matter: [A,B] against [B,A] passes.
      foreach (Guid user in info.assignToUid)
      {
        if (!this.assignToUid.Contains(user))
        {
          return false;
        }
      }

      // The templates must first compare equal with !=. After that, a header whose RootObjectType
      // is VisitProcedure or ObservationOrder never merges, even with an identical partner. A null
      // header on both sides passes.
      if (this.headerFormattingTemplate != info.headerFormattingTemplate)
      {
        return false;
      }
      if (this.headerFormattingTemplate != null)
      {
        if (this.headerFormattingTemplate.RootObjectType == "VisitProcedure") return false;
        if (this.headerFormattingTemplate.RootObjectType == "ObservationOrder") return false;
      }

      if (this.bodyFormattingTemplate != info.bodyFormattingTemplate)
      {
        return false;
      }

      // Applies the same count-then-membership test used for assigned users to the attachment
      // templates.
      if (this.attachmentFormattingTemplateList.Count != info.attachmentFormattingTemplateList.Count)
      {
        return false;
      }

      foreach (ListFormattingTemplate attachment in info.attachmentFormattingTemplateList)
      {
        if (!this.attachmentFormattingTemplateList.Contains(attachment))
        {
          return false;
        }
      }

      // Reached only when every check above has passed.
      return true;
    }
    #endregion Methods
  }
}
